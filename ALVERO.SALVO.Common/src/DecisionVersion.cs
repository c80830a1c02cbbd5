using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// One version of a Decision: the object the modules' decisions (Lifespan, Maintenance,
    /// Inspection, Change Evaluator ...) derive from. It sits under its Decision in the library
    /// (Parent and Decision are the same object) and holds the scenarios, the review and approval
    /// details and the defaults its studies start from.
    /// </summary>
    [Serializable]
    public class DecisionVersion : OrganisationalObject, IDecisionChild, IAssetGroupChild, ISerializable, IXmlSerializable
    {
        private Decision decision;
        private string versionRef;
        private string origVersionRef;
        private string decisionName;
        private ModuleTypeEnum moduleType = ModuleTypeEnum.Undefined;
        private DecisionStatusEnum decisionStatus = DecisionStatusEnum.Playpen;
        private int? selectedUserDefinedStatus;
        private string decisionAuthorID;
        private string decisionAuthorFirstName;
        private string decisionAuthorLastName;
        private string decisionAuthorRole;
        private string decisionAuthorOrganisation;
        private string approvedByID;
        private string approvedByFirstName;
        private string approvedByLastName;
        private string approvedByRole;
        private string approvedByOrganisation;
        private DateTime? approvalDate;
        private DateTime? lastReviewedDate;
        private DateTime? nextReviewDate;
        private string defaultCurrencySymbol;
        private int defaultAssetDowntimeUnit = (int)DowntimeUnitEnum.Day;
        private DowntimeRates defaultDowntimeRatesPlanned;
        private DowntimeRates defaultDowntimeRatesUnplanned;
        private double planningHorizon;
        private string primaryDriver;
        private string investmentDrivers;
        private bool isLibraryDecision;
        private string note;
        private Scenario selectedScenario;
        private string description;
        private string decisionExplanation;
        private string implementationActions;
        private bool benefitsCalculated;
        private SampleRange capEx;
        private SampleRange opEx;
        private SampleRange riskEx;
        private SampleRange otherEx;
        private int sensitivityTypeInt;
        private bool conditionGradeInUse;
        private bool customImpactInUse;
        private XPCollection<DecisionNonFinancial> nonFinancials;
        private XPCollection<DecisionAudit> auditHistory;
        private XPCollection<Person> studyParticipants;
        private XPCollection<Batch> batches;
        private XPCollection<InventoryOptimiserBatch> inventoryOptimiserBatches;

        protected DecisionVersion()
        {
        }

        public DecisionVersion(Session session)
            : base(session)
        {
        }

        public DecisionVersion(Session session, bool initialise)
            : base(session, initialise)
        {
            if (initialise)
            {
                VersionRef = TranslationManager.GetTranslation("General.Default.DecisionVersion.Ref");
                DefaultDowntimeRatesPlanned = new DowntimeRates(session, true);
                DefaultDowntimeRatesUnplanned = new DowntimeRates(session, true);
            }
        }

        /// <summary>
        /// A new version taking the values (not the scenarios) of the template.
        /// </summary>
        public DecisionVersion(Session session, DecisionVersion templateDecision)
            : this(session, true)
        {
            if (templateDecision != null)
            {
                CopyValuesFrom(templateDecision);
            }
        }

        protected virtual void CopyValuesFrom(DecisionVersion template)
        {
            ModuleType = template.ModuleType;
            DecisionName = template.DecisionName;
            VersionRef = template.VersionRef;
            DecisionAuthorID = template.DecisionAuthorID;
            DecisionAuthorFirstName = template.DecisionAuthorFirstName;
            DecisionAuthorLastName = template.DecisionAuthorLastName;
            DecisionAuthorRole = template.DecisionAuthorRole;
            DecisionAuthorOrganisation = template.DecisionAuthorOrganisation;
            DefaultCurrencySymbol = template.DefaultCurrencySymbol;
            DefaultAssetDowntimeUnit = template.DefaultAssetDowntimeUnit;
            PlanningHorizon = template.PlanningHorizon;
            PrimaryDriver = template.PrimaryDriver;
            InvestmentDrivers = template.InvestmentDrivers;
            Note = template.Note;
            if (template.DefaultDowntimeRatesPlanned != null)
            {
                DefaultDowntimeRatesPlanned = template.DefaultDowntimeRatesPlanned.Clone(Session);
            }
            if (template.DefaultDowntimeRatesUnplanned != null)
            {
                DefaultDowntimeRatesUnplanned = template.DefaultDowntimeRatesUnplanned.Clone(Session);
            }
        }

        public override string ToString()
        {
            return string.Format("DecisionVersion {0} {1} '{2}'", Oid, ModuleType, DisplayNameFull);
        }

        #region Decision
        /// <summary>
        /// The Decision this version belongs to; it is also the version's Parent.
        /// </summary>
        [XmlIgnore]
        public Decision Decision
        {
            get { return decision ?? Parent as Decision; }
            set
            {
                if (decision != value)
                {
                    decision = value;
                    if (!IsLoading)
                    {
                        Parent = value;
                    }
                    OnPropertyChanged(nameof(Decision), true, false);
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public AssetGroup AssetGroup
        {
            get { return Decision?.AssetGroup; }
            set
            {
                if (Decision != null)
                {
                    Decision.AssetGroup = value;
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public string DecisionRef
        {
            get { return Decision?.DecisionRef; }
            set { if (Decision != null) Decision.DecisionRef = value; }
        }

        /// <summary>
        /// True when the decision's ref has changed since it was loaded or last saved.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool DecisionRefChanged => Decision != null && Decision.DecisionRefChanged;

        /// <summary>
        /// True when the version ref has changed since it was loaded or last saved.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool VersionRefChanged => VersionRef != origVersionRef;

        protected override void OnSaved()
        {
            base.OnSaved();
            origVersionRef = VersionRef;
        }

        /// <summary>
        /// True when this is the newest version of its decision.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool IsLatestVersion => Decision != null && Decision.LatestVersion == this;

        /// <summary>
        /// Decision ref, version ref and name, as in the library ("D12-V3-Replace pumps").
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string DisplayNameFull => $"{DecisionRef}-{VersionRef}-{DecisionName}";

        [NonPersistent, XmlIgnore]
        public override string DisplayName
        {
            get { return DisplayNameFull; }
            set { }
        }
        #endregion

        #region Persistent properties
        [Size(SizeAttribute.Unlimited)]
        public string VersionRef
        {
            get { return versionRef; }
            set
            {
                // The ref as loaded (or first given) is the baseline for VersionRefChanged.
                if (IsLoading || versionRef == null)
                {
                    origVersionRef = value;
                }
                if (versionRef != value)
                {
                    versionRef = value;
                    OnPropertyChanged(nameof(VersionRef), true, false);
                    OnPropertyChanged(nameof(DisplayName), false, false, false);
                }
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string DecisionName
        {
            get { return decisionName; }
            set
            {
                if (decisionName != value)
                {
                    decisionName = value;
                    OnPropertyChanged(nameof(DecisionName), true, false);
                    OnPropertyChanged(nameof(DisplayName), false, false, false);
                }
            }
        }

        public ModuleTypeEnum ModuleType
        {
            get { return moduleType; }
            set
            {
                if (moduleType != value)
                {
                    moduleType = value;
                    OnPropertyChanged(nameof(ModuleType));
                    OnPropertyChanged(nameof(ModuleTypeInt), false, false, false);
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public int ModuleTypeInt
        {
            get { return (int)ModuleType; }
            set { ModuleType = Enum.IsDefined(typeof(ModuleTypeEnum), value) ? (ModuleTypeEnum)value : ModuleTypeEnum.Undefined; }
        }

        [NonPersistent, XmlIgnore]
        public string ModuleTypeString => EnumUtils.GetDescriptionLocalised(ModuleType);

        /// <summary>
        /// The module's name as written in files, the same in every language.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string ModuleTypeStringNonLocalised => ModuleType.ToString();

        /// <summary>
        /// The icon of the version's module.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public ModuleIcon DecisionIconImage => new ModuleIcon(ModuleType);

        [NonPersistent, XmlIgnore]
        public DecisionTypeEnum DecisionType => Decision != null ? Decision.DecisionType : DecisionTypeEnum.Undefined;

        public DecisionStatusEnum DecisionStatus
        {
            get { return decisionStatus; }
            set
            {
                if (decisionStatus != value)
                {
                    decisionStatus = value;
                    OnPropertyChanged(nameof(DecisionStatus), true, false);
                    OnPropertyChanged(nameof(DecisionStatusName), false, false, false);
                }
            }
        }

        /// <summary>
        /// The id of the status: the built-in status value, or the chosen user-defined one for
        /// a Custom status.
        /// </summary>
        public int? SelectedUserDefinedStatus
        {
            get { return DecisionStatus != DecisionStatusEnum.Custom ? (int)DecisionStatus : selectedUserDefinedStatus; }
            set
            {
                selectedUserDefinedStatus = value;
                OnPropertyChanged(nameof(SelectedUserDefinedStatus), true, false);
                OnPropertyChanged(nameof(DecisionStatusName), false, false, false);
            }
        }

        /// <summary>
        /// The name and description of a user-defined status as an import or a copy from the other
        /// library brings them, before they are matched to this library's statuses.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string tempImportSelectedUserDefinedStatusName { get; set; }

        [NonPersistent, XmlIgnore]
        public string tempImportSelectedUserDefinedStatusDescription { get; set; }

        [NonPersistent, XmlIgnore]
        public string DecisionStatusName
        {
            get
            {
                var id = SelectedUserDefinedStatus;
                var status = DefaultManager.DecisionStatusDefaults?.AllDecisionStatuses.FirstOrDefault(u => u.ID == id);
                return status != null ? status.Name : EnumUtils.GetDescriptionLocalised(DecisionStatus);
            }
        }

        public string DecisionAuthorID { get => decisionAuthorID; set { decisionAuthorID = value; OnPropertyChanged(nameof(DecisionAuthorID), true, false); } }
        public string DecisionAuthorFirstName { get => decisionAuthorFirstName; set { decisionAuthorFirstName = value; OnPropertyChanged(nameof(DecisionAuthorFirstName), true, false); } }
        public string DecisionAuthorLastName { get => decisionAuthorLastName; set { decisionAuthorLastName = value; OnPropertyChanged(nameof(DecisionAuthorLastName), true, false); } }
        public string DecisionAuthorRole { get => decisionAuthorRole; set { decisionAuthorRole = value; OnPropertyChanged(nameof(DecisionAuthorRole), true, false); } }
        public string DecisionAuthorOrganisation { get => decisionAuthorOrganisation; set { decisionAuthorOrganisation = value; OnPropertyChanged(nameof(DecisionAuthorOrganisation), true, false); } }

        /// <summary>
        /// "Role (Organisation)", or the role alone when there is no organisation.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string DecisionAuthorRoleAndOrganisation => string.IsNullOrEmpty(DecisionAuthorOrganisation) ? DecisionAuthorRole ?? "" : DecisionAuthorRole + " (" + DecisionAuthorOrganisation + ")";
        public string ApprovedByID { get => approvedByID; set { approvedByID = value; OnPropertyChanged(nameof(ApprovedByID), true, false); } }
        public string ApprovedByFirstName { get => approvedByFirstName; set { approvedByFirstName = value; OnPropertyChanged(nameof(ApprovedByFirstName), true, false); } }
        public string ApprovedByLastName { get => approvedByLastName; set { approvedByLastName = value; OnPropertyChanged(nameof(ApprovedByLastName), true, false); } }
        public string ApprovedByRole { get => approvedByRole; set { approvedByRole = value; OnPropertyChanged(nameof(ApprovedByRole), true, false); } }
        public string ApprovedByOrganisation { get => approvedByOrganisation; set { approvedByOrganisation = value; OnPropertyChanged(nameof(ApprovedByOrganisation), true, false); } }
        public DateTime? ApprovalDate { get => approvalDate; set { approvalDate = value; OnPropertyChanged(nameof(ApprovalDate), true, false); } }
        public DateTime? LastReviewedDate { get => lastReviewedDate; set { lastReviewedDate = value; OnPropertyChanged(nameof(LastReviewedDate), true, false); } }
        public DateTime? NextReviewDate { get => nextReviewDate; set { nextReviewDate = value; OnPropertyChanged(nameof(NextReviewDate), true, false); } }
        public string DefaultCurrencySymbol { get => defaultCurrencySymbol; set { defaultCurrencySymbol = value; OnPropertyChanged(nameof(DefaultCurrencySymbol)); } }

        /// <summary>
        /// "||"-separated list of investment drivers.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string InvestmentDrivers { get => investmentDrivers; set { investmentDrivers = value; OnPropertyChanged(nameof(InvestmentDrivers), true, false); } }
        public string PrimaryDriver { get => primaryDriver; set { primaryDriver = value; OnPropertyChanged(nameof(PrimaryDriver), true, false); } }

        /// <summary>
        /// True for a version kept in the library as a template rather than a live decision.
        /// </summary>
        public bool IsLibraryDecision { get => isLibraryDecision; set { isLibraryDecision = value; OnPropertyChanged(nameof(IsLibraryDecision), true, false); } }

        [Size(SizeAttribute.Unlimited)]
        public string Note
        {
            get { return note ?? string.Empty; }
            set { note = value; OnPropertyChanged(nameof(Note), true, false); }
        }

        public int DefaultAssetDowntimeUnit
        {
            get { return defaultAssetDowntimeUnit; }
            set
            {
                defaultAssetDowntimeUnit = value;
                OnPropertyChanged(nameof(DefaultAssetDowntimeUnit));
                OnPropertyChanged(nameof(DefaultAssetDowntimeUnitEnum), false, false, false);
            }
        }

        [NonPersistent, XmlIgnore]
        public virtual DowntimeUnitEnum DefaultAssetDowntimeUnitEnum
        {
            get { return Enum.IsDefined(typeof(DowntimeUnitEnum), DefaultAssetDowntimeUnit) ? (DowntimeUnitEnum)DefaultAssetDowntimeUnit : DowntimeUnitEnum.Day; }
            set { DefaultAssetDowntimeUnit = (int)value; }
        }

        /// <summary>
        /// The labels of the default downtime unit (plural and singular).
        /// </summary>
        /// <summary>
        /// Set while a scenario of the decision is being calculated.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool IsCalculating { get; set; }

        [NonPersistent, XmlIgnore]
        public string DowntimeUnitPluralLabel
        {
            get
            {
                switch (DefaultAssetDowntimeUnitEnum)
                {
                    case DowntimeUnitEnum.Week:
                        return TranslationManager.GetTranslation("General.Misc.Time.WeekOrWeeks");
                    case DowntimeUnitEnum.Day:
                        return TranslationManager.GetTranslation("General.Misc.Time.DayOrDays");
                    case DowntimeUnitEnum.Hour:
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.HourOrHours");
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public string DowntimeUnitSingularLabel
        {
            get
            {
                switch (DefaultAssetDowntimeUnitEnum)
                {
                    case DowntimeUnitEnum.Week:
                        return TranslationManager.GetTranslation("General.Misc.Time.WeekSingular");
                    case DowntimeUnitEnum.Day:
                        return TranslationManager.GetTranslation("General.Misc.Time.DaySingular");
                    case DowntimeUnitEnum.Hour:
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.HourSingular");
                }
            }
        }

        public virtual double PlanningHorizon
        {
            get { return planningHorizon; }
            set
            {
                planningHorizon = value;
                OnPropertyChanged(nameof(PlanningHorizon));
            }
        }

        [Aggregated]
        public DowntimeRates DefaultDowntimeRatesPlanned
        {
            get { return defaultDowntimeRatesPlanned; }
            set
            {
                if (defaultDowntimeRatesPlanned != null)
                {
                    defaultDowntimeRatesPlanned.PropertyChanged -= DefaultDowntimeRates_PropertyChanged;
                }
                defaultDowntimeRatesPlanned = value;
                if (value != null)
                {
                    value.PropertyChanged += DefaultDowntimeRates_PropertyChanged;
                }
                OnPropertyChanged(nameof(DefaultDowntimeRatesPlanned));
            }
        }

        [Aggregated]
        public DowntimeRates DefaultDowntimeRatesUnplanned
        {
            get { return defaultDowntimeRatesUnplanned; }
            set
            {
                if (defaultDowntimeRatesUnplanned != null)
                {
                    defaultDowntimeRatesUnplanned.PropertyChanged -= DefaultDowntimeRates_PropertyChanged;
                }
                defaultDowntimeRatesUnplanned = value;
                if (value != null)
                {
                    value.PropertyChanged += DefaultDowntimeRates_PropertyChanged;
                }
                OnPropertyChanged(nameof(DefaultDowntimeRatesUnplanned));
            }
        }

        private void DefaultDowntimeRates_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetDefaultDowntimeRates();
        }

        /// <summary>
        /// Hands the default downtime rates on to the studies of the scenarios.
        /// </summary>
        protected virtual void SetDefaultDowntimeRates()
        {
            foreach (var scenario in Scenarios.OfType<Scenario>())
            {
                if (scenario.Study != null)
                {
                    scenario.Study.DefaultDowntimeRatesPlanned = DefaultDowntimeRatesPlanned;
                    scenario.Study.DefaultDowntimeRatesUnplanned = DefaultDowntimeRatesUnplanned;
                }
            }
        }

        /// <summary>
        /// The scenario chosen as the decision's outcome.
        /// </summary>
        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                if (selectedScenario != value)
                {
                    selectedScenario = value;
                    OnPropertyChanged(nameof(SelectedScenario), true, false);
                }
            }
        }

        /// <summary>
        /// The selected scenario as stored, also when it has been deleted (to restore it).
        /// </summary>
        [NonPersistent]
        public Scenario SelectedScenarioAllowDeleted => selectedScenario;

        /// <summary>
        /// The context of the decision: what it is about.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Description { get => description; set { description = value; OnPropertyChanged(nameof(Description), true, false); } }

        /// <summary>
        /// Why the selected scenario was chosen.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string DecisionExplanation { get => decisionExplanation; set { decisionExplanation = value; OnPropertyChanged(nameof(DecisionExplanation), true, false); } }

        /// <summary>
        /// What is to be done to carry out the decision.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string ImplementationActions { get => implementationActions; set { implementationActions = value; OnPropertyChanged(nameof(ImplementationActions), true, false); } }

        /// <summary>
        /// True once the benefits of the selected scenario (CapEx, OpEx, RiskEx and OtherEx) have
        /// been worked out.
        /// </summary>
        public virtual bool BenefitsCalculated { get => benefitsCalculated; set { benefitsCalculated = value; OnPropertyChanged(nameof(BenefitsCalculated), true, false); } }

        /// <summary>
        /// The benefits of the selected scenario by kind of spend: capital, operating, risk and
        /// other.
        /// </summary>
        [Aggregated]
        public SampleRange CapEx { get => capEx ?? (capEx = new SampleRange(Session, 0.0)); set { capEx = value; OnPropertyChanged(nameof(CapEx), true, false); } }

        [Aggregated]
        public SampleRange OpEx { get => opEx ?? (opEx = new SampleRange(Session, 0.0)); set { opEx = value; OnPropertyChanged(nameof(OpEx), true, false); } }

        [Aggregated]
        public SampleRange RiskEx { get => riskEx ?? (riskEx = new SampleRange(Session, 0.0)); set { riskEx = value; OnPropertyChanged(nameof(RiskEx), true, false); } }

        [Aggregated]
        public SampleRange OtherEx { get => otherEx ?? (otherEx = new SampleRange(Session, 0.0)); set { otherEx = value; OnPropertyChanged(nameof(OtherEx), true, false); } }

        /// <summary>
        /// Which values of the studies are ranges (sensitivity). A change is passed on by
        /// SensitivityTypeChanged.
        /// </summary>
        public int SensitivityTypeInt
        {
            get { return sensitivityTypeInt; }
            set
            {
                if (sensitivityTypeInt != value)
                {
                    sensitivityTypeInt = value;
                    OnPropertyChanged(nameof(SensitivityTypeInt));
                    OnPropertyChanged(nameof(SensitivityType), false, false, false);
                    SensitivityTypeChanged();
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public SensitivityTypeEnum SensitivityType
        {
            get { return Enum.IsDefined(typeof(SensitivityTypeEnum), SensitivityTypeInt) ? (SensitivityTypeEnum)SensitivityTypeInt : SensitivityTypeEnum.None; }
            set { SensitivityTypeInt = (int)value; }
        }

        /// <summary>
        /// Called when the sensitivity type changes; the module decisions hand it on to their
        /// studies.
        /// </summary>
        protected virtual void SensitivityTypeChanged()
        {
        }

        /// <summary>
        /// Whether the studies of the decision use condition grades.
        /// </summary>
        public virtual bool ConditionGradeInUse
        {
            get { return conditionGradeInUse; }
            set { conditionGradeInUse = value; OnPropertyChanged(nameof(ConditionGradeInUse)); }
        }

        /// <summary>
        /// Whether a custom (non-financial) impact is tracked.
        /// </summary>
        public virtual bool CustomImpactInUse
        {
            get { return customImpactInUse; }
            set { customImpactInUse = value; OnPropertyChanged(nameof(CustomImpactInUse)); }
        }

        /// <summary>
        /// The heading of the decision's description.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public virtual string DecisionDescriptionLabel => TranslationManager.GetTranslation("General.DecisionHeader.Description.FrameTitle");
        #endregion

        #region Checks and statements
        /// <summary>
        /// Brings values stored by older versions up to date; the module decisions add theirs.
        /// </summary>
        public virtual void UpgradeFields()
        {
        }

        /// <summary>
        /// Checks the defaults of the decision; the module decisions add their checks.
        /// </summary>
        public virtual void ValidateDefaults()
        {
        }

        /// <summary>
        /// The observations on the scenarios for the automatic statements, with the currency and
        /// time unit labels they use; the module decisions give them.
        /// </summary>
        public virtual List<string> GetRawScenarioObservations(out string currencySymbol, out string timeUnitPluralLabel, out string timeUnitSingularLabel)
        {
            currencySymbol = DefaultCurrencySymbol;
            timeUnitPluralLabel = string.Empty;
            timeUnitSingularLabel = string.Empty;
            return new List<string>();
        }

        /// <summary>
        /// The observations on the chosen scenario for the final conclusion.
        /// </summary>
        public virtual List<string> GetRawConclusionObservations(bool includeMinMax = true, bool includeImpact = true, bool useBase = false)
        {
            return new List<string>();
        }

        /// <summary>
        /// The observations on the forecast (predicted) scenario.
        /// </summary>
        public virtual List<string> GetForecastObservations()
        {
            return new List<string>();
        }
        #endregion

        #region Collections
        /// <summary>
        /// The scenarios of this version (its members).
        /// </summary>
        [NonPersistent, XmlIgnore]
        public ObservableUniqueCollection<OrganisationalObject> Scenarios
        {
            get
            {
                LoadChildren(false);
                return Members;
            }
        }

        /// <summary>
        /// The non-financial measures (safety, environment ...) the version scores its scenarios on.
        /// </summary>
        [Association("DecisionVersionNonFinancials"), Aggregated]
        public XPCollection<DecisionNonFinancial> NonFinancials => nonFinancials ?? (nonFinancials = GetCollection<DecisionNonFinancial>(nameof(NonFinancials)));

        /// <summary>
        /// The non-financials the studies of this version can choose from.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public XPCollection<DecisionNonFinancial> AvailableNonFinancials => NonFinancials;

        [NonPersistent, XmlIgnore]
        public bool HasNonFinancials => NonFinancials.Count > 0;

        /// <summary>
        /// The financial default (DecisionNonFinancial.DefaultDecisionNonFinancial) followed by the
        /// available non-financials: the measures a cost schedule can be given in.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public List<IDecisionNonFinancial> AvailableNonFinancialsWithCurrencyDefault => new List<IDecisionNonFinancial> { DecisionNonFinancial.DefaultDecisionNonFinancial }.Concat(AvailableNonFinancials).ToList();

        [Association]
        public XPCollection<DecisionAudit> AuditHistory => auditHistory ?? (auditHistory = GetCollection<DecisionAudit>(nameof(AuditHistory)));

        /// <summary>
        /// The changes of status in the audit history, oldest first.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public IEnumerable<DecisionAudit> StatusChangesDisplay => AuditHistory.Where(a => a.AuditType == AuditFieldEnum.DecisionStatus).OrderBy(a => a.AuditDate).ToList();

        [Association]
        public XPCollection<Person> StudyParticipants => studyParticipants ?? (studyParticipants = GetCollection<Person>(nameof(StudyParticipants)));

        /// <summary>
        /// The batches the version is in (the other side of Batch.Decisions).
        /// </summary>
        [Association("BatchDecisions")]
        public XPCollection<Batch> Batches => batches ?? (batches = GetCollection<Batch>(nameof(Batches)));

        /// <summary>
        /// The inventory optimiser batches the version is in (the other side of InventoryOptimiserBatch.Decisions).
        /// </summary>
        [Association("InventoryOptimiserBatchDecisions")]
        public XPCollection<InventoryOptimiserBatch> InventoryOptimiserBatches => inventoryOptimiserBatches ?? (inventoryOptimiserBatches = GetCollection<InventoryOptimiserBatch>(nameof(InventoryOptimiserBatches)));

        /// <summary>
        /// Brings the non-financial entries of the scenario's study in line with those of the
        /// version.
        /// </summary>
        public virtual void SyncScenarioWithNonFinancials(Scenario scenario)
        {
            scenario?.Study?.RewireDecisionNonFinancials(AvailableNonFinancials);
        }

        /// <summary>
        /// Brings the non-financial entries of every scenario's study in line with those of the
        /// version.
        /// </summary>
        public void RewireDecisionNonFinancials()
        {
            foreach (var scenario in Scenarios.OfType<Scenario>())
            {
                SyncScenarioWithNonFinancials(scenario);
            }
        }
        #endregion

        #region Breadcrumb
        [NonPersistent, XmlIgnore]
        public override string BreadCrumb => $"{Decision?.BreadCrumb}/{VersionRef}";
        #endregion

        #region Cloning
        /// <summary>
        /// A copy of this version in the given session: values, and a copy of each scenario.
        /// </summary>
        public virtual DecisionVersion Clone(Session session)
        {
            var copy = (DecisionVersion)Activator.CreateInstance(GetType(), session, this);
            foreach (var scenario in Scenarios.OfType<Scenario>().ToList())
            {
                var newScenario = new Scenario(session, true)
                {
                    Name = scenario.Name,
                    Description = scenario.Description,
                    UserConclusion = scenario.UserConclusion,
                    Calculated = scenario.Calculated,
                };
                if (scenario.Study != null)
                {
                    newScenario.Study = (Study)scenario.Study.Clone();
                }
                newScenario.Parent = copy;
            }
            return copy;
        }
        #endregion

        #region Predicted, base and lowest-impact scenarios
        private Scenario predictedScenario;
        private double? predictedValue;
        private bool predictedValueIsRTF;
        private Scenario baseScenario;
        private bool benefitsNeedReCalc;
        private bool useDefaultCostTreatments;
        private string defaultCustomImpactTracking;
        private string defaultCustomImpactUnits;

        /// <summary>
        /// The scenario forecast to be followed (the predicted strategy); its study takes the
        /// predicted value.
        /// </summary>
        public Scenario PredictedScenario
        {
            get { return predictedScenario; }
            set { predictedScenario = value; OnPropertyChanged(nameof(PredictedScenario)); }
        }

        /// <summary>
        /// The value (interval, age ...) the predicted scenario is forecast at.
        /// </summary>
        public double? PredictedValue
        {
            get { return predictedValue; }
            set { predictedValue = value; OnPropertyChanged(nameof(PredictedValue)); }
        }

        /// <summary>
        /// The predicted scenario is forecast to run to failure (no value of its own).
        /// </summary>
        public bool PredictedValueIsRTF
        {
            get { return predictedValueIsRTF; }
            set { predictedValueIsRTF = value; OnPropertyChanged(nameof(PredictedValueIsRTF)); }
        }

        /// <summary>
        /// The scenario the benefits of the others are measured against.
        /// </summary>
        public Scenario BaseScenario
        {
            get { return baseScenario; }
            set { baseScenario = value; BenefitsNeedReCalc = true; OnPropertyChanged(nameof(BaseScenario)); }
        }

        /// <summary>
        /// Set when a change makes the calculated benefits out of date.
        /// </summary>
        public bool BenefitsNeedReCalc
        {
            get { return benefitsNeedReCalc; }
            set { benefitsNeedReCalc = value; OnPropertyChanged(nameof(BenefitsNeedReCalc), true, false); }
        }

        /// <summary>
        /// The cost treatments (capex, opex ...) are the defaults, not those set on the decision.
        /// </summary>
        public bool UseDefaultCostTreatments
        {
            get { return useDefaultCostTreatments; }
            set { useDefaultCostTreatments = value; OnPropertyChanged(nameof(UseDefaultCostTreatments)); }
        }

        /// <summary>
        /// The budget (capex, opex ...) each kind of cost of the version's studies goes to in the
        /// reports; a cost past its threshold goes to capex when the threshold is in use.
        /// </summary>
        [NonPersistent, XmlIgnore] public CostTreatmentEnum PlannedDirectCost1Treatment { get; set; } = CostTreatmentEnum.OpEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum PlannedPenaltyCostTreatment { get; set; } = CostTreatmentEnum.OpEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum PlannedDowntimeCostTreatment { get; set; } = CostTreatmentEnum.OpEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum EndOfLifeCostTreatment { get; set; } = CostTreatmentEnum.CapEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum ContinuousCostTreatment { get; set; } = CostTreatmentEnum.OpEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum DiscreteCostTreatment { get; set; } = CostTreatmentEnum.OpEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum PerformanceCostTreatment { get; set; } = CostTreatmentEnum.OpEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum ContinuousBenefitTreatment { get; set; } = CostTreatmentEnum.OpEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum DiscreteBenefitTreatment { get; set; } = CostTreatmentEnum.OpEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum RiskDirectCost1Treatment { get; set; } = CostTreatmentEnum.RiskEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum RiskPenaltyCostTreatment { get; set; } = CostTreatmentEnum.RiskEx;
        [NonPersistent, XmlIgnore] public CostTreatmentEnum RiskDowntimeCostTreatment { get; set; } = CostTreatmentEnum.RiskEx;
        [NonPersistent, XmlIgnore] public bool PlannedDirectCost1UseThreshold { get; set; }
        [NonPersistent, XmlIgnore] public double PlannedDirectCost1Threshold { get; set; }
        [NonPersistent, XmlIgnore] public bool PlannedPenaltyCostUseThreshold { get; set; }
        [NonPersistent, XmlIgnore] public double PlannedPenaltyCostThreshold { get; set; }
        [NonPersistent, XmlIgnore] public bool DiscreteCostUseThreshold { get; set; }
        [NonPersistent, XmlIgnore] public double DiscreteCostThreshold { get; set; }
        [NonPersistent, XmlIgnore] public bool RiskDirectCost1UseThreshold { get; set; }
        [NonPersistent, XmlIgnore] public double RiskDirectCost1Threshold { get; set; }
        [NonPersistent, XmlIgnore] public bool RiskPenaltyCostUseThreshold { get; set; }
        [NonPersistent, XmlIgnore] public double RiskPenaltyCostThreshold { get; set; }

        public string DefaultCustomImpactTracking
        {
            get { return defaultCustomImpactTracking; }
            set { defaultCustomImpactTracking = value; OnPropertyChanged(nameof(DefaultCustomImpactTracking)); }
        }

        public string DefaultCustomImpactUnits
        {
            get { return defaultCustomImpactUnits; }
            set { defaultCustomImpactUnits = value; OnPropertyChanged(nameof(DefaultCustomImpactUnits)); }
        }

        /// <summary>
        /// The scenario whose calculated study has the lowest total impact (null when none is
        /// calculated); normalised compares the impacts per year.
        /// </summary>
        public Scenario GetLowestImpactScenario(bool normalise)
        {
            Scenario lowest = null;
            double? lowestImpact = null;
            foreach (Scenario scenario in Scenarios.OfType<Scenario>())
            {
                if (scenario.Study == null || !scenario.Study.IsCalculated)
                {
                    continue;
                }
                double? impact = scenario.GetTotalImpact(false, normalise);
                if (impact != null && (lowestImpact == null || impact < lowestImpact))
                {
                    lowest = scenario;
                    lowestImpact = impact;
                }
            }
            return lowest;
        }
        #endregion

        #region Validation
        public virtual void Validate()
        {
            ClearErrorsAndWarnings();
        }
        #endregion

        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            WriteObjectData().AddToInfo(info);
        }

        public DecisionVersion(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);
        }

        /// <summary>
        /// Writes the values of the decision version; a module decision writes its own after them.
        /// </summary>
        protected SerializationWriter WriteObjectData()
        {
            SerializationWriter sw = SerializationWriter.GetWriter();
            sw.Write(VersionRef);
            sw.Write(DecisionName);
            sw.Write((int)ModuleType);
            sw.Write(Note);
            return sw;
        }

        /// <summary>
        /// Reads back what WriteObjectData wrote and hands on the reader for the module's values.
        /// </summary>
        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader sr = SerializationReader.GetReader(info);
            VersionRef = sr.ReadString();
            DecisionName = sr.ReadString();
            ModuleTypeInt = sr.ReadInt32();
            Note = sr.ReadString();
            return sr;
        }

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                VersionRef = reader.ReadString("VersionRef");
                DecisionName = reader.ReadString("DecisionName");
                ModuleTypeInt = reader.ReadInt32("ModuleType");
                Note = reader.ReadString("Note");
            }
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            writer.Write("VersionRef", VersionRef);
            writer.Write("DecisionName", DecisionName);
            writer.Write("ModuleType", (int)ModuleType);
            writer.Write("Note", Note);
        }

        // Values added in later versions, read and written by the module decisions between their
        // own values, in this order.

        /// <summary>
        /// Added in revision 4664: currency, planning horizon and sensitivity.
        /// </summary>
        protected void ReadPostRev4664Fields(XmlReader reader)
        {
            DefaultCurrencySymbol = reader.ReadString("DefaultCurrencySymbol", string.Empty);
            PlanningHorizon = reader.ReadDouble("PlanningHorizon");
            SensitivityTypeInt = reader.ReadInt32("SensitivityTypeInt");
        }

        protected void WriteXmlPostRev4664Fields(XmlWriter writer)
        {
            writer.Write("DefaultCurrencySymbol", DefaultCurrencySymbol);
            writer.Write("PlanningHorizon", PlanningHorizon);
            writer.Write("SensitivityTypeInt", SensitivityTypeInt);
        }

        /// <summary>
        /// Added in revision 7466: the downtime unit and the custom impact.
        /// </summary>
        protected void ReadPostRev7466Fields(XmlReader reader)
        {
            DefaultAssetDowntimeUnit = reader.ReadInt32("DefaultAssetDowntimeUnit");
            CustomImpactInUse = reader.ReadBoolean("CustomImpactInUse", false);
            DefaultCustomImpactTracking = reader.ReadString("DefaultCustomImpactTracking", string.Empty);
            DefaultCustomImpactUnits = reader.ReadString("DefaultCustomImpactUnits", string.Empty);
        }

        protected void WriteXmlPostRev7466Fields(XmlWriter writer)
        {
            writer.Write("DefaultAssetDowntimeUnit", DefaultAssetDowntimeUnit);
            writer.Write("CustomImpactInUse", CustomImpactInUse);
            writer.Write("DefaultCustomImpactTracking", DefaultCustomImpactTracking);
            writer.Write("DefaultCustomImpactUnits", DefaultCustomImpactUnits);
        }

        /// <summary>
        /// Added in version 3.2: condition grades, the predicted value and the cost treatments.
        /// </summary>
        protected void Readv3_2Fields(XmlReader reader)
        {
            ConditionGradeInUse = reader.ReadBoolean("ConditionGradeInUse", false);
            PredictedValue = reader.ReadNullableDouble("PredictedValue");
            PredictedValueIsRTF = reader.ReadBoolean("PredictedValueIsRTF", false);
            UseDefaultCostTreatments = reader.ReadBoolean("UseDefaultCostTreatments", false);
        }

        protected void WriteXmlv3_2Fields(XmlWriter writer)
        {
            writer.Write("ConditionGradeInUse", ConditionGradeInUse);
            writer.Write("PredictedValue", PredictedValue);
            writer.Write("PredictedValueIsRTF", PredictedValueIsRTF);
            writer.Write("UseDefaultCostTreatments", UseDefaultCostTreatments);
        }
        #endregion
    }
}
