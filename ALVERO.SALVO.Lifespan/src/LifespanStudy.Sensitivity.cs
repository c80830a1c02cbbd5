/*
 * Builds the lifespan study's calculation outputs: readable observation sentences,
 * min/expected/max sensitivity summaries and a full current-asset recalculation.
 * CalculateCurrentAsset is the main entry point. It runs the calculation on clones of the study
 * inside a temporary XPO transaction, copies the results back, rebuilds one result set per
 * non-financial, and then calls CalculateCurrentAssetSensitivityResults. Both
 * CalculateCurrentAsset and GetRawObservations read the named results (Optimum, Recommended,
 * Constrained, Preferred, Selected) that the calculation leaves behind. The PreCyclicRTF helpers
 * combine the current and refurbished assets' run-to-failure intervals into one pre-cyclic
 * duration.
 */
#region usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using DevExpress.Xpo;

#endregion

namespace ALVERO.SALVO.Lifespan
{
    public sealed partial class LifespanStudy : Study, ISerializable, IXmlSerializable
    {
        #region Autostatements Methods 

        /// <summary>
        /// Returns translated observation sentences for either the current-asset or the new-asset
        /// scenario, never both. Each sentence is added only when its condition holds, so the list
        /// order follows the order of the checks below.
        /// </summary>
        public List<string> GetRawObservations()
        {
            var observations = new List<string>();
            // An uncalculated study yields an empty list rather than null, so callers can
            // enumerate the result without a null check.
            if (!IsCalculated) return observations;

            // The current-asset branch wins whenever it applies. A study that has a current asset
            // which is not yet calculated falls through to the new-asset branch.
            if (HasCurrentAsset && IsCurrentAssetCalculated)
            {
                // The Optimum, Recommended and Constrained entries are read through the indexer
                // with no ContainsKey check, so a calculated result is expected to hold all three.
                if (CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].IsRTF(SampleRangeValueType.Expected))
                {
                    observations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.CurrentAssetOptimumTimingRTF"));
                }
                else
                {
                    // The "[TS]" text stays in the sentence as a literal token, placed ahead of
                    // the display interval.
                    observations.Add($"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.CurrentAssetOptimumTiming")} [TS] {CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].DisplayInterval}");
                }

