using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// The cashflow (StAMP) form of the study: period by period, the expected costs of the plan,
    /// found by walking the survive-or-renew tree (NewAssetState, CurrentAssetState) over rows of
    /// per-period costs of each asset.
    /// </summary>
    public sealed partial class LifespanStudy
    {
        /// <summary>
        /// Tree states explored with full care; past this the walk keeps only the more probable
        /// branches (see the state classes).
        /// </summary>
        private const uint StAMPMaxNumberOfStates = 10000;

        /// <summary>
        /// The full calculation; false gives the schedule form of the current-asset results,
        /// without the extra run-to-failure points.
        /// </summary>
        private bool calculateAdvanced = true;

        /// <summary>
        /// Expected costs of the new asset for each period from now, when it is renewed whenever it
        /// fails: row i holds the costs falling in period i (i to i + 1). The planned costs on a row
        /// are those of a planned replacement at its end, weighted by the chance of reaching it
        /// unless assumeSurvival. Planned one-off (lumpy) costs fall on the rows of their time
        /// points within the replacement length.
        /// </summary>
        public List<LifespanCyclicResultsEntryDetached> CalculateNewAssetStAMP(DecisionNonFinancial nf, uint numberOfIntervals, double replacementLength, bool assumeSurvival)
        {
            PreCalculate(true);
            NewAsset.SetCurrentNonFinancialForCalc(nf);

            List<LifespanCyclicResultsEntryDetached> lrsIn = new List<LifespanCyclicResultsEntryDetached>();
            List<LifespanCyclicResultsEntryDetached> lrsOut = new List<LifespanCyclicResultsEntryDetached>();
            for (int i = 0; i < numberOfIntervals; i++)
            {
                LifespanCyclicResultsEntryDetached period = new LifespanCyclicResultsEntryDetached(true);
                FillStAMPPeriod(period, NewAsset, i, i + 1, nf);
                lrsIn.Add(period);

                LifespanCyclicResultsEntryDetached row = new LifespanCyclicResultsEntryDetached(true);
                row.Interval = i;
                lrsOut.Add(row);
            }

            if (numberOfIntervals > 0)
            {
                NewAssetState.study = this;
                NewAssetState.lrsIn = lrsIn;
                NewAssetState.lrsOut = lrsOut;
                NewAssetState.interval = 1;
                NewAssetState.maxDepth = numberOfIntervals;
                NewAssetState.maxNumberOfStates = StAMPMaxNumberOfStates;
                NewAssetState.currentNumberOfStates = 0;
                NewAssetState.failuresOnPath = 0;
                new NewAssetState(null, 0, 1.0, 0, 0, true);
            }

            for (int i = 0; i < lrsOut.Count; i++)
            {
                LifespanCyclicResultsEntryDetached row = lrsOut[i];
                double weight = assumeSurvival ? 1.0 : lrsIn[i].SurvivalProbability.Expected;
                row.SurvivalProbability.Reset(lrsIn[i].SurvivalProbability);
                row.PlannedCosts.DirectCost.Reset(NewAsset.GetPlannedDirectCost(i + 1, null, true) * weight);
                row.PlannedCosts.PerOccasionPenaltyCost.Reset(NewAsset.GetPlannedPenaltyCost(i + 1) * weight);
                row.PlannedCosts.DowntimePenaltyCost.Reset(NewAsset.GetPlannedDowntimeCost(i + 1) * weight);
                row.EndOfLifeCost.Reset(NewAsset.GetEndOfLifeCost(i + 1) * weight);
                if (i <= replacementLength)
                {
                    row.PlannedCosts.DirectLumpyCost.Reset(GetLumpyCostsAcrossPeriods(i, i + 1, NewAsset.DirectCostLumpy, 1));
                    row.PlannedCosts.PenaltyLumpyCost.Reset(GetLumpyCostsAcrossPeriods(i, i + 1, NewAsset.PenaltyCostLumpy, 1));
                    row.PlannedCosts.DowntimeLumpyCost.Reset(GetLumpyCostsAcrossPeriods(i, i + 1, NewAsset.DowntimeLumpy, 1));
                }
            }

            NewAsset.SetCurrentNonFinancialForCalc(null);
            return lrsOut;
        }

        /// <summary>
        /// Expected costs of the current asset, kept until it fails (and refurbished at its
        /// refurbishment point when that will occur), then of the new assets renewing it: row d
        /// holds the costs of period d from now. A surviving current asset carries on each row the
        /// acquisition costs of the new asset and the one-off costs of replacing it at the row's
        /// end, weighted by the chance of surviving unless assumeSurvival.
        /// </summary>
        public List<LifespanPreCyclicResultsEntryDetached> CalculateCurrentAssetStAMP(double currentAge, int numberOfIntervals, DecisionNonFinancial nf, double replacementLength, bool assumeSurvival)
        {
            PreCalculate(false);
            CurrentAsset.SetCurrentNonFinancialForCalc(nf);
            RefurbishedCurrentAsset?.SetCurrentNonFinancialForCalc(nf);
            NewAsset.SetCurrentNonFinancialForCalc(nf);

            bool refurbish = RefurbishmentWillOccur;
            List<LifespanPreCyclicResultsEntryDetached> lrsPreCyclicIn = new List<LifespanPreCyclicResultsEntryDetached>();
            List<LifespanCyclicResultsEntryDetached> lrsCyclicIn = new List<LifespanCyclicResultsEntryDetached>();
            List<LifespanPreCyclicResultsEntryDetached> lrsOut = new List<LifespanPreCyclicResultsEntryDetached>();
            for (int i = 0; i < numberOfIntervals; i++)
            {
                LifespanPreCyclicResultsEntryDetached period = new LifespanPreCyclicResultsEntryDetached(true);
                if (refurbish && i >= CurrentAsset.RefurbishTimePoint)
                {
                    // After the refurbishment the refurbished asset's inputs apply, its time
                    // counted from the refurbishment.
                    FillStAMPPeriod(period, RefurbishedCurrentAsset, i - CurrentAsset.RefurbishTimePoint, i + 1 - CurrentAsset.RefurbishTimePoint, nf);
                    period.SurvivalProbability.Reset(CurrentAsset.GetSurvivalProbabilitySensitive(CurrentAsset.RefurbishTimePoint)
                        * RefurbishedCurrentAsset.GetSurvivalProbabilitySensitive(i + 1 - CurrentAsset.RefurbishTimePoint));
                }
                else
                {
                    FillStAMPPeriod(period, CurrentAsset, i, i + 1, nf);
                }
                if (refurbish && i == (int)CurrentAsset.RefurbishTimePoint)
                {
                    period.RefurbCostStAMP.Reset(CurrentAsset.RefurbishCostAtTimePoint.ForCalc());
                }
                lrsPreCyclicIn.Add(period);

                LifespanCyclicResultsEntryDetached cyclicPeriod = new LifespanCyclicResultsEntryDetached(true);
                FillStAMPPeriod(cyclicPeriod, NewAsset, i, i + 1, nf);
                lrsCyclicIn.Add(cyclicPeriod);

                LifespanPreCyclicResultsEntryDetached row = new LifespanPreCyclicResultsEntryDetached(true);
                row.Interval = i;
                lrsOut.Add(row);
            }

            if (numberOfIntervals > 0)
            {
                CurrentAssetState.study = this;
                CurrentAssetState.lrsPreCyclicIn = lrsPreCyclicIn;
                CurrentAssetState.lrsCyclicIn = lrsCyclicIn;
                CurrentAssetState.lrsOut = lrsOut;
                CurrentAssetState.interval = 1;
                CurrentAssetState.maxDepth = (uint)numberOfIntervals;
                CurrentAssetState.maxNumberOfStates = StAMPMaxNumberOfStates;
                CurrentAssetState.currentNumberOfStates = 0;
                CurrentAssetState.oneOffCosts = GetOneOffCostsTotal(nf);
                CurrentAssetState.newAssetAquisitionDirect = NewAsset.GetPlannedDirectCost(0, null, true);
                CurrentAssetState.newAssetAquisitionPenalty = NewAsset.GetPlannedPenaltyCost(0);
                CurrentAssetState.newAssetAquisitionDowntime = NewAsset.GetPlannedDowntimeCost(0);
                new CurrentAssetState(null, 0, 1.0, currentAge, 0, true, true, assumeSurvival);
            }

            for (int i = 0; i < lrsOut.Count; i++)
            {
                lrsOut[i].SurvivalProbability.Reset(lrsPreCyclicIn[i].SurvivalProbability);
            }

            CurrentAsset.SetCurrentNonFinancialForCalc(null);
            RefurbishedCurrentAsset?.SetCurrentNonFinancialForCalc(null);
            NewAsset.SetCurrentNonFinancialForCalc(null);
            return lrsOut;
        }

        /// <summary>
        /// Costs of one asset over one period of its age (from to to): running costs (smooth,
        /// patch and continue, falling performance) as they accrue while it is in service, lumpy
        /// cashflows of the period, the cost of one unplanned failure in the period (the period's
        /// failure costs over its failure probability), its end-of-life cost, and the chance of
        /// surviving to the end of the period.
        /// </summary>
        private void FillStAMPPeriod(LifespanResultsEntryDetached period, LifespanAsset asset, double from, double to, DecisionNonFinancial nf)
        {
            period.Interval = from;
            period.SmoothCost.Reset(IntegrateStAMP(x => asset.GetSmoothCashflowTotal(x), from, to));
            period.LumpyCost.Reset(asset.GetLumpySumStamp(from, to, nf));
            if (asset.HasFallingPerformanceCashflows && !asset.performanceCashflowsDisabledForCalc)
            {
                period.FallingPerformanceCost.Reset(IntegrateStAMP(x => asset.FallingPerformance.GetFalingPerformanceFactorSensitive(x), from, to));
            }
            if (asset.HasReliabilityCashflows)
            {
                period.PatchContinueCosts.DirectCost.Reset(IntegrateStAMP(x => { asset.PatchContinues.CalculateSensitive(x, out SampleRangeCalc direct, out SampleRangeCalc penalty, out SampleRangeCalc downtime, out SampleRangeCalc other); return direct; }, from, to));
                period.PatchContinueCosts.PerOccasionPenaltyCost.Reset(IntegrateStAMP(x => { asset.PatchContinues.CalculateSensitive(x, out SampleRangeCalc direct, out SampleRangeCalc penalty, out SampleRangeCalc downtime, out SampleRangeCalc other); return penalty; }, from, to));
                period.PatchContinueCosts.DowntimePenaltyCost.Reset(IntegrateStAMP(x => { asset.PatchContinues.CalculateSensitive(x, out SampleRangeCalc direct, out SampleRangeCalc penalty, out SampleRangeCalc downtime, out SampleRangeCalc other); return downtime; }, from, to));

                SampleRangeCalc failures = IntegrateStAMP(x => asset.UnplannedReplaces.GetFailureDensityNormSensitive(x), from, to);
                period.UnplannedCosts.DirectCost.Reset(PerFailure(IntegrateStAMP(x => { asset.UnplannedReplaces.CalculateSensitive(x, out SampleRangeCalc direct, out SampleRangeCalc penalty, out SampleRangeCalc downtime, out SampleRangeCalc survival, out SampleRangeCalc endOfLife); return direct; }, from, to), failures));
                period.UnplannedCosts.PerOccasionPenaltyCost.Reset(PerFailure(IntegrateStAMP(x => { asset.UnplannedReplaces.CalculateSensitive(x, out SampleRangeCalc direct, out SampleRangeCalc penalty, out SampleRangeCalc downtime, out SampleRangeCalc survival, out SampleRangeCalc endOfLife); return penalty; }, from, to), failures));
                period.UnplannedCosts.DowntimePenaltyCost.Reset(PerFailure(IntegrateStAMP(x => { asset.UnplannedReplaces.CalculateSensitive(x, out SampleRangeCalc direct, out SampleRangeCalc penalty, out SampleRangeCalc downtime, out SampleRangeCalc survival, out SampleRangeCalc endOfLife); return downtime; }, from, to), failures));
                if (asset.HasEndOfLifeCashflows && !asset.endOfLifeCashflowsDisabledForCalc && asset.nfCalc == null)
                {
                    period.UnplannedEndOfLifeCosts.Reset(PerFailure(IntegrateStAMP(x => { asset.UnplannedReplaces.CalculateSensitive(x, out SampleRangeCalc direct, out SampleRangeCalc penalty, out SampleRangeCalc downtime, out SampleRangeCalc survival, out SampleRangeCalc endOfLife); return endOfLife * asset.EndOfLifePattern.Curve.YValueSensitive(x); }, from, to), failures));
                }
            }
            period.EndOfLifeCost.Reset(asset.GetEndOfLifeCost(to));
            period.SurvivalProbability.Reset(asset.GetSurvivalProbabilitySensitive(to));
        }

        /// <summary>
        /// Cost of one failure: the costs of the period's failures over the expected number of
        /// them; nothing where no failure is expected.
        /// </summary>
        private static SampleRangeCalc PerFailure(SampleRangeCalc cost, SampleRangeCalc failures)
        {
            SampleRangeCalc result = cost / failures;
            result.ResetIfInvalidValues(0);
            return result;
        }

        /// <summary>
        /// Integral over one period by the midpoint rule on ten steps.
        /// </summary>
        private static SampleRangeCalc IntegrateStAMP(Func<double, SampleRangeCalc> rate, double from, double to)
        {
            const int steps = 10;
            double step = (to - from) / steps;
            SampleRangeCalc sum = new SampleRangeCalc(0);
            for (int j = 0; j < steps; j++)
            {
                sum += rate(from + (j + 0.5) * step) * step;
            }
            return sum;
        }
    }
}
