/*
 * Computes the new asset's present value over an endless series of replacements at a chosen
 * interval, split into planned, risk, smooth, lumpy and performance parts, and stores it in a
 * results entry. The detailed calculation integrates discounted numerator and denominator curves
 * from 0 to the interval, using the integrand helpers at the end. It then divides every part by
 * one shared divisor. Companion methods fill derived results on an entry, prorate lumpy cashflows
 * over fractional periods, and build new- and current-asset summaries, running analysis first when
 * it has not yet been done. The current and refurbished asset integrands return zero when that
 * asset is absent, and the refurbished one shifts time by the refurbishment point.
 */
#region Using directives
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using DevExpress.Xpo;
#endregion

namespace ALVERO.SALVO.Lifespan
{
    public sealed partial class LifespanStudy : Study, ISerializable, IXmlSerializable
    {
        #region public methods

        /// <summary>
        /// Calculate the details of the replacement value at a specified replacment age.
        /// </summary>
        /// <param name="interval">replacement age</param>
        /// <returns>Current state (result)</returns>
        public LifespanCyclicResultsEntry CalculateNewAssetAtInterval_Detailed
            (double interval,
            DecisionNonFinancial nf,
            out SampleRangeCalc pvInfinityCyclic,
            out SampleRangeCalc pvInfinityCyclicPlannedDirect,
            out SampleRangeCalc pvInfinityCyclicPlannedPenalty,
            out SampleRangeCalc pvInfinityCyclicPlannedDowntime,
            out SampleRangeCalc pvInfinityCyclicPlannedEOL,
            out SampleRangeCalc pvInfinityCyclicSmooth,
            out SampleRangeCalc pvInfinityCyclicLumpy,
            out SampleRangeCalc pvInfinityCyclicPerformance,
            out SampleRangeCalc pvInfinityCyclicRiskDirect,
            out SampleRangeCalc pvInfinityCyclicRiskPenalty,
            out SampleRangeCalc pvInfinityCyclicRiskDowntime,
            out SampleRangeCalc pvInfinityCyclicUnplannedEOL,
            double OpCostDiscountShift = 1.0,
            bool intervalIsOtherExtra = false,
            bool ignoreOpportunity = false
            )
        {
            // Works as a renewal equation, with S the survival probability and d the discount
            // factor at the interval. The numerator is the integral of discounted running costs,
            // plus S·d times the planned replacement costs, plus the lumpy costs. The divisor is 1
            // minus the discounted denominator integral minus S·d. Every out part uses this same
            // divisor. Only Interval, PVInfinityCyclic, Total and SurvivalProbability are set on
            // the returned entry.
            LifespanCyclicResultsEntry le = new LifespanCyclicResultsEntry(Session, true);
            LifespanCyclicAsset a = NewAsset;
            // Discount factor at the replacement age, as a plain double, used to weight the
            // planned costs taken at the end of each cycle.
            double discountFactor = discountFactorCurve.YValue(interval);

            // Planned costs are evaluated at the interval and receive the discount curve; the S·d
            // weight is applied to them later, in summand.
            var plannedDirectCost = a.GetPlannedDirectCost(interval, discountFactorCurve);
            var plannedPenaltyCost = a.GetPlannedPenaltyCost(interval, discountFactorCurve);
            var plannedDowntimeCost = a.GetPlannedDowntimeCost(interval, discountFactorCurve);
            // End-of-life cost stays zero when end-of-life cashflows are disabled for calculation.
            SampleRangeCalc plannedEOLCost = new SampleRangeCalc(0);

            if (!a.endOfLifeCashflowsDisabledForCalc)
            {
                plannedEOLCost = a.GetEndOfLifeCost(interval);
            }

            // Opportunity scaling multiplies planned penalty and downtime costs by a fraction
            // derived from the interval, OpportunityInterval and intervalIsOtherExtra.
            // ignoreOpportunity skips it, and direct and end-of-life costs are never scaled here.
            if (!ignoreOpportunity)
            {
                if (OpportunityAffectsPenalty)
                {
                    plannedPenaltyCost *= OpportunityUtilities.GetOpportunityCostFraction(interval, OpportunityInterval, intervalIsOtherExtra);
                }
                if (OpportunityAffectsDowntime)
                {
                    plannedDowntimeCost *= OpportunityUtilities.GetOpportunityCostFraction(interval, OpportunityInterval, intervalIsOtherExtra);
                }
            }

            // Survival probability at the interval, which weights the planned costs and also
            // enters the divisor.
            var survivalSens = a.GetSurvivalProbabilitySensitive(interval);

            // The single-argument integrand passes no include flags, and this integral feeds the
            // total. Each of the six calls below sets exactly one include flag, giving one
            // component apiece.
            SampleRangeCalc integralPVCyclicSmooth = new CombinedCurve(
                PVInfinityCyclicNumerator, PVInfinityCyclicNumeratorSensitive(OpCostDiscountShift)).
                IntegralOfSensitive(0, interval); // The NPV of replacing up until the lower lifespan - SPEV

            var integralPVCyclicSmoothSensitive = new CombinedCurve(
                PVInfinityCyclicNumerator, PVInfinityCyclicNumeratorSensitive(OpCostDiscountShift, true, false, false, false, false, false)).
                IntegralOfSensitive(0, interval); // The NPV of replacing up until the lower lifespan - SPEV

            var integralPVCyclicRiskDirect = new CombinedCurve(
                PVInfinityCyclicNumerator, PVInfinityCyclicNumeratorSensitive(OpCostDiscountShift, false, true, false, false, false, false)).
                IntegralOfSensitive(0, interval); // The NPV of replacing up until the lower lifespan - SPEV

            var integralPVCyclicRiskPenalty = new CombinedCurve(
                PVInfinityCyclicNumerator, PVInfinityCyclicNumeratorSensitive(OpCostDiscountShift, false, false, true, false, false, false)).
                IntegralOfSensitive(0, interval); // The NPV of replacing up until the lower lifespan - SPEV

            var integralPVCyclicRiskDowntime = new CombinedCurve(
                PVInfinityCyclicNumerator, PVInfinityCyclicNumeratorSensitive(OpCostDiscountShift, false, false, false, true, false, false)).
                IntegralOfSensitive(0, interval); // The NPV of replacing up until the lower lifespan - SPEV

            var integralPVCyclicunplannedEOL = new CombinedCurve(
                PVInfinityCyclicNumerator, PVInfinityCyclicNumeratorSensitive(OpCostDiscountShift, false, false, false, false, true, false)).
                IntegralOfSensitive(0, interval); // The NPV of replacing up until the lower lifespan - SPEV

            var integralPVCyclicPerformance = new CombinedCurve(
                PVInfinityCyclicNumerator, PVInfinityCyclicNumeratorSensitive(OpCostDiscountShift, false, false, false, false, false, true)).
                IntegralOfSensitive(0, interval); // The NPV of replacing up until the lower lifespan - SPEV

            // Integral of the discounted denominator over one cycle; it is subtracted from 1 along
            // with S·d to form tvpiItem.
            var integralPVIntervalDenominator = new CombinedCurve(
                PVInfinityCyclicDenominator, PVInfinityCyclicDenominatorSensitive).
                IntegralOfSensitive(0, interval); // Denominator
            // Lumpy costs come straight from the asset, given the same discount curve and nf,
            // rather than from a curve integral.
            var integralPVCyclicLumpy = a.GetLumpySumSensitive(interval, 0, discountFactorCurve, nf); // The NPV of replacing up until the lower lifespan - SPEV

            // Example: S = 0.8, d = 0.9 and planned costs summing to 1000 give a summand of 720.
            var summand = (survivalSens * discountFactor * (plannedDirectCost + plannedPenaltyCost + plannedDowntimeCost + plannedEOLCost));
            // Example: a denominator integral of 0.15 with S·d = 0.72 gives a divisor of 0.13, so
            // a numerator of 1300 becomes a present value of 10000.
            var tvpiItem = (1.0 - integralPVIntervalDenominator - survivalSens * discountFactor);

            pvInfinityCyclic =
                (integralPVCyclicSmooth + summand + integralPVCyclicLumpy)
                /
                tvpiItem;

            // Each planned cost type gets the same S·d weighting as summand before the shared
            // division.
            var plannedDirectSens = survivalSens * discountFactor * plannedDirectCost;
            var plannedPenaltySens = survivalSens * discountFactor * plannedPenaltyCost;
            var plannedDowntimeSens = survivalSens * discountFactor * plannedDowntimeCost;
            var plannedEOLSens = survivalSens * discountFactor * plannedEOLCost;

            pvInfinityCyclicPlannedDirect = (plannedDirectSens) / tvpiItem;
            pvInfinityCyclicPlannedPenalty = (plannedPenaltySens) / tvpiItem;
            pvInfinityCyclicPlannedDowntime = (plannedDowntimeSens) / tvpiItem;
            pvInfinityCyclicPlannedEOL = (plannedEOLSens) / tvpiItem;

            // The smooth part uses the smooth-only integral, not integralPVCyclicSmooth, which is
            // the unflagged integral used for the total.
            pvInfinityCyclicSmooth = integralPVCyclicSmoothSensitive / tvpiItem;
            pvInfinityCyclicLumpy = (integralPVCyclicLumpy) / tvpiItem;

            pvInfinityCyclicRiskDirect = (integralPVCyclicRiskDirect) / tvpiItem;
            pvInfinityCyclicRiskPenalty = (integralPVCyclicRiskPenalty) / tvpiItem;
            pvInfinityCyclicRiskDowntime = (integralPVCyclicRiskDowntime) / tvpiItem;
            pvInfinityCyclicUnplannedEOL = (integralPVCyclicunplannedEOL) / tvpiItem;

            pvInfinityCyclicPerformance = (integralPVCyclicPerformance) / tvpiItem;

            le.Interval = interval;

            // Add the planned costs incurred at time zero
            var initialPlannedDirectCost = a.GetPlannedDirectCost(0, discountFactorCurve);
            var initialPlannedPenaltyCost = a.GetPlannedPenaltyCost(0, discountFactorCurve);
            var initialPlannedDowntimeCost = a.GetPlannedDowntimeCost(0, discountFactorCurve);

            // Time-zero planned costs are added once, outside the division by tvpiItem, so they
            // are not repeated across cycles. They get the same opportunity fraction as the
            // interval costs, computed from the interval rather than from 0.
            if (!ignoreOpportunity)
            {
                if (OpportunityAffectsDowntime || OpportunityAffectsPenalty)
                {
                    double oCostFraction = OpportunityUtilities.GetOpportunityCostFraction(interval, OpportunityInterval, intervalIsOtherExtra);
                    if (OpportunityAffectsDowntime)
                    {
                        initialPlannedDowntimeCost *= oCostFraction;
                    }
                    if (OpportunityAffectsPenalty)
                    {
                        initialPlannedPenaltyCost *= oCostFraction;
                    }
                }
            }
            // The entry is reset from this sum before the out value is incremented below, so both
            // end up holding the same total. Keep the two expressions in step if either changes.
            le.PVInfinityCyclic.Reset(pvInfinityCyclic + initialPlannedDirectCost + initialPlannedPenaltyCost + initialPlannedDowntimeCost);

            pvInfinityCyclic += (initialPlannedDirectCost + initialPlannedPenaltyCost + initialPlannedDowntimeCost);
            pvInfinityCyclicPlannedDirect += initialPlannedDirectCost;
            pvInfinityCyclicPlannedPenalty += initialPlannedPenaltyCost;
            pvInfinityCyclicPlannedDowntime += initialPlannedDowntimeCost;

            // Total multiplies the infinite-horizon value by DiscountRatePerTimeUnit; example:
            // 10000 at 0.05 gives 500. It reads the entry, so it must follow the Reset above.
            le.Total.Reset(le.PVInfinityCyclic.ForCalc() * DiscountRatePerTimeUnit);

            // The stored survival probability is the one at the interval.
            le.SurvivalProbability.Reset(survivalSens);

            return le;
        }

