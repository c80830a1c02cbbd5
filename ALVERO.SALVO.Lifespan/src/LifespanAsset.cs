/*
 * Models an asset whose lifetime costs are evaluated over candidate intervals. It holds the
 * switches that select each cost family, the cost objects and collections behind them, and the
 * limits and preferences that bound the chosen interval. A calculation run calls PreCalculate
 * first, then combines parts through Numerator or NumeratorSensitive, Denominator and the planned
 * and lumpy sums, while the internal DisabledForCalc fields and nfCalc narrow a run to some parts
 * or to one non-financial view. Every property setter reports, directly or through another setter,
 * via OnPropertyChanged, and the IsLoaded setter pushes its value down to every owned child. State
 * goes to a binary stream via WriteObjectData then WriteObjectDataPost1195, and to XML via
 * WriteXml plus the Post231 sections, each read back by its matching reader in the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable]
    [XmlInclude(typeof(LifespanPreCyclicAsset))]
    [XmlInclude(typeof(LifespanCyclicAsset))]
    [XmlInclude(typeof(LifespanRefurbishedPreCyclicAsset))]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract partial class LifespanAsset : Model, IEquatable<LifespanAsset>, ISerializable, IXmlSerializable, IConditionGrade, IValidateAndNotify
    {
        /// <summary>
        /// Holds the falling performance part. The FallingPerformance setter also hands it this
        /// asset's FallingPerformanceValidator, so assign through the property rather than the
        /// field. Its binary data goes through WriteObjectData and ReadObjectData, not through
        /// default field serialisation.
        /// </summary>
        [NonSerialized]
        protected FallingPerformance fallingPerformance;
        /// <summary>
        /// Each DisabledForCalc flag removes one cost part from the calculation methods that test
        /// it, while the matching Has flag, and so what the user sees, stays unchanged. They are
        /// plain fields with no change events, so setting them neither invalidates a calculation
        /// nor marks the object changed.
        /// </summary>
        internal bool smoothCashflowsDisabledForCalc;
        internal bool lumpyCashflowsDisabledForCalc;
        internal bool performanceCashflowsDisabledForCalc;
        internal bool endOfLifeCashflowsDisabledForCalc;
        /// <summary>
        /// The All flags for unplanned and patch-continue costs override their three part flags.
        /// With unplannedAllDisabledForCalc set, NumeratorSensitive adds none of the direct,
        /// per-occasion penalty or downtime parts, whatever the part flags say.
        /// </summary>
        internal bool unplannedAllDisabledForCalc;
        internal bool unplannedDirectDisabledForCalc;
        internal bool unplannedPerOccasionPenaltyDisabledForCalc;
        internal bool unplannedDowntimeDisabledForCalc;
        internal bool patchContinueAllDisabledForCalc;
        internal bool patchContinueDirectDisabledForCalc;
        internal bool patchContinuePerOccasionPenaltyDisabledForCalc;
        internal bool patchContinueDowntimeDisabledForCalc;
        /// <summary>
        /// Decision this asset belongs to, set through SetLifespanDecision or copied by CopyTo.
        /// PredictedInterval, InvalidatePredictedScenarioCalc, ValidateConditionGrade and CopyTo
        /// read it, and each skips its decision-dependent steps when it is null.
        /// </summary>
        internal LifespanDecision lifespanDecision;
        private string name;
        private bool hasReliabilityCashflows;
        private bool hasSmoothOperatingCashflows;
        private bool hasLumpyCashflows;
        private bool hasFallingPerformanceCashflows;
        private bool hasEndOfLifeCashflows;
        private bool hasConstraints;
        private bool hasShine;
        /// <summary>
        /// Both start at 1 through SetupObjects. Their setters raise a change only when the value
        /// really differs.
        /// </summary>
        private double calculateStartPeriod;
        private double calculateInterval;
        private double refurbishTimePoint;
        /// <summary>
        /// For the nullable interval limits and preferences, null means the value is unset. The
        /// binary stream writes them with WriteNullableDouble, so null survives a round trip.
        /// </summary>
        private double? currentInterval;
        private double? predictedInterval;
        private double? preferredIntervalForShine;
        private string preferredIntervalShineFactor;
        private double? maxInterval;
        private string maxIntervalReason;
        private double? maxCustomCost;
        private double? maxProbability;
        private string maxProbabilityReason;
        private BasicCosts directCosts;
        private BasicCosts penaltyCosts;
        private DowntimeCosts downtimePenaltyCosts;
        private LumpSum customCosts;
        private LumpyCashflowSchedule directCostLumpy;
        private LumpyCashflowSchedule penaltyCostLumpy;
        private LumpyCashflowSchedule downtimeLumpy;
        private SampleRange refurbishCostAtTimePoint;
        private LumpSum refurbishCustomCostAtTimePoint;
        private FailureModesManagedCollection<FailureMode, PatchContinue, UnplannedReplace> failureModes;
        private ReplaceRestoreCollection<UnplannedReplace> unplannedReplaces;
        private PatchContinueCollection<PatchContinue> patchContinues;
        private XPCollection<LumpyCashflowSchedule> lumpyCashflows;
        private XPCollection<SmoothCashflowSchedule> smoothCashflowSchedules;
        private EndOfLife endOfLifePattern;
        /// <summary>
        /// Non-financial view of the current calculation, set by SetCurrentNonFinancialForCalc.
        /// While it is non-null, end-of-life, planned penalty and planned downtime costs return
        /// zero, and smooth schedules are filtered to this view. A stamp direct cost is taken from
        /// the matching detailed cost.
        /// </summary>
        internal DecisionNonFinancial nfCalc;
        protected BasicOperatingCostsValidator smoothCashflowValidator;
        protected UnplannedReplaceValidator unplannedReplaceValidator;
        protected PatchContinueValidator patchContinueValidator;
        protected FallingPerformanceValidator fallingPerformanceValidator;
        private DetailedCostBaseCollection<LifespanDetailedCost> lifespanDetailedCosts;
        /// <summary>
        /// Filled on the first read of RTFInterval and returned unchanged from then on. Setting it
        /// back to null makes the next read compute it again from the current unplanned replaces
        /// and default survival percent.
        /// </summary>
        internal SampleRangeCalc rtfIntervalCache;
        /// <summary>
        /// ANDed into the fireEvents argument of every OnPropertyChanged call on this object.
        /// CopyTo clears it on the copying object for the duration of the copy and restores the
        /// earlier value in its finally block.
        /// </summary>
        private bool firePropertyChangedEvents = true;
        /// <summary>
        /// Starts empty rather than null. WriteObjectData passes it to BinaryWriter.Write(string),
        /// so it has a string to write even when the scope was never set.
        /// </summary>
        private string refurbishScope = string.Empty;
        /// <summary>
        /// Default thresholds rise by one from grade 2 to grade 5. They travel only in the Post231
        /// binary and XML sections, so these defaults stay in place when those sections are not
        /// read.
        /// </summary>
        private double conditionGrade2Threshold = 1d;
        private double conditionGrade3Threshold = 2d;
        private double conditionGrade4Threshold = 3d;
        private double conditionGrade5Threshold = 4d;

        /// <summary>
        /// Builds an object with no session and runs no initialisation, so every cost object stays
        /// null until assigned.
        /// </summary>
        protected LifespanAsset()
        {
        }

        /// <summary>
        /// Runs only the CommonInitialise hook. SetupObjects and SetupCollections are not called,
        /// so the cost objects stay null until a reader such as ReadObjectData or ReadXml fills
        /// them. The deserialising constructor chains here.
        /// </summary>
        protected LifespanAsset(Session session) : base(session)
        {
            CommonInitialise();
        }

        /// <summary>
        /// Same as the three-argument form with serialising false, so the load hook runs at once.
        /// </summary>
        protected LifespanAsset(Session session, bool initialise) : this(session, initialise, false)
        {
        }

        /// <summary>
        /// The order is fixed: CommonInitialise, then default values and refurbishment cost
        /// objects, then the collection hook, and only then LifespanAssetOnLoaded, so the hook sees
        /// the defaults already in place. With serialising true the hook is skipped here; OnLoaded
        /// still runs it when XPO loads the object.
        /// </summary>
        protected LifespanAsset(Session session, bool initialise, bool serialising) : base(session)
        {
            CommonInitialise();
            SetupObjects();
            SetupCollections();
            if (!serialising)
            {
                LifespanAssetOnLoaded();
            }
        }

        /// <summary>
        /// Every other argument passes through unchanged, so muting events through
        /// firePropertyChangedEvents still lets a change invalidate the calculation and count as
        /// persistent. After the name, the flags are in order: value changed, invalidates
        /// calculation, persistent, fire events, and invalidatesCalculationPart1.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName, bool hasChangedValue = true, bool invalidatesCalculation = true, bool isPersistent = true, bool fireEvents = true, bool invalidatesCalculationPart1 = true)
        {
            base.OnPropertyChanged(propertyName, hasChangedValue, invalidatesCalculation, isPersistent, fireEvents && firePropertyChangedEvents, invalidatesCalculationPart1);
        }

        /// <summary>
        /// Base loading finishes before LifespanAssetOnLoaded runs, so the hook works on values XPO
        /// has already loaded.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            LifespanAssetOnLoaded();
        }

        /// <summary>
        /// Gives blank internal names defaults by position. The first two unplanned replaces get
        /// UnplannedReplace1 and UnplannedReplace2, and the first three patch continues get
        /// PatchContinue1 to PatchContinue3. Names already set, and entries past those positions,
        /// are left alone. Each count check keeps a short collection from being indexed past its
        /// end. For example, with two patch continues where only the second has no name, only that
        /// one becomes PatchContinue2.
        /// </summary>
        public void UpgradeFields()
        {
            if (UnplannedReplaces != null)
            {
                if (UnplannedReplaces.Any() && UnplannedReplaces[0] != null && string.IsNullOrEmpty(UnplannedReplaces[0].InternalName))
                {
                    UnplannedReplaces[0].InternalName = "UnplannedReplace1";
                }
                if (UnplannedReplaces.Count > 1 && UnplannedReplaces[1] != null && string.IsNullOrEmpty(UnplannedReplaces[1].InternalName))
                {
                    UnplannedReplaces[1].InternalName = "UnplannedReplace2";
                }
            }
            if (PatchContinues != null)
            {
                if (PatchContinues.Any() && PatchContinues[0] != null && string.IsNullOrEmpty(PatchContinues[0].InternalName))
                {
                    PatchContinues[0].InternalName = "PatchContinue1";
                }
                if (PatchContinues.Count > 1 && PatchContinues[1] != null && string.IsNullOrEmpty(PatchContinues[1].InternalName))
                {
                    PatchContinues[1].InternalName = "PatchContinue2";
                }
                if (PatchContinues.Count > 2 && PatchContinues[2] != null && string.IsNullOrEmpty(PatchContinues[2].InternalName))
                {
                    PatchContinues[2].InternalName = "PatchContinue3";
                }
            }
        }

        /// <summary>
        /// Empty here. Every session constructor calls it first, before any defaults are set, so an
        /// override can rely only on the session being present.
        /// </summary>
        protected virtual void CommonInitialise()
        {
        }

        /// <summary>
        /// Resets defaults: interval and start period to 1, the five cash-flow family flags to
        /// false, refurbishment time to 0, and refurbishment costs to new zero-valued objects.
        /// HasConstraints and HasShine keep their values. Turning the falling-performance and
        /// end-of-life flags off leaves any existing objects in place. ReadXml calls this before
        /// reading any element.
        /// </summary>
        protected void SetupObjects()
        {
            CalculateInterval = 1d;
            CalculateStartPeriod = 1d;
            HasFallingPerformanceCashflows = false;
            HasLumpyCashflows = false;
            HasReliabilityCashflows = false;
            HasSmoothOperatingCashflows = false;
            HasEndOfLifeCashflows = false;
            RefurbishCostAtTimePoint = new SampleRange(Session, 0d);
            RefurbishCustomCostAtTimePoint = new LumpSum(Session, 0d);
            RefurbishTimePoint = 0d;
        }

        private LifespanDecision LifespanDecision
        {
            get { return lifespanDecision; }
        }

        /// <summary>
        /// Stores the decision without raising a change or invalidating anything. PredictedInterval
        /// reads it on its next get.
        /// </summary>
        public void SetLifespanDecision(LifespanDecision ld)
        {
            lifespanDecision = ld;
        }

        /// <summary>
        /// Empty here. The three-argument constructor and ReadXml call it right after SetupObjects.
        /// </summary>
        protected virtual void SetupCollections()
        {
        }

        /// <summary>
        /// Pushes the value to every owned child: replaces, patch continues, the three planned cost
        /// objects, detailed costs, failure modes, lumpy and smooth schedules, falling performance
        /// and end-of-life. The failure-mode, lumpy and smooth collections need no null checks
        /// because their getters create them on first read. CopyTo and ShiftAge set this to switch
        /// the whole tree at once.
        /// </summary>
        public override bool IsLoaded
        {
            get { return base.IsLoaded; }
            set
            {
                base.IsLoaded = value;
                if (UnplannedReplaces != null)
                {
                    foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
                    {
                        unplannedReplace.IsLoaded = value;
                    }
                }
                if (PatchContinues != null)
                {
                    foreach (PatchContinue patchContinue in PatchContinues)
                    {
                        patchContinue.IsLoaded = value;
                    }
                }
                if (DirectCosts != null)
                {
                    DirectCosts.IsLoaded = value;
                }
                if (PenaltyCosts != null)
                {
                    PenaltyCosts.IsLoaded = value;
                }
                if (DowntimePenaltyCosts != null)
                {
                    DowntimePenaltyCosts.IsLoaded = value;
                }
                if (LifespanDetailedCosts != null)
                {
                    foreach (LifespanDetailedCost detailedCost in LifespanDetailedCosts)
                    {
                        detailedCost.IsLoaded = value;
                    }
                }
                foreach (FailureMode failureMode in FailureModes)
                {
                    failureMode.IsLoaded = value;
                }
                foreach (LumpyCashflowSchedule lumpySchedule in LumpyCashflows)
                {
                    lumpySchedule.IsLoaded = value;
                }
                foreach (SmoothCashflowSchedule smoothSchedule in SmoothCashflowSchedules)
                {
                    smoothSchedule.IsLoaded = value;
                }
                if (FallingPerformance != null)
                {
                    FallingPerformance.IsLoaded = value;
                }
                if (EndOfLifePattern != null)
                {
                    EndOfLifePattern.IsLoaded = value;
                }
            }
        }

        [Size(250)]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                // The third argument false means a name change does not invalidate the
                // calculation. The text and condition-grade threshold setters pass false for the
                // same flag, while most cost and interval setters pass true. PredictedInterval
                // also passes false and marks the study uncalculated itself.
                OnPropertyChanged("Name", true, false, true, true, true);
            }
        }

        /// <summary>
        /// Gates every reliability part. With it off, survival is 1, the denominator is 0, and
        /// PreCalculate skips replaces and patch continues. Both numerators then leave out
        /// unplanned and patch-continue costs, and NumeratorSensitive also leaves out end-of-life
        /// costs.
        /// </summary>
        public bool HasReliabilityCashflows
        {
            get { return hasReliabilityCashflows; }
            set
            {
                hasReliabilityCashflows = value;
                OnPropertyChanged("HasReliabilityCashflows", true, true, true, true, true);
            }
        }

        [NonPersistent]
        [XmlIgnore]
        public bool HasUnplannedReplaces
        {
            // True only when reliability costs are on and at least one replace counts as in use;
            // the flag alone is not enough.
            get { return HasReliabilityCashflows && UnplannedReplaces.CountInUse > 0; }
        }

        [NonPersistent]
        [XmlIgnore]
        public bool HasPatchContinues
        {
            get { return HasReliabilityCashflows && PatchContinues.CountInUse > 0; }
        }

        [NonPersistent]
        [XmlIgnore]
        public bool HasOperatingCosts
        {
            // Derived from the two flags whose setters also raise a change under this name, so
            // listeners see it update.
            get { return HasSmoothOperatingCashflows || HasLumpyCashflows; }
        }

        public bool HasSmoothOperatingCashflows
        {
            get { return hasSmoothOperatingCashflows; }
            set
            {
                hasSmoothOperatingCashflows = value;
                OnPropertyChanged("HasSmoothOperatingCashflows", true, true, true, true, true);
                OnPropertyChanged("HasOperatingCosts", true, true, true, true, true);
            }
        }

        public bool HasLumpyCashflows
        {
            get { return hasLumpyCashflows; }
            set
            {
                hasLumpyCashflows = value;
                OnPropertyChanged("HasLumpyCashflows", true, true, true, true, true);
                OnPropertyChanged("HasOperatingCosts", true, true, true, true, true);
            }
        }

        public bool HasFallingPerformanceCashflows
        {
            get { return hasFallingPerformanceCashflows; }
            set
            {
                hasFallingPerformanceCashflows = value;
                // Turning the flag on creates a FallingPerformance if none exists, built with the
                // current IsLoaded value. Turning it off keeps the object, so its settings return
                // when the flag is set again. CopyTo relies on this creation to have a target
                // object to copy into.
                if (value && FallingPerformance == null)
                {
                    FallingPerformance = new FallingPerformance(Session, IsLoaded);
                }
                OnPropertyChanged("HasFallingPerformanceCashflows", true, true, true, true, true);
            }
        }

        public bool HasEndOfLifeCashflows
        {
            get { return hasEndOfLifeCashflows; }
            set
            {
                hasEndOfLifeCashflows = value;
                // Follows the same creation rule as falling performance: switching on makes an
                // EndOfLife if one is missing, and switching off keeps the existing one.
                if (value && EndOfLifePattern == null)
                {
                    EndOfLifePattern = new EndOfLife(Session, IsLoaded);
                }
                OnPropertyChanged("HasEndOfLifeCashflows", true, true, true, true, true);
            }
        }

        public bool HasConstraints
        {
            get { return hasConstraints; }
            set
            {
                hasConstraints = value;
                OnPropertyChanged("HasConstraints", true, true, true, true, true);
            }
        }

        public bool HasShine
        {
            get { return hasShine; }
            set
            {
                hasShine = value;
                OnPropertyChanged("HasShine", true, true, true, true, true);
            }
        }

        public double CalculateStartPeriod
        {
            get { return calculateStartPeriod; }
            set
            {
                // Raises a change only when the value really differs, unlike most setters here,
                // which raise on every assignment.
                if (calculateStartPeriod != value)
                {
                    calculateStartPeriod = value;
                    OnPropertyChanged("CalculateStartPeriod", true, true, true, true, true);
                }
            }
        }

        public double CalculateInterval
        {
            get { return calculateInterval; }
            set
            {
                if (calculateInterval != value)
                {
                    calculateInterval = value;
                    OnPropertyChanged("CalculateInterval", true, true, true, true, true);
                }
            }
        }

        public double RefurbishTimePoint
        {
            get { return refurbishTimePoint; }
            set
            {
                refurbishTimePoint = value;
                OnPropertyChanged("RefurbishTimePoint", true, true, true, true, true);
            }
        }

        public string RefurbishScope
        {
            get { return refurbishScope; }
            set
            {
                refurbishScope = value;
                OnPropertyChanged("RefurbishScope", true, false, true, true, true);
            }
        }

        public double? CurrentInterval
        {
            get { return currentInterval; }
            set
            {
                currentInterval = value;
                OnPropertyChanged("CurrentInterval", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Reading this property can change it. If a decision exists but has no predicted scenario,
        /// any stored value is cleared. Otherwise, when a study is found, a pre-cyclic asset that
        /// is the study's current asset takes PredictedValue minus 1, and a cyclic asset that is
        /// the study's new asset takes PredictedValue2. Each update happens only when the
        /// decision's value is not marked RTF and differs from the stored one; for example,
        /// PredictedValue 8 gives the current asset 7. Each change raises an event and marks the
        /// study uncalculated unless the object is saving.
        /// </summary>
        public double? PredictedInterval
        {
            get
            {
                if (LifespanDecision != null && LifespanDecision.PredictedScenario == null && predictedInterval.HasValue)
                {
                    predictedInterval = null;
                    // Skipped while saving, so reading the value during a save neither raises
                    // events nor clears the study's calculated state.
                    if (!IsSaving)
                    {
                        OnPropertyChanged("PredictedInterval", true, false, true, true, true);
                        InvalidatePredictedScenarioCalc();
                    }
                }
                else
                {
                    LifespanStudy study = LifespanDecision?.PredictedScenario?.Study as LifespanStudy;
                    if (study != null)
                    {
                        // Comparing with PredictedValue minus 1 stops repeated reads from raising
                        // events once the two values agree.
                        if (this is LifespanPreCyclicAsset && study.HasCurrentAsset && study.CurrentAsset == this
                            && predictedInterval != LifespanDecision.PredictedValue - 1d && !LifespanDecision.PredictedValueIsRTF)
                        {
                            predictedInterval = LifespanDecision.PredictedValue - 1d;
                            if (!IsSaving)
                            {
                                OnPropertyChanged("PredictedInterval", true, false, true, true, true);
                                InvalidatePredictedScenarioCalc();
                            }
                        }
                        else if (this is LifespanCyclicAsset && study.NewAsset == this
                            && predictedInterval != LifespanDecision.PredictedValue2 && !LifespanDecision.PredictedValueIsRTF)
                        {
                            predictedInterval = LifespanDecision.PredictedValue2;
                            if (!IsSaving)
                            {
                                OnPropertyChanged("PredictedInterval", true, false, true, true, true);
                                InvalidatePredictedScenarioCalc();
                            }
                        }
                    }
                }
                return predictedInterval;
            }
            // Acts only on a real change. Like the getter, it raises the event and invalidates the
            // study only when not saving.
            set
            {
                if (predictedInterval != value)
                {
                    predictedInterval = value;
                    if (!IsSaving)
                    {
                        OnPropertyChanged("PredictedInterval", true, false, true, true, true);
                        InvalidatePredictedScenarioCalc();
                    }
                }
            }
        }

        /// <summary>
        /// A pre-cyclic asset, including any type derived from it, clears the study's current-asset
        /// calculated flag and returns. Every other asset type clears the new-asset flag instead.
        /// Without a decision, a predicted scenario or a LifespanStudy, nothing happens.
        /// </summary>
        public void InvalidatePredictedScenarioCalc()
        {
            if (LifespanDecision != null && LifespanDecision.PredictedScenario != null)
            {
                LifespanStudy study = LifespanDecision.PredictedScenario.Study as LifespanStudy;
                if (study != null)
                {
                    if (this is LifespanPreCyclicAsset)
                    {
                        study.IsCurrentAssetCalculated = false;
                        return;
                    }
                    study.IsNewAssetCalculated = false;
                }
            }
        }

        /// <summary>
        /// Shows the stored zero-based value plus one. The setter reverses this and clamps values
        /// below 1 to a stored 0: entering 5 stores 4, entering 0.5 stores 0, which then reads back
        /// as 1, and null clears it. Only PreferredIntervalForShine is persisted by XPO.
        /// </summary>
        [NonPersistent]
        public double? PreferredIntervalForShineUI
        {
            get
            {
                if (!PreferredIntervalForShine.HasValue)
                {
                    return null;
                }
                return PreferredIntervalForShine + 1d;
            }
            set
            {
                if (value.HasValue)
                {
                    if (value.Value >= 1d)
                    {
                        PreferredIntervalForShine = value.Value - 1d;
                        return;
                    }
                    PreferredIntervalForShine = 0d;
                    return;
                }
                PreferredIntervalForShine = null;
            }
        }

        public double? PreferredIntervalForShine
        {
            get { return preferredIntervalForShine; }
            set
            {
                preferredIntervalForShine = value;
                OnPropertyChanged("PreferredIntervalForShine", true, true, true, true, true);
            }
        }

        [Size(250)]
        public string PreferredIntervalShineFactor
        {
            get { return preferredIntervalShineFactor; }
            set
            {
                preferredIntervalShineFactor = value;
                OnPropertyChanged("PreferredIntervalShineFactor", true, false, true, true, true);
            }
        }

        public double? MaxInterval
        {
            get { return maxInterval; }
            set
            {
                maxInterval = value;
                OnPropertyChanged("MaxInterval", true, true, true, true, true);
            }
        }

        [Size(250)]
        public string MaxIntervalReason
        {
            get { return maxIntervalReason; }
            set
            {
                maxIntervalReason = value;
                OnPropertyChanged("MaxIntervalReason", true, false, true, true, true);
            }
        }

        public double? MaxCustomCost
        {
            get { return maxCustomCost; }
            set
            {
                maxCustomCost = value;
                OnPropertyChanged("MaxCustomCost", true, true, true, true, true);
            }
        }

        public double? MaxProbability
        {
            get { return maxProbability; }
            set
            {
                maxProbability = value;
                OnPropertyChanged("MaxProbability", true, true, true, true, true);
            }
        }

        [Size(250)]
        public string MaxProbabilityReason
        {
            get { return maxProbabilityReason; }
            set
            {
                maxProbabilityReason = value;
                OnPropertyChanged("MaxProbabilityReason", true, false, true, true, true);
            }
        }

        /// <summary>
        /// Largest cash-flow time point across all lumpy schedules, converted to short by
        /// Convert.ToInt16. That conversion rounds to the nearest whole number with halves going to
        /// the even one, so points 2.5 and 1 give 2. The value starts at 0, so no schedules, no
        /// points or only negative points give 0. A point above short.MaxValue makes the conversion
        /// throw OverflowException.
        /// </summary>
        public short LumpyMaxPeriods
        {
            get
            {
                short maxPeriods = 0;
                foreach (LumpyCashflowSchedule schedule in LumpyCashflows)
                {
                    foreach (TimeRate cashflow in schedule.Cashflows)
                    {
                        if (cashflow.TimePoint > maxPeriods)
                        {
                            maxPeriods = Convert.ToInt16(cashflow.TimePoint);
                        }
                    }
                }
                return maxPeriods;
            }
        }

        /// <summary>
        /// Counts replaces that have at least one failure mode assigned.
        /// </summary>
        public int ReplacesInUse
        {
            get
            {
                int count = 0;
                foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
                {
                    if (unplannedReplace.FailureModes.Count > 0)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Counts patch continues that have at least one failure mode assigned.
        /// </summary>
        public int RepairsInUse
        {
            get
            {
                int count = 0;
                foreach (PatchContinue patchContinue in PatchContinues)
                {
                    if (patchContinue.FailureModes.Count > 0)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        public double ConditionGrade2Threshold
        {
            get { return conditionGrade2Threshold; }
            set
            {
                conditionGrade2Threshold = value;
                OnPropertyChanged("ConditionGrade2Threshold", true, false, true, true, true);
            }
        }

        public double ConditionGrade3Threshold
        {
            get { return conditionGrade3Threshold; }
            set
            {
                conditionGrade3Threshold = value;
                OnPropertyChanged("ConditionGrade3Threshold", true, false, true, true, true);
            }
        }

        public double ConditionGrade4Threshold
        {
            get { return conditionGrade4Threshold; }
            set
            {
                conditionGrade4Threshold = value;
                OnPropertyChanged("ConditionGrade4Threshold", true, false, true, true, true);
            }
        }

        public double ConditionGrade5Threshold
        {
            get { return conditionGrade5Threshold; }
            set
            {
                conditionGrade5Threshold = value;
                OnPropertyChanged("ConditionGrade5Threshold", true, false, true, true, true);
            }
        }

        /// <summary>
        /// [Aggregated] makes XPO treat the cost object as owned by the asset, so deleting the
        /// asset deletes it too. When its CostType is Periodic, the planned cost comes from
        /// DirectCostLumpy rather than from its curve.
        /// </summary>
        [Aggregated]
        public BasicCosts DirectCosts
        {
            get { return directCosts; }
            set
            {
                directCosts = value;
                OnPropertyChanged("DirectCosts", true, true, true, true, true);
            }
        }

        /// <summary>
        /// GetPlannedDirectCost and ReplacementLength use it only while DirectCosts is periodic.
        /// </summary>
        [Aggregated]
        public LumpyCashflowSchedule DirectCostLumpy
        {
            get { return directCostLumpy; }
            set { directCostLumpy = value; OnPropertyChanged("DirectCostLumpy", true, true, true, true, true); }
        }

        [Aggregated]
        public BasicCosts PenaltyCosts
        {
            get { return penaltyCosts; }
            set
            {
                penaltyCosts = value;
                OnPropertyChanged("PenaltyCosts", true, true, true, true, true);
            }
        }

        [Aggregated]
        public LumpyCashflowSchedule PenaltyCostLumpy
        {
            get { return penaltyCostLumpy; }
            set { penaltyCostLumpy = value; OnPropertyChanged("PenaltyCostLumpy", true, true, true, true, true); }
        }

        [Aggregated]
        public DowntimeCosts DowntimePenaltyCosts
        {
            get { return downtimePenaltyCosts; }
            set
            {
                downtimePenaltyCosts = value;
                OnPropertyChanged("DowntimePenaltyCosts", true, true, true, true, true);
            }
        }

        [Aggregated]
        public LumpyCashflowSchedule DowntimeLumpy
        {
            get { return downtimeLumpy; }
            set { downtimeLumpy = value; OnPropertyChanged("DowntimeLumpy", true, true, true, true, true); }
        }

        /// <summary>
        /// Read-only and obsolete. WriteXml writes a null element under its name, and ReadXml reads
        /// and discards that element, so the XML layout keeps the slot.
        /// </summary>
        [Aggregated]
        [Obsolete]
        public LumpSum CustomCosts
        {
            get { return customCosts; }
        }

        /// <summary>
        /// SetupObjects starts it at zero. CopyTo resets the target's existing object from a clone
        /// of this one rather than replacing it.
        /// </summary>
        [Aggregated]
        public SampleRange RefurbishCostAtTimePoint
        {
            get { return refurbishCostAtTimePoint; }
            set
            {
                refurbishCostAtTimePoint = value;
                OnPropertyChanged("RefurbishCostAtTimePoint", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Not in the binary stream. ReadObjectData replaces it with a new LumpSum after reading.
        /// </summary>
        [Aggregated]
        public LumpSum RefurbishCustomCostAtTimePoint
        {
            get { return refurbishCustomCostAtTimePoint; }
            set
            {
                refurbishCustomCostAtTimePoint = value;
                OnPropertyChanged("RefurbishCustomCostAtTimePoint", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Latest time point with any nonzero minimum, expected or maximum rate across the direct,
        /// penalty and downtime lumpy schedules. Each family counts only when its cost type is
        /// periodic, and downtime's type is read from its Duration. A family that is not periodic,
        /// has no schedule or has only zero rates adds nothing; with none left, the result is 0.
        /// Example, with direct and penalty both periodic: direct points at 2 with zero rates and
        /// at 5 with rate 100, plus a penalty point at 7 with rate 10, give 7.
        /// </summary>
        [NonPersistent]
        public double ReplacementLength
        {
            get
            {
                double length = 0d;
                if (DirectCosts?.CostType == CostsTypeEnum.Periodic)
                {
                    if (DirectCostLumpy?.Cashflows != null && DirectCostLumpy.Cashflows.Any())
                    {
                        IEnumerable<TimeRate> nonZeroCashflows = DirectCostLumpy.Cashflows.Where(c => c.Rate.Min != 0d || c.Rate.Expected != 0d || c.Rate.Max != 0d);
                        if (nonZeroCashflows != null && nonZeroCashflows.Any())
                        {
                            length = nonZeroCashflows.Select(c => c.TimePoint).Max();
                        }
                    }
                }
                if (PenaltyCosts?.CostType == CostsTypeEnum.Periodic)
                {
                    if (PenaltyCostLumpy?.Cashflows != null && PenaltyCostLumpy.Cashflows.Any())
                    {
                        IEnumerable<TimeRate> nonZeroCashflows = PenaltyCostLumpy.Cashflows.Where(c => c.Rate.Min != 0d || c.Rate.Expected != 0d || c.Rate.Max != 0d);
                        if (nonZeroCashflows != null && nonZeroCashflows.Any())
                        {
                            length = Math.Max(length, nonZeroCashflows.Select(c => c.TimePoint).Max());
                        }
                    }
                }
                if (DowntimePenaltyCosts != null && DowntimePenaltyCosts.Duration?.CostType == CostsTypeEnum.Periodic)
                {
                    if (DowntimeLumpy?.Cashflows != null && DowntimeLumpy.Cashflows.Any())
                    {
                        IEnumerable<TimeRate> nonZeroCashflows = DowntimeLumpy.Cashflows.Where(c => c.Rate.Min != 0d || c.Rate.Expected != 0d || c.Rate.Max != 0d);
                        if (nonZeroCashflows != null && nonZeroCashflows.Any())
                        {
                            length = Math.Max(length, nonZeroCashflows.Select(c => c.TimePoint).Max());
                        }
                    }
                }
                return length;
            }
        }

        /// <summary>
        /// Built on first read over the current patch-continue and unplanned-replace collections,
        /// and subscribed so that InUse changes reach this asset. It keeps using those collections
        /// until ResetFailureModesManager builds a new one.
        /// </summary>
        [NonPersistent]
        public FailureModesManagedCollection<FailureMode, PatchContinue, UnplannedReplace> FailureModes
        {
            get
            {
                if (failureModes == null)
                {
                    failureModes = new FailureModesManagedCollection<FailureMode, PatchContinue, UnplannedReplace>(PatchContinues, UnplannedReplaces);
                    ((System.ComponentModel.INotifyPropertyChanged)failureModes).PropertyChanged += FailureModes_PropertyChanged;
                }
                return failureModes;
            }
        }

        /// <summary>
        /// Unsubscribes the old manager before building the new one, so the old one no longer
        /// forwards events to this asset. The change raised afterwards marks no value change, no
        /// calculation invalidation and nothing persistent. CopyTo calls this on the target once
        /// its collections are filled.
        /// </summary>
        public void ResetFailureModesManager()
        {
            if (failureModes != null)
            {
                ((System.ComponentModel.INotifyPropertyChanged)failureModes).PropertyChanged -= FailureModes_PropertyChanged;
            }
            failureModes = new FailureModesManagedCollection<FailureMode, PatchContinue, UnplannedReplace>(PatchContinues, UnplannedReplaces);
            ((System.ComponentModel.INotifyPropertyChanged)failureModes).PropertyChanged += FailureModes_PropertyChanged;
            OnPropertyChanged("FailureModes", false, false, false);
        }

        /// <summary>
        /// A change of a pattern's use ("InUse") reaches the asset's listeners as the asset's own
        /// change.
        /// </summary>
        private void FailureModes_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "InUse")
            {
                OnObjectChanged(sender, e);
            }
        }

        [Association(typeof(UnplannedReplace))]
        [Aggregated]
        public ReplaceRestoreCollection<UnplannedReplace> UnplannedReplaces
        {
            get
            {
                // Created on first read, bound to this asset and to the metadata of its
                // UnplannedReplaces member.
                if (unplannedReplaces == null)
                {
                    unplannedReplaces = new ReplaceRestoreCollection<UnplannedReplace>(Session, this, ClassInfo.GetMember("UnplannedReplaces"));
                }
                return unplannedReplaces;
            }
        }

        [Association(typeof(PatchContinue))]
        [Aggregated]
        public PatchContinueCollection<PatchContinue> PatchContinues
        {
            get
            {
                if (patchContinues == null)
                {
                    patchContinues = new PatchContinueCollection<PatchContinue>(Session, this, ClassInfo.GetMember("PatchContinues"));
                }
                return patchContinues;
            }
        }

        /// <summary>
        /// A null view, or one without a definition, selects the financial schedules, meaning those
        /// with no non-financial link. Otherwise schedules match on the definition's UniqueID, not
        /// on object identity. A schedule linked to another DecisionNonFinancial with the same
        /// definition is therefore included.
        /// </summary>
        public IEnumerable<LumpyCashflowSchedule> GetLumpyCashflows(DecisionNonFinancial nf)
        {
            if (nf == null || nf.NonFinancialDefinition == null)
            {
                return LumpyCashflows.Where(lc => lc.NonFinancial == null);
            }
            return LumpyCashflows.Where(lc => lc.NonFinancial != null && lc.NonFinancial.NonFinancialDefinition != null && lc.NonFinancial.NonFinancialDefinition.UniqueID == nf.NonFinancialDefinition.UniqueID);
        }

        [Association(typeof(LumpyCashflowSchedule))]
        [Aggregated]
        public XPCollection<LumpyCashflowSchedule> LumpyCashflows
        {
            get
            {
                if (lumpyCashflows == null)
                {
                    lumpyCashflows = GetCollection<LumpyCashflowSchedule>("LumpyCashflows");
                }
                return lumpyCashflows;
            }
        }

        /// <summary>
        /// Applies the same selection rule as GetLumpyCashflows to the smooth schedules.
        /// </summary>
        public IEnumerable<SmoothCashflowSchedule> GetSmoothCashflows(DecisionNonFinancial nf)
        {
            if (nf == null || nf.NonFinancialDefinition == null)
            {
                return SmoothCashflowSchedules.Where(lc => lc.NonFinancial == null);
            }
            return SmoothCashflowSchedules.Where(lc => lc.NonFinancial != null && lc.NonFinancial.NonFinancialDefinition != null && lc.NonFinancial.NonFinancialDefinition.UniqueID == nf.NonFinancialDefinition.UniqueID);
        }

        [Association(typeof(SmoothCashflowSchedule))]
        [Aggregated]
        public XPCollection<SmoothCashflowSchedule> SmoothCashflowSchedules
        {
            get
            {
                if (smoothCashflowSchedules == null)
                {
                    smoothCashflowSchedules = GetCollection<SmoothCashflowSchedule>("SmoothCashflowSchedules");
                }
                return smoothCashflowSchedules;
            }
        }

        [Aggregated]
        public FallingPerformance FallingPerformance
        {
            get { return fallingPerformance; }
            set
            {
                fallingPerformance = value;
                if (value != null) value.FallingPerformanceValidator = FallingPerformanceValidator;
                OnPropertyChanged("FallingPerformance", true, true, true, true, true);
            }
        }

        [Aggregated]
        public EndOfLife EndOfLifePattern
        {
            get { return endOfLifePattern; }
            set
            {
                endOfLifePattern = value;
                OnPropertyChanged("EndOfLifePattern", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Prepares the parts for a calculation run in the given time unit. The direct and penalty
        /// curves reset whenever their objects exist, whatever the flags. Smooth curves reset only
        /// while smooth costs are on and enabled. Replaces and patch continues precalculate only
        /// when reliability is on and each one is in use. Falling performance precalculates before
        /// its curve resets, and the end-of-life curve precalculates with the time unit and custom
        /// units per year.
        /// </summary>
        internal virtual void PreCalculate(LifespanTimeUnitEnum timeUnit, double customTimeUnitsPerYear)
        {
            if (DirectCosts != null)
            {
                DirectCosts.Curve.Reset();
            }
            if (PenaltyCosts != null)
            {
                PenaltyCosts.Curve.Reset();
            }
            if (HasSmoothOperatingCashflows && !smoothCashflowsDisabledForCalc)
            {
                foreach (SmoothCashflowSchedule schedule in SmoothCashflowSchedules)
                {
                    schedule.Curve.Reset();
                }
            }
            if (HasReliabilityCashflows)
            {
                foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
                {
                    if (unplannedReplace.InUse)
                    {
                        unplannedReplace.PreCalculate();
                    }
                }
                foreach (FailureModePatchContinue patchContinue in PatchContinues)
                {
                    if (patchContinue.InUse)
                    {
                        patchContinue.PreCalculate();
                    }
                }
            }
            if (HasFallingPerformanceCashflows)
            {
                FallingPerformance.PreCalculate();
                FallingPerformance.Curve.Reset();
            }
            if (HasEndOfLifeCashflows)
            {
                EndOfLifePattern.Curve.PreCalculate(timeUnit, customTimeUnitsPerYear);
            }
        }

        /// <summary>
        /// Planned rates go to the asset's own downtime costs, and unplanned rates go to every
        /// replace and patch continue.
        /// </summary>
        public void SetDefaultDowntimeRates(DowntimeRates defaultRatesPlanned, DowntimeRates defaultRatesUnplanned)
        {
            if (DowntimePenaltyCosts != null)
            {
                DowntimePenaltyCosts.DefaultRates = defaultRatesPlanned;
            }
            foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
            {
                unplannedReplace.DowntimePenaltyCost.DefaultRates = defaultRatesUnplanned;
            }
            foreach (PatchContinue patchContinue in PatchContinues)
            {
                patchContinue.DowntimePenaltyCost.DefaultRates = defaultRatesUnplanned;
            }
        }

        /// <summary>
        /// Returns zero when end-of-life costs are off, disabled for the run, or a non-financial
        /// view is set. Otherwise it returns the curve value at the interval.
        /// </summary>
        public SampleRangeCalc GetEndOfLifeCost(double interval)
        {
            if (!HasEndOfLifeCashflows || endOfLifeCashflowsDisabledForCalc || nfCalc != null)
            {
                return new SampleRangeCalc(0d);
            }
            return EndOfLifePattern.Curve.YValueSensitive(interval);
        }

        /// <summary>
        /// Takes one of three routes. A non-financial stamp run reads the detailed cost for nfCalc.
        /// A periodic direct cost sums the whole lumpy schedule from offset 0, so the interval does
        /// not limit it. Otherwise the curve is read at the interval. A non-financial run without
        /// isStamp takes the financial routes.
        /// </summary>
        public SampleRangeCalc GetPlannedDirectCost(double interval, DiscountFactorCurve discountFactorCurve = null, bool isStamp = false)
        {
            if (nfCalc != null && isStamp)
            {
                // Matches the detailed cost whose view is the same object as nfCalc. A missing
                // detailed cost or missing direct cost falls back to zero.
                return LifespanDetailedCosts.FirstOrDefault(ldc => ldc.NonFinancial == nfCalc)?.DirectCosts1?.Curve.YValueSensitive(interval) ?? new SampleRangeCalc(0d);
            }
            if (DirectCosts.CostType == CostsTypeEnum.Periodic)
            {
                // Min and max are summed only when IsRange is set; otherwise they stay zero beside
                // the expected sum.
                return GetPlannedLumpySumSensitive(0d, discountFactorCurve, DirectCostLumpy, DirectCosts.IsRange);
            }
            return DirectCosts.Curve.YValueSensitive(interval);
        }

        /// <summary>
        /// In a non-financial run the penalty is zero. Otherwise it follows the same
        /// periodic-or-curve rule as the direct cost.
        /// </summary>
        public SampleRangeCalc GetPlannedPenaltyCost(double interval, DiscountFactorCurve discountFactorCurve = null)
        {
            if (nfCalc != null)
            {
                return new SampleRangeCalc(0d);
            }
            if (PenaltyCosts.CostType == CostsTypeEnum.Periodic)
            {
                return GetPlannedLumpySumSensitive(0d, discountFactorCurve, PenaltyCostLumpy, PenaltyCosts.IsRange);
            }
            return PenaltyCosts.Curve.YValueSensitive(interval);
        }

        /// <summary>
        /// The periodic route sums the downtime duration from the lumpy schedule, then multiplies
        /// it by a rate. The default rates give a rate for that summed duration, while a set rate
        /// contributes its expected cost only. Non-financial runs give zero, and non-periodic
        /// downtime reads the curve at the interval.
        /// </summary>
        public SampleRangeCalc GetPlannedDowntimeCost(double interval, DiscountFactorCurve discountFactorCurve = null)
        {
            if (nfCalc != null)
            {
                return new SampleRangeCalc(0d);
            }
            if (DowntimePenaltyCosts.Duration.CostType == CostsTypeEnum.Periodic)
            {
                SampleRangeCalc duration = GetPlannedLumpySumSensitive(0d, discountFactorCurve, DowntimeLumpy, DowntimePenaltyCosts.Duration.IsRange);
                if (DowntimePenaltyCosts.UseDefaultRate)
                {
                    return duration * DowntimePenaltyCosts.DefaultRates.GetRate(duration);
                }
                return duration * DowntimePenaltyCosts.Rate.Cost.GetValue(SampleRangeValueType.Expected);
            }
            return DowntimePenaltyCosts.Curve.YValueSensitive(interval);
        }

        /// <summary>
        /// Returns 1, full survival, at any interval when reliability costs are off; otherwise the
        /// unplanned replaces compute it. The range form below follows the same rule.
        /// </summary>
        public double GetSurvivalProbability(double interval)
        {
            if (!HasReliabilityCashflows)
            {
                return 1d;
            }
            return UnplannedReplaces.GetSurvivalProbability(interval);
        }

        public SampleRangeCalc GetSurvivalProbabilitySensitive(double interval)
        {
            if (!HasReliabilityCashflows)
            {
                return new SampleRangeCalc(1d);
            }
            return UnplannedReplaces.GetSurvivalProbabilitySensitive(interval);
        }

        /// <summary>
        /// Sums the lumpy cash flows for the view nf that fall in [0, interval). Each of min,
        /// expected and max is weighted by the survival probability at the cash-flow time and by
        /// the discount factor at that time plus discountOffset. Zero rates are skipped part by
        /// part, and the discount curve must be supplied. Example: interval 5 keeps points 0 and 3
        /// and drops 5; an expected rate of 100 at 3, with survival 0.9 and discount 0.8, adds 72.
        /// </summary>
        public SampleRangeCalc GetLumpySumSensitive(double interval, double discountOffset, DiscountFactorCurve discountFactorCurve, DecisionNonFinancial nf)
        {
            SampleRangeCalc sum = new SampleRangeCalc(0d);
            if (HasLumpyCashflows && !lumpyCashflowsDisabledForCalc)
            {
                foreach (LumpyCashflowSchedule schedule in GetLumpyCashflows(nf))
                {
                    foreach (TimeRate cashflow in schedule.Cashflows)
                    {
                        // LumpyMaxPeriods is recomputed for every cashflow in this loop, and each
                        // read walks every lumpy cashflow. The time point is rounded the same way
                        // as the maximum before comparing, so 7.4 against a maximum of 7 is kept.
                        if (Math.Round(cashflow.TimePoint) <= LumpyMaxPeriods)
                        {
                            if (cashflow.Rate.Min != 0d && cashflow.TimePoint >= 0d && cashflow.TimePoint < interval)
                            {
                                sum.Min += cashflow.Rate.Min * GetSurvivalProbabilitySensitive(cashflow.TimePoint).Min * discountFactorCurve.YValueSensitive(cashflow.TimePoint + discountOffset).Min;
                            }
                            if (cashflow.Rate.Expected != 0d && cashflow.TimePoint >= 0d && cashflow.TimePoint < interval)
                            {
                                sum.Expected += cashflow.Rate.Expected * GetSurvivalProbabilitySensitive(cashflow.TimePoint).Expected * discountFactorCurve.YValueSensitive(cashflow.TimePoint + discountOffset).Expected;
                            }
                            if (cashflow.Rate.Max != 0d && cashflow.TimePoint >= 0d && cashflow.TimePoint < interval)
                            {
                                sum.Max += cashflow.Rate.Max * GetSurvivalProbabilitySensitive(cashflow.TimePoint).Max * discountFactorCurve.YValueSensitive(cashflow.TimePoint + discountOffset).Max;
                            }
                        }
                    }
                }
            }
            return sum;
        }

        /// <summary>
        /// Sums expected rates for the view nf over [lowerLimit, upperLimit) with no discounting or
        /// survival weighting, ignoring negative time points. With limits 2 and 5, points at 2 and
        /// 4 count and a point at 5 does not.
        /// </summary>
        public double GetLumpySumStamp(double lowerLimit, double upperLimit, DecisionNonFinancial nf)
        {
            double sum = 0d;
            if (HasLumpyCashflows && !lumpyCashflowsDisabledForCalc)
            {
                foreach (LumpyCashflowSchedule schedule in GetLumpyCashflows(nf))
                {
                    foreach (TimeRate cashflow in schedule.Cashflows)
                    {
                        if (Math.Round(cashflow.TimePoint) <= LumpyMaxPeriods && cashflow.Rate.Expected != 0d && cashflow.TimePoint >= 0d && cashflow.TimePoint >= lowerLimit && cashflow.TimePoint < upperLimit)
                        {
                            sum += cashflow.Rate.Expected;
                        }
                    }
                }
            }
            return sum;
        }

        /// <summary>
        /// Sums every cash flow at time 0 or later, with no upper limit. Min and max are filled
        /// only when isRange is set; otherwise they stay 0 beside the expected sum. Without a
        /// discount curve each rate counts at factor 1, so the result is the plain total.
        /// </summary>
        public SampleRangeCalc GetPlannedLumpySumSensitive(double discountOffset, DiscountFactorCurve discountFactorCurve, LumpyCashflowSchedule schedule, bool isRange)
        {
            SampleRangeCalc sum = new SampleRangeCalc(0d);
            if (schedule != null)
            {
                foreach (TimeRate cashflow in schedule.Cashflows)
                {
                    if (isRange && cashflow.Rate.Min != 0d && cashflow.TimePoint >= 0d)
                    {
                        sum.Min += cashflow.Rate.Min * (discountFactorCurve != null ? discountFactorCurve.YValueSensitive(cashflow.TimePoint + discountOffset).Min : 1d);
                    }
                    if (cashflow.Rate.Expected != 0d && cashflow.TimePoint >= 0d)
                    {
                        sum.Expected += cashflow.Rate.Expected * (discountFactorCurve != null ? discountFactorCurve.YValueSensitive(cashflow.TimePoint + discountOffset).Expected : 1d);
                    }
                    if (isRange && cashflow.Rate.Max != 0d && cashflow.TimePoint >= 0d)
                    {
                        sum.Max += cashflow.Rate.Max * (discountFactorCurve != null ? discountFactorCurve.YValueSensitive(cashflow.TimePoint + discountOffset).Max : 1d);
                    }
                }
            }
            return sum;
        }

        /// <summary>
        /// Point value at the interval. Smooth, patch-continue and falling-performance costs are
        /// scaled by the survival factor from the unplanned calculation, and unplanned direct plus
        /// penalty costs are added unscaled. Downtime outputs are computed but not added. Example:
        /// smooth 100, patch 20, performance 10, survival 0.8 and unplanned 50 give 0.8 × 130 + 50
        /// = 154. With reliability off, the survival factor stays 1.
        /// </summary>
        internal double Numerator(double interval)
        {
            double smoothCosts = 0d;
            if (HasSmoothOperatingCashflows && !smoothCashflowsDisabledForCalc)
            {
                foreach (SmoothCashflowSchedule schedule in GetSmoothCashflows(nfCalc))
                {
                    smoothCosts += schedule.Curve.YValue(interval);
                }
            }
            double patchContinueCosts = 0d;
            double survivalFactor = 1d;
            double unplannedCosts = 0d;
            if (HasReliabilityCashflows)
            {
                double unplannedDirect, unplannedPenalty, unplannedDowntime, unplannedEndOfLifeFactor;
                UnplannedReplaces.Calculate(interval, out unplannedDirect, out unplannedPenalty, out unplannedDowntime, out survivalFactor, out unplannedEndOfLifeFactor);
                unplannedCosts = unplannedDirect + unplannedPenalty;
                double patchDirect, patchPenalty, patchDowntime, patchOther;
                PatchContinues.Calculate(interval, out patchDirect, out patchPenalty, out patchDowntime, out patchOther);
                patchContinueCosts = patchDirect + patchPenalty;
            }
            double performanceCosts = 0d;
            if (HasFallingPerformanceCashflows)
            {
                performanceCosts = FallingPerformance.GetFalingPerformanceFactor(interval);
            }
            return survivalFactor * (smoothCosts + patchContinueCosts + performanceCosts) + unplannedCosts;
        }

        /// <summary>
        /// Sets the view that the calculation methods read from nfCalc; pass null to return to
        /// financial costs. The view stays in force until set again.
        /// </summary>
        internal void SetCurrentNonFinancialForCalc(DecisionNonFinancial nf)
        {
            nfCalc = nf;
        }

        /// <summary>
        /// Totals the smooth schedules for the current view nfCalc at the interval. The total is
        /// zero when smooth costs are off or disabled for the run.
        /// </summary>
        internal SampleRangeCalc GetSmoothCashflowTotal(double interval)
        {
            SampleRangeCalc total = new SampleRangeCalc(0d);
            if (HasSmoothOperatingCashflows && !smoothCashflowsDisabledForCalc)
            {
                foreach (SmoothCashflowSchedule schedule in GetSmoothCashflows(nfCalc))
                {
                    total += schedule.Curve.YValueSensitive(interval);
                }
            }
            return total;
        }

        /// <summary>
        /// Range form of Numerator that also counts downtime. When end-of-life costs are on and
        /// enabled, it adds the end-of-life curve scaled by the factor from the unplanned
        /// calculation. Each unplanned and patch part can be dropped by its DisabledForCalc flag.
        /// OpCostsDiscountShift scales only the survival-weighted group: shift 0.9, survival 0.8,
        /// that group 130, unplanned 50 and end-of-life 5 give 0.9 × 0.8 × 130 + 55 = 148.6.
        /// </summary>
        internal SampleRangeCalc NumeratorSensitive(double interval, double OpCostsDiscountShift = 1d)
        {
            SampleRangeCalc smoothCosts = GetSmoothCashflowTotal(interval);
            SampleRangeCalc patchContinueCosts = new SampleRangeCalc(0d);
            SampleRangeCalc survivalFactor = new SampleRangeCalc(1d);
            SampleRangeCalc unplannedCosts = new SampleRangeCalc(0d);
            SampleRangeCalc endOfLifeCosts = new SampleRangeCalc(0d);
            SampleRangeCalc performanceCosts;
            if (HasReliabilityCashflows)
            {
                SampleRangeCalc unplannedDirect, unplannedPenalty, unplannedDowntime, endOfLifeFactor;
                // Overwrites survivalFactor through its out argument, so the starting value 1
                // survives only when reliability costs are off.
                UnplannedReplaces.CalculateSensitive(interval, out unplannedDirect, out unplannedPenalty, out unplannedDowntime, out survivalFactor, out endOfLifeFactor);
                if (!unplannedAllDisabledForCalc && !unplannedDirectDisabledForCalc)
                {
                    unplannedCosts += unplannedDirect;
                }
                if (!unplannedAllDisabledForCalc && !unplannedPerOccasionPenaltyDisabledForCalc)
                {
                    unplannedCosts += unplannedPenalty;
                }
                if (!unplannedAllDisabledForCalc && !unplannedDowntimeDisabledForCalc)
                {
                    unplannedCosts += unplannedDowntime;
                }
                // End-of-life sits inside the reliability branch because its factor comes from the
                // unplanned calculation. With reliability off, it stays 0 even when end-of-life
                // costs are on.
                if (HasEndOfLifeCashflows && !endOfLifeCashflowsDisabledForCalc)
                {
                    endOfLifeCosts = endOfLifeFactor * EndOfLifePattern.Curve.YValueSensitive(interval);
                }
                SampleRangeCalc patchOther, patchDirect, patchPenalty, patchDowntime;
                PatchContinues.CalculateSensitive(interval, out patchDirect, out patchPenalty, out patchDowntime, out patchOther);
                if (!patchContinueAllDisabledForCalc && !patchContinueDirectDisabledForCalc)
                {
                    patchContinueCosts += patchDirect;
                }
                if (!patchContinueAllDisabledForCalc && !patchContinuePerOccasionPenaltyDisabledForCalc)
                {
                    patchContinueCosts += patchPenalty;
                }
                if (!patchContinueAllDisabledForCalc && !patchContinueDowntimeDisabledForCalc)
                {
                    patchContinueCosts += patchDowntime;
                }
            }
            performanceCosts = new SampleRangeCalc(0d);
            if (HasFallingPerformanceCashflows && !performanceCashflowsDisabledForCalc)
            {
                performanceCosts = FallingPerformance.GetFalingPerformanceFactorSensitive(interval);
            }
            return OpCostsDiscountShift * survivalFactor * (smoothCosts + patchContinueCosts + performanceCosts) + unplannedCosts + endOfLifeCosts;
        }

        /// <summary>
        /// Computes the same sum as the other NumeratorSensitive, with each family also gated by an
        /// include flag. The patch-continue calculation is skipped when no risk part is included,
        /// leaving its parts at 0. The survival factor still comes from the unplanned calculation
        /// when every risk part is excluded, so smooth and performance costs stay
        /// survival-weighted.
        /// </summary>
        internal SampleRangeCalc NumeratorSensitive(double interval, bool includeSmooth, bool includeRiskDirect, bool includeRiskPenalty, bool includeRiskDowntime, bool includeEOL, bool includeFallingPerformance, double OpCostsDiscountShift = 1d)
        {
            SampleRangeCalc smoothCosts = includeSmooth ? GetSmoothCashflowTotal(interval) : new SampleRangeCalc(0d);
            SampleRangeCalc patchContinueCosts = new SampleRangeCalc(0d);
            SampleRangeCalc survivalFactor = new SampleRangeCalc(1d);
            SampleRangeCalc unplannedCosts = new SampleRangeCalc(0d);
            SampleRangeCalc endOfLifeCosts = new SampleRangeCalc(0d);
            SampleRangeCalc performanceCosts;
            if (HasReliabilityCashflows)
            {
                SampleRangeCalc unplannedDirect, unplannedPenalty, unplannedDowntime, endOfLifeFactor;
                UnplannedReplaces.CalculateSensitive(interval, out unplannedDirect, out unplannedPenalty, out unplannedDowntime, out survivalFactor, out endOfLifeFactor);
                if (includeRiskDirect && !unplannedAllDisabledForCalc && !unplannedDirectDisabledForCalc)
                {
                    unplannedCosts += unplannedDirect;
                }
                if (includeRiskPenalty && !unplannedAllDisabledForCalc && !unplannedPerOccasionPenaltyDisabledForCalc)
                {
                    unplannedCosts += unplannedPenalty;
                }
                if (includeRiskDowntime && !unplannedAllDisabledForCalc && !unplannedDowntimeDisabledForCalc)
                {
                    unplannedCosts += unplannedDowntime;
                }
                if (includeEOL && HasEndOfLifeCashflows && !endOfLifeCashflowsDisabledForCalc)
                {
                    endOfLifeCosts = endOfLifeFactor * EndOfLifePattern.Curve.YValueSensitive(interval);
                }
                SampleRangeCalc patchOther;
                SampleRangeCalc patchDirect = new SampleRangeCalc(0d);
                SampleRangeCalc patchPenalty = new SampleRangeCalc(0d);
                SampleRangeCalc patchDowntime = new SampleRangeCalc(0d);
                if (includeRiskDirect || includeRiskPenalty || includeRiskDowntime)
                {
                    PatchContinues.CalculateSensitive(interval, out patchDirect, out patchPenalty, out patchDowntime, out patchOther);
                }
                if (includeRiskDirect && !patchContinueAllDisabledForCalc && !patchContinueDirectDisabledForCalc)
                {
                    patchContinueCosts += patchDirect;
                }
                if (includeRiskPenalty && !patchContinueAllDisabledForCalc && !patchContinuePerOccasionPenaltyDisabledForCalc)
                {
                    patchContinueCosts += patchPenalty;
                }
                if (includeRiskDowntime && !patchContinueAllDisabledForCalc && !patchContinueDowntimeDisabledForCalc)
                {
                    patchContinueCosts += patchDowntime;
                }
            }
            performanceCosts = new SampleRangeCalc(0d);
            if (includeFallingPerformance && HasFallingPerformanceCashflows && !performanceCashflowsDisabledForCalc)
            {
                performanceCosts = FallingPerformance.GetFalingPerformanceFactorSensitive(interval);
            }
            return OpCostsDiscountShift * survivalFactor * (smoothCosts + patchContinueCosts + performanceCosts) + unplannedCosts + endOfLifeCosts;
        }

        /// <summary>
        /// Returns the failure density value from the unplanned replaces at the interval, or 0
        /// without reliability costs.
        /// </summary>
        internal double Denominator(double interval)
        {
            if (!HasReliabilityCashflows)
            {
                return 0d;
            }
            return UnplannedReplaces.GetFailureDensityNorm(interval);
        }

        internal SampleRangeCalc DenominatorSensitive(double interval)
        {
            if (!HasReliabilityCashflows)
            {
                return new SampleRangeCalc(0d);
            }
            return UnplannedReplaces.GetFailureDensityNormSensitive(interval);
        }

        /// <summary>
        /// Converts the matrix to a two-dimensional array for the given replace's calculation,
        /// which also receives the whole replace collection, and wraps the result back as a Matrix.
        /// </summary>
        public Matrix GetFailureDensityCurveYValues(UnplannedReplace unplannedReplace, Matrix xValues)
        {
            return (Matrix)unplannedReplace.GetFailureDensityCurveYValues<UnplannedReplace>(UnplannedReplaces, (double[,])xValues);
        }

        /// <summary>
        /// Compares base equality and a fixed list of members. Name, refurbishment values, interval
        /// limits, the end-of-life pattern and the condition-grade thresholds are not compared.
        /// Lumpy and smooth schedules must match item by item in order, while patch continues and
        /// replaces use their collections' own Equals.
        /// </summary>
        public bool Equals(LifespanAsset other)
        {
            return base.Equals((object)other)
                && CalculateInterval.Equals(other.CalculateInterval)
                && CalculateStartPeriod.Equals(other.CalculateStartPeriod)
                && DirectCosts.Equals(other.DirectCosts)
                && FallingPerformance.Equals(other.FallingPerformance)
                && HasFallingPerformanceCashflows.Equals(other.HasFallingPerformanceCashflows)
                && HasLumpyCashflows.Equals(other.HasLumpyCashflows)
                && HasReliabilityCashflows.Equals(other.HasReliabilityCashflows)
                && HasSmoothOperatingCashflows.Equals(other.HasSmoothOperatingCashflows)
                && LumpyCashflows.SequenceEqual(other.LumpyCashflows)
                && LumpyMaxPeriods.Equals(other.LumpyMaxPeriods)
                && PatchContinues.Equals(other.PatchContinues)
                && PenaltyCosts.Equals(other.PenaltyCosts)
                && RepairsInUse.Equals(other.RepairsInUse)
                && ReplacesInUse.Equals(other.ReplacesInUse)
                && SmoothCashflowSchedules.SequenceEqual(other.SmoothCashflowSchedules)
                && UnplannedReplaces.Equals(other.UnplannedReplaces);
        }

        /// <summary>
        /// Created on first read and reused afterwards. Because the property is virtual, a subclass
        /// may return a different validator.
        /// </summary>
        public virtual BasicOperatingCostsValidator SmoothCashflowValidator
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

        public virtual UnplannedReplaceValidator UnplannedReplaceValidator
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

        public virtual PatchContinueValidator PatchContinueValidator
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

        public virtual FallingPerformanceValidator FallingPerformanceValidator
        {
            get
            {
                if (fallingPerformanceValidator == null)
                {
                    fallingPerformanceValidator = new FallingPerformanceValidator();
                }
                return fallingPerformanceValidator;
            }
        }

        [Association(typeof(LifespanDetailedCost))]
        public DetailedCostBaseCollection<LifespanDetailedCost> LifespanDetailedCosts
        {
            get
            {
                if (lifespanDetailedCosts == null)
                {
                    // The factory makes each new detailed cost already linked to this asset.
                    lifespanDetailedCosts = new DetailedCostBaseCollection<LifespanDetailedCost>(Session, this, ClassInfo.GetMember("LifespanDetailedCosts"),
                        () => new LifespanDetailedCost(Session, true) { LifespanAsset = this });
                }
                return lifespanDetailedCosts;
            }
        }

        /// <summary>
        /// Picks the first available view whose name equals nfName and delegates to
        /// GetDetailedCost. When nothing matches, including nfName null with no unnamed view, the
        /// result is the financial costs. A null list also goes straight to the financial costs.
        /// </summary>
        public IDetailedCostBase GetDetailedCostByName(XPCollection<DecisionNonFinancial> availableNonFinancials, string nfName = null)
        {
            if (availableNonFinancials != null)
            {
                DecisionNonFinancial nonFinancial = availableNonFinancials.FirstOrDefault(n => n.Name == nfName);
                return GetDetailedCost(nonFinancial);
            }
            return GetDetailedCost(null);
        }

        /// <summary>
        /// With no view, it wraps the asset's own direct, penalty and downtime cost objects in a
        /// non-persistent holder with no view. A view is looked up in the detailed cost collection
        /// instead.
        /// </summary>
        public IDetailedCostBase GetDetailedCost(DecisionNonFinancial nf = null)
        {
            if (nf == null)
            {
                return new DetailedCostBaseNonPersistent
                {
                    DirectCosts1 = DirectCosts,
                    DowntimePenaltyCosts = DowntimePenaltyCosts,
                    PenaltyCosts = PenaltyCosts,
                    NonFinancial = null
                };
            }
            return LifespanDetailedCosts.GetDetailCost(nf);
        }

        /// <summary>
        /// Condition grades count as in use only when a decision says so. The last argument is
        /// false only for refurbished pre-cyclic assets. The Temp change raised afterwards marks no
        /// value change, no invalidation and nothing persistent.
        /// </summary>
        public virtual void ValidateConditionGrade()
        {
            ConditionGradeUtils.ValidateConditionGrades(LifespanDecision?.ConditionGradeInUse ?? false, this, !(this is LifespanRefurbishedPreCyclicAsset));
            OnPropertyChanged("Temp", false, false, false);
        }

        /// <summary>
        /// Moves every time-based input by ageShift: patch failure times, replace deterioration
        /// times, lumpy and smooth condition values, falling-performance biting points and pattern,
        /// and the refurbishment time. A shift of zero does nothing. With zeroFirstTimePoints set,
        /// the first smooth point, the first falling-performance point and the first points of
        /// three-entry patch patterns are reset to 0.
        /// </summary>
        public void ShiftAge(double ageShift, double planningHorizon, bool zeroFirstTimePoints, bool triggerValidation)
        {
            if (ageShift != 0d)
            {
                // IsLoaded reaches every child, so setting it to triggerValidation for the shift
                // and restoring wasLoaded at the end returns the whole tree to its earlier state.
                bool wasLoaded = IsLoaded;
                IsLoaded = triggerValidation;
                PatchContinues.ShiftFailureTimeBy(ageShift, -300d, zeroFirstTimePoints);
                UnplannedReplaces.ShiftDeteriorationTimeBy(ageShift);
                foreach (LumpyCashflowSchedule lumpySchedule in LumpyCashflows)
                {
                    foreach (TimeRate cashflow in lumpySchedule.Cashflows)
                    {
                        cashflow.Condition.Add(ageShift);
                        if (cashflow.Condition < 0d)
                        {
                            // A lumpy condition pushed below 0 moves to just past the horizon and
                            // loses its rate. With horizon 20, a condition of 2 shifted by -5
                            // becomes -3, then 18 after adding 21, with rate 0. Smooth conditions
                            // get no such wrap.
                            cashflow.Condition.Add(planningHorizon + 1d);
                            cashflow.Rate.Reset(0d);
                        }
                    }
                }
                foreach (SmoothCashflowSchedule smoothSchedule in SmoothCashflowSchedules)
                {
                    foreach (TimeRate cashflow in smoothSchedule.Cashflows)
                    {
                        cashflow.Condition.Add(ageShift);
                    }
                    if (zeroFirstTimePoints)
                    {
                        smoothSchedule.TimeRate1.TimePoint = 0d;
                    }
                }
                if (HasFallingPerformanceCashflows)
                {
                    FallingPerformance.BitingPointPeriod.Add(ageShift);
                    FallingPerformance.BitingPointPeriodBy.Add(ageShift);
                    foreach (TimeRate patternPoint in FallingPerformance.Pattern)
                    {
                        patternPoint.Condition.Add(ageShift);
                    }
                    if (zeroFirstTimePoints)
                    {
                        FallingPerformance.Pattern[0].Reset(0d, 0d);
                    }
                }
                if (zeroFirstTimePoints)
                {
                    foreach (PatchContinue patchContinue in PatchContinues)
                    {
                        if (patchContinue.FailurePatternsByExample != null && patchContinue.FailurePatternsByExample.Count == 3)
                        {
                            patchContinue.TimeRate1.TimePoint = 0d;
                        }
                        if (patchContinue.FailurePatternsBySpecifiedPeriods != null && patchContinue.FailurePatternsBySpecifiedPeriods.Count == 3)
                        {
                            patchContinue.TimePeriodRate1.FromPeriod = 0d;
                        }
                    }
                }
                // The refurbishment time is clamped at 0, so shifting 3 by -5 gives 0, not -2.
                RefurbishTimePoint += ageShift;
                if (RefurbishTimePoint < 0d)
                {
                    RefurbishTimePoint = 0d;
                }
                if (triggerValidation)
                {
                    // Reassigning the two flags to themselves raises their change events, and that
                    // of HasOperatingCosts, so the shifted data reaches listeners.
                    HasLumpyCashflows = HasLumpyCashflows;
                    HasSmoothOperatingCashflows = HasSmoothOperatingCashflows;
                }
                IsLoaded = wasLoaded;
            }
        }

        /// <summary>
        /// Copies this asset's settings and data into an existing asset whose patch-continue and
        /// unplanned-replace collections are already built. Each target item takes the source item
        /// at the same position, so the source needs at least as many items as the target. Cost
        /// objects are cloned through BinaryClone rather than shared. The target stays unloaded
        /// during the copy and is marked loaded at the end; if the copy throws, it stays unloaded,
        /// while this object's event flag is still restored.
        /// </summary>
        internal void CopyTo(LifespanAsset asset)
        {
            bool previousFireEvents = firePropertyChangedEvents;
            try
            {
                firePropertyChangedEvents = false;
                // Direct field write, so no change event is raised and no predicted-interval sync
                // happens.
                asset.lifespanDecision = lifespanDecision;
                asset.IsLoaded = false;
                asset.CalculateInterval = CalculateInterval;
                asset.CalculateStartPeriod = CalculateStartPeriod;
                asset.CurrentInterval = CurrentInterval;
                // Setting these flags first creates the target's EndOfLife and FallingPerformance
                // when they are on; the later blocks copy into those objects.
                asset.HasEndOfLifeCashflows = HasEndOfLifeCashflows;
                asset.HasFallingPerformanceCashflows = HasFallingPerformanceCashflows;
                asset.HasLumpyCashflows = HasLumpyCashflows;
                asset.HasReliabilityCashflows = HasReliabilityCashflows;
                asset.HasSmoothOperatingCashflows = HasSmoothOperatingCashflows;
                asset.HasConstraints = HasConstraints;
                asset.HasShine = HasShine;
                asset.MaxInterval = MaxInterval;
                asset.MaxIntervalReason = MaxIntervalReason;
                asset.MaxCustomCost = MaxCustomCost;
                asset.MaxProbability = MaxProbability;
                asset.MaxProbabilityReason = MaxProbabilityReason;
                asset.PreferredIntervalForShine = PreferredIntervalForShine;
                asset.PreferredIntervalShineFactor = PreferredIntervalShineFactor;
                // The target's existing object is reset from a clone of this one rather than
                // replaced.
                asset.RefurbishCostAtTimePoint.Reset(SerialisationUtils.BinaryClone<SampleRange>(Session, RefurbishCostAtTimePoint, null, false));
                asset.RefurbishTimePoint = RefurbishTimePoint;
                asset.RefurbishScope = RefurbishScope;
                asset.Name = Name;
                SerialisationUtils.XPCollectionClone<SmoothCashflowSchedule>(SmoothCashflowSchedules, asset.SmoothCashflowSchedules, true);
                SerialisationUtils.XPCollectionClone<LumpyCashflowSchedule>(LumpyCashflows, asset.LumpyCashflows, true);
                int index = 0;
                foreach (PatchContinue target in asset.PatchContinues)
                {
                    PatchContinue source = PatchContinues[index];
                    target.ContinueFailureType = source.ContinueFailureType;
                    target.DirectCosts = SerialisationUtils.BinaryClone<BasicCosts>(Session, source.DirectCosts, null, false);
                    target.PerOccasionPenaltyCosts = SerialisationUtils.BinaryClone<BasicCosts>(Session, source.PerOccasionPenaltyCosts, null, false);
                    target.DowntimePenaltyCost = SerialisationUtils.BinaryClone<DowntimeCosts>(Session, source.DowntimePenaltyCost, null, false);
                    target.DowntimePenaltyCost.DefaultRates = SerialisationUtils.BinaryClone<DowntimeRates>(Session, source.DowntimePenaltyCost.DefaultRates, null, false);
                    target.DisplayName = source.DisplayName;
                    SerialisationUtils.XPCollectionClone<FailureMode>(source.FailureModes, target.FailureModes, true);
                    // Pads the target to at least three example points before TimeRate1 to
                    // TimeRate3 are reset. A source slot that is null leaves the target slot as it
                    // is.
                    while (target.FailurePatternsByExample.Count < 3)
                    {
                        target.FailurePatternsByExample.Add(new TimeRate(source.Session, true, 0));
                    }
                    if (source.TimeRate1 != null)
                    {
                        target.TimeRate1.Reset(source.TimeRate1, true);
                    }
                    if (source.TimeRate2 != null)
                    {
                        target.TimeRate2.Reset(source.TimeRate2, true);
                    }
                    if (source.TimeRate3 != null)
                    {
                        target.TimeRate3.Reset(source.TimeRate3, true);
                    }
                    // Pads the specified-period entries to three in the same way before
                    // TimePeriodRate1 to TimePeriodRate3 are reset.
                    while (target.FailurePatternsBySpecifiedPeriods.Count < 3)
                    {
                        target.FailurePatternsBySpecifiedPeriods.Add(new TimePeriodRate(source.Session, true, 0));
                    }
                    if (source.TimePeriodRate1 != null)
                    {
                        target.TimePeriodRate1.Reset(source.TimePeriodRate1, true);
                    }
                    if (source.TimePeriodRate2 != null)
                    {
                        target.TimePeriodRate2.Reset(source.TimePeriodRate2, true);
                    }
                    if (source.TimePeriodRate3 != null)
                    {
                        target.TimePeriodRate3.Reset(source.TimePeriodRate3, true);
                    }
                    target.InitialReplacementNumberPerOccasion.Reset(source.InitialReplacementNumberPerOccasion);
                    target.InitialReplacementPeriod.Reset(source.InitialReplacementPeriod);
                    target.InternalName = source.InternalName;
                    target.StraightLine = source.StraightLine;
                    SerialisationUtils.XPCollectionClone<FailureModeDetailedCost>(source.FailureModeDetailedCosts, target.FailureModeDetailedCosts, true);
                    index++;
                }
                index = 0;
                foreach (UnplannedReplace target in asset.UnplannedReplaces)
                {
                    UnplannedReplace source = UnplannedReplaces[index];
                    target.AgeRelatedDeteriorationByPeriod.Reset(source.AgeRelatedDeteriorationByPeriod);
                    target.AgeRelatedDeteriorationPercentFail.Reset(source.AgeRelatedDeteriorationPercentFail);
                    target.AgeRelatedDeteriorationStartPeriod.Reset(source.AgeRelatedDeteriorationStartPeriod);
                    target.BurnInPerenctage.Reset(source.BurnInPerenctage);
                    target.BurnInTime = source.BurnInTime;
                    target.DirectCosts = SerialisationUtils.BinaryClone<BasicCosts>(Session, source.DirectCosts, null, false);
                    target.PerOccasionPenaltyCosts = SerialisationUtils.BinaryClone<BasicCosts>(Session, source.PerOccasionPenaltyCosts, null, false);
                    target.DowntimePenaltyCost = SerialisationUtils.BinaryClone<DowntimeCosts>(Session, source.DowntimePenaltyCost, null, false);
                    target.DowntimePenaltyCost.DefaultRates = SerialisationUtils.BinaryClone<DowntimeRates>(Session, source.DowntimePenaltyCost.DefaultRates, null, false);
                    target.DisplayName = source.DisplayName;
                    target.InternalName = source.InternalName;
                    SerialisationUtils.XPCollectionClone<FailureMode>(source.FailureModes, target.FailureModes, true);
                    target.PercentFailBeforeDeteriorationStart.Reset(source.PercentFailBeforeDeteriorationStart);
                    target.RandomFailRatePerPeriod.Reset(source.RandomFailRatePerPeriod);
                    target.UnplannedRiskType = source.UnplannedRiskType;
                    SerialisationUtils.XPCollectionClone<FailureModeDetailedCost>(source.FailureModeDetailedCosts, target.FailureModeDetailedCosts, true);
                    index++;
                }
                // Copied only when falling performance is on; otherwise the target keeps whatever
                // falling-performance data it had.
                if (HasFallingPerformanceCashflows)
                {
                    asset.FallingPerformance.BitingPointPercentLost.Reset(FallingPerformance.BitingPointPercentLost);
                    asset.FallingPerformance.BitingPointPeriod.Reset(FallingPerformance.BitingPointPeriod);
                    asset.FallingPerformance.BitingPointPeriodBy.Reset(FallingPerformance.BitingPointPeriodBy);
                    SerialisationUtils.XPCollectionClone<TimeRate>(FallingPerformance.Pattern, asset.FallingPerformance.Pattern, true);
                    asset.FallingPerformance.StraightLine = FallingPerformance.StraightLine;
                    asset.FallingPerformance.SpareCapacityType = FallingPerformance.SpareCapacityType;
                    asset.FallingPerformance.ValuePerPeriod.Reset(FallingPerformance.ValuePerPeriod);
                }
                if (HasEndOfLifeCashflows)
                {
                    // Decommissioning costs are cloned, while the other end-of-life values reset
                    // the target's existing objects in place.
                    asset.EndOfLifePattern.DecommissioningCosts = SerialisationUtils.BinaryClone<BasicCosts>(Session, EndOfLifePattern.DecommissioningCosts, null, false);
                    ((SampleRange)asset.EndOfLifePattern.DecommissioningCustomCost).Reset((SampleRange)EndOfLifePattern.DecommissioningCustomCost);
                    asset.EndOfLifePattern.DepreciationRatePercent = EndOfLifePattern.DepreciationRatePercent;
                    ((SampleRange)asset.EndOfLifePattern.RecoveryCost).Reset((SampleRange)EndOfLifePattern.RecoveryCost);
                    ((SampleRange)asset.EndOfLifePattern.RecoveryCustomCost).Reset((SampleRange)EndOfLifePattern.RecoveryCustomCost);
                }
                if (DowntimePenaltyCosts != null)
                {
                    asset.DowntimePenaltyCosts.DefaultRates = SerialisationUtils.BinaryClone<DowntimeRates>(Session, DowntimePenaltyCosts.DefaultRates, null, false);
                }
                // Relinks the target's view references by name against this asset's decision list;
                // without a decision, nothing is relinked.
                asset.RewireDecisionNonFinancials(LifespanDecision?.AvailableNonFinancials);
                // Rebuilt after the collections are filled; the collection changes are then raised
                // on the target.
                asset.ResetFailureModesManager();
                asset.RaiseCollectionsChangedAfterCopy();
            }
            finally
            {
                firePropertyChangedEvents = previousFireEvents;
            }
            // Reached only when the copy completes, and it also pushes IsLoaded to every child of
            // the target.
            asset.IsLoaded = true;
        }

        /// <summary>
        /// Raises changes for both schedule collections that count as value changes and invalidate
        /// the calculation.
        /// </summary>
        internal void RaiseCollectionsChangedAfterCopy()
        {
            OnPropertyChanged("SmoothCashflowSchedules", true, true, true, true, true);
            OnPropertyChanged("LumpyCashflows", true, true, true, true, true);
        }

        /// <summary>
        /// Puts each patch continue's three example points in ascending time order, and its three
        /// specified periods in ascending end order. Values are moved between the existing slot
        /// objects; the objects themselves stay in place. Patterns without exactly three entries
        /// are left alone.
        /// </summary>
        internal void SetPatchContinuePatternOrder()
        {
            foreach (PatchContinue patchContinue in PatchContinues)
            {
                if (patchContinue.FailurePatternsByExample != null && patchContinue.FailurePatternsByExample.Count == 3)
                {
                    TimeRate firstPoint = patchContinue.TimeRate1;
                    TimeRate secondPoint = patchContinue.TimeRate2;
                    TimeRate thirdPoint = patchContinue.TimeRate3;
                    // A straight-line pattern orders only its first two points, and only when they
                    // are out of order; it then clears the third to time 0 and rate 0. For
                    // example, times 6 and 2 become 2 and 6, each with its own rate.
                    if (patchContinue.StraightLine)
                    {
                        if (firstPoint.TimePoint > secondPoint.TimePoint)
                        {
                            double firstTime = firstPoint.TimePoint;
                            double secondTime = secondPoint.TimePoint;
                            SampleRangeCalc firstRate = firstPoint.Rate.ForCalc();
                            SampleRangeCalc secondRate = secondPoint.Rate.ForCalc();
                            firstPoint.TimePoint = secondTime;
                            firstPoint.Rate.Reset(secondRate);
                            secondPoint.TimePoint = firstTime;
                            secondPoint.Rate.Reset(firstRate);
                            thirdPoint.TimePoint = 0d;
                            thirdPoint.Rate.Reset(0d);
                        }
                    }
                    else if (firstPoint.TimePoint > secondPoint.TimePoint || secondPoint.TimePoint > thirdPoint.TimePoint)
                    {
                        // Finds which slot holds the latest, middle and earliest time: times 5, 2
                        // and 8 in the three slots give earliest 2, middle 5 and latest 8.
                        TimeRate earliest = null;
                        TimeRate middle = null;
                        TimeRate latest = null;
                        if (firstPoint.TimePoint > secondPoint.TimePoint && firstPoint.TimePoint > thirdPoint.TimePoint)
                        {
                            latest = firstPoint;
                            if (secondPoint.TimePoint > thirdPoint.TimePoint)
                            {
                                middle = secondPoint;
                                earliest = thirdPoint;
                            }
                            else
                            {
                                middle = thirdPoint;
                                earliest = secondPoint;
                            }
                        }
                        else if (secondPoint.TimePoint > firstPoint.TimePoint && secondPoint.TimePoint > thirdPoint.TimePoint)
                        {
                            latest = secondPoint;
                            if (firstPoint.TimePoint > thirdPoint.TimePoint)
                            {
                                middle = firstPoint;
                                earliest = thirdPoint;
                            }
                            else
                            {
                                middle = thirdPoint;
                                earliest = firstPoint;
                            }
                        }
                        else
                        {
                            latest = thirdPoint;
                            if (firstPoint.TimePoint > secondPoint.TimePoint)
                            {
                                middle = firstPoint;
                                earliest = secondPoint;
                            }
                            else
                            {
                                middle = secondPoint;
                                earliest = firstPoint;
                            }
                        }
                        // Times and rates are read into locals before any write because earliest,
                        // middle and latest refer to the same slot objects that are about to be
                        // overwritten. Writing first would lose values.
                        double earliestTime = earliest.TimePoint;
                        double middleTime = middle.TimePoint;
                        double latestTime = latest.TimePoint;
                        SampleRangeCalc earliestRate = earliest.Rate.ForCalc();
                        SampleRangeCalc middleRate = middle.Rate.ForCalc();
                        SampleRangeCalc latestRate = latest.Rate.ForCalc();
                        firstPoint.TimePoint = earliestTime;
                        secondPoint.TimePoint = middleTime;
                        thirdPoint.TimePoint = latestTime;
                        firstPoint.Rate.Reset(earliestRate);
                        secondPoint.Rate.Reset(middleRate);
                        thirdPoint.Rate.Reset(latestRate);
                    }
                }
                if (patchContinue.FailurePatternsBySpecifiedPeriods != null && patchContinue.FailurePatternsBySpecifiedPeriods.Count == 3)
                {
                    TimePeriodRate firstPeriod = patchContinue.TimePeriodRate1;
                    TimePeriodRate secondPeriod = patchContinue.TimePeriodRate2;
                    TimePeriodRate thirdPeriod = patchContinue.TimePeriodRate3;
                    // The periods are rebuilt as touching ranges: the first keeps the earliest
                    // entry's start, the second starts where the earliest ends, and the third
                    // starts where the middle ends. With ends 10, 4 and 7, and the entry ending at
                    // 4 starting at 0, the result is 0 to 4, 4 to 7 and 7 to 10, each value
                    // following its entry. Start values other than the earliest's are dropped.
                    if (firstPeriod.ToPeriod > secondPeriod.ToPeriod || secondPeriod.ToPeriod > thirdPeriod.ToPeriod)
                    {
                        TimePeriodRate earliest = null;
                        TimePeriodRate middle = null;
                        TimePeriodRate latest = null;
                        if (firstPeriod.ToPeriod > secondPeriod.ToPeriod && firstPeriod.ToPeriod > thirdPeriod.ToPeriod)
                        {
                            latest = firstPeriod;
                            if (secondPeriod.ToPeriod > thirdPeriod.ToPeriod)
                            {
                                middle = secondPeriod;
                                earliest = thirdPeriod;
                            }
                            else
                            {
                                middle = thirdPeriod;
                                earliest = secondPeriod;
                            }
                        }
                        else if (secondPeriod.ToPeriod > firstPeriod.ToPeriod && secondPeriod.ToPeriod > thirdPeriod.ToPeriod)
                        {
                            latest = secondPeriod;
                            if (firstPeriod.ToPeriod > thirdPeriod.ToPeriod)
                            {
                                middle = firstPeriod;
                                earliest = thirdPeriod;
                            }
                            else
                            {
                                middle = thirdPeriod;
                                earliest = firstPeriod;
                            }
                        }
                        else
                        {
                            latest = thirdPeriod;
                            if (firstPeriod.ToPeriod > secondPeriod.ToPeriod)
                            {
                                middle = firstPeriod;
                                earliest = secondPeriod;
                            }
                            else
                            {
                                middle = secondPeriod;
                                earliest = firstPeriod;
                            }
                        }
                        double earliestFrom = earliest.FromPeriod;
                        double earliestTo = earliest.ToPeriod;
                        double middleTo = middle.ToPeriod;
                        double latestTo = latest.ToPeriod;
                        SampleRangeCalc earliestValue = earliest.Value.ForCalc();
                        SampleRangeCalc middleValue = middle.Value.ForCalc();
                        SampleRangeCalc latestValue = latest.Value.ForCalc();
                        firstPeriod.FromPeriod = earliestFrom;
                        secondPeriod.FromPeriod = earliestTo;
                        thirdPeriod.FromPeriod = middleTo;
                        firstPeriod.ToPeriod = earliestTo;
                        secondPeriod.ToPeriod = middleTo;
                        thirdPeriod.ToPeriod = latestTo;
                        // If the earliest entry began after its own end, the first range is
                        // collapsed to start at that end.
                        if (firstPeriod.FromPeriod > firstPeriod.ToPeriod)
                        {
                            firstPeriod.FromPeriod = firstPeriod.ToPeriod;
                        }
                        firstPeriod.Value.Reset(earliestValue);
                        secondPeriod.Value.Reset(middleValue);
                        thirdPeriod.Value.Reset(latestValue);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the main section, then the end-of-life section, then hands the buffer to info.
        /// The Post231 threshold section is not written here.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = WriteObjectData(info, ctxt);
            WriteObjectDataPost1195(writer);
            writer.AddToInfo(info);
        }

        /// <summary>
        /// The order of writes must match ReadObjectData exactly, because the reader has no field
        /// names to go by. The writer is returned so callers can append later sections before
        /// AddToInfo.
        /// </summary>
        public SerializationWriter WriteObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            ((BinaryWriter)writer).Write(Name);
            ((BinaryWriter)writer).Write(HasReliabilityCashflows);
            ((BinaryWriter)writer).Write(HasSmoothOperatingCashflows);
            ((BinaryWriter)writer).Write(HasLumpyCashflows);
            ((BinaryWriter)writer).Write(HasFallingPerformanceCashflows);
            ((BinaryWriter)writer).Write(HasEndOfLifeCashflows);
            ((BinaryWriter)writer).Write(HasConstraints);
            ((BinaryWriter)writer).Write(HasShine);
            ((BinaryWriter)writer).Write(CalculateStartPeriod);
            ((BinaryWriter)writer).Write(CalculateInterval);
            ((BinaryWriter)writer).Write(RefurbishTimePoint);
            ((BinaryWriter)writer).Write(RefurbishScope);
            writer.WriteNullableDouble(CurrentInterval);
            writer.WriteNullableDouble(PreferredIntervalForShine);
            ((BinaryWriter)writer).Write(PreferredIntervalShineFactor);
            writer.WriteNullableDouble(MaxInterval);
            ((BinaryWriter)writer).Write(MaxIntervalReason);
            writer.WriteNullableDouble(MaxCustomCost);
            writer.WriteNullableDouble(MaxProbability);
            ((BinaryWriter)writer).Write(MaxProbabilityReason);
            // The streaming context may carry a data pack that changes what is written.
            DataPackForSerializer dataPack = ctxt.Context as DataPackForSerializer;
            // With a view override, that view's detailed direct, penalty and downtime costs fill
            // the slots of the asset's own costs, so a reader takes them as the asset's financial
            // costs.
            if (dataPack != null && dataPack.NfOverride != null)
            {
                IDetailedCostBase detailedCost = GetDetailedCost(dataPack.NfOverride);
                writer.WriteObject(detailedCost.DirectCosts1, (DataPackForSerializer)null);
                writer.WriteObject(detailedCost.PenaltyCosts, (DataPackForSerializer)null);
                writer.WriteObject(detailedCost.DowntimePenaltyCosts, (DataPackForSerializer)null);
            }
            else
            {
                writer.WriteObject(DirectCosts, (DataPackForSerializer)null);
                writer.WriteObject(PenaltyCosts, (DataPackForSerializer)null);
                writer.WriteObject(DowntimePenaltyCosts, (DataPackForSerializer)null);
            }
            if (dataPack == null || !dataPack.IgnoreNFLists)
            {
                writer.WriteObject<LifespanDetailedCost>(LifespanDetailedCosts);
            }
            else
            {
                // When the pack says to skip view lists, a null object is written so the number of
                // slots, and the reader's position, stay the same.
                writer.WriteObject((object)null, (DataPackForSerializer)null);
            }
            writer.WriteObject(RefurbishCostAtTimePoint, (DataPackForSerializer)null);
            // The patch-continue and replace collections receive the data pack, while the other
            // objects are written with none.
            writer.WriteObject<PatchContinue>(PatchContinues, dataPack);
            writer.WriteObject<UnplannedReplace>(UnplannedReplaces, dataPack);
            writer.WriteObject<LumpyCashflowSchedule>(LumpyCashflows);
            writer.WriteObject<SmoothCashflowSchedule>(SmoothCashflowSchedules);
            writer.WriteObject(FallingPerformance, (DataPackForSerializer)null);
            return writer;
        }

        /// <summary>
        /// ReadObjectDataPost1195 reads this section only if data remains, so a stream that ends
        /// before it still loads.
        /// </summary>
        public void WriteObjectDataPost1195(SerializationWriter sw)
        {
            sw.WriteObject(EndOfLifePattern, (DataPackForSerializer)null);
        }

        /// <summary>
        /// Writes the four thresholds from grade 2 to grade 5; ReadObjectPost231 reads them back in
        /// that order.
        /// </summary>
        public void WriteObjectDataPost231(SerializationWriter sw)
        {
            ((BinaryWriter)sw).Write(ConditionGrade2Threshold);
            ((BinaryWriter)sw).Write(ConditionGrade3Threshold);
            ((BinaryWriter)sw).Write(ConditionGrade4Threshold);
            ((BinaryWriter)sw).Write(ConditionGrade5Threshold);
        }

        /// <summary>
        /// Only takes the session from the streaming context and runs CommonInitialise; a context
        /// that is not a Session gives a null session. ReadObjectData and the post sections fill
        /// the fields.
        /// </summary>
        protected LifespanAsset(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
        {
        }

        public SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Reads fields in exactly the order WriteObjectData wrote them, through the property
            // setters, so each raises its usual change event.
            SerializationReader reader = SerializationReader.GetReader(info);
            Name = ((BinaryReader)reader).ReadString();
            HasReliabilityCashflows = ((BinaryReader)reader).ReadBoolean();
            HasSmoothOperatingCashflows = ((BinaryReader)reader).ReadBoolean();
            HasLumpyCashflows = ((BinaryReader)reader).ReadBoolean();
            // Setting the falling-performance and end-of-life flags true creates default objects.
            // The FallingPerformance read below then replaces the first, and
            // ReadObjectDataPost1195 replaces the second.
            HasFallingPerformanceCashflows = ((BinaryReader)reader).ReadBoolean();
            HasEndOfLifeCashflows = ((BinaryReader)reader).ReadBoolean();
            HasConstraints = ((BinaryReader)reader).ReadBoolean();
            HasShine = ((BinaryReader)reader).ReadBoolean();
            CalculateStartPeriod = ((BinaryReader)reader).ReadDouble();
            CalculateInterval = ((BinaryReader)reader).ReadDouble();
            RefurbishTimePoint = ((BinaryReader)reader).ReadDouble();
            RefurbishScope = ((BinaryReader)reader).ReadString();
            CurrentInterval = reader.ReadNullableDouble();
            PreferredIntervalForShine = reader.ReadNullableDouble();
            PreferredIntervalShineFactor = ((BinaryReader)reader).ReadString();
            MaxInterval = reader.ReadNullableDouble();
            MaxIntervalReason = ((BinaryReader)reader).ReadString();
            MaxCustomCost = reader.ReadNullableDouble();
            MaxProbability = reader.ReadNullableDouble();
            MaxProbabilityReason = ((BinaryReader)reader).ReadString();
            DirectCosts = reader.ReadObject(Session, (DataPackForSerializer)null) as BasicCosts;
            PenaltyCosts = reader.ReadObject(Session, (DataPackForSerializer)null) as BasicCosts;
            DowntimePenaltyCosts = reader.ReadObject(Session, (DataPackForSerializer)null) as DowntimeCosts;
            // Collections are read into the existing collection objects rather than replacing
            // them.
            reader.ReadXPCollection<LifespanDetailedCost>(Session, LifespanDetailedCosts);
            RefurbishCostAtTimePoint = reader.ReadObject(Session, (DataPackForSerializer)null) as SampleRange;
            reader.ReadXPCollection<PatchContinue>(Session, PatchContinues);
            reader.ReadXPCollection<UnplannedReplace>(Session, UnplannedReplaces);
            reader.ReadXPCollection<LumpyCashflowSchedule>(Session, LumpyCashflows);
            // The binder is switched after the lumpy schedules, so only the smooth schedules and
            // later reads go through LifespanDeserializationBinder.
            reader.SerialisationBinder = new LifespanDeserializationBinder();
            reader.ReadXPCollection<SmoothCashflowSchedule>(Session, SmoothCashflowSchedules);
            FallingPerformance = reader.ReadObject(Session, (DataPackForSerializer)null) as FallingPerformance;
            // Not in the stream; a new LumpSum replaces whatever was there.
            RefurbishCustomCostAtTimePoint = new LumpSum(Session);
            return reader;
        }

        /// <summary>
        /// A stream that ends before this section gets a new default EndOfLife instead of failing.
        /// </summary>
        public void ReadObjectDataPost1195(SerializationReader sr, SerializationInfo info, StreamingContext ctxt)
        {
            if (!sr.EndOfStream())
            {
                EndOfLifePattern = sr.ReadObject(Session, (DataPackForSerializer)null) as EndOfLife;
                return;
            }
            EndOfLifePattern = new EndOfLife(Session, true);
        }

        /// <summary>
        /// Reads the four thresholds in write order with no end-of-stream check. It must only be
        /// called when the section is present, since BinaryReader throws EndOfStreamException past
        /// the end.
        /// </summary>
        public void ReadObjectPost231(SerializationReader sr, SerializationInfo info, StreamingContext ctxt)
        {
            ConditionGrade2Threshold = ((BinaryReader)sr).ReadDouble();
            ConditionGrade3Threshold = ((BinaryReader)sr).ReadDouble();
            ConditionGrade4Threshold = ((BinaryReader)sr).ReadDouble();
            ConditionGrade5Threshold = ((BinaryReader)sr).ReadDouble();
        }

        /// <summary>
        /// Reconnects view links by name to the given list; a null list changes nothing. A detailed
        /// cost with no stored name first records its current view's name, so a link that is still
        /// present survives. Smooth and lumpy schedules match only on their stored name, so one
        /// whose name matches no view ends with NonFinancial null.
        /// </summary>
        internal virtual void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            if (availableNonFinancials != null)
            {
                foreach (LifespanDetailedCost cost in LifespanDetailedCosts)
                {
                    if (string.IsNullOrWhiteSpace(cost.tempDecisionNonFinancialName))
                    {
                        cost.tempDecisionNonFinancialName = cost.NonFinancial?.Name;
                    }
                    cost.NonFinancial = availableNonFinancials.FirstOrDefault(dnf => dnf.Name == cost.tempDecisionNonFinancialName);
                }
                UnplannedReplaces.RewireDecisionNonFinancials(availableNonFinancials);
                PatchContinues.RewireDecisionNonFinancials(availableNonFinancials);
                RewireDecisionNonFinancialsForSmoothCosts(SmoothCashflowSchedules, availableNonFinancials);
                RewireDecisionNonFinancialsForLumpyCosts(LumpyCashflows, availableNonFinancials);
            }
        }

        private void RewireDecisionNonFinancialsForSmoothCosts(IEnumerable<SmoothCashflowSchedule> opCosts, XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            foreach (SmoothCashflowSchedule opCost in opCosts)
            {
                opCost.NonFinancial = availableNonFinancials.FirstOrDefault(dnf => dnf.Name == opCost.tempDecisionNonFinancialName);
            }
        }

        private void RewireDecisionNonFinancialsForLumpyCosts(IEnumerable<BasicLumpyCashflowSchedule> lumpyCosts, XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            foreach (BasicLumpyCashflowSchedule lumpySchedule in lumpyCosts)
            {
                lumpySchedule.NonFinancial = availableNonFinancials.FirstOrDefault(dnf => dnf.Name == lumpySchedule.tempDecisionNonFinancialName);
            }
        }

        /// <summary>
        /// IXmlSerializable allows null here, so no schema is supplied.
        /// </summary>
        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Does nothing unless the reader is positioned on an element. It first resets defaults and
        /// runs the collection hook, then reads elements in the order WriteXml writes them. The
        /// thresholds and detailed costs come from ReadPost231Xml, which is called separately.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                SetupObjects();
                SetupCollections();
                Name = XmlSerializerExtension.ReadString(reader, "Name", "");
                HasReliabilityCashflows = XmlSerializerExtension.ReadBoolean(reader, "HasReliabilityCashflows", false);
                HasSmoothOperatingCashflows = XmlSerializerExtension.ReadBoolean(reader, "HasSmoothOperatingCashflows", false);
                HasLumpyCashflows = XmlSerializerExtension.ReadBoolean(reader, "HasLumpyCashflows", false);
                HasFallingPerformanceCashflows = XmlSerializerExtension.ReadBoolean(reader, "HasFallingPerformanceCashflows", false);
                HasEndOfLifeCashflows = XmlSerializerExtension.ReadBoolean(reader, "HasEndOfLifeCashflows", false);
                HasConstraints = XmlSerializerExtension.ReadBoolean(reader, "HasConstraints", false);
                HasShine = XmlSerializerExtension.ReadBoolean(reader, "HasShine", false);
                CalculateStartPeriod = XmlSerializerExtension.ReadDouble(reader, "CalculateStartPeriod");
                CalculateInterval = XmlSerializerExtension.ReadDouble(reader, "CalculateInterval");
                RefurbishTimePoint = XmlSerializerExtension.ReadDouble(reader, "RefurbishTimePoint");
                RefurbishScope = XmlSerializerExtension.ReadString(reader, "RefurbishScope", "");
                CurrentInterval = XmlSerializerExtension.ReadNullableDouble(reader, "CurrentInterval");
                PreferredIntervalForShine = XmlSerializerExtension.ReadNullableDouble(reader, "PreferredIntervalForShine");
                PreferredIntervalShineFactor = XmlSerializerExtension.ReadString(reader, "PreferredIntervalShineFactor", "");
                MaxInterval = XmlSerializerExtension.ReadNullableDouble(reader, "MaxInterval");
                MaxIntervalReason = XmlSerializerExtension.ReadString(reader, "MaxIntervalReason", "");
                MaxCustomCost = XmlSerializerExtension.ReadNullableDouble(reader, "MaxCustomCost");
                MaxProbability = XmlSerializerExtension.ReadNullableDouble(reader, "MaxProbability");
                MaxProbabilityReason = XmlSerializerExtension.ReadString(reader, "MaxProbabilityReason", "");
                DirectCosts = XmlSerializerExtension.ReadObject<BasicCosts>(reader, Session, "DirectCosts");
                PenaltyCosts = XmlSerializerExtension.ReadObject<BasicCosts>(reader, Session, "PenaltyCosts");
                DowntimePenaltyCosts = XmlSerializerExtension.ReadObject<DowntimeCosts>(reader, Session, "DowntimePenaltyCosts");
                // Reads the obsolete CustomCosts element and discards it, keeping the reader in
                // step with WriteXml.
                XmlSerializerExtension.ReadObject<LumpSum>(reader, Session, "CustomCosts");
                RefurbishCostAtTimePoint = XmlSerializerExtension.ReadObject<SampleRange>(reader, Session, "RefurbishCostAtTimePoint");
                FallingPerformance = XmlSerializerExtension.ReadObject<FallingPerformance>(reader, Session, "FallingPerformance");
                EndOfLifePattern = XmlSerializerExtension.ReadObject<EndOfLife>(reader, Session, "EndOfLifePattern");
                XmlSerializerExtension.ReadXPCollection<PatchContinue>(reader, PatchContinues, "PatchContinues");
                XmlSerializerExtension.ReadXPCollection<UnplannedReplace>(reader, UnplannedReplaces, "UnplannedReplaces");
                XmlSerializerExtension.ReadXPCollection<LumpyCashflowSchedule>(reader, LumpyCashflows, "LumpyCashflows");
                XmlSerializerExtension.ReadXPCollection<SmoothCashflowSchedule>(reader, SmoothCashflowSchedules, "SmoothCashflowSchedules");
            }
        }

        /// <summary>
        /// Reads the section WritePost231Xml writes: thresholds from grade 2 to grade 5, then the
        /// detailed costs.
        /// </summary>
        public virtual void ReadPost231Xml(XmlReader reader)
        {
            ConditionGrade2Threshold = XmlSerializerExtension.ReadDouble(reader, "ConditionGrade2Threshold");
            ConditionGrade3Threshold = XmlSerializerExtension.ReadDouble(reader, "ConditionGrade3Threshold");
            ConditionGrade4Threshold = XmlSerializerExtension.ReadDouble(reader, "ConditionGrade4Threshold");
            ConditionGrade5Threshold = XmlSerializerExtension.ReadDouble(reader, "ConditionGrade5Threshold");
            XmlSerializerExtension.ReadXPCollection<LifespanDetailedCost>(reader, LifespanDetailedCosts, "LifespanDetailedCosts");
        }

        /// <summary>
        /// The element order must match ReadXml, which reads each named element in this sequence.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            XmlSerializerExtension.Write(writer, "Name", Name);
            XmlSerializerExtension.Write(writer, "HasReliabilityCashflows", HasReliabilityCashflows);
            XmlSerializerExtension.Write(writer, "HasSmoothOperatingCashflows", HasSmoothOperatingCashflows);
            XmlSerializerExtension.Write(writer, "HasLumpyCashflows", HasLumpyCashflows);
            XmlSerializerExtension.Write(writer, "HasFallingPerformanceCashflows", HasFallingPerformanceCashflows);
            XmlSerializerExtension.Write(writer, "HasEndOfLifeCashflows", HasEndOfLifeCashflows);
            XmlSerializerExtension.Write(writer, "HasConstraints", HasConstraints);
            XmlSerializerExtension.Write(writer, "HasShine", HasShine);
            XmlSerializerExtension.Write(writer, "CalculateStartPeriod", CalculateStartPeriod);
            XmlSerializerExtension.Write(writer, "CalculateInterval", CalculateInterval);
            XmlSerializerExtension.Write(writer, "RefurbishTimePoint", RefurbishTimePoint);
            XmlSerializerExtension.Write(writer, "RefurbishScope", RefurbishScope);
            XmlSerializerExtension.Write(writer, "CurrentInterval", CurrentInterval);
            XmlSerializerExtension.Write(writer, "PreferredIntervalForShine", PreferredIntervalForShine);
            XmlSerializerExtension.Write(writer, "PreferredIntervalShineFactor", PreferredIntervalShineFactor);
            XmlSerializerExtension.Write(writer, "MaxInterval", MaxInterval);
            XmlSerializerExtension.Write(writer, "MaxIntervalReason", MaxIntervalReason);
            XmlSerializerExtension.Write(writer, "MaxCustomCost", MaxCustomCost);
            XmlSerializerExtension.Write(writer, "MaxProbability", MaxProbability);
            XmlSerializerExtension.Write(writer, "MaxProbabilityReason", MaxProbabilityReason);
            XmlSerializerExtension.WriteObject(writer, "DirectCosts", (IXmlSerializable)DirectCosts);
            XmlSerializerExtension.WriteObject(writer, "PenaltyCosts", (IXmlSerializable)PenaltyCosts);
            XmlSerializerExtension.WriteObject(writer, "DowntimePenaltyCosts", (IXmlSerializable)DowntimePenaltyCosts);
            // Writes a null element under CustomCosts, so the element sequence matches what
            // ReadXml reads.
            XmlSerializerExtension.WriteObject(writer, "CustomCosts", (IXmlSerializable)null);
            XmlSerializerExtension.WriteObject(writer, "RefurbishCostAtTimePoint", (IXmlSerializable)RefurbishCostAtTimePoint);
            XmlSerializerExtension.WriteObject(writer, "FallingPerformance", (IXmlSerializable)FallingPerformance);
            XmlSerializerExtension.WriteObject(writer, "EndOfLifePattern", (IXmlSerializable)EndOfLifePattern);
            XmlSerializerExtension.Write<PatchContinue>(writer, "PatchContinues", PatchContinues);
            XmlSerializerExtension.Write<UnplannedReplace>(writer, "UnplannedReplaces", UnplannedReplaces);
            XmlSerializerExtension.Write<LumpyCashflowSchedule>(writer, "LumpyCashflows", LumpyCashflows);
            XmlSerializerExtension.Write<SmoothCashflowSchedule>(writer, "SmoothCashflowSchedules", SmoothCashflowSchedules);
        }

        public virtual void WritePost231Xml(XmlWriter writer)
        {
            XmlSerializerExtension.Write(writer, "ConditionGrade2Threshold", ConditionGrade2Threshold);
            XmlSerializerExtension.Write(writer, "ConditionGrade3Threshold", ConditionGrade3Threshold);
            XmlSerializerExtension.Write(writer, "ConditionGrade4Threshold", ConditionGrade4Threshold);
            XmlSerializerExtension.Write(writer, "ConditionGrade5Threshold", ConditionGrade5Threshold);
            XmlSerializerExtension.Write<LifespanDetailedCost>(writer, "LifespanDetailedCosts", LifespanDetailedCosts);
        }

        /// <summary>
        /// Computed once from the unplanned replaces, using the enterprise default survival percent
        /// read at that time, then cached. Later changes to the replaces or to the default do not
        /// update it unless rtfIntervalCache is cleared.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc RTFInterval
        {
            get
            {
                if (rtfIntervalCache == null)
                {
                    rtfIntervalCache = UnplannedReplaces.GetOnFailureInterval(DefaultManager.EnterpriseDefaults.DefaultRunToFailureSurvivalPercent);
                }
                return rtfIntervalCache;
            }
        }
    }
}
