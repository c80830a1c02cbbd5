using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Maintenance
{
    /// <summary>
    /// The content data for an SALVO Maintenance calculation study
    /// </summary>
    public sealed partial class MaintenanceStudy : Study, ISerializable, IXmlSerializable, IConditionGrade
    {
        /// <summary>
        /// Returns true if the SelectedInterval is within tolerance of of the interval of the RTF entry (if being calculated)
        /// </summary>
        [NonPersistent]
        public bool SelectedIntervalIsRTF
        {
            get
            {
                if (IsCalculated)
                {
                    var rtf = MaintenanceResults.Results.FirstOrDefault(rr => rr.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected);
                    // The match uses approximate equality because intervals are doubles. With no
                    // results, or no expected on-failure entry, this is false.
                    if (rtf != null && MathTools.ApproximatelyEquals(SelectedInterval, rtf.Interval))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public double BaseInterval
        {
            get => baseInterval;
            set
            {
                baseInterval = value;
                OnPropertyChanged(nameof(BaseInterval), true);
            }
        }

        public double CalculationStartInterval
        {
            get => calculateStartInterval;
            set { calculateStartInterval = value; MaintenancePropertyChanged("CalculationStartInterval"); }
        }
        public double CalculationIntervalStep
        {
            get => calculationIntervalsStep;
            set { calculationIntervalsStep = value; MaintenancePropertyChanged("CalculationIntervalStep"); }
        }
        public uint NumberOfIntervals
        {
            get => numberOfIntervals;
            set { numberOfIntervals = value; MaintenancePropertyChanged("NumberOfIntervals"); }
        }
        /// <summary>
        /// Sets the impact project flag as in use or not, to control whether impact values should be served up from their
        /// custom properties or from the project level versions
        /// </summary>
        public bool CustomImpactInUse
        {
            get => customImpactInUse;
            set
            {
                customImpactInUse = value;
                MaintenancePropertyChanged("CustomImpactInUse");
            }
        }
        public double ConditionGrade2Threshold
        {
            get => conditionGrade2Threshold;
            set
            {
                conditionGrade2Threshold = value;
                MaintenancePropertyChanged("ConditionGrade2Threshold", false, true);
            }
        }
        public double ConditionGrade3Threshold
        {
            get => conditionGrade3Threshold;
            set
            {
                conditionGrade3Threshold = value;
                MaintenancePropertyChanged("ConditionGrade3Threshold", false, true);
            }
        }
        public double ConditionGrade4Threshold
        {
            get => conditionGrade4Threshold;
            set
            {
                conditionGrade4Threshold = value;
                MaintenancePropertyChanged("ConditionGrade4Threshold", false, true);
            }
        }
        public double ConditionGrade5Threshold
        {
            get => conditionGrade5Threshold;
            set
            {
                conditionGrade5Threshold = value;
                MaintenancePropertyChanged("ConditionGrade5Threshold", false, true);
            }
        }
        public byte GetConditionGrade(double virtualAge, double timeUnitsPerYear)
        {
            return ConditionGradeUtils.GetConditionGrade(virtualAge, timeUnitsPerYear, CustomTimeUnitsPerYear, ConditionGrade2Threshold, ConditionGrade3Threshold, ConditionGrade4Threshold, ConditionGrade5Threshold);
        }
        public byte GetConditionGrade(DateTime dateLastDone, DateTime asAtDate)
        {
            return ConditionGradeUtils.GetConditionGrade(dateLastDone, asAtDate, CustomTimeUnitsPerYear, ConditionGrade2Threshold, ConditionGrade3Threshold, ConditionGrade4Threshold, ConditionGrade5Threshold);
        }

        public DateTime GetLastDoneFromConditionGrade(int conditionGrade, DateTime asAtDate)
        {
            return ConditionGradeUtils.GetLastDoneFromConditionGrade(conditionGrade, asAtDate, CustomTimeUnitsPerYear, ConditionGrade2Threshold, ConditionGrade3Threshold, ConditionGrade4Threshold, ConditionGrade5Threshold);
        }

        public string TimeUnitPluralLabelWithoutBrackets
        {
            get => CustomTimeUnitName + TranslationManager.GetTranslation(@"General.Misc.Fragments.PluralSuffixWithoutBrackets");
        }

        public string PerTimeUnitLabel
        {
            get => TimeUnitSingularLabel == null ? TranslationManager.GetTranslation(@"General.Misc.Time.Time") : string.Format("/ {0}", TimeUnitSingularLabel);
        }
        public string TimeUnitPluralLabel
        {
            get => CustomTimeUnitName + TranslationManager.GetTranslation(@"General.Misc.Fragments.PluralSuffix");
        }
        public string TimeUnitSingularLabel
        {
            get => CustomTimeUnitName;
        }
        public double CustomTimeUnitsPerYear
        {
            get => customTimeUnitsPerYear;
            set
            {
                customTimeUnitsPerYear = value;
                // During loading only the field is set, so that loaded data does not set off
                // discount resets or multiplier updates.
                if (!IsLoading)
                {
                    // A time unit other than a year forces the prolongation discount rate to 0.
                    // Changing back to years does not restore the old rate.
                    if (Prolongation != null && value != 1)
                    {
                        Prolongation.DiscountRate = 0;
                    }
                    if (MaintenanceDecision?.SelectedScenario != null)
                    {
                        // The decision multiplier is updated only when the selected scenario has
                        // the same name as this study's scenario.
                        if (MaintenanceDecision.SelectedScenario.Name == Scenario?.Name)
                        {
                            MaintenanceDecision.UpdateMultiplier();
                        }
                    }
                    MaintenancePropertyChanged(nameof(CustomTimeUnitsPerYear));
                    MaintenancePropertyChanged(nameof(IsTimeUnitYear));
                }
            }
        }
        [NonPersistent]
        public bool IsTimeUnitYear
        {
            // This is an exact comparison to 1, so any other value, even a fractional one close to
            // 1, counts as not years.
            get => CustomTimeUnitsPerYear == 1;
        }
        public string CustomTimeUnitName
        {
            get => customTimeUnitName;
            set
            {
                // Only a real change goes on, so assigning the same name keeps a custom
                // units-per-year value.
                if (customTimeUnitName != value)
                {
                    customTimeUnitName = value;
                    if (!IsLoading)
                    {
                        // Renaming the time unit resets units-per-year to that unit's default.
                        // This overwrites any custom value, then runs the CustomTimeUnitsPerYear
                        // setter side effects, unless loading.
                        CustomTimeUnitsPerYear = CommonUtilities.DefaultUnitsPerYear(customTimeUnitName);
                        MaintenancePropertyChanged(nameof(CustomTimeUnitName));
                        MaintenancePropertyChanged(nameof(TimeUnitPluralLabel));
                        MaintenancePropertyChanged(nameof(TimeUnitSingularLabel));
                    }
                }
            }
        }

        /// <summary>
        /// Are there any on failure (unplanned replaces)?
        /// </summary>
        public bool IsOnFailureMaintenancePolicy
        {
            get
            {
                return HasReliabilityCashflows && (UnplannedReplaces).CountInUse > 0;
            }
        }


        [NonPersistent]
        public PlannedTaskTypeEnum PlannedTask => plannedTask;
        public bool OpportunityAffectsPenalty
        {
            get => opportunityAffectsPerOccasion;
            set
            {
                opportunityAffectsPerOccasion = value;
                MaintenancePropertyChanged(nameof(OpportunityAffectsPenalty));
            }
        }
        public bool OpportunityAffectsDowntime
        {
            get => opportunityAffectsDowntime;
            set
            {
                opportunityAffectsDowntime = value;
                MaintenancePropertyChanged(nameof(OpportunityAffectsDowntime));
            }
        }

        /// <summary>
        /// The type of sensitivity that should be applied on a sensitised calculation
        /// In theory this could have other types of values, but it was later simplified to just be the low and high impacts in addition to the original value
        /// Ultimate intended business rule was that an interval can be given as the input but then only impact sensitivities should be represented afterwards
        /// Because of this it is possible that you could have a SensitivityType of Intervals but no lines are displayed since Interval type sensitivities
        /// are removed for clarity.
        /// </summary>
        public SensitivityTypeEnum SensitivityType
        {
            get => (SensitivityTypeEnum)SensitivityTypeInt;
            set
            {
                // The setter does nothing when the value is unchanged. The SensitivityTypeInt
                // setter below always raises both notifications.
                if (sensitivityTypeInt != (int)value)
                {
                    sensitivityTypeInt = (int)value;
                    // Changing the SensitivityType requires recalc so there is not much benefit here
                    // in making it not a Reset type of change, in any case
                    MaintenancePropertyChanged(nameof(SensitivityType));
                    MaintenancePropertyChanged(nameof(SensitivityTypeInt));
                }
            }
        }
        /// <summary>
        /// Add sensitivity type as enumeration that the DevExpress UI likes to deal with
        /// </summary>
        public int SensitivityTypeInt
        {
            get => sensitivityTypeInt;
            set
            {
                sensitivityTypeInt = value;
                MaintenancePropertyChanged(nameof(SensitivityType));
                MaintenancePropertyChanged(nameof(SensitivityTypeInt));
            }
        }
        /// <summary>
        /// This is true only when prolongation is the only cashflow source present.
        /// </summary>
        public bool IsProlongationOnlySchedule => HasProlongation && !HasFallingPerformanceCashflows && !HasReliabilityCashflows && !HasOperatingCosts;

        [XmlIgnore]
        public bool HasProbabilityLimitUnplanned => MaxUnplannedReplaceProbability != null && MaxUnplannedReplaceProbability > 0;
        [XmlIgnore]
        public bool HasProbabilityLimitPatchContinue => MaxPatchContinueFailureRate != null && MaxPatchContinueFailureRate > 0;
        [XmlIgnore]
        public bool HasUnplannedReplaces => HasReliabilityCashflows && (UnplannedReplaces).CountInUse > 0;
        [XmlIgnore]
        public bool HasPatchContinues => HasReliabilityCashflows && (PatchContinues).CountInUse > 0;
        [NonPersistent]
        public FailureModesManagedCollection<FailureMode, MaintenancePatchContinue, MaintenanceUnplannedReplace> FailureModes
        {
            get
            {
                // The collection is built lazily over the current patch-continue and
                // unplanned-replace collections. ResetFailureModesManager rebuilds it when those
                // must be picked up again.
                if (failureModes == null)
                {
                    failureModes = new FailureModesManagedCollection<FailureMode, MaintenancePatchContinue, MaintenanceUnplannedReplace>(PatchContinues, UnplannedReplaces);
                    ((INotifyPropertyChanged)failureModes).PropertyChanged += FailureModes_PropertyChanged;
                }
                return failureModes;
            }
        }
        public void ResetFailureModesManager()
        {
            if (failureModes != null)
            {
                ((INotifyPropertyChanged)failureModes).PropertyChanged -= FailureModes_PropertyChanged;
            }
            failureModes = new FailureModesManagedCollection<FailureMode, MaintenancePatchContinue, MaintenanceUnplannedReplace>(PatchContinues, UnplannedReplaces);
            ((INotifyPropertyChanged)failureModes).PropertyChanged += FailureModes_PropertyChanged;
            MaintenancePropertyChanged(nameof(FailureModes), false, false);
        }

        /// <summary>
        /// A change of a pattern's use ("InUse") reaches the study's listeners as the study's own
        /// change.
        /// </summary>
        private void FailureModes_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "InUse")
            {
                OnObjectChanged(sender, e);
            }
        }

        /// <summary>
        /// This flag is only used to determine which data import logic should be used (upgraded or not upgraded)
        /// </summary>
        public bool OperatingCostsUpgraded
        {
            get => operatingCostsUpgraded;
            set { operatingCostsUpgraded = value; MaintenancePropertyChanged(nameof(OperatingCostsUpgraded), false, true); }
        }
        [Aggregated()]
        public MaintenanceOperatingCosts OperatingCosts
        {
            get => operatingCosts;
            set { operatingCosts = value; MaintenancePropertyChanged("OperatingCosts"); }
        }
        [Aggregated(), Association(typeof(MaintenanceUnplannedReplace))]
        public ReplaceRestoreCollection<MaintenanceUnplannedReplace> UnplannedReplaces
        {
            get
            {
                if (unplannedReplaces == null)
                    unplannedReplaces = new ReplaceRestoreCollection<MaintenanceUnplannedReplace>(Session, this, ClassInfo.GetMember("UnplannedReplaces"));
                return unplannedReplaces;
            }
        }
        [Aggregated(), Association(typeof(MaintenancePatchContinue))]
        public PatchContinueCollection<MaintenancePatchContinue> PatchContinues
        {
            get
            {
                if (patchContinues == null)
                    patchContinues = new PatchContinueCollection<MaintenancePatchContinue>(Session, this, ClassInfo.GetMember("PatchContinues"));
                return patchContinues;
            }
        }
        public IEnumerable<MaintenanceOperatingCosts> GetSmoothCashflows(DecisionNonFinancial nf)
        {
            if (nf == null || nf.NonFinancialDefinition == null)
            {
                // A null measure, or one without a definition, selects only schedules that have no
                // non-financial measure. A non-null measure matches on its definition's UniqueID.
                return SmoothCashflowSchedules.Where(lc => lc.NonFinancial == null);
            }
            else
            {
                return SmoothCashflowSchedules.Where(lc => lc.NonFinancial != null && lc.NonFinancial.NonFinancialDefinition != null && lc.NonFinancial.NonFinancialDefinition.UniqueID == nf.NonFinancialDefinition.UniqueID);
            }
        }
        [Aggregated(), Association(typeof(MaintenanceOperatingCosts))]
        public XPCollection<MaintenanceOperatingCosts> SmoothCashflowSchedules
        {
            get
            {
                if (smoothCashflowSchedules == null)
                {
                    smoothCashflowSchedules = GetCollection<MaintenanceOperatingCosts>(nameof(SmoothCashflowSchedules));
                }
                return smoothCashflowSchedules;
            }
        }
        public BasicOperatingCostsValidator SmoothCashflowValidator
        {
            get
            {
                if (smoothCashflowValidator == null)
                {
                    smoothCashflowValidator = new BasicOperatingCostsValidator();
                }
                return smoothCashflowValidator;
            }
        }
        [Obsolete]
        [Aggregated()]
        public LumpSum CustomCosts => customCosts;
        /// <summary>
        /// A type derived from the falling performance cashflow type where the 
        /// initial cashflow after age 0 is the time when the performance first changes state. The CalculationStartInterval and the
        /// calculation intervals are offset by this amount to produce the same results as if the changes to performance arose from maintenance activties
        /// This object can be null if there is no falling performance cashflow
        /// </summary>
        [Aggregated()]
        public MaintenanceFallingPerformance FallingPerformance
        {
            get => fallingPerformance;
            set { Follow(fallingPerformance, value); fallingPerformance = value; MaintenancePropertyChanged(nameof(FallingPerformance)); }
        }

        [Aggregated()]
        public Prolongation Prolongation
        {
            get => prolongation;
            set { Follow(prolongation, value); prolongation = value; MaintenancePropertyChanged(nameof(Prolongation)); }
        }
        public UnplannedReplaceValidator UnplannedReplaceValidator
        {
            get
            {
                if (unplannedReplaceValidator == null)
                {
                    unplannedReplaceValidator = new UnplannedReplaceValidator();
                }
                return unplannedReplaceValidator;
            }
        }
        public PatchContinueValidator PatchContinueValidator
        {
            get
            {
                if (patchContinueValidator == null)
                {
                    patchContinueValidator = new PatchContinueValidator();
                }
                return patchContinueValidator;
            }
        }

        public FallingPerformanceValidator FallingPerformanceValidator
        {
            get
            {
                if (fallingPerformanceValidator == null)
                {
                    fallingPerformanceValidator = new MaintenanceFallingPerformanceValidator();
                }
                return fallingPerformanceValidator;
            }
        }
        /// <summary>
        /// A study is constructed only to see whether licensing rejects it. Any exception other
        /// than the two handled cases goes to the caller.
        /// </summary>
        public static bool IsLicensed()
        {
            try
            {
                new MaintenanceStudy();
            }
            // For rental users with machine locked licenses
            catch (LicenseException)
            {
                return false;
            }
            // For flex users who still have two Salvo licenses loaded at the same time. The dev express logic can't sort this
            // out so we just let it crash
            catch (InvalidOperationException ioe)
            {
                // Only this specific message is read as a clash between loaded licences. Any other
                // InvalidOperationException is rethrown.
                if (ioe.Message.Contains("Dictionary cannot be modified"))
                {
                    return false;
                }
                else
                {
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// This sets the measure used by GetSmoothCashflowTotal. It must be set before calculating,
        /// or the financial-only schedules (those with null NonFinancial) are summed.
        /// </summary>
        internal void SetCurrentNonFinancialForCalc(DecisionNonFinancial nf)
        {
            nfCalc = nf;
        }

        /// <summary>
        /// Gets the total for all of the smooth cashflows
        /// </summary>
        /// <param name="interval">The scheduling interval at which we are evaluating them</param>
        /// <returns>The total</returns>
        internal SampleRangeCalc GetSmoothCashflowTotal(double interval)
        {
            // The total starts at zero, so with no operating costs, or with smooth cashflows
            // disabled for the calculation, a zero range is returned.
            SampleRangeCalc smoothCashflowTotal = new SampleRangeCalc(0);
            if (HasOperatingCosts && !smoothCashflowsDisabledForCalc)
            {
                foreach (MaintenanceOperatingCosts lc in GetSmoothCashflows(nfCalc))
                { 
                    // Each schedule's curve is sampled at the interval as a sensitive range, so
                    // low, likely and high values add up separately.
                    smoothCashflowTotal += lc.Curve.YValueSensitive(interval);
                }
            }
            return smoothCashflowTotal;
        }

        /// <summary>
        /// Runs any initialisation that may be needed before the integration in calculations
        /// For instance zero ageing costs and patches might be created
        /// </summary>
        public void PreCalculate()
        {
            if (HasFallingPerformanceCashflows)
            {
                FallingPerformance.Curve.Reset();
            }
            if (HasOperatingCosts)
            {
                foreach (MaintenanceOperatingCosts lc in SmoothCashflowSchedules)
                {
                    lc.Curve.Reset();
                }
            }
            if (HasProlongation)
            {
                Prolongation.Curve.Reset();
            }
            if (HasReliabilityCashflows)
            {
                foreach (MaintenancePatchContinue pc in PatchContinues)
                {
                    pc.PreCalculate();
                }
                foreach (MaintenanceUnplannedReplace ur in UnplannedReplaces)
                {
                    ur.PreCalculate();
                }
            }
            // Direct and penalty cost curves are reset every time, without a has-data check, so
            // they are assumed never to be null.
            DirectCosts.Curve.Reset();
            PenaltyCosts.Curve.Reset();
            ageModeIntegrals = new SortedDictionary<double, MaintenanceResultsEntry>();
        }

        public void CalculateSensitivityResults(bool useConstrained)
        {
            // In some cases a range of interval values are calculated then reduced according to some given parameter. Here for instance the PatchContinue probability
            // of failure limits are given and so of the collection of calculated results then many of them should be rejected on this basis
            // so Constraints are applied and we can use the Constrained limit for sensitivities, rather than the Optimum. By definition the Constrained solutions are the
            // solution final best cost (Optimums) replicated at a specific interval value. Constrained will not generate sensitivity type of Results, because at the point they
            // are calculated there is no such concept as sensitivity
            //
            // So on the first pass for assigning sensitivity calcs we evaluate the best Cost constrained entry in the first instance (0), then the 
            // Risk constrained entry as the second (1) and finally the best Risk constrained entry as the third and last (2). When there are no constraints is
            // when useConstrained is false or calculations find that HasConstraints is false.
            // If this has not changed the situation, ie no constraints are in effect, as determined by whether the Constrained entry is not there, we revert to
            // what we can call unconstrained results, calcluated as the overall optimum, then the specific risk optimums.

            MaintenanceResultsEntry lowCostInterval = null;
            MaintenanceResultsEntry midCost = null;
            MaintenanceResultsEntry highCost = null;
            bool overallLow = true;
            bool optimumMid = true;
            bool overallHigh = true;
            // Constrained low, mid and high entries are looked for only when a MaxInterval exists
            // and a non-null Constrained named result is present. Any entry still null falls back
            // to its unconstrained optimum below.
            if (useConstrained && HasConstraints)
            {
                if (MaxInterval != null && MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null)
                {
                    // The search covers intervals from 0 up to MaxInterval. Low uses minimum
                    // values and high uses maximum values.
                    lowCostInterval = MaintenanceResults.Results.GetOptimumEntry(0, (double)MaxInterval)?.CloneAndConvertToSingle(0);
                    if (MaintenanceResults.HasNamedResult(MaintenanceNamedResultEntryEnum.Constrained))
                    {
                        midCost = MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].CloneAndConvertToSingle(SampleRangeValueType.Expected);
                    }
                    highCost = MaintenanceResults.Results.GetOptimumEntry(0, (double)MaxInterval, SampleRangeValueType.Max)?.CloneAndConvertToSingle(SampleRangeValueType.Max);
                    overallLow = lowCostInterval == null;
                    optimumMid = midCost == null;
                    overallHigh = highCost == null;
                }
            }
            // A non-short-circuit | is used, but both operands are plain bool variables, so the
            // result is the same as ||.
            if (!useConstrained | overallLow)
            {
                lowCostInterval = MaintenanceResults.Results.GetOptimumEntry();
            }
            if (!useConstrained | optimumMid)
            {
                // The Optimum named result must exist here too, because it is read without a
                // check.
                midCost = MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum];
            }
            if (!useConstrained | overallHigh)
            {
                highCost = MaintenanceResults.Results.GetOptimumEntry(SampleRangeValueType.Max);
            }
            // Every entry is converted again to a single value. Low, mid and high take the
            // default, Expectation and Max values respectively, so whichever source was picked,
            // each row shows one number.
            lowCostInterval = lowCostInterval?.CloneAndConvertToSingle();
            midCost = midCost?.CloneAndConvertToSingle(SampleRangeValueType.Expected);
            highCost = highCost?.CloneAndConvertToSingle(SampleRangeValueType.Max);
            switch (SensitivityType)
            {
                case SensitivityTypeEnum.ShortLong:
                    if (lowCostInterval != null)
                    {
                        lowCostInterval.ResultName = TranslationManager.GetTranslation("Maintenance.Results.Intervals.Shortest");
                    }
                    if (highCost != null)
                    {
                        highCost.ResultName = TranslationManager.GetTranslation("Maintenance.Results.Intervals.Longest");
                    }
                    if (midCost != null)
                    {
                        midCost.ResultName = TranslationManager.GetTranslation("Maintenance.Results.Intervals.MostLikely");
                    }
                    break;
                // This branch covers every sensitivity type except the interval one, so their rows
                // get impact labels.
                default:
                    // If we don't overrride these result names according to SensitivityType then two LLs could display in results
                    if (highCost != null)
                    {
                        highCost.ResultName = TranslationManager.GetTranslation("Maintenance.Results.Impacts.Highest");
                    }
                    if (lowCostInterval != null)
                    {
                        lowCostInterval.ResultName = TranslationManager.GetTranslation("Maintenance.Results.Impacts.Lowest");
                    }
                    if (midCost != null)
                    {
                        midCost.ResultName = TranslationManager.GetTranslation("Maintenance.Results.Impacts.MostLikely");
                    }
                    break;
            }
            // The order in which rows are added is mid, low, high. Any of them may be null and is
            // still added.
            SensitivityResults.Clear(true);
            SensitivityResults.Add(midCost);
            SensitivityResults.Add(lowCostInterval);
            SensitivityResults.Add(highCost);
        }

        public MaintenanceResults Calculate(IEnumerable<DecisionNonFinancial> availableNonFinancials = null)
        {
            var previouslyCalculated = IsCalculated;
            try
            {
                if (!XpoDefault.Session.InTransaction)
                {
                    XpoDefault.Session.BeginTransaction();
                }
                calculating = true;
                // Calculation runs on a clone so the inversion for sensitivity and the calculation
                // never change this study's own inputs. Only the results are copied back.
                MaintenanceStudy c = (MaintenanceStudy)Clone(XpoDefault.Session);
                InvertForSensitivity(c, SensitivityType);
                // Previous results are deleted before the new set is attached, so at any time the
                // study holds at most one expected results set.
                if (MaintenanceResults != null) MaintenanceResults.Delete();
                c.CalculateInternal(null, true);
                // The results are binary-cloned into this study's Session because the clone lives
                // in XpoDefault.Session, and that transaction is rolled back at the end.
                MaintenanceResults = SerialisationUtils.BinaryClone(Session, c.MaintenanceResults);
                MaintenanceResults.IsLoaded = true;
                UpdateResultsWithAnalysis(MaintenanceResults);
                IsCalculated = true;
                // When no measures are passed in, the decision's measures are used. An empty list
                // counts the same as null.
                if (availableNonFinancials == null && MaintenanceDecision != null && MaintenanceDecision.AvailableNonFinancials != null && MaintenanceDecision.AvailableNonFinancials.Any())
                {
                    availableNonFinancials = MaintenanceDecision.AvailableNonFinancials;
                }
                // Per-measure result sets are always rebuilt from scratch. ToList takes a
                // snapshot, so removing items while looping does not break the enumeration.
                foreach (MaintenanceResults cs in MaintenanceResultSets.ToList())
                {
                    cs.Delete();
                    MaintenanceResultSets.Remove(cs);
                }
                if (availableNonFinancials != null && availableNonFinancials.Any())
                {
                    foreach (DecisionNonFinancial nf in availableNonFinancials)
                    {
                        c = (MaintenanceStudy)Clone(XpoDefault.Session, nf);
                        InvertForSensitivity(c, SensitivityType);
                        // Financial-only costs are removed so that each non-financial result set
                        // reflects only schedules tied to that measure.
                        c.RemoveFinancialOnlyCosts();
                        // The flag is set on each clone, since the original study's flag is not
                        // carried over by Clone. The first clone is never given it.
                        c.calculating = true;
                        c.CalculateInternal(nf, true);
                        MaintenanceResults m = SerialisationUtils.BinaryClone(Session, c.MaintenanceResults);
                        m.NonFinancial = nf;
                        MaintenanceResultSets.Add(m);
                        UpdateResultsWithAnalysis(m);
                    }
                }
                var oldOptimum = SelectedInterval;
                // A user-selected interval is kept only when the study was not calculated before,
                // the interval is at least 1e-6, and it matches a result interval exactly.
                // Otherwise the selection falls back in order to Recommended, then Constrained,
                // then Optimum.
                if (!previouslyCalculated && oldOptimum >= 1e-6 && MaintenanceResults.Results.Any(r => r.Interval == SelectedInterval))
                {
                    SelectedInterval = oldOptimum;
                }
                else if (MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended) && MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] != null)
                {
                    SelectedInterval = MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval;
                }
                else if (MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null)
                {
                    SelectedInterval = MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval;
                }
                else
                {
                    // The Optimum named result is read by indexer with no ContainsKey check, so it
                    // must always be present after CalculateInternal or this throws.
                    SelectedInterval = MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval;
                }
                // Sensitivities are worked out after SelectedInterval is set, and they try
                // constrained results first.
                CalculateSensitivityResults(true);
                MaintenancePropertyChanged("MaintenanceResults");
                // Rolling back discards the clones and everything else written to
                // XpoDefault.Session during the calculation. The results that are kept have
                // already been cloned into this study's own Session.
                XpoDefault.Session.RollbackTransaction();
            }
            finally
            {
                // The flag is reset in finally, so a failed calculation does not leave the study
                // marked as calculating. On failure the transaction is rolled back here too.
                calculating = false;
                if (XpoDefault.Session.InTransaction)
                {
                    XpoDefault.Session.RollbackTransaction();
                }
            }
            return MaintenanceResults;
        }

        /// <summary>
        /// Provides a number (uncertain) of intervals, one for each unplanned replace mode to represent the longest
        /// allowable life before failure, as defined by the DefaultRunToFailureSurvivalPercent, from which a suggestion
        /// for the optimum interval to use as a starting place in calculations can be made
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc RTFInterval
        {
            get
            {
                // The value is worked out once and cached. Nothing shown here clears the cache, so
                // later edits to unplanned replaces or to the default survival percent are not
                // reflected through this property.
                if (rtfIntervalCache == null)
                {
                    rtfIntervalCache = UnplannedReplaces.GetOnFailureInterval(DefaultManager.EnterpriseDefaults.DefaultRunToFailureSurvivalPercent);
                }
                return rtfIntervalCache;
            }
        }
    }
}
