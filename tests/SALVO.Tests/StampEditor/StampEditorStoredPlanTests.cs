/*
 * Checks that a stamp plan calculated, optimised and committed through XPO to an in-memory SQLite
 * database reports the same figures when read back in a new unit of work, and that costs charged
 * to custom budgets reach the stamp report. Each test builds a decision, a scenario and work bank
 * items in a unit of work on the shared data layer, stores each item's results under its
 * signature, assembles and calculates the plan, and commits before building a
 * StampReportViewModel. XpoDefault.Session and the DefaultManager defaults are shared state: the
 * constructor refreshes the defaults, and Dispose clears the session, refreshes the defaults again
 * and then disposes the layer.
 */
using System;
using System.Linq;
using ALVERO.SALVO.APT.UI.Reports;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.StampEditor
{
    /// <summary>
    /// A plan the stamp editor calculated and saved, read back in a new unit of work (a reopened
    /// stamp, as Tools > Reports reads it): its occurrences, and its scenario's item results,
    /// signatures and simple dependencies, come back with it, so the stamp report made from it,
    /// with nothing calculated again, shows the totals it was calculated with.
    /// </summary>
    public class StampEditorStoredPlanTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own in-memory database, and
        /// AutoCreateOption.DatabaseAndSchema creates the tables on first use, so a second unit of
        /// work on this layer reads what the first one committed.
        /// </summary>
        private readonly IDataLayer layer = XpoDefault.GetDataLayer("XpoProvider=SQLite;Data Source=:memory:", AutoCreateOption.DatabaseAndSchema);

        public StampEditorStoredPlanTests()
        {
            // Defaults are refreshed here and again in Dispose, so labels a test sets on
            // DefaultManager.StampDefaults do not carry over into the next test.
            DefaultManager.RefreshDefaults();
        }

        public void Dispose()
        {
            // The default session is cleared before the layer is disposed, so it no longer points
            // at a unit of work whose layer is gone.
            XpoDefault.Session = null;
            DefaultManager.RefreshDefaults();
            layer.Dispose();
        }

        /// <summary>
        /// Each active item calculated into the scenario's results under its signature, as stage 3
        /// of the editor's calculation keeps them.
        /// </summary>
        private static void CalculateItems(StampScenario scenario)
        {
            foreach (var item in scenario.WorkbankItemsActive)
            {
                Assert.True(item.CalculateTask(scenario.StampDecision.PlanningHorizon, out string error), error);
                // The current signature is also written as the item's A and O signatures, and the
                // three result sets are filed under it; a later item with the same signature
                // replaces the earlier entries.
                string signature = item.TaskCalculateSignatureCurrent;
                item.TaskCalculateSignatureA = item.TaskCalculateSignatureO = signature;
                scenario.TaskResultsPost[signature] = item.tempResultsPost;
                scenario.TaskResultsPre[signature] = item.tempResultsPre;
                scenario.TaskResultsResidual[signature] = item.tempResultsResidual;
            }
        }

        private static SelectedStampPlanSummaryRow Reported(UnitOfWork uow, StampDecision decision)
        {
            // The report covers every scenario, with the first scenario's StampResult as the
            // selected plan; Assert.Single fails unless the summary holds exactly one row.
            var model = new StampReportViewModel(null, uow, decision.Oid, decision.Scenarios.ToList(), false, false, new[] { decision.Scenarios[0].StampResult });
            return Assert.Single(model.SelectedStampPlanSummary);
        }

        [Fact]
        public void APlanReadBackInANewUnitOfWorkReportsTheTotalsItWasCalculatedWith()
        {
            // A decision over 6 years: a one-off item A costing 100 (earliest in year 3), waiting
            // for which costs 7 a year, and a cyclic B costing 30 every 2 to 4 years; at most 100
            // a year, so the optimiser moves them apart; B is to come before A.
            var uow = new UnitOfWork(layer);
            // The shared default session is pointed at the unit of work in use, and it is switched
            // to the reopened one before the read-back.
            XpoDefault.Session = uow;
            var decision = new StampDecision(uow, true)
            {
                StampName = "Plan", PlanningHorizon = 6, PlanningObjectivePeriod = 6,
                CustomTimeUnitsPerYear = 1, DiscountRatePercentPerYear = 0, StampStartDate = new DateTime(2025, 1, 1)
            };
            var scenario = StampBusiness.AddScenario(decision, "Base case");
            // A is one-off, costs 100, starts no earlier than year 3 and costs 7 for each year of
            // delay; B is cyclic, costs 30 every 2 to 4 years from year 1, and its delay costs
            // nothing.
            foreach (var (id, type, cost, earliest, minInterval, maxInterval, delay) in new[] { ("A", StampTaskType.OneOff, 100, 3, 1, 1, 7), ("B", StampTaskType.CyclicManual, 30, 1, 2, 4, 0) })
            {
                scenario.WorkBankItems.Add(new StampWorkBankItem(uow, true)
                {
                    StampScenario = scenario, AssetID = id, PlannedTaskID = "T1", PlannedTaskName = "Overhaul", WorkBankItemType = type,
                    PlannedCostDirect1 = cost, EarliestUpgrade = earliest, LatestUpgrade = 6, PreferredNextEventTime = earliest,
                    MinInterval = minInterval, MaxInterval = maxInterval, PreferredInterval = minInterval, DependencySimpleID = id, ImpactOfDelay = delay
                });
            }
            // Index 1 is B and index 0 is A, so this makes B come before A.
            scenario.WorkbankSimpleDependencies.Add(new StampSimpleDependency(scenario.WorkBankItems[1], StampDependencySimpleTypeEnum.Before, scenario.WorkBankItems[0]));
            scenario.Constraints.Add(new StampRule(uow, true)
            {
                Category = StampCategoryEnum.CapEx, RuleType = StampRuleValueTypeOverallEnum.Max, ValueMax = 100,
                TimeType = StampRuleTimeTypeEnum.PerTimeUnit, IsConstraint = true, UseDiscounting = false
            });
            CalculateItems(scenario);
            scenario.StampAssembledResult.Assemble(SchedulingSeedTimingEnum.Min, true, true, true);
            scenario.StampAssembledResult.CalculateFullPlan(false, false, true, false, false);
            scenario.StampAssembledResult.IsAssembled = true;
            string error = string.Empty;
            Assert.True(new StampOptimiser(decision, scenario).DoSimpleOptimiseV2(null, 5, ref error), error);
            // StampResult is the plan the report reads; it is marked assembled, as the assembled
            // result is, before the commit.
            scenario.StampResult.IsAssembled = true;
            uow.CommitChanges();
            var calculated = Reported(uow, decision);

            var reopened = new UnitOfWork(layer);
            XpoDefault.Session = reopened;
            // Loading by key in a separate unit of work gives a fresh instance, which
            // Assert.NotSame confirms, so the values come from the database and not from the first
            // session's objects.
            var readBack = reopened.GetObjectByKey<StampDecision>(decision.Oid);
            Assert.NotSame(decision, readBack);

            var reported = Reported(reopened, readBack);
            // All three totals are compared as one tuple, so a mismatch in any of them fails
            // together.
            Assert.Equal((calculated.Total, calculated.CapEx, calculated.RiskEx), (reported.Total, reported.CapEx, reported.RiskEx));
            // 160 matches A's 100 plus two of B's events at 30 each, with no two events sharing a
            // year under the limit of 100.
            Assert.Equal(160m, reported.CapEx);
            // The dependency statements are compared in order, so the read-back must return the
            // same statements in the same sequence.
            Assert.Equal(scenario.StampResult.DependencySimpleResults.Select(d => d.DependencyStatement), readBack.Scenarios[0].StampResult.DependencySimpleResults.Select(d => d.DependencyStatement));
        }
        [Fact]
        public void ACostChargedToACustomBudgetFromFourOnShowsInTheStampReport()
        {
            // Custom budgets 1, 4 and 5 are named; three one-off items in year 1 charge their planned
            // direct cost to them: 70 to budget 1, 90 to budget 4 and 40 to budget 5.
            var uow = new UnitOfWork(layer);
            XpoDefault.Session = uow;
            DefaultManager.StampDefaults.OtherExpenseLabel1 = "Permits";
            // The names for budgets 4 and up are given in a single string separated by "||":
            // Travel for budget 4 and Training for budget 5.
            DefaultManager.StampDefaults.OtherExpenseLabels4Plus = "Travel||Training";
            var decision = new StampDecision(uow, true)
            {
                StampName = "Plan", PlanningHorizon = 3, PlanningObjectivePeriod = 3,
                CustomTimeUnitsPerYear = 1, DiscountRatePercentPerYear = 0, StampStartDate = new DateTime(2025, 1, 1)
            };
            var scenario = StampBusiness.AddScenario(decision, "Base case");
            foreach (var (id, cost, treatment) in new[] { ("MTR-3", 70, StampCostTreatmentEnum.CustomEx1), ("RES-1", 90, StampCostTreatmentEnum.CustomEx4), ("PMP-2", 40, StampCostTreatmentEnum.CustomEx5) })
            {
                scenario.WorkBankItems.Add(new StampWorkBankItem(uow, true)
                {
                    StampScenario = scenario, AssetID = id, PlannedTaskID = "T1", PlannedTaskName = "Overhaul", WorkBankItemType = StampTaskType.OneOff,
                    PlannedCostDirect1 = cost, PlannedDirectCost1Treatment = treatment, EarliestUpgrade = 1, LatestUpgrade = 3, PreferredNextEventTime = 1,
                    MinInterval = 1, MaxInterval = 1, PreferredInterval = 1, DependencySimpleID = id
                });
            }
            CalculateItems(scenario);
            // This plan is the scenario's StampResult, assembled and calculated directly without
            // the optimiser.
            var plan = scenario.StampResult;
            plan.Assemble(SchedulingSeedTimingEnum.Min, true, true, true);
            plan.CalculateFullPlan(false, false, true, false, false);
            plan.IsAssembled = true;
            uow.CommitChanges();

            var model = new StampReportViewModel(null, uow, decision.Oid, decision.Scenarios.ToList(), false, false, new[] { plan });

            var row = Assert.Single(model.SelectedStampPlanSummary);
            // The summary row and the scenario's totals are both checked, so each custom budget
            // must show the same amount in both places.
            Assert.Equal((70m, 90m, 40m), (row.CustomEx1, row.CustomEx4, row.CustomEx5));
            var reported = Assert.Single(model.Scenarios);
            Assert.Equal((70m, 90m, 40m), (reported.TotalCCustomEx1, reported.TotalCCustomEx4, reported.TotalCCustomEx5));
        }
    }
}
