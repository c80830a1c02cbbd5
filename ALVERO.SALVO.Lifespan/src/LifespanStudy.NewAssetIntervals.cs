/*
 * Builds the new asset's lifespan result curve for one non-financial decision. It first picks the
 * intervals to evaluate: a regular grid, the current, predicted, preferred and constraint
 * intervals, opportunity fraction points, run-to-failure points, and points on either side of
 * intervals that the opportunity cost affects. Each interval is valued with
 * CalculateNewAssetAtInterval. Each entry's total is then split into cost components. To do this,
 * one cost source on NewAsset is switched off or replaced with an empty one, every interval is
 * evaluated again, and the drop in total is stored. The source is put back before the next
 * component, so the order of these passes and the restores matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Lifespan
{
    public sealed partial class LifespanStudy : Study, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// Refills NewAssetResults for decision nf and returns that same object. isForecastScenario
        /// adds the predicted interval to the evaluated set. isSchedule does three things: it stops
        /// the run-to-failure expected interval from capping the grid, it skips extending the grid
        /// toward the run-to-failure maximum, and it skips the opportunity side points.
        /// </summary>
        internal LifespanResults CalculateNewAssetInternal(DecisionNonFinancial nf, bool isForecastScenario, bool isSchedule = false)
        {
            // ret and NewAssetResults are the same object, so the Reset clears entries from any
            // earlier run before this run appends its own.
            var asset = NewAsset;
            var ret = NewAssetResults;
            NewAssetResults.Reset();

            // nf is set on the asset before PreCalculate and before any interval is evaluated.
            // Every later CalculateNewAssetAtInterval call also receives nf and passes it on to
            // the lumpy sum.
            asset.SetCurrentNonFinancialForCalc(nf);

            PreCalculate(newAssetOnly: true);

            // Maps each interval to evaluate to the result type its entry will carry. Because
            // intervals are dictionary keys, an interval reached by several of the steps below is
            // evaluated only once.
            Dictionary<decimal, LifespanResultsTypeEnum> calcIntervalsForOutput = new Dictionary<decimal, LifespanResultsTypeEnum>();

            // Cleared before HasUnplannedReplaces and RTFInterval are read just below.
            NewAsset.rtfIntervalCache = null;
            bool hasRTF = NewAsset.HasUnplannedReplaces;
            // these define min, max and expected points which should always exist.  If we are using RTF, the expected (ie main planned interval) becomes the mid one of RTF
            var mainIntervalToUse = (decimal)10e5;
            var minIntervalToUse = 1e6d;
            var maxIntervalToUse = 1e6d;

            // For a schedule the defaults are kept even when run-to-failure applies, so the grid
            // is not cut at the expected run-to-failure interval.
            if (hasRTF && !isSchedule)
            {
                mainIntervalToUse = (decimal)NewAsset.RTFInterval.Expected;
                minIntervalToUse = NewAsset.RTFInterval.Min;
                maxIntervalToUse = NewAsset.RTFInterval.Max;
            }

            // Steps from CalculateStartPeriod by CalculateInterval and stops at mainIntervalToUse
            // or after NumberOfIntervals points, whichever comes first. Example: start 1, step 1,
            // 20 intervals and an expected run-to-failure interval of 12.5 give the points 1 to
            // 12; without run-to-failure they give 1 to 20.
            for (decimal i = (decimal)asset.CalculateStartPeriod; i <= mainIntervalToUse && i < (decimal)asset.CalculateStartPeriod + (decimal)asset.CalculateInterval * NumberOfIntervals; i += (decimal)asset.CalculateInterval)
            {
                calcIntervalsForOutput.AddIfNotPresent(i, LifespanResultsTypeEnum.Basic);
            }

            // The current interval, and in forecast scenarios the predicted interval, are
            // evaluated even when they fall outside the grid.
            if (NewAsset.CurrentInterval != null)
            {
                calcIntervalsForOutput.AddIfNotPresent((decimal)NewAsset.CurrentInterval, LifespanResultsTypeEnum.Basic);
            }
            if (isForecastScenario)
            {
                if (NewAsset.PredictedInterval != null)
                {
                    calcIntervalsForOutput.AddIfNotPresent((decimal)NewAsset.PredictedInterval, LifespanResultsTypeEnum.Basic);
                }
            }

            // The preferred interval and the constraint maximum are added only when set and
            // greater than zero.
            if (NewAsset.HasShine)
            {
                if (NewAsset.PreferredIntervalForShine != null && NewAsset.PreferredIntervalForShine > 0)
                {
                    calcIntervalsForOutput.AddIfNotPresent((decimal)NewAsset.PreferredIntervalForShine, LifespanResultsTypeEnum.Basic);
                }
            }

            if (NewAsset.HasConstraints)
            {
                if (NewAsset.MaxInterval != null && NewAsset.MaxInterval > 0)
                {
                    calcIntervalsForOutput.AddIfNotPresent((decimal)NewAsset.MaxInterval, LifespanResultsTypeEnum.Basic);
                }
            }

            // Opportunity fraction points are requested up to mainIntervalToUse, first without and
            // then with thirds and quarters.
            if (OpportunityInterval != null && OpportunityInterval > 0)
            {
                // Add these extra intervals because the opportunity cost means that the value curve for the new asset type is no longer
                // straight between the calculated interval points
                foreach (var extraInterval in GetNewAssetOpportunityIntervalFractionIntervals(includeThirds: false, includeQuarters: false, (double)mainIntervalToUse))
                    calcIntervalsForOutput.AddIfNotPresent((decimal)extraInterval, LifespanResultsTypeEnum.ExtraOportunityAndMultiple);

                // If there is a probability distribution then include the actual period at which there is a probability change in the probability distribution
                // this give the opportunity for the LifespanViewForm graphs to capture the full range of the distribution
                // Want these in terms of actual time, not multiples of opportunity interval.  Opportunity costs occur repeatedly, so don't want to add multiple multiples here
                foreach (var extraInterval in GetNewAssetOpportunityIntervalFractionIntervals(includeThirds: true, includeQuarters: true, (double)mainIntervalToUse))
                {
                    calcIntervalsForOutput.AddIfNotPresent((decimal)extraInterval, LifespanResultsTypeEnum.ExtraOportunityAndMultiple);
                }
            }

            // The run-to-failure expected, min and max intervals become points of their own. Min
            // and max are skipped when equal to the expected value, so one interval is not added
            // under two labels.
            if (hasRTF)
            {
                calcIntervalsForOutput.AddIfNotPresent(mainIntervalToUse, LifespanResultsTypeEnum.RTFExpected);
               
                if (minIntervalToUse != (double)mainIntervalToUse)
                {
                    calcIntervalsForOutput.AddIfNotPresent((decimal)minIntervalToUse, LifespanResultsTypeEnum.RTFMin);
                }

                if (maxIntervalToUse != (double)mainIntervalToUse)
                {
                    calcIntervalsForOutput.AddIfNotPresent((decimal)maxIntervalToUse, LifespanResultsTypeEnum.RTFMax);
                }

                // When the run-to-failure maximum lies more than one step past the grid end, the
                // grid is continued up to, but not including, the maximum. Example: start 1, step
                // 1, 20 intervals, max 30. Since 30 > 22, the points 21 to 29 are added as
                // OtherExtra, and 30 itself was already added as RTFMax above.
                if (maxIntervalToUse > asset.CalculateStartPeriod + asset.CalculateInterval * (NumberOfIntervals + 1) && !isSchedule)
                {
                    decimal inter = (decimal)asset.CalculateStartPeriod + (decimal)asset.CalculateInterval * (decimal)NumberOfIntervals;
                    while (inter < (decimal)maxIntervalToUse)
                    {
                        calcIntervalsForOutput.AddIfNotPresent(inter, LifespanResultsTypeEnum.OtherExtra);

                        inter += (decimal)asset.CalculateInterval;
                    }
                }


            }

            // Adds points one tenth of a step on either side of each interval whose opportunity
            // cost fraction is not 1. Example: with step 2 and affected interval 10, the points
            // 10.2 and 9.8 are added; the lower point is dropped when it would be negative.
            if (!isSchedule)
            {
                if (HasOpportunity)
                {
                    // Enumerates a snapshot, because the loop adds keys to calcIntervalsForOutput
                    // and changing a dictionary while enumerating it throws.
                    var calcIntervalsCloned = calcIntervalsForOutput.ToList();
                    foreach (KeyValuePair<decimal, LifespanResultsTypeEnum> s in calcIntervalsCloned)
                    {
                        // Grid-extension points and the run-to-failure maximum get no side points.
                        if (s.Value != LifespanResultsTypeEnum.OtherExtra && s.Value != LifespanResultsTypeEnum.RTFMax)
                        {
                            if (OpportunityUtilities.GetOpportunityCostFraction((double)s.Key, OpportunityInterval) != 1) // only add "preceding" tiny bit if this interval is actually affected by the opportunity cost.  Don't obscure the real graph if not needed
                            {
                                calcIntervalsForOutput.AddIfNotPresent(s.Key + ((decimal)NewAsset.CalculateInterval) / 10, LifespanResultsTypeEnum.OtherExtra);
                                if (s.Key - ((decimal)NewAsset.CalculateInterval) / 10 >= 0)
                                {
                                    calcIntervalsForOutput.AddIfNotPresent(s.Key - (decimal)NewAsset.CalculateInterval / 10, LifespanResultsTypeEnum.OtherExtra);
                                }
                            }
                        }
                    }

                }
            }

            // Discount factor at the replacement length. It is passed to every evaluation below as
            // OpCostDiscountShift, so all passes use the same value.
            double discountFactor = discountFactorCurve.YValue(asset.ReplacementLength);


            // Intervals are evaluated in ascending order, so Results is filled in interval order.
            // OtherExtra points are flagged so that their opportunity fraction is taken in its
            // OtherExtra form.
            foreach (var s in from i in calcIntervalsForOutput orderby i.Key select i)
            {
                bool nextItemIsOtherExtra = s.Value == LifespanResultsTypeEnum.OtherExtra;
                LifespanCyclicResultsEntry check = CalculateNewAssetAtInterval(s.Key, nf, discountFactor, nextItemIsOtherExtra);

                check.ResultsType = s.Value;

                ret.Results.Add(check);
            }

            // Finds the entries nearest the three run-to-failure intervals and clears their
            // planned costs. If min or max resolves to the same entry as expected, a clone is
            // appended so each role has a separate entry. These clones come after the sorted
            // entries and take part in every pass below.
            if (hasRTF)
            {
                LifespanCyclicResultsEntry expected = ret.Results.GetResultApproximatelyAt((double)mainIntervalToUse);
                LifespanCyclicResultsEntry min = ret.Results.GetResultApproximatelyAt(minIntervalToUse);
                LifespanCyclicResultsEntry max = ret.Results.GetResultApproximatelyAt(maxIntervalToUse);

                if (min != null)
                {
                    if (min == expected)
                    {
                        min = expected.CloneEntry();
                        ret.Results.Add(min);
                    }
                    min.PlannedCosts.DirectCost.Reset(0d);
                    min.PlannedCosts.PenaltyCost.Reset(0d);
                    min.PlannedCosts.DowntimePenaltyCost.Reset(0d);
                    min.ResultsType = LifespanResultsTypeEnum.RTFMin;
                }

                if (max != null)
                {
                    if (max == expected)
                    {
                        max = expected.CloneEntry();
                        ret.Results.Add(max);
                    }
                    max.PlannedCosts.DirectCost.Reset(0d);
                    max.PlannedCosts.PenaltyCost.Reset(0d);
                    max.PlannedCosts.DowntimePenaltyCost.Reset(0d);
                    max.ResultsType = LifespanResultsTypeEnum.RTFMax;
                }
                if (expected != null)
                {
                    expected.PlannedCosts.DirectCost.Reset(0d);
                    expected.PlannedCosts.PenaltyCost.Reset(0d);
                    expected.PlannedCosts.DowntimePenaltyCost.Reset(0d);
                    expected.ResultsType = LifespanResultsTypeEnum.RTFExpected;
                }
            }


            #region Extract Subcosts
            // Each block below finds one component the same way. It switches the source off,
            // evaluates r.Interval again with the same nf, discount factor and OtherExtra flag,
            // and stores r.Total minus the new total. Example: a total of 500 with smooth
            // operating cashflows and 420 without gives a SmoothCost of 80. The flag is switched
            // back on afterwards.
            if (asset.HasSmoothOperatingCashflows)
            {
                asset.HasSmoothOperatingCashflows = false;
                foreach (LifespanCyclicResultsEntry r in ret.Results)
                {
                    bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                    r.SmoothCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
                }
                asset.HasSmoothOperatingCashflows = true;
            }

            if (asset.HasLumpyCashflows)
            {
                asset.HasLumpyCashflows = false;
                foreach (LifespanCyclicResultsEntry r in ret.Results)
                {
                    bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                    r.LumpyCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
                }
                asset.HasLumpyCashflows = true;
            }

            if (asset.HasFallingPerformanceCashflows)
            {
                asset.HasFallingPerformanceCashflows = false;
                foreach (LifespanCyclicResultsEntry r in ret.Results)
                {
                    bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                    r.FallingPerformanceCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
                }
                asset.HasFallingPerformanceCashflows = true;
            }

            if (asset.HasEndOfLifeCashflows)
            {
                asset.HasEndOfLifeCashflows = false;
                foreach (LifespanCyclicResultsEntry r in ret.Results)
                {
                    bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                    r.EndOfLifeCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
                }
                asset.HasEndOfLifeCashflows = true;
            }

            // The asset's original cost objects are kept here so each one can be put back after
            // being swapped for an empty one.
            Dictionary<FailureModePatchContinue, BasicCosts> storePCDC = null;
            Dictionary<FailureModePatchContinue, BasicCosts> storePCPOPC = null;
            Dictionary<FailureModePatchContinue, DowntimeCosts> storePCDPC = null;

            Dictionary<UnplannedReplace, BasicCosts> storeUPDC = null;
            Dictionary<UnplannedReplace, BasicCosts> storeUPPOPC = null;
            Dictionary<UnplannedReplace, DowntimeCosts> storeUPDPC = null;

            // All three unplanned-replace cost kinds are emptied together, the combined drop is
            // written to UnplannedCosts.DirectCost, and the originals are then restored.
            if (asset.HasReliabilityCashflows)
            {
                storeUPDC = new Dictionary<UnplannedReplace, BasicCosts>();
                storeUPPOPC = new Dictionary<UnplannedReplace, BasicCosts>();
                storeUPDPC = new Dictionary<UnplannedReplace, DowntimeCosts>();

                foreach (UnplannedReplace v in asset.UnplannedReplaces)
                {
                    storeUPDC.Add(v, v.DirectCosts);
                    v.DirectCosts = new BasicCosts(Session, 0);

                    storeUPPOPC.Add(v, v.PerOccasionPenaltyCosts);
                    v.PerOccasionPenaltyCosts = new BasicCosts(Session, 0);

                    storeUPDPC.Add(v, v.DowntimePenaltyCost);
                    v.DowntimePenaltyCost = new DowntimeCosts(Session, initialise: true);
                }

                foreach (LifespanCyclicResultsEntry r in ret.Results)
                {
                    bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                    r.UnplannedCosts.DirectCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
                }

                foreach (UnplannedReplace v in asset.UnplannedReplaces)
                {
                    v.DirectCosts = storeUPDC[v];
                    v.PerOccasionPenaltyCosts = storeUPPOPC[v];
                    v.DowntimePenaltyCost = storeUPDPC[v];
                }

                // Patch-continue costs are emptied one kind at a time and restored before the next
                // kind, so each difference holds only that kind: direct, then per-occasion
                // penalty, then downtime penalty.
                storePCDC = new Dictionary<FailureModePatchContinue, BasicCosts>();
                storePCPOPC = new Dictionary<FailureModePatchContinue, BasicCosts>();
                storePCDPC = new Dictionary<FailureModePatchContinue, DowntimeCosts>();

                foreach (FailureModePatchContinue v in asset.PatchContinues)
                {
                    storePCDC.Add(v, v.DirectCosts);
                    v.DirectCosts = new BasicCosts(Session, 0);
                }

                foreach (LifespanCyclicResultsEntry r in ret.Results)
                {
                    bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                    r.PatchContinueCosts.DirectCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
                }

                foreach (FailureModePatchContinue v in asset.PatchContinues)
                {
                    v.DirectCosts = storePCDC[v];
                }

                foreach (FailureModePatchContinue v in asset.PatchContinues)
                {
                    storePCPOPC.Add(v, v.PerOccasionPenaltyCosts);
                    v.PerOccasionPenaltyCosts = new BasicCosts(Session, 0);
                }

                foreach (LifespanCyclicResultsEntry r in ret.Results)
                {
                    bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                    r.PatchContinueCosts.PerOccasionPenaltyCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
                }

                foreach (FailureModePatchContinue v in asset.PatchContinues)
                {
                    v.PerOccasionPenaltyCosts = storePCPOPC[v];
                }

                foreach (FailureModePatchContinue v in asset.PatchContinues)
                {
                    storePCDPC.Add(v, v.DowntimePenaltyCost);
                    v.DowntimePenaltyCost = new DowntimeCosts(Session, initialise: true);
                }

                foreach (LifespanCyclicResultsEntry r in ret.Results)
                {
                    bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                    r.PatchContinueCosts.DowntimePenaltyCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
                }

                foreach (FailureModePatchContinue v in asset.PatchContinues)
                {
                    v.DowntimePenaltyCost = storePCDPC[v];
                }
            }

            // Unplanned-replace costs are now isolated one kind at a time, and each is restored
            // from the stores filled above.
            if (asset.HasReliabilityCashflows)
            {
                foreach (UnplannedReplace v in asset.UnplannedReplaces)
                {
                    v.DirectCosts = new BasicCosts(Session, 0);
                }
            }



            // This pass runs whether or not there are reliability cashflows. With none, nothing
            // has been emptied and storeUPDC is still null; the restore below is guarded by the
            // same flag. The difference written here, with only unplanned direct costs emptied,
            // takes the place of the combined figure written earlier.
            foreach (LifespanCyclicResultsEntry r in ret.Results)
            {
                bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                r.UnplannedCosts.DirectCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
            }

            if (asset.HasReliabilityCashflows)
            {
                foreach (UnplannedReplace v in asset.UnplannedReplaces)
                {
                    v.DirectCosts = storeUPDC[v];
                }
            }

            if (asset.HasReliabilityCashflows)
            {
                foreach (UnplannedReplace v in asset.UnplannedReplaces)
                {
                    v.PerOccasionPenaltyCosts = new BasicCosts(Session, 0);
                }
            }



            // Same pattern for the per-occasion penalty costs of unplanned replaces.
            foreach (LifespanCyclicResultsEntry r in ret.Results)
            {
                bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                r.UnplannedCosts.PerOccasionPenaltyCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
            }

            if (asset.HasReliabilityCashflows)
            {
                foreach (UnplannedReplace v in asset.UnplannedReplaces)
                {
                    v.PerOccasionPenaltyCosts = storeUPPOPC[v];
                }
            }


            if (asset.HasReliabilityCashflows)
            {
                foreach (UnplannedReplace v in asset.UnplannedReplaces)
                {
                    v.DowntimePenaltyCost = new DowntimeCosts(Session, initialise: true);
                }
            }


            // Same pattern for the downtime penalty costs of unplanned replaces.
            foreach (LifespanCyclicResultsEntry r in ret.Results)
            {
                bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                r.UnplannedCosts.DowntimePenaltyCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
            }

            if (asset.HasReliabilityCashflows)
            {
                foreach (UnplannedReplace v in asset.UnplannedReplaces)
                {
                    v.DowntimePenaltyCost = storeUPDPC[v];
                }
            }



            // Planned direct costs are removed by emptying both the regular costs and the lumpy
            // schedule. Run-to-failure entries are skipped, so the zero set on them above remains.
            var storeDC = asset.DirectCosts;
            var storeDCLumpy = asset.DirectCostLumpy;

            asset.DirectCosts = new BasicCosts(Session, 0);
            asset.DirectCostLumpy = new LumpyCashflowSchedule(Session);

            foreach (LifespanCyclicResultsEntry r in ret.Results)
            {
                // Run-to-failure entries keep the planned costs cleared above.
                if (r.ResultsType == LifespanResultsTypeEnum.RTFMin || r.ResultsType == LifespanResultsTypeEnum.RTFMax || r.ResultsType == LifespanResultsTypeEnum.RTFExpected) continue;
                bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                r.PlannedCosts.DirectCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
            }

            asset.DirectCosts = storeDC;
            asset.DirectCostLumpy = storeDCLumpy;

            // Planned penalty costs, regular and lumpy, are isolated the same way.
            var storePC = asset.PenaltyCosts;
            var storePCLumpy = asset.PenaltyCostLumpy;

            asset.PenaltyCosts = new BasicCosts(Session, 0);
            asset.PenaltyCostLumpy = new LumpyCashflowSchedule(Session);
            foreach (LifespanCyclicResultsEntry r in ret.Results)
            {
                if (r.ResultsType == LifespanResultsTypeEnum.RTFMin || r.ResultsType == LifespanResultsTypeEnum.RTFMax || r.ResultsType == LifespanResultsTypeEnum.RTFExpected) continue;
                bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                r.PlannedCosts.PerOccasionPenaltyCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
            }
            // Is this cost relevant? If asset ran out it would lose lifespan and cost would be zero  
            // The idea of "penalty costs" is to put an amount on the lifespan lost (c.f. DirectCosts, which are put on lifespan added)
            // But for new asset, proven lifespan, there is no loss so the cost of loss is zero
            // - However - is it a better / more correct way of thinking to view "penalty costs" as "additional costs" ie something like
            // direct costs but only incurred when the device must be replaced (unavoidable failure, ie unplanned replace)

            asset.PenaltyCosts = storePC;
            asset.PenaltyCostLumpy = storePCLumpy;

            // Planned downtime penalty costs, regular and lumpy, are isolated the same way, and
            // the asset's objects are restored straight after.
            var storeDPC = asset.DowntimePenaltyCosts;
            var storeDPLumpy = asset.DowntimeLumpy;

            asset.DowntimePenaltyCosts = new DowntimeCosts(Session, initialise: true);
            asset.DowntimeLumpy = new LumpyCashflowSchedule(Session);

            foreach (LifespanCyclicResultsEntry r in ret.Results)
            {
                if (r.ResultsType == LifespanResultsTypeEnum.RTFMin || r.ResultsType == LifespanResultsTypeEnum.RTFMax || r.ResultsType == LifespanResultsTypeEnum.RTFExpected) continue;
                bool nextItemIsOtherExtra = r.ResultsType == LifespanResultsTypeEnum.OtherExtra;
                r.PlannedCosts.DowntimePenaltyCost.Reset(r.Total.ForCalc() - CalculateNewAssetAtInterval(r.Interval, nf, discountFactor, nextItemIsOtherExtra).Total.ForCalc());
            }

            asset.DowntimePenaltyCosts = storeDPC;
            asset.DowntimeLumpy = storeDPLumpy;
            #endregion
            // Post-processing runs only after every component of every entry has been filled.
            foreach (LifespanCyclicResultsEntry r in ret.Results)
            {
                CalculateNewAssetPostInternal(r);
            }

            return ret;
        }

        /// <summary>
        /// Double overload that converts the interval to decimal and forwards the call.
        /// </summary>
        private static void AddCalcInterval(List<decimal> calcIntervals, List<decimal> calcIntervalsForGraph, double interval, decimal maxCalcInterval, bool includeInGraph, bool forceInclude = false)
        {
            AddCalcInterval(calcIntervals, calcIntervalsForGraph, (decimal)interval, maxCalcInterval, includeInGraph, forceInclude); 
        }

        /// <summary>
        /// Adds interval to calcIntervals when forceInclude is set or interval is not above
        /// maxCalcInterval. When includeInGraph holds, the same test also adds it to
        /// calcIntervalsForGraph. The Contains checks keep both lists free of duplicates. Example:
        /// with a maximum of 20, the value 25 is added to neither list unless forceInclude is set.
        /// </summary>
        private static void AddCalcInterval(List<decimal> calcIntervals, List<decimal> calcIntervalsForGraph, decimal interval, decimal maxCalcInterval, bool includeInGraph, bool forceInclude = false)
        {
            if (forceInclude || interval <= maxCalcInterval)
            {
                if (!calcIntervals.Contains(interval))
                {
                    calcIntervals.Add(interval);
                }
            }
            if (includeInGraph)
            {
                if (forceInclude || interval <= maxCalcInterval)
                {
                    if (!calcIntervalsForGraph.Contains(interval))
                    {
                        calcIntervalsForGraph.Add(interval);
                    }
                }
            }
        }

        /// <summary>
        /// Decimal overload used with the dictionary keys; it converts to double and forwards the
        /// call.
        /// </summary>
        private LifespanCyclicResultsEntry CalculateNewAssetAtInterval(decimal intervalD, DecisionNonFinancial nf, double OpCostDiscountShift = 1, bool intervalIsOtherExtra = false, bool ignoreOpportunity = false)
        {
            return CalculateNewAssetAtInterval((double)intervalD, nf, OpCostDiscountShift, intervalIsOtherExtra, ignoreOpportunity);
        }

        /// <summary>
        /// Values the new asset as a cycle of the given length repeated without end, and returns
        /// one entry holding the interval, the present value, the per-time-unit total and the
        /// survival probability.
        /// </summary>
        private LifespanCyclicResultsEntry CalculateNewAssetAtInterval(double interval, DecisionNonFinancial nf, double OpCostDiscountShift = 1, bool intervalIsOtherExtra = false, bool ignoreOpportunity = false)
        {
            LifespanCyclicResultsEntry ret = new LifespanCyclicResultsEntry(Session, true);
            var asset = NewAsset;

            // Discount factor at the end of the cycle. It multiplies survivalProb both in the
            // end-of-cycle cashflows and in the denominator below.
            double discountFactor = discountFactorCurve.YValue(interval);

            var directCost = asset.GetPlannedDirectCost(interval, discountFactorCurve, isStamp: false);
            var penaltyCost = asset.GetPlannedPenaltyCost(interval, discountFactorCurve);
            var downtimeCost = asset.GetPlannedDowntimeCost(interval, discountFactorCurve);
            // End-of-life cost stays zero while endOfLifeCashflowsDisabledForCalc is set.
            var endOfLifeCost = new SampleRangeCalc(0);
            if (!asset.endOfLifeCashflowsDisabledForCalc)
            {
                endOfLifeCost = asset.GetEndOfLifeCost(interval);
            }

            // The opportunity fraction scales the penalty and downtime costs. ignoreOpportunity
            // skips this, and every call in this file leaves it false.
            if (!ignoreOpportunity)
            {
                if (OpportunityAffectsPenalty)
                {
                    penaltyCost *= OpportunityUtilities.GetOpportunityCostFraction(interval, OpportunityInterval, intervalIsOtherExtra);
                }
                if (OpportunityAffectsDowntime)
                {
                    downtimeCost *= OpportunityUtilities.GetOpportunityCostFraction(interval, OpportunityInterval, intervalIsOtherExtra);
                }
            }
            

            var survivalProb = asset.GetSurvivalProbabilitySensitive(interval);

            // Both integrals run from 0 to interval over the combined base and sensitive curves.
            // OpCostDiscountShift feeds only the numerator's sensitive curve.
            var PV_numerator = new CombinedCurve(PVInfinityCyclicNumerator, PVInfinityCyclicNumeratorSensitive(OpCostDiscountShift)).IntegralOfSensitive(0, interval);
            var PV_denominator = new CombinedCurve(PVInfinityCyclicDenominator, PVInfinityCyclicDenominatorSensitive).IntegralOfSensitive(0, interval);

            var lumpySum = asset.GetLumpySumSensitive(interval, 0, discountFactorCurve, nf);

            // Example: survival 0.5, discount factor 0.8 and end-of-cycle costs summing to 50 give
            // 20.
            var PVcashflows = survivalProb * discountFactor * (directCost + penaltyCost + downtimeCost + endOfLifeCost);

            // Example continued: a numerator integral of 100, a lumpy sum of 0 and a denominator
            // integral of 0.2 give (100 + 20) / (1 − 0.2 − 0.4) = 300.
            SampleRangeCalc PVinfinityCyclicNew = (PV_numerator + PVcashflows + lumpySum) / (1 - PV_denominator - (survivalProb * discountFactor));

            ret.Interval = interval;

            // Costs at time zero are added once, outside the division above, so they are not
            // repeated each cycle. Their opportunity fraction is still taken at interval.
            var directCostAtStart = asset.GetPlannedDirectCost(0, discountFactorCurve, isStamp: false);
            var penaltyCostAtStart = asset.GetPlannedPenaltyCost(0, discountFactorCurve);
            var downtimeCostAtStart = asset.GetPlannedDowntimeCost(0, discountFactorCurve);

            if (!ignoreOpportunity)
            {
                if (OpportunityAffectsDowntime || OpportunityAffectsPenalty)
                {
                    double d = OpportunityUtilities.GetOpportunityCostFraction(interval, OpportunityInterval, intervalIsOtherExtra);
                    
                    if (OpportunityAffectsDowntime) downtimeCostAtStart *= d; // important this is component level.  Will be applied again at "whole asset"level
                    if (OpportunityAffectsPenalty) penaltyCostAtStart *= d;
                }
            }
            ret.PVInfinityCyclic.Reset(PVinfinityCyclicNew + directCostAtStart + penaltyCostAtStart + downtimeCostAtStart);
            // Multiplying the present value by the rate per time unit gives the equivalent steady
            // cost per time unit. Example: 300 at 0.05 gives 15.
            ret.Total.Reset(ret.PVInfinityCyclic.ForCalc() * DiscountRatePerTimeUnit);
            ret.SurvivalProbability.Reset(survivalProb);
            return ret;
        }
    }
}