        /// <summary>
        /// Sums the expected rates of lumpy cashflows between intervalLower and intervalUpper,
        /// weighting the two boundary periods by how much of each the range covers. A cashflow at
        /// TimePoint t belongs to period t + 1, the period ending at t + 1. The result is 0 when
        /// nothing matches. At each boundary, only the first cashflow matching that period is
        /// counted.
        /// </summary>
        public double GetLumpyCostsAcrossPeriods(double intervalLower, double intervalUpper, LumpyCashflowSchedule schedule, double calcInterval)
        {
            double lumpyCosts = 0;

            // In the wide-step branch, both boundary periods are prorated and every whole period
            // between them is added at full rate. Example: 2.3 to 5.4 gives period 3 (TimePoint 2)
            // × 0.7 and period 6 (TimePoint 5) × 0.4, plus TimePoints 3 and 4 in full. Integer
            // ends weigh 1: a lower end of 2.0 gives period 3 × 1, and an upper end of 5.0 gives
            // period 5 × 1.
            if (calcInterval > 1)
            {
                int upperPeriod = Convert.ToInt32(Math.Ceiling(intervalUpper));
                int lowerPeriod = Convert.ToInt32(Math.Floor(intervalLower + 1));
                var floorDelta = lowerPeriod - intervalLower;
                var ceilingDelta = intervalUpper - Math.Ceiling(intervalUpper - 1);
                var tr_lower = schedule.Cashflows.FirstOrDefault(cf => cf.TimePoint + 1 == lowerPeriod);
                if (tr_lower != null)
                {
                    lumpyCosts += tr_lower.Rate.Expected * floorDelta;

                }
                var tr_upper = schedule.Cashflows.FirstOrDefault(cf => cf.TimePoint + 1 == upperPeriod);
                if (tr_upper != null)
                {
                    lumpyCosts += tr_upper.Rate.Expected * ceilingDelta;
                }

                // Middle periods exist only when at least one whole period lies between the
                // boundary periods. Every cashflow in them counts, including several sharing one
                // TimePoint.
                if (upperPeriod > lowerPeriod + 1)
                {
                    var cfs = schedule.Cashflows.Where(cf => cf.TimePoint + 1 > lowerPeriod && cf.TimePoint + 1 < upperPeriod);

                    if (cfs != null)
                    {
                        foreach (var cf in cfs)
                        {
                            lumpyCosts += cf.Rate.Expected;
                        }
                    }
                }
            }
            else
            {
                // In the branch for calcInterval up to 1, at most the two boundary periods are
                // used and nothing between them is added.
                int upperPeriod = Convert.ToInt32(Math.Ceiling(intervalUpper));
                int lowerPeriod = Convert.ToInt32(Math.Floor(intervalLower)) + 1;
                var floorDelta = 0.0;
                var ceilingDelta = calcInterval;
                TimeRate tr_lower;

                // When the range crosses a whole number, the lower period takes the part below it
                // and the upper period the part above. Example: 2.7 to 3.2 gives TimePoint 2 × 0.3
                // and TimePoint 3 × 0.2. Otherwise the range lies in one period, weighted by
                // calcInterval. Example: 2.2 to 2.7 with calcInterval 0.5 gives TimePoint 2 × 0.5,
                // and 2.5 to 3.0 also lands in period 3 alone.
                if (upperPeriod != lowerPeriod)
                {
                    floorDelta = Math.Ceiling(intervalLower) - intervalLower;
                    ceilingDelta = intervalUpper - Math.Floor(intervalUpper);

                    tr_lower = schedule.Cashflows.FirstOrDefault(cf => (cf.TimePoint + 1 == lowerPeriod));
                    if (tr_lower != null)
                    {
                        lumpyCosts += tr_lower.Rate.Expected * floorDelta;

                    }
                }

                var tr_upper = schedule.Cashflows.FirstOrDefault(cf => (cf.TimePoint + 1 == upperPeriod));
                if (tr_upper != null)
                {
                    lumpyCosts += tr_upper.Rate.Expected * ceilingDelta;
                }


            }
            return lumpyCosts;
        }

