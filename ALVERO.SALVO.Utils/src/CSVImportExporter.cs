/*
 * Reads a CSV file into records with CsvHelper, has a subclass validate every row and then merge
 * the list, and writes records back out to a CSV file. An optional map from properties to column
 * names, set through HeaderNameMap, becomes a class map that reading and writing both register
 * when it exists. The public methods catch exceptions and report them through the message string
 * and a false return. The interface members ignore their extra arguments and call the shorter
 * overloads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CsvHelper;
using CsvHelper.Configuration;

namespace ALVERO.SALVO.Utils
{
	public abstract class CSVImportExporter<TCSVRecord> : ICSVImportExporter where TCSVRecord : class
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
				if(null != value)
				{
					// A null value keeps the current map, while an empty dictionary makes
					// MakeObjectCustomMap return null and so clears it.
					fieldmap = MakeObjectCustomMap(value);
				}
			}
		}

		protected static void AddPropertiesToMapper(string propertyName, string colName, ref Dictionary<PropertyInfo, string> headerNameMap)
		{
			// An unknown property name gives a null PropertyInfo, which Add rejects with an
			// exception; a repeated name also throws.
			var prop = typeof(TCSVRecord).GetProperty(propertyName);
			headerNameMap.Add(prop, colName);
		}

		private ClassMap fieldmap { get; set; }
		#endregion

		#region Import/Export Mehotds
		public bool ImportFromCSV(string fileName, ref string msg, ref int rowCount)
		{
			msg = string.Empty;

			try
			{
				// rowCount holds the parsed count here, and MergeRows may overwrite it.
				List<TCSVRecord> records = ImportRecords(fileName, ref rowCount);
				string validationError = string.Empty;
				// Every row is validated before anything is merged, so one bad row stops the whole
				// merge.
				if (!ValidateRecords(records, ref validationError))
				{
					msg = string.Format("Invalid records:\r\n{0}", validationError);
					return false;
				}

				string mergeError = string.Empty;
				if(!MergeRows(records, ref mergeError, ref rowCount))
				{
					msg = string.Format("Failed to merge data:\r\n{0}", mergeError);
					return false;
				}
			}
			catch(Exception ex)
			{
				msg = ex.ToString();
				return false;
			}

			return true;
		}

		public bool ExportToCSV(List<TCSVRecord> rows, string fileName, ref string msg, ref int rowCount)
		{
			msg = string.Empty;

			try
			{
				ExportRecords(fileName, rows);
				// rowCount is set only after the file has been written.
				rowCount = rows.Count;
			}
			catch (Exception ex)
			{
				rowCount = 0;
				msg = ex.ToString();
				return false;
			}

			return true;
		}

		public bool ExportToCSV(string fileName, ref string msg, ref int rowCount)
		{
			msg = string.Empty;

			try
			{
				List<TCSVRecord> r = GetCSVRecords();
				// Failures inside the inner overload are reported there; this catch sees only
				// exceptions from GetCSVRecords.
				return ExportToCSV(r, fileName, ref msg, ref rowCount);
			}
			catch (Exception ex)
			{
				msg = ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// unmatchedRowCount, missingRowCount and ValidateHeader are left untouched and unused.
		/// </summary>
		bool ICSVImportExporter.ImportFromCSV(string fileName, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount, bool ValidateHeader)
		{
			return ImportFromCSV(fileName, ref msg, ref rowCount);
		}

		bool ICSVImportExporter.ExportToCSV(string fileName, ref string msg, ref int rowCount, bool exceptionFail)
		{
			return ExportToCSV(fileName, ref msg, ref rowCount);
		}
		#endregion

		#region Row Validation and Merging
		private bool ValidateRecords(List<TCSVRecord> rows, ref string msg)
		{
			msg = string.Empty;
			foreach(var row in rows)
			{
				string err = string.Empty;
				if(!IsRowValid(row, ref err))
				{
					// Each failing row adds a line, so even an empty err leaves msg non-empty and
					// makes the result false.
					msg += string.Format("{0}\r\n", err);
				}
			}

			return string.IsNullOrEmpty(msg);
		}

		public abstract bool IsRowValid(TCSVRecord row, ref string msg);

		public abstract bool MergeRows(List<TCSVRecord> rows, ref string msg, ref int rowCount);
		#endregion

		public abstract List<TCSVRecord> GetCSVRecords();

		private List<TCSVRecord> ImportRecords(string fileName, ref int rowCount)
		{
			List<TCSVRecord> records = new List<TCSVRecord>();
			using (var reader = new StreamReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			{
				var configuration = new Configuration();
				configuration.HasHeaderRecord = true;
				configuration.IgnoreBlankLines = true;
				// A row such as ",," has only empty fields and is skipped.
				configuration.ShouldSkipRecord = record => record.All(string.IsNullOrEmpty);
				using (var csv = new CsvReader(reader, configuration))
				{
					if (null != fieldmap)
						csv.Configuration.RegisterClassMap(fieldmap);

					// GetRecords reads lazily, so ToList must run while the reader is still open.
					records = csv.GetRecords<TCSVRecord>().ToList();
				}
			}
			rowCount = records.Count;
			return records;
		}

		private static ClassMap<TCSVRecord> MakeObjectCustomMap(Dictionary<PropertyInfo, string> mapper)
		{
			if (null != mapper && mapper.Count > 0)
			{
				var map = new DefaultClassMap<TCSVRecord>();
				int i = 0;
				foreach (var entry in mapper)
				{
					var newMap = MemberMap.CreateGeneric(typeof(TCSVRecord), entry.Key);
					// Indexes follow the dictionary's enumeration order: Name→"Full Name" then
					// Age→"Years" puts Full Name in column 0 and Years in column 1.
					newMap.Name(entry.Value).Index(i++);
					map.MemberMaps.Add(newMap);
				}
				return map;
			}

			return null;
		}

		private void ExportRecords(string outputFileNamePath, List<TCSVRecord> records)
		{
			// FileMode.Create replaces any existing file of that name.
			using (var fs = new FileStream(outputFileNamePath, FileMode.Create))
			using (var writer = new StreamWriter(fs))
			{
				var configuration = new Configuration();
				configuration.HasHeaderRecord = true;
				using (var csv = new CsvWriter(writer, configuration))
				{
					if (null != fieldmap)
						csv.Configuration.RegisterClassMap(fieldmap);

					csv.WriteHeader<TCSVRecord>();
					csv.NextRecord();
					csv.WriteRecords(records);
					writer.Flush();
				}
			}
		}
	}
}
