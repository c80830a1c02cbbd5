/*
 * Checks that Common library objects committed by one XPO unit of work over a temporary SQLite
 * file are read back by units of work over separate data layers of that file, so the values come
 * from the file rather than from objects still held in memory. The constructor opens the writing
 * layer, and ReadBack opens a further layer for each read and records it so that Dispose can
 * release them all before deleting the file. SaveLibrary commits a small tree: a site with two
 * groups, an asset, and a decision with one version, one non-financial and one audit entry. Most
 * tests start from that tree.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ALVERO.SALVO.Common;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.Common
{
    /// <summary>
    /// The library objects of Common kept in a SQLite database file: what one unit of work
    /// commits, another reads back from the file.
    /// </summary>
    public class CommonPersistenceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own random file.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
        private readonly IDataLayer layer;
        /// <summary>
        /// These layers are kept only so that Dispose can release each one.
        /// </summary>
        private readonly System.Collections.Generic.List<IDataLayer> readLayers = new System.Collections.Generic.List<IDataLayer>();

        public CommonPersistenceTests()
        {
            layer = NewLayer();
        }

        /// <summary>
        /// DatabaseAndSchema creates the file and its tables on first use, so a layer opened before
        /// anything is committed can still read.
        /// </summary>
        private IDataLayer NewLayer() => XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=" + file, AutoCreateOption.DatabaseAndSchema);

        /// <summary>
        /// A unit of work over a second data layer of the same file, so that what it reads comes
        /// from the file.
        /// </summary>
        private UnitOfWork ReadBack()
        {
            var readLayer = NewLayer();
            readLayers.Add(readLayer);
            return new UnitOfWork(readLayer);
        }

        public void Dispose()
        {
            layer.Dispose();
            // All layers are released before the delete, so that none of them still has the file
            // open.
            readLayers.ForEach(l => l.Dispose());
            File.Delete(file);
        }

        private void SaveLibrary()
        {
            using (var uow = new UnitOfWork(layer))
            {
                var site = new OrganisationalUnit(uow, true) { Name = "North site" };
                // Both groups hang under one site; CriteriaQuerySelectsStoredObjects relies on
                // that to tell them apart by GroupId alone.
                var pumps = new AssetGroup(uow, true) { Name = "Pumps", GroupId = "PG1", Parent = site };
                new AssetGroup(uow, true) { Name = "Valves", GroupId = "VG1", Parent = site };
                var pump = new AssetEntity(uow, true) { AssetId = "P-100", Name = "Feed pump" };
                pump.AssetGroups.Add(pumps);
                // The decision sits under Pumps, which is where the read-back version's AssetGroup
                // comes from.
                var decision = new Decision(uow, true) { Parent = pumps };
                var version = new DecisionVersion(uow, true) { Decision = decision, DecisionName = "Replace feed pump" };
                version.NonFinancials.Add(new DecisionNonFinancial(uow, new NonFinancialDefinition(uow, true) { Name = "Safety" }));
                // The audit records a DecisionStatus change, so it is the one entry that
                // StatusChangesDisplay is expected to show.
                version.AuditHistory.Add(new DecisionAudit(uow, AuditFieldEnum.DecisionStatus, "Playpen", "Authorised", "jo", new DateTime(2024, 3, 1)));
                uow.CommitChanges();
            }
        }

        [Fact]
        public void ObjectsCommittedByOneUnitOfWorkAreReadByAnother()
        {
            SaveLibrary();

            using (var uow = ReadBack())
            {
                var pumps = uow.Query<AssetGroup>().Single(g => g.GroupId == "PG1");
                Assert.Equal("North site", ((OrganisationalUnit)pumps.Parent).Name);
                // Same lookup as the query above, expressed as criteria on the property name
                // instead of LINQ.
                var pump = uow.FindObject<AssetEntity>(new BinaryOperator(nameof(AssetEntity.AssetId), "P-100"));
                Assert.Equal(new[] { "Pumps" }, pump.AssetGroups.Select(g => g.Name));
                var version = uow.Query<DecisionVersion>().Single();
                Assert.Equal("Safety", version.NonFinancials.Single().Name);
                // Within one unit of work a stored row comes back as one object, so Same holds
                // only if the version resolves to the group already loaded.
                Assert.Same(pumps, version.AssetGroup);
                Assert.Equal("Authorised", version.StatusChangesDisplay.Single().NewValue);
            }
        }

        /// <summary>
        /// A version stored before its decision, read back in one query of the tree: the query
        /// gives the very decision the version refers to, so the decision lists the version.
        /// </summary>
        [Fact]
        public void AVersionStoredBeforeItsDecisionIsReadUnderThatDecision()
        {
            using (var uow = new UnitOfWork(layer))
            {
                var version = new DecisionVersion(uow, true) { DecisionName = "Replace feed pump" };
                // The decision is assigned after the version is created, so the version comes
                // first when the tree is committed.
                version.Decision = new Decision(uow, true) { DecisionRef = "D-1" };
                uow.CommitChanges();
            }

            using (var uow = ReadBack())
            {
                // The query is on the base type, so decision and version arrive in one load;
                // OfType then picks out the decision.
                var decision = uow.Query<OrganisationalObject>().ToList().OfType<Decision>().Single();
                Assert.Equal(new[] { "Replace feed pump" }, decision.DecisionVersions.Cast<DecisionVersion>().Select(v => v.DecisionName));
            }
        }

        [Fact]
        public void LibraryStructureImportKeepsWhatItAddsAndSkipsUnknownFolders()
        {
            SaveLibrary();
            // The header holds 20 columns, Level1ID,Level1Name through Level10ID,Level10Name. Each
            // data row below has 4 fields plus 16 commas, which gives the same 20 fields.
            string header = string.Join(",", Enumerable.Range(1, 10).Select(i => $"Level{i}ID,Level{i}Name")) + "\n";

            using (var uow = ReadBack())
            {
                string msg = string.Empty;
                int rows = 0, unmatched = 0, missing = 0;
                // Without adding, a row under a folder the library lacks matches nothing.
                Assert.True(new Library10CSVImportExporter(uow, null, false, false, false).ImportFromCSVString(header + ",South site,PG9,Fans" + new string(',', 16), ref msg, ref rows, ref unmatched, ref missing), msg);
                // A group the import adds is kept when groups missing from the file are removed.
                Assert.True(new Library10CSVImportExporter(uow, null, true, false, true).ImportFromCSVString(header + ",North site,CG1,Compressors" + new string(',', 16), ref msg, ref rows, ref unmatched, ref missing), msg);
                // The added group only reaches the file here, which is why the check reads it back
                // over a new layer.
                uow.CommitChanges();
            }

            using (var uow = ReadBack())
            {
                Assert.Equal("North site", ((OrganisationalUnit)uow.Query<AssetGroup>().ToList().Single(g => g.GroupId == "CG1").Parent).Name);
            }
        }

        [Fact]
        public void CriteriaQuerySelectsStoredObjects()
        {
            SaveLibrary();

            using (var uow = ReadBack())
            {
                // "Parent.Name" follows the reference to the site. The NotEqual drops PG1, so of
                // the two North site groups only Valves is left.
                var groups = new XPCollection<AssetGroup>(uow, CriteriaOperator.And(
                    new BinaryOperator("Parent.Name", "North site"),
                    new BinaryOperator(nameof(AssetGroup.GroupId), "PG1", BinaryOperatorType.NotEqual)));
                Assert.Equal(new[] { "Valves" }, groups.Select(g => g.Name));
            }
        }

        [Fact]
        public void AnAuditWrittenToXmlIsReadBackWithItsTypeAndOldXmlWithoutOneStillReads()
        {
            // No data layer is needed here: the audit only travels through XML in memory.
            var uow = new UnitOfWork();
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteObject("DecisionAudit", new DecisionAudit(uow, AuditFieldEnum.NextReviewDate, "2024-01-01", "2025-01-01", "jo", new DateTime(2024, 3, 1)));
            }
            DecisionAudit Read(string xml)
            {
                using (var reader = XmlReader.Create(new StringReader(xml)))
                {
                    return reader.ReadObject<DecisionAudit>(uow, "DecisionAudit");
                }
            }

            Assert.Equal(AuditFieldEnum.NextReviewDate, Read(text.ToString()).AuditType);
            // Removing the AuditType element gives XML without one; the remaining fields must
            // still be read.
            DecisionAudit old = Read(System.Text.RegularExpressions.Regex.Replace(text.ToString(), "<AuditType>.*</AuditType>", ""));
            Assert.Equal(new[] { "2025-01-01", "jo" }, new[] { old.NewValue, old.User });
            Assert.Equal(new DateTime(2024, 3, 1), old.AuditDate);
        }

        [Fact]
        public void DeletingAVersionDeletesItsAggregatedNonFinancials()
        {
            SaveLibrary();
            using (var uow = ReadBack())
            {
                // Only the version is deleted; what goes with it is checked over a new layer after
                // the commit.
                uow.Query<DecisionVersion>().Single().Delete();
                uow.CommitChanges();
            }

            using (var uow = ReadBack())
            {
                Assert.Empty(uow.Query<DecisionVersion>());
                Assert.Empty(uow.Query<DecisionNonFinancial>());
                // The definition is only referenced, not aggregated, so it survives the delete of
                // the version.
                Assert.Single(uow.Query<NonFinancialDefinition>());
            }
        }

        [Fact]
        public void ExecuteScalarCountsTheStoredRows()
        {
            SaveLibrary();

            using (var uow = ReadBack())
            {
                // Plain SQL against the Asset table with a named parameter, run over the read-back
                // layer.
                var count = uow.ExecuteScalar("select count(*) from Asset where AssetId = @p0", new[] { "@p0" }, new object[] { "P-100" });
                // The provider decides the boxed type of the count, so it is converted before
                // comparing with 1L.
                Assert.Equal(1L, Convert.ToInt64(count));
            }
        }

        [Fact]
        public void DefaultsStoredInOneUnitOfWorkAreReadByAnother()
        {
            using (var uow = new UnitOfWork(layer))
            {
                var drivers = new InvestmentDriverDefaults(uow);
                // Without a stored setting the name is the translation of its key.
                Assert.Equal("General.EnterpriseDefaultsInvestmentDrivers.Drivers.FrameTitle", drivers.InvestmentDriverName);
                // Only the singular is stored; the plural is not set anywhere in this test.
                drivers.InvestmentDriverName = "Driver";
                uow.CommitChanges();
            }

            using (var uow = ReadBack())
            {
                // Over a new layer the plural reads "Drivers", so it follows from the stored
                // "Driver" and not from the default key.
                Assert.Equal("Drivers", new InvestmentDriverDefaults(uow).InvestmentDriverNamePlural);
            }
        }
    }
}
