using System;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.StampEditor
{
    /// <summary>
    /// The stamp editor's plan calculation, as StampEditorViewModel runs it behind the StAMP
    /// licence check: each work bank item calculated (CalculateTask) into the scenario's results
    /// under its signature, the plan assembled from the earliest timings and calculated, kept to
    /// its dependencies and optimised. (The results controller and the result view models cannot
    /// be made under Mono: the storyboard adaptor and DataViewModelBase need WPF's assemblies.)
    /// </summary>
    public class StampEditorPlanTests
    {
        private const int Horizon = 6;

        /// <summary>
        /// A decision over 6 years from 2025, no discounting, with a scenario and two items: a
        /// one-off A costing 100 (earliest in year 2) and a cyclic B costing 30 every 2 to 4
        /// years, delaying B costing 5 a year.
        /// </summary>
        private static StampScenario NewWorkBank(out StampWorkBankItem a, out StampWorkBankItem b)
        {
            var decision = new StampDecision(new UnitOfWork(), true)
            {
                StampName = "Plan", PlanningHorizon = Horizon, PlanningObjectivePeriod = Horizon,
                CustomTimeUnitsPerYear = 1, DiscountRatePercentPerYear = 0, StampStartDate = new DateTime(2025, 1, 1)
            };
            var scenario = StampBusiness.AddScenario(decision, "Base case");
            a = NewItem(scenario, "A", StampTaskType.OneOff, 100, 2, 5, 1, 1);
            b = NewItem(scenario, "B", StampTaskType.CyclicManual, 30, 1, 6, 2, 4);
            b.ImpactOfDelay = 5;
            return scenario;
        }

        private static StampWorkBankItem NewItem(StampScenario scenario, string assetID, StampTaskType type, double cost, int earliest, int latest, int minInterval, int maxInterval)
        {
            var item = new StampWorkBankItem(scenario.Session, true)
            {
                StampScenario = scenario, AssetID = assetID, PlannedTaskID = "T1", WorkBankItemType = type, PlannedCostDirect1 = cost,
                EarliestUpgrade = earliest, LatestUpgrade = latest, PreferredNextEventTime = earliest,
                MinInterval = minInterval, MaxInterval = maxInterval, PreferredInterval = minInterval, DependencySimpleID = assetID
            };
            scenario.WorkBankItems.Add(item);
            return item;
        }

        /// <summary>
        /// Stages 3 and 4 of the editor's calculation: each active item calculated and its results
        /// kept under its signature, then the plan assembled from the earliest timings and
        /// calculated.
        /// </summary>
        private static StampResult CalculateAndAssemble(StampScenario scenario)
        {
            foreach (var item in scenario.WorkbankItemsActive)
            {
                Assert.True(item.CalculateTask(scenario.StampDecision.PlanningHorizon, out string error), error);
                string signature = item.TaskCalculateSignatureCurrent;
                item.TaskCalculateSignatureA = item.TaskCalculateSignatureO = signature;
                scenario.TaskResultsPost[signature] = item.tempResultsPost;
                scenario.TaskResultsPre[signature] = item.tempResultsPre;
                scenario.TaskResultsResidual[signature] = item.tempResultsResidual;
            }
            var plan = scenario.StampAssembledResult;
            plan.Assemble(SchedulingSeedTimingEnum.Min, true, true, true);
            plan.CalculateFullPlan(false, false, true, false, false);
            plan.IsAssembled = true;
            return plan;
        }

        private static int[] Periods(StampResult plan, StampWorkBankItem item) =>
            plan.StampResultTaskOccurrences.Where(o => o.Task == item).Select(o => o.PeriodNumber).OrderBy(p => p).ToArray();

        private static decimal At(System.Collections.Generic.IEnumerable<StampPlanResultEntry> results, StampCategoryEnum category, int period) =>
            results.Single(r => r.Category == category && r.MetricId == 0 && r.PeriodNumber == period).AmountUndiscounted;

        [Fact]
        public void ThePlanIsAssembledFromTheEarliestTimingsAndCostsEachEvent()
        {
            var scenario = NewWorkBank(out var a, out var b);

            var plan = CalculateAndAssemble(scenario);

            // A once at its earliest (year 2 = period 1), B from period 0 every 2 years.
            Assert.Equal(new[] { 1 }, Periods(plan, a));
            Assert.Equal(new[] { 0, 2, 4 }, Periods(plan, b));
            Assert.Equal(130m, At(plan.PlanResults, StampCategoryEnum.PlannedDirect1, 0) + At(plan.PlanResults, StampCategoryEnum.PlannedDirect1, 1));
            Assert.Equal(100m + 3 * 30m, plan.Total);
        }

        [Theory]
        // B (every 2 years from period 0) must come after A (period 1): B moves to 2 and 4.
        [InlineData(6, true, new[] { 2, 4 })]
        // B's first event may not be later than period 0, and A not earlier than 1: not kept.
        [InlineData(1, false, new[] { 0, 2, 4 })]
        public void AssemblingWithDependenciesMovesAnItemAfterTheOneItDependsOn(int bLatest, bool kept, int[] bPeriods)
        {
            var scenario = NewWorkBank(out var a, out var b);
            b.LatestUpgrade = bLatest;
            scenario.WorkbankSimpleDependencies.Add(new StampSimpleDependency(b, StampDependencySimpleTypeEnum.After, a));
            var plan = CalculateAndAssemble(scenario);
            Assert.False(plan.MeetsDependencies);

            Assert.Equal(kept, plan.AssembleWithDependencies(SchedulingSeedTimingEnum.Min, false, out string msg));

            Assert.Equal(bPeriods, Periods(plan, b));
            Assert.Equal(kept, msg == string.Empty);
        }

        [Fact]
        public void TheOptimisedPlanKeepsTheBudgetLimitThenCostsLess()
        {
            var scenario = NewWorkBank(out var a, out var b);
            // A earliest in year 3 (period 2) meets B there: 130 against a limit of 100 a year.
            a.EarliestUpgrade = 3;
            scenario.Constraints.Add(new StampRule(scenario.Session, true)
            {
                Category = StampCategoryEnum.CapEx, RuleType = StampRuleValueTypeOverallEnum.Max, ValueMax = 100,
                TimeType = StampRuleTimeTypeEnum.PerTimeUnit, IsConstraint = true, UseDiscounting = false
            });
            var assembled = CalculateAndAssemble(scenario);
            Assert.False(assembled.MeetsConstraints);
            decimal assembledTotal = assembled.Total;

            string error = string.Empty;
            Assert.True(new StampOptimiser(scenario.StampDecision, scenario).DoSimpleOptimiseV2(null, 5, ref error), error);

            var optimised = scenario.StampResult;
            Assert.True(optimised.MeetsConstraints);
            Assert.True(optimised.Total < assembledTotal);
            Assert.Empty(Periods(optimised, a).Intersect(Periods(optimised, b)));
        }

        [Theory]
        // A one-off item costs once, at its event; a cyclic one whenever it is done.
        [InlineData(StampTaskType.OneOff, 0, 0)]
        [InlineData(StampTaskType.CyclicManual, 40, 40)]
        public void ATaskIsCalculatedFromItsFiguresBeforeAndAfterItsEvent(StampTaskType type, int postLater, int preLater)
        {
            var scenario = NewWorkBank(out _, out _);
            var item = NewItem(scenario, "C", type, 40, 1, 6, 1, 3);
            item.ImpactOfDelay = 3;

            Assert.True(item.CalculateTask(Horizon, out string error), error);

            Assert.Equal(40m, item.tempResultsPost[0][StampCategoryEnum.PlannedDirect1, 0]);
            Assert.Equal(postLater, item.tempResultsPost[0][StampCategoryEnum.PlannedDirect1, 2]);
            Assert.Equal(preLater, item.tempResultsPre[0][StampCategoryEnum.PlannedDirect1, 2]);
            // Waiting costs the impact of delay before the event only.
            Assert.Equal((3m, 0m), (item.tempResultsPre[0][StampCategoryEnum.RiskDirect1, 2], item.tempResultsPost[0][StampCategoryEnum.RiskDirect1, 2]));
        }

        [Fact]
        public void AManualTaskTakesItsCashFlowsByTagAndSkipsUnknownMeasures()
        {
            var scenario = NewWorkBank(out _, out _);
            var item = NewItem(scenario, "M", StampTaskType.OneOff, 0, 1, 6, 1, 1);
            item.IsImportedTask = true;
            item.HasManualCashflows = true;
            item.UseManualCashflows = true;
            var decision = scenario.StampDecision;
            decision.ManualTaskCashflows.Add(new StampTaskCashflow(scenario.Session, "M", "T1", "Pre", 2, StampCategoryEnum.RiskDirect1, "", 7, item.SourceID));
            decision.ManualTaskCashflows.Add(new StampTaskCashflow(scenario.Session, "M", "T1", "Post", 0, StampCategoryEnum.PlannedDirect1, "", 50, item.SourceID));
            decision.ManualTaskCashflows.Add(new StampTaskCashflow(scenario.Session, "M", "T1", "Post", 1, StampCategoryEnum.PlannedDirect1, "NO SUCH MEASURE", 99, item.SourceID));

            Assert.True(item.CalculateTask(Horizon, out string error), error);

            Assert.Equal(7m, item.tempResultsPre[0][StampCategoryEnum.RiskDirect1, 2]);
            Assert.Equal(50m, item.tempResultsPost[0][StampCategoryEnum.PlannedDirect1, 0]);
            Assert.Equal(0m, item.tempResultsPost[0][StampCategoryEnum.PlannedDirect1, 1]);
        }
    }
}
