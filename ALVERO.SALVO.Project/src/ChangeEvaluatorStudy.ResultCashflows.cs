/*
 * Builds the month-by-month cashflow table for a change evaluation study, optionally rolled up
 * into years, and caches it per set of call parameters. GetResultCashflows first ranks three
 * approval calculations to decide which sample point supplies the low and high ends of every
 * range. It then gathers one-off and periodic project costs into a time-indexed collection, and
 * monthly risk, operating cost and operating income changes split into ordinary and BCR parts. A
 * single loop discounts these and gates them by benefit start and horizon, keeps a running NPV and
 * marks the break-even row, and a second pass can sum the months into yearly rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;


namespace ALVERO.SALVO.Project
{
    public sealed partial class ChangeEvaluatorStudy : Study, System.Runtime.Serialization.ISerializable, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Returns one ChangeEvaluatorCashflowResult per month from 0 to the computed cashflow
        /// length, or one per year when timeUnit is Year. nf selects the result set and costs for
        /// one non-financial decision and bypasses the cache. currentSituationOnly and
        /// afterSituationOnly restrict the table to one situation. isStampMode moves downtime
        /// amounts into separate columns and shifts the benefit start, and
        /// firstYearOfBenefitsForFYRR stops the monthly loop twelve months after benefits begin.
        /// </summary>
        public ChangeEvaluatorCashflowResultCollection GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum financialType, double discountRatePercent, ProjectCashflowGraphTimeUnitEnum timeUnit, double? projectPlanningHorizon, DecisionNonFinancial nf, bool currentSituationOnly = false, bool afterSituationOnly = false, bool isStampMode = false, bool firstYearOfBenefitsForFYRR = false)
        {
            // The key joins seven call parameters with colons; nf and firstYearOfBenefitsForFYRR
            // are not part of it, which is why both lookup and store are skipped when either is
            // set. The flags go into the key as passed, before both-true is folded to both-false
            // below, so (true, true) and (false, false) sit under different keys. No study data is
            // in the key: a stored collection is returned for the same parameters for as long as
            // cacheCashflows holds it.
            String _calcKey = String.Format(
                "{0}:{1}:{2}:{3}:{4}:{5}:{6}",
                financialType,
                discountRatePercent,
                timeUnit,
                projectPlanningHorizon,
                currentSituationOnly,
                afterSituationOnly,
                isStampMode
            );
            // A failure during lookup is written to the console, and the method then computes the
            // table from scratch instead of throwing.
            try
            {
                // A hit needs the cache to exist, no decision filter and no FYRR cut-off;
                // otherwise the full computation below runs.
                if (!firstYearOfBenefitsForFYRR && cacheCashflows != null && nf == null && cacheCashflows.ContainsKey(_calcKey))
                    return cacheCashflows[_calcKey];
            }
            catch (Exception ex)
            {
                Console.WriteLine("ChangeEvaluatorStudy.GetResultCashflows A1 " + ex.ToString());
            }

            // breakEvenTimeMult supplies a fallback table length when no horizon is set. It stays
            // 0, and breakEvenEnabled stays false, unless a calculated result set has an expected
            // discounted payback below 500.
            var breakEvenTimeMult = 0;
            var breakEvenEnabled = false;
            var retval = new ChangeEvaluatorCashflowResultCollection();
            // Without a completed calculation there is no payback to read, so the length falls
            // back to the horizons or to 120 months.
            if (IsCalculated)
            {
                var evalResults = this.ChangeEvaluatorResults;
                if (nf != null)
                {
                    // With a decision filter, the result set whose NonFinancial.UniqueID matches
                    // nf is used instead. If none matches, evalResults is null and no
                    // payback-based length is derived.
                    evalResults = ChangeEvaluatorResultSets.FirstOrDefault(rs => rs.NonFinancial.UniqueID == nf.UniqueID);
                }
                if (evalResults != null && evalResults.DiscountedPaybackPeriod.Expected < 500d)
                {
                    breakEvenEnabled = true;
                    // The fallback length is one and a half times the expected payback, rounded
                    // up: a payback of 20 gives 30, and a payback of 13.4 gives ceil(20.1) = 21.
                    breakEvenTimeMult = Convert.ToInt32(Math.Ceiling(evalResults.DiscountedPaybackPeriod.Expected * 1.5));
                }
            }

            // DiscountRatePercentPerYear divided by 100, so 8 becomes 0.08. This is the rate
            // passed to every GetCalcStructure call below, while the cashflow itself is discounted
            // with discountRateFactor, which is computed from the discountRatePercent argument.
            var discountRatePercentPerMonth = this.DiscountRatePercentPerYear / 100;

            // Get approval criticality
            var sampleApprovalCalc = new SampleRangeCalc(0d);
            // The three approval calculations always calculate benefits, and they include
            // confidence only when BCR is off.
            var approvalConfidence = true;
            var calculateApprovalBenefits = true;
            if (BCREnabled) { approvalConfidence = false; }
            // The same approval structure is calculated at the Expected, Min and Max sample points
            // so that their BenefitsNPV values can be compared; only BenefitsNPV is read from
            // these results afterwards.
            var approvalChange1 = GetCalcStructure(
                this,
                SampleRangeValueType.Expected,
                SampleRangeValueType.Expected,
                this.approvalType,
                this.approvalThreshold,
                sampleApprovalCalc.Expected,
                calculateApprovalBenefits,
                approvalConfidence,
                nf,
                discountRatePercentPerMonth
            ).Calculate();
            var approvalChange2 = GetCalcStructure(
                this,
                SampleRangeValueType.Min,
                SampleRangeValueType.Min,
                this.approvalType,
                this.approvalThreshold,
                sampleApprovalCalc.Min,
                calculateApprovalBenefits,
                approvalConfidence,
                nf,
                discountRatePercentPerMonth
            ).Calculate();
            var approvalChange3 = GetCalcStructure(
                this,
                SampleRangeValueType.Max,
                SampleRangeValueType.Max,
                this.approvalType,
                this.approvalThreshold,
                sampleApprovalCalc.Max,
                calculateApprovalBenefits,
                approvalConfidence,
                nf,
                discountRatePercentPerMonth
            ).Calculate();

            // By default the low end of every range comes from Min and the high end from Max. The
            // comparisons below re-point them at whichever sample point gives the lowest and
            // highest BenefitsNPV, and the rounding step later rebuilds each range from those
            // points.
            var approvalMin = SampleRangeValueType.Min;
            var approvalMax = SampleRangeValueType.Max;
            // Expected becomes the low end only if its NPV is strictly below both others; Max
            // takes the low end if it is below Min and no higher than Expected. Example: NPVs of
            // Expected 50, Min 80 and Max 50 give approvalMin = Max, because the first test fails
            // on the tie and the second accepts it. If Min and Max tie at the bottom, Min is kept.
            if (approvalChange1.BenefitsNPV < approvalChange2.BenefitsNPV && approvalChange1.BenefitsNPV < approvalChange3.BenefitsNPV)
            {
                approvalMin = SampleRangeValueType.Expected;
            }
            else if (approvalChange3.BenefitsNPV < approvalChange2.BenefitsNPV && approvalChange3.BenefitsNPV <= approvalChange1.BenefitsNPV)
            {
                approvalMin = SampleRangeValueType.Max;
            }
            // The high end mirrors this: Expected wins only when strictly above both others, Min
            // wins when above Max and at least equal to Expected, and otherwise Max is kept.
            // Example: NPVs of Expected 120, Min 90 and Max 100 give approvalMax = Expected, so
            // ranges later take their Max from the Expected value.
            if (approvalChange1.BenefitsNPV > approvalChange2.BenefitsNPV && approvalChange1.BenefitsNPV > approvalChange3.BenefitsNPV)
            {
                approvalMax = SampleRangeValueType.Expected;
            }
            else if (approvalChange2.BenefitsNPV > approvalChange3.BenefitsNPV && approvalChange2.BenefitsNPV >= approvalChange1.BenefitsNPV)
            {
                approvalMax = SampleRangeValueType.Min;
            }

            // Get approval data - BCR
            var approvalBCRChange1 = GetCalcStructure(
                this,
                SampleRangeValueType.Expected,
                SampleRangeValueType.Expected,
                this.approvalType,
                this.approvalThreshold,
                sampleApprovalCalc.Min,
                false,
                true,
                nf,
                discountRatePercentPerMonth
            ).Calculate();
            // The BCR approval calculations, this one and its two neighbours, pass false for
            // benefits and true for confidence. Their results matter only when BCR is enabled.
            var approvalBCRChange2 = GetCalcStructure(
                this,
                SampleRangeValueType.Min,
                SampleRangeValueType.Min,
                this.approvalType,
                this.approvalThreshold,
                sampleApprovalCalc.Expected,
                false,
                true,
                nf,
                discountRatePercentPerMonth
            ).Calculate();
            var approvalBCRChange3 = GetCalcStructure(
                this,
                SampleRangeValueType.Max,
                SampleRangeValueType.Max,
                this.approvalType,
                this.approvalThreshold,
                sampleApprovalCalc.Max,
                false,
                true,
                nf,
                discountRatePercentPerMonth
            ).Calculate();
            // BCR ranges get their own low and high sample points, which default to Min and Max.
            var approvalBCRMin = SampleRangeValueType.Min;
            var approvalBCRMax = SampleRangeValueType.Max;
            var bcrEnabled = this.BCREnabled;
            // With BCR off the ranking is skipped, so the BCR rounding step later does nothing.
            // When it runs, the tie rules match those of the ordinary ranking.
            if (bcrEnabled)
            {
                if (approvalBCRChange1.BenefitsNPV < approvalBCRChange2.BenefitsNPV && approvalBCRChange1.BenefitsNPV < approvalBCRChange3.BenefitsNPV)
                {
                    approvalBCRMin = SampleRangeValueType.Expected;
                }
                else if (approvalBCRChange3.BenefitsNPV < approvalBCRChange2.BenefitsNPV && approvalBCRChange3.BenefitsNPV <= approvalBCRChange1.BenefitsNPV)
                {
                    approvalBCRMin = SampleRangeValueType.Max;
                }
                if (approvalBCRChange1.BenefitsNPV > approvalBCRChange3.BenefitsNPV && approvalBCRChange1.BenefitsNPV > approvalBCRChange2.BenefitsNPV)
                {
                    approvalBCRMax = SampleRangeValueType.Expected;
                }
                else if (approvalBCRChange2.BenefitsNPV > approvalBCRChange3.BenefitsNPV && approvalBCRChange2.BenefitsNPV >= approvalBCRChange1.BenefitsNPV)
                {
                    approvalBCRMax = SampleRangeValueType.Min;
                }
            }

            // Convert afterSituation and currentSituation to representative flags
            if (afterSituationOnly && currentSituationOnly)
            {
                // Asking for both situations at once is treated as asking for no restriction, so
                // the full current-minus-after comparison is produced.
                afterSituationOnly = false;
                currentSituationOnly = false;
            }

            // Get benefits delay
            var benefitStart = BenefitsStartMonth;
            // Only the Expected component is tested: an expected start of 3 becomes 2, while an
            // expected start of 0 is left as it is.
            if (isStampMode && benefitStart.Expected > 0) { benefitStart -= 1; } // Benefit delay calcs are deemed to start at benefit delay 1

            // Get calculation formula
            double discountRateFactor = Financial.ConvertDiscountRate(discountRatePercent / 100, 12);

            // cashflowLength is the last month index the loop produces, and cashflowLengthLimit is
            // the last month in which benefits are counted.
            var cashflowLength = 0;
            var cashflowLengthLimit = 0;
            // Stays 1 for undiscounted tables, because it is only updated inside the loop when
            // financialType is Discounted.
            double discountFactor = 1;
            if ((BenefitsHorizon != null && BenefitsHorizon > 0))
            {
                // A benefits horizon adds a ten percent tail after the horizon. Example: 5 years
                // gives ceil(66) = 66 months in the table and a limit of 60, so months 61 to 66
                // carry project cost and cumulative NPV but no benefits.
                cashflowLength = Convert.ToInt32(Math.Ceiling(BenefitsHorizon.Value * 12 * 1.1));
                cashflowLengthLimit = Convert.ToInt32(BenefitsHorizon.Value * 12);
            }
            // A longer planning horizon replaces the length, without the ten percent tail: 8 years
            // gives 96 months. It does not move cashflowLengthLimit.
            if (projectPlanningHorizon != null && projectPlanningHorizon.Value * 12 > cashflowLength)
            {
                cashflowLength = Convert.ToInt32(projectPlanningHorizon.Value * 12);
            }
            // With neither horizon set, the payback-based length is used, and 120 months is the
            // last resort.
            if (cashflowLength <= 0 && breakEvenEnabled)
            {
                cashflowLength = breakEvenTimeMult;
            }
            if (cashflowLength <= 0) { cashflowLength = 120; }

            // riskCashflow gathers project costs by month. riskCashflowDowntime is filled only in
            // stamp mode, where downtime penalty costs are kept apart from the direct costs.
            var riskCashflow = new TimeRateCollection();
            var riskCashflowDowntime = new TimeRateCollection();
            // Costs come from GetDetailedCost for the given decision. The offsets apply only to
            // the study-wide case; with a decision filter, every one-off cost is placed at month
            // 0.
            var initialCostSet = GetDetailedCost(nf);

            var c1Time = nf == null ? Cost1Offset : 0d;
            var c2Time = nf == null ? Cost2Offset : 0d;
            var c3Time = nf == null ? Cost3Offset : 0d;
            var dctTime = nf == null ? DowntimeCostOffset : 0d;
            // Project costs belong to the change, so a current-situation-only table has none.
            if (!currentSituationOnly)
            {
                if (financialType == ProjectCashflowGraphFinancialTypeEnum.Discounted)
                {
                    // A non-periodic cost is a single amount placed at the whole month given by
                    // its offset; for example, an offset of 2.7 puts the cost at month 2. The
                    // inverted cost is passed to Subtract and, when discounting, is scaled by the
                    // discount factor for that same month.
                    if (initialCostSet.DirectCosts1.CostType != CostsTypeEnum.Periodic)
                    {
                        riskCashflow.Subtract(Math.Floor(c1Time), initialCostSet.DirectCosts1.GetCost().GetInverted() * Financial.DF(discountRateFactor, Convert.ToInt32(Math.Floor(c1Time))));
                    }

                    if (initialCostSet.DirectCosts2.CostType != CostsTypeEnum.Periodic)
                    {
                        riskCashflow.Subtract(Math.Floor(c2Time), initialCostSet.DirectCosts2.GetCost().GetInverted() * Financial.DF(discountRateFactor, Convert.ToInt32(Math.Floor(c2Time))));
                    }

                    if (initialCostSet.DirectCosts3.CostType != CostsTypeEnum.Periodic)
                    {
                        riskCashflow.Subtract(Math.Floor(c3Time), initialCostSet.DirectCosts3.GetCost().GetInverted() * Financial.DF(discountRateFactor, Convert.ToInt32(Math.Floor(c3Time))));
                    }

                    // Whether downtime penalty is placed here depends on DowntimeCost.Duration,
                    // not on the cost set's own type.
                    if (DowntimeCost.Duration.CostType != CostsTypeEnum.Periodic)
                    {
                        // Downtime penalty is read from the cost curve at 0. In stamp mode it goes
                        // to the downtime collection; otherwise it goes into the main project cost
                        // collection.
                        if (isStampMode)
                        {
                            riskCashflowDowntime.Subtract(Math.Floor(dctTime), initialCostSet.DowntimePenaltyCosts.GetCurveValueSensitive(0d).GetInverted() * Financial.DF(discountRateFactor, Convert.ToInt32(Math.Floor(dctTime))));
                        }
                        else
                        {
                            riskCashflow.Subtract(Math.Floor(dctTime), initialCostSet.DowntimePenaltyCosts.GetCurveValueSensitive(0d).GetInverted() * Financial.DF(discountRateFactor, Convert.ToInt32(Math.Floor(dctTime))));
                        }
                    }
                }
                else
                {
                    // The undiscounted branch places the same amounts at the same months, without
                    // a discount factor.
                    if (initialCostSet.DirectCosts1.CostType != CostsTypeEnum.Periodic)
                    {
                        riskCashflow.Subtract(Math.Floor(c1Time), initialCostSet.DirectCosts1.GetCost().GetInverted());
                    }

                    if (initialCostSet.DirectCosts2.CostType != CostsTypeEnum.Periodic)
                    {
                        riskCashflow.Subtract(Math.Floor(c2Time), initialCostSet.DirectCosts2.GetCost().GetInverted());
                    }

                    if (initialCostSet.DirectCosts3.CostType != CostsTypeEnum.Periodic)
                    {
                        riskCashflow.Subtract(Math.Floor(c3Time), initialCostSet.DirectCosts3.GetCost().GetInverted());
                    }

                    if (DowntimeCost.Duration.CostType != CostsTypeEnum.Periodic)
                    {
                        if (isStampMode)
                        {
                            riskCashflowDowntime.Subtract(Math.Floor(dctTime), initialCostSet.DowntimePenaltyCosts.GetCurveValueSensitive(0d).GetInverted());
                        }
                        else
                        {
                            riskCashflow.Subtract(Math.Floor(dctTime), initialCostSet.DowntimePenaltyCosts.GetCurveValueSensitive(0d).GetInverted());
                        }
                    }
                }

                // Add any lumpy project costs straight in 
                if (nf == null)
                {
                    // Periodic costs are added through the lumpy helpers from their own cashflow
                    // lists, and only for the study-wide case; with a decision filter, periodic
                    // costs are left out.
                    if (initialCostSet.DirectCosts1.CostType == CostsTypeEnum.Periodic)
                    {
                        GetResultCashflows_AddLumpyProjectCosts(financialType, discountRateFactor, riskCashflow, Cost1Lumpy.Cashflows, isStampMode);
                    }
                    if (initialCostSet.DirectCosts2.CostType == CostsTypeEnum.Periodic)
                    {
                        GetResultCashflows_AddLumpyProjectCosts(financialType, discountRateFactor, riskCashflow, Cost2Lumpy.Cashflows, isStampMode);
                    }
                    if (initialCostSet.DirectCosts3.CostType == CostsTypeEnum.Periodic)
                    {
                        GetResultCashflows_AddLumpyProjectCosts(financialType, discountRateFactor, riskCashflow, Cost3Lumpy.Cashflows, isStampMode);
                    }
                    if (DowntimeCost.Duration.CostType == CostsTypeEnum.Periodic)
                    {
                        if (isStampMode)
                        {
                            // The downtime helper also receives DowntimeCost.UseDefaultRate. In
                            // stamp mode it writes to the downtime collection, as in the one-off
                            // case.
                            GetResultCashflows_AddDowntimeLumpyProjectCosts(financialType, discountRateFactor, riskCashflowDowntime, DowntimeLumpy.Cashflows, DowntimeCost.UseDefaultRate, isStampMode);
                        }
                        else
                        {
                            GetResultCashflows_AddDowntimeLumpyProjectCosts(financialType, discountRateFactor, riskCashflow, DowntimeLumpy.Cashflows, DowntimeCost.UseDefaultRate, isStampMode);
                        }
                    }
                }
            }

            // All per-month change ranges start at zero. Any source that is switched off, or
            // excluded by the situation flags or by BCR, therefore contributes nothing in the
            // loop.
            var riskCostChange1 = new SampleRangeCalc(0);
            var riskCostChange2 = new SampleRangeCalc(0);
            var riskCostChange3 = new SampleRangeCalc(0);
            var riskCostChange1Downtime = new SampleRangeCalc(0);
            var riskCostChange2Downtime = new SampleRangeCalc(0);
            var riskCostChange3Downtime = new SampleRangeCalc(0);
            var riskCostChange1BCR = new SampleRangeCalc(0);
            var riskCostChange2BCR = new SampleRangeCalc(0);
            var riskCostChange3BCR = new SampleRangeCalc(0);
            var opCostChangeContinuous = new SampleRangeCalc(0);
            var opCostChangeContinuousBCR = new SampleRangeCalc(0);
            var opIncomeChangeContinuous = new SampleRangeCalc(0);
            var opIncomeChangeContinuousBCR = new SampleRangeCalc(0);
            var opCostChange = new SampleRangeCalc(0);
            var opIncomeChange = new SampleRangeCalc(0);

            // Risk changes are monthly amounts: the current situation's risked annual total less
            // the after situation's, each divided by 12. Each of the three risks feeds the
            // ordinary ranges unless BCR is on and that risk is flagged for BCR, in which case it
            // feeds only the BCR ranges below.
            if (IsStudyChangesRisk)
            {
                // Get differences in monthly project cost
                if (!afterSituationOnly && IsStudyChangesCurrentRisk1)
                {
                    if (!bcrEnabled || !IsStudyChangesCurrentRiskBCR1)
                    {
                        // Example: a current risked total of 120000 and an after total of 60000
                        // give 10000 − 5000 = 5000 a month.
                        riskCostChange1.Min = this.CurrentRisk1.GetRiskedTotal(SampleRangeValueType.Min, nf, true, !isStampMode) / 12;
                        riskCostChange1.Expected = this.CurrentRisk1.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, !isStampMode) / 12;
                        riskCostChange1.Max = this.CurrentRisk1.GetRiskedTotal(SampleRangeValueType.Max, nf, true, !isStampMode) / 12;
                        // In stamp mode the main figure is taken with its last flag false, and the
                        // downtime part is taken separately with (false, true) into
                        // riskCostChange1Downtime. Outside stamp mode the downtime ranges stay
                        // zero.
                        if (isStampMode)
                        {
                            riskCostChange1Downtime.Min = this.CurrentRisk1.GetRiskedTotal(SampleRangeValueType.Min, nf, false, true) / 12;
                            riskCostChange1Downtime.Expected = this.CurrentRisk1.GetRiskedTotal(SampleRangeValueType.Expected, nf, false, true) / 12;
                            riskCostChange1Downtime.Max = this.CurrentRisk1.GetRiskedTotal(SampleRangeValueType.Max, nf, false, true) / 12;
                        }
                    }
                }

                if (!currentSituationOnly && IsStudyChangesAfterRisk1)
                {
                    if (!bcrEnabled || !IsStudyChangesAfterRiskBCR1)
                    {
                        // The after figure is subtracted in place from whatever the current block
                        // left, which is zero when afterSituationOnly skipped that block.
                        riskCostChange1.Min -= this.AfterRisk1.GetRiskedTotal(SampleRangeValueType.Min, nf, true, !isStampMode) / 12;
                        riskCostChange1.Expected -= this.AfterRisk1.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, !isStampMode) / 12;
                        riskCostChange1.Max -= this.AfterRisk1.GetRiskedTotal(SampleRangeValueType.Max, nf, true, !isStampMode) / 12;
                        if (isStampMode)
                        {
                            riskCostChange1Downtime.Min -= this.AfterRisk1.GetRiskedTotal(SampleRangeValueType.Min, nf, false, true) / 12;
                            riskCostChange1Downtime.Expected -= this.AfterRisk1.GetRiskedTotal(SampleRangeValueType.Expected, nf, false, true) / 12;
                            riskCostChange1Downtime.Max -= this.AfterRisk1.GetRiskedTotal(SampleRangeValueType.Max, nf, false, true) / 12;
                        }
                        if (afterSituationOnly)
                        {
                            // With afterSituationOnly the current block never ran, so the value is
                            // 0 − after, and negating it gives the after total itself. Example: an
                            // after total of 60000 gives −5000 a month, which is negated to 5000.
                            riskCostChange1 = 0 - riskCostChange1;
                            riskCostChange1Downtime = 0 - riskCostChange1Downtime;
                        }
                    }
                }

                // Risks 2 and 3 follow exactly the same pattern, each with its own BCR flags.
                if (!afterSituationOnly && IsStudyChangesCurrentRisk2)
                {
                    if (!bcrEnabled || !IsStudyChangesCurrentRiskBCR2)
                    {
                        riskCostChange2.Min = this.CurrentRisk2.GetRiskedTotal(SampleRangeValueType.Min, nf, true, !isStampMode) / 12;
                        riskCostChange2.Expected = this.CurrentRisk2.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, !isStampMode) / 12;
                        riskCostChange2.Max = this.CurrentRisk2.GetRiskedTotal(SampleRangeValueType.Max, nf, true, !isStampMode) / 12;
                        if (isStampMode)
                        {
                            riskCostChange2Downtime.Min = this.CurrentRisk2.GetRiskedTotal(SampleRangeValueType.Min, nf, false, true) / 12;
                            riskCostChange2Downtime.Expected = this.CurrentRisk2.GetRiskedTotal(SampleRangeValueType.Expected, nf, false, true) / 12;
                            riskCostChange2Downtime.Max = this.CurrentRisk2.GetRiskedTotal(SampleRangeValueType.Max, nf, false, true) / 12;
                        }
                    }
                }

                if (!currentSituationOnly && IsStudyChangesAfterRisk2)
                {
                    if (!bcrEnabled || !IsStudyChangesAfterRiskBCR2)
                    {
                        riskCostChange2.Min -= this.AfterRisk2.GetRiskedTotal(SampleRangeValueType.Min, nf, true, !isStampMode) / 12;
                        riskCostChange2.Expected -= this.AfterRisk2.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, !isStampMode) / 12;
                        riskCostChange2.Max -= this.AfterRisk2.GetRiskedTotal(SampleRangeValueType.Max, nf, true, !isStampMode) / 12;
                        if (isStampMode)
                        {
                            riskCostChange2Downtime.Min -= this.AfterRisk2.GetRiskedTotal(SampleRangeValueType.Min, nf, false, true) / 12;
                            riskCostChange2Downtime.Expected -= this.AfterRisk2.GetRiskedTotal(SampleRangeValueType.Expected, nf, false, true) / 12;
                            riskCostChange2Downtime.Max -= this.AfterRisk2.GetRiskedTotal(SampleRangeValueType.Max, nf, false, true) / 12;
                        }
                        if (afterSituationOnly)
                        {
                            riskCostChange2 = 0 - riskCostChange2;
                            riskCostChange2Downtime = 0 - riskCostChange2Downtime;
                        }
                    }
                }

                if (!afterSituationOnly && IsStudyChangesCurrentRisk3)
                {
                    if (!bcrEnabled || !IsStudyChangesCurrentRiskBCR3)
                    {
                        riskCostChange3.Min = this.CurrentRisk3.GetRiskedTotal(SampleRangeValueType.Min, nf, true, !isStampMode) / 12;
                        riskCostChange3.Expected = this.CurrentRisk3.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, !isStampMode) / 12;
                        riskCostChange3.Max = this.CurrentRisk3.GetRiskedTotal(SampleRangeValueType.Max, nf, true, !isStampMode) / 12;
                        if (isStampMode)
                        {
                            riskCostChange3Downtime.Min = this.CurrentRisk3.GetRiskedTotal(SampleRangeValueType.Min, nf, false, true) / 12;
                            riskCostChange3Downtime.Expected = this.CurrentRisk3.GetRiskedTotal(SampleRangeValueType.Expected, nf, false, true) / 12;
                            riskCostChange3Downtime.Max = this.CurrentRisk3.GetRiskedTotal(SampleRangeValueType.Max, nf, false, true) / 12;
                        }
                    }
                }

                if (!currentSituationOnly && IsStudyChangesAfterRisk3)
                {
                    if (!bcrEnabled || !IsStudyChangesAfterRiskBCR3)
                    {
                        riskCostChange3.Min -= this.AfterRisk3.GetRiskedTotal(SampleRangeValueType.Min, nf, true, !isStampMode) / 12;
                        riskCostChange3.Expected -= this.AfterRisk3.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, !isStampMode) / 12;
                        riskCostChange3.Max -= this.AfterRisk3.GetRiskedTotal(SampleRangeValueType.Max, nf, true, !isStampMode) / 12;
                        if (isStampMode)
                        {
                            riskCostChange3Downtime.Min -= this.AfterRisk3.GetRiskedTotal(SampleRangeValueType.Min, nf, false, true) / 12;
                            riskCostChange3Downtime.Expected -= this.AfterRisk3.GetRiskedTotal(SampleRangeValueType.Expected, nf, false, true) / 12;
                            riskCostChange3Downtime.Max -= this.AfterRisk3.GetRiskedTotal(SampleRangeValueType.Max, nf, false, true) / 12;
                        }
                        if (afterSituationOnly)
                        {
                            riskCostChange3 = 0 - riskCostChange3;
                            riskCostChange3Downtime = 0 - riskCostChange3Downtime;
                        }
                    }
                }

                // For BCR Calcs
                if (!afterSituationOnly && IsStudyChangesCurrentRisk1 && bcrEnabled && IsStudyChangesCurrentRiskBCR1)
                {
                    // BCR risk ranges use true for both trailing flags in every mode and have no
                    // downtime split. They are filled only when BCR is enabled and the matching
                    // current or after risk is flagged for BCR.
                    riskCostChange1BCR.Min = this.CurrentRisk1.GetRiskedTotal(SampleRangeValueType.Min, nf, true, true) / 12;
                    riskCostChange1BCR.Expected = this.CurrentRisk1.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, true) / 12;
                    riskCostChange1BCR.Max = this.CurrentRisk1.GetRiskedTotal(SampleRangeValueType.Max, nf, true, true) / 12;
                }

                if (!currentSituationOnly && IsStudyChangesAfterRisk1 && bcrEnabled && IsStudyChangesAfterRiskBCR1)
                {
                    riskCostChange1BCR.Min -= this.AfterRisk1.GetRiskedTotal(SampleRangeValueType.Min, nf, true, true) / 12;
                    riskCostChange1BCR.Expected -= this.AfterRisk1.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, true) / 12;
                    riskCostChange1BCR.Max -= this.AfterRisk1.GetRiskedTotal(SampleRangeValueType.Max, nf, true, true) / 12;
                    // The same negation as for the ordinary ranges applies, leaving the after
                    // total itself when afterSituationOnly is set.
                    if (afterSituationOnly)
                    {
                        riskCostChange1BCR = 0 - riskCostChange1BCR;
                    }
                }

                if (!afterSituationOnly && IsStudyChangesCurrentRisk2 && bcrEnabled && IsStudyChangesCurrentRiskBCR2)
                {
                    riskCostChange2BCR.Min = this.CurrentRisk2.GetRiskedTotal(SampleRangeValueType.Min, nf, true, true) / 12;
                    riskCostChange2BCR.Expected = this.CurrentRisk2.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, true) / 12;
                    riskCostChange2BCR.Max = this.CurrentRisk2.GetRiskedTotal(SampleRangeValueType.Max, nf, true, true) / 12;
                }

                if (!currentSituationOnly && IsStudyChangesAfterRisk2 && bcrEnabled && IsStudyChangesAfterRiskBCR2)
                {
                    riskCostChange2BCR.Min -= this.AfterRisk2.GetRiskedTotal(SampleRangeValueType.Min, nf, true, true) / 12;
                    riskCostChange2BCR.Expected -= this.AfterRisk2.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, true) / 12;
                    riskCostChange2BCR.Max -= this.AfterRisk2.GetRiskedTotal(SampleRangeValueType.Max, nf, true, true) / 12;
                    if (afterSituationOnly)
                    {
                        riskCostChange2BCR = 0 - riskCostChange2BCR;
                    }
                }

                if (!afterSituationOnly && IsStudyChangesCurrentRisk3 && bcrEnabled && IsStudyChangesCurrentRiskBCR3)
                {
                    riskCostChange3BCR.Min = this.CurrentRisk3.GetRiskedTotal(SampleRangeValueType.Min, nf, true, true) / 12;
                    riskCostChange3BCR.Expected = this.CurrentRisk3.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, true) / 12;
                    riskCostChange3BCR.Max = this.CurrentRisk3.GetRiskedTotal(SampleRangeValueType.Max, nf, true, true) / 12;
                }

                if (!currentSituationOnly && IsStudyChangesAfterRisk3 && bcrEnabled && IsStudyChangesAfterRiskBCR3)
                {
                    riskCostChange3BCR.Min -= this.AfterRisk3.GetRiskedTotal(SampleRangeValueType.Min, nf, true, true) / 12;
                    riskCostChange3BCR.Expected -= this.AfterRisk3.GetRiskedTotal(SampleRangeValueType.Expected, nf, true, true) / 12;
                    riskCostChange3BCR.Max -= this.AfterRisk3.GetRiskedTotal(SampleRangeValueType.Max, nf, true, true) / 12;
                    if (afterSituationOnly)
                    {
                        riskCostChange3BCR = 0 - riskCostChange3BCR;
                    }
                }

            }

            // Continuous operating costs are current minus after, divided by 12. The third
            // GetContinuousOperatingTotal argument is true for the current-situation total and
            // false for the after total, and the fourth and fifth select costs here. With BCR off,
            // the first two arguments are both true.
            if (IsStudyChangesOperatingCosts && !bcrEnabled)
            {
                // Get differences in monthly operating costs
                // Current situation cost minus after situation cost at a monthly rate
                if (!afterSituationOnly)
                {
                    // Computed unless only the after situation is wanted.
                    opCostChangeContinuous = GetContinuousOperatingTotal(
                        true,
                        true,
                        true,
                        true,
                        false,
                        nf
                        );
                }
                if (afterSituationOnly)
                {
                    // After-only gives the after total itself, as a positive amount; current-only
                    // skips the after subtraction and keeps the current total.
                    opCostChangeContinuous = GetContinuousOperatingTotal(
                        true,
                        true,
                        false,
                        true,
                        false,
                        nf
                        );
                }
                else if (!currentSituationOnly)
                {
                    // Subtract changes opCostChangeContinuous in place, giving current minus
                    // after.
                    opCostChangeContinuous.Subtract(GetContinuousOperatingTotal(
                        true,
                        true,
                        false,
                        true,
                        false,
                        nf
                        ));
                }
                // Annual to monthly: a difference of 24000 becomes 2000.
                opCostChangeContinuous /= 12;
            }
            // With BCR on, the same current and after arithmetic is done twice: first arguments
            // (true, false) fill opCostChangeContinuous, and (false, true) fill
            // opCostChangeContinuousBCR.
            if (IsStudyChangesOperatingCosts && bcrEnabled)
            {
                // Get differences in monthly operating costs
                // Current situation cost minus after situation cost at a monthly rate
                if (!afterSituationOnly)
                {
                    opCostChangeContinuous = GetContinuousOperatingTotal(
                        true,
                        false,
                        true,
                        true,
                        false,
                        nf
                        );
                }
                if (afterSituationOnly)
                {
                    opCostChangeContinuous = GetContinuousOperatingTotal(
                        true,
                        false,
                        false,
                        true,
                        false,
                        nf
                        );
                }
                else if (!currentSituationOnly)
                {
                    opCostChangeContinuous.Subtract(GetContinuousOperatingTotal(
                        true,
                        false,
                        false,
                        true,
                        false,
                        nf
                        ));
                }
                opCostChangeContinuous /= 12;
                // Repeat for BCR
                if (!afterSituationOnly)
                {
                    opCostChangeContinuousBCR = GetContinuousOperatingTotal(
                        false,
                        true,
                        true,
                        true,
                        false,
                        nf
                        );
                }
                if (afterSituationOnly)
                {
                    opCostChangeContinuousBCR = GetContinuousOperatingTotal(
                        false,
                        true,
                        false,
                        true,
                        false,
                        nf
                        );
                }
                else if (!currentSituationOnly)
                {
                    opCostChangeContinuousBCR.Subtract(GetContinuousOperatingTotal(
                        false,
                        true,
                        false,
                        true,
                        false,
                        nf
                        ));
                }
                opCostChangeContinuousBCR /= 12;
            }

            // Incomes run the other way: after minus current, so a gain in income comes out
            // positive and adds to the cumulative NPV. The fifth argument is true here, to select
            // incomes.
            if (IsStudyChangesOperatingIncomes && !bcrEnabled)
            {
                // Get differences in monthly operating incomes
                // Current situation cost minus after situation cost at a monthly rate
                if (!currentSituationOnly)
                {
                    // Computed unless only the current situation is wanted.
                    opIncomeChangeContinuous = GetContinuousOperatingTotal(
                        true,
                        true,
                        false,
                        false,
                        true,
                        nf
                        );
                }
                if (currentSituationOnly)
                {
                    // Current-only gives the current income total itself, as a positive amount;
                    // after-only skips the subtraction and keeps the after total.
                    opIncomeChangeContinuous = GetContinuousOperatingTotal(
                        true,
                        true,
                        true,
                        false,
                        true,
                        nf
                        );
                }
                else if (!afterSituationOnly)
                {
                    opIncomeChangeContinuous.Subtract(GetContinuousOperatingTotal(
                        true,
                        true,
                        true,
                        false,
                        true,
                        nf
                        ));
                }
                opIncomeChangeContinuous /= 12;
            }
            // The BCR split for incomes uses the same (true, false) and (false, true) first
            // arguments as for costs.
            if (IsStudyChangesOperatingIncomes && bcrEnabled)
            {
                // Get differences in monthly operating incomes
                // Current situation cost minus after situation cost at a monthly rate
                if (!currentSituationOnly)
                {
                    opIncomeChangeContinuous = GetContinuousOperatingTotal(
                        true,
                        false,
                        false,
                        false,
                        true,
                        nf
                        );
                }
                if (currentSituationOnly)
                {
                    opIncomeChangeContinuous = GetContinuousOperatingTotal(
                        true,
                        false,
                        true,
                        false,
                        true,
                        nf
                        );
                }
                else if (!afterSituationOnly)
                {
                    opIncomeChangeContinuous.Subtract(GetContinuousOperatingTotal(
                        true,
                        false,
                        true,
                        false,
                        true,
                        nf
                        ));
                }
                opIncomeChangeContinuous /= 12;
                // Repeat for BCR
                if (!currentSituationOnly)
                {
                    opIncomeChangeContinuousBCR = GetContinuousOperatingTotal(
                        false,
                        true,
                        false,
                        false,
                        true,
                        nf
                        );
                }
                if (currentSituationOnly)
                {
                    opIncomeChangeContinuousBCR = GetContinuousOperatingTotal(
                        false,
                        true,
                        true,
                        false,
                        true,
                        nf
                        );
                }
                else if (!afterSituationOnly)
                {
                    opIncomeChangeContinuousBCR.Subtract(GetContinuousOperatingTotal(
                        false,
                        true,
                        true,
                        false,
                        true,
                        nf
                        ));
                }
                opIncomeChangeContinuousBCR /= 12;
            }

            // The T ranges start from the continuous values and go through the same rounding and
            // confidence scaling. They feed the OpCostChangeContinuous and
            // OpIncomeChangeContinuous columns, while the untagged ranges feed OpCostChange and
            // OpIncomeChange, to which discrete amounts are added in the loop.
            var opCostChangeContinuousT = new SampleRangeCalc(opCostChangeContinuous);
            var opIncomeChangeContinuousT = new SampleRangeCalc(opIncomeChangeContinuous);

            // Round the confidence interval
            if (approvalMin != SampleRangeValueType.Min || approvalMax != SampleRangeValueType.Max)
            {
                // Each range keeps its Expected value and takes its low and high ends from the
                // sample points chosen by the approval ranking. Example: with approvalMin =
                // Expected and approvalMax = Max, a range of (Min 80, Expected 100, Max 130)
                // becomes (100, 100, 130).
                riskCostChange1.Reset(riskCostChange1.GetValue(approvalMin), riskCostChange1.Expected, riskCostChange1.GetValue(approvalMax));
                riskCostChange2.Reset(riskCostChange2.GetValue(approvalMin), riskCostChange2.Expected, riskCostChange2.GetValue(approvalMax));
                riskCostChange3.Reset(riskCostChange3.GetValue(approvalMin), riskCostChange3.Expected, riskCostChange3.GetValue(approvalMax));
                riskCostChange1Downtime.Reset(riskCostChange1Downtime.GetValue(approvalMin), riskCostChange1Downtime.Expected, riskCostChange1Downtime.GetValue(approvalMax));
                riskCostChange2Downtime.Reset(riskCostChange2Downtime.GetValue(approvalMin), riskCostChange2Downtime.Expected, riskCostChange2Downtime.GetValue(approvalMax));
                riskCostChange3Downtime.Reset(riskCostChange3Downtime.GetValue(approvalMin), riskCostChange3Downtime.Expected, riskCostChange3Downtime.GetValue(approvalMax));
                opCostChangeContinuous.Reset(opCostChangeContinuous.GetValue(approvalMin), opCostChangeContinuous.Expected, opCostChangeContinuous.GetValue(approvalMax));
                opCostChangeContinuousT.Reset(opCostChangeContinuousT.GetValue(approvalMin), opCostChangeContinuousT.Expected, opCostChangeContinuousT.GetValue(approvalMax));
                opCostChange.Reset(opCostChange.GetValue(approvalMin), opCostChange.Expected, opCostChange.GetValue(approvalMax));
                opIncomeChangeContinuous.Reset(opIncomeChangeContinuous.GetValue(approvalMin), opIncomeChangeContinuous.Expected, opIncomeChangeContinuous.GetValue(approvalMax));
                opIncomeChangeContinuousT.Reset(opIncomeChangeContinuousT.GetValue(approvalMin), opIncomeChangeContinuousT.Expected, opIncomeChangeContinuousT.GetValue(approvalMax));
                opIncomeChange.Reset(opIncomeChange.GetValue(approvalMin), opIncomeChange.Expected, opIncomeChange.GetValue(approvalMax));
            }
            if (approvalBCRMin != SampleRangeValueType.Min || approvalBCRMax != SampleRangeValueType.Max)
            {
                // BCR ranges are rebuilt the same way, using the BCR ranking.
                riskCostChange1BCR.Reset(riskCostChange1BCR.GetValue(approvalBCRMin), riskCostChange1BCR.Expected, riskCostChange1BCR.GetValue(approvalBCRMax));
                riskCostChange2BCR.Reset(riskCostChange2BCR.GetValue(approvalBCRMin), riskCostChange2BCR.Expected, riskCostChange2BCR.GetValue(approvalBCRMax));
                riskCostChange3BCR.Reset(riskCostChange3BCR.GetValue(approvalBCRMin), riskCostChange3BCR.Expected, riskCostChange3BCR.GetValue(approvalBCRMax));
                opCostChangeContinuousBCR.Reset(opCostChangeContinuousBCR.GetValue(approvalBCRMin), opCostChangeContinuousBCR.Expected, opCostChangeContinuousBCR.GetValue(approvalBCRMax));
                opIncomeChangeContinuousBCR.Reset(opIncomeChangeContinuousBCR.GetValue(approvalBCRMin), opIncomeChangeContinuousBCR.Expected, opIncomeChangeContinuousBCR.GetValue(approvalBCRMax));
            }

            // The confidence percentage as a fraction: 80 becomes 0.8.
            var confidenceCalc = ConfidenceInBenefitsRealisationPercent.ForCalc() / 100d;
            // Per-month weight for current-situation lumpy amounts: in stamp mode with only the
            // after situation it is 1 − 0.8 = 0.2; otherwise it is 1.
            var eachMonthConfidence = isStampMode && afterSituationOnly ? 1 - confidenceCalc : new SampleRangeCalc(1);

            // Calculate in confidence values
            if (!currentSituationOnly)
            {
                // Every change range is scaled by confidence unless the table is for the current
                // situation only, in which case current amounts are shown in full. Example: a
                // saving of 5000 a month at 80% confidence counts as 4000.
                riskCostChange1 *= confidenceCalc;
                riskCostChange2 *= confidenceCalc;
                riskCostChange3 *= confidenceCalc;
                riskCostChange1Downtime *= confidenceCalc;
                riskCostChange2Downtime *= confidenceCalc;
                riskCostChange3Downtime *= confidenceCalc;
                opCostChangeContinuousT *= confidenceCalc;
                opCostChangeContinuous *= confidenceCalc;
                opCostChange *= confidenceCalc;
                opIncomeChangeContinuousT *= confidenceCalc;
                opIncomeChangeContinuous *= confidenceCalc;
                opIncomeChange *= confidenceCalc;
                riskCostChange1BCR *= confidenceCalc;
                riskCostChange2BCR *= confidenceCalc;
                riskCostChange3BCR *= confidenceCalc;
                opCostChangeContinuousBCR *= confidenceCalc;
                opIncomeChangeContinuousBCR *= confidenceCalc;
            }

            // Get list of cashflow results 
            var cumulativeMonthlyNPV = new SampleRangeCalc();
            // The BCR cumulative NPV is tracked separately and never includes project cost.
            var cumulativeMonthlyBCRNPV = new SampleRangeCalc();
            bool isBreakEvenRow = false;
            // The break-even target is a cumulative NPV of at least 0.01, unless approval requires
            // a set NPV, in which case the approval threshold is the target.
            var targetCumulativeNPV = 0.01;
            ChangeEvaluatorCashflowResult breakEvenResult = null;
            if (ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredNPV)
            {
                targetCumulativeNPV = ApprovalThreshold;
            }

            // The loop is inclusive, so it produces cashflowLength + 1 rows, from month 0 to
            // cashflowLength; with 66 months that is 67 rows.
            for (int i = 0; i <= cashflowLength; i++)
            {
                // Lumpy cashflows are indexed by year, so each month is mapped to a year number
                // that is matched against their TimePoint.
                double timePeriodNumberForLumpy = -1;
                double timePeriodNumberForLumpyAfter = -1;
                if (isStampMode)
                {
                    // In stamp mode, months 0 to 11 are year 0 and months 12 to 23 are year 1.
                    timePeriodNumberForLumpy = Math.Floor((double)i / 12);
                    // The after-situation year counts from the expected benefit start: with a
                    // start of 6, month 18 is after-year 1, and months before 6 give negative
                    // years that match no entry.
                    timePeriodNumberForLumpyAfter = Math.Floor((i - benefitStart.Expected) / 12);
                }
                else
                {
                    // Otherwise months 1 to 12 are year 0, and month 0 maps to −1, so no year-0
                    // lumpy entry falls on month 0.
                    timePeriodNumberForLumpy = Math.Floor((double)(i - 1) / 12);
                    timePeriodNumberForLumpyAfter = Math.Floor((i - benefitStart.Expected) / 12);
                }

                if (financialType == ProjectCashflowGraphFinancialTypeEnum.Discounted)
                {
                    // Month i is discounted with the factor for i periods of the monthly rate.
                    discountFactor = Financial.DF(discountRateFactor, i);
                }
                var resultMonth = new ChangeEvaluatorCashflowResult(i);

                if (afterSituationOnly)
                {
                    // For an after-only table the project cost columns are shown with their sign
                    // flipped; the cumulative NPV below still uses riskCashflow unflipped.
                    resultMonth.ProjectCost.Reset(0 - riskCashflow.GetCostAt(i));
                    resultMonth.ProjectCostDowntime.Reset(0 - riskCashflowDowntime.GetCostAt(i));
                }
                else
                {
                    resultMonth.ProjectCost.Reset(riskCashflow.GetCostAt(i));
                    resultMonth.ProjectCostDowntime.Reset(riskCashflowDowntime.GetCostAt(i));
                }
                // The running total carries forward the previous month's cumulative NPV and adds
                // this month's project cost from riskCashflow. The downtime collection is shown in
                // its own column but is not added.
                var monthlyCashflow = cumulativeMonthlyNPV + riskCashflow.GetCostAt(i);
                var monthlyCashflowBCR = cumulativeMonthlyBCRNPV;

                // Gates the Min, Expected and Max of the benefit amounts separately.
                var monthRateEnabled = new SampleRangeCalc(1);

                if (!currentSituationOnly)
                {
                    // Example: a benefit start of Min 3, Expected 6 and Max 9 gives (1, 0, 0) at
                    // month 5, so only the Min component counts benefits yet.
                    // Current-situation-only tables skip the gate and count from month 0.
                    if (i < benefitStart.Min) { monthRateEnabled.Min = 0; }
                    if (i < benefitStart.Expected) { monthRateEnabled.Expected = 0; }
                    if (i < benefitStart.Max) { monthRateEnabled.Max = 0; }
                }

                // Months past cashflowLengthLimit keep their project cost and cumulative NPV but
                // skip every benefit column. With no benefits horizon set, no month is beyond it.
                var isBeyondHorizon = BenefitsHorizon != null && BenefitsHorizon.Value > 0d && i > cashflowLengthLimit;
                if (!isBeyondHorizon)
                {
                    // Each column is the monthly change times the benefit gate times the month's
                    // discount factor.
                    resultMonth.RiskCostChange1.Reset(riskCostChange1 * monthRateEnabled * discountFactor);
                    resultMonth.RiskCostChange2.Reset(riskCostChange2 * monthRateEnabled * discountFactor);
                    resultMonth.RiskCostChange3.Reset(riskCostChange3 * monthRateEnabled * discountFactor);
                    resultMonth.RiskCostChange1Downtime.Reset(riskCostChange1Downtime * monthRateEnabled * discountFactor);
                    resultMonth.RiskCostChange2Downtime.Reset(riskCostChange2Downtime * monthRateEnabled * discountFactor);
                    resultMonth.RiskCostChange3Downtime.Reset(riskCostChange3Downtime * monthRateEnabled * discountFactor);
                    resultMonth.OpCostChangeContinuous.Reset(opCostChangeContinuousT * monthRateEnabled * discountFactor);
                    resultMonth.OpCostChangeDiscrete.Reset(opCostChange * monthRateEnabled * discountFactor);
                    resultMonth.OpCostChange.Reset(opCostChangeContinuous * monthRateEnabled * discountFactor);
                    resultMonth.OpIncomeChange.Reset(opIncomeChangeContinuous * monthRateEnabled * discountFactor);
                    resultMonth.OpIncomeChangeContinuous.Reset(opIncomeChangeContinuousT * monthRateEnabled * discountFactor);
                    resultMonth.OpIncomeChangeDiscrete.Reset(opIncomeChange * monthRateEnabled * discountFactor);
                    resultMonth.RiskCostChange1BCR.Reset(riskCostChange1BCR * monthRateEnabled * discountFactor);
                    resultMonth.RiskCostChange2BCR.Reset(riskCostChange2BCR * monthRateEnabled * discountFactor);
                    resultMonth.RiskCostChange3BCR.Reset(riskCostChange3BCR * monthRateEnabled * discountFactor);
                    resultMonth.OpCostChangeBCR.Reset(opCostChangeContinuousBCR * monthRateEnabled * discountFactor);
                    resultMonth.OpIncomeChangeBCR.Reset(opIncomeChangeContinuousBCR * monthRateEnabled * discountFactor);

                    // Any lumpy operating cost changes 
                    if (IsStudyChangesOperatingCostsDiscrete)
                    {
                        // Discrete operating cost changes are built fresh each month from the
                        // lumpy lists, already discounted and gated.
                        var opCostChangeDiscrete = new SampleRangeCalc(0);
                        var opCostChangeDiscreteBCR = new SampleRangeCalc(0);
                        if (!afterSituationOnly)
                        {
                            // Current-situation lumpy costs are matched on the current year index.
                            // Only the first entry with an equal TimePoint is used, and its annual
                            // rate is spread as one twelfth per month, so an entry at year 1 adds
                            // rate/12 to each month mapped to year 1.
                            foreach (var s in GetLumpyCashflows(true, true, nf))
                            {
                                var targetCashflow = s.Cashflows.FirstOrDefault(tr => tr.TimePoint == timePeriodNumberForLumpy);
                                if (targetCashflow != null)
                                {
                                    // An amount is ordinary unless BCR is on and the list is
                                    // flagged for BCR. Current amounts are weighted by
                                    // eachMonthConfidence.
                                    if ((!bcrEnabled || !s.IsBCR))
                                    {
                                        opCostChangeDiscrete += targetCashflow.Rate.ForCalc() / 12 * discountFactor * monthRateEnabled * eachMonthConfidence;
                                    }
                                    else if (s.IsBCR)
                                    {
                                        opCostChangeDiscreteBCR += targetCashflow.Rate.ForCalc() / 12 * discountFactor * monthRateEnabled * eachMonthConfidence;
                                    }
                                }
                            }
                        }
                        if (!currentSituationOnly)
                        {
                            // After-situation costs are subtracted and weighted by confidenceCalc.
                            // With after-only they are flipped so that they are added, matching
                            // the positive after totals used for the continuous ranges.
                            int mult = afterSituationOnly ? -1 : 1;
                            foreach (var s in GetLumpyCashflows(false, true, nf))
                            {
                                var targetCashflow = s.Cashflows.FirstOrDefault(tr => tr.TimePoint == timePeriodNumberForLumpyAfter);
                                if (targetCashflow != null)
                                {
                                    if ((!bcrEnabled || !s.IsBCR))
                                    {
                                        opCostChangeDiscrete -= targetCashflow.Rate.ForCalc() / 12 * discountFactor * monthRateEnabled * mult * confidenceCalc;
                                    }
                                    else if (s.IsBCR)
                                    {
                                        opCostChangeDiscreteBCR -= targetCashflow.Rate.ForCalc() / 12 * discountFactor * monthRateEnabled * mult * confidenceCalc;
                                    }
                                }
                            }
                        }
                        // The amounts are rounded with the approval and BCR rankings. Ordinary
                        // amounts are then added both to the discrete column and to the combined
                        // OpCostChange, which is what enters the cumulative NPV; BCR amounts go to
                        // OpCostChangeBCR.
                        opCostChangeDiscrete.Reset(opCostChangeDiscrete.GetValue(approvalMin), opCostChangeDiscrete.Expected, opCostChangeDiscrete.GetValue(approvalMax));
                        opCostChangeDiscreteBCR.Reset(opCostChangeDiscreteBCR.GetValue(approvalBCRMin), opCostChangeDiscreteBCR.Expected, opCostChangeDiscreteBCR.GetValue(approvalBCRMax));
                        resultMonth.OpCostChangeDiscrete += opCostChangeDiscrete;
                        resultMonth.OpCostChange += opCostChangeDiscrete;
                        resultMonth.OpCostChangeBCR += opCostChangeDiscreteBCR;
                    }

                    // Any lumpy operating income changes 
                    if (IsStudyChangesOperatingIncomesDiscrete)
                    {
                        // Discrete incomes mirror discrete costs with the signs reversed: current
                        // amounts are subtracted and after amounts are added.
                        var opIncomeChangeDiscrete = new SampleRangeCalc(0);
                        var opIncomeChangeDiscreteBCR = new SampleRangeCalc(0);
                        if (!afterSituationOnly)
                        {
                            // With current-only, the current amounts are flipped so that they are
                            // added, in line with the positive current total used for continuous
                            // incomes.
                            int mult = currentSituationOnly ? -1 : 1;
                            foreach (var s in GetLumpyCashflows(true, false, nf))
                            {
                                var targetCashflow = s.Cashflows.FirstOrDefault(tr => tr.TimePoint == timePeriodNumberForLumpy);
                                if (targetCashflow != null)
                                {
                                    if ((!bcrEnabled || !s.IsBCR))
                                    {
                                        opIncomeChangeDiscrete -= targetCashflow.Rate.ForCalc() / 12 * monthRateEnabled * discountFactor * mult * eachMonthConfidence;
                                    }
                                    else if (s.IsBCR)
                                    {
                                        opIncomeChangeDiscreteBCR -= targetCashflow.Rate.ForCalc() / 12 * monthRateEnabled * discountFactor * mult * eachMonthConfidence;
                                    }
                                }
                            }
                        }
                        if (!currentSituationOnly)
                        {
                            foreach (var s in GetLumpyCashflows(false, false, nf))
                            {
                                var targetCashflow = s.Cashflows.FirstOrDefault(tr => tr.TimePoint == timePeriodNumberForLumpyAfter);
                                if (targetCashflow != null)
                                {
                                    if ((!bcrEnabled || !s.IsBCR))
                                    {
                                        // After-situation incomes are weighted by confidenceCalc
                                        // and have no sign flip, so an after-only table shows them
                                        // as positive.
                                        opIncomeChangeDiscrete += targetCashflow.Rate.ForCalc() / 12 * monthRateEnabled * discountFactor * confidenceCalc;
                                    }
                                    else if (s.IsBCR)
                                    {
                                        opIncomeChangeDiscreteBCR += targetCashflow.Rate.ForCalc() / 12 * monthRateEnabled * discountFactor * confidenceCalc;
                                    }
                                }
                            }
                        }
                        // The same rounding and accumulation as for discrete costs.
                        opIncomeChangeDiscrete.Reset(opIncomeChangeDiscrete.GetValue(approvalMin), opIncomeChangeDiscrete.Expected, opIncomeChangeDiscrete.GetValue(approvalMax));
                        opIncomeChangeDiscreteBCR.Reset(opIncomeChangeDiscreteBCR.GetValue(approvalBCRMin), opIncomeChangeDiscreteBCR.Expected, opIncomeChangeDiscreteBCR.GetValue(approvalBCRMax));
                        resultMonth.OpIncomeChangeDiscrete += opIncomeChangeDiscrete;
                        resultMonth.OpIncomeChange += opIncomeChangeDiscrete;
                        resultMonth.OpIncomeChangeBCR += opIncomeChangeDiscreteBCR;
                    }

                    // Ordinary risk changes are taken from the ranges directly, with the same gate
                    // and discount; the downtime risk ranges are shown in their columns but are
                    // not added to the NPV. OpCostChange and OpIncomeChange already hold both the
                    // continuous and discrete parts.
                    monthlyCashflow += (riskCostChange1 * monthRateEnabled * discountFactor);
                    monthlyCashflow += (riskCostChange2 * monthRateEnabled * discountFactor);
                    monthlyCashflow += (riskCostChange3 * monthRateEnabled * discountFactor);
                    monthlyCashflow += resultMonth.OpCostChange;
                    monthlyCashflow += resultMonth.OpIncomeChange;

                    // Get differences in monthly project BCR                
                    monthlyCashflowBCR += (riskCostChange1BCR * monthRateEnabled * discountFactor);
                    // The BCR NPV adds only the BCR risk and operating amounts.
                    monthlyCashflowBCR += (riskCostChange2BCR * monthRateEnabled * discountFactor);
                    monthlyCashflowBCR += (riskCostChange3BCR * monthRateEnabled * discountFactor);
                    monthlyCashflowBCR += resultMonth.OpCostChangeBCR;
                    monthlyCashflowBCR += resultMonth.OpIncomeChangeBCR;
                }

                // The horizon cashflow is a single amount counted once, at the horizon month, and
                // only in the study-wide case for tables that are not current-only. Example: a
                // 5-year horizon places it at month 60, discounted with the factor for 60 periods.
                if (!currentSituationOnly && nf == null)
                {
                    if (BenefitsHorizon != null && BenefitsHorizon.Value > 0d && i == cashflowLengthLimit)
                    {
                        if (financialType == ProjectCashflowGraphFinancialTypeEnum.Discounted)
                        {
                            var df = Financial.DF(discountRateFactor, cashflowLengthLimit);
                            resultMonth.HorizonCashflow.Reset(BenefitsHorizonCashflow.ForCalc() * df);
                            monthlyCashflow += (BenefitsHorizonCashflow.ForCalc() * df);
                        }
                        else
                        {
                            resultMonth.HorizonCashflow.Reset(BenefitsHorizonCashflow.ForCalc());
                            monthlyCashflow += BenefitsHorizonCashflow.ForCalc();
                        }
                    }
                }

                //Update the cumulative NPVs

                cumulativeMonthlyNPV = monthlyCashflow;
                // Each row's cumulative values become the starting point for the next month.
                cumulativeMonthlyBCRNPV = monthlyCashflowBCR;
                resultMonth.CumulativeNPV.Reset(monthlyCashflow);
                resultMonth.CumulativeBCRNPV.Reset(monthlyCashflowBCR);
                // The first month whose expected cumulative NPV reaches the target is marked. If a
                // later month falls back below it, the mark is cleared and the search starts
                // again, so only a crossing that holds to the end stays marked. Example: expected
                // cumulatives of −5, 2, −1, 3 with target 0.01 mark month 1, clear it at month 2,
                // and mark month 3.
                if (!isBreakEvenRow && monthlyCashflow.Expected >= targetCumulativeNPV)
                {
                    isBreakEvenRow = true;
                    breakEvenResult = resultMonth;
                    breakEvenResult.IsBreakEvenRow = true;
                }
                else if (isBreakEvenRow && monthlyCashflow.Expected < targetCumulativeNPV)
                {
                    isBreakEvenRow = false;
                    breakEvenResult.IsBreakEvenRow = false;
                    breakEvenResult = null;
                }
                retval.Add(resultMonth);

                // For the first-year figure the loop ends after the twelfth month of benefits:
                // with BenefitsStartMonth.Expected at 6, the last row is month 17. This test uses
                // BenefitsStartMonth as it stands, not the stamp-mode benefitStart.
                if (firstYearOfBenefitsForFYRR && i >= BenefitsStartMonth.Expected + 11)
                {
                    break;
                }
            }

            // Get Yearly data
            if (timeUnit == ProjectCashflowGraphTimeUnitEnum.Year)
            {
                // The break-even search is redone on the yearly rows, which replace the monthly
                // ones in the result.
                breakEvenResult = null;
                var tempIsBreakEvenRow = false;
                var newCashFlowList = new ChangeEvaluatorCashflowResultCollection();
                var tempCumulativeNPV = new SampleRangeCalc(0);
                var tempCumulativeBCRNPV = new SampleRangeCalc(0);
                var tempHorizonCashflow = new SampleRangeCalc(0);
                var tempProjectCost = new SampleRangeCalc(0);
                var tempRiskCostChange1 = new SampleRangeCalc(0);
                var tempRiskCostChange2 = new SampleRangeCalc(0);
                var tempRiskCostChange3 = new SampleRangeCalc(0);
                var tempOpCostChangeContinuous = new SampleRangeCalc(0);
                var tempOpCostChangeDiscrete = new SampleRangeCalc(0);
                var tempOpCostChange = new SampleRangeCalc(0);
                var tempOpIncomeChangeContinuous = new SampleRangeCalc(0);
                var tempOpIncomeChangeDiscrete = new SampleRangeCalc(0);
                var tempOpIncomeChange = new SampleRangeCalc(0);
                var tempRiskCostChange1BCR = new SampleRangeCalc(0);
                var tempRiskCostChange2BCR = new SampleRangeCalc(0);
                var tempRiskCostChange3BCR = new SampleRangeCalc(0);
                var tempOpCostChangeBCR = new SampleRangeCalc(0);
                var tempOpIncomeChangeBCR = new SampleRangeCalc(0);
                // lastYear is the year whose totals are currently being summed; it starts at 0.
                decimal lastYear = default(decimal);
                decimal currentYear = default(decimal);
                var fillerResult = new ChangeEvaluatorCashflowResult(decimal.Zero);
                for (int i = 0; i <= cashflowLength; i++)
                {
                    // Year numbers are ceil(i / 12): month 0 alone is year 0, months 1 to 12 are
                    // year 1, and months 13 to 24 are year 2.
                    currentYear = Math.Ceiling((decimal)i / (decimal)12);
                    // A change of year closes the previous year: its totals are written into a new
                    // row numbered lastYear before the accumulators are reset. At month 1 this
                    // emits the year 0 row, holding month 0 only; at month 13 it emits year 1,
                    // holding months 1 to 12.
                    if (currentYear != lastYear)
                    {
                        // Flows are sums over the year, and the cumulative NPVs are those of the
                        // year's last month. The downtime columns are not carried into the yearly
                        // rows.
                        fillerResult = new ChangeEvaluatorCashflowResult(lastYear);
                        fillerResult.ProjectCost.Reset(tempProjectCost);
                        fillerResult.RiskCostChange1.Reset(tempRiskCostChange1);
                        fillerResult.RiskCostChange2.Reset(tempRiskCostChange2);
                        fillerResult.RiskCostChange3.Reset(tempRiskCostChange3);
                        fillerResult.OpCostChangeContinuous.Reset(tempOpCostChangeContinuous);
                        fillerResult.OpCostChangeDiscrete.Reset(tempOpCostChangeDiscrete);
                        fillerResult.OpCostChange.Reset(tempOpCostChange);
                        fillerResult.OpIncomeChangeContinuous.Reset(tempOpIncomeChangeContinuous);
                        fillerResult.OpIncomeChangeDiscrete.Reset(tempOpIncomeChangeDiscrete);
                        fillerResult.OpIncomeChange.Reset(tempOpIncomeChange);
                        fillerResult.RiskCostChange1BCR.Reset(tempRiskCostChange1BCR);
                        fillerResult.RiskCostChange2BCR.Reset(tempRiskCostChange2BCR);
                        fillerResult.RiskCostChange3BCR.Reset(tempRiskCostChange3BCR);
                        fillerResult.OpCostChangeBCR.Reset(tempOpCostChangeBCR);
                        fillerResult.OpIncomeChangeBCR.Reset(tempOpIncomeChangeBCR);
                        fillerResult.HorizonCashflow.Reset(tempHorizonCashflow);
                        fillerResult.CumulativeNPV.Reset(tempCumulativeNPV);
                        fillerResult.CumulativeBCRNPV.Reset(tempCumulativeBCRNPV);
                        // Break-even marking on the yearly rows follows the same rule as the
                        // monthly loop: mark the first crossing, and clear it on a fall back below
                        // the target.
                        if (!tempIsBreakEvenRow && tempCumulativeNPV.Expected >= targetCumulativeNPV)
                        {
                            tempIsBreakEvenRow = true;
                            breakEvenResult = fillerResult;
                            breakEvenResult.IsBreakEvenRow = true;
                        }
                        else if (tempIsBreakEvenRow && tempCumulativeNPV.Expected < targetCumulativeNPV)
                        {
                            tempIsBreakEvenRow = false;
                            breakEvenResult.IsBreakEvenRow = false;
                            breakEvenResult = null;
                        }
                        newCashFlowList.Add(fillerResult);
                        // The accumulators are reset after the row takes their values. The
                        // cumulative NPVs are not reset, because each month's value replaces them
                        // anyway.
                        tempProjectCost.Reset(0);
                        tempRiskCostChange1.Reset(0);
                        tempRiskCostChange2.Reset(0);
                        tempRiskCostChange3.Reset(0);
                        tempOpCostChangeContinuous.Reset(0);
                        tempOpCostChangeDiscrete.Reset(0);
                        tempOpCostChange.Reset(0);
                        tempOpIncomeChangeContinuous.Reset(0);
                        tempOpIncomeChangeDiscrete.Reset(0);
                        tempOpIncomeChange.Reset(0);
                        tempRiskCostChange1BCR.Reset(0);
                        tempRiskCostChange2BCR.Reset(0);
                        tempRiskCostChange3BCR.Reset(0);
                        tempOpCostChangeBCR.Reset(0);
                        tempOpIncomeChangeBCR.Reset(0);
                        tempHorizonCashflow.Reset(0);
                        lastYear = currentYear;
                    }
                    // GetResultAt(i) fetches the monthly result for month i from the collection
                    // built above.
                    tempCumulativeNPV = retval.GetResultAt(i).CumulativeNPV;
                    tempCumulativeBCRNPV = retval.GetResultAt(i).CumulativeBCRNPV;
                    tempProjectCost = tempProjectCost + retval.GetResultAt(i).ProjectCost;
                    tempRiskCostChange1 = tempRiskCostChange1 + retval.GetResultAt(i).RiskCostChange1;
                    tempRiskCostChange2 = tempRiskCostChange2 + retval.GetResultAt(i).RiskCostChange2;
                    tempRiskCostChange3 = tempRiskCostChange3 + retval.GetResultAt(i).RiskCostChange3;
                    tempOpCostChangeContinuous = tempOpCostChangeContinuous + retval.GetResultAt(i).OpCostChangeContinuous;
                    tempOpCostChangeDiscrete = tempOpCostChangeDiscrete + retval.GetResultAt(i).OpCostChangeDiscrete;
                    tempOpCostChange = tempOpCostChange + retval.GetResultAt(i).OpCostChange;
                    tempOpIncomeChangeContinuous = tempOpIncomeChangeContinuous + retval.GetResultAt(i).OpIncomeChangeContinuous;
                    tempOpIncomeChangeDiscrete = tempOpIncomeChangeDiscrete + retval.GetResultAt(i).OpIncomeChangeDiscrete;
                    tempOpIncomeChange = tempOpIncomeChange + retval.GetResultAt(i).OpIncomeChange;
                    tempRiskCostChange1BCR = tempRiskCostChange1BCR + retval.GetResultAt(i).RiskCostChange1BCR;
                    tempRiskCostChange2BCR = tempRiskCostChange2BCR + retval.GetResultAt(i).RiskCostChange2BCR;
                    tempRiskCostChange3BCR = tempRiskCostChange3BCR + retval.GetResultAt(i).RiskCostChange3BCR;
                    tempOpCostChangeBCR = tempOpCostChangeBCR + retval.GetResultAt(i).OpCostChangeBCR;
                    tempOpIncomeChangeBCR = tempOpIncomeChangeBCR + retval.GetResultAt(i).OpIncomeChangeBCR;
                    tempHorizonCashflow = tempHorizonCashflow + retval.GetResultAt(i).HorizonCashflow;
                }
                // The last year has no following month to close it, so it is emitted after the
                // loop. Example: with 66 months the rows are years 0 to 6, with year 6 holding
                // months 61 to 66.
                fillerResult = new ChangeEvaluatorCashflowResult(lastYear);
                fillerResult.ProjectCost.Reset(tempProjectCost);
                fillerResult.RiskCostChange1.Reset(tempRiskCostChange1);
                fillerResult.RiskCostChange2.Reset(tempRiskCostChange2);
                fillerResult.RiskCostChange3.Reset(tempRiskCostChange3);
                fillerResult.OpCostChangeContinuous.Reset(tempOpCostChangeContinuous);
                fillerResult.OpCostChangeDiscrete.Reset(tempOpCostChangeDiscrete);
                fillerResult.OpCostChange.Reset(tempOpCostChange);
                fillerResult.OpIncomeChangeContinuous.Reset(tempOpIncomeChangeContinuous);
                fillerResult.OpIncomeChangeDiscrete.Reset(tempOpIncomeChangeDiscrete);
                fillerResult.OpIncomeChange.Reset(tempOpIncomeChange);
                fillerResult.RiskCostChange1BCR.Reset(tempRiskCostChange1BCR);
                fillerResult.RiskCostChange2BCR.Reset(tempRiskCostChange2BCR);
                fillerResult.RiskCostChange3BCR.Reset(tempRiskCostChange3BCR);
                fillerResult.OpCostChangeBCR.Reset(tempOpCostChangeBCR);
                fillerResult.OpIncomeChangeBCR.Reset(tempOpIncomeChangeBCR);
                fillerResult.HorizonCashflow.Reset(tempHorizonCashflow);
                fillerResult.CumulativeNPV.Reset(tempCumulativeNPV);
                fillerResult.CumulativeBCRNPV.Reset(tempCumulativeBCRNPV);
                // The final row can take the break-even mark if its year-end cumulative NPV
                // reaches the target while no row is marked.
                if (!tempIsBreakEvenRow && tempCumulativeNPV.Expected >= targetCumulativeNPV)
                {
                    tempIsBreakEvenRow = true;
                    fillerResult.IsBreakEvenRow = true;
                }
                else if (tempIsBreakEvenRow && tempCumulativeNPV.Expected < targetCumulativeNPV)
                {
                    tempIsBreakEvenRow = false;
                    fillerResult.IsBreakEvenRow = false;
                }
                // The yearly rows become the collection that is returned and cached.
                newCashFlowList.Add(fillerResult);

                // Reset the output
                retval = newCashFlowList;
            }

            try
            {
                // Only unfiltered, full-length tables are stored, matching the lookup rule; an
                // existing entry under the same key is overwritten.
                if (!firstYearOfBenefitsForFYRR && nf == null)
                {
                    if (cacheCashflows == null)
                    {
                        // The cache dictionary is created on the first store.
                        cacheCashflows = new System.Collections.Generic.Dictionary<string, ChangeEvaluatorCashflowResultCollection>();
                    }

                    if (cacheCashflows.ContainsKey(_calcKey))
                    {
                        cacheCashflows[_calcKey] = retval;
                    }
                    else
                    {
                        cacheCashflows.Add(_calcKey, retval);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while storing is written to the console, and the computed table is
                // still returned.
                Console.WriteLine("ChangeEvaluatorStudy.GetResultCashflows A2 " + ex.ToString());
            }
            return retval;
        }

    }

}
