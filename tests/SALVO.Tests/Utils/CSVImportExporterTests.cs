/*
 * Exercises the generic CSVImportExporter through a small subclass over a two-property Row. Export
 * writes what GetCSVRecords returns, and import parses the file into rows, checks each with
 * IsRowValid and passes them to MergeRows. Columns default to the property names, or follow a
 * property-to-column map built with AddPropertiesToMapper. The tests cover a round trip, a renamed
 * header, an import stopped by an invalid row and a missing file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ALVERO.SALVO.Utils;
using Xunit;

namespace SALVO.Tests.Utils
{
    public class CSVImportExporterTests
    {
        public class Row
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// Source is what export writes. Merged stays null until MergeRows receives the imported
        /// rows, which lets a test see whether merging was reached.
        /// </summary>
        private class RowImportExporter : CSVImportExporter<Row>
        {
            public List<Row> Source = new List<Row>();
            public List<Row> Merged;

            public RowImportExporter() { }

            public RowImportExporter(Dictionary<PropertyInfo, string> map) : base(map) { }

            /// <summary>
            /// Builds a map from alternating property and column names. For example, Name, Asset,
            /// Count, Spares maps Name to Asset and Count to Spares.
            /// </summary>
            public static Dictionary<PropertyInfo, string> Map(params string[] propertyAndColumn)
            {
                var map = new Dictionary<PropertyInfo, string>();
                for (int i = 0; i < propertyAndColumn.Length; i += 2)
                {
                    AddPropertiesToMapper(propertyAndColumn[i], propertyAndColumn[i + 1], ref map);
                }
                return map;
            }

            public override List<Row> GetCSVRecords() => Source;

            /// <summary>
            /// A negative count rejects the row and puts the row's name in msg, and the invalid-row
            /// test looks for this text.
            /// </summary>
            public override bool IsRowValid(Row row, ref string msg)
            {
                if (row.Count < 0)
                {
                    msg = row.Name + " has a negative count";
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Keeps the imported rows as given and reports success without changing rowCount.
            /// </summary>
            public override bool MergeRows(List<Row> rows, ref string msg, ref int rowCount)
            {
                Merged = rows;
                return true;
            }
        }

        private static string TempCsv() => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");

        [Fact]
        public void ExportThenImportGivesBackTheRows()
        {
            string file = TempCsv();
            var exporter = new RowImportExporter { Source = { new Row { Name = "pump", Count = 2 }, new Row { Name = "valve", Count = 5 } } };
            string msg = null;
            int count = 0;
            Assert.True(exporter.ExportToCSV(file, ref msg, ref count), msg);
            Assert.Equal(2, count);

            var importer = new RowImportExporter();
            Assert.True(importer.ImportFromCSV(file, ref msg, ref count), msg);
            // Both rows come back in file order, with their counts parsed back to int.
            Assert.Equal(new[] { "pump:2", "valve:5" }, importer.Merged.Select(r => r.Name + ":" + r.Count));
            File.Delete(file);
        }

        [Fact]
        public void HeaderMapNamesTheColumns()
        {
            string file = TempCsv();
            var map = RowImportExporter.Map("Name", "Asset", "Count", "Spares");
            var exporter = new RowImportExporter(map) { Source = { new Row { Name = "pump", Count = 3 } } };
            string msg = null;
            int count = 0;
            Assert.True(exporter.ExportToCSV(file, ref msg, ref count), msg);
            // The header line starts with the mapped column names instead of the property names.
            Assert.StartsWith("Asset,Spares", File.ReadAllLines(file)[0]);

            var importer = new RowImportExporter(map);
            Assert.True(importer.ImportFromCSV(file, ref msg, ref count), msg);
            Assert.Equal(3, importer.Merged.Single().Count);
            // A property name that Row lacks makes AddPropertiesToMapper throw
            // ArgumentNullException.
            Assert.Throws<System.ArgumentNullException>(() => RowImportExporter.Map("NoSuchProperty", "X"));
            File.Delete(file);
        }

        [Fact]
        public void AnInvalidRowStopsTheWholeImport()
        {
            string file = TempCsv();
            // The file holds a header, a valid row, a blank line and a row with a negative count.
            File.WriteAllLines(file, new[] { "Name,Count", "pump,1", "", "valve,-4" });
            var importer = new RowImportExporter();
            string msg = null;
            int count = 0;
            // The validation failure ends the import before MergeRows, so Merged stays null, msg
            // carries the row's message and count ends at 2.
            Assert.False(importer.ImportFromCSV(file, ref msg, ref count));
            Assert.Contains("valve has a negative count", msg);
            Assert.Equal(2, count);
            Assert.Null(importer.Merged);

            // A file that does not exist makes the import return false instead of throwing.
            Assert.False(importer.ImportFromCSV(file + ".missing", ref msg, ref count));
            File.Delete(file);
        }
    }
}