                if (CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].IsRTF(SampleRangeValueType.Expected))
                {
                    observations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.CurrentAssetRecommendedIntervalRTF"));

                }
                else
                {
                    observations.Add($"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.CurrentAssetRecommendedInterval")} [TS] {CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].DisplayInterval}.");
                }

                //  Cost of compliance.
                if (CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Constrained].ReplacementPeriod != CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].ReplacementPeriod)
                    observations.Add(
                        $"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.CurrentAssetCostOfCompliance")} {TranslationManager.GetTranslation("General.Misc.Fragments.NPV")}([C]) {MathTools.Round(CurrentAssetResults.PremiumPaidForCompliance, 3)}.");

                // Cost of shine.
                if (CurrentAsset.HasShine && CurrentAsset.PreferredIntervalForShine.HasValue && CurrentAsset.PreferredIntervalForShine.Value > 0.0)
                {
                    // The shine factor is passed as a translation argument, while the NPV premium
                    // is appended after the literal "[C]" token and passed through MathTools.Round
                    // with 3.
                    observations.Add($"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.CurrentAssetPremiumPaidForShine", CurrentAsset.PreferredIntervalShineFactor)} {TranslationManager.GetTranslation("General.Misc.Fragments.NPV")}([C]) {MathTools.Round(CurrentAssetResults.PremiumPaidForShine, 3)}.");
                } 
                

                // cost of uncertainty.
                if (CurrentAssetResults.ResultsForSummary.Any(e => e.EntryType == NamedResultEntryEnum.Recommended))
                    observations.Add(
                        $"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.CurrentAssetCostOfUncertainty")} {TranslationManager.GetTranslation("General.Misc.Fragments.NPV")}([C]) {MathTools.Round(CurrentAssetResults.CostOfUncertainty, 3)}.");

                // Selected survival probability
                if (CurrentAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Selected)
                    && !CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Selected].IsRTF(SampleRangeValueType.Expected))
                {
                    // Selected is the only entry guarded by ContainsKey, because it is optional.
                    // Its survival percentage is reported only when the selected interval is not
                    // run-to-failure.
                    observations.Add($"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.CurrentAssetSurvival", MathTools.Round(CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Selected].SurvivalPercent.Expected, 3))} [TS] {CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Selected].DisplayInterval}");
                }
            }
            else if (IsNewAssetCalculated)
            {
                // For the new asset the totals and cyclic present values are passed into the
                // translation as arguments instead of being appended to the text.
                if (NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].IsRTF(SampleRangeValueType.Expected))
                {
                    observations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.NewAssetOptimumIntervalRTF", MathTools.Round(NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Total.Expected, 3), MathTools.Round(NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].PVInfinityCyclic.Expected, 3)));
                }
                else
                {
                    observations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.NewAssetOptimumInterval", NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].DisplayInterval, MathTools.Round(NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Total.Expected, 3), MathTools.Round(NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].PVInfinityCyclic.Expected, 3)));
                }

    		//if the recommended isn't the optimum
    		if (NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Interval != NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].Interval) 
    		{
                    // This block runs only when the Recommended interval differs from the Optimum
                    // one. When they are equal, neither the recommended-interval sentence nor the
                    // cost-of-uncertainty sentence is produced.
                    if (NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].IsRTF(SampleRangeValueType.Expected))
                        observations.Add(
                            $"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.NewAssetRecommendedIntervalRTF", MathTools.Round(NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].Total.Expected, 3), MathTools.Round(NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].PVInfinityCyclic.Expected, 3))}");
                    else
                        observations.Add(
                            $"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.NewAssetRecommendedInterval", NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].DisplayInterval, MathTools.Round(NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].Total.Expected, 3), MathTools.Round(NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].PVInfinityCyclic.Expected, 3))}");

    			// The cost of uncertainty is expressed per time unit by the trailing "/[TS]"
    			// token, unlike the current-asset version, which is labelled as an NPV.
    			observations.Add(
    				$"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.NewAssetCostOfUncertainty")} [C] {MathTools.Round(NewAssetResults.CostOfUncertainty, 3)}/[TS]");
    		}

    		// This statement checks for unplanned replaces and not being of the RTF type for the recommended amount.  
    		// A user can specify unplanned replacements but have their lifespan decision on like schedule maintenance as RTF for all intervals and in that case
    		// will also get RTF recommended and this statement will be missed.
    		if (NewAsset.HasUnplannedReplaces  && !NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].IsRTF(SampleRangeValueType.Expected))
    		{
    			// Survival is reported at the Recommended interval, and only when unplanned
    			// replaces exist and that interval is not run-to-failure.
    			observations.Add(TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.NewAssetSurvival", MathTools.Round(NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].SurvivalPercent.Expected, 3)));
    		}

    	    // The comparison is strict. When the Constrained and Optimum totals are equal,
    	    // compliance costs nothing and no sentence is added.
    	    if (NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Constrained].Total.Expected > NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Total.Expected)
                    observations.Add(
                        $"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.NewAssetCostOfCompliance", NewAsset.MaxIntervalReason, NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Constrained].DisplayInterval)} [C] {MathTools.Round(NewAssetResults.PremiumPaidForCompliance, 3)}/[TS]");

                // Preferred is null-checked before use because it can be absent. The other named
                // entries are not checked this way.
                if (NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Preferred] != null && NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Preferred].Total.Expected > NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Total.Expected)
                    observations.Add(
                        $"{TranslationManager.GetTranslation("Lifespan.Autostatement.Scenario.NewAssetCostOfShine", NewAsset.PreferredIntervalShineFactor, NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Preferred].DisplayInterval)} [C] {MathTools.Round(NewAssetResults.PremiumPaidForShine, 3)}/[TS]");
            }

            // The list holds zero or more sentences, in the order the checks above were made.
            return observations;
        }

        #endregion

        #region Pre-Calculate Methods

        /// <summary>
        /// Prepares the study for calculation. It rebuilds the discount curve and lets each asset
        /// pre-calculate with the study's time unit. A newAssetOnly value of true skips the current
        /// and refurbished assets.
        /// </summary>
        public void PreCalculate(bool newAssetOnly)
        {
            // A new curve is built on every call, so a changed DiscountRatePercentPerTimeUnit
            // takes effect on the next pre-calculation.
            discountFactorCurve = new DiscountFactorCurve(DiscountRatePercentPerTimeUnit);

            NewAsset.PreCalculate(TimeUnit, CustomTimeUnitsPerYear);

            // The refurbished asset is handled only inside this block, so it is never
            // pre-calculated when there is no current asset.
            if (!newAssetOnly && CurrentAsset != null)
            {
                CurrentAsset.PreCalculate(TimeUnit, CustomTimeUnitsPerYear);

                if (RefurbishedCurrentAsset != null)
                {
                    RefurbishedCurrentAsset.PreCalculate(TimeUnit, CustomTimeUnitsPerYear);
                }
            }
        }

        /// <summary>
        /// Fills CurrentAssetSensitivtyResults with three cloned entries taken from the
        /// current-asset results. The expected entry comes from the named Optimum, or from
        /// Constrained when useConstrained is true. The min and max entries come from the min and
        /// max tables, and each entry is labelled according to SensitivityType.
        /// </summary>
        public void CalculateCurrentAssetSensitivityResults(bool useConstrained)
        {
            LifespanPreCyclicResultsEntry min = null;
            LifespanPreCyclicResultsEntry expected = null;
            LifespanPreCyclicResultsEntry max = null;

            if (!useConstrained)
            {
                if (CurrentAssetResults.HasNamedResult(NamedResultEntryEnum.Optimum))
                {
                    // The entry is cloned, so renaming it below does not change the stored named
                    // result. If the named result is missing, expected stays null.
                    expected = CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].CloneAndConvertSensitivityToExpected(SampleRangeValueType.Expected);
                }

                // The null-conditional leaves min or max null when its table has no optimum entry.
                // No exception is thrown in that case.
                min = CurrentAssetResults.ResultsForTableMin.GetOptimumEntry(SampleRangeValueType.Min)?.CloneAndConvertSensitivityToExpected(SampleRangeValueType.Min);
                max = CurrentAssetResults.ResultsForTableMax.GetOptimumEntry(SampleRangeValueType.Max)?.CloneAndConvertSensitivityToExpected(SampleRangeValueType.Max);
            }
            else
            {
                if (CurrentAssetResults.HasNamedResult(NamedResultEntryEnum.Constrained))
                {
                    expected = CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Constrained].CloneAndConvertSensitivityToExpected(SampleRangeValueType.Expected);
                }

                // The constrained path uses the GetOptimumEntry overload with the arguments (0,
                // null, null) instead of a named Constrained entry, because the min and max tables
                // are searched rather than indexed by name.
                min = CurrentAssetResults.ResultsForTableMin.GetOptimumEntry(0, null, null, SampleRangeValueType.Min)?.CloneAndConvertSensitivityToExpected(SampleRangeValueType.Min);
                max = CurrentAssetResults.ResultsForTableMax.GetOptimumEntry(0, null, null, SampleRangeValueType.Max)?.CloneAndConvertSensitivityToExpected(SampleRangeValueType.Max);
            }

            // The switch sets only the display names. ShortLong labels min and max as Earliest and
            // Latest, and the other mode labels them as Lowest and Highest.
            switch (SensitivityType)
            {
                case SensitivityTypeEnum.ShortLong:
                    if (max != null)
                    {
                        max.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Latest");
                    }

                    if (min != null)
                    {
                        min.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Earliest");
                    }

                    if (expected != null)
                    {
                        expected.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.MostLikely");
                    }

                    break;

                case SensitivityTypeEnum.MinMax:
                // The default label shares the MinMax branch, so any unlisted SensitivityType
                // value gets the Lowest and Highest names.
                default:
                    if (max != null)
                    {
                        max.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Highest"); 
                    }

                    if (min != null)
                    {
                        min.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Lowest");
                    }

                    if (expected != null)
                    {
                        expected.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.MostLikely");
                    }

                    break;
            }

            // The list is rebuilt in the fixed order expected, min, max. Null entries are still
            // added, so each position keeps its meaning even when a value is missing.
            CurrentAssetSensitivtyResults.Clear();
            CurrentAssetSensitivtyResults.Add(expected);
            CurrentAssetSensitivtyResults.Add(min);
            CurrentAssetSensitivtyResults.Add(max);
        }

        /// <summary>
        /// Mirrors CalculateCurrentAssetSensitivityResults for the new asset, using cyclic entries
        /// and NewAssetSensitivtyResults.
        /// </summary>
        public void CalculateNewAssetSensitivityResults(bool useConstrained)
        {
            LifespanCyclicResultsEntry min = null;
            LifespanCyclicResultsEntry expected = null;
            LifespanCyclicResultsEntry max = null;

            if (!useConstrained)
            {
                if (NewAssetResults.HasNamedResult(NamedResultEntryEnum.Optimum))
                {
                    // CloneAndConvertToSingle is the cyclic-entry counterpart of
                    // CloneAndConvertSensitivityToExpected. The same pattern follows: clone first,
                    // then relabel.
                    expected = NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].CloneAndConvertToSingle(SampleRangeValueType.Expected);
                }

                min = NewAssetResults.ResultsForTableMin.GetOptimumEntry(SampleRangeValueType.Min)?.CloneAndConvertToSingle(SampleRangeValueType.Min);
                max = NewAssetResults.ResultsForTableMax.GetOptimumEntry(SampleRangeValueType.Max)?.CloneAndConvertToSingle(SampleRangeValueType.Max);
            }
            else
            {
                if (NewAssetResults.HasNamedResult(NamedResultEntryEnum.Constrained))
                {
                    expected = NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Constrained].CloneAndConvertToSingle(SampleRangeValueType.Expected);
                }

                min = NewAssetResults.ResultsForTableMin.GetOptimumEntry(0, null, null, SampleRangeValueType.Min)?.CloneAndConvertToSingle(SampleRangeValueType.Min);
                max = NewAssetResults.ResultsForTableMax.GetOptimumEntry(0, null, null, SampleRangeValueType.Max)?.CloneAndConvertToSingle(SampleRangeValueType.Max);
            }

            switch (SensitivityType)
            {
                case SensitivityTypeEnum.ShortLong:
                    if (max != null)
                    {
                        max.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Latest");
                    }

                    if (min != null)
                    {
                        min.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Earliest");
                    }

                    if (expected != null)
                    {
                        expected.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.MostLikely");
                    }

                    break;

                case SensitivityTypeEnum.MinMax:
                default:
                    if (max != null)
                    {
                        max.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Highest");
                    }

                    if (min != null)
                    {
                        min.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Lowest");
                    }

                    if (expected != null)
                    {
                        expected.ResultName = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.MostLikely");
                    }

                    break;
            }

            // The same order rule applies: expected, then min, then max, with nulls kept in place.
            NewAssetSensitivtyResults.Clear();
            NewAssetSensitivtyResults.Add(expected);
            NewAssetSensitivtyResults.Add(min);
            NewAssetSensitivtyResults.Add(max);
        }

        /// <summary>
        /// Recalculates the current asset on clones of this study, once for the base case and once
        /// for each available non-financial. It then rebuilds the sensitivity results and restores
        /// or resets the selected replacement interval. The new-asset results must already hold an
        /// entry at SelectedCyclicInterval, because its cyclic present value and interval seed each
        /// calculation.
        /// </summary>
        public LifespanPreCyclicResults CalculateCurrentAsset
    	(
            SensitivityTypeEnum sensitivityMode,
            IEnumerable<DecisionNonFinancial> availableNonFinancials = null) // We only use the parameter, the utility method can take it as null and carry on.
        {
            // A transaction is opened only if none is running. The finally block rolls back in
            // every case.
            if (!XpoDefault.Session.InTransaction)
            {
                XpoDefault.Session.BeginTransaction();
            }   


            try
            {
                // Save any pre-calc selected res so we can restore after recalcs.
                double prevSelectedCurrentAssetReplacementInterval = SelectedCurrentAssetReplacementInterval;
                // The flag is cleared before any work starts. Because the finally block does not
                // restore it, an exception leaves the current asset marked as uncalculated, with
                // its old results already deleted.
                bool wasCurrentAssetCalculated = IsCurrentAssetCalculated;
                IsCurrentAssetCalculated = false;

                // Constrained results are calculated only when the scenario this study computes is
                // the decision's predicted scenario.
                bool doCalculateConstrained = LifespanStudyHelper.GetCalculatedScenarioName(this) == this.LifespanDecision?.PredictedScenario?.Name;

                calculating = true;
                SensitivityType = sensitivityMode;
                LifespanStudy study = null;

                if (CurrentAssetResults != null)
                {
                    // The old results are deleted before the clone is made, so the clone does not
                    // carry them.
                    CurrentAssetResults.Delete();
                }

                // The calculation runs on a clone that InvertForSensitivity has adjusted for the
                // chosen mode, which keeps this study's own inputs unchanged.
                study = (LifespanStudy) Clone(XpoDefault.Session, null);
                InvertForSensitivity(study, sensitivityMode);
                study.calculating = true;
                // If no new-asset result exists at SelectedCyclicInterval, matchingEntry is null
                // and the next statement throws.
                LifespanCyclicResultsEntry matchingEntry = NewAssetResults.Results.GetResultAt(SelectedCyclicInterval);
                // BinaryClone copies the clone's results into this study's Session before the
                // rollback in the finally block discards the transaction's work.
                CurrentAssetResults = SerialisationUtils.BinaryClone(Session, study.CalculateCurrentAssetInternal
                (
                    matchingEntry.PVInfinityCyclic.ForCalc(),
                    matchingEntry.Interval,
                    OpportunityOffset,
                    OpportunityInterval,
                    null,
                    doCalculateConstrained,
                    !calculateAdvanced)
                ); //make it persistent

                UpdateCurrentAssetResultsWithAnalysis(CurrentAssetResults);

                // When the caller passes no non-financials, the decision's list is used, as long
                // as it exists and is not empty.
                if (availableNonFinancials == null
                    && this.LifespanDecision != null
                    && this.LifespanDecision.AvailableNonFinancials != null
                    && this.LifespanDecision.AvailableNonFinancials.Any())
                {
                    availableNonFinancials = this.LifespanDecision.AvailableNonFinancials;
                }

                // delete all the old sets.
                // When we delete the CurrentAssetResults and CurrentAssetResultSets, we should do the same for the NonFinancial on each set.
                foreach (LifespanPreCyclicResults set in CurrentAssetResultSets.ToList())
                {
                    if (set.NonFinancial != null) set.NonFinancial.Delete();
                    set.Delete();
                    // The loop walks a ToList snapshot, so removing sets from
                    // CurrentAssetResultSets does not break the enumeration. Each set's
                    // NonFinancial is deleted first so it does not outlive its set.
                    CurrentAssetResultSets.Remove(set);
                }

                // recalculate non-financials
                if (availableNonFinancials != null && availableNonFinancials.Any())
                {
                    foreach (DecisionNonFinancial nf in availableNonFinancials)
                    {
                        // Each non-financial gets a fresh clone of this study, so time-point
                        // translations and removed financial-only costs from one pass do not carry
                        // into the next.
                        study = (LifespanStudy) this.Clone(XpoDefault.Session, null);
                        study.TranslateTimePointFactorsForWhichAreTimePointOffline(this, nf);
                        study.TranslateTimePointFactorsForWhichAreNonFinancialDependent(this, nf);
                        study.RemoveFinancialOnlyCosts();
                        InvertForSensitivity(study, sensitivityMode);
                        study.calculating = true;
                        // The matching new-asset set is found by comparing
                        // NonFinancialDefinition.Oid. A non-financial with no matching set is
                        // skipped and produces no current-asset set.
                        LifespanResults resultsForCyclic = NewAssetResultSets.FirstOrDefault(rs => nf.NonFinancialDefinition.Oid == rs.NonFinancial.NonFinancialDefinition.Oid);

                        if (resultsForCyclic != null)
                        {
                            matchingEntry = resultsForCyclic.Results.GetResultAt(this.SelectedCyclicInterval);
                            LifespanPreCyclicResults nfResults = SerialisationUtils.BinaryClone(Session, study.CalculateCurrentAssetInternal
                    		(
                                matchingEntry.PVInfinityCyclic.ForCalc(),
                                matchingEntry.Interval,
                                OpportunityOffset,
                                OpportunityInterval,
                                nf,
                                doCalculateConstrained,
                                !calculateAdvanced
                            )); //make it persistent
                            // The non-financial is attached to the copied results, so the next
                            // recalculation can find it and delete it with the set.
                            nfResults.NonFinancial = nf;
                            CurrentAssetResultSets.Add(nfResults);

                            UpdateCurrentAssetResultsWithAnalysis(nfResults);
                        }
                    }
                }

                // The sensitivity results are built only after all result sets are rebuilt, using
                // the same constrained flag as the calculation.
                CalculateCurrentAssetSensitivityResults(doCalculateConstrained);

                IsCurrentAssetCalculated = true;


                // A previous selection is kept only if the asset was not calculated before this
                // call, the interval is not negative, and a result exists at exactly that
                // interval. For example, a saved 5.0 survives only if some result has an Interval
                // of 5.0. Otherwise the selection moves to the Constrained interval.
                if (! wasCurrentAssetCalculated
                    && prevSelectedCurrentAssetReplacementInterval >= 0.0
                    && CurrentAssetResults.Results.Any(r => r.Interval == prevSelectedCurrentAssetReplacementInterval))
                    SelectedCurrentAssetReplacementInterval = prevSelectedCurrentAssetReplacementInterval;
                else
                    SelectedCurrentAssetReplacementInterval = CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Constrained].Interval;
                // Refresh the result summary.
                LifespanPropertyChanged(nameof(CurrentAssetResults));
            }
            finally
            {
                // Clearing the calculating flag here resets it even when an exception occurs.
                calculating = false;
                // The rollback runs on every exit, success or failure. Anything that must survive
                // has already been copied into the study's own Session.
                XpoDefault.Session.RollbackTransaction();
            }

            // The method returns the copied results, which are the same object now stored in
            // CurrentAssetResults.
            return CurrentAssetResults;
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Returns the current asset's run-to-failure duration for the given sample mode, adjusted
        /// for a refurbishment, or null when none applies. Example: with an RTF of 12, a refurbish
        /// point of 8 and a refurbished-asset RTF of 10, the result is 8 + 10 = 18. With an RTF of
        /// 6 against a refurbish point of 8, the result stays 6. With an RTF of 12 when the
        /// refurbished asset has no unplanned replaces, the result is null.
        /// </summary>
        internal double? PreCyclicRTF(SampleRangeValueType mode)
        {
            if (HasCurrentAsset)
            {
                double? currentAssetDurationOfUse = null;

                if (HasCurrentAsset && CurrentAsset.HasUnplannedReplaces)
                {
                    // Without unplanned replaces on the current asset this value stays null. All
                    // the branches below then leave it null, and the method returns null.
                    currentAssetDurationOfUse = CurrentAsset.RTFInterval.GetValue(mode);
                }

                double? durationOfuseOfRefurbishCurrent = null;

                if (HasRefurbishedCurrentAsset && CurrentAsset.RefurbishTimePoint >= 0 && RefurbishedCurrentAsset.HasUnplannedReplaces)
                {
                    durationOfuseOfRefurbishCurrent = RefurbishedCurrentAsset.RTFInterval.GetValue(mode);
                }

                // The refurbishment adjusts the result only when a refurbished asset exists and
                // its refurbish time point is not negative. The same test gates the refurbished
                // RTF lookup above.
                if (HasRefurbishedCurrentAsset && CurrentAsset.RefurbishTimePoint >= 0)
                {
                    if (currentAssetDurationOfUse != null && currentAssetDurationOfUse <= CurrentAsset.RefurbishTimePoint)
                    {
                        // We reach RTF before RefurbishTime
                    }
                    else if (currentAssetDurationOfUse != null && durationOfuseOfRefurbishCurrent != null && currentAssetDurationOfUse > CurrentAsset.RefurbishTimePoint)
                    {
                        // We are waiting for CurrentAsset.RefurbishTimePoint, and then the duration of use for the refurb current
                        // asset is added.
                        currentAssetDurationOfUse = CurrentAsset.RefurbishTimePoint + durationOfuseOfRefurbishCurrent;
                    }
                    else if (currentAssetDurationOfUse != null && durationOfuseOfRefurbishCurrent == null)
                    {
                        // CurrentAsset will be replaced by refurb current before RTF is reached, and we want to run without
                        // unplanned replaces (no mention of unplanned replace frequency for refurb current).
                        // Don't go through the cyclic period (empty currentAssetRTF means cyclic period will run to Max().
                        currentAssetDurationOfUse = null;
                    }
                }
                
                if (currentAssetDurationOfUse != null)
                {
                    // A non-null duration is returned as it stands. The null case falls through to
                    // the final return.
                    return currentAssetDurationOfUse.Value; // Return the 'best of the bad' RTF. We assume that this will be expected/max 
                }
            }
            return null;
        }

        internal bool HasPreCyclicRTF(SampleRangeValueType mode)
        {
            // This calls PreCyclicRTF again, so a caller that also calls GetPreCyclicRTF computes
            // the value twice.
            return PreCyclicRTF(mode) != null;
        }

        internal double GetPreCyclicRTF(SampleRangeValueType mode)
        {
            double? currentAssetDurationOfUse = PreCyclicRTF(mode);

            if (currentAssetDurationOfUse != null)
            {
                return currentAssetDurationOfUse.Value;
            }
            else
            {
                // When no run-to-failure duration applies, the method returns the fixed value
                // 100000, so callers always receive a number.
                return 100000d;
            }
        }
        #endregion
    }
}