        private void CalculateNewAssetPostInternal(LifespanCyclicResultsEntry re)
        {
            // Fills the results that follow the main calculation: falling-performance figures,
            // average achieved life and MTBF. It reads re.Interval, so the entry must already hold
            // its interval.
            CalculatePerformanceAdditionalResults(re, NewAsset);
            var interval = re.Interval;
            // Average achieved life is the integral of unplanned-replacement survival probability
            // from 0 to the interval, reset to 0 by ResetIfInvalidValues when invalid.
            re.AverageAchievedLife.Reset(newAsset.UnplannedReplaces.GetSurvivalProbabilityIntegralSensitive(0, interval));
            re.AverageAchievedLife.ResetIfInvalidValues(0);

            if (newAsset.HasPatchContinues)
            {
				// The survival delegate is assigned before the failure density is integrated, so
				// that integral call sees it. Without unplanned replaces, any delegate already set
				// is left in place.
				if (NewAsset.HasUnplannedReplaces)
                {
                    NewAsset.PatchContinues.GetSurvivalProbabilitySensitive = new PatchContinueCollection<PatchContinue>.SurvivalProbabilitySensitiveDelegate(
                        NewAsset.UnplannedReplaces.GetSurvivalProbabilitySensitive);
                }
                var icr = NewAsset.PatchContinues.GetFailureDensityIntegralSensitive(0, interval);
                // MTBF is average life divided by the integrated patch-continue failure density;
                // example: life 8 and integral 2 give 4. It is 0 without patch continues, and an
                // invalid result is reset to 0 below.
                re.Mtbf.Reset(re.AverageAchievedLife.ForCalc() / icr);
            }
            else
            {
                re.Mtbf.Reset(0);
            }
            re.Mtbf.ResetIfInvalidValues(0);
        }

