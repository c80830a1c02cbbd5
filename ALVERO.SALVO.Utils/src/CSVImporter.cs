using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CsvHelper;
using CsvHelper.Configuration;

namespace ALVERO.SALVO.Utils
{
	/// <summary>
	/// Reads a CSV file with a header row into ValidatableCSVRows, one per data row, and checks
	/// them with the validator it is given. Message tells the outcome of the last step.
	/// </summary>
	public class CSVImporter
	{
		private readonly string fileName;
		private readonly Func<ValidatableCSVRow, bool> validateRow;
		private List<string> headers;

		public CSVImporter(string fileName, Func<ValidatableCSVRow, bool> validateRow)
		{
			this.fileName = fileName;
			this.validateRow = validateRow;
			Rows = new List<ValidatableCSVRow>();
			Message = string.Empty;
		}

		public List<ValidatableCSVRow> Rows { get; private set; }

		public string Message { get; private set; }

		/// <summary>
		/// True when the header row holds every expected column; other columns may follow. On a
		/// mismatch Message starts "Missing columns" and names them.
		/// </summary>
		public bool TestImport(List<string> expectedColumns)
		{
			try
			{
				headers = ReadLines().FirstOrDefault()?.Select(h => h.Trim()).ToList() ?? new List<string>();
			}
			catch (Exception ex)
			{
				Message = ex.Message;
				return false;
			}
			var missing = expectedColumns.Where(c => !headers.Contains(c)).ToList();
			if (missing.Any())
			{
				Message = "Missing columns: " + string.Join(", ", missing);
				return false;
			}
			Message = string.Empty;
			return true;
		}

		/// <summary>
		/// Reads the data rows, skipping blank lines. Fails when two rows share the same values in
		/// the key columns.
		/// </summary>
		public bool Import(List<string> keyColumns)
		{
			Rows.Clear();
			try
			{
				var lines = ReadLines().ToList();
				headers = lines.FirstOrDefault()?.Select(h => h.Trim()).ToList() ?? new List<string>();
				foreach (var line in lines.Skip(1).Where(l => l.Any(f => !string.IsNullOrWhiteSpace(f))))
				{
					var row = new ValidatableCSVRow();
					for (int i = 0; i < headers.Count && i < line.Length; i++)
					{
						row[headers[i]] = line[i];
					}
					Rows.Add(row);
				}
			}
			catch (Exception ex)
			{
				Message = ex.Message;
				return false;
			}

			var duplicates = Rows.GroupBy(r => string.Join("|", keyColumns.Select(k => r[k].ToString()))).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
			if (duplicates.Any())
			{
				Message = "Duplicate rows: " + string.Join(", ", duplicates);
				return false;
			}
			Message = string.Format("{0} rows read", Rows.Count);
			return true;
		}

		/// <summary>
		/// Runs the validator over every row; Message counts the invalid ones.
		/// </summary>
		public void ValidateRows()
		{
			foreach (var row in Rows)
			{
				validateRow(row);
			}
			Message = string.Format("{0} rows read, {1} invalid", Rows.Count, Rows.Count(r => !r.IsValid));
		}

		private IEnumerable<string[]> ReadLines()
		{
			var lines = new List<string[]>();
			using (var reader = new StreamReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			using (var parser = new CsvParser(reader, new Configuration { IgnoreBlankLines = true }))
			{
				string[] line;
				while ((line = parser.Read()) != null)
				{
					lines.Add(line);
				}
			}
			return lines;
		}
	}
}
