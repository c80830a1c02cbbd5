using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ALVERO.SALVO.Utils
{
	/// <summary>
	/// Writes CSVRows to a file in the order of Headers, after a header row when WriteHeaders is
	/// set. A cell a row does not hold is left empty; values the headers do not name are not
	/// written.
	/// </summary>
	public class CSVWriter
	{
		private readonly string fileName;

		public CSVWriter(string fileName)
		{
			this.fileName = fileName;
			Headers = new List<string>();
			Rows = new List<CSVRow>();
		}

		public List<string> Headers { get; set; }

		public bool WriteHeaders { get; set; }

		public List<CSVRow> Rows { get; private set; }

		public void WriteCSVFile()
		{
			using (var writer = new StreamWriter(fileName, false, new UTF8Encoding(true)))
			{
				if (WriteHeaders)
				{
					writer.WriteLine(string.Join(",", Headers.Select(CSVUtils.StringToCSVCell)));
				}
				foreach (var row in Rows)
				{
					writer.WriteLine(string.Join(",", Headers.Select(h => CSVUtils.StringToCSVCell(row[h].ToString()))));
				}
			}
		}
	}
}