        private void CalculatePerformanceAdditionalResults(LifespanResultsEntry re, LifespanAsset asset)
        {
            // This needs re.FallingPerformanceCost set beforehand. Efficiency is that cost divided
            // by value per period. At-replacement efficiency is read from the curve at the
            // interval, then multiplied back by value per period to give a cost. Example: cost 300
            // and value 1000 give 0.3, and a curve value of 0.6 gives 600. Assets without these
            // cashflows get 0 for all three.
            var interval = re.Interval;

            if (asset.HasFallingPerformanceCashflows)
            {
                re.FallingPerformanceEfficiency.Reset(re.FallingPerformanceCost.ForCalc() / asset.FallingPerformance.ValuePerPeriod.ForCalc());
                re.FallingPerformanceAtReplacementEfficiency.Reset(asset.FallingPerformance.Curve.YValueSensitive(interval));
                re.FallingPerformanceAtReplacement.Reset(
                    re.FallingPerformanceAtReplacementEfficiency.ForCalc() * asset.FallingPerformance.ValuePerPeriod.ForCalc());
            }
            else
            {
                re.FallingPerformanceEfficiency.Reset(0);
                re.FallingPerformanceAtReplacementEfficiency.Reset(0);
                re.FallingPerformanceAtReplacement.Reset(0);
            }

            re.FallingPerformanceEfficiency.ResetIfInvalidValues(0);
            re.FallingPerformanceAtReplacementEfficiency.ResetIfInvalidValues(0);
            re.FallingPerformanceAtReplacement.ResetIfInvalidValues(0);
        }

