using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ALVERO.SALVO.Utils
{
	/// <summary>
	/// Checks and conversions for the cells of the item-per-row CSV files (the inventory optimiser
	/// batch import and export, and the chart data export). Cells are read and written in the
	/// invariant culture. A blank cell passes a type check only when blanks are allowed.
	/// </summary>
	public static class CSVUtils
	{
		public static bool ValueIsPresent(object value)
		{
			return value != null && !string.IsNullOrWhiteSpace(value.ToString());
		}

		public static bool ValueIsInt32(object value, bool allowBlank = false)
		{
			if (!ValueIsPresent(value))
			{
				return allowBlank;
			}
			return int.TryParse(value.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out _);
		}

		public static bool ValueIsNumeric(object value, bool allowBlank = false)
		{
			if (!ValueIsPresent(value))
			{
				return allowBlank;
			}
			return double.TryParse(value.ToString().Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _);
		}

		public static bool ValueIsBoolean(object value, bool allowBlank = false)
		{
			return ValueIsBoolean(value, out _, allowBlank);
		}

		/// <summary>
		/// A blank cell gives false as the value.
		/// </summary>
		public static bool ValueIsBoolean(object value, out bool result, bool allowBlank = false)
		{
			result = false;
			if (!ValueIsPresent(value))
			{
				return allowBlank;
			}
			return bool.TryParse(value.ToString().Trim(), out result);
		}

		/// <summary>
		/// The version reference with its trailing number raised by one: v1 gives v2, v0.9 gives
		/// v0.10. A reference that does not end in a number gets a 1 appended.
		/// </summary>
		public static string IncrementVersion(string version)
		{
			version = version ?? string.Empty;
			Match match = Regex.Match(version, @"(\d+)$");
			if (!match.Success)
			{
				return version + "1";
			}
			long number = long.Parse(match.Value, CultureInfo.InvariantCulture) + 1;
			return version.Substring(0, match.Index) + number.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The text as one CSV cell: quoted, with its quotes doubled, when it holds a comma, a quote
		/// or a line break. Null gives an empty cell.
		/// </summary>
		public static string StringToCSVCell(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}
			if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
			{
				return "\"" + value.Replace("\"", "\"\"") + "\"";
			}
			return value;
		}
	}
}
