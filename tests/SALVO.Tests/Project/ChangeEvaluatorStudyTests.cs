/*
 * Runs the change evaluator study's calculation on the example studies from the test data and
 * checks what comes out. The checks cover point estimates against stored expected figures, the
 * min/expected/max ranges of a sensitive study, per-non-financial result sets, and monthly and
 * yearly result cashflows. They also cover validation of edited inputs, round trips through XML
 * and Clone, and the clearing of results when an input changes. Every study goes through
 * Calculated, which fixes the downtime unit at hours and the approval type at a required payback
 * period of 24, so the expected figures hold only for those settings.
 */
using System.ComponentModel;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.Project
{
    /// <summary>
    /// The change evaluator study computed from its inputs, as the program calls it once past its
    /// licence gate: the expected figures are those ChangeEvaluatorTestData gives for its studies.
    /// </summary>
    public class ChangeEvaluatorStudyTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test builds its studies in its own
        /// session.
        /// </summary>
        private readonly Session session = new Session();

        private static ChangeEvaluatorStudy Calculated(ChangeEvaluatorStudy study)
        {
            study.Calculate(DowntimeUnitEnum.Hour, ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod, 24, false);
            return study;
        }

        private static void AssertRange(SampleRange expected, SampleRange actual, double tolerance)
        {
            // Assert.Equal with a double tolerance passes when the difference is within that
            // tolerance, so a tolerance of 0 needs an exact match.
            Assert.Equal(expected.Min, actual.Min, tolerance);
            Assert.Equal(expected.Expected, actual.Expected, tolerance);
            Assert.Equal(expected.Max, actual.Max, tolerance);
        }

        [Fact]
        public void TheStudyLicenceChecksRefuseWithoutALicence()
        {
            // Without an installed licence, the licensed wrapper's constructor throws and both
            // static checks answer false. The other tests call the study directly, past this gate.
            Assert.Throws<LicenseException>(() => new ChangeEvaluatorStudyL());
            Assert.False(ChangeEvaluatorStudyL.IsLicensed());
            Assert.False(ChangeEvaluatorStudy.IsLicensed());
        }

        /// <summary>
        /// Point estimates with benefits for ever; then cost offsets, a benefits delay and a 20 year
        /// horizon with an end cashflow.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CalculateGivesTheResultsOfTheInputs(bool modified)
        {
            // The plain study keeps benefits for ever. The modified one adds cost offsets, a
            // benefits delay and a 20-year horizon with an end cashflow.
            var study = Calculated(modified ? ChangeEvaluatorTestData.GetReplaceControlSystemExampleModifiedStudy(session) : ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudy(session));
            var expected = modified ? ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudyModifiedExpectedResults() : ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudyExpectedResults();
            var results = study.ChangeEvaluatorResults;

            Assert.True(study.IsCalculated);
            // Cost totals match to 6 places, NPV and EAC to 4, the payback period exactly and IRR
            // within 0.01.
            Assert.Equal(expected.CurrentOperatingCostsTotal, results.CurrentOperatingCostsTotal.Expected, 6);
            Assert.Equal(expected.CurrentRiskedCostsTotal, results.CurrentRiskedCostsTotal.Expected, 6);
            Assert.Equal(expected.AfterOperatingCostsTotal, results.AfterOperatingCostsTotal.Expected, 6);
            Assert.Equal(expected.AfterRiskedCostsTotal, results.AfterRiskedCostsTotal.Expected, 6);
            Assert.Equal(expected.CostOfChange, results.CostOfChange.Expected, 6);
            Assert.Equal(expected.BenefitsOfChangeTotal, results.BenefitsOfChange.Expected, 6);
            Assert.Equal(expected.TotalBenefit, results.TotalBenefit.Expected, 6);
            Assert.Equal(expected.NPV, results.NPV.Expected, 4);
            Assert.Equal(expected.DiscountedPaybackPeriod, results.DiscountedPaybackPeriod.Expected);
            Assert.Equal(expected.EAC, results.EAC.Expected, 4);
            Assert.Equal(expected.IRR, results.IRR.Expected, 0.01);
        }

        /// <summary>
        /// Each measure's range runs from its best case to its worst, whichever inputs give them.
        /// </summary>
        [Fact]
        public void CalculateOrdersTheRangesOfASensitiveStudy()
        {
            var results = Calculated(ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudySensitive(session)).ChangeEvaluatorResults;
            var expected = ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudyExpectedResultsSensitive(session);

            // Range checks are tight for costs, EAC and the profitability index. They are loose
            // (1) for NPV, premium and IRR, and exact for the payback period.
            AssertRange(expected.CurrentRiskedCostsTotal, results.CurrentRiskedCostsTotal, 1E-6);
            AssertRange(expected.AfterRiskedCostsTotal, results.AfterRiskedCostsTotal, 1E-6);
            AssertRange(expected.CostOfChange, results.CostOfChange, 1E-6);
            AssertRange(expected.BenefitsOfChange, results.BenefitsOfChange, 1E-6);
            AssertRange(expected.NPV, results.NPV, 1);
            AssertRange(expected.DiscountedPaybackPeriod, results.DiscountedPaybackPeriod, 0);
            AssertRange(expected.PremiumPaidForSafety, results.PremiumPaidForSafety, 1);
            AssertRange(expected.EAC, results.EAC, 1E-6);
            AssertRange(expected.IRR, results.IRR, 1);
            AssertRange(expected.ProfitabilityIndex, results.ProfitabilityIndex, 1E-9);
        }

        /// <summary>
        /// Each non-financial of the decision gets its own results, from the costs tied to it: the
        /// test data gives the first a cost of change of 999, a current operating cost and a current
        /// risk cost, and the second an after risk cost.
        /// </summary>
        [Fact]
        public void CalculateGivesEachNonFinancialTheResultsOfItsOwnCosts()
        {
            // A unit of work is used here, not the shared session, so the default non-financials
            // are committed before the decision that refers to them is built.
            var uow = new UnitOfWork();
            CommonTestData.CreateNFsInDefaults(uow);
            uow.CommitChanges();
            var decision = ChangeEvaluatorTestData.GetReplaceControlSystemExampleDecision(uow, true);
            var resultSets = Calculated(decision.SelectedChangeEvaluatorStudy).ChangeEvaluatorResultSets;
            var nonFinancials = decision.AvailableNonFinancials;

            // There is one result set per available non-financial, each found by reference.
            Assert.Equal(nonFinancials.Count, resultSets.Count);
            var first = resultSets.Single(r => r.NonFinancial == nonFinancials[0]);
            Assert.Equal(999, first.CostOfChange.Expected, 9);
            // The first non-financial gets 22500 + 1.5 × 777 of benefit. The second's only cost is
            // a risk after the change, so its benefit is negative: -0.5 × 7771.
            Assert.Equal(22500 + 1.5 * 777, first.BenefitsOfChange.Expected, 6);
            Assert.Equal(-0.5 * 7771, resultSets.Single(r => r.NonFinancial == nonFinancials[1]).BenefitsOfChange.Expected, 6);
        }

        [Fact]
        public void CashflowsCumulateToTheNPVAndBreakEvenAtThePayback()
        {
            var study = Calculated(ChangeEvaluatorTestData.GetReplaceControlSystemExampleModifiedStudy(session));
            // The same calculated study is laid out by month and by year for comparison.
            var months = study.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Discounted, study.DiscountRatePercentPerYear, ProjectCashflowGraphTimeUnitEnum.Month, null, null);
            var years = study.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Discounted, study.DiscountRatePercentPerYear, ProjectCashflowGraphTimeUnitEnum.Year, null, null);

            // The last month's cumulative NPV equals the results' NPV. The single row marked
            // break-even sits at the payback period, so the calculation and the cashflows agree.
            Assert.Equal(study.ChangeEvaluatorResults.NPV.Expected, months.Last().CumulativeNPV.Expected, 4);
            Assert.Equal(study.ChangeEvaluatorResults.DiscountedPaybackPeriod.Expected, (double)months.Single(m => m.IsBreakEvenRow).PeriodNumber);
            // Grouping by year must not change totals: the final cumulative NPV and the sums of
            // project cost and horizon cashflow match the monthly ones.
            Assert.Equal(months.Last().CumulativeNPV.Expected, years.Last().CumulativeNPV.Expected, 6);
            Assert.Equal(months.Sum(m => m.ProjectCost.Expected), years.Sum(y => y.ProjectCost.Expected), 6);
            Assert.Equal(months.Sum(m => m.HorizonCashflow.Expected), years.Sum(y => y.HorizonCashflow.Expected), 6);
        }

        /// <summary>
        /// Discrete (lumpy) costs of change and discrete operating benefits, placed in time the
        /// same way by the calculation and by the result cashflows.
        /// </summary>
        [Fact]
        public void DiscreteCostsAndBenefitsCountAlikeInTheResultsAndTheCashflows()
        {
            var study = Calculated(ChangeEvaluatorTestData.GetQuanoVanExampleStudyWithLumpy(session));
            var discounted = study.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Discounted, study.DiscountRatePercentPerYear, ProjectCashflowGraphTimeUnitEnum.Month, 10, null);
            var undiscounted = study.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Undiscounted, study.DiscountRatePercentPerYear, ProjectCashflowGraphTimeUnitEnum.Month, 10, null);

            // A cost of change of 100 appears in the undiscounted cashflows as -100 in total
            // project cost. The discrete benefits start in month 13.
            Assert.Equal(100, study.ChangeEvaluatorResults.CostOfChange.Expected, 9);
            Assert.Equal(-100, undiscounted.Sum(m => m.ProjectCost.Expected), 9);
            Assert.Equal(13, study.BenefitsStartMonth.Expected);
            // The discounted monthly cashflows must still cumulate to the results' NPV with the
            // discrete items placed in them.
            Assert.Equal(study.ChangeEvaluatorResults.NPV.Expected, discounted.Last().CumulativeNPV.Expected, 6);
        }

        /// <summary>
        /// An operating cost row added on its page (made in the study's session, the currency
        /// picked as its measure) and a risk ticked in use count when the study is validated and
        /// calculated: 200 + 50 a year of current operating costs and a risk of 1000 half a year,
        /// against 100 a year after the change.
        /// </summary>
        [Fact]
        public void AnAddedOperatingCostAndATickedRiskCountInTheResults()
        {
            var study = ChangeEvaluatorTestData.GetSimpleExampleStudy(session);
            // A 10-year horizon keeps the totals to one year's figures times the
            // horizon-independent inputs checked below.
            study.PlanningHorizon = 10;
            // The cost is made in the study's own session, as its page does. Its non-financial is
            // set only through NonFinancialForUI; NonFinancial itself is still null before
            // validation.
            var cost = new ChangeEvaluatorNamedCost(study.Session, true) { Name = "Inspection" };
            cost.Cost.Reset(50);
            cost.NonFinancialForUI = DecisionNonFinancial.DefaultDecisionNonFinancial;
            study.CurrentOperatingCosts.Add(cost);
            // Both flags must be set for the first current risk to count.
            study.IsStudyChangesRisk = true;
            study.IsStudyChangesCurrentRisk1 = true;
            study.CurrentRisk1.Frequency.Reset(0.5);
            study.CurrentRisk1.Cost1.Reset(1000);
            // No default rate and zero downtime keep the risk's cost at its 1000.
            study.CurrentRisk1.DowntimeCost.UseDefaultRate = false;
            study.CurrentRisk1.DowntimeCost.Duration.Reset(0);

            Assert.Null(cost.NonFinancial);
            study.Validate();
            Assert.True(study.IsValid, study.ValidationErrorsString);
            var results = Calculated(study).ChangeEvaluatorResults;
            // Current operating costs are 200 + 50 = 250, and the current risk is 0.5 × 1000 =
            // 500. Benefit = 250 + 500 - 100 after the change = 650.
            Assert.Equal(250, results.CurrentOperatingCostsTotal.Expected, 9);
            Assert.Equal(500, results.CurrentRiskedCostsTotal.Expected, 9);
            Assert.Equal(250 + 500 - 100, results.BenefitsOfChange.Expected, 9);
        }

        /// <summary>
        /// A negative operating cost and a negative risk frequency make the study invalid; once
        /// corrected (120, 0.5) it validates clean again and calculates.
        /// </summary>
        [Fact]
        public void ACorrectedCostAndRiskFrequencyValidateCleanAndCalculate()
        {
            var study = ChangeEvaluatorTestData.GetSimpleExampleStudy(session);
            study.PlanningHorizon = 10;
            study.IsStudyChangesRisk = true;
            study.IsStudyChangesCurrentRisk1 = true;
            study.CurrentRisk1.Cost1.Reset(1000);
            study.CurrentRisk1.DowntimeCost.UseDefaultRate = false;
            study.CurrentRisk1.DowntimeCost.Duration.Reset(0);
            // A negative operating cost and a negative frequency must each make validation fail.
            study.CurrentOperatingCosts.Objects[0].Cost.Reset(-5);
            study.CurrentRisk1.Frequency.Reset(-1);
            study.Validate();
            Assert.False(study.IsValid);

            study.CurrentOperatingCosts.Objects[0].Cost.Reset(120);
            study.CurrentRisk1.Frequency.Reset(0.5);
            study.Validate();
            Assert.True(study.IsValid, study.ValidationErrorsString);
            Assert.True(Calculated(study).IsCalculated);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AStudyReadBackHasTheInputsAndResultsOfTheOriginal(bool xml)
        {
            var study = Calculated(ChangeEvaluatorTestData.GetReplaceControlSystemExampleModifiedStudy(session));
            // The XML case reads the study back into the same session, while the other case clones
            // it. The copy is marked loaded before its values are read.
            var copy = xml ? SerialisationUtils.XmlDeserialise<ChangeEvaluatorStudy>(study.ToXMLString(), session) : (ChangeEvaluatorStudy)study.Clone();
            copy.SetLoaded(true);

            Assert.Equal(study.Cost2Offset, copy.Cost2Offset);
            Assert.Equal(study.BenefitsHorizon, copy.BenefitsHorizon);
            Assert.Equal(study.BenefitsHorizonCashflow.Expected, copy.BenefitsHorizonCashflow.Expected);
            Assert.Equal(study.CurrentRisk1.Frequency.Max, copy.CurrentRisk1.Frequency.Max);
            Assert.Equal(study.AfterOperatingCosts.Objects[0].Cost.Max, copy.AfterOperatingCosts.Objects[0].Cost.Max);
            // The copy is recalculated, and its NPV range must match the original's.
            AssertRange(study.ChangeEvaluatorResults.NPV, Calculated(copy).ChangeEvaluatorResults.NPV, 1E-6);
        }

        [Fact]
        public void ChangingAnInputAfterCalculatingClearsTheResults()
        {
            var study = Calculated(ChangeEvaluatorTestData.GetReplaceControlSystemExampleStudy(session));
            // Changing one input after calculating drops IsCalculated and resets the NPV to 0, so
            // stale results are never shown.
            study.AfterOperatingCosts.Objects[0].Cost.Reset(16000);

            Assert.False(study.IsCalculated);
            Assert.Equal(0, study.ChangeEvaluatorResults.NPV.Expected);
        }
    }
}
