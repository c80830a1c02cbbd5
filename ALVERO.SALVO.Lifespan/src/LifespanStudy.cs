/*
 * Holds a persisted lifespan study that pairs a new cyclic asset with an optional current asset
 * and an optional refurbished current asset. It also holds the study's discount rate, time unit,
 * opportunity settings and the selected intervals chosen from the results. Setters report changes
 * through LifespanPropertyChanged. When an asset changes, its handler clears the matching
 * calculated flag, and the flag setters then reset the result objects and the base IsCalculated
 * state. Setting a selected interval pushes it into every result object and flags the decision's
 * benefits for recalculation. Changing the planning horizon pads or trims each asset's lumpy
 * cashflow schedules to match.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using ALVERO.SALVO.Licensing;
using System;
using System.Linq;
using Object = System.Object;


namespace ALVERO.SALVO.Lifespan {
    [Serializable()]
    [LicenseProvider(typeof(MachineLicenseProvider))]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public sealed partial class LifespanStudy : Study, ISerializable, IXmlSerializable {
        /// <summary>
        /// While true, the asset change handlers and the calculated-flag setters leave results
        /// alone, so a running calculation can set properties without wiping its own output.
        /// </summary>
        internal Boolean calculating = false;
        /// <summary>
        /// Stored as a percent per year, so 5 means 5% a year; the per time unit figures are
        /// derived from it.
        /// </summary>
        double discountRatePercent;
        LifespanCyclicAsset newAsset;
        LifespanPreCyclicAsset currentAsset;
        LifespanRefurbishedPreCyclicAsset refurbishedCurrentAsset;
        [NonSerialized]
        DiscountFactorCurve discountFactorCurve;
        uint numberOfIntervals;
        [NonSerialized]
        LifespanResults newAssetResults;
        [NonSerialized]
        LifespanPreCyclicResults currentAssetResults;
        Boolean isNewAssetCalculated;
        Boolean isCurrentAssetCalculated = false;

        Boolean hasCurrentAsset = true;
        /// <summary>
        /// The time unit enum is stored as an int for persistence, and new studies default to
        /// years.
        /// </summary>
        int timeUnitInt = (Int32)LifespanTimeUnitEnum.Year;

        Boolean allowRefurbishedCurrentAsset = true;
        Boolean customImpactInUse = false;
        double customTimeUnitsPerYear;
        string customTimeUnitName;
        /// <summary>
        /// Null, together with OpportunityOffset, means no opportunity has been set; HasOpportunity
        /// also needs a positive interval.
        /// </summary>
        Double? opportunityInterval = null;
        Double? opportunityOffset = null;
        bool opportunityAffectsPenalty = false;
        bool opportunityAffectsDowntime = false;
        int sensitivityTypeInt;
        double planningHorizon;
        bool hasRefurbishedCurrentAsset = false;
        double? selectedMinCyclicInterval;
        double? selectedMaxCyclicInterval;
        bool selectedMinCyclicIntervalIsRTF;
        bool selectedMaxCyclicIntervalIsRTF;
        bool selectedMinReplacementPointIsRTF;
        bool selectedMaxReplacementPointIsRTF;
        double? selectedMinCurrentAssetReplacementInterval;
        double? selectedMaxCurrentAssetReplacementInterval;

        Boolean likeForLike = true;

        /// <summary>
        /// Both selected intervals start at -1 until assigned, so
        /// SelectedCurrentAssetReplacementIntervalUI reports 0 for a fresh study.
        /// </summary>
        private double selectedCyclicInterval = -1;
        private double selectedCurrentAssetReplacementInterval = -1;
        private double baseInterval;


        private XPCollection<LifespanResults> newAssetResultSets;
        private XPCollection<LifespanPreCyclicResults> currentAssetResultSets;
        private XPCollection<LifespanPreCyclicResultsEntry> currentAssetSensitivtyResults;
        private XPCollection<LifespanCyclicResultsEntry> newAssetSensitivtyResults;

        public static string RTFTerm { get => TranslationManager.GetTranslation("Lifespan.Fragment.Results.RTF"); }

        /// <summary>
        /// Reset to null whenever an asset change invalidates the calculation, so any cached list
        /// must be rebuilt afterwards.
        /// </summary>
        private Dictionary<string, string> copyFromOtherSourceList = null;

        /// <summary>
        /// The parameterless and session-only constructors do not call Initialise, so no assets or
        /// result objects are created here; loading or the caller must supply them.
        /// </summary>
        public LifespanStudy() {
            CommonInitialise();
        }

        public LifespanStudy(Session session)
            : base(session) {
            CommonInitialise();
        }

        public LifespanStudy(Session session, bool initialise)
            : base(session, initialise) {
            CommonInitialise();
            Initialise(false);
        }

        /// <summary>
        /// Name is assigned before initialisation, so the assets created in Initialise belong to an
        /// already named study.
        /// </summary>
        public LifespanStudy(Session session, string name)
            : base(session, true) {
            this.Name = name;
            CommonInitialise();
            Initialise(false);
        }

        private void CommonInitialise() {

        }

        /// <summary>
        /// NewAsset and both result objects are always created, but CurrentAsset is created
        /// directly only when serialising. Otherwise the HasCurrentAsset = true assignment creates
        /// it, and only when the study is not loading.
        /// </summary>
        private void Initialise(bool serialising) {
            SetTimeUnit(string.Empty);
            NewAsset = new LifespanCyclicAsset(Session, true, serialising);
            if(serialising) CurrentAsset = new LifespanPreCyclicAsset(Session, true, serialising);
            CurrentAssetResults = new LifespanPreCyclicResults(Session, true);
            HasCurrentAsset = true;
            HasRefurbishedCurrentAsset = false;
            NewAssetResults = new LifespanResults(Session, true);
        }

        /// <summary>
        /// Null when there is no scenario or decision version, or when the decision version is not
        /// a LifespanDecision, because of the 'as' cast.
        /// </summary>
        private LifespanDecision LifespanDecision => (Scenario != null && Scenario.DecisionVersion != null) ? Scenario.DecisionVersion as LifespanDecision : null;

        /// <summary>
        /// A plain PropertyChangedEventArgs counts as a real, invalidating change; only
        /// ALVEROPropertyChangedEventArgs can opt out. A qualifying change to the new asset clears
        /// both calculated flags but does not forward to OnObjectChanged.
        /// </summary>
        private void NewAsset_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            var changed = true;
            var invalidatesCalculation = true;
            if (e is ALVEROPropertyChangedEventArgs alveroChangedEvent) {
                changed = alveroChangedEvent.HasChangedValue;
                invalidatesCalculation = alveroChangedEvent.InvalidatesCalculation;
            }

            if(CommonUtilities.ShouldInvalidateCalc(e.PropertyName)) {
                if(!calculating && invalidatesCalculation && IsLoaded && changed) {
                    copyFromOtherSourceList = null;
                    IsCurrentAssetCalculated = false;
                    IsNewAssetCalculated = false;
                }
            }
        }

        /// <summary>
        /// Unlike the new asset handler, this clears only the current asset flag, and it always
        /// forwards the event to OnObjectChanged, even when nothing was invalidated.
        /// </summary>
        private void CurrentAsset_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            var changed = true;
            var invalidatesCalculation = true;
            if (e is ALVEROPropertyChangedEventArgs alveroChangedEvent) {
                changed = alveroChangedEvent.HasChangedValue;
                invalidatesCalculation = alveroChangedEvent.InvalidatesCalculation;
            }
            if(CommonUtilities.ShouldInvalidateCalc(e.PropertyName)) {
                if(!calculating && invalidatesCalculation && IsLoaded && changed) {
                    copyFromOtherSourceList = null;
                    IsCurrentAssetCalculated = false;
                }
            }
            OnObjectChanged(sender, e);
        }

        /// <summary>
        /// Delegates to each asset that exists and skips any that is null.
        /// </summary>
        public void UpgradeFields() {
            NewAsset?.UpgradeFields();
            CurrentAsset?.UpgradeFields();
            RefurbishedCurrentAsset?.UpgradeFields();
        }

        public DiscountFactorCurve DiscountFactorCurve { get => discountFactorCurve; }

        /// <summary>
        /// Acts only when the value really changes. Clearing it outside a calculation on a loaded
        /// study resets the new asset results and sensitivity entries. Setting it true marks the
        /// whole study calculated only when there is no current asset, because otherwise the
        /// current asset flag decides.
        /// </summary>
        public Boolean IsNewAssetCalculated {
            get { return isNewAssetCalculated; }
            set {
                if(isNewAssetCalculated != value) {
                    isNewAssetCalculated = value;
                    if(!value && !calculating && IsLoaded) {
                        if(NewAssetResults != null) {
                            NewAssetResults.Reset();
                            NewAssetSensitivtyResults.Clear();
                        }

                        IsCalculated = false;
                    } else if(IsLoaded) {
                        if(value && !HasCurrentAsset) {
                            IsCalculated = true;
                        } else if(!value) {
                            IsCalculated = false;
                        }
                    }
                    
                    OnPropertyChanged("IsNewAssetCalculated", true, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Changes IsCalculated only while HasCurrentAsset is true. Outside a calculation, clearing
        /// the flag resets the current asset results and sensitivity entries; in any other loaded
        /// case IsCalculated simply mirrors the new value.
        /// </summary>
        public Boolean IsCurrentAssetCalculated {
            get { return isCurrentAssetCalculated; }
            set {
                if(isCurrentAssetCalculated != value) {
                    isCurrentAssetCalculated = value;
                    if(!value && !calculating && IsLoaded) {
                        if(CurrentAssetResults != null) {
                            CurrentAssetResults.Reset();
                            CurrentAssetSensitivtyResults.Clear();
                        }

                        if(HasCurrentAsset) {
                            IsCalculated = false;
                        }
                    } else if(IsLoaded) {
                        if(HasCurrentAsset)
                            IsCalculated = value;
                    }
                    OnPropertyChanged("IsCurrentAssetCalculated", true, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Discount rate is always per year in UI (change display name by calcs later)
        /// </summary>
        public double DiscountRatePercentPerYear {
            get { return discountRatePercent; }
            set {
                discountRatePercent = value;
                LifespanPropertyChanged("DiscountRatePercentPerYear");
            }
        }

        [NonPersistent]
        public double DiscountRatePerYear {
            // Converts the stored percent to a decimal, so 8 becomes 0.08.
            get { return DiscountRatePercentPerYear / 100.0; }
        }

        /// <summary>
        /// Return the discount rate per time unit as a percent. Do not use this to calc npv, in this case you need the decimal per time unit!
        /// </summary>
        [NonPersistent]
        public double DiscountRatePercentPerTimeUnit {
            // Converts the annual rate by compounding, not by division. At 8% a year, Month gives
            // (1.08^(1/12) - 1) * 100 ≈ 0.6434, not 8/12. Custom uses CustomTimeUnitsPerYear as
            // the root, so it must be non-zero for a finite result. Year and any unlisted value
            // return the annual percent unchanged.
            get {
                switch(TimeUnit) {
                    case LifespanTimeUnitEnum.Month:
                        return (Math.Pow(1 + DiscountRatePerYear, 1.0 / 12.0) - 1) * 100;
                    case LifespanTimeUnitEnum.Custom:
                        return (Math.Pow(1 + DiscountRatePerYear, 1.0 / CustomTimeUnitsPerYear) - 1) * 100;
                    case LifespanTimeUnitEnum.Year:
                    default:
                        return DiscountRatePercentPerYear;
                }
            }
        }

        /// <summary>
        /// Return the discount rate per time unit as a decimal so we can use this to calc npv.
        /// </summary>
        [NonPersistent]
        public double DiscountRatePerTimeUnit {
            // Decimal form of the per time unit percent, for example 0.6434% becomes 0.006434.
            get { return DiscountRatePercentPerTimeUnit / 100.0; }
        }

        /// <summary>
        /// Default Time unit of the study.
        /// </summary>
        public LifespanTimeUnitEnum TimeUnit {
            get {
                // Reads through TimeUnitInt, so both properties always reflect the same stored
                // int.
                return (LifespanTimeUnitEnum)TimeUnitInt;
            }
            set {
                // Notifies only on a real change and raises both property names, so bindings to
                // either form refresh together.
                if(timeUnitInt != (int)value) {
                    timeUnitInt = (int)value;
                    LifespanPropertyChanged("TimeUnit");
                    LifespanPropertyChanged("TimeUnitInt");
                }
            }
        }

        /// <summary>
        /// Used for Xpo persistent storage.
        /// </summary>
        public int TimeUnitInt {
            get { return timeUnitInt; }
            set {
                // Unlike TimeUnit, this setter notifies even when the value is unchanged.
                timeUnitInt = value;
                LifespanPropertyChanged("TimeUnit");
                LifespanPropertyChanged("TimeUnitInt");
            }
        }

        /// <summary>
        /// Selecting to use custom impact for hazard modification and horizon progression means progression will always start at launch time and be influenced by the hazard modifier.
        /// </summary>
        public bool CustomImpactInUse {
            get {
                return customImpactInUse;
            }
            set {
                customImpactInUse = value;
                LifespanPropertyChanged("CustomImpactInUse");
            }
        }

        public double CustomTimeUnitsPerYear {
            get { return customTimeUnitsPerYear; }
            set {
                customTimeUnitsPerYear = value;
                LifespanPropertyChanged("CustomTimeUnitsPerYear");
            }
        }

        /// <summary>
        /// Gives the number of time units in a year: 1 for Year and unlisted values, 12 for Month,
        /// and the custom count for Custom.
        /// </summary>
        public double TimeUnitsPerYearActual {
            get {
                switch(TimeUnit) {
                    case LifespanTimeUnitEnum.Year:
                        return 1;
                    case LifespanTimeUnitEnum.Month:
                        return 12;
                    case LifespanTimeUnitEnum.Custom:
                        return CustomTimeUnitsPerYear;
                    default:
                        return 1;
                }
            }
        }

        public String CustomTimeUnitName {
            get { return customTimeUnitName; }
            set {
                customTimeUnitName = value;
                // Passes different flags from the default notification, as do several setters
                // below.
                LifespanPropertyChanged("CustomTimeUnitName", false, false, true);
            }
        }

        /// <summary>
        /// Used To determine benefit calc when decision comparisions are occuring.
        /// </summary>
        public double? OpportunityInterval {
            get { return opportunityInterval; }
            set {
                opportunityInterval = value;
                LifespanPropertyChanged("OpportunityInterval");
            }
        }

        public double? OpportunityOffset {
            get { return opportunityOffset; }
            set {
                opportunityOffset = value;
                LifespanPropertyChanged("OpportunityOffset", false, true, true);
            }
        }

        public bool OpportunityAffectsPenalty {
            get { return opportunityAffectsPenalty; }
            set {
                opportunityAffectsPenalty = value;
                LifespanPropertyChanged("OpportunityAffectsPenalty");
            }
        }

        public bool OpportunityAffectsDowntime {
            get { return opportunityAffectsDowntime; }
            set {
                opportunityAffectsDowntime = value;
                LifespanPropertyChanged("OpportunityAffectsDowntime");
            }
        }

        public bool HasOpportunity {
            // True only when an interval is set and positive and at least one affect flag is on;
            // an interval of 2 with both flags off still gives false.
            get { return (OpportunityInterval != null && OpportunityInterval > 0 && (OpportunityAffectsPenalty || OpportunityAffectsDowntime)); }
        }

        /// <summary>
        /// Used to determine if we are using the cost of downtime in calcs compared to component replacement cost? (Can be PSet?)
        /// </summary>
        public SensitivityTypeEnum SensitivityType {
            // Follows the same enum-over-int pattern as TimeUnit: the enum setter notifies only on
            // change, and the int setter notifies every time.
            get {
                return (SensitivityTypeEnum)SensitivityTypeInt;
            }
            set {
                if(sensitivityTypeInt != (int)value) {
                    sensitivityTypeInt = (int)value;
                    LifespanPropertyChanged("SensitivityType");
                    LifespanPropertyChanged("SensitivityTypeInt");
                }
            }
        }

        /// <summary>
        /// Used for Xpo persistent storage.
        /// </summary>
        public int SensitivityTypeInt {
            get { return sensitivityTypeInt; }
            set {
                sensitivityTypeInt = value;
                LifespanPropertyChanged("SensitivityType");
                LifespanPropertyChanged("SensitivityTypeInt");
            }
        }

        /// <summary>
        /// This is PlanningHorizon within lumpy cashflows must increment and decrement with this value
        /// </summary>
        public override double PlanningHorizon {
            get {
                return planningHorizon;
            }
            // The value is always stored, but cashflows are padded or trimmed only on a loaded
            // study with a horizon of at most 1000. Larger values leave the schedules untouched.
            // Notification fires after the adjustment.
            set {
                planningHorizon = value;
                if(IsLoaded && value <= 1000) updatePlanningHorizon();
                LifespanPropertyChanged("PlanningHorizon");
            }
        }

        /// <summary>
        /// Visits the current, refurbished and new assets in that order, skipping any that is null.
        /// </summary>
        private void updatePlanningHorizon() {
            if(CurrentAsset != null) updatePlanningHorizon(CurrentAsset);
            if(RefurbishedCurrentAsset != null) updatePlanningHorizon(RefurbishedCurrentAsset);
            if(NewAsset != null) updatePlanningHorizon(NewAsset);

        }

        /// <summary>
        /// Compares the horizon with the asset's LumpyMaxPeriods; when they are equal, neither
        /// branch runs and the schedules stay as they are.
        /// </summary>
        private void updatePlanningHorizon(LifespanAsset Asset) {
            if(PlanningHorizon > Asset.LumpyMaxPeriods) { // Increment cashflows
                increasePlanningHorizon(Asset.LumpyCashflows);
            }
            if(PlanningHorizon < Asset.LumpyMaxPeriods) { // Decrement cashflows
                decreasePlanningHorizon(Asset.LumpyCashflows);
            }
        }

        /// <summary>
        /// Collects every entry beyond the horizon first and then deletes entries whose time point
        /// matches, so nothing is deleted while the first loop is enumerating. With a horizon of 5
        /// and entries at 0 to 8, the entries at 6, 7 and 8 are deleted.
        /// </summary>
        private void decreasePlanningHorizon(XPCollection<LumpyCashflowSchedule> LumpyCashflows) {
            foreach(LumpyCashflowSchedule cfs in LumpyCashflows) {
                var sbTr = new List<TimeRate>();
                foreach(TimeRate tr in cfs.Cashflows) {
                    if(tr.TimePoint > PlanningHorizon) {
                        sbTr.Add(tr);
                    }
                }
                foreach(TimeRate tr in sbTr) {
                    for(int i = 0; i < cfs.Cashflows.Count; i++) {
                        if(cfs.Cashflows[i].TimePoint == tr.TimePoint) {
                            cfs.Cashflows[i].Delete();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For every whole period from 0 up to and including the horizon, adds a zero TimeRate
        /// where no entry rounds to that period. With a horizon of 3.5 and entries at 0 and 1,
        /// entries at 2 and 3 are added.
        /// </summary>
        private void increasePlanningHorizon(XPCollection<LumpyCashflowSchedule> LumpyCashflows) {
            foreach(LumpyCashflowSchedule cfs in LumpyCashflows) {
                for(int i = 0; i <= PlanningHorizon; i++) {
                    // Convert.ToInt16 rounds to the nearest integer, with halves going to even, so
                    // an entry at 2.5 counts as period 2.
                    if(cfs.Cashflows.FirstOrDefault(c => Convert.ToInt16(c.TimePoint) == i) == null) { // No entry for this year better add a new 0 entry!
                        cfs.Cashflows.Add(new TimeRate(Session, i, 0, 0));
                    }
                }
            }
        }

        /// <summary>
        /// Selected to determine if we incorporate the cost and payoff of an existing asset reliability as part of the new assets cyclic cost
        /// </summary>
        public Boolean HasCurrentAsset {
            get { return hasCurrentAsset; }
            set {
                // The asset is created whenever true is assigned outside loading and none exists,
                // even if the flag is already true. During loading, creation is skipped and the
                // loaded data supplies the asset.
                if(value && !IsLoading && CurrentAsset == null) {
                    CurrentAsset = new LifespanPreCyclicAsset(Session, true);
                }
                if(hasCurrentAsset != value) {
                    hasCurrentAsset = value;
                    LifespanPropertyChanged("HasCurrentAsset", false, true, true);
                }
            }
        }

        /// <summary>
        /// Set to define that complex mode should be avaliable for study.
        /// </summary>
        public bool AllowRefurbishedCurrentAsset {
            get { return allowRefurbishedCurrentAsset; }
            set {
                if(allowRefurbishedCurrentAsset != value) {
                    allowRefurbishedCurrentAsset = value;   
                    LifespanPropertyChanged("AllowRefurbishedCurrentAsset", false, true, true);
                }
            }
        }

        /// <summary>
        /// Set true if want to use and allow complex mode.
        /// </summary>
        public Boolean HasRefurbishedCurrentAsset {
            // The getter combines the stored choice with AllowRefurbishedCurrentAsset, so turning
            // the allowance off hides the refurbished asset without losing the stored choice. The
            // setter compares against the raw field.
            get { return hasRefurbishedCurrentAsset && allowRefurbishedCurrentAsset; }
            set {
                // Like HasCurrentAsset, this creates the refurbished asset on demand outside
                // loading; clearing the flag keeps any existing asset.
                if(value && !IsLoading && RefurbishedCurrentAsset == null) {
                    RefurbishedCurrentAsset = new LifespanRefurbishedPreCyclicAsset(Session, true);
                }
                if(hasRefurbishedCurrentAsset != value) {
                    hasRefurbishedCurrentAsset = value;
                    LifespanPropertyChanged("HasRefurbishedCurrentAsset", false, true, true);
                }
            }
        }

        /// <summary>
        /// Selected to run both old and new assets on a like for like basis, if not then failure data is used for old asset cost, number of failure in cyclic period is used for new asset number of items (default)
        /// </summary>
        public Boolean LikeForLike {
            get { return likeForLike; }
            set {
                likeForLike = value;
                LifespanPropertyChanged("LikeForLike", false, true, true);
            }
        }

        [NonPersistent]
        public bool RefurbishmentWillOccur {
            get {
                // CurrentAsset is read only after HasCurrentAsset is confirmed. With a refurbish
                // time point of 3 and a selected replacement interval of 5 the result is true; at
                // 5 it is false, because the test is strictly less than.
                return HasRefurbishedCurrentAsset && HasCurrentAsset && CurrentAsset.RefurbishTimePoint < SelectedCurrentAssetReplacementInterval;
            }
        }

        /// <summary>
        /// Number of intervals to calculate to based on other Intervals set by susbstitute, More or Less UI
        /// </summary>
        public uint NumberOfIntervals {
            // A stored value of 0, including the unset default, falls back to the application
            // setting, so the getter never returns 0 unless that setting is 0.
            get { return numberOfIntervals >= 1 ? numberOfIntervals : ALVERO.SALVO.Lifespan.Properties.Settings.Default.NumberOfIntervalsToCalculate; }
            set {
                numberOfIntervals = value;
                LifespanPropertyChanged("NumberOfIntervals");
            }
        }

        /// <summary>
        /// Selected cyclic interval (could be same as Optimum or input by the user) Lifespan only.
        /// </summary>
        public double SelectedCyclicInterval {
            get { return selectedCyclicInterval; }
            // The value is always stored and notified. It reaches the result objects only when the
            // new asset is calculated, results exist and the study is not loading, so a value
            // loaded from storage does not touch results.
            set {
                selectedCyclicInterval = value;
                
                if(IsNewAssetCalculated) {
                    if(NewAssetResults != null && !IsLoading) {
                        NewAssetResults.SetSelectedInterval(value);

                        if(NewAssetResultSets != null) { 
                            // Every stored result set gets the same interval as the main results,
                            // so each set reports against one selection.
                            foreach(LifespanResults r in NewAssetResultSets) {
                                r.SetSelectedInterval(value);
                            }
                        }

                        // && binds tighter than ||, so this is true when this scenario's name
                        // matches either the decision's selected scenario or its base scenario.
                        // Names are compared, not object identity.
                        if (LifespanDecision?.SelectedScenario != null && LifespanDecision.SelectedScenario.Name == Scenario?.Name
                            || LifespanDecision?.BaseScenario != null && LifespanDecision.BaseScenario.Name == Scenario?.Name) {
                            LifespanDecision.BenefitsNeedReCalc = true;
                        }
                    }
                }
                LifespanPropertyChanged("SelectedCyclicInterval", false, true, true);
            }
        }

        /// <summary>
        /// Selected CyclicInterval min as double? required to resolve aggregate results
        /// </summary>
        public double? SelectedMinCyclicInterval {
            get { return selectedMinCyclicInterval; }
            // The nullable min and max notify with the same flags as the other RTF related
            // settings, and null means no bound is chosen.
            set { selectedMinCyclicInterval = value; LifespanPropertyChanged("SelectedMinCyclicInterval", false, false, true); }
        }

        /// <summary>
        /// Selected CyclicInterval max as double? required to resolve aggregate results
        /// </summary>
        public double? SelectedMaxCyclicInterval {
            get { return selectedMaxCyclicInterval; }
            set { selectedMaxCyclicInterval = value; LifespanPropertyChanged("SelectedMaxCyclicInterval", false, false, true); }
        }

        [NonPersistent]
        public string SelectedCyclicIntervalDisplay {
            // Shows the translated RTF term when the selection approximately equals the interval
            // of the RTFExpected entry; otherwise it shows the value through HybridRound(value, 4,
            // 3). It reads NewAssetResults whenever the new asset is flagged calculated.
            get {
                if(IsNewAssetCalculated) {
                    LifespanCyclicResultsEntry interval = NewAssetResults.Results.FirstOrDefault(rr => rr.ResultsType == LifespanResultsTypeEnum.RTFExpected);
                    if(interval != null && SelectedCyclicInterval.ApproximatelyEquals(interval.Interval)) {
                        return RTFTerm;
                    } else {
                        return MathTools.HybridRound(SelectedCyclicInterval, 4, 3).ToString();
                    }
                } else {
                    return MathTools.HybridRound(SelectedCyclicInterval, 4, 3).ToString();
                }
            }
        }

        [NonPersistent]
        public bool SelectedCyclicIntervalIsRTF {
            // Uses the same approximate match as the display text but returns a flag instead of
            // text; it is always false before the new asset is calculated.
            get {
                if(IsNewAssetCalculated) {
                    LifespanCyclicResultsEntry interval = NewAssetResults.Results.FirstOrDefault(rr => rr.ResultsType == LifespanResultsTypeEnum.RTFExpected);
                    if(interval != null && SelectedCyclicInterval.ApproximatelyEquals(interval.Interval)) {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// consider QCM input UI binding to RTF calc for display only.
        /// </summary>
        public bool SelectedMinCyclicIntervalIsRTF {
            get { return selectedMinCyclicIntervalIsRTF; }
            set {
                selectedMinCyclicIntervalIsRTF = value;
                LifespanPropertyChanged("SelectedMinCyclicIntervalIsRTF", false, false, true);
                // During loading only the flag is stored, so the persisted min interval is kept.
                // Otherwise true copies the RTFExpected interval into the min, which becomes null
                // when there are no results or no such entry, and false clears it.
                if(!IsLoading) {
                    if(value) {
                        SelectedMinCyclicInterval = NewAssetResults?.Results?.FirstOrDefault(r => r.ResultsType == LifespanResultsTypeEnum.RTFExpected)?.Interval;
                        LifespanPropertyChanged("SelectedMinCyclicInterval", false, false, true);
                    } else {
                        SelectedMinCyclicInterval = null;
                        LifespanPropertyChanged("SelectedMinCyclicInterval", false, false, true);
                    }
                }
            }
        }

        /// <summary>
        /// consider QCM input UI binding to RTF calc for display only.
        /// </summary>
        public bool SelectedMaxCyclicIntervalIsRTF {
            // Mirrors the min variant for the upper bound of the cyclic interval range.
            get { return selectedMaxCyclicIntervalIsRTF; }
            set {
                selectedMaxCyclicIntervalIsRTF = value;
                LifespanPropertyChanged("SelectedMaxCyclicIntervalIsRTF", false, false, true);
                if(!IsLoading) {
                    if(value) {
                        SelectedMaxCyclicInterval = NewAssetResults?.Results?.FirstOrDefault(r => r.ResultsType == LifespanResultsTypeEnum.RTFExpected)?.Interval;
                        LifespanPropertyChanged("SelectedMaxCyclicInterval", false, false, true);
                    } else {
                        SelectedMaxCyclicInterval = null;
                        LifespanPropertyChanged("SelectedMaxCyclicInterval", false, false, true);
                    }
                }
            }
        }

        /// <summary>
        /// consider QCM input UI binding to RTF calc for display only.
        /// </summary>
        public bool SelectedMinReplacementPointIsRTF {
            get { return selectedMinReplacementPointIsRTF; }
            set {
                selectedMinReplacementPointIsRTF = value;
                LifespanPropertyChanged("SelectedMinReplacementPointIsRTF", false, false, true);
                if(!IsLoading) {
                    if(value) {
                        // Adds 1 to the RTF interval, matching the one-based offset of
                        // SelectedCurrentAssetReplacementIntervalUI. A missing entry leaves the
                        // result null, because lifted addition on null gives null.
                        SelectedMinCurrentAssetReplacementInterval = CurrentAssetResults?.Results?.FirstOrDefault(r => r.ResultsType == LifespanResultsTypeEnum.RTFExpected)?.Interval + 1;
                        LifespanPropertyChanged("SelectedMinCurrentAssetReplacementInterval", false, false, true);
                    } else {
                        SelectedMinCurrentAssetReplacementInterval = null;
                        LifespanPropertyChanged("SelectedMinCurrentAssetReplacementInterval", false, false, true);
                    }
                }
            }
        }

        /// <summary>
        /// consider QCM input UI binding to RTF calc for display only.
        /// </summary>
        public bool SelectedMaxReplacementPointIsRTF {
            // Mirrors the min replacement point variant, including the +1 offset.
            get { return selectedMaxReplacementPointIsRTF; }
            set {
                selectedMaxReplacementPointIsRTF = value; 
                LifespanPropertyChanged("SelectedMaxReplacementPointIsRTF", false, false, true);
                if(!IsLoading) {
                    if(value) {
                        SelectedMaxCurrentAssetReplacementInterval = CurrentAssetResults?.Results?.FirstOrDefault(r => r.ResultsType == LifespanResultsTypeEnum.RTFExpected)?.Interval + 1;
                        LifespanPropertyChanged("SelectedMaxCurrentAssetReplacementInterval", false, false, true);
                    } else {
                        SelectedMaxCurrentAssetReplacementInterval = null;
                        LifespanPropertyChanged("SelectedMaxCurrentAssetReplacementInterval", false, false, true);
                    }
                }
            }
        }

        [NonPersistent]
        public string SelectedCurrentAssetReplacementIntervalDisplay {
            get {
                // The RTF match uses the internal zero-based value, but the number shown is the UI
                // value, so an internal 4 displays as "5".
                if(HasCurrentAsset && IsCurrentAssetCalculated) {
                    LifespanPreCyclicResultsEntry interval = CurrentAssetResults.Results.FirstOrDefault(rr => rr.ResultsType == LifespanResultsTypeEnum.RTFExpected);
                    if(interval != null && SelectedCurrentAssetReplacementInterval.ApproximatelyEquals(interval.Interval)) {
                        return RTFTerm;
                    } else {
                        return MathTools.HybridRound(SelectedCurrentAssetReplacementIntervalUI, 4, 3).ToString();
                    }
                } else {
                    return MathTools.HybridRound(SelectedCurrentAssetReplacementIntervalUI, 4, 3).ToString();
                }

            }
        }

        [NonPersistent]
        public bool SelectedCurrentAssetReplacementIntervalIsRTF {
            get {
                if(HasCurrentAsset && IsCurrentAssetCalculated) {
                    LifespanPreCyclicResultsEntry interval = CurrentAssetResults.Results.FirstOrDefault(rr => rr.ResultsType == LifespanResultsTypeEnum.RTFExpected);
                    if(interval != null && SelectedCurrentAssetReplacementInterval.ApproximatelyEquals(interval.Interval)) {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// SelectedCurrentAssetReplacementInterval +1
        /// </summary>
        [NonPersistent]
        public double SelectedCurrentAssetReplacementIntervalUI {
            // Shifts between the one-based UI value and the zero-based stored value, so UI 6
            // stores 5. The setter clamps anything below 1 to 0, so UI 0.5 stores 0.
            get {
                return SelectedCurrentAssetReplacementInterval + 1;
            }
            set {
                if(value >= 1)
                    SelectedCurrentAssetReplacementInterval = value - 1;
                else
                    SelectedCurrentAssetReplacementInterval = 0;
            }
        }

        /// <summary>
        /// Selected current asset replacement interval (could be same as Optimum or input by the user) Lifespan only.
        /// </summary>
        public double SelectedCurrentAssetReplacementInterval {
            // Follows the same push-and-flag path as SelectedCyclicInterval, but for the current
            // asset results, and it also notifies the UI property so the shifted value refreshes.
            get { return selectedCurrentAssetReplacementInterval; }
            set {
                selectedCurrentAssetReplacementInterval = value;
                if(IsCurrentAssetCalculated) {
                    if(CurrentAssetResults != null && !IsLoading) {
                        CurrentAssetResults.SetSelectedReplacementPeriod(value);
                        if(CurrentAssetResultSets != null) {
                            foreach(LifespanPreCyclicResults r in CurrentAssetResultSets) {
                                r.SetSelectedReplacementPeriod(SelectedCurrentAssetReplacementInterval);
                            }
                        }

                        if(LifespanDecision?.SelectedScenario != null && LifespanDecision.SelectedScenario.Name == Scenario?.Name
                            || LifespanDecision?.BaseScenario != null && LifespanDecision.BaseScenario.Name == Scenario?.Name) {
                            LifespanDecision.BenefitsNeedReCalc = true;
                        }
                    }
                }

                LifespanPropertyChanged("SelectedCurrentAssetReplacementInterval", false, false, true);
                LifespanPropertyChanged("SelectedCurrentAssetReplacementIntervalUI", false, false, false);
            }
        }
    }
}
