using System;
using System.IO;
using System.Linq;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.DBase
{
    /// <summary>
    /// The program's database in a SQLite file, made and opened through SALVODbUtilities as the
    /// program's start does (InitXPODatabase, InitDBDataIfMissing, InitialiseLibrary).
    /// </summary>
    public class SALVODbUtilitiesTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
        private readonly string secondaryFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");

        public SALVODbUtilitiesTests()
        {
            DefaultManager.RefreshDefaults();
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

        /// <summary>
        /// A new database file, deployed (schema, object types, seed data, library) as the start
        /// does for a file not there yet.
        /// </summary>
        private void Deploy()
        {
            SALVODbUtilities.InitXPODatabase(new SQLiteConnectionHelper(file), AutoCreateOption.DatabaseAndSchema, true);
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                SALVODbUtilities.InitDBDataIfMissing(uow);
                SALVODbUtilities.InitialiseLibrary(uow);
            }
        }

        /// <summary>
        /// The file closed and opened again as it stands (no schema made, nothing deployed).
        /// </summary>
        private void Reopen()
        {
            SALVODbUtilities.DisposeXPODatabase();
            DefaultManager.RefreshDefaults();
            SALVODbUtilities.InitXPODatabase(new SQLiteConnectionHelper(file));
        }

        private static Decision AddDecision(UnitOfWork uow, ModuleTypeEnum module, string decisionRef)
        {
            return new Decision(uow, true) { DecisionRef = decisionRef, ModuleType = module, Parent = SALVODbUtilities.GetDefaultAssetGroup(uow, false) };
        }

        [Fact]
        public void ADeployedDatabaseIsFoundSeededWhenOpenedAgain()
        {
            Deploy();
            Reopen();

            Assert.True(SALVODbUtilities.IsLocalDB());
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                Assert.Equal(new[] { "Generic Templates", "My Studies" }, uow.Query<OrganisationalUnit>().Select(u => u.Name).OrderBy(n => n).ToArray());
                AssetGroup decisions = SALVODbUtilities.GetDefaultAssetGroup(uow, false);
                Assert.Equal("Decisions", decisions.Name);
                Assert.Equal("My Studies", ((OrganisationalUnit)decisions.Parent).Name);
                Assert.Equal(new[] { "DSTadmin", "Guest", "Training", "admin" }, uow.Query<LogOnUser>().Select(u => u.UserName).OrderBy(n => n, StringComparer.Ordinal).ToArray());
                Assert.Single(uow.Query<Approver>());
                Assert.Equal(7, DefaultManager.EnterpriseDefaults.DiscountRatePercentPerYear);
            }
        }

        /// <summary>
        /// Deploying again into a seeded file adds nothing: each seed looks for what is there.
        /// </summary>
        [Fact]
        public void DeployingASeededDatabaseAgainAddsNothing()
        {
            Deploy();
            SALVODbUtilities.DisposeXPODatabase();
            DefaultManager.RefreshDefaults();
            Deploy();

            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                Assert.Equal(2, uow.Query<OrganisationalUnit>().Count());
                Assert.Equal(4, uow.Query<LogOnUser>().Count());
                Assert.Equal(((int)DecisionStatusEnum.Authorised).ToString(), uow.Query<Approver>().Single().Statuses);
            }
        }

        /// <summary>
        /// The limit counts the module's live decisions in asset groups: the allowance passes, one
        /// more is refused, and a deleted decision no longer counts.
        /// </summary>
        [Theory]
        [InlineData(ModuleTypeEnum.Lifespan, true, 11)]
        [InlineData(ModuleTypeEnum.Lifespan, false, 12)]
        [InlineData(ModuleTypeEnum.Schedule, true, 1)]
        public void TheModuleAllowanceRefusesOneDecisionMoreThanItAllows(ModuleTypeEnum module, bool aboutToCreate, int allowance)
        {
            Deploy();
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                var decisions = Enumerable.Range(1, allowance).Select(i => AddDecision(uow, module, "D" + i)).ToList();
                AddDecision(uow, ModuleTypeEnum.Inspection, "Other module");
                var version = new DecisionVersion(uow, true) { Decision = decisions[0], ModuleType = module };
                uow.CommitChanges();
                Assert.True(SALVODbUtilities.ModuleAllowanceCheckOK(version, aboutToCreate));

                decisions.Add(AddDecision(uow, module, "One more"));
                uow.CommitChanges();
                Assert.False(SALVODbUtilities.ModuleAllowanceCheckOK(version, aboutToCreate));

                decisions.Last().Delete();
                uow.CommitChanges();
                Assert.True(SALVODbUtilities.ModuleAllowanceCheckOK(version, aboutToCreate));
            }
        }

        /// <summary>
        /// A stored lifespan decision: without a licence LoadDecisionVersion gives null; past the
        /// gate it loads the way LoadDecisionVersion goes on, with the decision's versions and the
        /// version's scenarios and studies, and the SearchObject view finds decision and version.
        /// </summary>
        [Fact]
        public void ASeededDecisionIsRefusedUnlicensedAndLoadsWithItsChildrenPastTheGate()
        {
            Deploy();
            int id;
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                LifespanDecision sample = LifespanTest.GetSampleRefurbLifespanDecision(uow);
                sample.Decision = AddDecision(uow, ModuleTypeEnum.Lifespan, "Pumps-1");
                uow.CommitChanges();
                id = sample.Oid;
            }
            Reopen();

            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                Assert.False(SALVOBusiness.ModuleIsLicensed(ModuleTypeEnum.Lifespan));
                Assert.Null(SALVODbUtilities.LoadDecisionVersion(uow, id));

                DecisionVersion version = uow.GetObjectByKey<DecisionVersion>(id);
                version.IsLoaded = true;
                version.LoadChildren(true);
                version.UpgradeFields();

                Assert.IsType<LifespanDecision>(version);
                Assert.Same(version, version.Decision.DecisionVersions.Single());
                Scenario scenario = Assert.IsType<Scenario>(version.Scenarios.Single());
                Assert.Equal("Refurbish current pumps", scenario.Name);
                LifespanStudy study = Assert.IsType<LifespanStudy>(scenario.Study);
                Assert.True(study.HasRefurbishedCurrentAsset);
                Assert.Equal(8000, study.CurrentAsset.RefurbishCostAtTimePoint.Expected);

                var names = uow.ExecuteQuery("select Name from SearchObject").ResultSet[0].Rows.Select(r => (string)r.Values[0]).ToList();
                Assert.Contains("pumps-1", names);
                Assert.Contains("pumps-1/v1-refurbish or replace", names);
            }
        }

        /// <summary>
        /// Select database: the open database closed and another opened in the same run, as the
        /// main window does; the enterprise defaults then read the new database.
        /// </summary>
        [Fact]
        public void AnotherDatabaseOpensAfterTheFirstIsClosedInTheSameRun()
        {
            Deploy();
            DefaultManager.EnterpriseDefaults.DiscountRatePercentPerYear = 3;
            XpoDefault.Session.CommitTransaction();
            // The module's defaults built over this database, as at their first use in a run
            // (another test's may still be cached).
            InventoryOptimiserDefaultManager.RefreshDefaults();
            SALVODbUtilities.DisposeXPODatabase();

            SALVODbUtilities.InitXPODatabase(new SQLiteConnectionHelper(secondaryFile), AutoCreateOption.DatabaseAndSchema, true);

            // The new file is not seeded: its discount rate is the default, not the first file's 3.
            Assert.Equal(5, DefaultManager.EnterpriseDefaults.DiscountRatePercentPerYear);
            // A module's defaults built over the closed database are built again over this one.
            Assert.Same(XpoDefault.Session, InventoryOptimiserDefaultManager.EnterpriseDefaults.Uow);
        }

        /// <summary>
        /// A secondary database is a file of its own: its units of work read and write there.
        /// </summary>
        [Fact]
        public void TheSecondaryDatabaseKeepsItsOwnObjects()
        {
            Deploy();
            SALVODbUtilities.InitSecondaryXPODatabase(new SQLiteConnectionHelper(secondaryFile), AutoCreateOption.DatabaseAndSchema, true);
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                new OrganisationalUnit(uow, true) { Name = "Remote site" };
                uow.CommitChanges();
            }

            using (UnitOfWork primary = SALVODbUtilities.GetNewUnitOfWork())
            using (UnitOfWork secondary = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                Assert.DoesNotContain(primary.Query<OrganisationalUnit>(), u => u.Name == "Remote site");
                Assert.Equal("Remote site", secondary.Query<OrganisationalUnit>().Single().Name);
            }
        }
    }
}
