using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CsvHelper;
using CsvHelper.Configuration;

namespace ALVERO.SALVO.Utils
{
	/// <summary>
	/// CSV import and export where the rows written (TCSVRecordExport) and the rows read back
	/// (TCSVRecordImport) may be different record classes. The header map names the columns of the
	/// export record; an import record reads the columns of the properties it shares with it.
	/// Import reports, besides the rows merged, the rows that matched nothing and the rows missing
	/// from the file, as the merge counts them.
	/// </summary>
	public abstract class CSVImportExporter<TCSVRecordExport, TCSVRecordImport> : ICSVImportExporter
		where TCSVRecordExport : class
		where TCSVRecordImport : class
	{
		#region Constructors
		public CSVImportExporter()
		{
		}

		public CSVImportExporter(Dictionary<PropertyInfo, string> headerNameMap)
		{
			HeaderNameMap = headerNameMap;
		}
		#endregion

		#region Properties
		public Dictionary<PropertyInfo, string> HeaderNameMap
		{
			set
			{
				if (null != value)
				{
					exportMap = MakeObjectCustomMap<TCSVRecordExport>(value);
					importMap = MakeObjectCustomMap<TCSVRecordImport>(value);
				}
			}
		}

		protected static void AddPropertiesToMapper(string propertyName, string colName, ref Dictionary<PropertyInfo, string> headerNameMap)
		{
			var prop = typeof(TCSVRecordExport).GetProperty(propertyName);
			// An unknown property name gives a null key, and a repeated property gives a duplicate
			// key. Add throws for both.
			headerNameMap.Add(prop, colName);
		}

		private ClassMap exportMap { get; set; }
		private ClassMap importMap { get; set; }
		#endregion

		#region Import/Export Methods
		public bool ImportFromCSV(string fileName, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount, bool ValidateHeader = true)
		{
			msg = string.Empty;

			try
			{
				List<TCSVRecordImport> records = ImportRecords(fileName, ValidateHeader, ref rowCount);
				string validationError = string.Empty;
				// Every row is checked before any merge, so an invalid row means nothing is
				// merged.
				if (!ValidateRecords(records, ref validationError))
				{
					msg = string.Format("Invalid records:\r\n{0}", validationError);
					return false;
				}

				string mergeError = string.Empty;
				if (!MergeRows(records, ref mergeError, ref rowCount, ref unmatchedRowCount, ref missingRowCount))
				{
					msg = string.Format("Failed to merge data:\r\n{0}", mergeError);
					return false;
				}
			}
			catch (Exception ex)
			{
				msg = ex.ToString();
				return false;
			}

			return true;
		}

		/// <summary>
		/// As ImportFromCSV, reading the CSV text itself (e.g. pasted from the clipboard).
		/// </summary>
		public bool ImportFromCSVString(string csvText, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount, bool ValidateHeader = true)
		{
			msg = string.Empty;

			try
			{
				List<TCSVRecordImport> records;
				using (var reader = new StringReader(csvText ?? string.Empty))
				{
					records = ImportRecords(reader, ValidateHeader, ref rowCount);
				}
				string validationError = string.Empty;
				if (!ValidateRecords(records, ref validationError))
				{
					msg = string.Format("Invalid records:\r\n{0}", validationError);
					return false;
				}

				string mergeError = string.Empty;
				if (!MergeRows(records, ref mergeError, ref rowCount, ref unmatchedRowCount, ref missingRowCount))
				{
					msg = string.Format("Failed to merge data:\r\n{0}", mergeError);
					return false;
				}
			}
			catch (Exception ex)
			{
				msg = ex.ToString();
				return false;
			}

			return true;
		}

		/// <summary>
		/// As ExportToCSV, giving the CSV text (e.g. for the clipboard); null when it fails.
		/// </summary>
		public string ExportToCSVString(ref string msg, ref int rowCount)
		{
			msg = string.Empty;

			try
			{
				List<TCSVRecordExport> rows = GetCSVRecords();
				using (var writer = new StringWriter())
				{
					ExportRecords(writer, rows);
					rowCount = rows.Count;
					return writer.ToString();
				}
			}
			catch (Exception ex)
			{
				rowCount = 0;
				msg = ex.ToString();
				return null;
			}
		}

		public bool ImportFromCSV(string fileName, ref string msg, ref int rowCount)
		{
			int unmatchedRowCount = 0;
			int missingRowCount = 0;
			return ImportFromCSV(fileName, ref msg, ref rowCount, ref unmatchedRowCount, ref missingRowCount);
		}

		public bool ExportToCSV(List<TCSVRecordExport> rows, string fileName, ref string msg, ref int rowCount, bool exceptionFail = false)
		{
			msg = string.Empty;

			try
			{
				ExportRecords(fileName, rows);
				rowCount = rows.Count;
			}
			catch (Exception ex)
			{
				rowCount = 0;
				msg = ex.ToString();
				if (exceptionFail)
				{
					throw;
				}
				return false;
			}

			return true;
		}

		/// <summary>
		/// With exceptionFail a failure is thrown to the caller instead of being reported in msg.
		/// </summary>
		public bool ExportToCSV(string fileName, ref string msg, ref int rowCount, bool exceptionFail = false)
		{
			msg = string.Empty;

			try
			{
				List<TCSVRecordExport> r = GetCSVRecords();
				return ExportToCSV(r, fileName, ref msg, ref rowCount, exceptionFail);
			}
			catch (Exception ex)
			{
				msg = ex.ToString();
				if (exceptionFail)
				{
					throw;
				}
				return false;
			}
		}
		#endregion

		#region Row Validation and Merging
		private bool ValidateRecords(List<TCSVRecordImport> rows, ref string msg)
		{
			msg = string.Empty;
			foreach (var row in rows)
			{
				string err = string.Empty;
				if (!IsRowValid(row, ref err))
				{
					msg += string.Format("{0}\r\n", err);
				}
			}

			return string.IsNullOrEmpty(msg);
		}

		public abstract bool IsRowValid(TCSVRecordImport row, ref string msg);

		public abstract bool MergeRows(List<TCSVRecordImport> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount);
		#endregion

		public abstract List<TCSVRecordExport> GetCSVRecords();

		/// <summary>
		/// Without ValidateHeader, columns of the import record missing from the file are left at
		/// their defaults instead of failing the import.
		/// </summary>
		private List<TCSVRecordImport> ImportRecords(string fileName, bool validateHeader, ref int rowCount)
		{
			using (var reader = new StreamReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			{
				return ImportRecords(reader, validateHeader, ref rowCount);
			}
		}

		private List<TCSVRecordImport> ImportRecords(TextReader reader, bool validateHeader, ref int rowCount)
		{
			List<TCSVRecordImport> records;
			{
				var configuration = new Configuration();
				configuration.HasHeaderRecord = true;
				configuration.IgnoreBlankLines = true;
				configuration.ShouldSkipRecord = record => record.All(string.IsNullOrEmpty);
				if (!validateHeader)
				{
					configuration.HeaderValidated = null;
					configuration.MissingFieldFound = null;
				}
				using (var csv = new CsvReader(reader, configuration))
				{
					if (null != importMap)
						csv.Configuration.RegisterClassMap(importMap);

					records = csv.GetRecords<TCSVRecordImport>().ToList();
				}
			}
			rowCount = records.Count;
			return records;
		}

		/// <summary>
		/// The map for one of the two record classes: each mapped property of the export record
		/// that the class has (by name) gets its column name, columns in the map's order.
		/// </summary>
		private static ClassMap<T> MakeObjectCustomMap<T>(Dictionary<PropertyInfo, string> mapper)
		{
			if (null != mapper && mapper.Count > 0)
			{
				var map = new DefaultClassMap<T>();
				int i = 0;
				foreach (var entry in mapper)
				{
					var prop = typeof(T) == entry.Key.DeclaringType || typeof(T) == entry.Key.ReflectedType ? entry.Key : typeof(T).GetProperty(entry.Key.Name);
					if (prop == null)
					{
						continue;
					}
					var newMap = MemberMap.CreateGeneric(typeof(T), prop);
					newMap.Name(entry.Value).Index(i++);
					map.MemberMaps.Add(newMap);
				}
				return map;
			}

			return null;
		}

		private void ExportRecords(string outputFileNamePath, List<TCSVRecordExport> records)
		{
			// FileMode.Create replaces any existing file.
			using (var fs = new FileStream(outputFileNamePath, FileMode.Create))
			using (var writer = new StreamWriter(fs))
			{
				ExportRecords(writer, records);
			}
		}

		private void ExportRecords(TextWriter writer, List<TCSVRecordExport> records)
		{
			{
				var configuration = new Configuration();
				configuration.HasHeaderRecord = true;
				using (var csv = new CsvWriter(writer, configuration))
				{
					if (null != exportMap)
						csv.Configuration.RegisterClassMap(exportMap);

					csv.WriteHeader<TCSVRecordExport>();
					csv.NextRecord();
					csv.WriteRecords(records);
					writer.Flush();
				}
			}
		}
	}
}
