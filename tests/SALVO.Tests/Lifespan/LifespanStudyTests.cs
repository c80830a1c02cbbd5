using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.Lifespan
{
    /// <summary>
    /// The lifespan study calculates through XpoDefault.Session, which is shared, so its tests run
    /// apart from all others.
    /// </summary>
    [CollectionDefinition("Lifespan studies", DisableParallelization = true)]
    public class LifespanStudiesCollection
    {
    }

    /// <summary>
    /// Lifespan studies built by LifespanTest (the program's sample data) in a unit of work over an
    /// in-memory SQLite database, and calculated as the program calls them once past the licence
    /// gate.
    /// </summary>
    [Collection("Lifespan studies")]
    public class LifespanStudyTests : IDisposable
    {
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);
        private readonly UnitOfWork uow;

        public LifespanStudyTests()
        {
            uow = new UnitOfWork(layer);
            XpoDefault.Session = uow;
            DefaultManager.RefreshDefaults();
        }

        public void Dispose()
        {
            XpoDefault.Session = null;
            DefaultManager.RefreshDefaults();
            uow.Dispose();
            layer.Dispose();
        }

        private LifespanStudy NewAssetStudy(double replacementCost)
        {
            LifespanStudy study = LifespanTest.GetPumpAStudy(uow);
            study.NewAsset.DirectCosts.Reset(replacementCost);
            study.CalculateNewAsset(SensitivityTypeEnum.MinMax);
            return study;
        }

        private LifespanStudy CurrentAssetStudy(double newAssetCost)
        {
            LifespanStudy study = LifespanTest.GetSampleRefurbPumpJustReplaceStudy(uow);
            study.NewAsset.DirectCosts.Reset(newAssetCost);
            study.CalculateNewAsset(SensitivityTypeEnum.MinMax);
            study.CalculateCurrentAsset(SensitivityTypeEnum.MinMax);
            return study;
        }

        [Fact]
        public void TheLicenceChecksRefuseWithoutALicence()
        {
            Assert.Throws<LicenseException>(() => new LifespanStudyL());
            Assert.False(LifespanStudyL.IsLicensed());
            Assert.False(LifespanStudy.IsLicensed());
        }

        /// <summary>
        /// The dearer the replacement, the longer the new asset is kept: cheap pumps are replaced
        /// early, dear ones run to failure. The optimum is the cheapest interval calculated and is
        /// the one selected.
        /// </summary>
        [Fact]
        public void TheNewAssetOptimumLengthensWithTheReplacementCost()
        {
            LifespanCyclicResultsEntry[] optima = new[] { 5000d, 10000d, 40000d }.Select(cost =>
            {
                LifespanStudy study = NewAssetStudy(cost);
                LifespanCyclicResultsEntry optimum = study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum];
                Assert.True(study.IsNewAssetCalculated);
                Assert.Equal(study.NewAssetResults.Results.Min(r => r.Total.Expected), optimum.Total.Expected, 6);
                Assert.Equal(optimum.Interval, study.SelectedCyclicInterval);
                return optimum;
            }).ToArray();

            Assert.True(optima[0].Interval < optima[1].Interval && optima[1].Interval < optima[2].Interval);
            Assert.False(optima[1].IsRTF(SampleRangeValueType.Expected));
            Assert.True(optima[2].IsRTF(SampleRangeValueType.Expected));
        }

        /// <summary>
        /// The current asset is kept longer the more its replacement costs; the study is complete
        /// once both assets are calculated, with the constrained replacement point selected.
        /// </summary>
        [Fact]
        public void TheCurrentAssetIsKeptLongerTheDearerItsReplacement()
        {
            LifespanStudy cheap = CurrentAssetStudy(5000);
            LifespanStudy dear = CurrentAssetStudy(60000);

            foreach (LifespanStudy study in new[] { cheap, dear })
            {
                Assert.True(study.IsCurrentAssetCalculated && study.IsCalculated);
                Assert.Equal(study.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Constrained].Interval, study.SelectedCurrentAssetReplacementInterval);
            }
            Assert.True(cheap.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Interval
                < dear.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Interval);

            // The results views read the named entries under the names the calculation fills;
            // the other names the enum holds are never filled.
            var neverFilled = new[]
            {
                NamedResultEntryEnum.MinimumTotalCost, NamedResultEntryEnum.ExpectedPenalty, NamedResultEntryEnum.ExpectedUnroundedTotal,
                NamedResultEntryEnum.ExpectedRecommended, NamedResultEntryEnum.ExpectedConstrained, NamedResultEntryEnum.ExpectedSelected,
                NamedResultEntryEnum.ExpectedCurrent, NamedResultEntryEnum.OptimumInTime, NamedResultEntryEnum.OptimumInTimeTotalMaxImpact,
                NamedResultEntryEnum.OptimumConstraint, NamedResultEntryEnum.RecommendedTimingForReplacement
            };
            foreach (var named in new System.Collections.Generic.IEnumerable<NamedResultEntryEnum>[] { dear.CurrentAssetResults.NamedResultsMin.Keys, dear.CurrentAssetResults.NamedResultsExpected.Keys,
                dear.CurrentAssetResults.NamedResultsMax.Keys, dear.NewAssetResults.NamedResultsMin.Keys, dear.NewAssetResults.NamedResultsExpected.Keys, dear.NewAssetResults.NamedResultsMax.Keys })
            {
                Assert.Contains(NamedResultEntryEnum.Optimum, named);
                Assert.Empty(named.Intersect(neverFilled));
            }
        }

        /// <summary>
        /// The results pages' detail rows of a calculated study, as their managers build them after
        /// Calculate: each row shows the figure of its kind that the named entry holds.
        /// </summary>
        [Fact]
        public void TheResultsDetailRowsShowTheFiguresTheNamedEntriesHold()
        {
            LifespanStudy study = CurrentAssetStudy(15000);
            var defaults = new ViewModelDefaults { CurrencySymbol = "$", TimeUnitSingularLabel = "year", TimeUnitPluralLabel = "years" };
            string Shown(double value) => ALVERO.SALVO.Maths.MathTools.HybridRound(value, 4, 4).ToString();

            var newAssetRows = new LifespanResultsDetailsNewAssetManager(defaults, study).GetResultDetailMatrix(study.NewAssetResults);
            string NewAsset(string row) => newAssetRows.Single(r => r.Name == "Lifespan.NewAssetResults.ResultsDetails." + row).Optimum;
            LifespanCyclicResultsEntry cyclic = study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum];
            Assert.Equal(Shown(cyclic.Total.Expected), NewAsset("BusinessImpact"));
            Assert.Equal(Shown(cyclic.DirectCost.Expected), NewAsset("DirectCosts"));
            Assert.Equal(Shown(cyclic.PlannedCosts.DirectCost.Expected), NewAsset("PlannedDirectCosts"));
            Assert.Equal(Shown(cyclic.OperatingCostTotal.Expected), NewAsset("AverageOperatingCost"));
            Assert.Equal(Shown(cyclic.UnplannedCosts.DirectCost.Expected), NewAsset("UnplannedDirectCosts"));
            Assert.Equal(Shown(cyclic.SurvivalPercent.Expected), NewAsset("PercentSurviving"));
            Assert.Equal(Shown(cyclic.Mtbf.Expected), NewAsset("MeanTimeBetweenPatchContinue"));
            Assert.Equal(Shown(cyclic.FallingPerformanceCost.Expected), NewAsset("PerformanceLossAvgCost"));

            var currentAssetRows = new LifespanResultsDetailsCurrentAssetManager(defaults, study).GetResultDetailMatrix(study.CurrentAssetResults);
            string CurrentAsset(string row) => currentAssetRows.Single(r => r.Name == "Lifespan.CurrentAssetResults.ResultsDetails." + row).Optimum;
            LifespanPreCyclicResultsEntry preCyclic = study.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum];
            Assert.Equal(Shown(preCyclic.PenaltyCost.Expected), CurrentAsset("PenaltyCosts"));
            Assert.Equal(Shown(preCyclic.LumpyCost.Expected), CurrentAsset("DiscreteExpendituresAvg"));
            Assert.Equal(Shown(preCyclic.UnplannedCosts.DirectCost.Expected), CurrentAsset("UnplannedDirectCosts"));
            Assert.Equal(Shown(preCyclic.PatchContinueCosts.PerOccasionPenaltyCost.Expected), CurrentAsset("PatchContinuePenaltyCosts"));
            Assert.Equal(Shown(preCyclic.SurvivalPercent.Expected), CurrentAsset("PercentSurviving"));
            Assert.Equal(Shown(preCyclic.FallingPerformanceCost.Expected), CurrentAsset("FallingPerformanceCost"));
        }

        /// <summary>
        /// A refurbishment at time 0 costing 8000 splits every replacement point of the current
        /// asset into its original and refurbished stages, and its cost is paid in full (the asset
        /// is there to refurbish and nothing is discounted at time 0).
        /// </summary>
        [Fact]
        public void ARefurbishmentSplitsTheCurrentAssetAndPaysItsCost()
        {
            LifespanDecision decision = LifespanTest.GetSampleRefurbLifespanDecision(uow);
            LifespanStudy study = (LifespanStudy)decision.SelectedScenario.Study;
            study.CalculateNewAsset(SensitivityTypeEnum.MinMax);
            study.CalculateCurrentAsset(SensitivityTypeEnum.MinMax);

            Assert.All(study.CurrentAssetResults.Results, entry =>
            {
                Assert.True(entry.IsRefurb);
                Assert.Equal(8000, entry.RefurbVREF.Expected, 6);
            });
        }

        /// <summary>
        /// Each asset checks its falling-performance curve against its own time base: a current
        /// asset (aged 20) may have lost performance before now, a new asset may not.
        /// </summary>
        [Fact]
        public void AFallingPerformanceCurveBeforeTheAssetsTimeBaseIsRefused()
        {
            LifespanStudy study = LifespanTest.GetSampleRefurbPumpJustReplaceStudy(uow);
            foreach (LifespanAsset asset in new LifespanAsset[] { study.NewAsset, study.CurrentAsset })
            {
                asset.FallingPerformance.StraightLine = false;
                asset.FallingPerformance.Pattern[0].Reset(-5, 0);
                asset.FallingPerformance.Pattern[1].Reset(5, 1);
                asset.FallingPerformance.Pattern[2].Reset(10, 3);
                asset.FallingPerformance.Validate();
            }

            Assert.Empty(study.CurrentAsset.FallingPerformance.ValidationErrors);
            Assert.Contains(study.NewAsset.FallingPerformance.ValidationErrors, error => error.Key == "Pattern");
        }

        [Theory]
        [InlineData(4.0, 2.0, null)]
        [InlineData(4.0, 4.0, null)]
        [InlineData(4.0, 5.0, "OpportunityOffset")]
        [InlineData(4.0, -1.0, "OpportunityOffset")]
        [InlineData(-4.0, null, "OpportunityInterval")]
        public void TheOpportunityOffsetMustLieWithinTheInterval(double interval, double? offset, string refused)
        {
            LifespanStudy study = LifespanTest.GetPumpAStudy(uow);
            study.OpportunityInterval = interval;
            study.OpportunityOffset = offset;

            study.ValidateOpportunity();

            Assert.Equal(refused, study.ValidationErrors.Select(e => e.Key).SingleOrDefault());
        }

        /// <summary>
        /// The first replacement at interval + k cycles that falls on an opportunity (offset + n
        /// opportunity intervals); none when the cycle can never meet one or there is no
        /// opportunity.
        /// </summary>
        [Theory]
        [InlineData(1.0, 3.0, 0.0, 4.0, 4.0)]
        [InlineData(1.0, 2.0, 1.0, 4.0, 1.0)]
        [InlineData(0.5, 1.5, 2.0, 3.0, 2.0)]
        [InlineData(1.0, 2.0, 0.0, 4.0, null)]
        [InlineData(1.0, 2.0, 0.0, null, null)]
        public void TheFirstOpportunityAlignmentIsTheFirstCycleOnAnOpportunity(double interval, double cycle, double offset, double? opportunityInterval, double? expected)
        {
            LifespanStudy study = LifespanTest.GetPumpAStudy(uow);

            Assert.Equal(expected, study.CalculateFirstOpportunityAlignment(interval, cycle, offset, opportunityInterval));
        }

        /// <summary>
        /// A replacement at a multiple of the opportunity interval carries no penalty, so the cost
        /// of that cycle falls when the opportunity affects penalties.
        /// </summary>
        [Fact]
        public void AnOpportunityLowersTheCostOfCyclesThatMeetIt()
        {
            double without = NewAssetStudy(10000).NewAssetResults.Results.GetResultAt(12).Total.Expected;

            LifespanStudy study = LifespanTest.GetPumpAStudy(uow);
            study.OpportunityInterval = 6;
            study.OpportunityAffectsPenalty = true;
            study.CalculateNewAsset(SensitivityTypeEnum.MinMax);

            Assert.True(study.NewAssetResults.Results.GetResultAt(12).Total.Expected < without);
        }

        /// <summary>
        /// The sensitivity results are the most likely optimum and those of the low and high cases,
        /// named for impact or for timing by the sensitivity type.
        /// </summary>
        [Theory]
        [InlineData(SensitivityTypeEnum.MinMax, "Lowest", "Highest")]
        [InlineData(SensitivityTypeEnum.ShortLong, "Earliest", "Latest")]
        public void TheSensitivityResultsAreNamedByTheSensitivityType(SensitivityTypeEnum type, string low, string high)
        {
            LifespanStudy study = LifespanTest.GetPumpAStudy(uow);
            study.CalculateNewAsset(type);

            Assert.Equal(new[] { "MostLikely", low, high }, study.NewAssetSensitivtyResults.Select(r => r.ResultName.Split('.').Last()));
            Assert.Equal(study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Interval, study.NewAssetSensitivtyResults[0].Interval);
        }

        [Fact]
        public void ACostSensitivityRunLeavesTheBurnInPercentageAsEntered()
        {
            LifespanStudy study = LifespanTest.GetPumpAStudy(uow);
            study.NewAsset.HasReliabilityCashflows = true;
            var burnIn = study.NewAsset.UnplannedReplaces[0].BurnInPerenctage;
            burnIn.Reset(0.9, 1, 1.1);

            LifespanStudy.InvertForSensitivity(study, SensitivityTypeEnum.MinMax);

            Assert.Equal((0.9, 1.1), (burnIn.Min, burnIn.Max));
        }

        /// <summary>
        /// An edit of the current asset clears only the current-asset results; an edit of the new
        /// asset clears both, since the current asset is valued against the new one.
        /// </summary>
        [Fact]
        public void AnEditClearsTheResultsThatDependOnIt()
        {
            LifespanStudy study = CurrentAssetStudy(15000);

            study.CurrentAsset.CurrentAge += 1;
            Assert.False(study.IsCurrentAssetCalculated || study.IsCalculated);
            Assert.Empty(study.CurrentAssetResults.Results);
            Assert.True(study.IsNewAssetCalculated);

            study.NewAsset.CalculateInterval = 3;
            Assert.False(study.IsNewAssetCalculated);
            Assert.Empty(study.NewAssetResults.Results);
        }

        /// <summary>
        /// With no current asset, the detailed cashflows to the horizon book the planned costs of
        /// every cycle, however short the replacement (here a cycle of 10 over 30 periods).
        /// </summary>
        [Fact]
        public void TheDetailedCashflowsOfANewAssetAloneBookEachCyclesPlannedCosts()
        {
            LifespanStudy study = LifespanTest.GetPumpAStudy(uow);
            study.HasCurrentAsset = false;
            study.PlanningHorizon = 30;
            study.CalculateNewAsset(SensitivityTypeEnum.MinMax);

            study.CalculateCashflows_Detailed(0, 10, out _, out SampleRangeCalc plannedDirect, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _);

            Assert.True(plannedDirect.Expected > 0);
        }

        /// <summary>
        /// A results entry, attached or detached, serialised and read back keeps its unplanned
        /// end-of-life costs.
        /// </summary>
        [Fact]
        public void AResultsEntryReadBackKeepsItsUnplannedEndOfLifeCosts()
        {
            var entry = new LifespanCyclicResultsEntry(uow, true) { UnplannedEndOfLifeCosts = new SampleRange(uow, 1, 2, 3) };
            var detached = new LifespanCyclicResultsEntryDetached(uow, true) { UnplannedEndOfLifeCosts = new SampleRangeCalc(2) };
            var info = new SerializationInfo(detached.GetType(), new FormatterConverter());
            var context = new StreamingContext(StreamingContextStates.All, uow);
            detached.GetObjectData(info, context);

            Assert.Equal(2, entry.CloneEntry().UnplannedEndOfLifeCosts.Expected);
            Assert.Equal(2, new LifespanCyclicResultsEntryDetached(info, context).UnplannedEndOfLifeCosts.Expected);
        }

        /// <summary>
        /// A schedule run of a current asset that runs to failure calculates the schedule's own
        /// intervals only, with no run-to-failure rows.
        /// </summary>
        [Fact]
        public void AScheduleRunOfTheCurrentAssetAddsNoRunToFailureRows()
        {
            LifespanStudy study = LifespanTest.GetSampleRefurbPumpJustReplaceStudy(uow);

            LifespanPreCyclicResults results = study.CalculateCurrentAssetInternal(new SampleRangeCalc(0), 0, null, null, null, false, true);

            Assert.NotEmpty(results.Results);
            Assert.All(results.Results, entry => Assert.Equal(LifespanResultsTypeEnum.Basic, entry.ResultsType));
        }
    }
}
