/*
 * Computes a maintenance study's cost results over a range of candidate maintenance intervals, in
 * either age mode or StAMP mode. CalculateInternal runs the age-mode sweep from
 * CalculationStartInterval in CalculationIntervalStep steps. It then gathers extra intervals in
 * one dictionary, keyed by decimal interval and tagged with a result type, and computes and
 * appends each one. These extras are the current, predicted, preferred and maximum intervals,
 * opportunity multiples and fractions, and small neighbours around them. CalculateInternalStamp
 * instead returns a detached list and can re-base it to a virtual age through the static
 * AssetState fields. Both entry points set the calculating flag for the duration, call
 * SetCurrentNonFinancialForCalc and then PreCalculate, and set IsCalculated only on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance.Properties;

namespace ALVERO.SALVO.Maintenance
{
    public sealed partial class MaintenanceStudy
    {
        /// <summary>
        /// Calculates the internal.
        /// </summary>
        /// <param name="nf">The nf.</param>
        /// <param name="includeNormalExtraResults">if set to <c>true</c> [include normal extra results].</param>
        /// <returns></returns>
        public MaintenanceResults CalculateInternal(DecisionNonFinancial nf, bool includeNormalExtraResults = true, UInt32 virtualAgeIndex = 0) {
            // The try/finally clears calculating even when a step throws, including the
            // ArithmeticException raised below.
            try {
                calculating = true;
                SetCurrentNonFinancialForCalc(nf);
                PreCalculate();
                CalculateAgeMode();

                // An empty result set after the age-mode sweep is treated as failure, so the
                // extra-point logic below can rely on at least one entry.
                if (MaintenanceResults.Results == null || MaintenanceResults.Results.Count < 1)
                {
                    throw new ArithmeticException("Maintenance calculation failed");
                }

                if (includeNormalExtraResults)
                {
                    // CalculateAgeMode appends entries at rising intervals, so the first and last
                    // entries bound the computed range passed to AddExtraGraphPoints.
                    var minTimecalc = MaintenanceResults.Results[0].Interval;
                    var maxTimecalc = MaintenanceResults.Results[MaintenanceResults.Results.Count - 1].Interval;
                    // Pending extra intervals, keyed by decimal so that keys compare exactly and
                    // duplicates are refused; each value is the result type the entry is stored
                    // under.
                    var calcIntervals = new Dictionary<Decimal, MaintenanceResultsTypeEnum>();
                    if (CurrentInterval != null)
                    {
                        AddCalcInterval(calcIntervals, CurrentInterval.Value, MaintenanceResultsTypeEnum.Basic);
                        AddExtraGraphPoints(calcIntervals, CurrentInterval.Value, minTimecalc, maxTimecalc);
                    }
                    if (PredictedInterval != null)
                    {
                        AddCalcInterval(calcIntervals, PredictedInterval.Value, MaintenanceResultsTypeEnum.Basic);
                        AddExtraGraphPoints(calcIntervals, PredictedInterval.Value, minTimecalc, maxTimecalc);
                    }
                    // The preferred interval counts only when the study has Shine and the value is
                    // positive; the maximum interval below likewise needs constraints and a
                    // positive value.
                    if (HasShine && PreferredIntervalForShine != null && PreferredIntervalForShine.Value > 0)
                    {
                        AddCalcInterval(calcIntervals, PreferredIntervalForShine.Value, MaintenanceResultsTypeEnum.Basic);
                        AddExtraGraphPoints(calcIntervals, PreferredIntervalForShine.Value, minTimecalc, maxTimecalc);
                    }
                    if (HasConstraints && MaxInterval != null && MaxInterval > 0d)
                    {
                        AddCalcInterval(calcIntervals, MaxInterval.Value, MaintenanceResultsTypeEnum.Basic);
                        AddExtraGraphPoints(calcIntervals, MaxInterval.Value, minTimecalc, maxTimecalc);
                    }

                    var maxResultInterval = ResultCollection2<MaintenanceResultsEntry>.GetMaxInterval(MaintenanceResults.Results);
                    // Opportunity multiples and fractions are added before the opportunity filter
                    // below, so their intervals also receive neighbour points.
                    AddCalcIntervals(calcIntervals, GetExtraOportunityMultiple());
                    AddCalcIntervals(calcIntervals, GetOpportunityIntervalFractionIntervals(maxResultInterval));

                    var extraIntervals = new List<Decimal>();

                    // Every pending interval that is not of type OtherExtra or
                    // OnFailureMaintenancePolicyMax, and every existing result interval, is kept
                    // when GetOpportunityCostFraction gives anything other than 1; each kept
                    // interval gets neighbour points.
                    if (OpportunityInterval != null && OpportunityInterval.Value > 0)
                    {
                        foreach (var x in calcIntervals.ToList())
                        {
                            if (x.Value != MaintenanceResultsTypeEnum.OtherExtra && x.Value != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax && OpportunityUtilities.GetOpportunityCostFraction((Double) x.Key, OpportunityInterval, false) != 1)
                                extraIntervals.AddIfNotPresent(x.Key);
                        }
                        foreach (var x in MaintenanceResults.Results.Select(res => res.Interval))
                        {
                            if (OpportunityUtilities.GetOpportunityCostFraction(x, OpportunityInterval, false) != 1)
                                extraIntervals.AddIfNotPresent((Decimal) x);
                        }
                    }

                    // With smothens 10 and a step of 1, an interval 6 adds 5.9 and 6.1 as
                    // OtherExtra points.
                    AddExtraIntervals(calcIntervals, extraIntervals, 10);

                    foreach (var calcInterval in calcIntervals.Keys)
                    {
                        // Each pending interval is computed once and stored under the type
                        // recorded for it.
                        MaintenanceResults.Results.Add(CalculateAtInterval(Convert.ToDouble(calcInterval)), calcIntervals[calcInterval]);
                    }

                    //Calculate on failure maintenance policy points.
                    if (IsOnFailureMaintenancePolicy)
                    {
                        MaintenanceResultsEntry resultEntry = null;

                        var wasAgeMode = UnplannedReplaces.IsAgeMode;

                        // Cleared right before RTFInterval is read.
                        rtfIntervalCache = null;
                        var rtfInterval = RTFInterval; //Note: this re-runs in age mode so use the results/entry to overwrite unplanned cost values later, and reset isAgeMode to what it was.

                        var expectedRtfInterval = rtfInterval.Expected; //expected RTF
                        resultEntry = MaintenanceResults.Results.GetResultApproximatelyAt(expectedRtfInterval);
                        // Age mode is forced before each CalculateAtInterval below and restored to
                        // wasAgeMode after all three points.
                        UnplannedReplaces.IsAgeMode = true;
                        // A zero RTF value skips that point. Otherwise the entry's planned direct,
                        // per-occasion and downtime costs are zeroed, so it carries no
                        // planned-replacement cost.
                        if (expectedRtfInterval != 0)
                        {
                            resultEntry = CalculateAtInterval(expectedRtfInterval);
                            resultEntry.PlannedCosts.DirectCost.Reset(0d);
                            resultEntry.PlannedCosts.PerOccasionPenaltyCost.Reset(0d);
                            resultEntry.PlannedCosts.DowntimePenaltyCost.Reset(0d);
                            MaintenanceResults.Results.Add(resultEntry, MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected);
                        }

                        var minRtfInterval = rtfInterval.Min; //Low RTF
                        resultEntry = MaintenanceResults.Results.GetResultApproximatelyAt(minRtfInterval);
                        UnplannedReplaces.IsAgeMode = true;
                        if (minRtfInterval != 0)
                        {
                            resultEntry = CalculateAtInterval(minRtfInterval);
                            resultEntry.PlannedCosts.DirectCost.Reset(0d);
                            resultEntry.PlannedCosts.PerOccasionPenaltyCost.Reset(0d);
                            resultEntry.PlannedCosts.DowntimePenaltyCost.Reset(0d);
                            MaintenanceResults.Results.Add(resultEntry, MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin);
                        }

                        var maxRtfInterval = rtfInterval.Max; //High RTF
                        resultEntry = MaintenanceResults.Results.GetResultApproximatelyAt(maxRtfInterval);
                        UnplannedReplaces.IsAgeMode = true;
                        if (maxRtfInterval != 0)
                        {
                            resultEntry = CalculateAtInterval(maxRtfInterval);
                            resultEntry.PlannedCosts.DirectCost.Reset(0d);
                            resultEntry.PlannedCosts.PerOccasionPenaltyCost.Reset(0d);
                            resultEntry.PlannedCosts.DowntimePenaltyCost.Reset(0d);
                            MaintenanceResults.Results.Add(resultEntry, MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax);
                        }

                        UnplannedReplaces.IsAgeMode = wasAgeMode;
                    }
                }
                 
                // Set only when every step above finished without throwing.
                IsCalculated = true;
            } finally {
                calculating = false;
            }
            return MaintenanceResults;
        }

        /// <summary>
        /// Same setup as CalculateInternal, but computes StAMP mode for the given virtual age index
        /// and returns detached entries instead of filling MaintenanceResults.
        /// </summary>
        public List<MaintenanceResultsEntryDetached> CalculateInternalStamp(DecisionNonFinancial nf, bool includeNormalExtraResults = true, UInt32 virtualAgeIndex = 0) {
            List<MaintenanceResultsEntryDetached> returnList = null;
            try {
                calculating = true;
                SetCurrentNonFinancialForCalc(nf);
                PreCalculate();
                // A fresh sorted dictionary for each StAMP run, so no entries from an earlier run
                // remain in it.
                ageModeIntegralsStamp = new SortedDictionary<double, MaintenanceResultsEntryDetached>();
                returnList = CalculateStAMPMode(virtualAgeIndex, nf);
                IsCalculated = true;
            } finally {
                calculating = false;
            }
            return returnList;
        }

        /// <summary>
        /// Adds points half a step on each side of interval, typed OtherExtra. This happens only
        /// when interval plus one step is still below the first computed interval, or when the
        /// current or predicted interval lies more than one step beyond the last. Example: interval
        /// 0.2, step 1 and first result 2 gives 1.2 &lt; 2, so 0.7 is added; 0.5 &lt; 0.2 is false,
        /// so no negative point is added.
        /// </summary>
        private void AddExtraGraphPoints(Dictionary<Decimal, MaintenanceResultsTypeEnum> calcIntervals, Double interval, Double minTimecalc, Double maxTimecalc)
        {
            if (((interval + CalculationIntervalStep) < minTimecalc) || 
                ((CurrentInterval != null) && (CurrentInterval.Value - CalculationIntervalStep > maxTimecalc)) ||
                ((PredictedInterval != null) && (PredictedInterval.Value - CalculationIntervalStep > maxTimecalc)))
            {
                AddCalcInterval(calcIntervals, interval + CalculationIntervalStep / 2, MaintenanceResultsTypeEnum.OtherExtra);
                if (CalculationIntervalStep / 2 < interval)
                {
                    AddCalcInterval(calcIntervals, interval - CalculationIntervalStep / 2, MaintenanceResultsTypeEnum.OtherExtra);
                }
            }
        }

        /// <summary>
        /// Skips an interval already pending or already present in MaintenanceResults, so each
        /// interval is computed at most once per run.
        /// </summary>
        private void AddCalcInterval(Dictionary<Decimal, MaintenanceResultsTypeEnum> calcIntervals, Double interval, MaintenanceResultsTypeEnum resultType)
        {
            if (!calcIntervals.ContainsKey(Convert.ToDecimal(interval)) &&
                !MaintenanceResults.Results.Contains(interval))
            {
                calcIntervals.Add(Convert.ToDecimal(interval), resultType);
            }
        }

        /// <summary>
        /// Merges newIntervals using the same duplicate rule as AddCalcInterval; on a clash the
        /// entry already pending keeps its type.
        /// </summary>
        private void AddCalcIntervals(
            Dictionary<Decimal, MaintenanceResultsTypeEnum> calcIntervals, Dictionary<Decimal, MaintenanceResultsTypeEnum> newIntervals) {
            foreach (var entry in newIntervals) {
                if (!calcIntervals.ContainsKey(entry.Key) && !MaintenanceResults.Results.Contains(entry.Key)) {
                    calcIntervals.Add(entry.Key, entry.Value);
                }
            }
        }

        /// <summary>
        /// Updates the results.
        /// </summary>
        /// <param name="resultSet">The result set.</param>
        public void UpdateResultsWithAnalysis(MaintenanceResults resultSet) {
            // Runs the analysis only once per result set; a null or already-analysed set is left
            // untouched.
            if (resultSet != null && !resultSet.ResultsAnalysed) {
                // The last argument is true only when the decision's predicted value is an RTF
                // value and its predicted scenario has the same display name as this study's
                // scenario.
                resultSet.UpdateResultsWithAnalysis(
                    HasConstraints, HasShine, CurrentInterval, PreferredIntervalForShine, MaxInterval,
                    MaxUnplannedReplaceProbability, MaxPatchContinueFailureRate, MaxCustomCost, CalculationIntervalStep, PredictedInterval, (MaintenanceDecision?.PredictedValueIsRTF ?? false) && MaintenanceDecision.PredictedScenario?.DisplayName == Scenario?.DisplayName
                        );
            }
        }

        public void UpdateSummaryResults(String currencySymbol, String currencySymbolRight, String timeUnit) {
            // Makes sure the analysis exists before the summary is built from it.
            if (!MaintenanceResults.ResultsAnalysed) {
                UpdateResultsWithAnalysis(MaintenanceResults);
            }
            MaintenanceResults.BuildSummaryResults(HasConstraints, HasShine, 0, CurrentInterval, currencySymbol, currencySymbolRight, timeUnit, PredictedInterval);
        }

        #region Internal Methods

        /// <summary>
        /// Calculate Age Mode
        /// </summary>
        private MaintenanceResults CalculateAgeMode() {
            // numberOverMaxBeforePercentage stays 0 while totals fall or hold level; it becomes 1
            // at the first total above the stored one and then counts every later entry.
            int numberEntriesCalculated = 0;
            UInt32 numberOverMaxBeforePercentage = 0;
            // Starts at positive infinity so the first entry cannot count as a rise; after that,
            // each entry that does not rise replaces it, so it holds the previous, and lowest so
            // far, total.
            SampleRangeCalc maxResultDirectCost = new SampleRangeCalc(Double.PositiveInfinity);

            // Hazard and induced-failure baselines are set at the start interval before any entry
            // is computed.
            if (HasReliabilityCashflows) {
                UnplannedReplaces.SetHazardFactor2(CalculationStartInterval);
                PatchContinues.SetMinInducedFailures(CalculationStartInterval);
                // With no probability limit configured, all six limit states are marked
                // NotRequired instead of being reset.
                if (HasProbabilityLimitUnplanned || HasProbabilityLimitPatchContinue) {
                    MaintenanceResults.Results.ResetFailureProbabilityLimits();
                }
                else {
                    MaintenanceResults.Results.FailureProbabilityLimitStateUnplannedMin = FailureProbLimitAchievedEnum.NotRequired;
                    MaintenanceResults.Results.FailureProbabilityLimitStatePatchContinueMin = FailureProbLimitAchievedEnum.NotRequired;
                    MaintenanceResults.Results.FailureProbabilityLimitStateUnplannedExpected = FailureProbLimitAchievedEnum.NotRequired;
                    MaintenanceResults.Results.FailureProbabilityLimitStatePatchContinueExpected = FailureProbLimitAchievedEnum.NotRequired;
                    MaintenanceResults.Results.FailureProbabilityLimitStateUnplannedMax = FailureProbLimitAchievedEnum.NotRequired;
                    MaintenanceResults.Results.FailureProbabilityLimitStatePatchContinueMax = FailureProbLimitAchievedEnum.NotRequired;
                }
            }

            var currentInterval = CalculationStartInterval;
            // If NumberOfIntervals is not set: exit when number > Settings.Default.NumberOfIntervalsAfter1stMaxTotal intervals have a max value greater than the 1st result.
            // If NumberOfIntervals is set: go for a fixed number of intervals from start Interval.
            // Continue to run each interval in two cases:
            // 1. NumberOfInterval is not set, the limit of intervals after the max result is not exceeded AND the number of results is less than 24 (23 + 1).
            // 2. NumberOfInterval is set AND the number of results is less than NumberOfInterval.
            // Never more than 101 intervals are calculated.
            while (((NumberOfIntervals < 1) && (numberOverMaxBeforePercentage <= Settings.Default.NumberOfIntervalsAfter1stMaxTotal) && numberEntriesCalculated <= 23) ||
                   ((NumberOfIntervals > 0) && numberEntriesCalculated < NumberOfIntervals) &&
                   numberEntriesCalculated <= 100) {
                var resultEntry = CalculateAgeMode(currentInterval);
                MaintenanceResults.Results.Add(resultEntry);
                ++numberEntriesCalculated;
                if (numberOverMaxBeforePercentage < 1) {
                    if (resultEntry.Total.ForCalc() > maxResultDirectCost) {
                        numberOverMaxBeforePercentage = 1;
                    }
                    else {
                        maxResultDirectCost.Reset(resultEntry.Total);
                    }
                }
                else {
                    ++numberOverMaxBeforePercentage;
                }
                // Rounding to 14 decimals keeps repeated additions of the step from drifting away
                // from exact grid values.
                currentInterval = Math.Round(currentInterval + CalculationIntervalStep, 14);
            }
            return MaintenanceResults;
        }

        /// <summary>
        /// Calculate StAMP Mode
        /// </summary>
        public List<MaintenanceResultsEntryDetached> CalculateStAMPMode(UInt32 virtualAgeIndex, DecisionNonFinancial nf) {
            // Unlike age mode, this sweep has no cost-based stop. With NumberOfIntervals below 1
            // the list stays empty.
            var numberEntriesCalculated = 0;
            var retList = new List<MaintenanceResultsEntryDetached>();
            SetCurrentNonFinancialForCalc(nf);

            var currentInterval = CalculationStartInterval;
            Double lastIntervalToCalc = 0;

            if (HasReliabilityCashflows) {
                UnplannedReplaces.SetHazardFactor2(CalculationStartInterval);
                PatchContinues.SetMinInducedFailures(CalculationStartInterval);
            }

            // Go for a fixed number of intervals from start Interval, at most 201.
            while ((NumberOfIntervals > 0) && 
                   (numberEntriesCalculated < NumberOfIntervals) &&
                   numberEntriesCalculated <= 200) {
                var resultEntry = CalculateStAMPModeAtInterval(currentInterval, nf);
                retList.Add(resultEntry);

                ++numberEntriesCalculated;
                currentInterval = Math.Round(currentInterval + CalculationIntervalStep, 14);
            }

            // The AssetState fields are static and shared, so they must all be set before the
            // AssetState below is constructed, and a later run overwrites them.
            if (HasUnplannedReplaces) {
                AssetState.maxNumberOfStates = 1000000;
                AssetState.currentNumberOfStates = 0;
                AssetState.interval = CalculationIntervalStep;
                AssetState.maxDepth = NumberOfIntervals - virtualAgeIndex;
                // Example: 20 intervals at virtual age index 4 give maxDepth 16 and 5 / 16 =
                // 0.3125 failures per interval.
                AssetState.maxFailuresPerInterval = 5.0 / AssetState.maxDepth;
                AssetState.study = this;
                AssetState.mrsIn = retList;
                AssetState.mrsOut = new List<MaintenanceResultsEntryDetached>();

                // need to divide all calcs by the % survival prob at current virtual age index.
                Double rootScaleFactor = 1.0;
                if (virtualAgeIndex > 0) {
                    rootScaleFactor = retList[(int)(virtualAgeIndex - 1)].SurvivalProbability.Expected;
                }
                if (rootScaleFactor == 0) {
                    rootScaleFactor = 1;
                }

                // mrsOut is seeded with one entry per computed interval, holding only planned
                // costs weighted by relative survival. Example: survival 0.6 with a root of 0.8
                // scales planned costs by 0.75.
                for (var i = 0; i < retList.Count(); i++) {
                    var mrsO = new MaintenanceResultsEntryDetached();
                    var mrsI = retList[i];
                    mrsO.PlannedCosts.DirectCost.Reset(mrsI.PlannedCosts.DirectCost * (mrsI.SurvivalProbability / rootScaleFactor));
                    mrsO.PlannedCosts.PerOccasionPenaltyCost.Reset(mrsI.PlannedCosts.PerOccasionPenaltyCost * (mrsI.SurvivalProbability / rootScaleFactor));
                    mrsO.PlannedCosts.DowntimePenaltyCost.Reset(mrsI.PlannedCosts.DowntimePenaltyCost * (mrsI.SurvivalProbability / rootScaleFactor));
                    AssetState.mrsOut.Add(mrsO);
                }
                // The instance is not kept; its results are read back from AssetState.mrsOut.
                new AssetState(null, 0, 1, lastIntervalToCalc, virtualAgeIndex, true);

                // Re-bases the list to start at the virtual age. Entry i takes planned costs from
                // mrsOut[i + v - 1] and other costs from retList[i + v]. Example: v = 3 gives
                // entry 0 planned costs from index 2 and other costs from index 3. Entries with no
                // source that far ahead keep their own values.
                if (virtualAgeIndex > 0) {
                    var mrsIndex = 0;
                    // Walking forward works in place because each entry reads only from the same
                    // or a later index, which has not yet been overwritten.
                    foreach (var mrsO in retList) {
                        if (mrsIndex + virtualAgeIndex - 1 < AssetState.mrsOut.Count) {
                            mrsO.PlannedCosts.DirectCost.Reset(AssetState.mrsOut[mrsIndex + (int)virtualAgeIndex - 1].PlannedCosts.DirectCost);
                            mrsO.PlannedCosts.PerOccasionPenaltyCost.Reset(AssetState.mrsOut[mrsIndex + (int)virtualAgeIndex - 1].PlannedCosts.PerOccasionPenaltyCost);
                            mrsO.PlannedCosts.DowntimePenaltyCost.Reset(AssetState.mrsOut[mrsIndex + (int)virtualAgeIndex - 1].PlannedCosts.DowntimePenaltyCost);
                        }
                        if (mrsIndex + virtualAgeIndex < AssetState.mrsOut.Count) {
                            mrsO.OperatingCosts.Reset(retList[mrsIndex + (int)virtualAgeIndex].OperatingCosts);
                            mrsO.FallingPerformanceCosts.Reset(retList[mrsIndex + (int)virtualAgeIndex].FallingPerformanceCosts);
                            mrsO.PatchContinueCosts?.DirectCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].PatchContinueCosts?.DirectCost);
                            mrsO.PatchContinueCosts?.PenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].PatchContinueCosts?.PenaltyCost);
                            mrsO.PatchContinueCosts?.DowntimePenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].PatchContinueCosts?.DowntimePenaltyCost);
                            mrsO.UnplannedCosts?.DirectCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].UnplannedCosts?.DirectCost);
                            mrsO.UnplannedCosts?.PenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].UnplannedCosts?.PenaltyCost);
                            mrsO.UnplannedCosts?.DowntimePenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].UnplannedCosts?.DowntimePenaltyCost);
                        }
                        mrsIndex++;
                    }
                }
            } else {
                // need to grab data from the virtualAgeIndex to virtualAgeIndex + numPeriodsRemaining
                if (virtualAgeIndex > 0) {
                    var mrsIndex = 0;
                    foreach (var mrsO in retList) {
                        if (mrsIndex + virtualAgeIndex - 1 < retList.Count) {
                            mrsO.PlannedCosts.DirectCost.Reset(retList[mrsIndex + (int)virtualAgeIndex - 1].PlannedCosts.DirectCost);
                            mrsO.PlannedCosts.PerOccasionPenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex - 1].PlannedCosts.PerOccasionPenaltyCost);
                            mrsO.PlannedCosts.DowntimePenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex - 1].PlannedCosts.DowntimePenaltyCost);
                        }
                        if (mrsIndex + virtualAgeIndex < retList.Count) {
                            mrsO.OperatingCosts.Reset(retList[mrsIndex + (int)virtualAgeIndex].OperatingCosts);
                            mrsO.FallingPerformanceCosts.Reset(retList[mrsIndex + (int)virtualAgeIndex].FallingPerformanceCosts);
                            mrsO.PatchContinueCosts?.DirectCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].PatchContinueCosts?.DirectCost);
                            mrsO.PatchContinueCosts?.PenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].PatchContinueCosts?.PenaltyCost);
                            mrsO.PatchContinueCosts?.DowntimePenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].PatchContinueCosts?.DowntimePenaltyCost);
                            mrsO.UnplannedCosts?.DirectCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].UnplannedCosts?.DirectCost);
                            mrsO.UnplannedCosts?.PenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].UnplannedCosts?.PenaltyCost);
                            mrsO.UnplannedCosts?.DowntimePenaltyCost.Reset(retList[mrsIndex + (int)virtualAgeIndex].UnplannedCosts?.DowntimePenaltyCost);
                        }
                        mrsIndex++;
                    }
                }
            }
            return retList;
        }
        #endregion
        #region Helpers
        /// <summary>
        /// Finds multiples of OpportunityInterval that fall between existing result intervals and
        /// adds them as ExtraOportunityAndMultiple. Multiples that equal an existing interval are
        /// not recomputed; they only receive neighbour points.
        /// </summary>
        private Dictionary<Decimal, MaintenanceResultsTypeEnum> GetExtraOportunityMultiple(){
			var newCalcIntervals= new Dictionary<Decimal, MaintenanceResultsTypeEnum>();
			List<Decimal> outpoints=new List<Decimal>();
			List<Double> points=MaintenanceResults.Results.GetIntervals(); 
			Double i=0,stepedI=0,intvl=0;

			if (OpportunityInterval != null)
				intvl = OpportunityInterval.Value;

			// A zero or missing opportunity interval yields an empty dictionary.
			if(intvl!=0)
			{
				// The do-while always advances at least once, so i becomes the first multiple
				// strictly above CalculationStartInterval.
				do
				{
					i=Math.Round(intvl + i, 10);
				}while((i != 0) && (i <= CalculationStartInterval));

				// Example: opportunity 3 with points 1, 2, 4, 8 starts at i = 3. Points 1 and 2
				// break at once, point 4 adds 3, and point 8 adds 6, leaving i = 9.
				foreach(Double point in points)
                {
                    do
                    {
                        // Rounding both sides to 10 decimals lets a multiple match a result
                        // interval despite floating-point error in the running sum.
                        stepedI = Math.Round(point, 10);
                        if (i < stepedI)
                        {
                            newCalcIntervals.Add(Convert.ToDecimal(i), MaintenanceResultsTypeEnum.ExtraOportunityAndMultiple);
                            i = Math.Round(intvl + i, 10);
                        }
                        else
                        {
                            if (i == stepedI)
                                outpoints.Add(Convert.ToDecimal(i));
                            else
                                break;
                            i = Math.Round(intvl + i, 10);
                        }
                    } while (i <= stepedI);
				}
			}

			// Outpoints are already computed intervals, so only their neighbours at one tenth of a
			// step are added.
			AddExtraIntervals(newCalcIntervals, outpoints, 10);

			return newCalcIntervals;
		}

        /// <summary>
        /// Gets the extra calc intervals for Mp / Op fixed points: 4x/Op, 3x/Op...
        /// </summary>
        /// <param name="maxResultInterval">The max result interval in the existing results.</param>
        /// <returns></returns>
        private Dictionary<Decimal, MaintenanceResultsTypeEnum> GetOpportunityIntervalFractionIntervals(Double maxResultInterval){
			Double upotinter;
			var newCalcIntervals = new Dictionary<Decimal, MaintenanceResultsTypeEnum>();
			// One step past the largest result interval is the exclusive upper limit for fraction
			// points.
			double upperPoint = maxResultInterval + CalculationIntervalStep;

			if ((OpportunityInterval == null) || (OpportunityInterval.Value == 0d))
				return newCalcIntervals;
			
			// Quarter and third multiples of the opportunity interval are added if not below the
			// start interval. Example: opportunity 12, largest result 10 and step 1 give an upper
			// limit of 11. Quarters add 3, 6 and 9 and thirds add 4 and 8. The Contains check
			// keeps points shared by both series from being added twice.
			upotinter = OpportunityInterval.Value / 4;
			while (upotinter < upperPoint)
			{
                var dupotinter = Convert.ToDecimal(Math.Round(upotinter, 10));
                if ((dupotinter >= Convert.ToDecimal(CalculationStartInterval)) && (!newCalcIntervals.Keys.Contains(dupotinter)))
                    newCalcIntervals.Add(dupotinter, MaintenanceResultsTypeEnum.ExtraOportunityFractions);
				upotinter += OpportunityInterval.Value / 4;
            }

			upotinter = OpportunityInterval.Value / 3;
			while (upotinter < upperPoint)
			{
                var dupotinter = Convert.ToDecimal(Math.Round(upotinter, 10));
                if ((dupotinter >= Convert.ToDecimal(CalculationStartInterval)) && (!newCalcIntervals.Keys.Contains(dupotinter)))
                    newCalcIntervals.Add(dupotinter, MaintenanceResultsTypeEnum.ExtraOportunityFractions);
				upotinter += OpportunityInterval.Value / 3;
			}
            // ToArray snapshots the keys first, because the dictionary gains entries inside
            // AddExtraIntervals and a live key enumeration would fail once it changed.
            AddExtraIntervals(newCalcIntervals, newCalcIntervals.Keys.ToArray(), 10);
			return newCalcIntervals;
		}
		/// <summary>
		/// Checks the extra steped points in the interval, utilized to detect small changes in the curve.
		/// </summary>
		/// <param name="extraIntervals">The extra intervals.</param>
		/// <param name="currentIntervals">The current intervals.</param>
		/// <param name="smothens">The smothen by dividing the step into ##.</param>
		/// <returns></returns>
		private void AddExtraIntervals(Dictionary<Decimal, MaintenanceResultsTypeEnum> extraIntervals, IEnumerable<Decimal> currentIntervals, Double smothens)
		{
			// Each interval gains the two neighbours at plus and minus CalculationIntervalStep /
			// smothens, typed OtherExtra. Only the target dictionary is checked for duplicates.
			foreach (var currentIntervalId in currentIntervals) {
				if (!extraIntervals.Keys.Contains(currentIntervalId + Convert.ToDecimal(CalculationIntervalStep / smothens))) {
					extraIntervals.Add(currentIntervalId + Convert.ToDecimal(CalculationIntervalStep / smothens), MaintenanceResultsTypeEnum.OtherExtra);
				}
				if (!extraIntervals.Keys.Contains(currentIntervalId - Convert.ToDecimal(CalculationIntervalStep / smothens))) {
					extraIntervals.Add(currentIntervalId - Convert.ToDecimal(CalculationIntervalStep / smothens), MaintenanceResultsTypeEnum.OtherExtra);
				}
			}
		}
		#endregion
	}
}
