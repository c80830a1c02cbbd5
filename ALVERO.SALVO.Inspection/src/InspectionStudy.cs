/*
 * Holds one inspection study as a persisted DevExpress XPO object: the task settings, the interval
 * search range, the constraints and shine settings, the costs, and the optional hidden-failure and
 * failure-prediction parts. Calculate builds a calculation structure for the expected, min and max
 * modes and runs InspectionCalc on each. It merges the rows into InspectionResults and into one
 * InspectionResults per available non-financial, then fills SensitivityResults and picks
 * SelectedInterval. Setters route through InspectionPropertyChanged, which clears IsCalculated,
 * and with it the stored results, once the study is loaded and not calculating. Owned cost and
 * part objects report back through Hook and OnObjectChanged. Binary and XML serialisation write
 * and read fields in a fixed order, then call SetLoaded to analyse any loaded results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using DevExpress.Xpo;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// Sealed XPO persistent class mapped to its own table. The license provider attribute is what
    /// LicenseManager.Validate consults in CheckLicense. The bare constructor is used as the probe
    /// in IsLicensed.
    /// </summary>
    [Serializable]
    [LicenseProvider(typeof(MachineLicenseProvider))]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public sealed class InspectionStudy : Study, IEquatable<InspectionStudy>, ISerializable, IXmlSerializable, IConditionGrade
    {
        private string taskName;
        /// <summary>
        /// Null means no current interval was entered. Validation only rejects a set value of zero
        /// or less, and the value is handed to calculation and result analysis as it stands.
        /// </summary>
        private double? currentInterval = null;
        /// <summary>
        /// Backing value for PredictedInterval. Its getter may clear this field or overwrite it
        /// from the decision each time the property is read.
        /// </summary>
        private double? predictedInterval = null;
        private double? opportunityInterval = null;
        /// <summary>
        /// Exposed only through the read-only CustomCosts property. The XML reader reads a
        /// CustomCosts element without storing it here.
        /// </summary>
        private LumpSum customCosts;
        private bool hasFindingHiddenFailures;
        private bool hasMonitoringToPredictFailure;
        private FailureFinding failureFinding;
        private FailurePrediction failurePrediction;
        /// <summary>
        /// Start of the interval search handed to InspectionCalc. Initialise sets it to 1.0, and
        /// validation requires it to be above zero.
        /// </summary>
        private double calculationStartInterval;
        /// <summary>
        /// Step between searched intervals. It is also the age increment per level in the tree walk
        /// of CalculateStAMPMode.
        /// </summary>
        private double calculationIntervalStep;
        /// <summary>
        /// Nullable probability caps passed to result analysis. Initialise sets both to 1.0.
        /// Validation only rejects negative values, and only while HasConstraints is on.
        /// </summary>
        private double? maxAcceptableFailureOnDemandProbability;
        private double? maxAcceptableOperationalRiskProbability;
        /// <summary>
        /// Row count requested from the calculation. CalculateStAMPMode also uses it as the depth
        /// limit of its probability tree.
        /// </summary>
        private int numberOfIntervalsToCalculate;
        private bool opportunityAffectsPenalty;
        private bool opportunityAffectsDowntime;
        /// <summary>
        /// Plain double, so zero stands for no choice yet. Calculate treats values below 0.000001
        /// that way when deciding whether to keep the stored choice.
        /// </summary>
        private double selectedInterval;
        private double? selectedMinInterval;
        private double? selectedMaxInterval;
        /// <summary>
        /// Delayed-loading holder behind InspectionResults, named by the DelayedAttribute on that
        /// property. The results object is fetched from the session only when the property is first
        /// read.
        /// </summary>
        private XPDelayedProperty res = new XPDelayedProperty();

        /// <summary>
        /// Copied into the calculation structure, so changing it invalidates the results.
        /// </summary>
        private bool customImpactInUse;
        private InspectionResults results;
        /// <summary>
        /// Lazily fetched association collection behind FailureModes. It stays null until first
        /// read.
        /// </summary>
        private XPCollection<InspectionFailureMode> failureModes;
        /// <summary>
        /// Lazily fetched association of per-non-financial result sets. Calculate deletes and
        /// rebuilds its contents on every run.
        /// </summary>
        private XPCollection<InspectionResults> inspectionResultSets;
        /// <summary>
        /// True only for the span of Calculate. While it is set, property changes and object
        /// changes leave IsCalculated alone, and the IsCalculated setter does not reset results.
        /// </summary>
        internal bool calculating = false;
        private string taskDescription;
        private DateTime? dateLastInspected;
        /// <summary>
        /// Factor that converts per-time-unit values to per-year values. GetTotalImpact uses it
        /// when normalising, and the condition-grade helpers receive it.
        /// </summary>
        double customTimeUnitsPerYear;
        /// <summary>
        /// Unit label behind all the time-unit label properties. Setting it outside loading also
        /// replaces CustomTimeUnitsPerYear with a default.
        /// </summary>
        private string customTimeUnitName;

        /// <summary>
        /// Stored and serialised in both formats. Its setter raises a change on every assignment.
        /// </summary>
        private double baseInterval;

        /// <summary>
        /// Gate for MaxInterval and both probability caps in validation, analysis and the
        /// constrained sensitivity search.
        /// </summary>
        private bool hasConstraints;
        private bool hasShine;
        private double? preferredIntervalForShine;
        private string preferredIntervalShineFactor;
        /// <summary>
        /// Upper bound used for the constrained search in CalculateSensitivityResults and passed to
        /// result analysis.
        /// </summary>
        private double? maxInterval;
        private string maxIntervalReason;
        private string maxFailureRateReason;
        private double? maxCustomCost;
        /// <summary>
        /// Condition-grade cut-offs handed to ConditionGradeUtils in grade order. The defaults step
        /// by 1.0, from 1.0 for grade 2 up to 4.0 for grade 5.
        /// </summary>
        private double conditionGrade2Threshold = 1.0;
        private double conditionGrade3Threshold = 2.0;
        private double conditionGrade4Threshold = 3.0;
        private double conditionGrade5Threshold = 4.0;
        /// <summary>
        /// Single store behind both SensitivityType and SensitivityTypeInt. Writing either property
        /// changes this one field.
        /// </summary>
        private int sensitivityTypeInt;

        /// <summary>
        /// Written by CalculateResultSet from the expected-mode InspectionCalc run.
        /// GetRawObservations reports it together with the interval field below.
        /// </summary>
        bool probabilityOfOperationalFailureLevelled;
        double probabilityOfOperationalFailureLevelledFromInterval;

        #region Constructors

        /// <summary>
        /// Does no initialisation of its own. IsLicensed constructs this form only to see whether
        /// construction throws.
        /// </summary>
        public InspectionStudy()
            : base()
        {

        }

        /// <summary>
        /// With initialise true, also applies the defaults and creates the three cost objects
        /// through Initialise.
        /// </summary>
        public InspectionStudy(Session session, bool initialise)
            : base(session, initialise)
        {
            CommonInitialise();
            Initialise();
        }

        /// <summary>
        /// Loading path. No defaults are applied, so stored values are used as they are.
        /// </summary>
        public InspectionStudy(Session session)
            : base(session)
        {
            CommonInitialise();
        }

        /// <summary>
        /// Sets the name before the defaults, so Initialise runs on an already named study.
        /// </summary>
        public InspectionStudy(Session session, string name)
            : base(session, true)
        {
            Name = name;
            CommonInitialise();
            Initialise();
        }

        #endregion

        #region Persistence

        /// <summary>
        /// After XPO loads the object, re-wires cost change events on the study and on whichever
        /// optional parts exist.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            SetupCostsOnChangedEvents();
        }

        /// <summary>
        /// Extends the base wiring to the two optional parts. Each part is skipped while null, so a
        /// study without them still loads.
        /// </summary>
        protected override void SetupCostsOnChangedEvents()
        {
            base.SetupCostsOnChangedEvents();
            if (failureFinding != null)
                failureFinding.SetupCostsOnChangedEvents();

            if (failurePrediction != null)
                failurePrediction.SetupCostsOnChangedEvents();
        }

        /// <summary>
        /// Every newly constructed study gets a fresh InspectionResults in the same session. The
        /// setter pushes SelectedInterval into it because it is a new object.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            InspectionResults = new InspectionResults(Session, true);
        }

        #endregion

        /// <summary>
        /// Empty hook called by each session constructor, by the serialisation constructor and by
        /// each clone path.
        /// </summary>
        internal void CommonInitialise()
        {

        }

        /// <summary>
        /// Defaults for a new study: ShortLong sensitivity and fresh direct, penalty and downtime
        /// costs. The search starts at 1.0 with steps of 1.0 over 20 intervals, both caps are 1.0,
        /// and opportunity affects downtime and penalty. The penalty flag is set on its field, so
        /// only the downtime flag raises a change.
        /// </summary>
        private void Initialise()
        {
            SensitivityType = SensitivityTypeEnum.ShortLong;
            DirectCosts = new BasicCosts(Session, true);
            PenaltyCosts = new BasicCosts(Session, true);
            DowntimePenaltyCosts = new DowntimeCosts(Session, true);

            CalculationIntervalStep = 1.0;
            CalculationStartInterval = 1.0;
            NumberOfIntervalsToCalculate = 20;
            MaxAcceptableFailureOnDemandProbability = 1.0;
            MaxAcceptableOperationalRiskProbability = 1.0;
            OpportunityAffectsDowntime = opportunityAffectsPenalty = true;
        }
        // this needs to be here so that the inspection results can update the selected interval when the
        // edit inspection view is shown, which is is also this libraru, otherwise this invokes a backwards references in the studies
        [DelayedAttribute("res")]
        public InspectionResults InspectionResults
        {
            get { return res.Value as InspectionResults; }
            set
            {
                res.Value = value;
                // Only a results object that is still new in the session is given the current
                // SelectedInterval. A loaded one keeps the selection it already holds.
                if (value != null && base.Session.IsNewObject(value))
                {
                    value.SetSelectedInterval(SelectedInterval);
                }
            }
        }

        [Association(typeof(InspectionResults))]
        public XPCollection<InspectionResults> InspectionResultSets
        {
            // Fetched once and cached. It holds one result set per non-financial, replaced by each
            // Calculate.
            get
            {
                if (inspectionResultSets == null)
                    inspectionResultSets = base.GetCollection<InspectionResults>("InspectionResultSets");
                return inspectionResultSets;
            }
        }

        private InspectionDecision InspectionDecision
        {
            // Null when there is no scenario, no decision version, or a decision version of
            // another type. Callers guard against that with ?. or explicit null checks.
            get { return Scenario == null || Scenario.DecisionVersion == null ? null : Scenario.DecisionVersion as InspectionDecision; }
        }

        [Association(typeof(InspectionResultsEntry))]
        [Aggregated]
        public InspectionResultsCollection<InspectionResultsEntry> SensitivityResults
        {
            get
            {
                if (sensitivityResults == null)
                {
                    // Created on first read with this study as owner and the member info of this
                    // property, so entries added later belong to the association.
                    sensitivityResults = new InspectionResultsCollection<InspectionResultsEntry>(Session, this, ClassInfo.GetMember("SensitivityResults"));
                }
                return sensitivityResults;
            }
        }

        /// <summary>
        /// Cache for SensitivityResults. It stays null until first read.
        /// </summary>
        InspectionResultsCollection<InspectionResultsEntry> sensitivityResults;

        /// <summary>
        /// Routes base-class notifications into the inspection handling, so base properties follow
        /// the same invalidation rules.
        /// </summary>
        protected override void StudyPropertyChanged(string propertyName, bool invalidatesCalculation, bool isPersistent = true)
        {
            InspectionPropertyChanged(propertyName, invalidatesCalculation, isPersistent);
        }

        /// <summary>
        /// Clears IsCalculated only when the change invalidates, the study is loaded and no
        /// calculation is running. It always drops the cached copy-source list, because its labels
        /// depend on TaskName and the enabled parts.
        /// </summary>
        private void InspectionPropertyChanged(string propertyName, bool invalidatesCalculation, bool isPersistent = true)
        {
            if (!calculating && IsLoaded && invalidatesCalculation)
            {
                IsCalculated = false;
            }
            copyFromOtherSourceList = null;
            base.OnPropertyChanged(propertyName, true, invalidatesCalculation, isPersistent);
        }

        /// <summary>
        /// Receives PropertyChanged from owned objects hooked through Hook. A change invalidates
        /// unless its event args say otherwise or ShouldInvalidateCalc rejects the name. Plain
        /// PropertyChangedEventArgs count as invalidating, and nothing invalidates while
        /// calculating or before loading.
        /// </summary>
        protected override void OnObjectChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!calculating && IsLoaded)
            {
                bool invalidatesCalculation = true;
                if (e is ALVEROPropertyChangedEventArgs)
                    invalidatesCalculation = ((ALVEROPropertyChangedEventArgs)e).InvalidatesCalculation;
                if (invalidatesCalculation && CommonUtilities.ShouldInvalidateCalc(e.PropertyName))
                {
                    IsCalculated = false;
                }
                copyFromOtherSourceList = null;
            }
            base.OnObjectChanged(sender, e);
        }

        /// <summary>
        /// Determines the behaviour of the OnPropertyChanged event based on the property name
        /// </summary>
        /// <param name="propertyName"></param>
        private void InspectionPropertyChanged(string propertyName)
        {
            // Before the study is loaded the change is still raised, but with invalidation off.
            // Setting values during loading therefore never marks the study as uncalculated.
            if (CommonUtilities.ShouldInvalidateCalc(propertyName))
            {
                if (IsLoaded)
                    InspectionPropertyChanged(propertyName, true, true);
                else
                    InspectionPropertyChanged(propertyName, false, true);
            }
            else
            {
                InspectionPropertyChanged(propertyName, false, true);
            }
        }

        /// <summary>
        /// Finishes loading. It applies the default downtime rates to the study and its parts, and
        /// for a calculated study it analyses the main results and every result set and reapplies
        /// SelectedInterval. The study is then marked loaded.
        /// </summary>
        public override void SetLoaded(bool force = false)
        {
            if (!Session?.IsObjectsSaving ?? !IsLoaded || force)
            {
                base.SetLoaded(false);

                SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);

                // Only calculated studies have results to prepare. UpdateResultsWithAnalysis skips
                // sets already analysed, so repeated loads do not analyse twice.
                if (IsCalculated)
                {
                    UpdateResultsWithAnalysis(InspectionResults);
                    // A result set whose Results is null is still analysed but is not given a
                    // selected interval.
                    if (InspectionResults.Results != null)
                        InspectionResults.SetSelectedInterval(SelectedInterval);
                    foreach (InspectionResults resultSet in InspectionResultSets)
                    {
                        UpdateResultsWithAnalysis(resultSet);
                        if (resultSet.Results != null)
                            resultSet.SetSelectedInterval(SelectedInterval);
                    }
                }

                // IsLoaded is set last. Its setter pushes the flag to every owned cost object,
                // part and result set, and calculating is cleared alongside it.
                IsLoaded = true;
                calculating = false;
            }
        }

        /// <summary>
        /// Setting the flag cascades to the three cost objects, the two optional parts, the main
        /// results and every result set, skipping nulls. The whole object graph switches state
        /// together.
        /// </summary>
        public override bool IsLoaded
        {
            get { return base.IsLoaded; }
            set
            {
                base.IsLoaded = value;
                if (DirectCosts != null)
                    DirectCosts.IsLoaded = value;
                if (PenaltyCosts != null)
                    PenaltyCosts.IsLoaded = value;
                if (DowntimePenaltyCosts != null)
                    DowntimePenaltyCosts.IsLoaded = value;
                if (failureFinding != null)
                    failureFinding.IsLoaded = value;
                if (failurePrediction != null)
                    failurePrediction.IsLoaded = value;
                if (InspectionResults != null)
                    InspectionResults.IsLoaded = value;
                foreach (InspectionResults resultSet in InspectionResultSets)
                    resultSet.IsLoaded = value;
            }
        }

        /// <summary>
        /// Clearing the flag on a loaded study outside a calculation also wipes the main results
        /// and the sensitivity rows, so stale numbers are not kept. Setting it to true touches no
        /// results.
        /// </summary>
        public override bool IsCalculated
        {
            get
            {
                return base.IsCalculated;
            }
            set
            {
                if (!value && !calculating && IsLoaded && InspectionResults is not null)
                {
                    InspectionResults.Reset();
                    SensitivityResults.Clear(true);
                }
                base.IsCalculated = value;
            }
        }

        #region Study description properties

        /// <summary>
        /// Raises an invalidating change. The name appears in ResultsTitle, the sensitivity row
        /// names and the Planned copy-source label.
        /// </summary>
        public string TaskName
        {
            get { return taskName; }
            set
            {
                if (taskName != value)
                {
                    taskName = value;
                    InspectionPropertyChanged("TaskName", true, true);
                }
            }
        }

        /// <summary>
        /// Unlimited text. Changing it never invalidates the calculation.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string TaskDescription
        {
            get { return taskDescription; }
            set
            {
                if (taskDescription != value)
                {
                    taskDescription = value;
                    InspectionPropertyChanged("TaskDescription", false, true);
                }
            }
        }

        /// <summary>
        /// Descriptive date only. Changing it leaves the calculation valid.
        /// </summary>
        public DateTime? DateLastInspected
        {
            get { return dateLastInspected; }
            set
            {
                if (dateLastInspected != value)
                {
                    dateLastInspected = value;
                    InspectionPropertyChanged("DateLastInspected", false, true);
                }
            }
        }

        /// <summary>
        /// A useful bindable string that is of the form "Time to [Item Being Managed] [Next]"
        /// or "[Item Being Managed] [Inspection Interval]" where appropriate
        /// </summary>
        [NonPersistent]
        public string ResultsTitle
        {
            // Defaults to the time-to-next wording. It switches to the interval wording when
            // prediction uses random initiation with the current measurement equal to the nominal
            // one, or when only hidden-failure finding is on. Example: hidden failures on and
            // monitoring off gives TaskName followed by the translated interval fragment.
            get
            {
                string timeNext = string.Format("{0} {1}", TranslationManager.GetTranslation("Inspection.Misc.Fragments.TimeToNext"), TaskName);

                // const -> interval-based
                if ((HasMonitoringToPredictFailure && FailurePrediction.DeteriorationRandomInitiation && FailurePrediction.DeteriorationCurrentMeasurement == FailurePrediction.DeteriorationNominalMeasurement) ||
                    (HasFindingHiddenFailures && !HasMonitoringToPredictFailure))
                {
                    timeNext = string.Format("{0} {1}", TaskName, TranslationManager.GetTranslation("Inspection.Misc.Fragments.Interval"));
                }

                return timeNext;
            }
        }

        /// <summary>
        /// Convenience X-binding, does the same as ResultsTitle, namely prepends an 'Time to' 
        /// purely in the case when the Prediction method of the parent Inspection is not
        /// constant
        /// It adds lower-case formatting however to the "Time"
        /// </summary>
        [NonPersistent]
        public string ResultsTitleLowerCase
        {
            get
            {
                // Makes the same choice as ResultsTitle. Only the time-to-next fragment is
                // lower-cased; the interval wording is used as translated.
                string timeNext = string.Format("{0} {1}", TranslationManager.GetTranslation("Inspection.Misc.Fragments.TimeToNext").ToLower(), TaskName);

                // const -> interval-based
                if ((HasMonitoringToPredictFailure && FailurePrediction.DeteriorationRandomInitiation && FailurePrediction.DeteriorationCurrentMeasurement == FailurePrediction.DeteriorationNominalMeasurement) ||
                    (HasFindingHiddenFailures && !HasMonitoringToPredictFailure))
                {
                    timeNext = string.Format("{0} {1}", TaskName, TranslationManager.GetTranslation("Inspection.Misc.Fragments.Interval"));
                }

                return timeNext;
            }
        }

        #endregion

        /// <summary>
        /// Changing the count invalidates, since it sets how many rows each calculation returns and
        /// how deep the tree walk goes.
        /// </summary>
        public int NumberOfIntervalsToCalculate
        {
            get { return numberOfIntervalsToCalculate; }
            set
            {
                if (numberOfIntervalsToCalculate != value)
                {
                    numberOfIntervalsToCalculate = value;
                    InspectionPropertyChanged("NumberOfIntervalsToCalculate", true, true);
                }
            }
        }

        public bool CustomImpactInUse
        {
            get { return customImpactInUse; }
            set
            {
                if (customImpactInUse != value)
                {
                    customImpactInUse = value;
                    InspectionPropertyChanged("CustomImpactInUse", true, true);
                }
            }
        }

        /// <summary>
        /// Read from the user settings on every access. It is not stored with the study.
        /// </summary>
        public double FailuresAssumedToOccur
        {
            get { return Properties.UserSettings.Default.FailurePointUncertaintyFactor; }
        }

        public string TimeUnitPluralLabelWithoutBrackets
        {
            get
            {
                // Concatenates the unit name with a translated suffix. A null unit name yields
                // just the suffix.
                return CustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffixWithoutBrackets");
            }
        }

        public string TimeUnitPluralLabel
        {
            get
            {
                // Same as the bracket-free form but with the bracketed plural suffix.
                return CustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix");
            }
        }

        public string TimeUnitSingularLabel
        {
            get
            {
                return CustomTimeUnitName;
            }
        }

        public string PerTimeUnitLabel
        {
            get
            {
                // Falls back to the translated generic time word when no unit name is set.
                // Otherwise it gives a slash, a space and the name, for example "/ week".
                if (TimeUnitSingularLabel == null)
                    return TranslationManager.GetTranslation("General.Misc.Time.Time"); //just incase
                return string.Format("/ {0}", TimeUnitSingularLabel);
            }
        }

        public double CustomTimeUnitsPerYear
        {
            get
            {
                return customTimeUnitsPerYear;
            }
            set
            {
                if (customTimeUnitsPerYear != value)
                {
                    customTimeUnitsPerYear = value;
                    // When this study's scenario is the decision's selected scenario, matched by
                    // name, the decision recomputes its multiplier before the change is raised.
                    var calcStudy = Scenario;
                    if (InspectionDecision?.SelectedScenario != null)
                    {
                        if (InspectionDecision.SelectedScenario.Name == calcStudy?.Name)
                        {
                            InspectionDecision.UpdateMultiplier();
                        }
                    }
                    InspectionPropertyChanged("CustomTimeUnitsPerYear", true, true);
                }
            }
        }

        public string CustomTimeUnitName
        {
            get
            {
                return customTimeUnitName;
            }
            // Outside loading, a new unit name replaces CustomTimeUnitsPerYear with
            // CommonUtilities.DefaultUnitsPerYear for that name. Both readers assign the backing
            // field directly, so a stored per-year value is not overwritten.
            set
            {
                if (customTimeUnitName != value)
                {
                    customTimeUnitName = value;
                    if (!IsLoading)
                    {
                        CustomTimeUnitsPerYear = CommonUtilities.DefaultUnitsPerYear(customTimeUnitName);
                    }

                    //NOTE: the isCalculated has to be false here in order to not break something from a user perspective
                    //where their model wouldn't pass validation.
                    InspectionPropertyChanged("CustomTimeUnitName", false, true);
                    // The derived label properties are announced as non-persistent changes so
                    // bindings refresh. They are not stored fields.
                    InspectionPropertyChanged("TimeUnitPluralLabel", false, false);
                    InspectionPropertyChanged("TimeUnitSingularLabel", false, false);
                }
            }
        }

        public double? CurrentInterval
        {
            get
            {
                return currentInterval;
            }
            set
            {
                if (currentInterval != value)
                {
                    currentInterval = value;
                    InspectionPropertyChanged("CurrentInterval", true, true);
                }
            }
        }

        public double? PredictedInterval
        {
            get
            {
                // Reading syncs with the decision. If the decision has no predicted scenario, a
                // stored value is cleared. If this study's scenario is the predicted one by name,
                // the decision's PredictedValue is copied in. Either update raises a change unless
                // saving is in progress, and without a decision the stored value is returned
                // unchanged.
                if (InspectionDecision != null && InspectionDecision.PredictedScenario == null && predictedInterval.HasValue)
                {
                    predictedInterval = null;
                    if (!IsSaving)
                    {
                        InspectionPropertyChanged("PredictedInterval", false, true);
                    }
                }
                else if (InspectionDecision != null)
                {
                    if (predictedInterval != InspectionDecision.PredictedValue)
                    {
                        //the decision is considered valid, and the study in question is the selected study
                        if (Scenario?.Name == InspectionDecision?.PredictedScenario?.Name)
                        {
                            predictedInterval = InspectionDecision.PredictedValue;
                            if (!IsSaving)
                            {
                                InspectionPropertyChanged("PredictedInterval", true, true);
                            }
                        }
                    }
                }
                return predictedInterval;

            }
            // The change is not raised while the object is saving, so saving never triggers
            // invalidation from here.
            set
            {
                if (predictedInterval != value)
                {
                    predictedInterval = value;
                    if (!IsSaving)
                    {
                        InspectionPropertyChanged("PredictedInterval", true, true);
                    }
                }
            }
        }

        public override void ResetPredictedValue(bool forceInvalidateCalc)
        {
            // Clears PredictedInterval whenever this study's scenario is not the decision's
            // predicted scenario by name. That includes the case where there is no scenario or no
            // decision.
            if (Scenario?.DecisionVersion?.PredictedScenario?.Name != Scenario?.Name)
            {
                PredictedInterval = null;
            }
        }

        /// <summary>
        /// Null means no opportunity interval. Validation only rejects negative values, so zero
        /// passes.
        /// </summary>
        public double? OpportunityInterval
        {
            get { return opportunityInterval; }
            set
            {
                if (opportunityInterval != value)
                {
                    opportunityInterval = value;
                    InspectionPropertyChanged("OpportunityInterval", true, true);
                }
            }
        }

        public double SelectedInterval
        {
            get { return selectedInterval; }
            // The field is always stored, and during loading nothing else happens. Otherwise, on a
            // calculated study, the value is pushed to the main results and to each result set
            // that is loaded or new. The decision is told its benefits need recalculating when
            // this study's scenario is its selected or base scenario. The change itself never
            // invalidates.
            set
            {
                selectedInterval = value;
                if (!IsLoading)
                {
                    if (IsCalculated)
                    {
                        if (InspectionResults.IsLoaded || Session.IsNewObject(InspectionResults))
                            InspectionResults.SetSelectedInterval(value);
                        foreach (InspectionResults resultSet in InspectionResultSets)
                        {
                            if (resultSet.IsLoaded || Session.IsNewObject(resultSet))
                            {
                                resultSet.SetSelectedInterval(value);
                            }
                        }

                        if ((InspectionDecision?.SelectedScenario != null && InspectionDecision.SelectedScenario.Name == Scenario?.Name)
                            || (InspectionDecision?.BaseScenario != null && InspectionDecision.BaseScenario.Name == Scenario?.Name))
                        {
                            InspectionDecision.BenefitsNeedReCalc = true;
                        }
                    }
                    InspectionPropertyChanged("SelectedInterval", false, true);
                }
            }
        }


        public double? SelectedMinInterval
        {
            get { return selectedMinInterval; }
            // Stored on every assignment but raised only outside loading.
            // ValidateSelectedIntervals checks SelectedInterval against it.
            set
            {
                selectedMinInterval = value;
                if (!IsLoading)
                {
                    InspectionPropertyChanged("SelectedMinInterval", false, true);
                }
            }
        }

        public double? SelectedMaxInterval
        {
            get { return selectedMaxInterval; }
            // Same pattern as SelectedMinInterval. ValidateSelectedIntervals requires it to be at
            // least the minimum.
            set
            {
                selectedMaxInterval = value;
                if (!IsLoading)
                {
                    InspectionPropertyChanged("SelectedMaxInterval", false, true);
                }
            }
        }
        public double BaseInterval
        {
            get { return baseInterval; }
            // Raised through the base six-argument OnPropertyChanged on every assignment, even
            // when the value is unchanged.
            set
            {
                baseInterval = value;
                OnPropertyChanged("BaseInterval", true, true, true, true, true);
            }
        }

        public bool HasFindingHiddenFailures
        {
            get { return hasFindingHiddenFailures; }
            // Turning the flag on outside loading creates a FailureFinding if none exists. Once
            // loaded with a decision, it aligns that part's cost details with the decision's
            // non-financials. Turning it off keeps the existing part, so its values return when
            // the flag is set again. The change always invalidates, even for an unchanged value.
            set
            {
                if (value && !IsLoading)
                {
                    if (failureFinding == null)
                    {
                        FailureFinding = new FailureFinding(Session, true);
                    }

                    if (value && IsLoaded && InspectionDecision != null)
                    {
                        FailureFinding.FFCosts.SyncDetailCosts(InspectionDecision.AvailableNonFinancials);
                    }
                }
                hasFindingHiddenFailures = value;
                InspectionPropertyChanged("HasFindingHiddenFailures", true, true);
            }
        }

        public bool HasMonitoringToPredictFailure
        {
            get { return hasMonitoringToPredictFailure; }
            // Same pattern as HasFindingHiddenFailures for the prediction part. Here both the
            // operational-failure cost set and the permissible-limit cost set are aligned with the
            // decision's non-financials.
            set
            {
                if (value && !IsLoading)
                {
                    if (failurePrediction == null)
                    {
                        FailurePrediction = new FailurePrediction(Session, true);
                    }

                    if (value && IsLoaded && InspectionDecision != null)
                    {
                        FailurePrediction.FPOpCosts.SyncDetailCosts(InspectionDecision.AvailableNonFinancials);
                        FailurePrediction.FPPermLimitCosts.SyncDetailCosts(InspectionDecision.AvailableNonFinancials);
                    }
                }
                hasMonitoringToPredictFailure = value;
                InspectionPropertyChanged("HasMonitoringToPredictFailure", true, true);
            }
        }
        /// <summary>
        /// Copied into the calculation structure. Validation requires a value above zero.
        /// </summary>
        public double CalculationStartInterval
        {
            get { return calculationStartInterval; }
            set
            {
                if (calculationStartInterval != value)
                {
                    calculationStartInterval = value;
                    InspectionPropertyChanged("CalculationStartInterval", true, true);
                }
            }
        }
        /// <summary>
        /// Copied into the calculation structure. Validation requires a value above zero.
        /// </summary>
        public double CalculationIntervalStep
        {
            get { return calculationIntervalStep; }
            set
            {
                if (calculationIntervalStep != value)
                {
                    calculationIntervalStep = value;
                    InspectionPropertyChanged("CalculationIntervalStep", true, true);
                }
            }
        }

        /// <summary>
        /// Null leaves no cap on the probability of failure on demand. The value goes to result
        /// analysis, not to InspectionCalc.
        /// </summary>
        public double? MaxAcceptableFailureOnDemandProbability
        {
            get { return maxAcceptableFailureOnDemandProbability; }
            set
            {
                if (maxAcceptableFailureOnDemandProbability != value)
                {
                    maxAcceptableFailureOnDemandProbability = value;
                    InspectionPropertyChanged("MaxAcceptableFailureOnDemandProbability", true, true);
                }
            }
        }
        public double? MaxAcceptableOperationalRiskProbability
        {
            get { return maxAcceptableOperationalRiskProbability; }
            set
            {
                if (maxAcceptableOperationalRiskProbability != value)
                {
                    maxAcceptableOperationalRiskProbability = value;
                    InspectionPropertyChanged("MaxAcceptableOperationalRiskProbability", true, true);
                }
            }
        }

        /// <summary>
        /// Gates MaxInterval and both probability caps in validation, analysis and
        /// CalculateSensitivityResults.
        /// </summary>
        public bool HasConstraints
        {
            get { return hasConstraints; }
            set
            {
                if (hasConstraints != value)
                {
                    hasConstraints = value; InspectionPropertyChanged("HasConstraints", true, true);
                }
            }
        }

        /// <summary>
        /// Gates PreferredIntervalForShine. With it on, validation needs a positive preferred
        /// interval, and GetRawObservations adds the shine premium line.
        /// </summary>
        public bool HasShine
        {
            get { return hasShine; }
            set
            {
                if (hasShine != value)
                {
                    hasShine = value;
                    InspectionPropertyChanged("HasShine", true, true);
                }
            }
        }

        public double? PreferredIntervalForShine
        {
            get { return preferredIntervalForShine; }
            set
            {
                if (preferredIntervalForShine != value)
                {
                    preferredIntervalForShine = value;
                    InspectionPropertyChanged("PreferredIntervalForShine", true, true);
                }
            }
        }

        /// <summary>
        /// The getter falls back to the literal text Shine when the stored factor is null, empty or
        /// whitespace. Both serialisers write the getter's value, so a blank factor comes back as
        /// Shine after a round trip.
        /// </summary>
        [Size(250)]
        public string PreferredIntervalShineFactor
        {
            get { return string.IsNullOrWhiteSpace(preferredIntervalShineFactor) ? "Shine" : preferredIntervalShineFactor; }
            set
            {
                if (preferredIntervalShineFactor != value)
                {
                    preferredIntervalShineFactor = value;
                    InspectionPropertyChanged("PreferredIntervalShineFactor", false, true);
                }
            }
        }

        /// <summary>
        /// Used only when HasConstraints is on. Validation requires it to be above zero when set.
        /// </summary>
        public double? MaxInterval
        {
            get { return maxInterval; }
            set
            {
                if (maxInterval != value)
                {
                    maxInterval = value;
                    InspectionPropertyChanged("MaxInterval", true, true);
                }
            }
        }

        /// <summary>
        /// Free text up to 250 characters. Changing it does not invalidate.
        /// </summary>
        [Size(250)]
        public string MaxIntervalReason
        {
            get { return maxIntervalReason; }
            set
            {
                if (maxIntervalReason != value)
                {
                    maxIntervalReason = value;
                    InspectionPropertyChanged("MaxIntervalReason", false, true);
                }
            }
        }

        [Size(250)]
        public string MaxFailureRateReason
        {
            get { return maxFailureRateReason; }
            set
            {
                if (maxFailureRateReason != value)
                {
                    maxFailureRateReason = value;
                    InspectionPropertyChanged("MaxFailureRateReason", false, true);
                }
            }
        }

        /// <summary>
        /// Stored and serialised. Changing it raises a non-invalidating change.
        /// </summary>
        public double? MaxCustomCost
        {
            get { return maxCustomCost; }
            set
            {
                if (maxCustomCost != value)
                {
                    maxCustomCost = value;
                    InspectionPropertyChanged("MaxCustomCost", false, true);
                }
            }
        }

        /// <summary>
        /// Copied to the calculation structure under the name OpportunityAffectsPerOccasion.
        /// </summary>
        public bool OpportunityAffectsPenalty
        {
            get { return opportunityAffectsPenalty; }
            set
            {
                if (opportunityAffectsPenalty != value)
                {
                    opportunityAffectsPenalty = value;
                    InspectionPropertyChanged("OpportunityAffectsPenalty", true, true);
                }
            }
        }

        public bool OpportunityAffectsDowntime
        {
            get { return opportunityAffectsDowntime; }
            set
            {
                if (opportunityAffectsDowntime != value)
                {
                    opportunityAffectsDowntime = value;
                    InspectionPropertyChanged("OpportunityAffectsDowntime", true, true);
                }
            }
        }

        public SensitivityTypeEnum SensitivityType
        {
            // Presents sensitivityTypeInt as the enum. Both property names are announced on a
            // change, so bindings to either one refresh.
            get
            {
                return (SensitivityTypeEnum)SensitivityTypeInt;
            }
            set
            {
                if (sensitivityTypeInt != (int)value)
                {
                    sensitivityTypeInt = (int)value;
                    InspectionPropertyChanged("SensitivityType");
                    InspectionPropertyChanged("SensitivityTypeInt");
                }
            }
        }

        public int SensitivityTypeInt
        {
            // Integer form of the same field, used by both serialisers.
            get
            {
                return sensitivityTypeInt;
            }
            set
            {
                if (sensitivityTypeInt != value)
                {
                    sensitivityTypeInt = value;
                    InspectionPropertyChanged("SensitivityType");
                    InspectionPropertyChanged("SensitivityTypeInt");
                }
            }
        }

        /// <summary>
        /// Written by CalculateResultSet from the expected-mode run. While calculating is set, its
        /// change cannot clear IsCalculated.
        /// </summary>
        public bool ProbabilityOfOperationalFailureLevelled
        {
            get { return probabilityOfOperationalFailureLevelled; }
            set
            {
                if (probabilityOfOperationalFailureLevelled != value)
                {
                    probabilityOfOperationalFailureLevelled = value;

                    //NOTE CALC -- no calc invalidate as this runs during calc!
                    InspectionPropertyChanged("ProbabilityOfOperationalFailureLevelled");
                }
            }
        }

        /// <summary>
        /// Replaced only when levelling was found. Otherwise the value from an earlier calculation
        /// stays.
        /// </summary>
        public double ProbabilityOfOperationalFailureLevelledFromInterval
        {
            get { return probabilityOfOperationalFailureLevelledFromInterval; }
            set
            {
                if (probabilityOfOperationalFailureLevelledFromInterval != value)
                {
                    probabilityOfOperationalFailureLevelledFromInterval = value;

                    //NOTE CALC -- no calc invalidate as this runs during calc!
                    InspectionPropertyChanged("ProbabilityOfOperationalFailureLevelledFromInterval");
                }
            }
        }

        /// <summary>
        /// Assigned without an equality check, so every assignment raises a non-invalidating
        /// change. The same holds for the other three thresholds.
        /// </summary>
        public double ConditionGrade2Threshold
        {
            get { return conditionGrade2Threshold; }
            set
            {
                conditionGrade2Threshold = value;
                InspectionPropertyChanged("ConditionGrade2Threshold", false, true);
            }
        }
        public double ConditionGrade3Threshold
        {
            get { return conditionGrade3Threshold; }
            set
            {
                conditionGrade3Threshold = value;
                InspectionPropertyChanged("ConditionGrade3Threshold", false, true);
            }
        }

        public double ConditionGrade4Threshold
        {
            get { return conditionGrade4Threshold; }
            set
            {
                conditionGrade4Threshold = value;
                InspectionPropertyChanged("ConditionGrade4Threshold", false, true);
            }
        }

        public double ConditionGrade5Threshold
        {
            get { return conditionGrade5Threshold; }
            set
            {
                conditionGrade5Threshold = value;
                InspectionPropertyChanged("ConditionGrade5Threshold", false, true);
            }
        }

        /// <summary>
        /// Delegates to ConditionGradeUtils with this study's per-year factor and the four
        /// thresholds. The caller's timeUnitsPerYear describes the units of virtualAge.
        /// </summary>
        public byte GetConditionGrade(double virtualAge, double timeUnitsPerYear)
        {
            return ConditionGradeUtils.GetConditionGrade(virtualAge, timeUnitsPerYear, CustomTimeUnitsPerYear, ConditionGrade2Threshold, ConditionGrade3Threshold, ConditionGrade4Threshold, ConditionGrade5Threshold);
        }

        /// <summary>
        /// Date-based form. Grades the time from dateLastDone to asAtDate with the same factor and
        /// thresholds.
        /// </summary>
        public byte GetConditionGrade(DateTime dateLastDone, DateTime asAtDate)
        {
            return ConditionGradeUtils.GetConditionGrade(dateLastDone, asAtDate, CustomTimeUnitsPerYear, ConditionGrade2Threshold, ConditionGrade3Threshold, ConditionGrade4Threshold, ConditionGrade5Threshold);
        }

        /// <summary>
        /// Inverse of the date-based grade. Returns a last-done date that gives the requested grade
        /// as at asAtDate.
        /// </summary>
        public DateTime GetLastDoneFromConditionGrade(int conditionGrade, DateTime asAtDate)
        {
            return ConditionGradeUtils.GetLastDoneFromConditionGrade(conditionGrade, asAtDate, CustomTimeUnitsPerYear, ConditionGrade2Threshold, ConditionGrade3Threshold, ConditionGrade4Threshold, ConditionGrade5Threshold);
        }

        /// <summary>
        /// Read-only accessor for the customCosts field, with no setter.
        /// </summary>
        [Aggregated]
        [Obsolete]
        public LumpSum CustomCosts
        {
            get
            {
                return customCosts;
            }
        }
        /// <summary>
        /// Replacing the part moves the change handler from the old object to the new one through
        /// Hook, so only the current part can invalidate the study.
        /// </summary>
        [Aggregated]
        public FailureFinding FailureFinding
        {
            get
            {
                return failureFinding;
            }
            set
            {
                if (failureFinding != value)
                {
                    Hook(failureFinding, value);
                    failureFinding = value;
                    InspectionPropertyChanged("FailureFinding", true, true);
                }
            }
        }

        /// <summary>
        /// Same hook-and-replace pattern as FailureFinding.
        /// </summary>
        [Aggregated]
        public FailurePrediction FailurePrediction
        {
            get
            {
                return failurePrediction;
            }
            set
            {
                if (failurePrediction != value)
                {
                    Hook(failurePrediction, value);
                    failurePrediction = value;
                    InspectionPropertyChanged("FailurePrediction", true, true);
                }
            }
        }

        /// <summary>
        /// Fetched once from the association and cached. GetFailureModesString filters it by type
        /// and position flags.
        /// </summary>
        [Association(typeof(InspectionFailureMode))]
        [Aggregated]
        public XPCollection<InspectionFailureMode> FailureModes
        {
            get
            {
                if (failureModes == null)
                {
                    failureModes = base.GetCollection<InspectionFailureMode>("FailureModes");
                }
                return failureModes;
            }
        }

        #region Implement base abstract methods

        /// <summary>
        /// Uses the generic base helper closed over this type.
        /// </summary>
        public override string ToXMLString()
        {
            return ToXMLString<InspectionStudy>();
        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            // Copies by binary serialisation into the same session. SetLoaded with force then
            // analyses results and reapplies SelectedInterval on the copy.
            InspectionStudy clone = clone = SerialisationUtils.BinaryClone<InspectionStudy>(Session, this);

            clone.CommonInitialise();
            clone.SetLoaded(true);

            return clone;
        }

        public object Clone(Session session)
        {
            // Same as Clone, but the copy is created in the given session.
            InspectionStudy clone = clone = SerialisationUtils.BinaryClone<InspectionStudy>(session, this);

            clone.CommonInitialise();
            clone.SetLoaded(true);

            return clone;
        }

        public object Clone(Session session, DecisionNonFinancial nf)
        {
            // Passes the non-financial to the binary clone. When the study sits under an
            // InspectionDecision, the copy's detailed costs are pointed at that decision's
            // non-financials.
            InspectionStudy clone = clone = SerialisationUtils.BinaryClone<InspectionStudy>(session, this, nf, true);

            clone.CommonInitialise();

            if (InspectionDecision != null)
                clone.RewireDecisionNonFinancials(InspectionDecision.AvailableNonFinancials);

            //necessary to force a redo of all operations
            clone.IsLoaded = false;
            clone.SetLoaded();

            return clone;
        }

        #endregion

        /// <summary>
        /// Uses construction of a bare instance as the check. A LicenseException means unlicensed.
        /// Any other exception, apart from the one masked below, propagates to the caller.
        /// </summary>
        public static bool IsLicensed()
        {
            try
            {
                new InspectionStudy();
            }
            catch (LicenseException)
            {
                return false;
            }
            catch (InvalidOperationException ioe)
            {
                if (ioe.Message.Contains("Dictionary cannot be modified"))
                    return false; //Handles a random error I saw which we should mask as indicating a lack of license/no license.
                throw;
            }
            return true;
        }

        public override void CheckLicense()
        {
            // LicenseManager.Validate throws a LicenseException when no valid license is granted
            // for this type.
            LicenseManager.Validate(this.GetType(), this);
        }

        #region State validators - specific to the Inspection Study

        public void ValidateLocalProperties()
        {
            // Errors are cleared before they are re-added, so repeated calls never stack duplicate
            // messages. At least one of hidden-failure finding or monitoring must be on, and the
            // method ends with ValidateCosts.
            ClearErrors("CurrentInterval");
            ClearErrors("PredictedInterval");
            ClearErrors("TaskName");
            ClearErrors("CustomTimeUnitName");
            ClearErrors("CustomTimeUnitsPerYear");
            ClearErrors("HasFindingHiddenFailures");

            if (!HasFindingHiddenFailures && !HasMonitoringToPredictFailure)
            {
                AddErrorLocalised("HasFindingHiddenFailures", "Inspection.Validation.Study.FactorsRequired");
            }

            // Null passes. Only a set value of zero or below fails.
            if (CurrentInterval != null && CurrentInterval <= 0)
                AddErrorLocalised("CurrentInterval", "Inspection.Validation.Study.CurrentIntervalGZero");

            if (PredictedInterval != null && PredictedInterval <= 0)
                AddErrorLocalised("PredictedInterval", "Maintenance.Validation.Study.PredictedIntervalGZero");

            if (string.IsNullOrWhiteSpace(TaskName))
                AddErrorLocalised("TaskName", "Inspection.Validation.Study.TaskNameRequired");

            if (string.IsNullOrWhiteSpace(CustomTimeUnitName))
                AddErrorLocalised("CustomTimeUnitName", "Inspection.Validation.Study.CustomTimeUnitNameRequired");

            if (CustomTimeUnitsPerYear <= 0)
                AddErrorLocalised("CustomTimeUnitsPerYear", "Inspection.Validation.Study.CustomTimeUnitsPerYearGZero");

            ValidateCosts();

        }

        /// <summary>
        /// Study-level costs are checked under their own keys. Each non-financial's detailed cost
        /// is then checked under the shared DetailedCosts key, with the non-financial name in front
        /// of the label. For example, a non-financial named Safety gives Safety followed by the
        /// direct costs label.
        /// </summary>
        public void ValidateCosts()
        {
            //Need to ensure old errors from old tasks don't hang around.
            ClearErrors("DirectCosts");
            ClearErrors("PenaltyCosts");
            ClearErrors("DowntimePenaltyCosts");

            Validate(DirectCosts, "DirectCosts", TranslationManager.GetTranslation("Inspection.Study.DirectCosts.FieldName"));
            Validate(PenaltyCosts, "PenaltyCosts", TranslationManager.GetTranslation("Inspection.Study.PerOccasionPenaltyCosts.FieldName"));
            Validate(DowntimePenaltyCosts, "DowntimePenaltyCosts", TranslationManager.GetTranslation("Inspection.Study.DowntimePenaltyCost.FieldName"));

            ClearErrors("DetailedCosts");

            foreach (CommonDetailedCost dc in DetailedCosts)
            {
                Validate(dc.DirectCosts1, "DetailedCosts", dc.NonFinancialName + " " + TranslationManager.GetTranslation("Inspection.Study.DirectCosts.FieldName"));
                Validate(dc.PenaltyCosts, "DetailedCosts", dc.NonFinancialName + " " + TranslationManager.GetTranslation("Inspection.Study.PerOccasionPenaltyCosts.FieldName"));
                Validate(dc.DowntimePenaltyCosts, "DetailedCosts", dc.NonFinancialName + " " + TranslationManager.GetTranslation("Inspection.Study.DowntimePenaltyCost.FieldName"));
            }
        }

        public void ValidateOpportunity()
        {
            // Zero is allowed. Only a negative opportunity interval is reported.
            ClearErrors("OpportunityInterval");
            if (OpportunityInterval != null && OpportunityInterval < 0)
                AddErrorLocalised("OpportunityInterval", "Inspection.Validation.Study.OpportunityIntervalGZero");
        }

        /// <summary>
        /// Constraint values are checked only with HasConstraints on: MaxInterval must be above
        /// zero, and neither probability cap may be negative. With HasShine on,
        /// PreferredIntervalForShine must be present and above zero. A non-positive value returns
        /// early, so only one message is added for that key.
        /// </summary>
        public void ValidateShineAndConstraints()
        {
            ClearErrors("MaxInterval");
            ClearErrors("MaxAcceptableFailureOnDemandProbability");
            ClearErrors("MaxAcceptableOperationalRiskProbability");
            ClearErrors("PreferredIntervalForShine");

            if (HasConstraints && MaxInterval.HasValue)
            {
                if (MaxInterval.Value <= 0)
                    AddErrorLocalised("MaxInterval", "Inspection.Validation.Study.MaxIntervalGZero");
            }

            if (HasConstraints && MaxAcceptableFailureOnDemandProbability.HasValue)
            {
                if (MaxAcceptableFailureOnDemandProbability.Value < 0)
                    AddErrorLocalised("MaxAcceptableFailureOnDemandProbability", "Inspection.Validation.Study.MaxAcceptableFailureOnDemandProbabilityGZero");
            }

            if (HasConstraints && MaxAcceptableOperationalRiskProbability.HasValue)
            {
                if (MaxAcceptableOperationalRiskProbability.Value < 0)
                    AddErrorLocalised("MaxAcceptableOperationalRiskProbability", "Inspection.Validation.Study.MaxAcceptableOperationalRiskProbabilityGZero");
            }

            if (HasShine)
            {
                if (PreferredIntervalForShine.HasValue && PreferredIntervalForShine.Value <= 0.0)
                {
                    AddErrorLocalised("PreferredIntervalForShine", "Inspection.Validation.Study.PreferredIntervalForShineGZero");
                    return;
                }
            }
            
            if (HasShine)
            {
                if (!PreferredIntervalForShine.HasValue)
                {
                    AddErrorLocalised("PreferredIntervalForShine", "Inspection.Validation.Study.PreferredIntervalForShineGZero");
                }
            }
        }

        public void ValidateCalculationParameters()
        {
            // Both search parameters must be above zero. A zero step would not advance the
            // searched interval.
            ClearErrors("CalculationIntervalStep");
            ClearErrors("CalculationStartInterval");

            if (CalculationIntervalStep <= 0)
                AddErrorLocalised("CalculationIntervalStep", "Inspection.Validation.Study.CalculationIntervalStepGZero");

            if (CalculationStartInterval <= 0)
                AddErrorLocalised("CalculationStartInterval", "Inspection.Validation.Study.CalculationStartIntervalGZero");
        }

        public void ValidateConditionGrade()
        {
            ConditionGradeUtils.ValidateConditionGrades(InspectionDecision?.ConditionGradeInUse ?? false, this, true);
            OnPropertyChanged("Temp", true, false, false);
        }

        /// <summary>
        /// Runs the base checks, then the prediction part, opportunity, constraints and shine, the
        /// finding part and the local fields. Each part's own errors are copied under the part's
        /// key with a localised field name. A part is read only when its flag is on.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            if (HasMonitoringToPredictFailure)
            {
                FailurePrediction.Validate();
                AddErrorRangeLocalised(FailurePrediction.ValidationErrors, "FailurePrediction", "Inspection.Study.FailurePrediction.FieldName");
            }

            ValidateOpportunity();
            ValidateShineAndConstraints();

            if (HasFindingHiddenFailures)
            {
                FailureFinding.Validate();
                AddErrorRangeLocalised(FailureFinding.ValidationErrors, "FailureFinding", "Inspection.Study.FailureFinding.FieldName");
            }

            ValidateLocalProperties();
        }

        /// <summary>
        /// Checks only run after a calculation. A missing minimum reports the timings-not-completed
        /// message once and suppresses the same message for a missing maximum. Comparisons with a
        /// null bound are false in C#, so only bounds that are set are checked. Example: min 2, max
        /// 6 and selected 8 gives one out-of-bounds error on SelectedInterval.
        /// </summary>
        public void ValidateSelectedIntervals()
        {
            ClearErrors("SelectedMinInterval");
            ClearErrors("SelectedInterval");
            ClearErrors("SelectedMaxInterval");

            bool minIntervalMissing = false;

            if (IsCalculated)
            {
                if (SelectedMinInterval == null)
                {
                    AddErrorLocalised("SelectedMinInterval", "Maintenance.Validation.Study.TimingsNotCompleted", true);
                    minIntervalMissing = true;
                }
                else
                {
                    if (SelectedMinInterval <= 0)
                    {
                        AddErrorLocalised("SelectedMinInterval", "Maintenance.Validation.Study.MinimumIntervalGZero");
                    }

                    if (SelectedInterval < SelectedMinInterval)
                    {
                        AddErrorLocalised("SelectedInterval", "Maintenance.Validation.Study.SelectedIntervalOutOfBounds");
                    }
                }

                if (SelectedMaxInterval == null)
                {
                    if (!minIntervalMissing)
                    {
                        AddErrorLocalised("SelectedMaxInterval", "Maintenance.Validation.Study.TimingsNotCompleted", true);
                    }
                }
                else
                {
                    if (SelectedMaxInterval <= 0)
                    {
                        AddErrorLocalised("SelectedMaxInterval", "Maintenance.Validation.Study.MaximumIntervalGZero");
                    }
                    if (SelectedMinInterval != null && SelectedMaxInterval < SelectedMinInterval)
                    {
                        AddErrorLocalised("SelectedMaxInterval", "Maintenance.Validation.Study.MaximumIntervalGMinimumInterval");
                    }

                    if (SelectedInterval > SelectedMaxInterval)
                    {
                        AddErrorLocalised("SelectedInterval", "Maintenance.Validation.Study.SelectedIntervalOutOfBounds");
                    }
                }
            }
        }


        #endregion
        #region IEquatable<InspectionStudy> Members

        public bool Equals(InspectionStudy other)
        {
            // Delegates to the base Equals.
            return base.Equals(other);
        }

        #endregion

        /// <summary>
        /// The planned rates go to the study's own downtime costs. The unplanned rates go to the
        /// finding part and to both downtime cost sets of the prediction part, each only when that
        /// part exists.
        /// </summary>
        public void SetDefaultDowntimeRates(DowntimeRates defaultRatesPlanned, DowntimeRates defaultRatesUnplanned)
        {
            DowntimePenaltyCosts.DefaultRates = defaultRatesPlanned;
            if (FailureFinding != null)
            {
                FailureFinding.DowntimePenaltyCosts.DefaultRates = defaultRatesUnplanned;
            }
            if (FailurePrediction != null)
            {
                FailurePrediction.OperationalFailureDowntimePenaltyCosts.DefaultRates = defaultRatesUnplanned;
                FailurePrediction.PermissibleLimitDowntimePenaltyCosts.DefaultRates = defaultRatesUnplanned;
            }
        }

        #region Calculation triggers specific to inspection study

        /// <summary>
        /// Runs InspectionCalc three times, on structures built for the expected, min and max modes
        /// with the same sensitivity type and non-financial. It then joins the rows by position
        /// into InspectionResultsEntry objects, and only the expected run sets the levelling flags.
        /// </summary>
        internal void CalculateResultSet(InspectionResults resultSet, DecisionNonFinancial nf)
        {
            //create the full result line
            InspectionCalc calc = new InspectionCalc(GetCalcStructure(this, SensitivityType, SampleRangeValueType.Expected, nf));
            List<InspectionResultsEntryS> raw = calc.Calculate();
            this.ProbabilityOfOperationalFailureLevelled = calc.ProbabilityOfOperationalFailureLevelled;
            // The from-interval is replaced only when levelling was found. Otherwise it keeps its
            // earlier value.
            if (this.ProbabilityOfOperationalFailureLevelled)
            {
                this.ProbabilityOfOperationalFailureLevelledFromInterval = calc.ProbabilityOfOperationalFailureLevelledFromInterval;
            }
            
            //create the min sens range
            calc = new InspectionCalc(GetCalcStructure(this, SensitivityType, SampleRangeValueType.Min, nf));
            List<InspectionResultsEntryS> min = calc.Calculate();

            //create the max sens range
            calc = new InspectionCalc(GetCalcStructure(this, SensitivityType, SampleRangeValueType.Max, nf));
            List<InspectionResultsEntryS> max = calc.Calculate();

            //load into result ---- the downcasting was removed, the new code seeems to do at what downcasting tried to do and keeps the longer
            //list regardless. No test regression.
            int count =
                raw.Count();
            // The expected list's count drives the loop, so the min and max lists must hold at
            // least as many rows. Row i of each list goes into the same entry, filed under the
            // expected row's result type.
            for (int i = 0; i < count; i++)
                resultSet.Results.Add(new InspectionResultsEntry(Session, raw[i], min[i], max[i]), raw[i].ResultType);
            // The set is marked loaded, then analysed with the study's current constraint and
            // shine settings.
            resultSet.IsLoaded = true;

            UpdateResultsWithAnalysis(resultSet); // required for analytics to function properly
        }

        public void Calculate(IEnumerable<DecisionNonFinancial> availableNonFinancials = null)
        {
            try
            {
                // Sets calculating first, so the property changes made during the run cannot reset
                // results. The main set is then recomputed with study-level costs, followed by
                // sensitivity rows, per-non-financial sets and the selected interval.
                calculating = true;

                //cache
                var calculated = IsCalculated;

                //update the res
                InspectionResults.Reset();
                // The earlier IsCalculated value was kept on the line above because the interval
                // choice below can keep a stored interval only when the study had not been
                // calculated.
                CalculateResultSet(InspectionResults, null);

                // Set after the main set is filled. The setter only resets results when given
                // false, so the fresh results survive, and CalculateSensitivityResults reads them
                // next.
                IsCalculated = true;

                CalculateSensitivityResults(true);

                //calc the results per available non fin
                //overload solely for the purpose of being able to restore NO NFs if we happen to be in this path
                //without any NFs at all.
                if (availableNonFinancials == null && InspectionDecision != null && InspectionDecision.AvailableNonFinancials != null && InspectionDecision.AvailableNonFinancials.Any())
                {
                    availableNonFinancials = InspectionDecision.AvailableNonFinancials;
                }

                //remove the previous result sets
                var toRemove = InspectionResultSets.ToList();
                // Old result sets are deleted from the session and removed from the association.
                // The list copy lets the collection change during the loop.
                toRemove.ForEach(r =>
                {
                    r.Delete();
                    InspectionResultSets.Remove(r);
                });

                // Builds one new result set per non-financial, tied to that non-financial and
                // computed with its detailed costs, then analyses it.
                if (availableNonFinancials != null && availableNonFinancials.Any())
                {
                    foreach (var nfx in availableNonFinancials)
                    {
                        var irs = new InspectionResults(Session, true);

                        irs.NonFinancial = nfx;

                        CalculateResultSet(irs, nfx);

                        InspectionResultSets.Add(irs);
                        UpdateResultsWithAnalysis(irs);
                    }
                }

                // Keeps the stored SelectedInterval when the study was not calculated before, the
                // value is at least 0.000001, and some row has exactly that interval. Otherwise it
                // takes Recommended, then Constrained, then Optimum. Example: a stored 5 with a
                // row at 5 keeps 5, and a stored 0 falls through to Recommended. Reassigning runs
                // the setter, which now pushes the value into every result set.
                var cached = SelectedInterval;
                if (calculated is false && cached >= 0.000001 && InspectionResults.Results.Any(r => r.Interval == SelectedInterval))
                {
                    SelectedInterval = cached;
                }
                else if (InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended) && InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended] != null)
                {
                    SelectedInterval = InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval;
                }                
                else if (InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] != null)
                {
                    SelectedInterval = InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval;
                }
                else
                    SelectedInterval = InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval;

                // Raised through the one-argument overload. Because calculating is still true
                // here, IsCalculated is left as set above.
                InspectionPropertyChanged("InspectionResults");
            }
            finally
            {
                // Cleared in finally, so a failing calculation does not leave later edits unable
                // to invalidate.
                calculating = false;
            }
        }

        /// <summary>
        /// See the Stamp_Mode.c file for the original, but this is just the calcStructure
        /// creator parts from fftp and fffip
        /// </summary>
        /// <param name="study"></param>
        /// <param name="senstivityType"></param>
        /// <param name="mode"></param>
        /// <param name="nf"></param>
        /// <returns></returns>
        internal static InspectionStudyS GetCalcStructure(InspectionStudy study, SensitivityTypeEnum senstivityType, SampleRangeValueType mode, DecisionNonFinancial nf)
        {
            var invertedMode = SampleRange.GetInvertedMode(mode);

            // Copies the study's search range, intervals, opportunity, shine, constraint and
            // custom-impact settings into a plain calculation structure for one mode.
            InspectionStudyS calcStructure = new InspectionStudyS();

            calcStructure.CalculationIntervalStep = study.CalculationIntervalStep;
            calcStructure.CalculationStartInterval = study.CalculationStartInterval;
            calcStructure.CurrentInterval = study.CurrentInterval;
            calcStructure.PredictedInterval = study.PredictedInterval;


            // Costs come from the study itself when nf is null, and otherwise from that
            // non-financial's detailed cost. Each cost is reduced to its curve for the requested
            // mode.
            var costs = study.GetDetailedCost(nf);
            calcStructure.DirectCostsCurve = costs.DirectCosts1.GetCurve(mode);
            calcStructure.DowntimePenaltyCostsCurve = costs.DowntimePenaltyCosts.GetCurve(mode);
            calcStructure.PenaltyCostsCurve = costs.PenaltyCosts.GetCurve(mode);

            calcStructure.HasFindingHiddenFailures = study.HasFindingHiddenFailures;
            calcStructure.HasMonitoringToPredictFailure = study.HasMonitoringToPredictFailure;

            calcStructure.NumberOfIntervals = study.NumberOfIntervalsToCalculate;

            calcStructure.OpportunityAffectsDowntime = study.OpportunityAffectsDowntime;
            calcStructure.OpportunityAffectsPerOccasion = study.OpportunityAffectsPenalty;
            calcStructure.OpportunityInterval = study.OpportunityInterval;

            calcStructure.HasShine = study.HasShine;
            calcStructure.HasConstraints = study.HasConstraints;
            calcStructure.PreferredIntervalForShine = study.PreferredIntervalForShine;
            calcStructure.MaxInterval = study.MaxInterval;

            calcStructure.CustomImpactInUse = study.CustomImpactInUse;

            // Part structures are built only when their flags are on, so a disabled part
            // contributes nothing even if its object still exists.
            if (study.HasFindingHiddenFailures)
                calcStructure.FailureFinding = ALVERO.SALVO.Inspection.FailureFinding.GetCalcStructure(study.FailureFinding, senstivityType, mode, nf);

            if (study.HasMonitoringToPredictFailure)
                calcStructure.FailurePrediction = ALVERO.SALVO.Inspection.FailurePrediction.GetCalcStructure(study.FailurePrediction, senstivityType, mode, nf);

            switch (senstivityType)
            {
                case SensitivityTypeEnum.None:
                    /*what is expected by default to happen will always happen in a 'most likely' sensitivity
                     * e/g - 
                     * 1/ the tasks costs will always be what they are expected to be
                     * 2/ the CMs costs will always be what they are expected to be
                     * 3/ the reliability will always be what it is expected to be
                     * 4/ the min/max limits do not apply.
                     * Random initiation always applies (it's Poisson), so the
                     * reliability is not Weibull.
                     */
                    break;
                case SensitivityTypeEnum.MinMax:
                    /*what is expected by default to happen will always
                     * happen in a 'most likely' sensitivity for the most likely
                     * value. 
                     * In the other extremes, the range will determine what happens.
                     * i.e.
                     * ---------[Min/Max/Most Likely]---------------------[Max/Min/Most Likely]------------
                     * Anything with the square bracket [], will be either the LHS or RHS of the Estimate
                     * Range (respectively)
                     * Anything without the square brackets [], will always take its most likely value.
                     * Some examples are provided here to make this clearer.
                     * 1/ Tasks costs will vary through the defined range (so e.g. if the user entered a range of 10/15 FTE cost,
                     * then 10 FTE would show up in the min case, whereas 15 FTE would show up in the Max case
                     * 2/ The CMs costs will be the opposite of the tasks costs, so in the case of 10/15 costs, a 15 FTE cost
                     * would show up in the min case, and a 10 FTE cost would show up in the max case.
                     * 3/ the reliability will always be what it is expected to be - i.e. there is only one of them, not several.
                     *  since there's only one, the extremes are not applicable for it.
                     */
                    break;
                case SensitivityTypeEnum.ShortLong:
                    break;
            }

            /*For clarity, see BasicTaskResults.cs, CurveForCalc() and CurveBackToStudy()*/


            return calcStructure;
        }

        /// <summary>
        /// Computes one result set for the non-financial and builds two lists of the same length.
        /// The input list wraps each computed entry with its survival probabilities. The output
        /// list starts as fresh entries carrying only the inspection direct, penalty and downtime
        /// results. Building the root state then adds the probability-weighted prediction costs
        /// into the output rows. The new set is not added to InspectionResultSets.
        /// </summary>
        public List<InspectionResultsEntryStAMP> CalculateStAMPMode(DecisionNonFinancial nf)
        {
            InspectionResults resultSet = new InspectionResults(Session, true);
            resultSet.NonFinancial = nf;
            CalculateResultSet(resultSet, nf);

            List<InspectionResultsEntryStAMP> irsIn = new List<InspectionResultsEntryStAMP>();
            List<InspectionResultsEntryStAMP> irsOut = new List<InspectionResultsEntryStAMP>();

            foreach (InspectionResultsEntry entry in resultSet.Results)
            {
                InspectionResultsEntryStAMP stampIn = new InspectionResultsEntryStAMP(entry);
                irsIn.Add(stampIn);

                InspectionResultsEntryStAMP stampOut = new InspectionResultsEntryStAMP(Session);
                InspectionResultsEntry outEntry = stampOut.Underlying();
                outEntry.InspectionDirectCostResult = entry.InspectionDirectCostResult;
                outEntry.InspectionPenaltyCostResult = entry.InspectionPenaltyCostResult;
                outEntry.InspectionDowntimeCostResult = entry.InspectionDowntimeCostResult;
                outEntry.InspectionDowntimeDurationResult = entry.InspectionDowntimeDurationResult;
                irsOut.Add(stampOut);
            }

            // These statics must be set before the root is constructed, because every node reads
            // them. A second call replaces them for all later nodes.
            InspectionAssetState.study = this;
            InspectionAssetState.irsIn = irsIn;
            InspectionAssetState.irsOut = irsOut;
            InspectionAssetState.maxDepth = (uint)NumberOfIntervalsToCalculate;
            InspectionAssetState.interval = CalculationIntervalStep;

            // The root sits at depth 0 with probability 1 and virtual age 0. The object itself is
            // discarded; only its effect on irsOut is kept.
            new InspectionAssetState(null, 0, 1.0, 0.0, 0, true);

            return irsOut;
        }

        /// <summary>
        /// Pairs a result entry with survival probabilities for the tree walk.
        /// </summary>
        public class InspectionResultsEntryStAMP
        {
            InspectionResultsEntry irStamp;

            public InspectionResultsEntry Underlying() { return irStamp; }

            /// <summary>
            /// Output form. Wraps a new empty entry in the session for costs to be added into.
            /// </summary>
            public InspectionResultsEntryStAMP(Session session)
            {
                irStamp = new InspectionResultsEntry(session, true);
            }

            /// <summary>
            /// Input form. Survival is one minus the expected failure probability, so 0.1 gives
            /// 0.9. The permissible-limit survival uses the outside-limits probability the same
            /// way.
            /// </summary>
            public InspectionResultsEntryStAMP(InspectionResultsEntry ir)
            {
                irStamp = ir;
                SurvivalProbability = 1.0 - ir.ProbabilityOfOperationalFailure.Expected;
                PermissibleLimitSurvivalProbability = 1.0 - ir.ProbabilityOfFindingOutsideLimits.Expected;
            }

            public double SurvivalProbability;

            public double PermissibleLimitSurvivalProbability;
        }

        /// <summary>
        /// One node in a probability tree of asset histories. Each node either survives to the next
        /// interval or fails and is renewed, and adds its weighted costs to the output row for its
        /// depth. Configuration lives in static fields shared by every node.
        /// </summary>
        class InspectionAssetState
        {
            public static InspectionStudy study;
            public static uint maxDepth;
            public static double interval;
            public static List<InspectionResultsEntryStAMP> irsIn;
            public static List<InspectionResultsEntryStAMP> irsOut;

            InspectionAssetState surviveChild;     /* asset survived the interval */
            InspectionAssetState renewChild;       /* asset failed and was renewed */

            /// <summary>
            /// Building a node builds its whole subtree. Nodes at maxDepth or deeper do nothing.
            /// Branches with probability of 1e-8 or less are not built, which bounds a node count
            /// that would otherwise double per level.
            /// </summary>
            public InspectionAssetState(InspectionAssetState parent, uint depth, double prob,
                                    double virtualAge, int virtualAgeIndex, bool state)
            {
                double survival;
                double deltaPl;

                if (depth < maxDepth)
                {
                    // The input row is chosen by virtual age and the output row by elapsed depth.
                    // A renewed asset restarts at index 0 but still writes into the row for the
                    // current depth.
                    InspectionResultsEntryStAMP irIn = irsIn[virtualAgeIndex];
                    InspectionResultsEntryStAMP irOut = irsOut[(int)depth];

                    survival = irIn.SurvivalProbability;
                    double previousSurvival = 1;
                    // Cumulative survival is turned into survival over this one interval. Example:
                    // survival 0.9 at index 0 and 0.72 at index 1 gives 0.72 / 0.9 = 0.8 for a
                    // node at index 1.
                    if (virtualAgeIndex > 0)
                    {
                        previousSurvival = irsIn[virtualAgeIndex - 1].SurvivalProbability;
                        survival /= previousSurvival; /* conditional probability */
                    }

                    // Example: prob 0.9 with conditional survival 0.8 splits into 0.72 surviving
                    // and 0.18 failing. The two parts always add up to prob.
                    double surviveProb = prob * survival;
                    double failureProb = prob * (1.0 - survival);

                    InspectionResultsEntry ir = irIn.Underlying();
                    InspectionResultsEntry new_ir = irOut.Underlying();

                    // Permissible-limit costs are added only when prediction is on and its failure
                    // has both a permissible limit and costs for passing it.
                    if (study.HasMonitoringToPredictFailure && study.FailurePrediction.FailureHasPermissibleLimit && study.FailurePrediction.FailureHasCostsIfPassingLimit)
                    {
                        double probLPrev = 1.0;
                        double probL = irIn.PermissibleLimitSurvivalProbability;

                        if (virtualAgeIndex > 0)
                        {
                            probLPrev = irsIn[virtualAgeIndex - 1].PermissibleLimitSurvivalProbability;
                        }

                        // The weight is this node's chance of passing the limit during this
                        // interval. For example, prob 1 with limit survival 1.0 before and 0.95
                        // now gives 0.05.
                        deltaPl = prob * (probLPrev - probL);
                        //Tilt costs
                        new_ir.FPPermissibleLimitDirectCostResult.Add(deltaPl * ir.FPPermissibleLimitDirectCostResult.ForCalc());
                        new_ir.FPPermissibleLimitDowntimeCostResult.Add(deltaPl * ir.FPPermissibleLimitDowntimeCostResult.ForCalc());
                        new_ir.FPPermissibleLimitPenaltyCostResult.Add(deltaPl * ir.FPPermissibleLimitPenaltyCostResult.ForCalc());
                    }

                    if (surviveProb > 1e-8)
                    {
                        // A surviving asset ages by one interval step and moves to the next input
                        // row.
                        surviveChild = new InspectionAssetState(this, depth + 1, surviveProb,
                                                                virtualAge + interval, virtualAgeIndex + 1,
                                                                true);
                    }

                    // Operational failure costs are added, weighted by failureProb, only when the
                    // failure branch is large enough to build.
                    if (failureProb > 1e-8)
                    {
                        //Tilt costs
                        new_ir.FPOperationalDirectCostResult.Add(failureProb * ir.FPOperationalDirectCostResult.ForCalc());
                        new_ir.FPOperationalDowntimeCostResult.Add(failureProb * ir.FPOperationalDowntimeCostResult.ForCalc());
                        new_ir.FPOperationalPenaltyCostResult.Add(failureProb * ir.FPOperationalPenaltyCostResult.ForCalc());

                        // A failed asset is renewed: virtual age and input index go back to 0 for
                        // the next depth.
                        renewChild = new InspectionAssetState(this, depth + 1, failureProb, 0, 0, false);
                    }
                }
            }
        }
        #endregion

        #region UI Support
        /// <summary>
        /// Skips null sets and sets already analysed, so it can follow every load or calculation
        /// without repeating work. Analysis uses the study's current constraint, shine and interval
        /// settings.
        /// </summary>
        public void UpdateResultsWithAnalysis(InspectionResults resultSet)
        {
            if (resultSet != null && !resultSet.ResultsAnalysed)
            {
                resultSet.UpdateResultsWithAnalysis(HasConstraints, HasShine, CurrentInterval, PreferredIntervalForShine,
                    MaxInterval, MaxAcceptableFailureOnDemandProbability, MaxAcceptableOperationalRiskProbability,
                    CalculationIntervalStep, PredictedInterval);
            }
        }

        public void UpdateSummaryResults(string currencySymbol, string currencySymbolRight, string timeUnit)
        {
            // Analyses the main results first if needed, then builds the summary with the given
            // currency symbols and time unit.
            if (!InspectionResults.ResultsAnalysed)
                UpdateResultsWithAnalysis(InspectionResults);
            InspectionResults.BuildSummaryResults(HasConstraints, HasShine, 0, CurrentInterval, currencySymbol, currencySymbolRight, timeUnit, PredictedInterval);
        }

        /// <summary>
        /// Produces three single-valued rows for the min, likely and max cases. When useConstrained
        /// is set and constraints apply, each case is taken from within MaxInterval where possible.
        /// Any case not found that way falls back to the unconstrained choice.
        /// </summary>
        public void CalculateSensitivityResults(bool useConstrained)
        {
            InspectionResultsEntry min_range_loc = null;
            InspectionResultsEntry max_range_loc = null;
            InspectionResultsEntry lik_range_loc = null;

            bool minError = true;
            bool likError = true;
            bool maxError = true;

            // With constraints on, a MaxInterval and a Constrained entry, min and max come from
            // the best rows between 0 and MaxInterval, and the likely case from the Constrained
            // entry. A null from any of these marks that case for fallback.
            if (useConstrained && HasConstraints)
            {
                //Use constrained
                if (MaxInterval != null && InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] != null)
                {
                    min_range_loc = ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(InspectionResults.Results, 0.0, MaxInterval, SampleRangeValueType.Min).CloneAndConvertToSingle(SampleRangeValueType.Min);
                    lik_range_loc = InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].CloneAndConvertToSingle(SampleRangeValueType.Expected);
                    max_range_loc = ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(InspectionResults.Results, 0.0, MaxInterval, SampleRangeValueType.Max).CloneAndConvertToSingle(SampleRangeValueType.Max);

                    minError = min_range_loc == null;
                    likError = lik_range_loc == null;
                    maxError = max_range_loc == null;
                }
            }

            // A case that stayed unset falls back to the unconstrained best row for its mode. The
            // likely case falls back to the Optimum entry.
            if (!useConstrained || minError)
            {
                min_range_loc = ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(InspectionResults.Results, SampleRangeValueType.Min);
            }
            if (!useConstrained || likError)
            {
                lik_range_loc = InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum];
            }
            if (!useConstrained || maxError)
            {
                max_range_loc = ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(InspectionResults.Results, SampleRangeValueType.Max);
            }

            // Each case is reduced to a single-valued copy for its mode, so each sensitivity row
            // holds one number per field.
            min_range_loc = min_range_loc.CloneAndConvertToSingle(SampleRangeValueType.Min);
            lik_range_loc = lik_range_loc.CloneAndConvertToSingle(SampleRangeValueType.Expected);
            max_range_loc = max_range_loc.CloneAndConvertToSingle(SampleRangeValueType.Max);

            //set the titles (should this be across the entire collection ?
            //we do this just incase there is NF set, the sensitive results are only 'raw'
            //(i.e. one point only)
            switch (SensitivityType)
            {
                // ShortLong names the min and max rows as the shortest and longest intervals using
                // ResultsTitle. The other types name them as lowest and highest impacts.
                case SensitivityTypeEnum.ShortLong:
                    min_range_loc.ResultName = TranslationManager.GetTranslation("Inspection.Results.Intervals.Shortest", ResultsTitle);
                    max_range_loc.ResultName = TranslationManager.GetTranslation("Inspection.Results.Intervals.Longest", ResultsTitle);
                    lik_range_loc.ResultName = TranslationManager.GetTranslation("Inspection.Results.Intervals.MostLikely");
                    break;
                case SensitivityTypeEnum.None:
                case SensitivityTypeEnum.MinMax:
                default:
                    min_range_loc.ResultName = TranslationManager.GetTranslation("Inspection.Results.Impacts.Lowest");
                    max_range_loc.ResultName = TranslationManager.GetTranslation("Inspection.Results.Impacts.Highest");
                    lik_range_loc.ResultName = TranslationManager.GetTranslation("Inspection.Results.Impacts.MostLikely");
                    break;
            }

            //strictly speaking we need to clear the bins here,too
            SensitivityResults.Clear(true);
            // Rows are stored in the order likely, min, max, after the previous rows are cleared.
            SensitivityResults.Add(lik_range_loc);
            SensitivityResults.Add(min_range_loc);
            SensitivityResults.Add(max_range_loc);
        }

        /// <summary>
        /// Returns null when the study is not calculated. Otherwise it takes Predicted when asked
        /// for and present, else Selected, else a non-null Constrained entry, else Optimum, and
        /// returns that entry's expected total. With normalise set, 50 per week at 52 weeks per
        /// year gives 2600; null stays null.
        /// </summary>
        public override double? GetTotalImpact(bool usePredicted = false, bool normalise = false)
        {
            double? value = null;
            if (IsCalculated)
            {
                if (usePredicted && InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Predicted))
                {
                    value = InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted].Total.Expected;
                }
                else if (InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Selected))
                {
                    value = InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected].Total.Expected;
                }
                else if (InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] != null)
                {
                    value = InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Total.Expected;
                }
                else
                {
                    value = InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Total.Expected;
                }
            }

            if (normalise)
            {
                return value * CustomTimeUnitsPerYear;
            }
            else
            {
                return value;
            }

        }
        #endregion
        #region ** ANALYTICS RAW OBSERVATIONS ***
        /// <summary>
        /// Builds statement lines only for a calculated study. Intervals are rounded to 5 decimals
        /// and costs to 3. Bracketed tokens such as [T] and [C] are kept as literal text in each
        /// line.
        /// </summary>
        public List<string> GetRawObservations()
        {
            List<string> list = new List<string>();
            if (IsCalculated)
            {
                //Perform/Grade interval for times identified in this section should be the number of intervals from the start of exercise (with rounding to 5 decimal places) 
                list.Add(string.Format("{0} {1} [T].",
                            TranslationManager.GetTranslation("Inspection.Autostatement.Scenario.OptimumInterval", ResultsTitleLowerCase),
                                MathTools.Round(InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval, 5)));

                // The recommended-interval line appears only when it differs from the constrained
                // interval, or when there is no constrained entry.
                if (InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended) && InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended] != null && (!InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) || InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] == null || InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval != InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval))
                {
                    list.Add(string.Format("{0} {1} [T].",
                          TranslationManager.GetTranslation("Inspection.Autostatement.Scenario.RecommendedInterval", ResultsTitleLowerCase),
                              MathTools.Round(InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval, 5)));
                    list.Add(string.Format("{0} [C]{1} /[TS].",
                                 TranslationManager.GetTranslation("Inspection.Autostatement.Scenario.CostOfUncertainty", ResultsTitleLowerCase),
                                    MathTools.Round(InspectionResults.CostOfUncertainty, 3)));
                }

                // The compliance cost line appears only when the Constrained interval differs from
                // the Optimum one.
                if (InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] != null && InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval != InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval)
                {
                    list.Add(string.Format("{0} [C]{1} /[TS].",
                                 TranslationManager.GetTranslation("Inspection.Autostatement.Scenario.CostOfCompliance", ResultsTitleLowerCase),
                                    MathTools.Round(InspectionResults.PremiumPaidForCompliance, 3)));
                }

                // The shine premium is reported only with a positive preferred interval, and the
                // line names the shine factor.
                if (HasShine)
                {
                    if (PreferredIntervalForShine.HasValue && PreferredIntervalForShine.Value > 0.0)
                    {
                        list.Add(string.Format("{0} [C]{1} /[TS].",
                                    TranslationManager.GetTranslation("Inspection.Autostatement.Scenario.PremiumPaidForShine",
                                        PreferredIntervalShineFactor, ResultsTitleLowerCase),
                                            MathTools.Round(InspectionResults.PremiumPaidForShine, 3)));
                    }
                }

                // Probabilities are shown as percentages, so 0.0125 becomes 1.25. The line uses
                // the Selected entry's interval.
                if (HasFindingHiddenFailures && InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Selected))
                {
                    list.Add(string.Format("{0} {1} [T]",
                        TranslationManager.GetTranslation("Inspection.Autostatement.Scenario.ChanceFindFailed",
                            MathTools.Round(InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected].ProbabilityInFailedState.Expected * 100.0, 3), ResultsTitleLowerCase),
                                MathTools.Round(InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected].Interval, 5)));


                }
                if (HasMonitoringToPredictFailure && InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Selected))
                {
                    list.Add(string.Format("{0} {1} [T]",
                        TranslationManager.GetTranslation("Inspection.Autostatement.Scenario.ChanceOutsideLimits",
                            MathTools.Round(InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected].ProbabilityOfFindingOutsideLimits.Expected * 100.0, 3), ResultsTitleLowerCase),
                                MathTools.Round(InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected].Interval, 5)));
                }

                if (ProbabilityOfOperationalFailureLevelled)
                {
                    //Task has a levelling out of failure rate at interval XX task and calc constraints modified to use XX as the max interval for results
                    list.Add(TranslationManager.GetTranslation("Inspection.Autostatement.Scenario.RandomInitiationWarning", MathTools.Round(ProbabilityOfOperationalFailureLevelledFromInterval, 5)));
                }

            }
            return list;
        }

        //Some more planning details to display
        public string GetFailureModesString(InspectionFailureModeTypeEnum failureModeType, bool hasDown, bool hasMid, bool hasUp, bool ignoreDownMidUp = false)
        {
            // Keeps modes of the given type that have at least one requested position flag set, or
            // every mode of that type when ignoreDownMidUp is true. Example: hasMid true selects
            // modes whose ProbabilityMid is true. Descriptions are joined with commas and no
            // space, and no match gives an empty string.
            var query = (from InspectionFailureMode fm in FailureModes
                         where fm.FailureModeType == failureModeType && (ignoreDownMidUp || ((hasDown && fm.ProbabilityDown == hasDown) || (hasMid && fm.ProbabilityMid == hasMid) || (hasUp && fm.ProbabilityRight == hasUp)))
                         select fm.Description);

            if (!query.Any())
                return "";

            return string.Join(",",
                        query);
        }
        #endregion
        #region ** ISERIALIZABLE AND IXMLSERIALISABLE ***

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Writes the base data, then each field in a fixed order that the serialisation
            // constructor reads back one for one. Adding or moving a field needs the same change
            // in both places.
            SerializationWriter writer = base.WriteObjectData();
            writer.Write(TaskName);
            writer.Write(TaskDescription);
            writer.Write(CalculationIntervalStep);
            writer.Write(CalculationStartInterval);
            writer.Write(CustomImpactInUse);
            writer.Write(CustomTimeUnitName);
            writer.Write(CustomTimeUnitsPerYear);
            writer.WriteNullableDouble(OpportunityInterval);
            writer.Write(OpportunityAffectsDowntime);
            writer.Write(OpportunityAffectsPenalty);
            writer.Write(PlanningHorizon);
            writer.Write(SelectedInterval);
            writer.Write(HasFindingHiddenFailures);
            writer.Write(HasMonitoringToPredictFailure);
            writer.Write(HasConstraints);
            writer.Write(HasShine);
            writer.WriteNullableDouble(CurrentInterval);
            writer.WriteNullableDouble(PreferredIntervalForShine);
            writer.Write(PreferredIntervalShineFactor);
            writer.WriteNullableDouble(MaxInterval);
            writer.Write(MaxIntervalReason);
            writer.Write(MaxFailureRateReason);
            writer.WriteNullableDouble(MaxCustomCost);
            writer.Write(SensitivityTypeInt);
            writer.WriteNullableDouble(MaxAcceptableFailureOnDemandProbability);
            writer.WriteNullableDouble(MaxAcceptableOperationalRiskProbability);
            writer.Write(NumberOfIntervalsToCalculate);

            // With a non-financial override in the context, that non-financial's costs are written
            // into the study-cost slots. A reader then receives them as the study's own costs.
            if (ctxt.Context != null && ctxt.Context is DataPackForSerializer && (ctxt.Context as DataPackForSerializer).NfOverride != null)
            {
                //we have an NF override, so we need to express these costs as NF first.
                var costs = GetDetailedCost((ctxt.Context as DataPackForSerializer).NfOverride);
                writer.WriteObject(costs.DirectCosts1, null);
                writer.WriteObject(costs.PenaltyCosts, null);
                writer.WriteObject(costs.DowntimePenaltyCosts, null);
            }
            else
            {
                //no NF override, but we need to ensure we take the Study costs and not the FF ones
                writer.WriteObject(DirectCosts, null);
                writer.WriteObject(PenaltyCosts, null);
                writer.WriteObject(DowntimePenaltyCosts, null);
            }

            //this will allow us to not serialize out
            if (ctxt.Context != null && ctxt.Context is DataPackForSerializer && (ctxt.Context as DataPackForSerializer).IgnoreNFLists)
            {
                writer.WriteObject((object)null, null);
            }
            else
            {
                writer.WriteObject(this.DetailedCosts);
            }

            writer.WriteObject(FailureFinding, ctxt.Context as DataPackForSerializer);
            writer.WriteObject(this.FailurePrediction, ctxt.Context as DataPackForSerializer);
            writer.WriteObject<InspectionFailureMode>(FailureModes, (ctxt.Context as DataPackForSerializer));
            writer.Write(DateLastInspected);
            writer.Write(ConditionGrade2Threshold);
            writer.Write(ConditionGrade3Threshold);
            writer.Write(ConditionGrade4Threshold);
            writer.Write(ConditionGrade5Threshold);
            writer.WriteNullableDouble(SelectedMinInterval);
            writer.WriteNullableDouble(SelectedMaxInterval);
            writer.Write(BaseInterval);
            writer.AddToInfo(info);
        }
        /// <summary>
        /// Reads in the same order as GetObjectData. The unit name goes into the field, so the
        /// setter does not replace the per-year value read next with a default. SetLoaded(false)
        /// ends the read by preparing any calculated results.
        /// </summary>
        public InspectionStudy(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            CommonInitialise();
            SerializationReader reader = base.ReadObjectData(info, ctxt);

            TaskName = reader.ReadString();
            TaskDescription = reader.ReadString();
            CalculationIntervalStep = reader.ReadDouble();
            CalculationStartInterval = reader.ReadDouble();
            CustomImpactInUse = reader.ReadBoolean();
            customTimeUnitName = reader.ReadString();
            CustomTimeUnitsPerYear = reader.ReadDouble();
            OpportunityInterval = reader.ReadNullableDouble();
            OpportunityAffectsDowntime = reader.ReadBoolean();
            OpportunityAffectsPenalty = reader.ReadBoolean();
            PlanningHorizon = reader.ReadDouble();
            SelectedInterval = reader.ReadDouble();
            HasFindingHiddenFailures = reader.ReadBoolean();
            HasMonitoringToPredictFailure = reader.ReadBoolean();
            HasConstraints = reader.ReadBoolean();
            HasShine = reader.ReadBoolean();
            CurrentInterval = reader.ReadNullableDouble();
            PreferredIntervalForShine = reader.ReadNullableDouble();
            PreferredIntervalShineFactor = reader.ReadString();
            MaxInterval = reader.ReadNullableDouble();
            MaxIntervalReason = reader.ReadString();
            MaxFailureRateReason = reader.ReadString();
            MaxCustomCost = reader.ReadNullableDouble();
            SensitivityTypeInt = reader.ReadInt32();
            MaxAcceptableFailureOnDemandProbability = reader.ReadNullableDouble();
            MaxAcceptableOperationalRiskProbability = reader.ReadNullableDouble();
            NumberOfIntervalsToCalculate = reader.ReadInt32();
            DirectCosts = reader.ReadObject(Session) as BasicCosts;
            PenaltyCosts = reader.ReadObject(Session) as BasicCosts;
            DowntimePenaltyCosts = reader.ReadObject(Session) as DowntimeCosts;

            reader.ReadXPCollection<CommonDetailedCost>(this.Session, this.DetailedCosts);

            FailureFinding = reader.ReadObject(Session) as FailureFinding;
            this.FailurePrediction = reader.ReadObject(Session) as FailurePrediction;

            reader.ReadXPCollection<InspectionFailureMode>(Session, FailureModes);
            DateLastInspected = reader.ReadNullableDateTime();

            ConditionGrade2Threshold = reader.ReadDouble();
            ConditionGrade3Threshold = reader.ReadDouble();
            ConditionGrade4Threshold = reader.ReadDouble();
            ConditionGrade5Threshold = reader.ReadDouble();

            SelectedMinInterval = reader.ReadNullableDouble();
            SelectedMaxInterval = reader.ReadNullableDouble();
            BaseInterval = reader.ReadDouble();

            SetLoaded(false);
        }
        /// <summary>
        /// No schema is provided, which the IXmlSerializable contract permits.
        /// </summary>
        public override System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public override void ReadXml(XmlReader reader)
        {
            // Works only when the reader is on an element. Initialise runs first, so new cost
            // objects and defaults exist, and then values are read by element name in the order
            // WriteXml writes them.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                Initialise();
                base.ReadXml(reader);

                TaskName = reader.ReadString("TaskName");
                TaskDescription = reader.ReadString("TaskDescription");
                CalculationIntervalStep = reader.ReadDouble("CalculationIntervalStep");
                CalculationStartInterval = reader.ReadDouble("CalculationStartInterval");
                CustomImpactInUse = reader.ReadBoolean("CustomImpactInUse");                
                // The per-year value is read before the unit name, and the name goes straight into
                // the field, so the stored per-year value is kept.
                CustomTimeUnitsPerYear = reader.ReadDouble("CustomTimeUnitsPerYear");
                customTimeUnitName = reader.ReadString("CustomTimeUnitName");
                OpportunityInterval = reader.ReadNullableDouble("OpportunityInterval");
                OpportunityAffectsDowntime = reader.ReadBoolean("OpportunityAffectsDowntime");
                OpportunityAffectsPenalty = reader.ReadBoolean("OpportunityAffectsPenalty");
                PlanningHorizon = reader.ReadDouble("PlanningHorizon");
                SelectedInterval = reader.ReadDouble("SelectedInterval");
                HasFindingHiddenFailures = reader.ReadBoolean("HasFindingHiddenFailures");
                HasMonitoringToPredictFailure = reader.ReadBoolean("HasMonitoringToPredictFailure");
                HasConstraints = reader.ReadBoolean("HasConstraints");
                HasShine = reader.ReadBoolean("HasShine");
                CurrentInterval = reader.ReadNullableDouble("CurrentInterval");
                PreferredIntervalForShine = reader.ReadNullableDouble("PreferredIntervalForShine");
                PreferredIntervalShineFactor = reader.ReadString("PreferredIntervalShineFactor");
                MaxInterval = reader.ReadNullableDouble("MaxInterval");
                MaxIntervalReason = reader.ReadString("MaxIntervalReason");
                MaxFailureRateReason = reader.ReadString("MaxFailureRateReason");
                MaxCustomCost = reader.ReadNullableDouble("MaxCustomCost");
                SensitivityTypeInt = reader.ReadInt32("SensitivityTypeInt");
                MaxAcceptableFailureOnDemandProbability = reader.ReadNullableDouble("MaxAcceptableFailureOnDemandProbability");
                MaxAcceptableOperationalRiskProbability = reader.ReadNullableDouble("MaxAcceptableOperationalRiskProbability");
                NumberOfIntervalsToCalculate = reader.ReadInt32("NumberOfIntervalsToCalculate");
                DirectCosts = reader.ReadObject<BasicCosts>(Session, "DirectCosts");
                PenaltyCosts = reader.ReadObject<BasicCosts>(Session, "PenaltyCosts");
                DowntimePenaltyCosts = reader.ReadObject<DowntimeCosts>(Session, "DowntimePenaltyCosts");
                // Read to move past the CustomCosts element; the result is dropped.
                reader.ReadObject<LumpSum>(Session, "CustomCosts");
                FailureFinding = reader.ReadObject<FailureFinding>(Session, "FailureFinding");
                FailurePrediction = reader.ReadObject<FailurePrediction>(Session, "FailurePrediction");

                reader.ReadXPCollection<InspectionFailureMode>(this.FailureModes, "FailureModes");

                DateLastInspected = reader.ReadNullableDate("DateLastInspected");

                // The base post-section sits between the inspection date and the condition-grade
                // thresholds. WriteXml writes it at the same point.
                base.ReadXmlPost231(reader);

                ConditionGrade2Threshold = reader.ReadDouble("ConditionGrade2Threshold");
                ConditionGrade3Threshold = reader.ReadDouble("ConditionGrade3Threshold");
                ConditionGrade4Threshold = reader.ReadDouble("ConditionGrade4Threshold");
                ConditionGrade5Threshold = reader.ReadDouble("ConditionGrade5Threshold");

                SelectedMinInterval = reader.ReadNullableDouble("SelectedMinInterval");
                SelectedMaxInterval = reader.ReadNullableDouble("SelectedMaxInterval");

                // BaseInterval is assigned only when the element yields a value. Otherwise it
                // keeps its current value.
                if (reader.ReadNullableDouble("BaseInterval") is var _baseInterval and not null)
                {
                    BaseInterval = _baseInterval.Value;
                }
                
                // Finishes loading. Result analysis runs only when the study reports itself
                // calculated.
                this.SetLoaded();
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Order mirrors ReadXml. CustomCosts is written as null, and the per-year value is
            // written before the unit name.
            base.WriteXml(writer);

            writer.Write("TaskName", TaskName);
            writer.Write("TaskDescription", TaskDescription);
            writer.Write("CalculationIntervalStep", CalculationIntervalStep);
            writer.Write("CalculationStartInterval", CalculationStartInterval);
            writer.Write("CustomImpactInUse", CustomImpactInUse);

            writer.Write("CustomTimeUnitsPerYear", CustomTimeUnitsPerYear);
            writer.Write("CustomTimeUnitName", CustomTimeUnitName);
            writer.Write("OpportunityInterval", OpportunityInterval);
            writer.Write("OpportunityAffectsDowntime", OpportunityAffectsDowntime);
            writer.Write("OpportunityAffectsPenalty", OpportunityAffectsPenalty);
            writer.Write("PlanningHorizon", PlanningHorizon);
            writer.Write("SelectedInterval", SelectedInterval);
            writer.Write("HasFindingHiddenFailures", HasFindingHiddenFailures);
            writer.Write("HasMonitoringToPredictFailure", HasMonitoringToPredictFailure);
            writer.Write("HasConstraints", HasConstraints);
            writer.Write("HasShine", HasShine);
            writer.Write("CurrentInterval", CurrentInterval);
            writer.Write("PreferredIntervalForShine", PreferredIntervalForShine);
            writer.Write("PreferredIntervalShineFactor", PreferredIntervalShineFactor);
            writer.Write("MaxInterval", MaxInterval);
            writer.Write("MaxIntervalReason", MaxIntervalReason);
            writer.Write("MaxFailureRateReason", MaxFailureRateReason);
            writer.Write("MaxCustomCost", MaxCustomCost);
            writer.Write("SensitivityTypeInt", SensitivityTypeInt);
            writer.Write("MaxAcceptableFailureOnDemandProbability", MaxAcceptableFailureOnDemandProbability);
            writer.Write("MaxAcceptableOperationalRiskProbability", MaxAcceptableOperationalRiskProbability);
            writer.Write("NumberOfIntervalsToCalculate", this.NumberOfIntervalsToCalculate);
            writer.WriteObject("DirectCosts", DirectCosts);
            writer.WriteObject("PenaltyCosts", PenaltyCosts);
            writer.WriteObject("DowntimePenaltyCosts", DowntimePenaltyCosts);
            writer.WriteObject("CustomCosts", null);
            writer.WriteObject("FailureFinding", FailureFinding);
            writer.WriteObject("FailurePrediction", FailurePrediction);

            writer.Write<InspectionFailureMode>("FailureModes", FailureModes);

            writer.Write("DateLastInspected", DateLastInspected);
            base.WriteXmlPost231(writer);

            writer.Write("ConditionGrade2Threshold", ConditionGrade2Threshold);
            writer.Write("ConditionGrade3Threshold", ConditionGrade3Threshold);
            writer.Write("ConditionGrade4Threshold", ConditionGrade4Threshold);
            writer.Write("ConditionGrade5Threshold", ConditionGrade5Threshold);

            writer.Write("SelectedMinInterval", SelectedMinInterval);
            writer.Write("SelectedMaxInterval", SelectedMaxInterval);
            writer.Write("BaseInterval", BaseInterval);
        }
        #endregion

        #region RewireDecisionNonFinancial

        public override void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            // Extends the base rewiring to the finding costs and to both prediction cost sets,
            // skipping parts that are null.
            base.RewireDecisionNonFinancials(availableNonFinancials);

            FailureFinding?.FFCosts.RewireDecisionNonFinancials(availableNonFinancials);
            FailurePrediction?.FPOpCosts.RewireDecisionNonFinancials(availableNonFinancials);
            FailurePrediction?.FPPermLimitCosts.RewireDecisionNonFinancials(availableNonFinancials);
        }
        #endregion

        public void CommonPropertyChanged(string propertyName, bool invalidatesCalulation, bool isPersistent = true)
        {
            // Uses the one-argument overload, so the property name and the loaded state decide
            // whether the change invalidates.
            InspectionPropertyChanged(propertyName);
        }

        /// <summary>
        /// Moves the study's handler from an owned object to the one replacing it, so changes of
        /// the owned costs and factors reach the study.
        /// </summary>
        private void Hook(INotifyPropertyChanged oldValue, INotifyPropertyChanged newValue)
        {
            if (oldValue != null)
                oldValue.PropertyChanged -= OnObjectChanged;
            if (newValue != null)
                newValue.PropertyChanged += OnObjectChanged;
        }

        /// <summary>
        /// Replacing a cost object rehooks change notifications and always invalidates.
        /// PenaltyCosts and DowntimePenaltyCosts follow the same pattern.
        /// </summary>
        [Aggregated]
        public BasicCosts DirectCosts
        {
            get { return directCosts; }
            set
            {
                if (directCosts != value)
                {
                    Hook(directCosts, value);
                    directCosts = value;
                    InspectionPropertyChanged("DirectCosts", true, true);
                }
            }
        }

        [Aggregated]
        public BasicCosts PenaltyCosts
        {
            get { return penaltyCosts; }
            set
            {
                if (penaltyCosts != value)
                {
                    Hook(penaltyCosts, value);
                    penaltyCosts = value;
                    InspectionPropertyChanged("PenaltyCosts", true, true);
                }
            }
        }

        [Aggregated]
        public DowntimeCosts DowntimePenaltyCosts
        {
            get { return downtimePenaltyCosts; }
            set
            {
                if (downtimePenaltyCosts != value)
                {
                    Hook(downtimePenaltyCosts, value);
                    downtimePenaltyCosts = value;
                    InspectionPropertyChanged("DowntimePenaltyCosts", true, true);
                }
            }
        }

        #region IDetailedCostBase Support
        /// <summary>
        /// Backing fields for the three study-level cost objects, used when no non-financial is
        /// chosen.
        /// </summary>
        BasicCosts directCosts;
        BasicCosts penaltyCosts;
        DowntimeCosts downtimePenaltyCosts;

        public IDetailedCostBase GetDetailedCost(DecisionNonFinancial nf = null)
        {
            // Without a non-financial, returns a non-persistent holder around the study's own
            // three cost objects. With one, returns the matching entry from DetailedCosts.
            if (nf == null)
            {
                return
                    new DetailedCostBaseNonPersistent()
                    {
                        DirectCosts1 = DirectCosts,
                        DowntimePenaltyCosts = DowntimePenaltyCosts,
                        PenaltyCosts = PenaltyCosts,
                        NonFinancial = null,
                    };
            }
            else
            {
                return DetailedCosts.GetDetailCost(nf);
            }
        }
        #endregion

        /// <summary>
        /// Cache of copy sources. Every property change and owned-object change sets it back to
        /// null, so the labels follow TaskName and the enabled parts.
        /// </summary>
        Dictionary<string, string> copyFromOtherSourceList = null;

        public Dictionary<string, string> CopyFromOtherSourceList
        {
            get
            {
                // Keys are the codes GetDetailedCostFromCode accepts. Planned is always present
                // and FF needs hidden failures. FPOp needs monitoring, and FPPerm also needs a
                // permissible limit with costs.
                if (copyFromOtherSourceList == null)
                {
                    copyFromOtherSourceList = new Dictionary<string, string>();

                    copyFromOtherSourceList.Add("Planned", TranslationManager.GetTranslation("Inspection.PlanningDetails.Costs.FrameTitle", TaskName));

                    if (HasFindingHiddenFailures)
                        copyFromOtherSourceList.Add("FF", TranslationManager.GetTranslation("Inspection.HiddenFailures.CostsAndConsequences.FrameTitle"));

                    if (HasMonitoringToPredictFailure)
                    {
                        copyFromOtherSourceList.Add("FPOp", TranslationManager.GetTranslation("Inspection.PredictedFailure.OperationalFailureCost.FrameTitle"));

                        if (FailurePrediction.FailureHasPermissibleLimit && FailurePrediction.FailureHasCostsIfPassingLimit)
                            copyFromOtherSourceList.Add("FPPerm", TranslationManager.GetTranslation("Inspection.PredictedFailure.PermissibleLimitCost.FrameTitle"));
                    }
                }

                return copyFromOtherSourceList;
            }
        }

        private IDetailedCostBase GetDetailedCostFromCode(string code, DecisionNonFinancial nf)
        {
            // Maps a code to the cost set for the non-financial. An unknown code or a missing part
            // gives null.
            switch (code)
            {
                case "Planned": return GetDetailedCost(nf);
                case "FF": return FailureFinding?.GetFFCost(nf);
                case "FPOp": return FailurePrediction?.GetOperationalFailureCost(nf);
                case "FPPerm": return FailurePrediction?.GetPermissibleLimitCost(nf);
            }

            return null;
        }

        public void CopyCostsFromOther(string fromCode, string toCode, string nfName)
        {
            // A blank name copies the study-level costs. A named non-financial is looked up in the
            // decision by name, and an unknown name copies nothing.
            if (!string.IsNullOrWhiteSpace(nfName))
            {
                var nf = InspectionDecision?.AvailableNonFinancials?.FirstOrDefault(n => n.Name == nfName);

                if (nf != null)
                    CopyCostsFromOther(fromCode, toCode, nf);
            }
            else
            {
                CopyCostsFromOther(fromCode, toCode, (DecisionNonFinancial)null);
            }
        }

        public void CopyCostsFromOther(string fromCode, string toCode, DecisionNonFinancial nf)
        {
            // Copies only when both codes resolve. A null on either side means nothing is copied.
            var from = GetDetailedCostFromCode(fromCode, nf);
            var to = GetDetailedCostFromCode(toCode, nf);

            if (from != null & to != null)
                to.CopyFromOther(from);
        }
    }
}