        public void UpdateNewAssetResultsWithAnalysis(LifespanResults resultSet)
        {
            // Analysis runs once per result set; a null set or an already analysed one is left
            // alone. The age argument is 0 here, where the current-asset version passes
            // CurrentAge.
            if (resultSet != null && !resultSet.ResultsAnalysed)
            {
                // Names are compared with null propagation, so the flag is true when both sides
                // are null, for example with no scenario and no decision.
                var predictedScenario = Scenario?.Name == LifespanDecision?.PredictedScenario?.Name;
                // For the new asset, the run-to-failure flag needs a decision that has no current
                // asset.
                var isRtf = LifespanDecision != null && !LifespanDecision.HasCurrentAsset && LifespanDecision.PredictedValueIsRTF;
                resultSet.UpdateResultsWithAnalysis(
                    NewAsset.HasConstraints, NewAsset.HasShine,
                    0,
                    NewAsset.CurrentInterval, NewAsset.PreferredIntervalForShine,
                    NewAsset.MaxInterval, NewAsset.MaxCustomCost, NewAsset.PredictedInterval, predictedScenario, isRtf);
            }
        }

        public void UpdateNewAssetSummaryResults(string currencySymbol, string currencySymbolRight, string timeUnit)
        {
            // Analysis is run first when missing, so the summary is always built from analysed
            // results.
            if (!NewAssetResults.ResultsAnalysed)
            {
                UpdateNewAssetResultsWithAnalysis(NewAssetResults);
            }

            var predictedScenario = Scenario?.Name == LifespanDecision?.PredictedScenario?.Name;
            NewAssetResults.BuildSummaryResults(NewAsset.HasConstraints, NewAsset.HasShine, 0, NewAsset.CurrentInterval, currencySymbol, currencySymbolRight, timeUnit, NewAsset.PredictedInterval, predictedScenario);
        }

