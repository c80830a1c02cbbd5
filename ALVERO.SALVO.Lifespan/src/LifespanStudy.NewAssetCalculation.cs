/*
 * Computes the new-asset lifespan results for a sensitivity mode and lists fractional opportunity
 * intervals for a study. CalculateNewAsset runs each calculation on a clone of the study that
 * InvertForSensitivity has adjusted. It copies each result into this study's session. It then
 * repeats the run for each non-financial option, collecting those into NewAssetResultSets, and
 * builds the sensitivity collections before choosing the selected interval. All the work runs
 * inside an XPO session transaction that the finally block rolls back, whether or not this method
 * opened it.
 */
namespace ALVERO.SALVO.Lifespan
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common;
    using LANTENO.Utils.LoggingCore;
    using DevExpress.Xpo;
    using Maths;

    public sealed partial class LifespanStudy
    {
        /// <summary>
        /// Returns NewAssetResults. When the base run produces no results, IsNewAssetCalculated
        /// stays false and the non-financial runs, sensitivity collections and interval selection
        /// are all skipped.
        /// </summary>
        public LifespanResults CalculateNewAsset(SensitivityTypeEnum sensitivityMode, IEnumerable<DecisionNonFinancial> availableNonFinancials = null)
        {
            // A transaction is opened only when none is active, so nested calls share the caller's
            // transaction.
            if (!XpoDefault.Session.InTransaction)
            {
                XpoDefault.Session.BeginTransaction();
            }

            try
            {
                // These values are captured before the flags are cleared, because the interval
                // choice further down depends on whether the study was already calculated.
                var oldResults = this.NewAssetResults;
                var oldCalc = this.IsNewAssetCalculated;
                var prevSelectedNewAssetInterval = this.SelectedCyclicInterval;
                this.IsNewAssetCalculated = false;
                this.IsCurrentAssetCalculated = false;
                // The scenario names are compared directly, so when both sides are null (no
                // scenario and no decision) the comparison null == null makes the flag true.
                var isPredictedScenario = this.Scenario?.Name == this.LifespanDecision?.PredictedScenario?.Name;
                // Run-to-failure applies only when a decision exists, it has no current asset, and
                // its predicted value is marked RTF.
                var rtf = this.LifespanDecision != null && !this.LifespanDecision.HasCurrentAsset && this.LifespanDecision.PredictedValueIsRTF;

                this.calculating = true;
                this.SensitivityType = sensitivityMode;
                // The calculation runs on a clone passed a null non-financial, so
                // InvertForSensitivity changes the clone's inputs and leaves this study's inputs
                // untouched.
                var reverseSensitivityStudy = (LifespanStudy)this.Clone(XpoDefault.Session, null);
                InvertForSensitivity(reverseSensitivityStudy, sensitivityMode);
                reverseSensitivityStudy.calculating = true;
                if (this.NewAssetResults != null)
                {
                    this.NewAssetResults.Delete();
                }
                var newResults = reverseSensitivityStudy.CalculateNewAssetInternal(null, isPredictedScenario, false);
                // Results are binary-cloned into this study's own Session, so the stored copy
                // belongs to this study rather than to the temporary clone.
                this.NewAssetResults = SerialisationUtils.BinaryClone<LifespanResults>(this.Session, newResults, null, false);

                oldResults?.Delete();

                // Add analysis variables
                this.NewAssetResults.UpdateResultsWithAnalysis(
                    this.NewAsset.HasConstraints, 
                    this.NewAsset.HasShine, 
                    0, 
                    this.NewAsset.CurrentInterval, 
                    this.NewAsset.PreferredIntervalForShine, 
                    this.NewAsset.MaxInterval,
                    this.NewAsset.MaxCustomCost,
                    this.NewAsset.PredictedInterval,
                    isPredictedScenario,
                    rtf);

                // If we haven't got any results then there's no point running through the rest of the calc 
                if (this.NewAssetResults.Results.Count < 1)
                {
                    this.IsNewAssetCalculated = false;
                    LANTENOLoggingCore.Log("LifespanStudy", nameof(CalculateNewAsset), "No results", 5);
                }
                else
                {
                    // Do the same for all possibilities
                    if (availableNonFinancials == null && this.LifespanDecision != null
                                                       && this.LifespanDecision.AvailableNonFinancials != null
                                                       && this.LifespanDecision.AvailableNonFinancials.Any())
                    {
                        // The decision's list is used only when the caller passed null, so an
                        // explicitly supplied collection always takes precedence.
                        availableNonFinancials = this.LifespanDecision.AvailableNonFinancials;
                    }

                    // ToList takes a snapshot, so removing entries from NewAssetResultSets does
                    // not change the collection being enumerated.
                    foreach(var previousNonFinResults in this.NewAssetResultSets.ToList())
                    {
                        previousNonFinResults.Delete();
                        NewAssetResultSets.Remove(previousNonFinResults);
                    }

                    if (availableNonFinancials != null && availableNonFinancials.Any())
                    {
                        foreach (var nonFinancial in availableNonFinancials)
                        {
                            // Each non-financial option gets a fresh clone built with that option,
                            // and RemoveFinancialOnlyCosts strips the costs that apply only to the
                            // financial case before calculating.
                            reverseSensitivityStudy = (LifespanStudy)this.Clone(XpoDefault.Session, nonFinancial);
                            InvertForSensitivity(reverseSensitivityStudy, sensitivityMode);
                            reverseSensitivityStudy.RemoveFinancialOnlyCosts();
                            reverseSensitivityStudy.calculating = true;
                            var newResults2 = reverseSensitivityStudy.CalculateNewAssetInternal(nonFinancial, isPredictedScenario, false);
                            var cloneResults = SerialisationUtils.BinaryClone<LifespanResults>(this.Session, newResults2, null, false);
                            // Tagging each result set with its non-financial lets the sets be told
                            // apart after they are added.
                            cloneResults.NonFinancial = nonFinancial;
                            this.NewAssetResultSets.Add(cloneResults);

                            // Add analysis variables
                            cloneResults.UpdateResultsWithAnalysis(
                                this.NewAsset.HasConstraints, 
                                this.NewAsset.HasShine, 
                                0, 
                                this.NewAsset.CurrentInterval, 
                                this.NewAsset.PreferredIntervalForShine, 
                                this.NewAsset.MaxInterval,
                                this.NewAsset.MaxCustomCost,
                                this.NewAsset.PredictedInterval,
                                isPredictedScenario,
                                rtf);

                            oldResults?.Delete();
                        }
                    }

                    // Construct results collections
                    this.CalculateNewAssetSensitivityResults(useConstrained: true);

                    // The flag is set only after the sensitivity collections are built, so it
                    // marks a complete calculation.
                    this.IsNewAssetCalculated = true;

                    // The earlier selection is restored only when the study was not already
                    // calculated and the new results contain that interval. For example, a
                    // previous selection of 4.5 is kept if a result with Interval 4.5 exists;
                    // otherwise the Recommended entry's interval is used.
                    if (!oldCalc && prevSelectedNewAssetInterval >= 0
                                && this.NewAssetResults.Results.Any(r => r.Interval == prevSelectedNewAssetInterval))
                    {
                        this.SelectedCyclicInterval = prevSelectedNewAssetInterval;
                    }
                    else
                    {
                        this.SelectedCyclicInterval = this.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].Interval;
                    }
                }

                // Listeners are notified on the no-results path as well, where NewAssetResults
                // still holds the empty result.
                this.LifespanPropertyChanged(nameof(this.NewAssetResults));
            }
            finally
            {
                // Only this study's calculating flag is reset; the flags on the clones are left
                // set.
                this.calculating = false;
                XpoDefault.Session.RollbackTransaction();
            }

            return this.NewAssetResults;
        }

        /// <summary>
        /// Returns multiples of OpportunityInterval at quarter or half steps, plus third steps when
        /// asked, up to maxInterval. Each value must be below the last grid point and strictly
        /// above the start period. The list is empty when OpportunityInterval has no value, and it
        /// is left in generation order, not sorted.
        /// </summary>
        private List<double> GetNewAssetOpportunityIntervalFractionIntervals(bool includeThirds, bool includeQuarters, double maxInterval)
        {
            var result = new List<double>();
            if (this.OpportunityInterval.HasValue)
            {
                if (includeQuarters)
                {
                    var quarterOpportunities = this.OpportunityInterval.Value / 4;
                    // Grid end is CalculateStartPeriod + CalculateInterval × (NumberOfIntervals −
                    // 1); with start 0, step 1 and 11 intervals that is 10, and since the test is
                    // strict, 10 itself is excluded.
                    while (quarterOpportunities <= maxInterval && quarterOpportunities < this.NewAsset.CalculateStartPeriod + (this.NewAsset.CalculateInterval * (this.NumberOfIntervals - 1)))
                    {
                        // Rounding to three decimals absorbs drift from repeated addition, so
                        // values reached by different fractions compare equal in Contains. With an
                        // opportunity interval of 6, quarters give 1.5, 3, 4.5, 6, 7.5 and 9, and
                        // thirds then add only 2, 4 and 8, because 6 is already present.
                        var rounded = Math.Round(quarterOpportunities, 3);
                        if (rounded > this.NewAsset.CalculateStartPeriod && !result.Contains(rounded))
                        {
                            result.Add(rounded);
                        }

                        quarterOpportunities += (this.OpportunityInterval.Value / 4);
                    }
                }
                else
                {
                    // Halves are used only when quarters are not requested, since every half step
                    // is also a quarter step.
                    var halfOpportunities = this.OpportunityInterval.Value / 2;
                    while (halfOpportunities <= maxInterval && halfOpportunities < this.NewAsset.CalculateStartPeriod + (this.NewAsset.CalculateInterval * (this.NumberOfIntervals - 1)))
                    {
                        var rounded = Math.Round(halfOpportunities, 3);
                        if (rounded > this.NewAsset.CalculateStartPeriod && !result.Contains(rounded))
                        {
                            result.Add(rounded);
                        }

                        halfOpportunities += (this.OpportunityInterval.Value / 2);
                    }
                }

                if (includeThirds)
                {
                    // Third steps are added after the half or quarter steps, so they appear later
                    // in the list even when smaller.
                    var thirdOpportunities = this.OpportunityInterval.Value / 3;
                    while (thirdOpportunities <= maxInterval && thirdOpportunities < this.NewAsset.CalculateStartPeriod + (this.NewAsset.CalculateInterval * (this.NumberOfIntervals - 1)))
                    {
                        var rounded = Math.Round(thirdOpportunities, 3);
                        if (rounded > this.NewAsset.CalculateStartPeriod && !result.Contains(rounded))
                        {
                            result.Add(rounded);
                        }

                        thirdOpportunities += (this.OpportunityInterval.Value / 3);
                    }
                }
            }

            return result;
        }
    }
}
