/*
 * Computes the change evaluator's financial results for a study as Min, Expected and Max ranges.
 * Calculate sums the discounted monthly cashflow changes into a three-point rcf range and runs one
 * calculation structure per point through GetCalcStructure. It then moves whichever point gives
 * the lowest or highest BenefitsNPV into the Min and Max slots and writes the outcome into a
 * ChangeEvaluatorResults, adding BCR and BCR2 ratios from a second pass when asked.
 * Calculate_Detailed runs the three points without that swap and returns per-category NPV ranges
 * through out parameters. BenefitsStartMonth derives the month benefits begin from project
 * completion plus an optional delay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Project
{
    public sealed partial class ChangeEvaluatorStudy : Study, ISerializable, IXmlSerializable
    {
        #region Methods

        /// <summary>
        /// Fills results in place and returns nothing. The main pass always removes risk cost, and
        /// removes benefits unless both BCREnabled and calcBCR are true. The optional BCR pass
        /// reruns with risk cost kept and benefits removed. Order matters: the main ranges are
        /// cleaned before the BCR block because BCR and BCR2 divide by results.NPV and
        /// results.CostOfChangeNPV. PremiumPaidForSafety is negated last, after any BCR clean-up.
        /// </summary>
        private void Calculate(ChangeEvaluatorResults results, DowntimeUnitEnum downtimeUnit, ChangeEvaluatorApprovalTypeEnum approvalType, double approvalThreshold, bool calcBCR, DecisionNonFinancial nf)
        {
            // Writes the wall-clock start time to the console; together with the end time written
            // as the last step, it shows how long one call took.
            Console.WriteLine("Calc Start: " + System.DateTime.Now.ToString("hh:mm:ss.fff"));

            // Converts the percentage to a fraction, so 8 becomes 0.08. GetResultCashflows below
            // still takes the percentage form, while every GetCalcStructure call takes this
            // fraction.
            double discountRate = DiscountRatePercentPerYear / 100;

            // Both flags go to every main-pass calculation. removeRiskCost is never changed in
            // this method, and removeBenefits turns false only when the study has BCR enabled and
            // the caller asked for BCR.
            bool removeBenefits = true;
            bool removeRiskCost = true;

            if (BCREnabled && calcBCR)
            {
                removeBenefits = false;
            }

            // The non-financial decision is stored on results before any calculation; the same
            // object is also passed to the cashflow request and to every calculation structure
            // below.
            results.NonFinancial = nf;

            // existing and alternate pr cf summed discounted for whole range

            ChangeEvaluatorCashflowResultCollection cashflows = GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Discounted,
                                                                     DiscountRatePercentPerYear,
                                                                     ProjectCashflowGraphTimeUnitEnum.Month,
                                                                     null,
                                                                     nf,
                                                                     false,
                                                                     false,
                                                                     false,
                                                                     true);



            // Each total adds the operating cost change, the operating income change and three
            // risk cost changes of every cashflow, using the same point (Min, Expected or Max)
            // throughout. The cashflows were requested discounted in monthly steps. For example,
            // two months whose Expected parts sum to 40 and -15 give expProjRCF = 25. An empty
            // collection makes all three totals 0.
            double minProjRCF = cashflows.Sum(cf => cf.OpCostChange.Min + cf.OpIncomeChange.Min + cf.RiskCostChange1.Min + cf.RiskCostChange2.Min + cf.RiskCostChange3.Min);
            double expProjRCF = cashflows.Sum(cf => cf.OpCostChange.Expected + cf.OpIncomeChange.Expected + cf.RiskCostChange1.Expected + cf.RiskCostChange2.Expected + cf.RiskCostChange3.Expected);
            double maxProjRCF = cashflows.Sum(cf => cf.OpCostChange.Max + cf.OpIncomeChange.Max + cf.RiskCostChange1.Max + cf.RiskCostChange2.Max + cf.RiskCostChange3.Max);




            // The three totals become one range, and SmartReset is then applied to it with
            // higherIsBetter false. The Min, Expected and Max read from rcfRange below are the
            // values after that call, not the raw sums.
            SampleRangeCalc rcfRange = new SampleRangeCalc(minProjRCF, expProjRCF, maxProjRCF);
            SampleRangeProject.SmartReset(rcfRange, higherIsBetter: false);

            // assume have expected rcf
            ChangeEvaluatorResultsCalc  cecexp = GetCalcStructure(this,
                                                    SampleRangeValueType.Expected,
                                                    SampleRangeValueType.Expected,
                                                    approvalType,
                                                    approvalThreshold, rcfRange.Expected,
                                                    removeRiskCost, removeBenefits,
                                                    nf,
                                                    discountRate).Calculate();


            // assume have min rcf
            ChangeEvaluatorResultsCalc  cecmin = GetCalcStructure(this, 
                                                    SampleRangeValueType.Min, 
                                                    SampleRangeValueType.Min, 
                                                    approvalType, 
                                                    approvalThreshold,  rcfRange.Min, 
                                                    removeRiskCost, removeBenefits,
                                                    nf,
                                                    discountRate).Calculate();


            // assume have max rcf
            ChangeEvaluatorResultsCalc  cecmax = GetCalcStructure(this,
                                                    SampleRangeValueType.Max,
                                                    SampleRangeValueType.Max,
                                                    approvalType,
                                                    approvalThreshold, rcfRange.Max,
                                                    removeRiskCost, removeBenefits,
                                                    nf,
                                                    discountRate).Calculate();

            // rmin and rmax record which rcf point produced the lowest and the highest BenefitsNPV
            // among the three runs above. They start at Min and Max so that, when no point clearly
            // wins, the first-pass results stay in their slots.
            SampleRangeValueType rmin = SampleRangeValueType.Min;
            SampleRangeValueType rmax = SampleRangeValueType.Max;

            // Strict comparisons decide ties. Expected takes the Min slot only when its
            // BenefitsNPV is below both others; otherwise Max takes it when below Min and no
            // higher than Expected. Any other case, including Min tied with Max, leaves rmin at
            // Min. For example, BenefitsNPV of 50 (min run), 30 (expected run) and 70 (max run)
            // sets rmin to Expected.
            if (cecexp.BenefitsNPV < cecmin.BenefitsNPV && cecexp.BenefitsNPV < cecmax.BenefitsNPV)
            {
                rmin = SampleRangeValueType.Expected;
            }
            else if (cecmax.BenefitsNPV < cecmin.BenefitsNPV && cecmax.BenefitsNPV <= cecexp.BenefitsNPV)
            {
                rmin = SampleRangeValueType.Max;
            }

            // Mirror of the test above, for the highest BenefitsNPV. With the same 50, 30 and 70,
            // neither branch fires and rmax stays Max. With 80, 30 and 70 the min run is highest,
            // so rmax becomes Min.
            if (cecexp.BenefitsNPV > cecmin.BenefitsNPV && cecexp.BenefitsNPV > cecmax.BenefitsNPV)
            {
                rmax = SampleRangeValueType.Expected;
            }
            else if (cecmin.BenefitsNPV > cecmax.BenefitsNPV && cecmin.BenefitsNPV >= cecexp.BenefitsNPV)
            {
                rmax = SampleRangeValueType.Min;
            }

            // Only slots whose source changed are recomputed. The first selector stays Min, while
            // the second selector and the rcf value come from rmin, so the Min slot ends up
            // holding the run with the lowest BenefitsNPV. For example, an rmin of Expected
            // rebuilds cecmin from rcfRange.Expected.
            if (rmin != SampleRangeValueType.Min)
            {
                cecmin = GetCalcStructure(this,
                                                    SampleRangeValueType.Min,
                                                    rmin,
                                                    approvalType,
                                                    approvalThreshold, rcfRange.GetValue(rmin),
                                                    removeRiskCost, removeBenefits,
                                                    nf, discountRate).Calculate();
            }

            // Same rebuild for the Max slot; when rmax is Min, cecmax is recomputed from
            // rcfRange.Min. Both choices were made from the first-pass values before either
            // rebuild, so the two rebuilds do not affect each other.
            if (rmax != SampleRangeValueType.Max)
            {
                cecmax = GetCalcStructure(this,
                                                    SampleRangeValueType.Max,
                                                    rmax,
                                                    approvalType,
                                                    approvalThreshold, rcfRange.GetValue(rmax),
                                                    removeRiskCost, removeBenefits,
                                                    nf, discountRate).Calculate();
            }

            // construct results
            results.SmartReset(cecmin, cecexp, cecmax);

            // Every main output range goes through ResetIfInvalidValues with 0, double.MaxValue
            // and double.MinValue before the BCR block, so the NPV values the BCR ratios divide by
            // are those after this step.
            results.DiscountedPaybackPeriod.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);
            results.EAC.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);
            results.IRR.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);
            results.NPV.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);
            results.ProfitabilityIndex.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);
            results.FYRR.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);

            // The BCR pass runs whenever calcBCR is true, even if BCREnabled is false; only the
            // main pass's flags look at BCREnabled. Its calculations keep risk cost (false) and
            // remove benefits (true), which reverses the main pass's risk-cost flag, and they
            // reuse the same adjusted rcfRange.
            if (calcBCR)
            {
                // Expected, Min and Max runs of the BCR pass. Each takes the point of rcfRange
                // that matches its slot, like the first main-pass runs.
                ChangeEvaluatorResultsCalc  cecexpb = GetCalcStructure(this,
                                                    SampleRangeValueType.Expected,
                                                    SampleRangeValueType.Expected,
                                                    approvalType,
                                                    approvalThreshold, rcfRange.Expected,
                                                    false, true,
                                                    nf, discountRate).Calculate();


                ChangeEvaluatorResultsCalc  cecminb = GetCalcStructure(this,
                                                        SampleRangeValueType.Min,
                                                        SampleRangeValueType.Min,
                                                        approvalType,
                                                        approvalThreshold, rcfRange.Min,
                                                        false, true,
                                                        nf, discountRate).Calculate();


                ChangeEvaluatorResultsCalc  cecmaxb = GetCalcStructure(this,
                                                        SampleRangeValueType.Max,
                                                        SampleRangeValueType.Max,
                                                        approvalType,
                                                        approvalThreshold, rcfRange.Max,
                                                        false, true,
                                                        nf, discountRate).Calculate();

                // Same lowest and highest BenefitsNPV selection as in the main pass, applied to
                // the BCR runs; ties again leave the Min and Max slots unchanged.
                SampleRangeValueType rminb = SampleRangeValueType.Min;
                SampleRangeValueType rmaxb = SampleRangeValueType.Max;

                if (cecexpb.BenefitsNPV < cecminb.BenefitsNPV && cecexpb.BenefitsNPV < cecmaxb.BenefitsNPV)
                {
                    rminb = SampleRangeValueType.Expected;
                }
                else if (cecmaxb.BenefitsNPV < cecminb.BenefitsNPV && cecmaxb.BenefitsNPV <= cecexpb.BenefitsNPV)
                {
                    rminb = SampleRangeValueType.Max;
                }

                // The operands of the Expected test appear in the opposite order from the main
                // pass; since both are strict comparisons joined by &&, the outcome is the same.
                if (cecexpb.BenefitsNPV > cecmaxb.BenefitsNPV && cecexpb.BenefitsNPV > cecminb.BenefitsNPV)
                {
                    rmaxb = SampleRangeValueType.Expected;
                }
                else if (cecminb.BenefitsNPV > cecmaxb.BenefitsNPV && cecminb.BenefitsNPV >= cecexpb.BenefitsNPV)
                {
                    rmaxb = SampleRangeValueType.Min;
                }

                // The recomputed slots keep the false, true of the first BCR pass.
                if (rminb != SampleRangeValueType.Min)
                {
                    cecminb = GetCalcStructure(this,
                                                        SampleRangeValueType.Min,
                                                        rminb,
                                                        approvalType,
                                                        approvalThreshold, rcfRange.GetValue(rminb),
                                                        false, true,
                                                        nf, discountRate).Calculate();
                }

                // An rmaxb of Expected or Min rebuilds the Max slot from that point of rcfRange.
                if (rmaxb != SampleRangeValueType.Max)
                {
                    cecmaxb = GetCalcStructure(this,
                                                        SampleRangeValueType.Max,
                                                        rmaxb,
                                                        approvalType,
                                                        approvalThreshold, rcfRange.GetValue(rmaxb),
                                                        false, true,
                                                        nf, discountRate).Calculate();
                }

                // TotalBenefitBCRNPV takes the three BCR-pass NPVs with higherIsBetter true, the
                // opposite setting from the one used for the rcf range.
                SampleRangeProject.SmartReset(results.TotalBenefitBCRNPV, cecminb.NPV, cecexpb.NPV, cecmaxb.NPV, higherIsBetter: true);

                // BCR crosses the ranges: its Max uses the Min-slot BCR NPV over the negated Max
                // of the main NPV, so 200 against a results.NPV.Max of -100 gives 2. A zero
                // numerator gives 0 first. When the main NPV is zero or positive there is no
                // division, and the numerator's sign picks positive or negative infinity.
                if (cecminb.NPV == 0)
                    results.BCR.Max = 0;
                else if (results.NPV.Max < 0)
                    results.BCR.Max = cecminb.NPV / -results.NPV.Max;
                else if (cecminb.NPV > 0)
                    results.BCR.Max = double.PositiveInfinity;
                else
                    results.BCR.Max = double.NegativeInfinity;

                // The Expected ratio pairs the two Expected values directly, with the same zero
                // and sign rules.
                if (cecexpb.NPV == 0)
                    results.BCR.Expected = 0;
                else if (results.NPV.Expected < 0)
                    results.BCR.Expected = cecexpb.NPV / -results.NPV.Expected;
                else if (cecexpb.NPV > 0)
                    results.BCR.Expected = double.PositiveInfinity;
                else
                    results.BCR.Expected = double.NegativeInfinity;



                // BCR min / max handling
                if (cecmaxb.NPV == 0)
                    results.BCR.Min = 0;
                else if (results.NPV.Min < 0)
                    results.BCR.Min = cecmaxb.NPV / -results.NPV.Min;
                else if (cecmaxb.NPV > 0)
                    results.BCR.Min = double.PositiveInfinity;
                else
                    results.BCR.Min = double.NegativeInfinity;

                // BCR2 adds the main TotalBenefitNPV of the crossed slot to the BCR-pass NPV and
                // divides by the negated CostOfChangeNPV, with the same zero and infinity rules.
                // For example, cecminb.NPV of 200 plus TotalBenefitNPV.Min of 50, over a
                // CostOfChangeNPV.Max of -125, gives 2.
                if (cecminb.NPV + results.TotalBenefitNPV.Min == 0)
                    results.BCR2.Max = 0;
                else if (results.CostOfChangeNPV.Max < 0)
                    results.BCR2.Max = (cecminb.NPV + results.TotalBenefitNPV.Min) / -results.CostOfChangeNPV.Max;
                else if (cecminb.NPV + results.TotalBenefitNPV.Min > 0)
                    results.BCR2.Max = double.PositiveInfinity;
                else
                    results.BCR2.Max = double.NegativeInfinity;

                // A zero numerator yields 0 even when the cost is also 0, because that test comes
                // first.
                if (cecexpb.NPV + results.TotalBenefitNPV.Expected == 0)
                    results.BCR2.Expected = 0;
                else if (results.CostOfChangeNPV.Expected < 0)
                    results.BCR2.Expected = (cecexpb.NPV + results.TotalBenefitNPV.Expected) / -results.CostOfChangeNPV.Expected;
                else if (cecexpb.NPV + results.TotalBenefitNPV.Expected > 0)
                    results.BCR2.Expected = double.PositiveInfinity;
                else
                    results.BCR2.Expected = double.NegativeInfinity;

                // The Min slot of BCR2 draws on the Max-slot BCR run and the Max TotalBenefitNPV,
                // divided by the negated Min of CostOfChangeNPV.
                if (cecmaxb.NPV + results.TotalBenefitNPV.Max == 0)
                    results.BCR2.Min = 0;
                else if (results.CostOfChangeNPV.Min < 0)
                    results.BCR2.Min = (cecmaxb.NPV + results.TotalBenefitNPV.Max) / -results.CostOfChangeNPV.Min;
                else if (cecmaxb.NPV + results.TotalBenefitNPV.Max > 0)
                    results.BCR2.Min = double.PositiveInfinity;
                else
                    results.BCR2.Min = double.NegativeInfinity;

                // Only BCR2 goes through SmartReset here, with higherIsBetter true; BCR keeps the
                // three values set above.
                SampleRangeProject.SmartReset(results.BCR2, true);

                // Cleans the ratio and BCR ranges and PremiumPaidForSafety; any infinities set
                // above reach these calls. PremiumPaidForSafety is cleaned here before being
                // negated after this block.
                results.BCR.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);
                results.BCR2.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);
                results.TotalBenefitBCRNPV.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);
                results.PremiumPaidForSafety.ResetIfInvalidValues(0, double.MaxValue, double.MinValue);

            }


            // Runs on every call, whether or not BCR was computed, and flips the sign of each
            // point: Min, Expected and Max of 10, 20 and 30 become -10, -20 and -30.
            results.PremiumPaidForSafety.Reset(-results.PremiumPaidForSafety.Min,
                                               -results.PremiumPaidForSafety.Expected,
                                               -results.PremiumPaidForSafety.Max);

            // End-time counterpart of the console line written at the start.
            Console.WriteLine("Calc End  : " + System.DateTime.Now.ToString("hh:mm:ss.fff"));
        }

        /// <summary>
        /// Public counterpart that returns per-category NPV ranges instead of filling a results
        /// object. It runs the Min, Expected and Max points separately, with null for the
        /// non-financial decision throughout. There is no SmartReset on the rcf sums and no
        /// lowest/highest BenefitsNPV swap, so each out range is built straight from the runs of
        /// the same name. removeBenefits follows BCREnabled alone, since there is no calcBCR input.
        /// </summary>
        public void Calculate_Detailed(out SampleRangeCalc nPVProjCostsDirectRange,
                                       out SampleRangeCalc nPVProjCostsDowntimeRange,
                                       out SampleRangeCalc nPVSmoothOpCostsRange,
                                       out SampleRangeCalc nPVLumpyOpCostsRange,
                                       out SampleRangeCalc nPVSmoothOpIncomesRange,
                                       out SampleRangeCalc nPVLumpyOpIncomesRange,
                                       out SampleRangeCalc nPVRisksDirectRange,
                                       out SampleRangeCalc nPVRisksDowntimeRange,
                                       out SampleRangeCalc nPVTotalRange,
                                       out SampleRangeCalc paybackPeriodRange,
                                       out SampleRangeCalc rLife_NPVRange)
        {
            // Same percent-to-fraction conversion as in Calculate, e.g. 8 becomes 0.08.
            double discountRate = DiscountRatePercentPerYear / 100;

            bool removeBenefits = true;
            bool removeRiskCost = true;

            if (BCREnabled)
            {
                removeBenefits = false;
            }

            // Same discounted monthly cashflow request as in Calculate, but with null in place of
            // the non-financial decision.
            ChangeEvaluatorCashflowResultCollection cashflows = GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Discounted,
                                                                     DiscountRatePercentPerYear,
                                                                     ProjectCashflowGraphTimeUnitEnum.Month,
                                                                     null,
                                                                     null,
                                                                     false,
                                                                     false,
                                                                     false,
                                                                     true);

            // Raw sums of the same five changes per point; they feed the calculations directly,
            // without the range adjustment that Calculate applies.
            double minProjRCF = cashflows.Sum(cf => cf.OpCostChange.Min + cf.OpIncomeChange.Min + cf.RiskCostChange1.Min + cf.RiskCostChange2.Min + cf.RiskCostChange3.Min);
            double expProjRCF = cashflows.Sum(cf => cf.OpCostChange.Expected + cf.OpIncomeChange.Expected + cf.RiskCostChange1.Expected + cf.RiskCostChange2.Expected + cf.RiskCostChange3.Expected);
            double maxProjRCF = cashflows.Sum(cf => cf.OpCostChange.Max + cf.OpIncomeChange.Max + cf.RiskCostChange1.Max + cf.RiskCostChange2.Max + cf.RiskCostChange3.Max);


            // assume have expected rcf
            ChangeEvaluatorCalc expected = GetCalcStructure(this,
                                                    SampleRangeValueType.Expected,
                                                    SampleRangeValueType.Expected,
                                                    approvalType,
                                                    approvalThreshold, expProjRCF,
                                                    removeRiskCost, removeBenefits,
                                                    null, discountRate);
            // SetUpResultsCalc supplies the confidence, the operating cost and income benefits,
            // and the discrete changes used below; Calculate is never called on these structures
            // here.
            ChangeEvaluatorResultsCalc expectedResults = expected.SetUpResultsCalc();



            // We need to work out a risk-adjusted TotalBenefitNPV to VALUE the benefits
            double expectedTotalBenefitsBeforeRisk = GetCurrentRiskedTotal(SampleRangeValueType.Expected,
                                                                           removeRiskCost,
                                                                           removeBenefits,
                                                                           true,
                                                                           false,
                                                                           null);
            // Paired with the before-risk total just above. The true,false flag pair here and the
            // false,true pair for the _Downtime totals are the only arguments that differ between
            // the two pairs.
            double expectedTotalBenefitsAfterRisk = GetAfterRiskedTotal(SampleRangeValueType.Expected,
                                                                           removeRiskCost,
                                                                           removeBenefits,
                                                                           true,
                                                                           false,
                                                                           null);
            double expectedTotalBenefitsBeforeRisk_Downtime = GetCurrentRiskedTotal(SampleRangeValueType.Expected,
                                                                           removeRiskCost,
                                                                           removeBenefits,
                                                                           false,
                                                                           true,
                                                                           null);
            double expectedTotalBenefitsAfterRisk_Downtime = GetAfterRiskedTotal(SampleRangeValueType.Expected,
                                                                           removeRiskCost,
                                                                           removeBenefits,
                                                                           false,
                                                                           true,
                                                                           null);


            // The benefit value is the drop from the before-risk to the after-risk total, scaled
            // by confidence: before 1000, after 600 and confidence 0.8 give 320. An after-risk
            // total above the before-risk one makes it negative.
            double expectedTotalBenefitsNPV = ((expectedTotalBenefitsBeforeRisk - expectedTotalBenefitsAfterRisk) * expectedResults.ConfidenceInBenefitsRealisation);
            // Downtime variant of the same formula, built from the false,true totals.
            double expectedTotalBenefitsNPV_Downtime = ((expectedTotalBenefitsBeforeRisk_Downtime - expectedTotalBenefitsAfterRisk_Downtime) * expectedResults.ConfidenceInBenefitsRealisation);

            // Locals filled through the out parameters of the expected run; each becomes the
            // Expected point of one returned range.
            double expectedProjCostsDirect, expectedProjCostsDowntime, expectedSmoothOpCosts, expectedLumpyOpCosts,
                    expectedSmoothOpIncomes, expectedLumpyOpIncomes, expectedRisksDirect, expectedRisksDowntime,
                    expectedNPV, expectedPaybackPeriod, expectedRLifeNPV;

            // populate values used out of this method
            Dictionary<int, double> expected_Other;

            // Takes the two benefit NPVs and the setup's cost, income and discrete-change values,
            // and returns each category NPV, the payback period and the rLife NPV through out
            // parameters.
            expected.Calculate_Detailed(discountRate,
                                              expectedResults.BenefitsOfChangeOpCosts,
                                              expectedResults.BenefitsOfChangeOpIncomes, expectedTotalBenefitsNPV,
                                              expectedTotalBenefitsNPV_Downtime, expectedResults.DiscreteCostsChange, expectedResults.DiscreteIncomesChange,
                                              out expectedProjCostsDirect,
                                              out expectedProjCostsDowntime,
                                              out expectedSmoothOpCosts,
                                              out expectedLumpyOpCosts,
                                              out expectedSmoothOpIncomes,
                                              out expectedLumpyOpIncomes,
                                              out expectedRisksDirect,
                                              out expectedRisksDowntime,
                                              out expectedNPV,
                                              out expectedPaybackPeriod,
                                              out expectedRLifeNPV,
                                              out expected_Other);


            // assume have min rcf
            ChangeEvaluatorCalc minimum = GetCalcStructure(this,
                                                    SampleRangeValueType.Min,
                                                    SampleRangeValueType.Min,
                                                    approvalType,
                                                    approvalThreshold, minProjRCF,
                                                    removeRiskCost, removeBenefits,
                                                    null, null);

            // The Min and Max structures get null for the rate argument. Here the rate is assigned
            // before SetUpResultsCalc and Calculate_Detailed run on them, whereas the expected
            // structure received it through GetCalcStructure.
            minimum.DiscountRatePerYear = discountRate;

            // Min-point setup, read for its confidence and benefit inputs as in the expected run.
            ChangeEvaluatorResultsCalc minimumResults = minimum.SetUpResultsCalc();

            // All four totals here take the Min point, with the same flags as the expected run.
            double minimumTotalBenefitsBeforeRisk = GetCurrentRiskedTotal(SampleRangeValueType.Min,
                                                                          removeRiskCost,
                                                                          removeBenefits,
                                                                          true,
                                                                          false,
                                                                          null);
            double minimumTotalBenefitsAfterRisk = GetAfterRiskedTotal(SampleRangeValueType.Min,
                                                                          removeRiskCost,
                                                                          removeBenefits,
                                                                          true,
                                                                          false,
                                                                          null);
            double minimumTotalBenefitsBeforeRisk_Downtime = GetCurrentRiskedTotal(SampleRangeValueType.Min,
                                                                           removeRiskCost,
                                                                           removeBenefits,
                                                                           false,
                                                                           true,
                                                                           null);
            double minimumTotalBenefitsAfterRisk_Downtime = GetAfterRiskedTotal(SampleRangeValueType.Min,
                                                                           removeRiskCost,
                                                                           removeBenefits,
                                                                           false,
                                                                           true,
                                                                           null);

            // Same before-minus-after-times-confidence formula at the Min point, for the direct
            // and downtime totals.
            double minimumTotalBenefitsNPV = ((minimumTotalBenefitsBeforeRisk - minimumTotalBenefitsAfterRisk) * minimumResults.ConfidenceInBenefitsRealisation);
            double minimumTotalBenefitsNPV_Downtime = ((minimumTotalBenefitsBeforeRisk_Downtime - minimumTotalBenefitsAfterRisk_Downtime) * minimumResults.ConfidenceInBenefitsRealisation);

            double minProjCostsDirect, minProjCostsDowntime, minSmoothOpCosts, minLumpyOpCosts,
                    minSmoothOpIncomes, minLumpyOpIncomes, minRisksDirect, minRisksDowntime,
                    minNPV, minPaybackPeriod, minRLifeNPV;

            // populate values used out of this method
            Dictionary<int, double> min_Other;

            // Min-point detailed run; its outputs become the Min of each returned range.
            minimum.Calculate_Detailed(discountRate,
                                          minimumResults.BenefitsOfChangeOpCosts,
                                          minimumResults.BenefitsOfChangeOpIncomes,
                                          minimumTotalBenefitsNPV,
                                          minimumTotalBenefitsNPV_Downtime,
                                          minimumResults.DiscreteCostsChange,
                                          minimumResults.DiscreteIncomesChange,
                                          out minProjCostsDirect,
                                          out minProjCostsDowntime,
                                          out minSmoothOpCosts,
                                          out minLumpyOpCosts,
                                          out minSmoothOpIncomes,
                                          out minLumpyOpIncomes,
                                          out minRisksDirect,
                                          out minRisksDowntime,
                                          out minNPV,
                                          out minPaybackPeriod,
                                          out minRLifeNPV,
                                          out min_Other);

            // assume have max rcf
            ChangeEvaluatorCalc maximum = GetCalcStructure(this,
                                                    SampleRangeValueType.Max,
                                                    SampleRangeValueType.Max,
                                                    approvalType,
                                                    approvalThreshold, maxProjRCF,
                                                    removeRiskCost, removeBenefits,
                                                    null, null);

            // Same rate assignment for the Max structure, before its setup runs.
            maximum.DiscountRatePerYear = discountRate;

            // Max-point setup supplying confidence and benefit inputs.
            ChangeEvaluatorResultsCalc maximumResults = maximum.SetUpResultsCalc();


            // All four totals here take the Max point, with the same flags as the other runs.
            double maximumTotalBenefitsBeforeRisk = GetCurrentRiskedTotal(SampleRangeValueType.Max,
                                                                          removeRiskCost,
                                                                          removeBenefits,
                                                                          true,
                                                                          false,
                                                                          null);
            double maximumTotalBenefitsAfterRisk = GetAfterRiskedTotal(SampleRangeValueType.Max,
                                                                          removeRiskCost,
                                                                          removeBenefits,
                                                                          true,
                                                                          false,
                                                                          null);
            double maximumTotalBenefitsBeforeRisk_Downtime = GetCurrentRiskedTotal(SampleRangeValueType.Max,
                                                                           removeRiskCost,
                                                                           removeBenefits,
                                                                           false,
                                                                           true,
                                                                           null);
            double maximumTotalBenefitsAfterRisk_Downtime = GetAfterRiskedTotal(SampleRangeValueType.Max,
                                                                           removeRiskCost,
                                                                           removeBenefits,
                                                                           false,
                                                                           true,
                                                                           null);

            // Same benefit formula at the Max point.
            double maximumTotalBenefitsNPV = ((maximumTotalBenefitsBeforeRisk - maximumTotalBenefitsAfterRisk) * maximumResults.ConfidenceInBenefitsRealisation);
            double maximumTotalBenefitsNPV_Downtime = ((maximumTotalBenefitsBeforeRisk_Downtime - maximumTotalBenefitsAfterRisk_Downtime) * maximumResults.ConfidenceInBenefitsRealisation);

            double maxProjCostsDirect, maxProjCostsDowntime, maxSmoothOpCosts, maxLumpyOpCosts,
                    maxSmoothOpIncomes, maxLumpyOpIncomes, maxRisksDirect, maxRisksDowntime,
                    maxNPV, maxPaybackPeriod, maxRLifeNPV;

            // populate values used out of this method
            Dictionary<int, double> max_Other;


            // Max-point detailed run; its outputs become the Max of each returned range.
            maximum.Calculate_Detailed(discountRate, maximumResults.BenefitsOfChangeOpCosts,
                                                     maximumResults.BenefitsOfChangeOpIncomes,
                                                     maximumTotalBenefitsNPV,
                                                     maximumTotalBenefitsNPV_Downtime,
                                                     maximumResults.DiscreteCostsChange,
                                                     maximumResults.DiscreteIncomesChange,
                                                     out maxProjCostsDirect,
                                                     out maxProjCostsDowntime,
                                                     out maxSmoothOpCosts,
                                                     out maxLumpyOpCosts,
                                                     out maxSmoothOpIncomes,
                                                     out maxLumpyOpIncomes,
                                                     out maxRisksDirect,
                                                     out maxRisksDowntime,
                                                     out maxNPV,
                                                     out maxPaybackPeriod,
                                                     out maxRLifeNPV,
                                                     out max_Other);

            // Each range is assembled from the three runs' outputs for the same category, in Min,
            // Expected, Max order.
            nPVProjCostsDirectRange = new SampleRangeCalc(minProjCostsDirect, expectedProjCostsDirect, maxProjCostsDirect);
            nPVProjCostsDowntimeRange = new SampleRangeCalc(minProjCostsDowntime, expectedProjCostsDowntime, maxProjCostsDowntime);
            nPVSmoothOpCostsRange = new SampleRangeCalc(minSmoothOpCosts, expectedSmoothOpCosts, maxSmoothOpCosts);
            nPVLumpyOpCostsRange = new SampleRangeCalc(minLumpyOpCosts, expectedLumpyOpCosts, maxLumpyOpCosts);
            nPVSmoothOpIncomesRange = new SampleRangeCalc(minSmoothOpIncomes, expectedSmoothOpIncomes, maxSmoothOpIncomes);
            nPVLumpyOpIncomesRange = new SampleRangeCalc(minLumpyOpIncomes, expectedLumpyOpIncomes, maxLumpyOpIncomes);
            nPVRisksDirectRange = new SampleRangeCalc(minRisksDirect, expectedRisksDirect, maxRisksDirect);
            nPVRisksDowntimeRange = new SampleRangeCalc(minRisksDowntime, expectedRisksDowntime, maxRisksDowntime);
            nPVTotalRange = new SampleRangeCalc(minNPV, expectedNPV, maxNPV);

            // Payback period and rLife NPV ranges follow the same pattern.
            paybackPeriodRange = new SampleRangeCalc(minPaybackPeriod, expectedPaybackPeriod, maxPaybackPeriod);
            rLife_NPVRange = new SampleRangeCalc(minRLifeNPV, expectedRLifeNPV, maxRLifeNPV);
        }
        #endregion


        /// <summary>
        /// Built anew on each read, so changing the returned object does not change the study.
        /// </summary>
        public SampleRangeCalc BenefitsStartMonth
        {
            get
            {
                SampleRangeCalc result = new SampleRangeCalc(0);

                // With a delay, each point adds that point's completion month, that point's delay
                // and one: a completion month of 12 and a delay of 3 give 16. Min pairs with Min
                // and Max with Max, never across.
                if (UseBenefitsDelay)
                {
                    result.Min = GetProjectCompletionMonth(SampleRangeValueType.Min) + BenefitsDelay.Min + 1;
                    result.Expected = GetProjectCompletionMonth(SampleRangeValueType.Expected) + BenefitsDelay.Expected + 1;
                    result.Max = GetProjectCompletionMonth(SampleRangeValueType.Max) + BenefitsDelay.Max + 1;
                }
                else
                {
                    // Without a delay, the study's BenefitsStart range replaces the zero range
                    // created above.
                    result.Reset(BenefitsStart);
                }

                return result;
            }
        }
    }
}
