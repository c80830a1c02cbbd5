using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.Json;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// What the stamp editor reads and sets on the decision: its approval, state, the lists its
    /// pages offer, the checks of each page, the results reset, the copy (save as) and the export.
    /// </summary>
    public partial class StampDecision : IHasStampResultFilter
    {
        private string approvedByID;
        private string approvedByFirstName;
        private string approvedByLastName;
        private string approvedByRole;
        private string approvedByOrganisation;
        private DateTime? approvalDate;
        private StampResultFilter resultFilter;
        private ObservableCollection<DecisionNonFinancial> availableNonFinancials;

        #region Approval
        public string ApprovedByID { get => approvedByID; set { approvedByID = value; OnPropertyChanged(nameof(ApprovedByID), true, false); } }
        public string ApprovedByFirstName { get => approvedByFirstName; set { approvedByFirstName = value; OnPropertyChanged(nameof(ApprovedByFirstName), true, false); } }
        public string ApprovedByLastName { get => approvedByLastName; set { approvedByLastName = value; OnPropertyChanged(nameof(ApprovedByLastName), true, false); } }
        public string ApprovedByRole { get => approvedByRole; set { approvedByRole = value; OnPropertyChanged(nameof(ApprovedByRole), true, false); } }
        public string ApprovedByOrganisation { get => approvedByOrganisation; set { approvedByOrganisation = value; OnPropertyChanged(nameof(ApprovedByOrganisation), true, false); } }
        public DateTime? ApprovalDate { get => approvalDate; set { approvalDate = value; OnPropertyChanged(nameof(ApprovalDate), true, false); } }

        /// <summary>
        /// The decision's status as one of the statuses of the decision status defaults (the
        /// chosen user-defined one for a Custom status).
        /// </summary>
        [NonPersistent]
        public UserDefinedStatus DecisionStatusObj
        {
            get
            {
                int? id = DecisionStatus == DecisionStatusEnum.Custom ? SelectedUserDefinedStatus : (int)DecisionStatus;
                return DefaultManager.DecisionStatusDefaults?.AllDecisionStatuses.FirstOrDefault(s => s.ID == id);
            }
        }

        [NonPersistent]
        public string DecisionStatusName => DecisionStatusObj?.Name ?? DecisionStatus.GetDescriptionLocalised();
        #endregion

        #region State
        /// <summary>
        /// The asset group the decision sits in, if its parent is one.
        /// </summary>
        [NonPersistent]
        public AssetGroup AssetGroup => Parent as AssetGroup;

        /// <summary>
        /// Set while a plan of the decision is being calculated.
        /// </summary>
        [NonPersistent]
        public bool IsCalculating { get; set; }

        /// <summary>
        /// True when a plan of any scenario has results.
        /// </summary>
        [NonPersistent]
        public bool HasResults => Scenarios.Any(s => s.StampAssembledResult?.IsCalculated == true || s.StampResult?.IsCalculated == true);

        /// <summary>
        /// True when every scenario's work bank has been calculated since its last change.
        /// </summary>
        [NonPersistent]
        public bool WorkBankItemsAreCalculated => Scenarios.Any() && Scenarios.All(s => !s.WorkbankNeedsRecalculate);

        /// <summary>
        /// True for a stamp compiled from the plans of other stamp decisions (it has feeder stamps).
        /// </summary>
        [NonPersistent]
        public bool IsCompiledStamp => FeederStamps.Any();

        /// <summary>
        /// The filter the decision's conclusion shows the plans' results with.
        /// </summary>
        [NonPersistent]
        public StampResultFilter ResultFilter => resultFilter ?? (resultFilter = new StampResultFilter(true, this));
        #endregion

        #region Lists
        /// <summary>
        /// The categories a chart of the conclusion can show (those rules can take).
        /// </summary>
        [NonPersistent]
        public ObservableCollection<StampCategoryItem> AllCategories => new ObservableCollection<StampCategoryItem>(AllCategoriesForRules);

        /// <summary>
        /// The measures a rule can be given: one per category of AllCategoriesForRules (the
        /// measure codes are the category codes).
        /// </summary>
        [NonPersistent]
        public List<StampMeasureItem> AllMeasuresForRules => AllCategoriesForRules.Select(c => new StampMeasureItem()
        {
            Id = c.Id,
            Measure = (StampMeasureEnum)(int)c.Category,
            MetricId = c.MetricId,
            DisplayName = c.DisplayName,
            Unit = c.Unit,
            IsSelectable = c.IsSelectable
        }).ToList();

        /// <summary>
        /// The currency (the default entry) and the non-financial metrics of the decision.
        /// </summary>
        [NonPersistent]
        public List<IDecisionNonFinancial> AvailableNonFinancialsWithCurrencyDefault =>
            new List<IDecisionNonFinancial> { DecisionNonFinancial.DefaultDecisionNonFinancial }.Concat(AvailableNonFinancials).ToList();

        /// <summary>
        /// The non-financial metrics and resources of the decision: those of the decision versions
        /// in the candidate work bank, and those added on the non-financial controls page. The
        /// list is made again when the candidate work bank changes.
        /// </summary>
        [NonPersistent]
        public ObservableCollection<DecisionNonFinancial> AvailableNonFinancials
        {
            get
            {
                if (availableNonFinancials == null)
                {
                    availableNonFinancials = new ObservableCollection<DecisionNonFinancial>(
                        MasterWorkBankItems.Where(i => i.DecisionVersion != null).SelectMany(i => i.DecisionVersion.AvailableNonFinancials)
                            .GroupBy(nf => nf.MetricId).Select(g => g.First()));
                    ((INotifyCollectionChanged)MasterWorkBankItems).CollectionChanged += MasterWorkBankItems_CollectionChanged;
                }
                return availableNonFinancials;
            }
        }

        private void MasterWorkBankItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ((INotifyCollectionChanged)MasterWorkBankItems).CollectionChanged -= MasterWorkBankItems_CollectionChanged;
            availableNonFinancials = null;
        }
        #endregion

        #region Validation
        /// <summary>
        /// The decision has a name and a version reference.
        /// </summary>
        public void ValidateHeader()
        {
            ClearErrors(nameof(StampName));
            ClearErrors(nameof(VersionRef));
            if (string.IsNullOrWhiteSpace(StampName))
                AddErrorLocalised(nameof(StampName), "StampDecision.Validation.Header.MissingName");
            if (string.IsNullOrWhiteSpace(VersionRef))
                AddErrorLocalised(nameof(VersionRef), "StampDecision.Validation.Header.MissingVersionRef");
        }

        /// <summary>
        /// The horizon is 1 to StampConstants.MaxForecastPeriods time units, the objective period
        /// lies within it, and the time unit has a name and a positive number per year.
        /// </summary>
        public void ValidatePlanningControls()
        {
            ClearErrors(nameof(PlanningHorizon));
            ClearErrors(nameof(PlanningObjectivePeriod));
            ClearErrors(nameof(CustomTimeUnitName));
            ClearErrors(nameof(CustomTimeUnitsPerYear));
            if (PlanningHorizon < 1 || PlanningHorizon > StampConstants.MaxForecastPeriods)
                AddErrorLocalised(nameof(PlanningHorizon), "StampDecision.Validation.Planning.HorizonOutOfRange", false, StampConstants.MaxForecastPeriods);
            if (PlanningObjectivePeriod < 1 || PlanningObjectivePeriod > PlanningHorizon)
                AddErrorLocalised(nameof(PlanningObjectivePeriod), "StampDecision.Validation.Planning.ObjectivePeriodOutsideHorizon");
            if (string.IsNullOrWhiteSpace(CustomTimeUnitName))
                AddErrorLocalised(nameof(CustomTimeUnitName), "StampDecision.Validation.Planning.MissingTimeUnitName");
            if (CustomTimeUnitsPerYear <= 0)
                AddErrorLocalised(nameof(CustomTimeUnitsPerYear), "StampDecision.Validation.Planning.TimeUnitsPerYearNotPositive");
        }

        /// <summary>
        /// The discount rate is not negative and a currency symbol is given.
        /// </summary>
        public void ValidateFinancialControls()
        {
            ClearErrors(nameof(DiscountRatePercentPerYear));
            ClearErrors(nameof(DefaultCurrencySymbol));
            if (DiscountRatePercentPerYear < 0)
                AddErrorLocalised(nameof(DiscountRatePercentPerYear), "StampDecision.Validation.Financial.NegativeDiscountRate");
            if (string.IsNullOrWhiteSpace(DefaultCurrencySymbol))
                AddErrorLocalised(nameof(DefaultCurrencySymbol), "StampDecision.Validation.Financial.MissingCurrencySymbol");
        }

        /// <summary>
        /// Each candidate work bank item's manual cash flow profiles are checked
        /// (StampCandidateWorkBankItem.ValidateProfiles).
        /// </summary>
        public void ValidateProfiles()
        {
            foreach (var item in MasterWorkBankItems)
                item.ValidateProfiles();
        }

        /// <summary>
        /// The candidate work bank is drawn from at least one asset group.
        /// </summary>
        public void ValidateCandidateMatrix()
        {
            ClearErrors(nameof(OnlyLatestVersion));
            if (!MasterWorkBankItems.Any() && !AvailableAssetGroups.Any())
                AddErrorLocalised(nameof(OnlyLatestVersion), "StampDecision.Validation.Matrix.NoAssetGroups", true);
        }
        #endregion

        #region Results
        /// <summary>
        /// Drops the plans' results of every scenario; with resetTaskResults also the work bank
        /// items' calculation results.
        /// </summary>
        public void ResetResults(bool resetOptimised, bool resetTaskResults)
        {
            foreach (var scenario in Scenarios)
                scenario.ResetResults(true, resetOptimised, resetTaskResults);
        }

        /// <summary>
        /// Tells the session the decision has changed, so it is saved with the unit of work.
        /// </summary>
        public void MarkUpdatedForSaving()
        {
            if (Session != null && !IsLoading)
            {
                Session.Save(this);
            }
        }

        public void CleanUp()
        {
            if (availableNonFinancials != null)
            {
                ((INotifyCollectionChanged)MasterWorkBankItems).CollectionChanged -= MasterWorkBankItems_CollectionChanged;
                availableNonFinancials = null;
            }
            resultFilter = null;
        }
        #endregion

        #region Copy and export
        /// <summary>
        /// A copy of the decision, with its scenarios, work banks, rules, dependencies, cash
        /// flows, feeder stamps, participants and audit history, in the given unit of work. The
        /// copy keeps the parent and the library objects (asset groups, decision versions) the
        /// decision refers to, as found in that unit of work.
        /// </summary>
        public StampDecision Clone(UnitOfWork uow)
        {
            return StampCloner.Clone(this, uow, null);
        }

        /// <summary>
        /// Writes the decision to a stamp file (.dstst) as JSON: its settings, its candidate work
        /// bank, manual cash flows and the items' timings in its assembled or optimised plan (as
        /// CSV), the named scenario's work bank (as CSV) and the notes of its pages.
        /// </summary>
        public void ExportStampDecision(string fileFullPath, string scenarioName, bool useAssembled, object notesCollation)
        {
            File.WriteAllText(fileFullPath, ExportStampDecisionToJson(scenarioName, useAssembled, notesCollation));
        }

        /// <summary>
        /// The JSON text of the stamp file (see ExportStampDecision), with the named scenario's
        /// name as SelectedScenarioName.
        /// </summary>
        public string ExportStampDecisionToJson(string scenarioName, bool useAssembled, object notesCollation)
        {
            StampScenario scenario = Scenarios.FirstOrDefault(s => s.Name == scenarioName);
            string msg = string.Empty;
            int count = 0;
            var json = new StampJsonObject
            {
                StampDecision = JsonSerializer.Serialize(new Dictionary<string, object>
                {
                    { nameof(StampName), StampName }, { nameof(StampDescription), StampDescription }, { nameof(VersionRef), VersionRef },
                    { nameof(SourceID), SourceID }, { nameof(DecisionStatus), DecisionStatus.ToString() }, { nameof(PlanningHorizon), PlanningHorizon },
                    { nameof(PlanningObjectivePeriod), PlanningObjectivePeriod }, { nameof(StampStartDate), StampStartDate },
                    { nameof(CustomTimeUnitName), CustomTimeUnitName }, { nameof(CustomTimeUnitsPerYear), CustomTimeUnitsPerYear },
                    { nameof(DiscountRatePercentPerYear), DiscountRatePercentPerYear }, { nameof(DefaultCurrencySymbol), DefaultCurrencySymbol },
                    { nameof(CustomLabels), CustomLabels }, { "SelectedScenarioName", scenarioName }
                }),
                Tasks = new CandidateWorkbankFullCSVImportExporter(this, string.IsNullOrEmpty(CustomLabels)).ExportToCSVString(ref msg, ref count),
                Cashflows = new ManualTaskCashflowsCSVImportExporter(this, false).ExportToCSVString(ref msg, ref count),
                Timings = new MasterTimingsCSVImportExporter(this, useAssembled).ExportToCSVString(ref msg, ref count),
                Scenarios = scenario != null ? new List<string> { new ScenarioWorkbankFullCSVImportExporter(scenario, string.IsNullOrEmpty(CustomLabels), false).ExportToCSVString(ref msg, ref count) } : new List<string>(),
                Notes = notesCollation != null ? JsonSerializer.Serialize(notesCollation, notesCollation.GetType()) : null
            };
            return JsonSerializer.Serialize(json);
        }

        /// <summary>
        /// Reads a stamp file's JSON (ExportStampDecisionToJson) into this decision: its settings,
        /// candidate work bank, manual cash flows and the scenario with its work bank, which
        /// becomes the selected scenario. Returns the notes' JSON (null when none).
        /// </summary>
        public string ImportStampDecisionJson(string jsonText)
        {
            var json = JsonSerializer.Deserialize<StampJsonObject>(jsonText);
            var fields = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(json.StampDecision ?? "{}");
            string Text(string key) => fields.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.String ? e.GetString() : null;
            double Number(string key) => fields.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.Number ? e.GetDouble() : 0;
            StampName = Text(nameof(StampName));
            StampDescription = Text(nameof(StampDescription));
            VersionRef = Text(nameof(VersionRef));
            SourceID = Text(nameof(SourceID));
            if (Enum.TryParse(Text(nameof(DecisionStatus)), out DecisionStatusEnum status))
            {
                DecisionStatus = status;
            }
            PlanningHorizon = (int)Number(nameof(PlanningHorizon));
            PlanningObjectivePeriod = (int)Number(nameof(PlanningObjectivePeriod));
            StampStartDate = DateTime.TryParse(Text(nameof(StampStartDate)), null, System.Globalization.DateTimeStyles.RoundtripKind, out DateTime start) ? start : (DateTime?)null;
            CustomTimeUnitName = Text(nameof(CustomTimeUnitName));
            CustomTimeUnitsPerYear = Number(nameof(CustomTimeUnitsPerYear));
            DiscountRatePercentPerYear = Number(nameof(DiscountRatePercentPerYear));
            DefaultCurrencySymbol = Text(nameof(DefaultCurrencySymbol));
            CustomLabels = Text(nameof(CustomLabels));
            string msg = string.Empty;
            int rows = 0, unmatched = 0, missing = 0;
            if (!string.IsNullOrWhiteSpace(json.Tasks))
            {
                new CandidateWorkbankFullCSVImportExporter(this, string.IsNullOrEmpty(CustomLabels), true).ImportFromCSVString(json.Tasks, ref msg, ref rows, ref unmatched, ref missing);
            }
            if (!string.IsNullOrWhiteSpace(json.Cashflows))
            {
                new ManualTaskCashflowsCSVImportExporter(this, true).ImportFromCSVString(json.Cashflows, ref msg, ref rows, ref unmatched, ref missing);
            }
            foreach (string scenarioCsv in json.Scenarios ?? new List<string>())
            {
                var scenario = new StampScenario(Session) { Name = Text("SelectedScenarioName") };
                Scenarios.Add(scenario);
                new ScenarioWorkbankFullCSVImportExporter(scenario, string.IsNullOrEmpty(CustomLabels), true).ImportFromCSVString(scenarioCsv, ref msg, ref rows, ref unmatched, ref missing);
                SelectedScenario = scenario;
            }
            return json.Notes;
        }
        #endregion
    }
}
