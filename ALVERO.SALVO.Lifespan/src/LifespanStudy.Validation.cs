/*
 * Saves a lifespan study to XML, re-links decision non-financials across the study and its assets,
 * flips sensitivity inputs on each asset, validates study settings and assets, and copies the
 * current asset's data into the refurbished or new asset. Validate runs the base checks, then
 * ValidateLocalProperties and ValidateOpportunity, then validates each asset that is present and
 * merges that asset's errors into the study under the asset's key. The narrower validators clear
 * their own error keys before adding new ones, so they can be rerun without piling up duplicates.
 * Both copy methods do nothing when CurrentAsset is null and raise property-change notifications
 * once the copy and rewiring are done.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// A study comparing the costs of a series of replacements
    /// </summary>
    public sealed partial class LifespanStudy : Study, ISerializable, IXmlSerializable
    {
        #region Constructor

        #region Save

        /// <summary>
        /// Writes the base class fields first, then the study settings, then the three asset
        /// objects, then the base class's WriteXmlPost231 block, and only after that the selected
        /// min/max interval bounds and BaseInterval. The current and refurbished assets are written
        /// whatever HasCurrentAsset and HasRefurbishedCurrentAsset hold.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
            writer.Write("DiscountRatePercentPerYear", DiscountRatePercentPerYear);
            writer.Write("TimeUnitInt", TimeUnitInt);

            writer.Write("CustomImpactInUse", CustomImpactInUse);
            writer.Write("CustomTimeUnitsPerYear", CustomTimeUnitsPerYear);
            writer.Write("CustomTimeUnitName", CustomTimeUnitName);

            writer.Write("OpportunityInterval", OpportunityInterval);
            writer.Write("OpportunityOffset", OpportunityOffset);

            writer.Write("OpportunityAffectsPenalty", OpportunityAffectsPenalty);
            writer.Write("OpportunityAffectsDowntime", OpportunityAffectsDowntime);
            writer.Write("PlanningHorizon", PlanningHorizon);
            writer.Write("HasCurrentAsset", HasCurrentAsset);
            writer.Write("AllowRefurbishedCurrentAsset", AllowRefurbishedCurrentAsset);
            writer.Write("HasRefurbishedCurrentAsset", HasRefurbishedCurrentAsset);
            writer.Write("LikeForLike", LikeForLike);

            // NumberOfIntervals is cast so the double overload of Write is used.
            writer.Write("NumberOfIntervals", (double)NumberOfIntervals);

            writer.Write("SelectedCyclicInterval", SelectedCyclicInterval);
            writer.Write("SelectedCurrentAssetReplacementInterval", SelectedCurrentAssetReplacementInterval);
            writer.WriteObject("NewAsset", NewAsset);
            writer.WriteObject("CurrentAsset", CurrentAsset);
            writer.WriteObject("RefurbishedCurrentAsset", RefurbishedCurrentAsset);

            base.WriteXmlPost231(writer);

            writer.Write("SelectedMinCurrentAssetReplacementInterval", SelectedMinCurrentAssetReplacementInterval);
            writer.Write("SelectedMaxCurrentAssetReplacementInterval", SelectedMaxCurrentAssetReplacementInterval);
            writer.Write("SelectedMinCyclicInterval", SelectedMinCyclicInterval);
            writer.Write("SelectedMaxCyclicInterval", SelectedMaxCyclicInterval);

            writer.Write("BaseInterval", BaseInterval);
        }
        #endregion
        #endregion


        /// <summary>
        /// The base class is rewired first, then each asset. NewAsset is called directly, while
        /// CurrentAsset and RefurbishedCurrentAsset use null-conditional calls and are skipped when
        /// they are null.
        /// </summary>
        public override void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            base.RewireDecisionNonFinancials(availableNonFinancials);

            NewAsset.RewireDecisionNonFinancials(availableNonFinancials);
            CurrentAsset?.RewireDecisionNonFinancials(availableNonFinancials);
            RefurbishedCurrentAsset?.RewireDecisionNonFinancials(availableNonFinancials);

        }



        /// <summary>
        /// Which assets are inverted depends on the flags, not on null checks. The new asset is
        /// always inverted and the current asset only when HasCurrentAsset is set. The refurbished
        /// asset is inverted only when both HasCurrentAsset and HasRefurbishedCurrentAsset are set,
        /// so HasRefurbishedCurrentAsset alone is not enough.
        /// </summary>
        public static void InvertForSensitivity(LifespanStudy lifespanStudy, SensitivityTypeEnum sensitivityMode)
        {
            InvertForSensitivity(lifespanStudy.NewAsset, sensitivityMode);
            if (lifespanStudy.HasCurrentAsset)
            {
                InvertForSensitivity(lifespanStudy.CurrentAsset, sensitivityMode);
                if (lifespanStudy.HasRefurbishedCurrentAsset)
                {
                    InvertForSensitivity(lifespanStudy.RefurbishedCurrentAsset, sensitivityMode);
                }
            }
        }

        /// <summary>
        /// MinMax inverts money and rate values, and ShortLong inverts failure-timing and
        /// deterioration parameters. Any other mode leaves the asset unchanged. Each block is
        /// guarded by the asset's matching Has...Cashflows flag, so data in a disabled cashflow
        /// type is not touched.
        /// </summary>
        static void InvertForSensitivity(LifespanAsset asset, SensitivityTypeEnum sensitivityMode)
        {
            if (sensitivityMode == SensitivityTypeEnum.MinMax)
            {
                if (asset.HasReliabilityCashflows)
                {
                    // For each unplanned replacement, the direct, per-occasion penalty and
                    // downtime penalty costs are inverted, but not its failure-curve parameters,
                    // which belong to ShortLong.
                    foreach (var f in asset.UnplannedReplaces)
                    {
                        f.DirectCosts.Invert();
                        f.PerOccasionPenaltyCosts.Invert();
                        f.DowntimePenaltyCost.Invert();
                    }

                    // Patch-and-continue entries have their failure patterns inverted, both the
                    // example-rate form and the specified-period form, and also the same three
                    // cost fields as unplanned replacements.
                    foreach (var f in asset.PatchContinues)
                    {
                        foreach (var r in f.FailurePatternsByExample)
                        {
                            r.Rate.Invert();
                        }
                        foreach (var r in f.FailurePatternsBySpecifiedPeriods)
                        {
                            r.Value.Invert();
                        }

                        f.DirectCosts.Invert();
                        f.PerOccasionPenaltyCosts.Invert();
                        f.DowntimePenaltyCost.Invert();
                    }
                }

                if (asset.HasSmoothOperatingCashflows)
                {
                    // Only the Rate of each smooth cashflow is inverted.
                    foreach (var f in asset.SmoothCashflowSchedules)
                    {
                        foreach (var r in f.Cashflows)
                        {
                            r.Rate.Invert();
                        }
                    }
                }

                if (asset.HasFallingPerformanceCashflows)
                {
                    // Every pattern rate and the single ValuePerPeriod of the falling-performance
                    // data are inverted.
                    foreach (var f in asset.FallingPerformance.Pattern)
                    {
                        f.Rate.Invert();
                    }
                    asset.FallingPerformance.ValuePerPeriod.Invert();
                }
            }
            else if (sensitivityMode == SensitivityTypeEnum.ShortLong)
            {
                if (asset.HasReliabilityCashflows)
                {
                    // Under ShortLong, patch-and-continue entries and smooth cashflows are left as
                    // they are, and only the unplanned-replacement failure-curve parameters are
                    // inverted.
                    foreach (var f in asset.UnplannedReplaces)
                    {
                        f.BurnInPerenctage.Invert();
                        f.RandomFailRatePerPeriod.Invert();
                        f.PercentFailBeforeDeteriorationStart.Invert();
                        f.AgeRelatedDeteriorationPercentFail.Invert();
                        f.AgeRelatedDeteriorationStartPeriod.Invert();
                        f.AgeRelatedDeteriorationByPeriod.Invert();
                    }
                }

                if (asset.HasFallingPerformanceCashflows)
                {
                    // Biting-point values are inverted only when the falling-performance data uses
                    // the spare-capacity format, and other formats are left unchanged.
                    if (asset.FallingPerformance.IsSpareCapacityFormat)
                    {
                        asset.FallingPerformance.BitingPointPercentLost.Invert();
                        asset.FallingPerformance.BitingPointPeriod.Invert();
                        asset.FallingPerformance.BitingPointPeriodBy.Invert();
                    }
                }
            }
        }

        /// <summary>
        /// A narrower pass than Validate. It skips local properties and the refurbished asset, and
        /// it passes over a null NewAsset or CurrentAsset instead of reporting it missing. The
        /// opportunity settings are still checked.
        /// </summary>
        public void ValidateOpportunityConstraintsAndShineOnly()
        {
            if (NewAsset != null)
            {
                NewAsset.ValidateShineAndConstraints();
                // Asset-level errors are copied into the study's own errors under the "NewAsset"
                // key, with a localised asset label.
                AddErrorRangeLocalised(NewAsset.ValidationErrors, "NewAsset", "Lifespan.Generic.NewAsset");
            }
            if (HasCurrentAsset && CurrentAsset != null)
            {
                CurrentAsset.ValidateShineAndConstraints();
                AddErrorRangeLocalised(CurrentAsset.ValidationErrors, "CurrentAsset", "Lifespan.Generic.CurrentAsset");
            }
            ValidateOpportunity();
        }

        /// <summary>
        /// Both keys are cleared first so a rerun reflects only current values. The interval must
        /// be zero or more. The offset is checked only when the interval has a value, and it must
        /// then lie in [0, interval]: with interval 5, offset 5 passes and offset 6 fails. A null
        /// interval means the offset is not checked at all.
        /// </summary>
        public void ValidateOpportunity()
        {
            ClearErrors("OpportunityInterval");
            ClearErrors("OpportunityOffset");
            if (OpportunityInterval.HasValue)
            {
                if (OpportunityInterval.Value < 0)
                {
                    AddErrorLocalised("OpportunityInterval", "Lifespan.Validation.Study.OpportunityIntervalGZero");
                }
            }
            if (OpportunityInterval.HasValue)
            {
                if (OpportunityOffset.HasValue)
                {
                    if (OpportunityOffset.Value < 0)
                    {
                        AddErrorLocalised("OpportunityOffset", "Lifespan.Validation.Study.OpportunityOffsetGZero");
                    }
                    else if (OpportunityOffset.Value > OpportunityInterval.Value)
                    {
                        AddErrorLocalised("OpportunityOffset", "Lifespan.Validation.Study.OpportunityIntervalGOpportunityOffset");
                    }
                }
            }
        }

        /// <summary>
        /// The discount rate must lie in the inclusive range 0.01 to 100, so 0 fails and 0.01
        /// passes. The planning horizon must be greater than 0 and at most 1000.
        /// </summary>
        public void ValidateLocalProperties()
        {
            ClearErrors("DiscountRatePercentPerYear");
            ClearErrors("PlanningHorizon");
            if (DiscountRatePercentPerYear < 0.01 || DiscountRatePercentPerYear > 100)
            {
                AddErrorLocalised("DiscountRatePercentPerYear", "Lifespan.Validation.Decision.DiscountRateRange", false, 0.01, 100);
            }
            if (PlanningHorizon <= 0)
            {
                AddErrorLocalised("PlanningHorizon", "Lifespan.Validation.Decision.PlanningHorizonGZero");
            }
            else if (PlanningHorizon > 1000)
            {
                // The message for a horizon over 1000 is built from two translated fragments
                // followed by the literal limit, not from a single localised key.
                AddError("PlanningHorizon", TranslationManager.GetTranslation("General.Defaults.DecisionDefaults.PlanningHorizon") + " " +
                    TranslationManager.GetTranslation("General.Validation.Fragments.LTE") + " 1000", false);
            }
        }


        /// <summary>
        /// Condition grades produce warnings, not errors. The asset's ValidationWarnings are merged
        /// with the extra true argument, unlike the error merges elsewhere. The current asset is
        /// checked only when HasCurrentAsset is set.
        /// </summary>
        public void ValidateConditionGrade()
        {
            NewAsset.ValidateConditionGrade();
            AddErrorRangeLocalised(NewAsset.ValidationWarnings, "NewAsset", "Lifespan.Generic.NewAsset", true);

            if (HasCurrentAsset)
            {
                CurrentAsset.ValidateConditionGrade();
                AddErrorRangeLocalised(CurrentAsset.ValidationWarnings, "CurrentAsset", "Lifespan.Generic.CurrentAsset", true);
            }
        }

        /// <summary>
        /// A missing NewAsset is always an error, while a missing CurrentAsset is reported only
        /// when HasCurrentAsset is set. The refurbished asset is checked on
        /// HasRefurbishedCurrentAsset alone, independent of HasCurrentAsset, which differs from
        /// InvertForSensitivity.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            ValidateLocalProperties();

            ValidateOpportunity();

            if (NewAsset == null)
            {
                AddErrorLocalised("NewAsset", "Lifespan.Validation.Study.NewAssetNotMissing");
            }
            else
            {
                NewAsset.Validate();
                AddErrorRangeLocalised(NewAsset.ValidationErrors, "NewAsset", "Lifespan.Generic.NewAsset");
            }

            if (HasCurrentAsset)
            {
                if (CurrentAsset == null)
                {
                    AddErrorLocalised("CurrentAsset", "Lifespan.Validation.Study.CurrentAssetNotMissing");
                }
                else
                {
                    CurrentAsset.Validate();
                    AddErrorRangeLocalised(CurrentAsset.ValidationErrors, "CurrentAsset", "Lifespan.Generic.CurrentAsset");
                }
            }
            if (HasRefurbishedCurrentAsset)
            {
                if (RefurbishedCurrentAsset == null)
                {
                    AddErrorLocalised("RefurbishedCurrentAsset", "Lifespan.Validation.Study.RefurbCurrentAssetNotMissing");
                }
                else
                {
                    RefurbishedCurrentAsset.Validate();
                    AddErrorRangeLocalised(RefurbishedCurrentAsset.ValidationErrors, "RefurbishedCurrentAsset", "Lifespan.Generic.RefurbishedCurrentAsset");
                }
            }
        }

        /// <summary>
        /// All six interval keys are cleared up front. No check runs unless IsNewAssetCalculated is
        /// true. Current-asset bounds are checked only when that asset is present and calculated.
        /// The two found-error flags make a missing min and a missing max produce one "timings not
        /// completed" message on the min key, not two.
        /// </summary>
        public void ValidateSelectedIntervals()
        {
            ClearErrors("SelectedCurrentAssetReplacementInterval");
            ClearErrors("SelectedMinCurrentAssetReplacementInterval");
            ClearErrors("SelectedMaxCurrentAssetReplacementInterval");
            ClearErrors("SelectedMinCyclicInterval");
            ClearErrors("SelectedCyclicInterval");
            ClearErrors("SelectedMaxCyclicInterval");
            bool foundErrorInCurrentAssetReplacementIntervals = false;
            bool foundErrorInCyclicIntervals = false;


            if (IsNewAssetCalculated)
            {
                if (HasCurrentAsset && IsCurrentAssetCalculated)
                {
                    if (SelectedMinCurrentAssetReplacementInterval == null)
                    {
                        AddErrorLocalised("SelectedMinCurrentAssetReplacementInterval", "Lifespan.Validation.Study.CurrentAssetTimingsNotCompleted", true);
                        foundErrorInCurrentAssetReplacementIntervals = true;
                    }
                    else
                    {
                        // A non-positive minimum is reported, but the selected value is still
                        // compared against it.
                        if (SelectedMinCurrentAssetReplacementInterval <= 0)
                        {
                            AddErrorLocalised("SelectedMinCurrentAssetReplacementInterval", "Lifespan.Validation.Study.EarliestReplacementGZero");
                        }
                        // Comparisons between nullable values are false when either side is null,
                        // so a null selected value adds no out-of-bounds error here.
                        if (SelectedCurrentAssetReplacementIntervalUI < SelectedMinCurrentAssetReplacementInterval)
                        {
                            AddErrorLocalised("SelectedCurrentAssetReplacementInterval", "Lifespan.Validation.Study.SelectedReplacementOutOfBounds");
                        }
                    }
                    // A missing maximum is reported only when the minimum was not already reported
                    // missing.
                    if (SelectedMaxCurrentAssetReplacementInterval == null)
                    {
                        if (!foundErrorInCurrentAssetReplacementIntervals)
                        {
                            AddErrorLocalised("SelectedMaxCurrentAssetReplacementInterval", "Lifespan.Validation.Study.CurrentAssetTimingsNotCompleted", true);
                        }
                    }
                    else
                    {
                        if (SelectedMaxCurrentAssetReplacementInterval <= 0)
                        {
                            AddErrorLocalised("SelectedMaxCurrentAssetReplacementInterval", "Lifespan.Validation.Study.LatestReplacementGZero");
                        }
                        // Max below min is checked only when both are set. For example, min 10 and
                        // max 8 puts an error on the max key.
                        if (SelectedMinCurrentAssetReplacementInterval != null)
                        {
                            if (SelectedMaxCurrentAssetReplacementInterval < SelectedMinCurrentAssetReplacementInterval)
                            {
                                AddErrorLocalised("SelectedMaxCurrentAssetReplacementInterval", "Lifespan.Validation.Study.LatestReplacementGEarliestReplacement");
                            }
                        }
                        if (SelectedCurrentAssetReplacementIntervalUI > SelectedMaxCurrentAssetReplacementInterval)
                        {
                            AddErrorLocalised("SelectedCurrentAssetReplacementInterval", "Lifespan.Validation.Study.SelectedReplacementOutOfBounds");
                        }
                    }
                }

                //Cyclic
                if (SelectedMinCyclicInterval == null)
                {
                    // The cyclic bounds for the new asset follow the same pattern as the
                    // current-asset bounds above, including the single "not completed" message
                    // when both ends are missing.
                    AddErrorLocalised("SelectedMinCyclicInterval", "Lifespan.Validation.Study.NewAssetTimingsNotCompleted", true);
                    foundErrorInCyclicIntervals = true;
                }
                else
                {

                    if (SelectedMinCyclicInterval <= 0)
                    {
                        AddErrorLocalised("SelectedMinCyclicInterval", "Maintenance.Validation.Study.MinimumIntervalGZero");
                    }
                    else
                    if ((SelectedMinCyclicInterval) <= NewAsset.ReplacementLength)
                    {
                        // Reached only for a positive minimum. The minimum must be strictly
                        // greater than NewAsset.ReplacementLength: with a length of 2, a minimum
                        // of 2 fails and 3 passes.
                        AddErrorLocalised("SelectedMinCyclicInterval", "Lifespan.Validation.Study.MinIntervalGReplacementLength");
                    }
                    // This runs even when the minimum itself failed a check above, so one bad
                    // minimum can also flag the selected interval.
                    if (SelectedCyclicInterval < SelectedMinCyclicInterval)
                    {
                        AddErrorLocalised("SelectedCyclicInterval", "Maintenance.Validation.Study.SelectedIntervalOutOfBounds");
                    }
                }
                if (SelectedMaxCyclicInterval == null)
                {
                    if (!foundErrorInCyclicIntervals)
                    {
                        AddErrorLocalised("SelectedMaxCyclicInterval", "Lifespan.Validation.Study.NewAssetTimingsNotCompleted", true);
                    }
                }
                else
                {
                    // The maximum gets its own positivity check. Unlike the minimum, it is not
                    // compared with ReplacementLength.
                    if (SelectedMaxCyclicInterval <= 0)
                    {
                        AddErrorLocalised("SelectedMaxCyclicInterval", "Maintenance.Validation.Study.MaximumIntervalGZero");
                    }
                    if (SelectedMinCyclicInterval != null)
                    {
                        if (SelectedMaxCyclicInterval < SelectedMinCyclicInterval)
                        {
                            AddErrorLocalised("SelectedMaxCyclicInterval", "Maintenance.Validation.Study.MaximumIntervalGMinimumInterval");
                        }
                    }
                    if (SelectedCyclicInterval > SelectedMaxCyclicInterval)
                    {
                        AddErrorLocalised("SelectedCyclicInterval", "Maintenance.Validation.Study.SelectedIntervalOutOfBounds");
                    }
                }
            }
        }


        /// <summary>
        /// Returns without changes when there is no current asset. If the current asset has no
        /// decision link, it is given this study's LifespanDecision before the copy, and an
        /// existing link is kept. Data is copied into the existing RefurbishedCurrentAsset object
        /// using PlanningHorizon. The copy's non-financials are then rewired against the available
        /// collection, and both refurbished-asset properties are announced.
        /// </summary>
        public void CopyCurrentToRefurbishedAsset(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            if (CurrentAsset == null)
            {
                return;
            }
            if (CurrentAsset.lifespanDecision == null)
            {
                CurrentAsset.lifespanDecision = LifespanDecision;
            }
            CurrentAsset.CopyTo(RefurbishedCurrentAsset, PlanningHorizon);
            RefurbishedCurrentAsset.RewireDecisionNonFinancials(availableNonFinancials);
            LifespanPropertyChanged("RefurbishedCurrentAsset");
            LifespanPropertyChanged("HasRefurbishedCurrentAsset");
        }
        /// <summary>
        /// Overwrites NewAsset with the current asset's data but keeps NewAsset's own name and
        /// interval. Like the refurbished copy, it returns early when CurrentAsset is null and sets
        /// a missing decision link first. Only the "NewAsset" change is announced.
        /// </summary>
        public void CopyCurrentToNewAsset(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            if (CurrentAsset == null)
            {
                return;
            }

            //Keep Original Name and Interval
            string storedName = NewAsset.Name;
            // Captured before CopyTo, because the copy would otherwise replace them with the
            // current asset's values.
            double? storeInterval = NewAsset.CurrentInterval;

            if (CurrentAsset.lifespanDecision == null)
            {
                CurrentAsset.lifespanDecision = LifespanDecision;
            }
            CurrentAsset.CopyTo(NewAsset, PlanningHorizon);


            NewAsset.Name = storedName;
            // The name is always restored. The interval is restored only if it was set, so a null
            // stored interval keeps whatever CopyTo wrote.
            if (storeInterval != null)
            {
                NewAsset.CurrentInterval = storeInterval;
            }

            // Rewiring comes after the copy so that the new asset's non-financials point at
            // entries in the supplied collection.
            NewAsset.RewireDecisionNonFinancials(availableNonFinancials);

            LifespanPropertyChanged("NewAsset");
        }
    }
}
