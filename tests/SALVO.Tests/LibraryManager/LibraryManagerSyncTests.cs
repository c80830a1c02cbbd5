using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.LibraryManagerView;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.LibraryManager
{
    /// <summary>
    /// The library's exchange between the primary and the secondary database, each a deployed
    /// SQLite file: the decision existence CSV (export from one, import as stubs into the other)
    /// as the library structure synchroniser brings decision stubs down.
    /// </summary>
    public class LibraryManagerSyncTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
        private readonly string secondaryFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");

        public LibraryManagerSyncTests()
        {
            DefaultManager.RefreshDefaults();
            SALVODbUtilities.InitXPODatabase(new SQLiteConnectionHelper(file), AutoCreateOption.DatabaseAndSchema, true);
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                SALVODbUtilities.InitDBDataIfMissing(uow);
                SALVODbUtilities.InitialiseLibrary(uow);
            }
            SALVODbUtilities.InitSecondaryXPODatabase(new SQLiteConnectionHelper(secondaryFile), AutoCreateOption.DatabaseAndSchema, true);
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                SALVODbUtilities.InitDBDataIfMissing(uow);
                SALVODbUtilities.CreateDefaultContainers(uow);
                uow.CommitChanges();
            }
        }

        public void Dispose()
        {
            SALVODbUtilities.DisposeXPODatabase();
            SALVODbUtilities.DisposeSecondaryXPODatabase();
            SALVODbUtilities.DataLayer = null;
            SALVODbUtilities.DataLayerSecondary = null;
            CommonUtilities.TimeProvider = null;
            XpoDefault.DataLayer = null;
            XpoDefault.Session = null;
            DefaultManager.RefreshDefaults();
            File.Delete(file);
            File.Delete(secondaryFile);
        }

        private static List<BasicOrganisationalObject> Roots(UnitOfWork uow)
        {
            return uow.Query<OrganisationalObject>().ToList().Where(o => o.Parent == null && o is OrganisationalUnit).Select(o => new BasicOrganisationalObject(o.Oid)).ToList();
        }

        /// <summary>
        /// Imports the decision existence CSV into the primary library in a unit of work of its
        /// own: the counts of matched and created rows.
        /// </summary>
        private static (int, int) Import(string csv)
        {
            using (UnitOfWork local = SALVODbUtilities.GetNewUnitOfWork())
            {
                string msg = string.Empty;
                int matched = 0, created = 0, changed = 0;
                Assert.True(new DecisionExistenceCSVImportExporter(local, Roots(local)).ImportFromCSVString(csv, ref msg, ref matched, ref created, ref changed), msg);
                local.CommitChanges();
                return (matched, created);
            }
        }

        /// <summary>
        /// The secondary library's lifespan decision "Pumps-1", committed and read again by a new
        /// unit of work, exported as decision existence CSV and imported into the primary one:
        /// the version (with its decision) is made as a stub in the asset group of the same name,
        /// marked Remote, and a second import matches that stub instead of making another.
        /// </summary>
        [Fact]
        public void TheDecisionExistenceCsvBringsARemoteDecisionInAsAStubOnce()
        {
            using (UnitOfWork remote = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                LifespanDecision sample = LifespanTest.GetSampleRefurbLifespanDecision(remote);
                sample.Decision = new Decision(remote, true) { DecisionRef = "Pumps-1", ModuleType = ModuleTypeEnum.Lifespan, Parent = SALVODbUtilities.GetDefaultAssetGroup(remote, false) };
                remote.CommitChanges();
            }
            string csv;
            using (UnitOfWork remote = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                string error = string.Empty;
                int count = 0;
                csv = new DecisionExistenceCSVImportExporter(remote, Roots(remote)).ExportToCSVString(ref error, ref count);
                Assert.Contains("Pumps-1", csv);
            }

            Assert.Equal((0, 1), Import(csv));
            Assert.Equal((1, 0), Import(csv));

            using (UnitOfWork local = SALVODbUtilities.GetNewUnitOfWork())
            {
                DecisionVersion stub = local.Query<OrganisationalObject>().ToList().OfType<DecisionVersion>().Single();
                Assert.Equal(SyncStatusEnum.Remote, stub.SyncStatus);
                Assert.Equal(("Pumps-1", "v1"), (stub.Decision.DecisionRef, stub.VersionRef));
                Assert.Equal("Decisions", ((AssetGroup)stub.Decision.Parent).Name);
            }
        }

        /// <summary>
        /// On a machine ten hours east of UTC the export writes the stored dates shifted to local
        /// time, and the import shifts them back: the stub keeps the created date of its source.
        /// </summary>
        [Fact]
        public void TheDecisionExistenceCsvBringsTheCreatedDateBackAcrossTheLocalOffset()
        {
            DateTime created;
            using (UnitOfWork remote = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                LifespanDecision sample = LifespanTest.GetSampleRefurbLifespanDecision(remote);
                sample.Decision = new Decision(remote, true) { DecisionRef = "Pumps-1", ModuleType = ModuleTypeEnum.Lifespan, Parent = SALVODbUtilities.GetDefaultAssetGroup(remote, false) };
                sample.CreatedDate = created = new DateTime(2024, 3, 1, 12, 0, 0);
                remote.CommitChanges();
            }
            string tz = Environment.GetEnvironmentVariable("TZ");
            try
            {
                Environment.SetEnvironmentVariable("TZ", "Etc/GMT-10");
                TimeZoneInfo.ClearCachedData();
                string csv, error = string.Empty;
                int count = 0;
                using (UnitOfWork remote = SALVODbUtilities.GetNewUnitOfWork(true))
                {
                    csv = new DecisionExistenceCSVImportExporter(remote, Roots(remote)).ExportToCSVString(ref error, ref count);
                }
                Import(csv);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }

            using (UnitOfWork local = SALVODbUtilities.GetNewUnitOfWork())
            {
                DecisionVersion stub = local.Query<OrganisationalObject>().ToList().OfType<DecisionVersion>().Single();
                Assert.InRange(stub.CreatedDate.Value, created.AddSeconds(-1), created.AddSeconds(1));
            }
        }

        /// <summary>
        /// The secondary library's new asset group "P1 Pumps" under "My Studies" holds decision
        /// "Pumps-2". The library structure export from the secondary, imported into the primary,
        /// makes the group there, so the decision existence import then brings the decision into
        /// that group.
        /// </summary>
        [Fact]
        public void TheStructureExportKeepsAGroupHoldingADecisionSoTheDecisionArrives()
        {
            using (UnitOfWork remote = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                OrganisationalUnit myStudies = remote.Query<OrganisationalUnit>().ToList().Single(f => f.Name == "My Studies");
                AssetGroup pumps = new AssetGroup(remote, true) { GroupId = "P1", Name = "Pumps", Parent = myStudies };
                LifespanDecision sample = LifespanTest.GetSampleRefurbLifespanDecision(remote);
                sample.Decision = new Decision(remote, true) { DecisionRef = "Pumps-2", ModuleType = ModuleTypeEnum.Lifespan, Parent = pumps };
                remote.CommitChanges();
            }
            string structure, csv;
            using (UnitOfWork remote = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                string error = string.Empty;
                int count = 0;
                structure = new ExternalLibrary10CSVImportExporter(remote, SALVODbUtilities.GetDefaultAssetGroup(remote, false), true, true, false).ExportToCSVString(ref error, ref count);
                csv = new DecisionExistenceCSVImportExporter(remote, Roots(remote)).ExportToCSVString(ref error, ref count);
            }
            using (UnitOfWork local = SALVODbUtilities.GetNewUnitOfWork())
            {
                string msg = string.Empty;
                int imported = 0, existing = 0, jobs = 0;
                Assert.True(new ExternalLibrary10CSVImportExporter(local, SALVODbUtilities.GetDefaultAssetGroup(local, false), true, true, false).ImportFromCSVString(structure, ref msg, ref imported, ref existing, ref jobs, true), msg);
                local.CommitChanges();
            }

            Assert.Equal((0, 1), Import(csv));

            using (UnitOfWork local = SALVODbUtilities.GetNewUnitOfWork())
            {
                DecisionVersion stub = local.Query<OrganisationalObject>().ToList().OfType<DecisionVersion>().Single();
                Assert.Equal("Pumps-2", stub.Decision.DecisionRef);
                Assert.Equal(("P1", "My Studies"), (((AssetGroup)stub.Decision.Parent).GroupId, ((OrganisationalUnit)stub.Decision.Parent.Parent).Name));
            }
        }

        /// <summary>
        /// The secondary library's folder "Plant B" holding asset group "P2" "Pumps" is known to
        /// the primary one, by their remote Oids, as "Plant A" holding "P1" "Pumps". The structure
        /// import with updating on renames the folder and gives the group its new ID.
        /// </summary>
        [Fact]
        public void TheStructureImportWritesARenamedFolderAndAGroupsNewId()
        {
            int folderOid, groupOid;
            using (UnitOfWork remote = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                OrganisationalUnit plant = new OrganisationalUnit(remote, true) { Name = "Plant B" };
                AssetGroup pumps = new AssetGroup(remote, true) { GroupId = "P2", Name = "Pumps", Parent = plant };
                remote.CommitChanges();
                (folderOid, groupOid) = (plant.Oid, pumps.Oid);
            }
            using (UnitOfWork local = SALVODbUtilities.GetNewUnitOfWork())
            {
                OrganisationalUnit plant = new OrganisationalUnit(local, true) { Name = "Plant A", RemoteObjectOid = folderOid };
                new AssetGroup(local, true) { GroupId = "P1", Name = "Pumps", Parent = plant, RemoteObjectOid = groupOid };
                local.CommitChanges();
            }
            string structure, msg = string.Empty;
            int count = 0, imported = 0, existing = 0, jobs = 0;
            using (UnitOfWork remote = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                structure = new ExternalLibrary10CSVImportExporter(remote, SALVODbUtilities.GetDefaultAssetGroup(remote, false), true, true, false).ExportToCSVString(ref msg, ref count);
            }
            using (UnitOfWork local = SALVODbUtilities.GetNewUnitOfWork())
            {
                Assert.True(new ExternalLibrary10CSVImportExporter(local, SALVODbUtilities.GetDefaultAssetGroup(local, false), true, true, false).ImportFromCSVString(structure, ref msg, ref imported, ref existing, ref jobs, true), msg);
                local.CommitChanges();
            }

            using (UnitOfWork local = SALVODbUtilities.GetNewUnitOfWork())
            {
                AssetGroup pumps = local.Query<AssetGroup>().ToList().Single(g => g.RemoteObjectOid == groupOid);
                Assert.Equal(("P2", "Plant B"), (pumps.GroupId, ((OrganisationalUnit)pumps.Parent).Name));
            }
        }
    }
}
