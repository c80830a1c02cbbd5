/*
 * Round-trips the asset register through AssetCSVImportExporter between SQLite libraries.
 * NewLibrary seeds a library with the groups PG1 Pumps and VG1 Valves and the given assets. Export
 * writes one library's assets to a CSV file. Import reads such a file into another library and
 * commits only when the import reports success. Every file and data layer made along the way is
 * recorded, so Dispose can release the layers and then delete the files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.Common
{
    /// <summary>
    /// The asset register exported to CSV from one library and imported into another.
    /// </summary>
    public class AssetCsvTests : IDisposable
    {
        private readonly List<string> files = new List<string>();
        private readonly List<IDataLayer> layers = new List<IDataLayer>();

        private string NewFile(string extension)
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
            files.Add(file);
            return file;
        }

        /// <summary>
        /// A library (SQLite file) with the asset groups PG1 Pumps and VG1 Valves and the assets
        /// given as id and group id.
        /// </summary>
        private IDataLayer NewLibrary(params string[] assetsAndGroups)
        {
            var layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=" + NewFile(".db"), AutoCreateOption.DatabaseAndSchema);
            layers.Add(layer);
            using (var uow = new UnitOfWork(layer))
            {
                var groups = new[] { new AssetGroup(uow, true) { GroupId = "PG1", Name = "Pumps" }, new AssetGroup(uow, true) { GroupId = "VG1", Name = "Valves" } };
                // Arguments come in pairs of asset id then group id, so "P-100", "PG1", "V-7",
                // "VG1" makes two assets.
                for (int i = 0; i < assetsAndGroups.Length; i += 2)
                {
                    var asset = new AssetEntity(uow, true) { AssetId = assetsAndGroups[i], Name = "Asset " + assetsAndGroups[i], AssetType = "Pump", InstallDate = new DateTime(2010, 5, 1) };
                    // Single throws when the group id is neither PG1 nor VG1.
                    asset.AssetGroups.Add(groups.Single(g => g.GroupId == assetsAndGroups[i + 1]));
                }
                uow.CommitChanges();
            }
            return layer;
        }

        private string Export(IDataLayer library)
        {
            var file = NewFile(".csv");
            using (var uow = new UnitOfWork(library))
            {
                string msg = null;
                int count = 0;
                // A failed export fails the test, with the exporter's message as the reason.
                Assert.True(new AssetCSVImportExporter(uow, true, true, false).ExportToCSV(file, ref msg, ref count), msg);
            }
            return file;
        }

        private bool Import(IDataLayer library, string file, bool removeMissing, out string msg)
        {
            using (var uow = new UnitOfWork(library))
            {
                msg = null;
                int count = 0;
                bool result = new AssetCSVImportExporter(uow, true, true, removeMissing).ImportFromCSV(file, ref msg, ref count);
                if (result)
                {
                    // A failed import commits nothing, so the library keeps its earlier state; the
                    // refusal test relies on this when it checks for an empty asset list.
                    uow.CommitChanges();
                }
                return result;
            }
        }

        /// <summary>
        /// Each call opens a new unit of work, so the list shows what was committed and not objects
        /// from an earlier session.
        /// </summary>
        private static List<AssetEntity> Assets(IDataLayer library) => new UnitOfWork(library).Query<AssetEntity>().OrderBy(a => a.AssetId).ToList();

        public void Dispose()
        {
            // The layers are released first, so no open layer still holds a file when it is
            // deleted.
            layers.ForEach(l => l.Dispose());
            files.ForEach(File.Delete);
        }

        [Fact]
        public void ExportedAssetsAreImportedIntoAnotherLibrary()
        {
            var file = Export(NewLibrary("P-100", "PG1", "V-7", "VG1"));
            var target = NewLibrary();

            Assert.True(Import(target, file, false, out string msg), msg);

            var assets = Assets(target);
            // Each imported asset belongs to the target library's own group, named as in the
            // source. It keeps the type that NewLibrary gave it in the source.
            Assert.Equal(new[] { "P-100:Pumps:Pump", "V-7:Valves:Pump" }, assets.Select(a => $"{a.AssetId}:{a.AssetGroups.Single().Name}:{a.AssetType}"));
            Assert.Equal(new DateTime(2010, 5, 1), assets[0].InstallDate);
            // NewLibrary never sets an end-of-life date, so this value is what the round trip
            // gives an asset that has none.
            Assert.Equal(new DateTime(2099, 1, 1), assets[0].EndOfLifeDate);
        }

        [Fact]
        public void ImportUpdatesMatchingAssetsAndRemovesMissingOnes()
        {
            var file = Export(NewLibrary("P-100", "VG1"));
            // The source has P-100 in Valves, and the target has P-100 and P-200 in Pumps. With
            // removal on, P-200 goes because the file lacks it, and P-100 moves to Valves.
            var target = NewLibrary("P-100", "PG1", "P-200", "PG1");

            Assert.True(Import(target, file, true, out string msg), msg);

            var assets = Assets(target);
            Assert.Equal("P-100", assets.Single().AssetId);
            Assert.Equal("Valves", assets.Single().AssetGroups.Single().Name);
        }

        [Theory]
        [InlineData("", "", "must all be supplied")]
        [InlineData("CG9", "Compressors", "Could not find asset group 'CG9 Compressors'")]
        public void ImportRefusesRowsWithoutAKnownGroup(string groupId, string groupName, string error)
        {
            // BuildHeaderNameMap is called with the ten arguments CLab1 to CLab10, and its values
            // are the CSV column names. The row fills only the asset id, the asset name, and the
            // first group's id and name, and leaves every other field empty.
            var columns = AssetCSVImportExporter.BuildHeaderNameMap("CLab1", "CLab2", "CLab3", "CLab4", "CLab5", "CLab6", "CLab7", "CLab8", "CLab9", "CLab10").Values.ToList();
            var row = columns.Select(c => c == "AssetID" ? "X-1" : c == "AssetName" ? "Compressor" : c == "AssetGroup1Id" ? groupId : c == "AssetGroup1Name" ? groupName : "");
            var file = NewFile(".csv");
            // One header row and one data row, each ended by CRLF.
            File.WriteAllText(file, string.Join(",", columns) + "\r\n" + string.Join(",", row) + "\r\n");
            var target = NewLibrary();

            // An empty group id and name fail as missing fields. CG9 Compressors fails because
            // NewLibrary makes only PG1 and VG1. Either way the import refuses the row.
            Assert.False(Import(target, file, false, out string msg));
            Assert.Contains(error, msg);
            Assert.Empty(Assets(target));
        }
    }
}