        public void UpdateCurrentAssetResultsWithAnalysis(LifespanPreCyclicResults resultSet)
        {
            // Nothing happens without a current asset, or for a null or already analysed set.
            if (HasCurrentAsset && resultSet != null && !resultSet.ResultsAnalysed)
            {
                bool predictedScenario = Scenario?.Name == LifespanDecision?.PredictedScenario?.Name;
                // Unlike the new-asset version, this flag does not depend on whether the decision
                // has a current asset. A missing decision gives false.
                var isRtf = LifespanDecision?.PredictedValueIsRTF ?? false;
                resultSet.UpdateResultsWithAnalysis(CurrentAsset.HasConstraints, CurrentAsset.HasShine,
                    CurrentAsset.CurrentAge,
                    CurrentAsset.CurrentInterval, CurrentAsset.PreferredIntervalForShine,
                    CurrentAsset.MaxInterval, CurrentAsset.MaxCustomCost, CurrentAsset.PredictedInterval, predictedScenario, isRtf);
            }
        }

        public void UpdateCurrentAssetSummaryResults(string currencySymbol, string currencySymbolRight, string timeUnit)
        {
            // Does nothing when there is no current asset.
            if (HasCurrentAsset)
            {
                if (!CurrentAssetResults.ResultsAnalysed)
                {
                    UpdateCurrentAssetResultsWithAnalysis(CurrentAssetResults);
                }

                var predictedScenario = Scenario?.Name == LifespanDecision?.PredictedScenario?.Name;
                CurrentAssetResults.BuildSummaryResults(CurrentAsset.HasConstraints, CurrentAsset.HasShine,
                    CurrentAsset.CurrentAge,
                    CurrentAsset.CurrentInterval, currencySymbol, currencySymbolRight, timeUnit, CurrentAsset.PredictedInterval, predictedScenario);
            }
        }
        #endregion

        #region private methods

        ///<summary>
        /// Numerator of PV infinity replacing - probability cashflow function
        /// </summary>
        /// <param name="interval">Interval over which cost of replacement is calculated</param>
        /// <returns>The PVInfinityReplacing numerator value: probability*cashflow curve at that time point</returns>
        internal double PVInfinityCyclicNumerator(double interval)
        {
            // Integrand for the cycle-cost integral: the new asset's numerator at that time,
            // scaled by the discount factor there.
            return discountFactorCurve.YValue(interval) * NewAsset.Numerator(interval);
        }

        ///<summary>
        /// Denominator of PV infinity replacing - probability cashflow function
        /// </summary>
        /// <param name="interval">Interval over which cost of replacement is calculated</param>
        /// <returns>The PVInfinityReplacing denominator value: probability*cashflow curve at that time point</returns>
        internal double PVInfinityCyclicDenominator(double interval)
        {
            return discountFactorCurve.YValue(interval) * NewAsset.Denominator(interval);
        }

        internal Func<double, SampleRangeCalc> PVInfinityCyclicNumeratorSensitive(double OpCostsDiscountShift)
        {
            // Returns a closure, not a value, so the integrators can evaluate it at any x. It
            // reads discountFactorCurve and NewAsset when called, not when created.
            return (double x) => { return discountFactorCurve.YValueSensitive(x) * NewAsset.NumeratorSensitive(x, OpCostsDiscountShift); };
        }

        internal Func<double, SampleRangeCalc> PVInfinityCyclicNumeratorSensitive(double OpCostsDiscountShift,
            bool includeSmooth, bool includeRiskDirect, bool includeRiskPenalty, bool includeRiskDowntime, bool includeEOL, bool includeFallingPerformance)
        {
            // The include flags choose which cost components the asset's numerator returns; the
            // detailed calculation sets one at a time.
            return (double x) => { return discountFactorCurve.YValueSensitive(x) * NewAsset.NumeratorSensitive(x, includeSmooth, includeRiskDirect, 
                includeRiskPenalty, includeRiskDowntime, includeEOL, includeFallingPerformance, OpCostsDiscountShift); };
        }

        internal SampleRangeCalc PVInfinityCyclicDenominatorSensitive(double interval)
        {
            return discountFactorCurve.YValueSensitive(interval) * NewAsset.DenominatorSensitive(interval);
        }

        /// <summary>
        /// Numerator of PV replacing - probability depreciation function
        /// </summary>
        /// <param name="interval"> Interval over which cost of replacement is calculated</param>
        /// <returns>The PVC numerator value: probability*depreciation curve at that time point</returns>
        internal double PVPC(double interval)
        {
            // Current-asset integrands return 0 without a current asset, so callers can integrate
            // them unconditionally.
            if (!HasCurrentAsset) return 0.0;
            return discountFactorCurve.YValue(interval) * CurrentAsset.Numerator(interval);
        }

