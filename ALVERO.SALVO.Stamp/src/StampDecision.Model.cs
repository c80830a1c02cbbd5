using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// What an item with a blank date last done is taken to be: just done, or due at once.
    /// </summary>
    public enum StampBlankDateLastDoneBehaviourEnum
    {
        [DescriptionNeedsTranslation("Just done")] JustDone = 0,
        [DescriptionNeedsTranslation("Due immediately")] DueImmediately = 1
    }

    /// <summary>
    /// A stamp decision: the plan, over its horizon of custom time units from its start date, of
    /// the work bank of the asset groups it draws on (the candidate work bank), with the budget
    /// each cost goes to, and its scenarios. It sits in the library like a decision. Licensed as
    /// the StAMP module (StampDecisionL checks it).
    /// </summary>
    [Serializable]
    [LicenseProvider(typeof(MachineLicenseProvider))]
    public partial class StampDecision : OrganisationalObject, IStampPersistBase
    {
        private string stampName;
        private string stampDescription;
        private string versionRef;
        private string sourceID;
        private string tempSourceID;
        private string customTimeUnitName;
        private double customTimeUnitsPerYear = 1.0;
        private double discountRatePercentPerYear;
        private string defaultCurrencySymbol;
        private int planningHorizon;
        private int planningObjectivePeriod;
        private DateTime? stampStartDate;
        private DowntimeUnitEnum defaultDowntimeUnit = DowntimeUnitEnum.Hour;
        private StampBlankDateLastDoneBehaviourEnum blankDateLastDoneBehaviour;
        private bool onlyLatestVersion;
        private string customLabels;
        private string feederStampMapsJSON;
        private DecisionStatusEnum decisionStatus;
        private StampScenario selectedScenario;
        private XPCollection<AssetGroup> availableAssetGroups;

        public StampDecision(Session session) : base(session) { }

        public StampDecision(Session session, bool initialise) : base(session, initialise) { }

        public override string DisplayName => StampName;

        /// <summary>
        /// The name and version, as the stamp's place in a library path ("Name - VersionRef").
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string DisplayNameFull => StampName + " - " + VersionRef;

        #region Header
        public string StampName
        {
            get => stampName;
            set { stampName = value; OnPropertyChanged(nameof(StampName), true, false); OnPropertyChanged(nameof(DisplayName), true, false); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string StampDescription { get => stampDescription; set { stampDescription = value; OnPropertyChanged(nameof(StampDescription), true, false); } }

        public string VersionRef { get => versionRef; set { versionRef = value; OnPropertyChanged(nameof(VersionRef), true, false); } }

        /// <summary>
        /// The source the decision's items carry when it feeds another stamp decision: the one a
        /// stamp file or the work bank items page gives, else the decision's own UniqueID.
        /// </summary>
        public string SourceID { get => string.IsNullOrWhiteSpace(sourceID) ? UniqueID.ToString() : sourceID; set { sourceID = value; OnPropertyChanged(nameof(SourceID), true, false); } }

        /// <summary>
        /// The source ID the decision's own new items get; its SourceID unless another is set.
        /// </summary>
        [NonPersistent]
        public string TempSourceID { get => tempSourceID ?? SourceID; set { tempSourceID = value; OnPropertyChanged(nameof(TempSourceID), true, false, false); } }

        public DecisionStatusEnum DecisionStatus { get => decisionStatus; set { decisionStatus = value; OnPropertyChanged(nameof(DecisionStatus), true, false); } }

        private string decisionAuthorID;
        private string decisionAuthorLastName;
        private string decisionAuthorOrganisation;

        public string DecisionAuthorID { get => decisionAuthorID; set { decisionAuthorID = value; OnPropertyChanged(nameof(DecisionAuthorID), true, false); } }
        public string DecisionAuthorLastName { get => decisionAuthorLastName; set { decisionAuthorLastName = value; OnPropertyChanged(nameof(DecisionAuthorLastName), true, false); } }
        public string DecisionAuthorOrganisation { get => decisionAuthorOrganisation; set { decisionAuthorOrganisation = value; OnPropertyChanged(nameof(DecisionAuthorOrganisation), true, false); } }

        private int? selectedUserDefinedStatus;
        private DateTime? nextReviewDate;

        /// <summary>
        /// The user-defined status chosen when DecisionStatus is the user-defined one.
        /// </summary>
        /// <summary>
        /// The name and description of a user-defined status as an import or a copy from the other
        /// library brings them, before they are matched to this library's statuses.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public string tempImportSelectedUserDefinedStatusName { get; set; }

        [NonPersistent, XmlIgnore]
        public string tempImportSelectedUserDefinedStatusDescription { get; set; }

        public int? SelectedUserDefinedStatus { get => selectedUserDefinedStatus; set { selectedUserDefinedStatus = value; OnPropertyChanged(nameof(SelectedUserDefinedStatus), true, false); } }

        public DateTime? NextReviewDate { get => nextReviewDate; set { nextReviewDate = value; OnPropertyChanged(nameof(NextReviewDate), true, false); } }

        [Size(SizeAttribute.Unlimited)]
        public string FeederStampMapsJSON { get => feederStampMapsJSON; set { feederStampMapsJSON = value; OnPropertyChanged(nameof(FeederStampMapsJSON), true, false); } }
        #endregion

        #region Planning controls
        public string CustomTimeUnitName { get => customTimeUnitName; set { customTimeUnitName = value; OnPropertyChanged(nameof(CustomTimeUnitName)); } }

        public double CustomTimeUnitsPerYear { get => customTimeUnitsPerYear; set { customTimeUnitsPerYear = value; OnPropertyChanged(nameof(CustomTimeUnitsPerYear)); } }

        public double DiscountRatePercentPerYear { get => discountRatePercentPerYear; set { discountRatePercentPerYear = value; OnPropertyChanged(nameof(DiscountRatePercentPerYear)); } }

        public string DefaultCurrencySymbol { get => defaultCurrencySymbol; set { defaultCurrencySymbol = value; OnPropertyChanged(nameof(DefaultCurrencySymbol), true, false); } }

        /// <summary>
        /// The number of time units planned.
        /// </summary>
        public int PlanningHorizon { get => planningHorizon; set { planningHorizon = value; OnPropertyChanged(nameof(PlanningHorizon)); } }

        /// <summary>
        /// The time units (from 1) the objectives that run "by objective time" look at.
        /// </summary>
        public int PlanningObjectivePeriod { get => planningObjectivePeriod; set { planningObjectivePeriod = value; OnPropertyChanged(nameof(PlanningObjectivePeriod)); } }

        /// <summary>
        /// The start of the first time unit.
        /// </summary>
        public DateTime? StampStartDate { get => stampStartDate; set { stampStartDate = value; OnPropertyChanged(nameof(StampStartDate)); } }

        public DowntimeUnitEnum DefaultDowntimeUnit { get => defaultDowntimeUnit; set { defaultDowntimeUnit = value; OnPropertyChanged(nameof(DefaultDowntimeUnit)); } }

        public StampBlankDateLastDoneBehaviourEnum BlankDateLastDoneBehaviour { get => blankDateLastDoneBehaviour; set { blankDateLastDoneBehaviour = value; OnPropertyChanged(nameof(BlankDateLastDoneBehaviour)); } }

        /// <summary>
        /// The candidate matrix offers only the latest version of each decision.
        /// </summary>
        public bool OnlyLatestVersion { get => onlyLatestVersion; set { onlyLatestVersion = value; OnPropertyChanged(nameof(OnlyLatestVersion), true, false); } }

        /// <summary>
        /// The labels of the custom asset attributes, separated by "||".
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string CustomLabels { get => customLabels; set { customLabels = value; OnPropertyChanged(nameof(CustomLabels), true, false); OnPropertyChanged(nameof(CustomLabelsList), true, false, false); } }

        [NonPersistent]
        public List<string> CustomLabelsList => (CustomLabels ?? string.Empty).Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).ToList();

        public string TimeUnitSingularLabel => CustomTimeUnitName ?? string.Empty;

        public string TimeUnitPluralLabelWithoutBrackets => TimeUnitSingularLabel + "(s)";

        public string TimeUnitPluralLabel => "(" + TimeUnitPluralLabelWithoutBrackets + ")";

        public string DowntimeUnitSingularLabel => DefaultDowntimeUnit.GetDescriptionLocalised();

        public string DowntimeUnitPluralLabel => DowntimeUnitSingularLabel + "(s)";
        #endregion

        #region Budgets
        public StampCostTreatmentEnum PlannedDirectCost1Treatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum PlannedDirectCost2Treatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum PlannedDirectCost3Treatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum PlannedPenaltyCostTreatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum PlannedDowntimeCostTreatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum EndOfLifeCostTreatment { get; set; } = StampCostTreatmentEnum.CapEx;
        public StampCostTreatmentEnum ContinuousCostTreatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum DiscreteCostTreatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum PerformanceCostTreatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum ContinuousBenefitTreatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum DiscreteBenefitTreatment { get; set; } = StampCostTreatmentEnum.OpEx;
        public StampCostTreatmentEnum RiskDirectCost1Treatment { get; set; } = StampCostTreatmentEnum.RiskEx;
        public StampCostTreatmentEnum RiskDirectCost2Treatment { get; set; } = StampCostTreatmentEnum.RiskEx;
        public StampCostTreatmentEnum RiskDirectCost3Treatment { get; set; } = StampCostTreatmentEnum.RiskEx;
        public StampCostTreatmentEnum RiskPenaltyCostTreatment { get; set; } = StampCostTreatmentEnum.RiskEx;
        public StampCostTreatmentEnum RiskDowntimeCostTreatment { get; set; } = StampCostTreatmentEnum.RiskEx;

        /// <summary>
        /// A cost at or above its threshold goes to CapEx when the threshold is in use
        /// (StampBusiness.GetFinancialBudget).
        /// </summary>
        public bool PlannedDirectCost1UseThreshold { get; set; }
        public double PlannedDirectCost1Threshold { get; set; }
        public bool PlannedDirectCost2UseThreshold { get; set; }
        public double PlannedDirectCost2Threshold { get; set; }
        public bool PlannedDirectCost3UseThreshold { get; set; }
        public double PlannedDirectCost3Threshold { get; set; }
        public bool PlannedPenaltyCostUseThreshold { get; set; }
        public double PlannedPenaltyCostThreshold { get; set; }
        public bool DiscreteCostUseThreshold { get; set; }
        public double DiscreteCostThreshold { get; set; }
        public bool RiskDirectCost1UseThreshold { get; set; }
        public double RiskDirectCost1Threshold { get; set; }
        public bool RiskDirectCost2UseThreshold { get; set; }
        public double RiskDirectCost2Threshold { get; set; }
        public bool RiskDirectCost3UseThreshold { get; set; }
        public double RiskDirectCost3Threshold { get; set; }
        public bool RiskPenaltyCostUseThreshold { get; set; }
        public double RiskPenaltyCostThreshold { get; set; }
        #endregion

        #region Collections
        [Association, Aggregated]
        public XPCollection<StampScenario> Scenarios => GetCollection<StampScenario>(nameof(Scenarios));

        /// <summary>
        /// The scenario the editor shows; the first one when none is chosen.
        /// </summary>
        public StampScenario SelectedScenario
        {
            get => selectedScenario ?? Scenarios.FirstOrDefault();
            set { selectedScenario = value; OnPropertyChanged(nameof(SelectedScenario), true, false); }
        }

        /// <summary>
        /// The candidate (master) work bank the scenarios' work banks are made from.
        /// </summary>
        [Association, Aggregated]
        public XPCollection<StampCandidateWorkBankItem> MasterWorkBankItems => GetCollection<StampCandidateWorkBankItem>(nameof(MasterWorkBankItems));

        /// <summary>
        /// The cash flows given by hand for the manual tasks.
        /// </summary>
        [Association, Aggregated]
        public XPCollection<StampTaskCashflow> ManualTaskCashflows => GetCollection<StampTaskCashflow>(nameof(ManualTaskCashflows));

        /// <summary>
        /// The other stamp decisions whose plans feed this one.
        /// </summary>
        [Association("FeederStamps"), Aggregated]
        public XPCollection<FeederStamp> FeederStamps => GetCollection<FeederStamp>(nameof(FeederStamps));

        [Association, Aggregated]
        public XPCollection<StampPerson> Participants => GetCollection<StampPerson>(nameof(Participants));

        [Association, Aggregated]
        public XPCollection<StampDecisionAudit> AuditHistory => GetCollection<StampDecisionAudit>(nameof(AuditHistory));

        /// <summary>
        /// The asset groups the decision draws its candidates from (the editor's asset
        /// selection); kept in memory only.
        /// </summary>
        [NonPersistent]
        public XPCollection<AssetGroup> AvailableAssetGroups => availableAssetGroups ?? (availableAssetGroups = new XPCollection<AssetGroup>());


        /// <summary>
        /// The non-financial metrics in use (those with a metric id).
        /// </summary>
        public IEnumerable<DecisionNonFinancial> AvailableNonFinancialsInUse => AvailableNonFinancials.Where(nf => nf.MetricId != 0).ToList();
        #endregion

        #region State
        /// <summary>
        /// True once every scenario has its plan calculated.
        /// </summary>
        public bool IsCalculated => Scenarios.Any() && Scenarios.All(s => s.IsCalculated);
        #endregion

        #region Periods
        /// <summary>
        /// The start date of a 0-based plan period.
        /// </summary>
        public DateTime ConvertPeriodToDate(int periodNumber)
        {
            return (StampStartDate ?? DateTime.UtcNow.Date).AddDays(periodNumber * 365.24 / CustomTimeUnitsPerYear);
        }

        /// <summary>
        /// The 0-based plan period a date falls in. forImportFromOtherStamp: a date before the
        /// start gives the negative number of periods it lies before it (the offset of another
        /// stamp decision's periods) rather than period 0.
        /// </summary>
        public int ConvertDateToPeriod(DateTime date, bool forImportFromOtherStamp = false)
        {
            if (forImportFromOtherStamp && StampStartDate.HasValue && date < StampStartDate.Value)
                return 1 - StampBusiness.GetPeriodNumberFromDate(StampStartDate.Value, date, CustomTimeUnitsPerYear);
            return StampBusiness.GetPeriodNumberFromDate(date, StampStartDate, CustomTimeUnitsPerYear) - 1;
        }

        /// <summary>
        /// The name of a 0-based plan period.
        /// </summary>
        public string GetPeriodName(int periodNumber, PeriodDisplayTypeEnum displayType)
        {
            var start = ConvertPeriodToDate(periodNumber);
            string calendar = CustomTimeUnitsPerYear > 1.0 ? start.ToString("MMM yyyy") : start.ToString("yyyy");
            switch (displayType)
            {
                case PeriodDisplayTypeEnum.Calendar:
                    return calendar;
                case PeriodDisplayTypeEnum.PeriodNumber:
                    return (periodNumber + 1).ToString();
                case PeriodDisplayTypeEnum.Short:
                    return string.Format("{0} {1}", TimeUnitSingularLabel, periodNumber + 1);
                default:
                    return string.Format("{0} {1} ({2})", TimeUnitSingularLabel, periodNumber + 1, calendar);
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Validates every candidate work bank item.
        /// </summary>
        public void ValidateMasterWorkbank()
        {
            foreach (var item in MasterWorkBankItems)
                item.Validate();
        }

        /// <summary>
        /// Validates the feeder stamp decisions.
        /// </summary>
        public void ValidateFeederStamps()
        {
            foreach (var feeder in FeederStamps)
                feeder.Validate();
        }
        #endregion
    }
}
