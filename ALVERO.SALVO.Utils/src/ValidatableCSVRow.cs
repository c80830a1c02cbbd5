using System;
using System.Collections.Generic;
using System.Globalization;

namespace ALVERO.SALVO.Utils
{
	/// <summary>
	/// An imported CSV row with the messages of its validation. The Get methods give the cell as a
	/// value, or the default when the cell is blank or not of that type.
	/// </summary>
	public class ValidatableCSVRow : CSVRow
	{
		public ValidatableCSVRow()
		{
			ValidationMessages = new List<string>();
		}

		public List<string> ValidationMessages { get; private set; }

		public bool IsValid { get; set; }

		public string GetString(string column, string defaultValue = "")
		{
			return CSVUtils.ValueIsPresent(this[column]) ? this[column].ToString() : defaultValue;
		}

		public int GetInt(string column, int defaultValue = 0)
		{
			return GetNullableInt(column) ?? defaultValue;
		}

		public int? GetNullableInt(string column)
		{
			int value;
			if (CSVUtils.ValueIsPresent(this[column]) && int.TryParse(this[column].ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			{
				return value;
			}
			return null;
		}

		public double GetDouble(string column, double defaultValue = 0)
		{
			double value;
			if (CSVUtils.ValueIsPresent(this[column]) && double.TryParse(this[column].ToString().Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
			{
				return value;
			}
			return defaultValue;
		}

		public bool GetBoolean(string column, bool defaultValue = false)
		{
			bool value;
			return CSVUtils.ValueIsBoolean(this[column], out value) ? value : defaultValue;
		}
	}
}
