using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.Project
{
    /// <summary>
    /// The rules the change evaluator's calculation rests on: which costs and incomes count, how
    /// the horizons cut them, how results are judged and ranked, and the defaults and batch
    /// options around them. Sequential, as some cases change the enterprise defaults.
    /// </summary>
    public class ChangeEvaluatorBranchTests
    {
        private readonly UnitOfWork session = new UnitOfWork();

        private ChangeEvaluatorStudy NewStudy()
        {
            var study = new ChangeEvaluatorStudy(session, true);
            study.SetLoaded(false);
            return study;
        }

        private static ChangeEvaluatorLumpyCashflowSchedule Schedule(Session session, int years, double amount)
        {
            var schedule = new ChangeEvaluatorLumpyCashflowSchedule(session, true);
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(schedule, years);
            foreach (var cashflow in schedule.Cashflows)
            {
                cashflow.Rate.Reset(amount);
            }
            return schedule;
        }

        /// <summary>
        /// A current cost of 100, a BCR cost of 40 and an income of 30: BCR items are filtered in or
        /// out, and incomes are netted off costs, or added when counted alone.
        /// </summary>
        [Theory]
        [InlineData(true, true, true, false, true, 140)]
        [InlineData(true, false, true, false, true, 100)]
        [InlineData(false, true, true, false, true, 40)]
        [InlineData(true, true, true, true, true, 110)]
        [InlineData(true, true, false, true, true, 30)]
        [InlineData(true, true, true, true, false, 140)]
        public void ContinuousOperatingTotal(bool incNonBCR, bool incBCR, bool incCosts, bool incIncomes, bool incomesStudied, double expected)
        {
            var study = NewStudy();
            study.IsStudyChangesOperatingCosts = true;
            study.IsStudyChangesOperatingIncomes = incomesStudied;
            study.CurrentOperatingCosts.Objects[0].Cost.Reset(100);
            study.CurrentOperatingCosts.Add(new ChangeEvaluatorNamedCost(session, true) { IsBCR = true });
            study.CurrentOperatingCosts.Objects[1].Cost.Reset(40);
            study.CurrentOperatingIncomes.Objects[0].Cost.Reset(30);

            Assert.Equal(expected, study.GetContinuousOperatingTotal(incNonBCR, incBCR, true, incCosts, incIncomes, null).Expected);
        }

        /// <summary>
        /// Discrete cashflows of 10 a year at years 0 to 3 count only before the benefits horizon,
        /// or the planning horizon without one, and only when discrete costs are studied.
        /// </summary>
        [Theory]
        [InlineData(null, true, 30)]
        [InlineData(2.0, true, 20)]
        [InlineData(null, false, 0)]
        public void LumpyTotalStopsBeforeTheHorizon(double? benefitsHorizon, bool discreteStudied, double expected)
        {
            var study = NewStudy();
            study.IsStudyChangesOperatingCostsDiscrete = discreteStudied;
            study.CurrentLumpyCosts.Add(Schedule(session, 3, 10));
            study.IsLoaded = false;
            study.PlanningHorizon = 3;
            study.BenefitsHorizon = benefitsHorizon;

            Assert.Equal(expected, study.GetLumpyTotal(true, true, true, true, false, null).Expected);
        }

        /// <summary>
        /// Completion is the latest of the lump sum offsets (months) and the last year with a
        /// periodic cost (times 12).
        /// </summary>
        [Theory]
        [InlineData(18, -1, 0, 18)]
        [InlineData(18, 2, 0, 24)]
        [InlineData(18, 2, 30, 30)]
        public void ProjectCompletionMonth(int cost1Offset, int lastPeriodicYear, int downtimeOffset, int expected)
        {
            var study = NewStudy();
            study.Cost1Offset = cost1Offset;
            study.DowntimeCostOffset = downtimeOffset;
            if (lastPeriodicYear >= 0)
            {
                study.Cost2.CostType = CostsTypeEnum.Periodic;
                study.Cost2Lumpy = Schedule(session, 4, 0);
                study.Cost2Lumpy.Cashflows.Single(c => c.TimePoint == lastPeriodicYear).Rate.Reset(5);
            }

            Assert.Equal(expected, study.GetProjectCompletionMonth(SampleRangeValueType.Expected));
        }

        /// <summary>
        /// A payback passes at or below its threshold; every other measure at or above it.
        /// </summary>
        [Theory]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, 24, 24, true)]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, 24, 25, false)]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredNPV, 0, 10, true)]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredIRR, 30, 29, false)]
        public void ResultIsBetterThanApprovalThreshold(ChangeEvaluatorApprovalTypeEnum approvalType, double threshold, double result, bool expected)
        {
            var study = NewStudy();
            study.ApprovalType = approvalType;
            study.ApprovalThreshold = threshold;

            Assert.Equal(expected, study.ResultIsBetterThanApprovalThreshold(result));
        }

        /// <summary>
        /// The authority level by the largest cost of change, against the default bands (major
        /// above 100000, minor below 1000).
        /// </summary>
        [Theory]
        [InlineData(200000, DecisionAuthorityLevelEnum.Major)]
        [InlineData(100000, DecisionAuthorityLevelEnum.Normal)]
        [InlineData(1000, DecisionAuthorityLevelEnum.Normal)]
        [InlineData(999, DecisionAuthorityLevelEnum.Minor)]
        public void DecisionAuthorityLevel(double maxCostOfChange, DecisionAuthorityLevelEnum expected)
        {
            var study = NewStudy();
            study.ChangeEvaluatorResults.CostOfChange.Reset(0, 0, maxCostOfChange);

            Assert.Equal(expected, study.DecisionAuthorityLevel);
        }

        /// <summary>
        /// With BCR on, the level is judged on the risks outside the BCR: a current risk of 200000
        /// a year makes a change costing 500 Major.
        /// </summary>
        [Fact]
        public void DecisionAuthorityLevelWithBcrJudgesTheRisksOutsideIt()
        {
            var defaults = ChangeEvaluatorDefaultManager.EnterpriseDefaults;
            var bcrEnabled = defaults.BCREnabled;
            try
            {
                defaults.BCREnabled = true;
                var study = NewStudy();
                study.IsStudyChangesRisk = true;
                study.IsStudyChangesCurrentRisk1 = true;
                study.CurrentRisk1.Frequency.Reset(1);
                study.CurrentRisk1.Cost1.Reset(200000);
                study.CurrentRisk1.DowntimeCost.UseDefaultRate = false;
                study.CurrentRisk1.DowntimeCost.Duration.Reset(0);
                study.ChangeEvaluatorResults.CostOfChange.Reset(500);

                Assert.Equal(DecisionAuthorityLevelEnum.Major, study.DecisionAuthorityLevel);
            }
            finally
            {
                defaults.BCREnabled = bcrEnabled;
            }
        }

        /// <summary>
        /// With BCR on, an after risk in the BCR (100, 200, 300 a month) gives the BCR series its
        /// lowest benefit in the high case, so its low and high values swap.
        /// </summary>
        [Fact]
        public void BcrCashflowsTakeTheBoundsOfTheBcrScenarios()
        {
            var defaults = ChangeEvaluatorDefaultManager.EnterpriseDefaults;
            var bcrEnabled = defaults.BCREnabled;
            try
            {
                defaults.BCREnabled = true;
                var study = NewStudy();
                study.DiscountRatePercentPerYear = 5;
                study.PlanningHorizon = 10;
                study.IsStudyChangesRisk = true;
                study.IsStudyChangesAfterRisk1 = true;
                study.IsStudyChangesAfterRiskBCR1 = true;
                study.AfterRisk1.Frequency.Reset(1, 2, 3);
                study.AfterRisk1.Cost1.Reset(1200);
                study.AfterRisk1.DowntimeCost.UseDefaultRate = false;
                study.AfterRisk1.DowntimeCost.Duration.Reset(0);

                var month = study.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Undiscounted, 0, ProjectCashflowGraphTimeUnitEnum.Month, 2, null).Last();
                Assert.Equal(new[] { -300.0, -200, -100 }, new[] { month.RiskCostChange1BCR.Min, month.RiskCostChange1BCR.Expected, month.RiskCostChange1BCR.Max });
            }
            finally
            {
                defaults.BCREnabled = bcrEnabled;
            }
        }

        /// <summary>
        /// A confidence in benefits stored in the enterprise defaults is the one new studies get.
        /// </summary>
        [Fact]
        public void NewStudiesTakeTheStoredConfidenceInBenefits()
        {
            var defaults = ChangeEvaluatorDefaultManager.EnterpriseDefaults;
            try
            {
                defaults.ConfidenceInBenefits = new SampleRange(session, 80);

                Assert.Equal(80, NewStudy().ConfidenceInBenefitsRealisationPercent.Expected);
            }
            finally
            {
                defaults.ConfidenceInBenefits = new SampleRange(session, 100);
            }
        }

        /// <summary>
        /// A scenario whose study is not made yet is passed over when the best one is sought.
        /// </summary>
        [Fact]
        public void BestScenarioPassesOverAScenarioWithoutAStudy()
        {
            var decision = new ChangeEvaluatorDecision(session, true);
            decision.Scenarios.Add(new Scenario(session, true));
            var study = ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudy(session);
            var calculated = new Scenario(decision, study);
            study.Calculate(DowntimeUnitEnum.Hour, ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, 24, false);

            Assert.Same(calculated, decision.GetBestScenario());
        }

        /// <summary>
        /// Resetting the results clears the profitability index with the other measures.
        /// </summary>
        [Fact]
        public void ResetClearsTheProfitabilityIndex()
        {
            var study = ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudy(session);
            study.Calculate(DowntimeUnitEnum.Hour, ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, 24, false);
            Assert.NotEqual(0, study.ChangeEvaluatorResults.ProfitabilityIndex.Expected);
            study.ChangeEvaluatorResults.Reset();

            Assert.Equal(0, study.ChangeEvaluatorResults.ProfitabilityIndex.Expected);
        }

        /// <summary>
        /// A range is put in order around its expected value, the best end first where higher is
        /// better.
        /// </summary>
        [Theory]
        [InlineData(1, 3, 5, true, 5, 1)]
        [InlineData(1, 3, 5, false, 1, 5)]
        [InlineData(5, 7, 1, true, 7, 1)]
        public void SmartResetOrdersARange(double min, double expected, double max, bool higherIsBetter, double first, double last)
        {
            var range = new SampleRange(session);
            SampleRangeProject.SmartReset(range, min, expected, max, higherIsBetter);

            Assert.Equal(new[] { first, expected, last }, new[] { range.Min, range.Expected, range.Max });
        }

        /// <summary>
        /// The enterprise threshold and its direction for each approval type (the built-in values),
        /// and BCR approval falling back to payback when BCR is switched off.
        /// </summary>
        [Theory]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, 24, false)]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredIRR, 30, true)]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredPI, 1, true)]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredNPV, 0, true)]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredFYRR, 2, true)]
        [InlineData(ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance, 2, true)]
        public void EnterpriseDefaultsApproval(ChangeEvaluatorApprovalTypeEnum approvalType, double threshold, bool higherIsBetter)
        {
            var defaults = ChangeEvaluatorDefaultManager.EnterpriseDefaults;
            try
            {
                defaults.ApprovalType = approvalType;
                Assert.Equal(threshold, defaults.ApprovalThresholdHelperValue);
                Assert.Equal(higherIsBetter, ChangeEvaluatorEnterpriseDefaults.ApprovalIsGreaterThanThreshold(approvalType));

                defaults.ApprovalType = ChangeEvaluatorApprovalTypeEnum.RequiredBCR;
                defaults.BCREnabled = false;
                Assert.Equal(ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, defaults.ApprovalType);
            }
            finally
            {
                defaults.ApprovalType = ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod;
            }
        }

        /// <summary>
        /// With BCR on, the BCR pass counts the BCR items only, also when its scenarios are
        /// reordered (the journey time benefit is highest in the low case), and a cost of change
        /// running down to 0 gives no negative ratio.
        /// </summary>
        [Fact]
        public void BcrPassCountsTheBcrItemsWhateverTheOrderOfItsScenarios()
        {
            var defaults = ChangeEvaluatorDefaultManager.EnterpriseDefaults;
            var bcrEnabled = defaults.BCREnabled;
            try
            {
                defaults.BCREnabled = true;
                var study = ChangeEvaluatorTestData.GetQuanoVanExampleStudyWithLumpy(session);
                study.CurrentLumpyCosts.Objects[5].Cashflows.First(c => c.TimePoint == 2).Rate.Reset(60, 40, 20);
                study.Cost1Lumpy.Cashflows.First(c => c.TimePoint == 0).Rate.Reset(0, 50, 100);
                study.Cost1Lumpy.Cashflows.First(c => c.TimePoint == 1).Rate.Reset(0);
                study.Calculate(DowntimeUnitEnum.Hour, ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, 24, true);

                double BcrItemsNPV(SampleRangeValueType mode) => ChangeEvaluatorStudy.GetCalcStructure(study, mode, mode,
                    ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, 24, 0, false, true).Calculate().NPV;
                var expected = new[] { SampleRangeValueType.Min, SampleRangeValueType.Expected, SampleRangeValueType.Max }.Select(BcrItemsNPV).OrderBy(v => v);
                var bcrNPV = study.ChangeEvaluatorResults.TotalBenefitBCRNPV;
                Assert.Equal(expected, new[] { bcrNPV.Min, bcrNPV.Expected, bcrNPV.Max }.OrderBy(v => v));
                var bcr2 = study.ChangeEvaluatorResults.BCR2;
                Assert.All(new[] { bcr2.Min, bcr2.Expected, bcr2.Max }, v => Assert.True(v > 0));
            }
            finally
            {
                defaults.BCREnabled = bcrEnabled;
            }
        }

        [Fact]
        public void BatchOptionsReadBackAsWritten()
        {
            var options = new ChangeEvaluatorBatchDecisionOptions(session, true);
            Assert.Equal("Project", options.PlannedTaskName);
            Assert.Equal(DefaultManager.EnterpriseDefaults.DiscountRatePercentPerYear, options.DiscountRatePercentPerYear);
            options.PlannedTaskName = "Upgrade";
            options.DiscountRatePercentPerYear = 6.5;

            var text = new StringWriter();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteObject("Options", options);
            }
            var copy = new ChangeEvaluatorBatchDecisionOptions(session);
            XmlReader.Create(new StringReader(text.ToString())).ReadObject("Options", copy);

            Assert.Equal("Upgrade", copy.PlannedTaskName);
            Assert.Equal(6.5, copy.DiscountRatePercentPerYear);
        }

        /// <summary>
        /// Batch rows are ranked calculated first, then by the measure (NPV here, highest first),
        /// and the cost of change accumulates in rank order.
        /// </summary>
        [Fact]
        public void CalcCumulativeRanksRowsAndAddsTheirCosts()
        {
            BatchRow Row(ChangeEvaluatorStudy study, bool calculate)
            {
                var decision = new ChangeEvaluatorDecision(session, true);
                decision.SelectedScenario = new Scenario(decision, study);
                if (calculate)
                {
                    study.Calculate(DowntimeUnitEnum.Hour, ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, 24, false);
                }
                return new ChangeEvaluatorBatchRow(decision, session);
            }
            var rows = new List<BatchRow>
            {
                Row(ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudy(session), false),
                Row(ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudy(session), true),
                Row(ChangeEvaluatorTestData.GetReplaceControlSystemExampleModifiedStudy(session), true),
            };

            ChangeEvaluatorBatchRow.CalcCumulative(rows, ChangeEvaluatorApprovalTypeEnum.RequiredNPV, false, false);

            var ranked = rows.Cast<ChangeEvaluatorBatchRow>();
            Assert.Equal(new[] { 3, 2, 1 }, ranked.Select(r => r.CumulativeRank));
            Assert.Equal(new[] { 147600.0, 147600, 73800 }, ranked.Select(r => r.CumulativeCostTotal.Expected));
        }
    }
}
