/*
 * Exercises DecisionFactory and the notes collations. NewDecision asks the factory for a decision
 * of a given module and type with the enterprise defaults and returns its first version.
 * CreateDecisionVersion then adds further versions to the same decision, and the tests compare
 * what each version takes from the defaults and from its predecessor. One test stands up a SQLite
 * database through SALVODbUtilities to load a stored version into a collation, and undoes that
 * global setup in its finally block. Another writes a collation to XML and reads it back into a
 * fresh unit of work.
 */
using System.IO;
using System.Linq;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.DecisionEditor
{
    /// <summary>
    /// The decision editor's jobs that run without WPF: the decisions and versions the library and
    /// the editor make (DecisionFactory) and the notes collations as they are written and read.
    /// The collations' capture and restore build storyboard adaptors, whose charts need WPF.
    /// </summary>
    public class DecisionEditorTests
    {
        /// <summary>
        /// No parent is given, and the unit of work is created without a data layer argument. The
        /// options go through to the factory and are null when a test passes none.
        /// </summary>
        private static DecisionVersion NewDecision(ModuleTypeEnum module, DecisionTypeEnum type, ModuleOptions options = null) =>
            DecisionFactory.CreateDecision(new UnitOfWork(), null, module, type, DefaultManager.EnterpriseDefaults, options);

        [Theory]
        [InlineData(ModuleTypeEnum.Lifespan, DecisionTypeEnum.L_A_Lifespan_Refurbish)]
        [InlineData(ModuleTypeEnum.Maintenance, DecisionTypeEnum.M_Maintenance_OptimalPlanned)]
        [InlineData(ModuleTypeEnum.Inspection, DecisionTypeEnum.I_Inspection_OptimalInterval)]
        [InlineData(ModuleTypeEnum.Project, DecisionTypeEnum.P_Project_ChangeWorthwhile)]
        public void ANewVersionTakesTheEnterpriseDefaultsAndItsOwnBaseCase(ModuleTypeEnum module, DecisionTypeEnum type)
        {
            DecisionVersion first = NewDecision(module, type);
            first.PlanningHorizon = 33;
            // Both values are set away from the defaults, so the second version can show that it
            // does not copy them.
            first.DefaultCurrencySymbol = "k$";

            DecisionVersion second = DecisionFactory.CreateDecisionVersion(first.Decision, DefaultManager.EnterpriseDefaults);

            Assert.IsType(first.GetType(), second);
            Assert.Same(first.Decision, second.Decision);
            // Versions are numbered from v0.1 under their decision. The refs are sorted because
            // the collection's order is not what is checked.
            Assert.Equal(new[] { "v0.1", "v0.2" }, first.Decision.DecisionVersions.OfType<DecisionVersion>().Select(v => v.VersionRef).OrderBy(r => r));
            Assert.Equal(DefaultManager.EnterpriseDefaults.PlanningHorizon, second.PlanningHorizon);
            Assert.Equal(DefaultManager.EnterpriseDefaults.DefaultCurrencySymbol, second.DefaultCurrencySymbol);
            Assert.NotEmpty(second.Scenarios);
            // The second version has scenarios of its own, none shared with the first.
            Assert.Empty(second.Scenarios.Intersect(first.Scenarios));
        }

        [Fact]
        public void ANewInventoryOptimiserVersionTakesTheLatestVersionsDefaults()
        {
            var first = (InventoryOptimiserDecision)NewDecision(ModuleTypeEnum.InventoryOptimiser, DecisionTypeEnum.Inv_InventoryOptimiser_HowManySpares);
            first.TargetServiceLevelPercent = 97;
            first.DefaultCurrencySymbol = "k$";

            // Unlike the modules in the theory above, an inventory optimiser version takes its
            // values from the latest version: the 97 and k$ set on the first reappear.
            var second = (InventoryOptimiserDecision)DecisionFactory.CreateDecisionVersion(first.Decision, DefaultManager.EnterpriseDefaults);

            Assert.Equal("v0.2", second.VersionRef);
            Assert.Equal(97, second.TargetServiceLevelPercent);
            Assert.Equal("k$", second.DefaultCurrencySymbol);
            // Exactly one scenario here, where the other modules' test only asks for some.
            Assert.Single(second.Scenarios);
        }

        [Fact]
        public void ANewLifespanDecisionTakesItsModuleOptions()
        {
            var options = new LifespanModuleOptions { HasCurrentAsset = false, LikeForLike = true, AllowRefurbishedCurrentAsset = true };
            var decision = (LifespanDecision)NewDecision(ModuleTypeEnum.Lifespan, DecisionTypeEnum.L_C1_Lifespan_NewAssetOnly1, options);

            Assert.Equal(DecisionTypeEnum.L_C1_Lifespan_NewAssetOnly1, decision.Decision.DecisionType);
            Assert.False(decision.HasCurrentAsset);
            Assert.True(decision.LikeForLike);
            Assert.True(decision.AllowRefurbishedCurrentAsset);
        }

        /// <summary>
        /// A stored decision's notes are collated only once it is loaded, which the module's
        /// licence gates: without one the collation holds nothing.
        /// </summary>
        [Fact]
        public void ANotesCollationOfAnUnlicensedModulesDecisionHoldsNothing()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            try
            {
                // Sets the database up globally through SALVODbUtilities. The finally block undoes
                // each global this touches, so later tests do not run against it.
                SALVODbUtilities.InitXPODatabase(new SQLiteConnectionHelper(file), AutoCreateOption.DatabaseAndSchema, true);
                int id;
                using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
                {
                    // Seeds any missing base data, after which GetDefaultAssetGroup supplies the
                    // decision's parent.
                    SALVODbUtilities.InitDBDataIfMissing(uow);
                    DecisionVersion stored = DecisionFactory.CreateDecision(uow, SALVODbUtilities.GetDefaultAssetGroup(uow, true), ModuleTypeEnum.Maintenance,
                        DecisionTypeEnum.M_Maintenance_OptimalPlanned, DefaultManager.EnterpriseDefaults, null);
                    uow.CommitChanges();
                    // The key is read after the commit, when the stored row has it, so the next
                    // unit of work can fetch the version by it.
                    id = stored.Oid;
                }
                using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
                {
                    // The test relies on no Maintenance licence being present.
                    Assert.False(SALVOBusiness.ModuleIsLicensed(ModuleTypeEnum.Maintenance));
                    // The version is fetched by key in a new unit of work, so the collation has to
                    // load the stored decision itself.
                    var collation = new DecisionVersionNotesCollation(uow, uow.GetObjectByKey<DecisionVersion>(id), new ViewModelDefaults());
                    Assert.Null(collation.AssociatedDecisionVersion);
                    Assert.Empty(collation.PageInstances);
                    Assert.Empty(collation.ScenarioNotes);
                }
            }
            finally
            {
                SALVODbUtilities.DisposeXPODatabase();
                SALVODbUtilities.DataLayer = null;
                XpoDefault.DataLayer = null;
                XpoDefault.Session = null;
                // Reloads the defaults once the database and its globals are gone.
                DefaultManager.RefreshDefaults();
                File.Delete(file);
            }
        }

        /// <summary>
        /// A version's notes collation as the library exports and imports it: the decision's page
        /// and frame notes and each scenario's, by scenario name.
        /// </summary>
        [Fact]
        public void ANotesCollationKeepsThePageFrameAndScenarioNotesThroughItsXml()
        {
            var uow = new UnitOfWork();
            DecisionVersion decision = NewDecision(ModuleTypeEnum.Maintenance, DecisionTypeEnum.M_Maintenance_OptimalPlanned);
            // The collation lives in its own unit of work, apart from the version that NewDecision
            // makes.
            var collation = new DecisionVersionNotesCollation(uow, true) { AssociatedDecisionVersion = decision };
            var page = new StoryboardPageInstance(uow, true) { StoryboardItemKey = "Participants", Note = "Who was asked" };
            collation.PageInstances.Add(page);
            // The frame note is built on the page passed to its constructor, and is also added to
            // the collation's own frame list.
            collation.PageFrameInstances.Add(new StoryboardPageFrameInstance(uow, page) { StoryboardFrameKey = "Participants", StoryboardPageFrameKey = "Decision_Participants", Note = "Frame note" });
            var scenarioNotes = new ScenarioNotesCollation(uow, true) { AssociatedScenarioName = "Base case" };
            var scenarioPage = new StoryboardPageInstance(uow, true) { StoryboardItemKey = "Results" };
            scenarioNotes.PageInstances.Add(scenarioPage);
            // Scenario frames can carry an InternalRef, here PC2, which is checked after reading
            // along with the frame key and the note.
            scenarioNotes.PageFrameInstances.Add(new StoryboardPageFrameInstance(uow, scenarioPage) { StoryboardFrameKey = "PatchContinue", InternalRef = "PC2", Note = "Second patch" });
            collation.ScenarioNotes.Add(scenarioNotes);

            string xml = SerialisationUtils.XmlSerialise(collation);
            // Read into a new unit of work, so nothing read back can be one of the objects that
            // were written.
            var read = SerialisationUtils.XmlDeserialise<DecisionVersionNotesCollation>(xml, new UnitOfWork());

            // The version is compared by VersionRef, not by instance.
            Assert.Equal(decision.VersionRef, read.AssociatedDecisionVersion.VersionRef);
            Assert.Equal(("Participants", "Who was asked"), read.PageInstances.Select(p => (p.StoryboardItemKey, p.Note)).Single());
            Assert.Equal(("Decision_Participants", "Frame note"), read.PageFrameInstances.Select(f => (f.StoryboardPageFrameKey, f.Note)).Single());
            ScenarioNotesCollation readScenario = read.ScenarioNotes.Single();
            // Scenario notes are tied to their scenario by name alone.
            Assert.Equal("Base case", readScenario.AssociatedScenarioName);
            Assert.Equal(("PatchContinue", "PC2", "Second patch"), readScenario.PageFrameInstances.Select(f => (f.StoryboardFrameKey, f.InternalRef, f.Note)).Single());
        }
    }
}
