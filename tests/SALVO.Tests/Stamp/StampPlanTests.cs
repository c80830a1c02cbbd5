/*
 * Stamp planning is tested on small work banks built by hand, without running any item
 * calculation. NewWorkBank and NewItem create a decision, a scenario and one-off items, and store
 * each item's pre, post and residual results in the scenario under its current signature. Plan
 * adds occurrences to the scenario's assembled result and runs the full calculation, and At reads
 * one undiscounted amount from its results. The tests check budget rules, simple dependencies,
 * dependency groups, filtering, NPV, CSV round trips of several import/exporters, rule bounds, the
 * CapEx threshold, date-to-period conversion and the licence check.
 */
using System;
using System.IO;
using System.Linq;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.Stamp
{
    /// <summary>
    /// A stamp decision's work bank planned: its items' calculation results (as the editor puts
    /// them in the scenario under each item's signature) and the plan's occurrences computed into
    /// the plan's results, rules and dependencies by the plan's own calculation
    /// (StampResult.CalculateFullPlan, as the editor calls it behind the StAMP licence check);
    /// the work bank written to and read from its CSV file; the branches the planning rests on.
    /// </summary>
    public class StampPlanTests
    {
        /// <summary>
        /// This serves as the decision's planning horizon and as the length of every result set
        /// built below, so both cover the same five periods; one budget rule result is expected for
        /// each of them.
        /// </summary>
        private const int Horizon = 5;

        // Under Mono (no WPF) the XPO stand-in cannot read the persistent stamp classes: it reads
        // the signature of every property, and StampRule, StampWorkBankItem, StampCandidateWorkBankItem
        // and StampDecision have properties of WPF types (ImageSource, Brush, StampCategoryItem).
        // These tests run once the stand-in passes over such properties.

        /// <summary>
        /// A decision over 5 years from 2025, no discounting, with a scenario and two one-off
        /// manual items A and B, each costing 100 (CapEx) in the year it is done.
        /// </summary>
        private static StampScenario NewWorkBank(out StampWorkBankItem a, out StampWorkBankItem b)
        {
            // Each work bank gets its own unit of work, so no objects are shared between tests.
            // With a zero discount rate, NPV equals the undiscounted total unless a test changes
            // the rate.
            var decision = new StampDecision(new UnitOfWork(), true)
            {
                StampName = "Plan", PlanningHorizon = Horizon, PlanningObjectivePeriod = 3,
                CustomTimeUnitsPerYear = 1, DiscountRatePercentPerYear = 0, StampStartDate = new DateTime(2025, 1, 1)
            };
            // Every item and rule made below is attached to this scenario.
            var scenario = StampBusiness.AddScenario(decision, "Base case");
            a = NewItem(scenario, "A", 100m);
            b = NewItem(scenario, "B", 100m);
            return scenario;
        }

        /// <summary>
        /// The dependency simple ID is set to the asset ID, which gives every item made here a
        /// distinct one.
        /// </summary>
        private static StampWorkBankItem NewItem(StampScenario scenario, string assetID, decimal cost, StampTaskType type = StampTaskType.OneOff)
        {
            var item = new StampWorkBankItem(scenario.Session, true)
            {
                StampScenario = scenario, AssetID = assetID, PlannedTaskID = "T1", PlannedCostDirect1 = (double)cost,
                WorkBankItemType = type, DependencySimpleID = assetID
            };
            scenario.WorkBankItems.Add(item);
            // The item's calculation: nothing before the event, the direct cost in its period.
            var post = Results(cost);
            // The post result holds the cost at offset 0, which the plan places in the
            // occurrence's own period: A at period 1 gives CapEx 100 in period 1. The pre and
            // residual results are zero.
            item.TaskCalculateSignatureA = item.TaskCalculateSignatureCurrent;
            scenario.TaskResultsPre[item.TaskCalculateSignatureA] = Results(0m);
            scenario.TaskResultsPost[item.TaskCalculateSignatureA] = post;
            scenario.TaskResultsResidual[item.TaskCalculateSignatureA] = Results(0m);
            return item;
        }

        private static StampResultSetCollection Results(decimal directCostAtEvent)
        {
            // PrepareMetrics is given no metric IDs, and At reads only metric 0, which is where
            // the cost is written.
            var results = new StampResultSetCollection(Horizon);
            results.PrepareMetrics(new int[0]);
            results[0][StampCategoryEnum.PlannedDirect1, 0] = directCostAtEvent;
            return results;
        }

        private static StampResult Plan(StampScenario scenario, params (StampWorkBankItem item, int period)[] occurrences)
        {
            // The scenario's assembled result is reused, so occurrences added by a second call
            // would join the first; each test calls Plan once.
            var plan = scenario.StampAssembledResult;
            foreach (var (item, period) in occurrences)
                plan.StampResultTaskOccurrences.Add(new StampResultTaskOccurrence(item, period, plan, null));
            // One call recomputes the plan's results, rule results and dependency results from the
            // occurrences just added.
            plan.CalculateFullPlan(false, false, true, false, false);
            return plan;
        }

        /// <summary>
        /// Single throws when no row, or more than one row, matches the category, metric 0 and
        /// period, so a missing result fails the test.
        /// </summary>
        private static decimal At(StampResult plan, StampCategoryEnum category, int period) =>
            plan.PlanResults.Single(r => r.Category == category && r.MetricId == 0 && r.PeriodNumber == period).AmountUndiscounted;

        private static void AddCapExLimit(StampScenario scenario, decimal max)
        {
            // The rule caps undiscounted CapEx in each time unit and is marked as a constraint, so
            // breaking it counts against MeetsConstraints.
            scenario.Constraints.Add(new StampRule(scenario.Session, true)
            {
                Category = StampCategoryEnum.CapEx, RuleType = StampRuleValueTypeOverallEnum.Max, ValueMax = max,
                TimeType = StampRuleTimeTypeEnum.PerTimeUnit, IsConstraint = true, UseDiscounting = false
            });
        }

        [Fact]
        public void APlanOfTheWorkBankKeepsItsBudgetRuleAndDependencyOrder()
        {
            var scenario = NewWorkBank(out var a, out var b);
            AddCapExLimit(scenario, 150m);
            scenario.WorkbankSimpleDependencies.Add(new StampSimpleDependency(a, StampDependencySimpleTypeEnum.Before, b));

            // 100 in period 1 and 100 in period 2 stay under the limit of 150 in each year, and A
            // comes before B.
            var plan = Plan(scenario, (a, 1), (b, 2));

            Assert.Equal(100m, At(plan, StampCategoryEnum.CapEx, 1));
            Assert.Equal(100m, At(plan, StampCategoryEnum.CapEx, 2));
            Assert.Equal(100m, At(plan, StampCategoryEnum.TotalDirect, 2));
            // Both items cost 100, so the total is 200 and two items are counted.
            Assert.Equal(200m, plan.Total);
            Assert.Equal(2, plan.ItemCount);
            // The budget rule is judged in each year, the dependency on the first occurrences.
            Assert.Equal(Horizon, plan.ConstraintResults.Count);
            Assert.True(plan.MeetsConstraints);
            Assert.True(plan.MeetsDependencies);
            Assert.Single(plan.DependencySimpleResults);
        }

        [Theory]
        // Both in year 1: 200 breaks the limit of 150 there, and A is no longer before B.
        [InlineData(1, 1, false, false)]
        // B first: the budget holds, the order does not.
        [InlineData(3, 2, true, false)]
        public void APlanBreakingTheBudgetOrTheOrderIsFlaggedInItsYear(int aPeriod, int bPeriod, bool meetsBudget, bool meetsOrder)
        {
            var scenario = NewWorkBank(out var a, out var b);
            AddCapExLimit(scenario, 150m);
            scenario.WorkbankSimpleDependencies.Add(new StampSimpleDependency(a, StampDependencySimpleTypeEnum.Before, b));

            var plan = Plan(scenario, (a, aPeriod), (b, bPeriod));

            Assert.Equal(meetsBudget, plan.MeetsConstraints);
            Assert.Equal(meetsOrder, plan.MeetsDependencies);
            // When both items fall in the same year, that year's CapEx is 100 + 100 = 200 against
            // a limit of 150, so its rule result reads TooHigh.
            if (!meetsBudget)
                Assert.Equal(StampRuleValueResultEnum.TooHigh, plan.ConstraintResults.Single(r => r.PeriodNumber == aPeriod).RuleResult);
        }

        [Theory]
        [InlineData(StampDependencySimpleTypeEnum.Before, 1, 2, true)]
        [InlineData(StampDependencySimpleTypeEnum.Before, 2, 2, false)]
        [InlineData(StampDependencySimpleTypeEnum.BeforeOrSame, 2, 2, true)]
        [InlineData(StampDependencySimpleTypeEnum.Same, 1, 2, false)]
        [InlineData(StampDependencySimpleTypeEnum.After, 3, 2, true)]
        [InlineData(StampDependencySimpleTypeEnum.AfterOrSame, 1, 2, false)]
        // An item done while the one it depends on is never done breaks it; one never done keeps it.
        [InlineData(StampDependencySimpleTypeEnum.After, 1, null, false)]
        [InlineData(StampDependencySimpleTypeEnum.Before, null, 2, true)]
        public void ASimpleDependencyComparesTheFirstOccurrences(StampDependencySimpleTypeEnum type, int? itemFirst, int? dependsOnFirst, bool met)
        {
            var scenario = NewWorkBank(out var a, out var b);
            scenario.WorkbankSimpleDependencies.Add(new StampSimpleDependency(a, type, b));
            // A null period leaves that item without any occurrence. For example, Before with both
            // items in period 2 fails because the same period does not count as before, while
            // BeforeOrSame with the same periods passes.
            var occurrences = new[] { (a, itemFirst), (b, dependsOnFirst) }.Where(o => o.Item2 != null).Select(o => (o.Item1, o.Item2.Value));

            var plan = Plan(scenario, occurrences.ToArray());

            Assert.Equal(met, plan.DependencySimpleResults.Single().DependencyOK);
        }

        [Theory]
        // An ordered series (A then B, over and over) holds when they alternate from A ...
        [InlineData(StampDependencyTypeEnum.OrderedSeries, new[] { 0, 2 }, new[] { 1, 3 }, null)]
        // ... and breaks where B comes first, or A comes again before B.
        [InlineData(StampDependencyTypeEnum.OrderedSeries, new[] { 1 }, new[] { 0 }, 0)]
        [InlineData(StampDependencyTypeEnum.OrderedSeries, new[] { 0, 1 }, new[] { 3 }, 1)]
        // Not parallel breaks in the first year both are done.
        [InlineData(StampDependencyTypeEnum.NotParallel, new[] { 0, 2 }, new[] { 2 }, 2)]
        public void ADependencyGroupIsJudgedInSequence(StampDependencyTypeEnum type, int[] aPeriods, int[] bPeriods, int? brokenIn)
        {
            var scenario = NewWorkBank(out _, out _);
            // The two cyclic items share group G; their priorities 1 and 2 set the order the
            // series expects, RA then RB.
            var a = NewItem(scenario, "RA", 10m, StampTaskType.CyclicManual);
            var b = NewItem(scenario, "RB", 10m, StampTaskType.CyclicManual);
            scenario.DependencyGroups.Add(new StampDependencyGroup(scenario.Session, true) { DependencyGroupID = "G", DependencyType = type });
            a.DependencyGroupID1 = "G"; a.DependencyPriority1 = 1;
            b.DependencyGroupID1 = "G"; b.DependencyPriority1 = 2;

            var plan = Plan(scenario, aPeriods.Select(p => (a, p)).Concat(bPeriods.Select(p => (b, p))).ToArray());

            // The group yields one result, whose PeriodNumber is the period where the sequence
            // first breaks, or null when it holds. For example, RA in periods 0 and 1 with RB only
            // in 3 breaks in period 1.
            var result = plan.DependencyResults.Single();
            Assert.Equal(brokenIn == null, result.DependencyOK);
            Assert.Equal(brokenIn, result.PeriodNumber);
        }

        [Fact]
        public void EachSubGroupIsExpectedOnceAheadOfTheItemLevelsAboveItsPriority()
        {
            var scenario = NewWorkBank(out _, out _);
            StampDependencyGroup Group(string id, string parent, int priority)
            {
                var g = new StampDependencyGroup(scenario.Session, true) { DependencyGroupID = id, MemberOfDependencyGroupID1 = parent, MemberPriority1 = priority, DependencyType = StampDependencyTypeEnum.OrderedSeries };
                scenario.DependencyGroups.Add(g);
                return g;
            }
            StampWorkBankItem Member(string id, int priority)
            {
                var item = NewItem(scenario, id, 10m, StampTaskType.CyclicManual);
                item.DependencyGroupID1 = "G"; item.DependencyPriority1 = priority;
                return item;
            }
            var group = Group("G", null, 0);
            // A sub-group at the default priority 0 and one at 3, below both item levels 5 and 6.
            var sub0 = Group("S0", "G", 0);
            var sub3 = Group("S3", "G", 3);
            var i5 = Member("I5", 5);
            var i6 = Member("I6", 6);
            // GetMasterExpectedMembers fills this dictionary, and the test reads its keys as the
            // expected order.
            var expected = new System.Collections.Generic.Dictionary<int, object>();

            group.GetMasterExpectedMembers(expected, new System.Collections.Generic.List<StampWorkBankItem>(), false);

            // Sorting by key must give the two sub-groups, each once, followed by the items at
            // levels 5 and 6.
            Assert.Equal(new object[] { sub0, sub3, i5, i6 }, expected.OrderBy(e => e.Key).Select(e => e.Value));
        }

        [Fact]
        public void ADependencyGroupsBinaryCopyKeepsWhatItAffects()
        {
            var scenario = NewWorkBank(out _, out _);
            // Three different enum values go to the three affected properties, so a mix-up between
            // them would show in the copy.
            var group = new StampDependencyGroup(scenario.Session, true)
            {
                DependencyGroupID = "G", DependencyType = StampDependencyTypeEnum.NotParallel, MemberOfDependencyGroupID1 = "P", MemberPriority1 = 4,
                AssetsAffected = (StampDependencyAffectedEnum)1, AssetGroupsAffected = (StampDependencyAffectedEnum)2, TasksAffected = (StampDependencyAffectedEnum)3
            };
            var info = new System.Runtime.Serialization.SerializationInfo(typeof(StampDependencyGroup), new System.Runtime.Serialization.FormatterConverter());
            var context = new System.Runtime.Serialization.StreamingContext(System.Runtime.Serialization.StreamingContextStates.All, scenario.Session);
            group.GetObjectData(info, context);

            var copy = new StampDependencyGroup(info, context);

            Assert.Equal(("G", StampDependencyTypeEnum.NotParallel, "P", 4), (copy.DependencyGroupID, copy.DependencyType, copy.MemberOfDependencyGroupID1, copy.MemberPriority1));
            Assert.Equal(((StampDependencyAffectedEnum)1, (StampDependencyAffectedEnum)2, (StampDependencyAffectedEnum)3), (copy.AssetsAffected, copy.AssetGroupsAffected, copy.TasksAffected));
        }

        [Fact]
        public void ADependencyGroupsMissingIdErrorGoesOnceTheIdIsGiven()
        {
            var scenario = NewWorkBank(out _, out _);
            // An ID of only whitespace counts as missing.
            var group = new StampDependencyGroup(scenario.Session, true) { DependencyGroupID = " " };
            group.Validate();
            Assert.False(group.IsValid);

            group.DependencyGroupID = "G";
            // Validate is run again, and it must clear the earlier error once a real ID is set.
            group.Validate();
            Assert.True(group.IsValid);
        }

        [Fact]
        public void ConditionGradeAndBuiltInNonFinancialsShareTheSpecialCategories()
        {
            var filter = new StampResultFilter(true, NewWorkBank(out _, out _).StampDecision)
            {
                IsConclusionPage = false, ShowConditionGrade = true
            };
            filter.NonFinancialBuiltInCategories.Add(StampCategorySpecialEnum.NonFinancialConditionGrade1Count);

            // With condition grades shown and one built-in non-financial category chosen, the
            // Special group must list all of these entries together, in the asserted order.
            filter.BuildCategories();

            Assert.Equal(new[] { -30, -50, -40, -101 }, filter.Categories[StampCategoryTypeGroupEnum.Special]);
        }

        [Fact]
        public void TheFilteredPlanCountsTheChosenItemsUpToTheObjectivePeriod()
        {
            var scenario = NewWorkBank(out var a, out var b);
            var plan = Plan(scenario, (a, 1), (b, 3));
            var preFilter = new StampWorkBankPreFilter();
            // The filter keeps only items whose source ID is the empty string. B is moved to
            // another source after the plan is made, so only A is expected to pass.
            preFilter.SourceIDs.Add(string.Empty);
            b.SourceID = "Other";

            plan.CalculateFilteredPlan(StampTimeTypeEnum.ByObjectiveTime, preFilter, false, false, false, false);

            // Only A passes, so one item is counted, with its cost of 100.
            Assert.Equal(1, plan.ItemCountFiltered);
            Assert.Equal(100m, plan.TotalFiltered);
            // Periods past the objective period (3, from 1) are not counted.
            Assert.DoesNotContain(plan.PlanFilteredResults, r => r.PeriodNumber >= 3 && r.AmountUndiscounted != 0);
        }

        [Theory]
        // 10% a year: 100 in year 0 and 110 in year 1 are both worth 100 now.
        [InlineData(10.0, 200.0)]
        [InlineData(0.0, 210.0)]
        public void ThePlanNPVDiscountsEachYear(double ratePercent, double npv)
        {
            var scenario = NewWorkBank(out var a, out _);
            scenario.StampDecision.DiscountRatePercentPerYear = ratePercent;
            var c = NewItem(scenario, "C", 110m);

            // A in period 0 is not discounted; C's 110 in period 1 is divided once by 1.1 at 10%,
            // giving 100 + 100 = 200.
            var plan = Plan(scenario, (a, 0), (c, 1));

            // The undiscounted total is the same 210 at either rate.
            Assert.Equal(210m, plan.Total);
            Assert.Equal(npv, (double)plan.NPVHorizon, 6);
        }

        [Fact]
        public void AWorkBankExportedToCSVIsReadBackWithItsItems()
        {
            var scenario = NewWorkBank(out var a, out var b);
            // A gets non-default intervals and a source ID, and B a type, a penalty cost and
            // exclusion, so the read-back can show each of these values survived.
            a.MinInterval = 2; a.MaxInterval = 4; a.PreferredInterval = 3; a.SourceID = "S1";
            b.WorkBankItemType = StampTaskType.CyclicManual; b.PlannedCostPenalty = 25; b.Include = false;
            foreach (var item in scenario.WorkBankItems)
                item.IsImportedTask = true;
            // A unique temporary file is used and deleted after the import.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            string msg = null;
            int rows = 0, unmatched = 0, missing = 0;

            Assert.True(new ScenarioWorkbankFullCSVImportExporter(scenario, true, false).ExportToCSV(file, ref msg, ref rows), msg);
            // The copy is imported into a new scenario of the same decision, so the items read
            // back are separate from the originals.
            var copy = StampBusiness.AddScenario(scenario.StampDecision, "Copy");
            Assert.True(new ScenarioWorkbankFullCSVImportExporter(copy, true, true).ImportFromCSV(file, ref msg, ref rows, ref unmatched, ref missing), msg);
            File.Delete(file);

            // rows is passed by reference to both calls; the value checked is the one the import
            // left, one for each item.
            Assert.Equal(2, rows);
            var readA = copy.WorkBankItems.Single(i => i.AssetID == "A");
            var readB = copy.WorkBankItems.Single(i => i.AssetID == "B");
            Assert.Equal(("T1", StampTaskType.OneOff, 2, 4, 3, "S1", 100.0), (readA.PlannedTaskID, readA.WorkBankItemType, readA.MinInterval, readA.MaxInterval, readA.PreferredInterval, readA.SourceID, readA.PlannedCostDirect1));
            Assert.Equal((StampTaskType.CyclicManual, 25.0, false), (readB.WorkBankItemType, readB.PlannedCostPenalty, readB.Include));
        }

        [Fact]
        public void ManualTasksOfADecisionWithoutCustomLabelsAreExported()
        {
            var decision = NewWorkBank(out _, out _).StampDecision;
            decision.MasterWorkBankItems.Add(new StampCandidateWorkBankItem(decision.Session, decision, true) { IsImportedTask = true, AssetID = "M", PlannedTaskID = "T9" });
            string msg = null;
            int rows = 0;

            // A null string means the export failed, and msg then carries the reason shown by the
            // assert.
            string csv = new ManualTaskCSVImportExporter(decision, false, false).ExportToCSVString(ref msg, ref rows);

            Assert.True(csv != null, msg);
            Assert.Equal(1, rows);
        }

        [Theory]
        // A key with spaces around it, as an earlier import stored it.
        [InlineData(" M ", "S1", "S1")]
        // A blank source in the file, where the stored item holds the plan's temporary source ID.
        [InlineData("M", "S1", "")]
        public void ManualTasksImportedAgainUpdateTheirItemsInsteadOfAddingCopies(string assetID, string storedSource, string fileSource)
        {
            var decision = NewWorkBank(out _, out _).StampDecision;
            decision.SourceID = "S1";
            decision.MasterWorkBankItems.Add(new StampCandidateWorkBankItem(decision.Session, decision, true) { IsImportedTask = true, AssetID = assetID, PlannedTaskID = "T9", SourceID = storedSource });
            string msg = null;
            int rows = 0, unmatched = 0, missing = 0;
            // The first row leaves the exported source unchanged; the second blanks it in the text
            // before the import.
            string csv = new ManualTaskCSVImportExporter(decision, false, false).ExportToCSVString(ref msg, ref rows).Replace(",S1,", "," + fileSource + ",");

            Assert.True(new ManualTaskCSVImportExporter(decision, false, false).ImportFromCSVString(csv, ref msg, ref rows, ref unmatched, ref missing), msg);

            // A second imported item would mean the row was added as a copy instead of updating
            // the stored one.
            Assert.Single(decision.MasterWorkBankItems, i => i.IsImportedTask && !i.IsDeleted);
            Assert.Equal((1, 0), (rows, unmatched));
        }

        [Fact]
        public void AWorkBankRowWithSpacesAroundItsAssetIDUpdatesItsItem()
        {
            var scenario = NewWorkBank(out var a, out _);
            a.SourceID = "S1"; a.DecisionRef = "D1"; a.DecisionName = "Roof"; a.DecisionVersionRef = "V1";
            string msg = null;
            int rows = 0, unmatched = 0, missing = 0;
            a.AssetID = " A ";
            // The row is exported while the asset ID still has spaces; afterwards the item is set
            // back to "A" and its cost is cleared.
            string csv = new ScenarioWorkbankFullCSVImportExporter(scenario, true, false).ExportToCSVString(ref msg, ref rows);
            a.AssetID = "A";
            a.PlannedCostDirect1 = 0;

            Assert.True(new ScenarioWorkbankFullCSVImportExporter(scenario, true, false).ImportFromCSVString(csv, ref msg, ref rows, ref unmatched, ref missing), msg);

            // The spaced row must be matched to A: no third item is added, and A's cost of 100 is
            // restored from the file.
            Assert.Equal(2, scenario.WorkBankItems.Count(i => !i.IsDeleted));
            Assert.Equal(100.0, a.PlannedCostDirect1);
        }

        [Fact]
        public void ABlankCostTreatmentCellKeepsTheItemsTreatment()
        {
            var scenario = NewWorkBank(out var a, out _);
            a.PlannedDirectCost1Treatment = StampCostTreatmentEnum.OpEx;
            string msg = null;
            int rows = 0, unmatched = 0, missing = 0;
            string label = ALVERO.SALVO.Common.DefaultManager.StampDefaults.OpExLabel;
            // The OpEx label is removed wherever it stands alone between two commas, which leaves
            // that cell of the row empty.
            string csv = new WorkbankFinancialsCSVImportExporter(scenario, true).ExportToCSVString(ref msg, ref rows).Replace("," + label + ",", ",,");

            Assert.True(new WorkbankFinancialsCSVImportExporter(scenario, true).ImportFromCSVString(csv, ref msg, ref rows, ref unmatched, ref missing), msg);

            Assert.Equal(StampCostTreatmentEnum.OpEx, a.PlannedDirectCost1Treatment);
        }

        [Fact]
        public void ADependencyRowMatchingNoTaskIsCountedAsUnmatched()
        {
            var scenario = NewWorkBank(out _, out var b);
            string msg = null;
            int rows = 0, unmatched = 0, missing = 0;
            // The dependency row is written while B's asset ID is "Z"; once B is set back, that
            // row matches no item.
            b.AssetID = "Z";
            string csv = new WorkbankDependenciesCSVImportExporter(scenario).ExportToCSVString(ref msg, ref rows);
            b.AssetID = "B";

            Assert.True(new WorkbankDependenciesCSVImportExporter(scenario).ImportFromCSVString(csv, ref msg, ref rows, ref unmatched, ref missing), msg);

            Assert.Equal((1, 1), (rows, unmatched));
        }

        [Theory]
        [InlineData(StampRuleValueTypeOverallEnum.Max, 120, StampRuleValueResultEnum.TooHigh)]
        [InlineData(StampRuleValueTypeOverallEnum.Max, 100, StampRuleValueResultEnum.OK)]
        [InlineData(StampRuleValueTypeOverallEnum.Min, 40, StampRuleValueResultEnum.TooLow)]
        [InlineData(StampRuleValueTypeOverallEnum.Range, 120, StampRuleValueResultEnum.TooHigh)]
        [InlineData(StampRuleValueTypeOverallEnum.Range, 40, StampRuleValueResultEnum.TooLow)]
        [InlineData(StampRuleValueTypeOverallEnum.Target, 80, StampRuleValueResultEnum.EqualTarget)]
        [InlineData(StampRuleValueTypeOverallEnum.Target, 81, StampRuleValueResultEnum.AboveTarget)]
        public void ARuleJudgesAValueAgainstItsBounds(StampRuleValueTypeOverallEnum type, int value, StampRuleValueResultEnum expected)
        {
            // Bounds are 50 to 100 with a target of 80. For example, 100 under Max is OK because
            // it equals the limit, and 81 under Target is AboveTarget.
            var rule = new StampRule(new UnitOfWork(), true) { RuleType = type, ValueMin = 50, ValueMax = 100, ValueTarget = 80 };
            Assert.Equal(expected, rule.GetResult(value));
        }

        [Theory]
        [InlineData(false, 5000.0, StampCostTreatmentEnum.OpEx)]
        [InlineData(true, 999.0, StampCostTreatmentEnum.OpEx)]
        [InlineData(true, 1000.0, StampCostTreatmentEnum.CapEx)]
        public void ACostAtItsThresholdGoesToCapEx(bool useThreshold, double value, StampCostTreatmentEnum expected)
        {
            // Without the threshold the treatment stays OpEx even at 5000. With a threshold of
            // 1000, 999 stays OpEx and exactly 1000 becomes CapEx.
            Assert.Equal(expected, StampBusiness.GetFinancialBudget(StampCostTreatmentEnum.OpEx, value, useThreshold, 1000.0));
        }

        [Theory]
        [InlineData("2024-06-01", 1.0, 1)]
        [InlineData("2026-07-02", 1.0, 2)]
        [InlineData("2026-07-02", 4.0, 6)]
        public void ADateFallsInItsPlanPeriod(string date, double unitsPerYear, int period)
        {
            // Counting from 2025-01-01, a date before the start is expected in period 1.
            // 2026-07-02, about a year and a half later, is expected in period 2 at one unit a
            // year and in period 6 at four.
            Assert.Equal(period, StampBusiness.GetPeriodNumberFromDate(DateTime.Parse(date), new DateTime(2025, 1, 1), unitsPerYear));
        }

        [Fact]
        public void TheStampModuleIsRefusedWithoutALicence()
        {
            // The licence check and the constructor are expected to agree: with no licence,
            // construction throws.
            Assert.False(StampDecisionL.IsLicensed());
            Assert.Throws<System.ComponentModel.LicenseException>(() => new StampDecisionL());
        }
    }
}
