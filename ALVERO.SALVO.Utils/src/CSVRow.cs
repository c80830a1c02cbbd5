using System;
using System.Collections.Generic;
using System.Globalization;

namespace ALVERO.SALVO.Utils
{
	/// <summary>
	/// One row of a CSV file as cells by column name. A column the row does not hold reads as an
	/// empty string.
	/// </summary>
	public class CSVRow
	{
		private readonly Dictionary<string, object> cells = new Dictionary<string, object>();

		public object this[string column]
		{
			get
			{
				object value;
				return cells.TryGetValue(column, out value) && value != null ? value : string.Empty;
			}
			set { cells[column] = value; }
		}

		public void WriteDouble(string column, double value)
		{
			this[column] = value.ToString("R", CultureInfo.InvariantCulture);
		}

		public void WriteBoolean(string column, bool value)
		{
			this[column] = value ? "true" : "false";
		}

		/// <summary>
		/// Null gives an empty cell.
		/// </summary>
		public void WriteNullableInt(string column, int? value = null)
		{
			this[column] = value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
		}

		public void WriteNullableDouble(string column, double? value)
		{
			this[column] = value.HasValue ? value.Value.ToString("R", CultureInfo.InvariantCulture) : string.Empty;
		}
	}
}