        internal SampleRangeCalc PVPCSensitive(double interval)
        {
            if (!HasCurrentAsset) return new SampleRangeCalc(0);
            // The discount shift passed to the current asset's numerator is fixed at 1.
            return discountFactorCurve.YValueSensitive(interval) * CurrentAsset.NumeratorSensitive(interval, 1);
        }

        internal Func<double, SampleRangeCalc> PVPCSensitiveFunc(bool includeSmooth, bool includeRiskDirect,
            bool includeRiskPenalty, bool includeRiskDowntime, bool includeEOL, bool includeFallingPerformance)
        {
            return (double x) => {
                return HasCurrentAsset ? discountFactorCurve.YValueSensitive(x) * CurrentAsset.NumeratorSensitive(x, 
                    includeSmooth, includeRiskDirect,
            includeRiskPenalty, includeRiskDowntime, includeEOL,
            includeFallingPerformance, 1) : new SampleRangeCalc(0); 
            };
        }

        /// <summary>
        /// Numerator of PV replacing - probability depreciation function
        /// </summary>
        /// <param name="interval"> Interval over which cost of replacement is calculated</param>
        /// <returns>The PVC numerator value: probability*depreciation curve at that time point</returns>
        internal double PVPCRefurb(double interval)
        {
            if (!HasRefurbishedCurrentAsset) return 0.0;
            // Refurbished-asset curves are read at the age since refurbishment, while discounting
            // uses absolute time. Example: time 12 with RefurbishTimePoint 5 reads the asset at 7
            // and discounts at 12.
            return discountFactorCurve.YValue(interval) * RefurbishedCurrentAsset.Numerator(interval - CurrentAsset.RefurbishTimePoint);
        }

        internal SampleRangeCalc PVPCRefurbSensitive(double interval)
        {
            if (!HasRefurbishedCurrentAsset) return new SampleRangeCalc(0);
            return discountFactorCurve.YValueSensitive(interval) * RefurbishedCurrentAsset.NumeratorSensitive(interval - CurrentAsset.RefurbishTimePoint, 1);
        }

        internal Func<double, SampleRangeCalc> PVPCRefurbSensitiveFunc(bool includeSmooth, bool includeRiskDirect,
            bool includeRiskPenalty, bool includeRiskDowntime, bool includeEOL, bool includeFallingPerformance)
        {
            return (double x) => {
                return HasRefurbishedCurrentAsset ? discountFactorCurve.YValueSensitive(x) * RefurbishedCurrentAsset.NumeratorSensitive(x - CurrentAsset.RefurbishTimePoint, 
                    includeSmooth, includeRiskDirect,
            includeRiskPenalty, includeRiskDowntime, includeEOL,
            includeFallingPerformance, 1) : new SampleRangeCalc(0);
            };
        }

        /// <summary>
        /// Denominator of PV replacing - probability depreciation function
        /// </summary>
        /// <param name="interval"> Interval over which cost of replacement is calculated</param>
        /// <returns>The PVC denominator value: probability*depreciation curve at that time point</returns>
        internal double TVPI(double interval)
        {
            if (!HasCurrentAsset) return 0;
            // Denominator counterpart of PVPC for the current asset, discounted the same way.
            return discountFactorCurve.YValue(interval) * CurrentAsset.Denominator(interval);
        }

        internal double TVPIRefurb(double interval)
        {
            if (!HasRefurbishedCurrentAsset) return 0.0;
            return discountFactorCurve.YValue(interval) * RefurbishedCurrentAsset.Denominator(interval - CurrentAsset.RefurbishTimePoint);
        }

        internal SampleRangeCalc TVPISensitive(double interval)
        {
            if (!HasCurrentAsset) return new SampleRangeCalc(0);
            return discountFactorCurve.YValue(interval) * CurrentAsset.DenominatorSensitive(interval);
        }

        internal SampleRangeCalc TVPIRefurbSensitive(double interval)
        {
            if (!HasRefurbishedCurrentAsset) return new SampleRangeCalc(0);
            return discountFactorCurve.YValue(interval) * RefurbishedCurrentAsset.DenominatorSensitive(interval - CurrentAsset.RefurbishTimePoint);
        }
        #endregion
    }
}
