/*
 * Computes cost and reliability results for a study that may hold a current asset, replaced once,
 * and a new asset, replaced on a repeating cycle. The cashflow routine recalculates a clone of the
 * study, walks the current asset's schedule up to and through its replacement, then lays the new
 * asset's per-interval results over successive cycles, discounting every cost category to a
 * planning horizon capped at 1000. The remaining code reads and writes the same CurrentAsset and
 * NewAsset objects, including their predicted intervals and the calculated flags. It also fills
 * per-entry life and failure figures and aligns cyclic replacements with an opportunity cycle.
 */
#pragma warning disable RCS1177

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using ALVERO.SALVO;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.Lifespan
{
    public sealed partial class LifespanStudy : ALVERO.SALVO.Common.Study
    {
        /// <summary>
        /// Splits the present value of costs up to the planning horizon into eleven categories plus
        /// their total, each held as a SampleRangeCalc. The current asset supplies costs up to and
        /// through its replacement at currentAssetReplacementInterval. After that, the new asset's
        /// schedule is repeated every cyclicInterval intervals. Both parameters are truncated to
        /// whole intervals, so 7.9 behaves as 7.
        /// </summary>
        public void CalculateCashflows_Detailed(double currentAssetReplacementInterval, double cyclicInterval, out SampleRangeCalc pvToHorizonTotal, out SampleRangeCalc pvToHorizonPlannedDirect, out SampleRangeCalc pvToHorizonPlannedPenalty, out SampleRangeCalc pvToHorizonPlannedDowntime, out SampleRangeCalc pvToHorizonPlannedEOL, out SampleRangeCalc pvToHorizonSmooth, out SampleRangeCalc pvToHorizonLumpy, out SampleRangeCalc pvToHorizonPerformance, out SampleRangeCalc pvToHorizonRiskDirect, out SampleRangeCalc pvToHorizonRiskPenalty, out SampleRangeCalc pvToHorizonRiskDowntime, out SampleRangeCalc pvToHorizonUnplannedEOL)
        {
            // Every output is assigned first, as C# requires for out parameters, so a study that
            // is not calculated returns twelve freshly constructed values and skips all the work
            // below.
            pvToHorizonTotal = new SampleRangeCalc();
            pvToHorizonPlannedDirect = new SampleRangeCalc();
            pvToHorizonPlannedPenalty = new SampleRangeCalc();
            pvToHorizonPlannedDowntime = new SampleRangeCalc();
            pvToHorizonPlannedEOL = new SampleRangeCalc();
            pvToHorizonSmooth = new SampleRangeCalc();
            pvToHorizonLumpy = new SampleRangeCalc();
            pvToHorizonPerformance = new SampleRangeCalc();
            pvToHorizonRiskDirect = new SampleRangeCalc();
            pvToHorizonRiskPenalty = new SampleRangeCalc();
            pvToHorizonRiskDowntime = new SampleRangeCalc();
            pvToHorizonUnplannedEOL = new SampleRangeCalc();

            if (IsCalculated)
            {
                // From here on, every interval setting and schedule is read from or written to the
                // object returned by Clone, never through this instance. The `as` cast gives null
                // if that object is not a LifespanStudy.
                LifespanStudy study = Clone(DevExpress.Xpo.XpoDefault.Session, null) as LifespanStudy;
                study.PreCalculate(!study.HasCurrentAsset);
                double horizon = 0;
                int curPreReplInterval = 1;
                int new_cyclicInterval = ((int)cyclicInterval);
                double newReplLength = study.NewAsset.ReplacementLength;
                bool oppAffPenalties = study.HasOpportunity && study.OpportunityAffectsPenalty;
                bool oppAffDowntime = study.HasOpportunity && study.OpportunityAffectsDowntime;

                // Without a current asset, the new asset's cycles start at interval 0. With one,
                // they start at the truncated replacement interval.
                if (study.HasCurrentAsset)
                {
                    curPreReplInterval = (int)currentAssetReplacementInterval;
                }
                else
                {
                    curPreReplInterval = 0;
                }

                // The horizon starts at 0, so a zero or negative PlanningHorizon leaves it at 0.
                // Then the horizon filter and the cycle loop below add nothing.
                if (horizon < study.PlanningHorizon)
                {
                    horizon = study.PlanningHorizon;
                }

                // Both limits are capped at 1000 intervals, which bounds the schedule lengths and
                // the number of cycle passes.
                if (curPreReplInterval > 1000)
                {
                    curPreReplInterval = 1000;
                }
                if (horizon > 1000)
                {
                    horizon = 1000;
                }

                // The cast truncates, so a cyclic interval of 7.9 gives 8 intervals.
                study.NumberOfIntervals = (uint)cyclicInterval + 1;
                study.NewAsset.CalculateInterval = 1.0;

                // Builds the new asset's schedule long enough to cover the pre-replacement period,
                // the replacement itself and one more interval, and never shorter than one cycle.
                // For example, 4 pre-replacement intervals and a replacement length of 1.5 give
                // 4 + 1 + 2 = 7 intervals.
                var newAssetStAMP = study.CalculateNewAssetStAMP(null, (uint)System.Math.Max(curPreReplInterval + 1 + (int)System.Math.Ceiling(newReplLength), new_cyclicInterval), newReplLength, false);

                int i = 0;

                if (study.HasCurrentAsset)
                {
                    study.CurrentAsset.CalculateInterval = 1.0;
                    // The current asset's schedule starts at its current age. It covers the
                    // pre-replacement intervals, the replacement interval and the new asset's
                    // replacement length rounded up, so 4, 1 and a length of 2 give 7 entries.
                    List<LifespanPreCyclicResultsEntryDetached> stAMP = study.CalculateCurrentAssetStAMP(study.CurrentAsset.CurrentAge, curPreReplInterval + 1 + (int)Math.Ceiling(newReplLength), null, newReplLength, false);
                
                    // Here i is 1-based and counts only entries that pass the horizon filter. The
                    // discount factor for entry i is therefore read at index i - 1.
                    i = 1;
                    foreach (LifespanPreCyclicResultsEntryDetached r in stAMP.Where(r=>r.Interval<horizon))
                    {
                        // The entry just after the pre-replacement period carries the planned
                        // replacement costs. With 4 pre-replacement intervals, this is the fifth
                        // entry, discounted at index 4.
                        if (i == curPreReplInterval + 1)
                        {
                            // When the new asset's direct costs are periodic, only the one-off
                            // cost is taken here, because the cycle loop adds planned direct costs
                            // for each interval. Otherwise, the planned direct costs and the
                            // one-off cost are added together.
                            if (study.NewAsset.DirectCosts.CostType == CostsTypeEnum.Periodic)
                            {
                                pvToHorizonPlannedDirect += r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.OneOffCost) * study.DiscountFactorCurve.YValueSensitive(i - 1);
                            }
                            else
                            {
                                pvToHorizonPlannedDirect += (r.GetResult(CurrentAssetResultEntryComponentEnum.PlannedDirectCosts) + r.GetResult(CurrentAssetResultEntryComponentEnum.OneOffCost)) * study.DiscountFactorCurve.YValueSensitive(i - 1);
                            }


                            SampleRangeCalc penaltyCost = new SampleRangeCalc();
                            SampleRangeCalc downtimeCost = new SampleRangeCalc();

                            // The opportunity fraction is computed at most once for this entry and
                            // is shared by the penalty and downtime checks.
                            Nullable<double> opportunity = null;

                            if(study.NewAsset.PenaltyCosts.CostType != CostsTypeEnum.Periodic)
                            {
                                if (oppAffPenalties)
                                {
                                    opportunity = OpportunityUtilities.GetOpportunityCostFraction(i - 1, study.OpportunityInterval, study.OpportunityOffset, true);
                                }

                                // Penalty costs are skipped only when the opportunity affects
                                // penalties and the fraction is exactly 0.
                                if (!oppAffPenalties || (oppAffPenalties && opportunity != 0))
                                {
                                    penaltyCost += r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.PlannedPenaltyCosts);
                                }

                            }

                            if (study.NewAsset.DowntimePenaltyCosts.Duration.CostType != CostsTypeEnum.Periodic)
                            {
                                // The fraction already found for penalties is reused, so the
                                // opportunity function runs at most once per entry.
                                if (oppAffDowntime && !opportunity.HasValue)
                                {
                                    opportunity = OpportunityUtilities.GetOpportunityCostFraction(i - 1, study.OpportunityInterval, study.OpportunityOffset, true);
                                }

                                if (!oppAffDowntime || (oppAffDowntime && opportunity != 0))
                                {
                                    downtimeCost += r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.PlannedDowntimeCosts);
                                }
                            }

                            // These add nothing when both checks above were skipped, because the
                            // locals start as new values.
                            pvToHorizonPlannedPenalty += penaltyCost * study.DiscountFactorCurve.YValueSensitive(i - 1);
                            pvToHorizonPlannedDowntime += downtimeCost * study.DiscountFactorCurve.YValueSensitive(i - 1);
                        }

                        // Here an int is compared with a double, so an entry matches only when the
                        // replacement length is whole. For example, 4 + 1 + 2 selects the seventh
                        // entry.
                        if (i == curPreReplInterval + 1 + newReplLength)
                        {
                            pvToHorizonPlannedEOL += r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.EndOfLifeCost) * study.DiscountFactorCurve.YValueSensitive(i - 1);
                        }

                        // Running and risk costs build up over the pre-replacement period plus the
                        // replacement length. A period of 4 and a length of 2 cover entries 1 to
                        // 6.
                        if (i <= curPreReplInterval + newReplLength)
                        {
                            pvToHorizonUnplannedEOL += r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.UnplannedEndOfLife) * study.DiscountFactorCurve.YValueSensitive(i - 1);
                            pvToHorizonSmooth += r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.SmoothCost) * study.DiscountFactorCurve.YValueSensitive(i - 1);
                            pvToHorizonLumpy += r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.LumpyCost) * study.DiscountFactorCurve.YValueSensitive(i - 1);


                            pvToHorizonRiskDirect += (r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.UnplannedDirectCosts) + r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.PatchContinueDirectCosts)) * study.DiscountFactorCurve.YValueSensitive(i - 1);
                            pvToHorizonRiskPenalty += (r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.UnplannedPenaltyCosts) + r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.PatchContinuePenaltyCosts)) * study.DiscountFactorCurve.YValueSensitive(i - 1);
                            pvToHorizonRiskDowntime += (r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.UnplannedDowntimeCosts) + r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.PatchContinueDowntimeCosts)) * study.DiscountFactorCurve.YValueSensitive(i - 1);
                            pvToHorizonPerformance += r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.FallingPerformance) * study.DiscountFactorCurve.YValueSensitive(i - 1);


                            // The refurbishment cost is added to planned direct costs on the entry
                            // whose ReplacementPeriod equals the current asset's
                            // RefurbishTimePointUI.
                            if (study.RefurbishmentWillOccur && r.ReplacementPeriod == study.CurrentAsset.RefurbishTimePointUI)
                            {
                                pvToHorizonPlannedDirect += r.GetResultSensitive(CurrentAssetResultEntryComponentEnum.RefurbCost) * study.DiscountFactorCurve.YValueSensitive(i - 1);
                            }
                        }
                        i++;
                    }

                }



                {
                    // Each pass covers one replacement cycle of the new asset. It starts where the
                    // current asset stops and advances by the whole cyclic interval until it
                    // reaches the horizon. If the cyclic interval is below 1, no cycle is run.
                    for (int step = curPreReplInterval; new_cyclicInterval > 0 && step < horizon; step += new_cyclicInterval)
                    {
                        // Within a cycle, i is the 0-based position in the new asset's schedule,
                        // and it resets for every cycle.
                        i = 0;

                        foreach (LifespanCyclicResultsEntryDetached r in newAssetStAMP)
                        {
                            // Only the first cyclicInterval entries make up one cycle. The
                            // schedule was built with at least that many entries.
                            if (i >= new_cyclicInterval)
                            {
                                break;
                            }

                            // This is reset for each entry, so each interval gets its own
                            // opportunity check.
                            Nullable<double> opportunityCost = null;


                            // Periodic direct costs are added for each interval at discount index
                            // step + i, but only while the interval's end, step + i + 1, is within
                            // the horizon.
                            if (study.NewAsset.DirectCosts.CostType == CostsTypeEnum.Periodic && step >= curPreReplInterval && (step + i + 1) <= horizon)
                            {
                                pvToHorizonPlannedDirect += r.GetResultSensitive(NewAssetResultEntryComponentEnum.PlannedDirectLumpyCosts) * study.DiscountFactorCurve.YValueSensitive(step + i);
                            }

                            if (study.NewAsset.PenaltyCosts.CostType == CostsTypeEnum.Periodic && step >= curPreReplInterval && (step + i + 1) <= horizon)
                            {
                                if (oppAffPenalties)
                                {
                                    // For periodic costs, the opportunity fraction is taken at
                                    // step + newReplLength. It is then cached for the downtime
                                    // check and any later checks on this entry.
                                    opportunityCost = OpportunityUtilities.GetOpportunityCostFraction(step + newReplLength, study.OpportunityInterval, study.OpportunityOffset, true);
                                }

                                if (!oppAffPenalties || (oppAffPenalties && opportunityCost != 0))
                                {
                                    pvToHorizonPlannedPenalty += r.GetResultSensitive(NewAssetResultEntryComponentEnum.PlannedPenaltyLumpyCosts) * study.DiscountFactorCurve.YValueSensitive(step + i);
                                }


                            }

                            // Periodic downtime costs follow the same horizon rule and discount
                            // index as periodic direct costs.
                            if (study.NewAsset.DowntimePenaltyCosts.Duration.CostType == CostsTypeEnum.Periodic && step >= curPreReplInterval && (step + i + 1) <= horizon)
                            {
                                if (oppAffDowntime && !opportunityCost.HasValue)
                                {
                                    opportunityCost = OpportunityUtilities.GetOpportunityCostFraction(step + newReplLength, study.OpportunityInterval, study.OpportunityOffset, true);
                                }

                                if (!oppAffDowntime || (oppAffDowntime && opportunityCost != 0))
                                {
                                    pvToHorizonPlannedDowntime += r.GetResultSensitive(NewAssetResultEntryComponentEnum.PlannedDowntimeLumpyCosts) * study.DiscountFactorCurve.YValueSensitive(step + i);
                                }
                            }

                            // Replacement costs are counted at cycle boundaries. Without a current
                            // asset, the first cycle counts. With a current asset, the first cycle
                            // is skipped, because that replacement was already taken from the
                            // current asset's schedule at the same discount index.
                            if (((!study.HasCurrentAsset && step >= curPreReplInterval)) || (study.HasCurrentAsset && step > curPreReplInterval))
                            {
                                // Only the last entry of a cycle supplies its replacement costs,
                                // but they are discounted at the start of the cycle. With a cycle
                                // of 5 and step 9, entry 4 is discounted at index 9.
                                if (i == new_cyclicInterval - 1)
                                {
                                  if (study.NewAsset.DirectCosts.CostType != CostsTypeEnum.Periodic)
                                    {
                                        pvToHorizonPlannedDirect += r.GetResultSensitive(NewAssetResultEntryComponentEnum.PlannedDirectCosts) * study.DiscountFactorCurve.YValueSensitive(step + 0);
                                    }
                                    SampleRangeCalc penaltyCost = new SampleRangeCalc();
                                    SampleRangeCalc downtimeCost = new SampleRangeCalc();


                                    if (study.NewAsset.PenaltyCosts.CostType != CostsTypeEnum.Periodic)
                                    {
                                        if (oppAffPenalties && !opportunityCost.HasValue)
                                        {
                                            // For one-off costs, the fraction is evaluated at
                                            // step, unless a value was already cached from the
                                            // periodic checks on this entry.
                                            opportunityCost = OpportunityUtilities.GetOpportunityCostFraction(step, study.OpportunityInterval, study.OpportunityOffset, true);
                                        }

                                        if (!oppAffPenalties || (oppAffPenalties && opportunityCost != 0))
                                        {
                                        penaltyCost += r.GetResultSensitive(NewAssetResultEntryComponentEnum.PlannedPenaltyCosts);
                                        }
                                    }

                                    if (study.NewAsset.DowntimePenaltyCosts.Duration.CostType != CostsTypeEnum.Periodic)
                                    {
                                        if (oppAffDowntime && !opportunityCost.HasValue)
                                        {
                                            opportunityCost = OpportunityUtilities.GetOpportunityCostFraction(step, study.OpportunityInterval, study.OpportunityOffset, true);
                                        }

                                        if (!oppAffDowntime || (oppAffDowntime && opportunityCost != 0))
                                        {
                                        downtimeCost += r.GetResultSensitive(NewAssetResultEntryComponentEnum.PlannedDowntimeCosts);
                                        }
                                    }

                                    pvToHorizonPlannedPenalty += penaltyCost * study.DiscountFactorCurve.YValueSensitive(step + 0);
                                    pvToHorizonPlannedDowntime += downtimeCost * study.DiscountFactorCurve.YValueSensitive(step + 0);

                                    // End-of-life cost falls after the replacement length. With
                                    // step 9 and a length of 2, it is counted when 12 <= horizon
                                    // and discounted at index 11.
                                    if (((step + 1 + newReplLength) <= horizon))
                                    {
                                        pvToHorizonPlannedEOL += r.GetResultSensitive(NewAssetResultEntryComponentEnum.EndOfLife) * study.DiscountFactorCurve.YValueSensitive(step + newReplLength);
                                    }
                                }
                            }

                            // Running and risk costs are shifted by the replacement length. With
                            // step 4, i 2 and length 2, they are discounted at index 8 and counted
                            // only when 9 <= horizon.
                            if (((i + step + 1 + newReplLength) <= horizon))
                            {
                                pvToHorizonUnplannedEOL += r.GetResultSensitive(NewAssetResultEntryComponentEnum.UnplannedEndOfLife) * study.DiscountFactorCurve.YValueSensitive(i + step + newReplLength);
                                pvToHorizonSmooth += r.GetResultSensitive(NewAssetResultEntryComponentEnum.SmoothCost) * study.DiscountFactorCurve.YValueSensitive(i + step + newReplLength);
                                pvToHorizonLumpy += r.GetResultSensitive(NewAssetResultEntryComponentEnum.LumpyCost) * study.DiscountFactorCurve.YValueSensitive(i + step + newReplLength);

                                pvToHorizonRiskDirect += (r.GetResultSensitive(NewAssetResultEntryComponentEnum.UnplannedDirectCosts) + r.GetResultSensitive(NewAssetResultEntryComponentEnum.PatchContinueDirectCosts)) * study.DiscountFactorCurve.YValueSensitive(i + step + newReplLength);
                                pvToHorizonRiskPenalty += (r.GetResultSensitive(NewAssetResultEntryComponentEnum.UnplannedPenaltyCosts) + r.GetResultSensitive(NewAssetResultEntryComponentEnum.PatchContinuePenaltyCosts)) * study.DiscountFactorCurve.YValueSensitive(i + step + newReplLength);
                                pvToHorizonRiskDowntime += (r.GetResultSensitive(NewAssetResultEntryComponentEnum.UnplannedDowntimeCosts) + r.GetResultSensitive(NewAssetResultEntryComponentEnum.PatchContinueDowntimeCosts)) * study.DiscountFactorCurve.YValueSensitive(i + step + newReplLength);
                                pvToHorizonPerformance += r.GetResultSensitive(NewAssetResultEntryComponentEnum.FallingPerformance) * study.DiscountFactorCurve.YValueSensitive(i + step + newReplLength);
                            }

                            i++;
                        }
                    }

                    // The total is rebuilt from the eleven category values only after both
                    // schedules have been summed.
                    pvToHorizonTotal = pvToHorizonPlannedDirect + pvToHorizonPlannedPenalty + pvToHorizonPlannedDowntime + pvToHorizonPlannedEOL + pvToHorizonSmooth + pvToHorizonLumpy + pvToHorizonPerformance + pvToHorizonRiskDirect + pvToHorizonRiskPenalty + pvToHorizonRiskDowntime + pvToHorizonUnplannedEOL;
                }
            }
        }

        /// <summary>
        /// Sums the current asset's one-off costs, either the ones tied to no non-financial or the
        /// ones tied to a given non-financial definition. Each matching cost is added, including
        /// duplicates.
        /// </summary>
        public SampleRangeCalc GetOneOffCostsTotal(DecisionNonFinancial nf = null)
        {

            // No current asset, like-for-like studies, disabled one-off costs or a null collection
            // all give an explicit zero.
            if (LikeForLike || !HasCurrentAsset || CurrentAsset == null || CurrentAsset.oneOffCostsDisabledForCalc || CurrentAsset.OneOffCosts == null)
            {
                return new SampleRangeCalc(0);
            }

            SampleRangeCalc totalOneOffCosts = new SampleRangeCalc(0);

            // A null nf, or one without a definition, selects only costs that have no NonFinancial
            // at all.
            if (nf == null || nf.NonFinancialDefinition == null)
            {
                foreach (LifespanOneOffCost ooc in CurrentAsset.OneOffCosts.Where(ooc => ooc.NonFinancial == null))
                {
                    totalOneOffCosts += ooc.Cost.ForCalc();
                }


                return totalOneOffCosts;
            }
            else
            {
                // Costs are matched by the definition's UniqueID. Costs whose NonFinancial or
                // definition is null are excluded.
                foreach (LifespanOneOffCost ooc in CurrentAsset.OneOffCosts.Where(ooc => ooc.NonFinancial != null && ooc.NonFinancial.NonFinancialDefinition != null && ooc.NonFinancial.NonFinancialDefinition.UniqueID == nf.NonFinancialDefinition.UniqueID))
                {
                    totalOneOffCosts += ooc.Cost.ForCalc();
                }
            }



            return totalOneOffCosts;
        }

        /// <summary>
        /// Fills AverageAchievedLife and Mtbf for one current-asset result entry at its Interval t,
        /// after the performance results are added.
        /// </summary>
        private void CalculateCurrentAssetPostInternal(LifespanPreCyclicResultsEntry re)
        {
            CalculatePerformanceAdditionalResults(re, CurrentAsset);

            double t = re.Interval;

            // The refurbishment branch applies only when refurbishment is allowed, a refurbished
            // asset exists, and the refurbishment point lies in [0, t].
            if (AllowRefurbishedCurrentAsset && hasRefurbishedCurrentAsset && CurrentAsset.RefurbishTimePoint >=0 && CurrentAsset.RefurbishTimePoint <= t)
            {
                // The original asset's survival is integrated up to the refurbishment point, and
                // the refurbished asset's survival from that point to t. With a point of 5 and t =
                // 8, the integrals cover [0, 5] and [5, 8].
                SampleRangeCalc OriginalAssetProbability = CurrentAsset.UnplannedReplaces.GetSurvivalProbabilityIntegralSensitive(0, CurrentAsset.RefurbishTimePoint);
                SampleRangeCalc RefurbishmentAssetProbability = RefurbishedCurrentAsset.UnplannedReplaces.GetSurvivalProbabilityIntegralSensitive(CurrentAsset.RefurbishTimePoint, t);
                SampleRangeCalc originalAssetFailures = new SampleRangeCalc(0);
                SampleRangeCalc refurbishmentAssetFailures = new SampleRangeCalc(0);

                re.AverageAchievedLife.Reset(OriginalAssetProbability + RefurbishmentAssetProbability);

                // Any value that ResetIfInvalidValues rejects is replaced by 0 before it is used
                // as the numerator of Mtbf.
                re.AverageAchievedLife.ResetIfInvalidValues(0);

                if (CurrentAsset.HasPatchContinues)
                {
                    if (CurrentAsset.HasUnplannedReplaces)
                    {
                        // This assignment swaps the patch-continue survival function on the shared
                        // asset object, and the change remains after this method returns.
                        CurrentAsset.PatchContinues.GetSurvivalProbabilitySensitive = CurrentAsset.UnplannedReplaces.GetSurvivalProbabilitySensitive;
                    }

                    // Failures of the original asset are integrated only up to the refurbishment
                    // point.
                    originalAssetFailures = CurrentAsset.PatchContinues.GetFailureDensityIntegralSensitive(0, CurrentAsset.RefurbishTimePoint);
                }


                if (RefurbishedCurrentAsset.HasPatchContinues)
                {
                    if (RefurbishedCurrentAsset.HasUnplannedReplaces)
                    {
                        RefurbishedCurrentAsset.PatchContinues.GetSurvivalProbabilitySensitive = RefurbishedCurrentAsset.UnplannedReplaces.GetSurvivalProbabilitySensitive;
                    }

                    // Failures of the refurbished asset are integrated from the refurbishment
                    // point to t.
                    refurbishmentAssetFailures = RefurbishedCurrentAsset.PatchContinues.GetFailureDensityIntegralSensitive(CurrentAsset.RefurbishTimePoint, t);

                }


                // If only one of the two assets has patch-continues, the other asset's failures
                // stay at 0 in the sum.
                if (CurrentAsset.HasPatchContinues || RefurbishedCurrentAsset.HasPatchContinues)
                {
                    re.Mtbf.Reset(re.AverageAchievedLife.ForCalc() / (originalAssetFailures + refurbishmentAssetFailures));
                }
                else
                {
                    re.Mtbf.Reset(0);
                }
            }
            else
            {
                // Without refurbishment, achieved life is the survival integral of the current
                // asset's unplanned replaces from 0 to t.
                re.AverageAchievedLife.Reset(CurrentAsset.UnplannedReplaces.GetSurvivalProbabilityIntegralSensitive(0, t));
                re.AverageAchievedLife.ResetIfInvalidValues(0);

                if (CurrentAsset.HasPatchContinues)
                {
                    if (CurrentAsset.HasUnplannedReplaces)
                    {
                        CurrentAsset.PatchContinues.GetSurvivalProbabilitySensitive = CurrentAsset.UnplannedReplaces.GetSurvivalProbabilitySensitive;
                    }

                    SampleRangeCalc failures = CurrentAsset.PatchContinues.GetFailureDensityIntegralSensitive(0, t);
                    re.Mtbf.Reset(re.AverageAchievedLife.ForCalc() / failures);
                }
                else
                {
                    // With no patch-continues, there is no failure count to divide by, so Mtbf is
                    // set to 0.
                    re.Mtbf.Reset(0);
                }
            }

            // This runs on every path, so a value rejected from either division above is replaced.
            re.Mtbf.ResetIfInvalidValues(0, 0, 0);
        }
        /// <summary>
        /// Pushes the decision's predicted value into the asset that the study optimises, which is
        /// the current asset if present and otherwise the new asset, and marks that asset
        /// uncalculated.
        /// </summary>
        public override void ResetPredictedValue(bool forceInvalidateCalc)
        {
            // This runs only when the decision's predicted scenario has the same name as this
            // study's scenario.
            if (LifespanDecision != null && Scenario != null && LifespanDecision.PredictedScenario != null && LifespanDecision.PredictedScenario.Name == Scenario.Name)
            {
                // A predicted value flagged as RTF clears the predicted interval instead of
                // setting one.
                if (LifespanDecision.PredictedValueIsRTF)
                {
                    if (HasCurrentAsset)
                    {
                        CurrentAsset.PredictedInterval = null;
                        IsCurrentAssetCalculated = false;
                    }
                    else
                    {
                        NewAsset.PredictedInterval = null;
                        IsNewAssetCalculated = false;
                    }
                }
                else
                {
                    if (HasCurrentAsset)
                    {
                        // The current asset receives the predicted value minus 1, so a prediction
                        // of 6 sets 5.
                        CurrentAsset.PredictedInterval = LifespanDecision.PredictedValue - 1;
                        IsCurrentAssetCalculated = false;
                    }
                    else
                    {

                        // The new asset receives PredictedValue2 unchanged.
                        NewAsset.PredictedInterval = LifespanDecision.PredictedValue2;
                        IsNewAssetCalculated = false;

                    }
                }
            }

            // Forcing invalidation clears the flag even when the scenario does not match, but only
            // for one asset, chosen the same way as above.
            if (forceInvalidateCalc)
            {
                if (HasCurrentAsset)
                {
                    this.IsCurrentAssetCalculated = false;
                }
                else
                {
                    IsNewAssetCalculated = false;
                }
            }
        }

        #region Opportunity Timing


        /// <summary>
        /// Works out the alignment on cyclic interval with an opportunity boundary.
        /// </summary>
        /// <param name="interval"> normal interval of first regular cyclic replacement if there is no current asset or the normalised value of the current pre cyclic replacement</param>
        /// <param name="opportunityOffset">Interval within the opportunity cycle when this the optimal time for recycle interval replacements to happen</param>
        public Nullable<double> CalculateFirstOpportunityAlignment(double interval, Nullable<double> selectedCyclicInterval, Nullable<double> opportunityOffset, Nullable<double> opportunityInterval)
        {
            // After this line the offset always has a value, so a missing offset never makes the
            // check below return null.
            opportunityOffset = opportunityOffset.HasValue ? opportunityOffset.Value : 0;

            // A missing cyclic interval or opportunity interval gives no alignment.
            if (!selectedCyclicInterval.HasValue || !opportunityOffset.HasValue || !opportunityInterval.HasValue)
            {
                return null;
            }

            // Each value is scaled by 360 and rounded so that the modular arithmetic runs on whole
            // numbers. For example, 2.5 becomes 900, and fractions finer than 1/360 are lost.
            long x = (long)Math.Round(interval * 360);
            long e = (long)Math.Round((selectedCyclicInterval.Value) * 360);
            long a = (long)Math.Round(opportunityOffset.Value * 360);
            long b = (long)Math.Round(opportunityInterval.Value * 360);
            var (r, m, _, _, d) = ALVERO.SALVO.Maths.MathTools.ExtendedEuclidean(e, b);

            if ((a - x) % r != 0)
                return null; // no solution, inputs are not compatible!


            // The quotient is exact, because the check above has already returned for any
            // remainder.
            long xA = (a - x) / r * m;

            // The C# % operator keeps the sign of the dividend, so a negative remainder is lifted
            // by d. With d = 5, -2 becomes 3.
            long modResult = xA % d;

            if (modResult < 0)
            {
                modResult = modResult + d;
            }

            // The result is the start interval moved forward by a whole number of cyclic
            // intervals. With x = 720, e = 1800 and a multiple of 3, the result is 6120.
            long result = x + e * modResult;

            // Dividing by 360.0 converts back to intervals, so 6120 returns 17.0.
            return result / 360.0;
        }
        #endregion
    }
}
