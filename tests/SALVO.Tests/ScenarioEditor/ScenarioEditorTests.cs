/*
 * Each test builds its sample data in a fresh unit of work and calls the study's code directly.
 * The inventory optimiser tests run one page validation and read the field-keyed entries it leaves
 * in the study's ValidationErrors. The results tests calculate a study and compare the rows a
 * details or key results manager builds with the named results the calculation stored. The
 * storyboard test walks the whole change evaluator page tree. Studies that are calculated first
 * get a locked simulation seed type and 100 cycles per strategy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.ScenarioEditor
{
    /// <summary>
    /// The scenario editor's jobs that run without WPF: the study validations its pages call
    /// (inventory optimiser population, demand and search inputs), the detail rows of a
    /// calculated study's results page, and the change evaluator storyboard its adaptor walks.
    /// The pages' view models and validation rules need WPF and are not loaded here.
    /// </summary>
    public class ScenarioEditorTests
    {
        /// <summary>
        /// Each call builds a new sample decision in a new UnitOfWork and returns its selected
        /// study, so no two tests share a study.
        /// </summary>
        private static InventoryOptimiserStudy SparesStudy() =>
            InvOptTestData.GetSampleInvOptSparesDecisionAPTWaterPumpBase(new UnitOfWork()).SelectedInventoryOptimiserStudy;

        private static InventoryOptimiserStudy StockStudy() =>
            InvOptTestData.GetSampleInvOptDecisionAPTStockReOrderCycle(new UnitOfWork()).SelectedInventoryOptimiserStudy;

        /// <summary>
        /// Runs one validation and then reports whether any error is keyed by the field's name; the
        /// errors are read only after the call, so the answer reflects what that validation left
        /// behind.
        /// </summary>
        private static bool Refuses(InventoryOptimiserStudy study, Action validation, string field)
        {
            validation();
            return study.ValidationErrors.Any(e => e.Key == field);
        }

        [Fact]
        public void TheSampleStudiesPassEveryPageValidation()
        {
            // The spares sample and the stock reorder cycle sample must each validate as a whole;
            // on failure ValidationErrorsString names the fields that were refused.
            foreach (InventoryOptimiserStudy study in new[] { SparesStudy(), StockStudy() })
            {
                study.Validate();
                Assert.True(study.IsValid, study.ValidationErrorsString);
            }
        }

        [Theory]
        [InlineData("NumberOfRequiredUnits")]
        [InlineData("NumberOfInstalledUnits")]
        [InlineData("OperatingHoursPerYear")]
        public void PopulationRefusesUnitsOrHoursOutOfRange(string field)
        {
            // Without clusters the study's own population is checked (each cluster checks its own).
            InventoryOptimiserStudy study = SparesStudy();
            // Single throws unless the sample has exactly one cluster, so this line also pins the
            // sample's shape. The first check proves the field is accepted before it is changed.
            study.Clusters.Remove(study.Clusters.Single());
            Assert.False(Refuses(study, study.ValidatePopulation, field));

            // Each case pushes one field to a value the test expects to be refused: 2 required
            // units, 0 installed units, or operating hours reset to 9000 a year.
            switch (field)
            {
                case "NumberOfRequiredUnits": study.NumberOfRequiredUnits = 2; break;
                case "NumberOfInstalledUnits": study.NumberOfInstalledUnits = 0; break;
                default: study.OperatingHoursPerYear.Reset(9000); break;
            }
            Assert.True(Refuses(study, study.ValidatePopulation, field));
            // The whole study refuses to calculate with it too.
            study.Validate();
            // Validate runs the population check among the others, so the one bad field is enough
            // to make the whole study invalid.
            Assert.False(study.IsValid);
        }

        [Fact]
        public void PopulationChecksRobbingOnlyWhenSparesCanBeTakenFromAnotherCluster()
        {
            InventoryOptimiserStudy study = SparesStudy();
            study.RobbingOption = InventoryOptimiserRobbingOptionEnum.Possible;
            study.RobbingPercentOfOccasions = 150;
            // With only the sample's own cluster, a robbing rate of 150 percent is not refused,
            // because nothing is there to rob from.
            Assert.False(Refuses(study, study.ValidatePopulation, "RobbingPercentOfOccasions"));

            // Adding a cluster entry with NumberOfClusters = 2 gives spares another place to come
            // from, and only now is the 150 percent refused.
            study.Clusters.Add(new AssetCluster(study.Session, true) { NumberOfClusters = 2, NumberOfInstalledUnits = 1, NumberOfRequiredUnits = 1 });
            Assert.True(Refuses(study, study.ValidatePopulation, "RobbingPercentOfOccasions"));
        }

        [Fact]
        public void DemandRefusesANoneSparesRateAndAManualPatternWithoutPeriods()
        {
            InventoryOptimiserStudy spares = SparesStudy();
            spares.DemandRate.Reset(0);
            // A spares demand rate of 0 is refused.
            Assert.True(Refuses(spares, spares.ValidateDemand, "DemandRate"));

            InventoryOptimiserStudy stock = StockStudy();
            stock.DemandType = InventoryOptimiserDemandTypeEnum.Manual;
            stock.ManualDemandPattern.Clear();
            // A manual demand pattern cleared to no periods is refused. The growth factor check
            // below runs against the same study, so the pattern error is still present alongside
            // it.
            Assert.True(Refuses(stock, stock.ValidateDemand, "ManualDemandPattern"));
            stock.DemandGrowthFactorPercent = -100;
            Assert.True(Refuses(stock, stock.ValidateDemand, "DemandGrowthFactorPercent"));
        }

        [Fact]
        public void PlannedMaintenanceDemandRefusesMaintenanceThatTakesNoSpare()
        {
            InventoryOptimiserStudy study = SparesStudy();
            study.PlannedMaintenanceAllowed = true;
            study.PlannedMaintenanceFrequency = 4;
            study.PlannedMaintenanceNumberOfSpares = 0;
            // Planned maintenance every 4 that takes 0 spares is refused. Setting 1 spare clears
            // the error on the next call, so the validation must rebuild the errors it owns rather
            // than add to them.
            Assert.True(Refuses(study, study.ValidatePlannedMaintenanceDemand, "PlannedMaintenanceNumberOfSpares"));
            study.PlannedMaintenanceNumberOfSpares = 1;
            Assert.False(Refuses(study, study.ValidatePlannedMaintenanceDemand, "PlannedMaintenanceNumberOfSpares"));
        }

        [Fact]
        public void AStockSearchSetByHandRefusesAStepOfZeroOnlyForTheValuesItSearches()
        {
            InventoryOptimiserStudy study = StockStudy();
            study.ResultParamsAuto = false;
            study.Result1CalculationStepSize = 0;
            study.Result2CalculationStepSize = 0;
            // ResultParamsAuto = false makes the hand-set step sizes count. Both steps are set to
            // 0, but only the one for the searched value may be refused.
            study.ValidateCalculationParameters();
            // A reorder cycle searches its target level alone.
            Assert.Contains(study.ValidationErrors, e => e.Key == "Result1CalculationStepSize");
            Assert.DoesNotContain(study.ValidationErrors, e => e.Key == "Result2CalculationStepSize");

            study.ResultParamsAuto = true;
            // Once the search parameters are automatic again, a hand-set step of 0 is no longer
            // checked.
            Assert.False(Refuses(study, study.ValidateCalculationParameters, "Result1CalculationStepSize"));
        }

        [Fact]
        public void MaintenanceDetailRowsShowEachNamedStrategysFigures()
        {
            MaintenanceStudy study = MaintenanceTestData.GetCalcTest6Complete(new UnitOfWork());
            study.SetLoaded();
            // The results come from the study's own Calculate; the manager only formats them into
            // rows.
            MaintenanceResults results = study.Calculate();
            var defaults = new ViewModelDefaults { CurrencySymbol = "$", TimeUnitSingularLabel = "year", TimeUnitPluralLabel = "years" };

            var rows = new MaintenanceResultsDetailsManager(defaults, study).GetResultDetailMatrix(results);

            // Rows are found by their full name; Single fails if a row is missing or appears
            // twice. Shown formats a figure with HybridRound(value, 4, 3), so each comparison
            // expects the manager to print a figure exactly this way.
            DetailResultRow Row(string name) => rows.Single(r => r.Name == "Maintenance.Results.ResultsDetails." + name);
            string Shown(double value) => ALVERO.SALVO.Maths.MathTools.HybridRound(value, 4, 3).ToString();
            MaintenanceResultsEntry optimum = results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum];
            MaintenanceResultsEntry selected = results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected];

            Assert.Equal(optimum.DisplayInterval, Row("Interval").Optimum);
            Assert.Equal(Shown(optimum.Total.Expected), Row("BusinessImpact").Optimum);
            Assert.Equal(Shown(selected.Total.Expected), Row("BusinessImpact").Selected);
            Assert.Equal(Shown(optimum.DirectCost.Expected), Row("DirectCosts").Optimum);
            Assert.Equal(Shown(optimum.UnplannedCosts.DirectCost.Expected), Row("UnplannedDirectCosts").Optimum);
            Assert.Equal(Shown(optimum.PatchContinueCosts.DirectCost.Expected), Row("PatchContinueDirectCosts").Optimum);
            Assert.Equal(Shown(optimum.OverallMeanTimeBetweenFailures.Expected), Row("MeanTimeBetweenOverall").Optimum);
            // The Current column reads the Current named result, just as Optimum and Selected read
            // theirs.
            Assert.Equal(Shown(results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current].Total.Expected), Row("BusinessImpact").Current);
            Assert.Equal("$", Row("BusinessImpact").LeftLabel);
            Assert.True(Row("BusinessImpactHeader").IsHeaderRow);
            // No interval is predicted, so that column stays empty; the study renews its
            // asset (prolongation), so the life-cycle rows are there.
            Assert.True(string.IsNullOrEmpty(Row("BusinessImpact").Predicted));
            Assert.Equal(Shown(optimum.MeanAchievedLife.Expected), Row("AchievedLifeCycle").Optimum);
        }

        [Fact]
        public void StockDetailRowsLeaveTheCurrentColumnBlankOnceTheCurrentPolicyIsGone()
        {
            InventoryOptimiserDecision decision = InvOptTestData.GetSampleInvOptDecisionAPTStockReOrderCycle(new UnitOfWork());
            decision.SimulationSeedType = InventoryOptimiserSimulationSeedEnum.Locked;
            decision.SimulationCyclesPerStrategy = 100;
            InventoryOptimiserStudy study = decision.SelectedInventoryOptimiserStudy;
            // The same manager instance serves both calculations, so the test can see whether it
            // keeps a row from the earlier result.
            var manager = new InventoryOptimiserStockResultsDetailsManager(new ViewModelDefaults { CurrencySymbol = "$" }, study);

            study.CurrentReorderTarget = 5;
            study.Calculate(decision);
            // With a current reorder target of 5, the first row's Current column shows "5".
            Assert.Equal("5", manager.GetResultDetailMatrix().First().Current);

            // Recalculated without a current policy, the manager must not keep the earlier entry.
            study.CurrentReorderTarget = null;
            study.Calculate(decision);
            Assert.True(string.IsNullOrEmpty(manager.GetResultDetailMatrix().First().Current));
        }

        [Fact]
        public void TheKeyResultsOfAStockStudyCarryEachResultsReorderTarget()
        {
            InventoryOptimiserDecision decision = InvOptTestData.GetSampleInvOptDecisionAPTStockReOrderCycle(new UnitOfWork());
            decision.SimulationSeedType = InventoryOptimiserSimulationSeedEnum.Locked;
            decision.SimulationCyclesPerStrategy = 100;
            InventoryOptimiserStudy study = decision.SelectedInventoryOptimiserStudy;
            study.CurrentReorderTarget = 5;
            study.Calculate(decision);

            // The reports' key results tables print these numbers beside each row's total.
            var rows = new InventoryOptimiserKeyResultsManager(new ViewModelDefaults { CurrencySymbol = "$" }, study).GetKeyResultsSummaryTable();
            var optimum = study.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum];
            // In the key results table, sort order 1 carries the current policy's target of 5 and
            // sort order 2 carries the optimum's.
            Assert.Equal(5, rows.Single(r => r.SortOrder == 1).NumberOfResult1);
            Assert.Equal(optimum.NumberOfResult1, rows.Single(r => r.SortOrder == 2).NumberOfResult1);
        }

        [Fact]
        public void TheKeyResultsOfASparesStudyWithARequiredServiceLevelShowTheUnconstrainedOptimum()
        {
            InventoryOptimiserDecision decision = InvOptTestData.GetSampleInvOptSparesDecisionAPTWaterPumpBase(new UnitOfWork());
            decision.SimulationSeedType = InventoryOptimiserSimulationSeedEnum.Locked;
            decision.SimulationCyclesPerStrategy = 100;
            // Requiring a 99 percent service level makes the calculation also store a Constrained
            // named result.
            decision.ServiceLevelRequired = true;
            decision.TargetServiceLevelPercent = 99;
            InventoryOptimiserStudy study = decision.SelectedInventoryOptimiserStudy;
            study.Calculate(decision);

            // The Optimum row shows the optimum; the constrained one has its own row.
            var rows = new InventoryOptimiserKeyResultsManager(new ViewModelDefaults { CurrencySymbol = "$" }, study).GetKeyResultsSummaryTable();
            var named = study.SparesResults.NamedResultsExpected;
            Assert.Equal(named[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].NumberOfSpares, rows.Single(r => r.SortOrder == 2).NumberOfResult1);
            // The Optimum and Constrained spare counts are asserted to differ, so the sort order 2
            // check could not pass if that row showed the constrained count.
            Assert.NotEqual(named[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].NumberOfSpares, named[InventoryOptimiserSparesNamedResultEntryEnum.Constrained].NumberOfSpares);
        }

        [Fact]
        public void TheChangeEvaluatorStoryboardGivesEachPageTheTypeItsAdaptorReads()
        {
            Storyboard storyboard = ChangeEvaluatorStoryboardDefinition.GetChangeEvaluatorStoryboardInstance();
            // All flattens the tree depth first, yielding each page and then its children.
            // Distinct drops any page that is reached more than once.
            IEnumerable<StoryboardDefinitionItem> All(IEnumerable<StoryboardDefinitionItem> items) => items.SelectMany(i => new[] { i }.Concat(All(i.ChildPages)));
            var pages = All(storyboard.ChildPagesRoot).Distinct().ToList();

            // Pages keyed by a type name carry that type: the adaptor builds each page's editor from it.
            var named = pages.Where(p => Enum.IsDefined(typeof(ChangeEvaluatorStoryboardItemTypeEnum), p.Key)).ToList();
            // Keeps only the pages whose key is an enum member's name. The count of at least 15
            // stops the check from passing on a near-empty match.
            Assert.True(named.Count >= 15);
            Assert.All(named, p => Assert.Equal(p.Key, ((ChangeEvaluatorStoryboardItemTypeEnum)p.ItemType).ToString()));
            // "Conclusion" is not an enum member's name, yet it still maps to ScenarioConclusion.
            Assert.Equal(ChangeEvaluatorStoryboardItemTypeEnum.ScenarioConclusion, (ChangeEvaluatorStoryboardItemTypeEnum)pages.Single(p => p.Key == "Conclusion").ItemType);
        }
    }
}
