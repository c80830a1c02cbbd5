/*
 * Presents one maintenance patch-continue item as a storyboard page and keeps it in sync with its
 * study and decision. Property-changed handlers on the item and on the study update the caption
 * and visibility, chain the rate periods together and redraw the focused cost chart. The Charts
 * list holds one pattern chart (PCChart) plus one chart for each increasing cost element: direct
 * costs, downtime duration and penalty costs, for the financial costs and for each non-financial
 * detailed cost. The focus properties and the frame selected on the page decide which chart
 * SelectedChart returns. A refreshingChart flag stops chart refreshes from re-entering each other
 * while a chart is being rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using DevExpress.Xpo;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
   /// <summary>
   /// Chart identifiers are the non-financial name, or nothing for financial costs, followed by a
   /// canonical cost id. PCChart uses an empty identifier and is told apart from the cost charts
   /// because its SubIdentifier is not a BasicCosts.
   /// </summary>
   public class MaintenancePatchContinueViewModel : StoryBoardViewModel, IDynamicChartViewModelProvider
    {
        private MaintenancePatchContinue patchContinue = null;
        private MaintenanceStudy study = null;
        private MaintenanceDecision maintenanceDecision = null;
        private ChartViewModel selectedChart;
        private ObservableCollection<ChartViewModel> charts;
        private ChartViewModel pcChart;
        protected DelegateCommand calculateCommand;
        protected DelegateCommand<string> copyCostsFromCommand;
        private string focussedCostElement;
        private string focussedCostElementNF;
        /// <summary>
        /// Set only inside the BasicCosts overload of RefreshIncreasingChart. Both overloads return
        /// at once while it is set, so refreshes triggered during a rebuild are dropped.
        /// </summary>
        private bool refreshingChart = false;
        /// <summary>
        /// Guid.Empty means no name has been created yet; the getter fills it in on first read.
        /// </summary>
        private Guid uniqueGroupNameGuid = Guid.Empty;

        public string UniqueGroupName
        {
            get
            {
                // The first read creates the GUID and later reads return the same string, so each
                // instance keeps a stable name that differs from other instances.
                if (uniqueGroupNameGuid == Guid.Empty)
                {
                    uniqueGroupNameGuid = Guid.NewGuid();
                }

                return uniqueGroupNameGuid.ToString();
            }
        }

        /// <summary>
        /// MaintenancePatchContinueViewModel.MaintenancePatchContinueViewModel
        /// </summary>
        /// <param name="defaults">ViewModelDefaults </param>
        /// <param name="study">MaintenanceStudy </param>
        /// <param name="patchContinue"></param>
        /// <param name="pageInstance"></param>
        public MaintenancePatchContinueViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, MaintenanceStudy study, MaintenancePatchContinue patchContinue, MaintenanceDecision decision) : base(defaults, uow, pageInstance)
        {
            this.HandlesOwnEnabledFields = true;

            this.MaintenanceDecision = decision;
            this.HeaderCaption = patchContinue.DisplayName;
            this.InternalRef = patchContinue.InternalName;
            // Study, MaintenanceDecision and Defaults must be set before PatchContinue. Its setter
            // calls SetupIncreasingChartsList, which reads Study.RefCondition,
            // MaintenanceDecision.AvailableNonFinancials and Defaults.
            this.Study = study;
            this.Defaults = defaults;

            this.PatchContinue = patchContinue;

            this.bindingGroup.Items.Add(new BindingGroupItem(patchContinue, true, false));
            this.bindingGroup.Validate(null);
            this.IsVisible = this.PatchContinue.InUse;

            // The cost charts are added by the PatchContinue setter, so the pattern chart ends up
            // after them in Charts. Setting SelectedChart here overrides any cost chart that the
            // setup selected because nothing was selected yet.
            pcChart = new ChartViewModel("");
            pcChart.Reset(this, TranslationManager.GetTranslation("Maintenance.Graphs.PatchContinue.Title", this.PatchContinue.DisplayName),
                        TranslationManager.GetTranslation("Maintenance.Graphs.PatchContinue.Yaxis", TimeUnitSingularLabel),
                        TranslationManager.GetTranslation("Maintenance.Graphs.PatchContinue.Xaxis", this.Study.RefCondition, TimeUnitPluralLabelWithoutBrackets));
            this.Charts.Add(pcChart);
            this.SelectedChart = pcChart;

            // Failure modes live on the study, so the item's InUse flag and DisplayName are read
            // again when they change.
            this.Study.PropertyChanged += SelectedStudy_PropertyChanged;
        }

        private void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FailureModes")
            {
                this.IsVisible = this.PatchContinue.InUse;
                this.HeaderCaption = this.PatchContinue.DisplayName;
            }
        }
        /// <summary>
        /// Keeps the page in step with edits to the item and with dotted names raised for its
        /// nested rate objects.
        /// </summary>
        private void patchContinue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DisplayName":
                    this.HeaderCaption = this.PatchContinue.DisplayName;
                    break;
                case "InUse":
                    this.IsVisible = this.PatchContinue.InUse;
                    break;
                // Chains the periods: the end of one period becomes the start of the next. For
                // example, TimePeriodRate1.ToPeriod = 5 sets TimePeriodRate2.FromPeriod = 5.
                case "TimePeriodRate1.ToPeriod":
                    this.PatchContinue.TimePeriodRate2.FromPeriod = this.PatchContinue.TimePeriodRate1.ToPeriod;
                    break;
                case "TimePeriodRate2.ToPeriod":
                    this.PatchContinue.TimePeriodRate3.FromPeriod = this.PatchContinue.TimePeriodRate2.ToPeriod;
                    break;
            }

            // Any property whose name ends in CostType or RefreshIncreasingChart redraws the chart
            // for the focused cost element and selects it.
            if (e.PropertyName.EndsWith("RefreshIncreasingChart") || e.PropertyName.EndsWith("CostType"))
            {
                RefreshIncreasingChart(this.FocussedCostElement, this.FocussedCostElementNF, true);
            }

            // Raised on every change because HasRangePattern depends on six rate values across
            // both modes.
            OnPropertyChanged("HasRangePattern");
        }

        // Property InitialReplacementNumberPerOccasion_Expected
        public double InitialReplacementNumberPerOccasion_Expected
        {
            get
            {
                return PatchContinue.InitialReplacementNumberPerOccasion.Expected;
            }
            set
            {
                // A count of zero or less also clears the initial replacement period. Setting the
                // period through its property also moves the start of the first rate segment in
                // both modes back to 0.
                PatchContinue.InitialReplacementNumberPerOccasion.Expected = value;
                OnPropertyChanged("InitialReplacementNumberPerOccasion_Expected");
                if (value <= 0)
                {
                    PatchContinue.InitialReplacementPeriod.Reset(0);
                    InitialReplacementPeriod_Expected = 0D;
                }
            }
        }

        // Property InitialReplacementPeriod_Expected
        public double InitialReplacementPeriod_Expected
        {
            get
            {
                return PatchContinue.InitialReplacementPeriod.Expected;
            }
            set
            {
                // The period is forced to 0 while the count per occasion is zero or less. For
                // example, count 0 and value 3 stores 0.
                var periodValue = this.InitialReplacementNumberPerOccasion_Expected <= 0 ? 0 : value;
                PatchContinue.InitialReplacementPeriod.Expected = periodValue;
                OnPropertyChanged("InitialReplacementPeriod_Expected");
                // The initial period is the starting point of the first segment in both modes:
                // FromPeriod for by-periods and TimePoint for by-example. Each is written only
                // when present.
                if (this.PatchContinue.TimePeriodRate1 != null)
                {
                    PatchContinue.TimePeriodRate1.FromPeriod = periodValue;
                }
                if (this.PatchContinue.TimeRate1 != null)
                {
                    PatchContinue.TimeRate1.TimePoint = periodValue;
                }
            }
        }

        #region Managed Elements
        public MaintenancePatchContinue PatchContinue
        {
            get
            {
                return this.patchContinue;
            }
            // Moves the change subscription from the old item to the new one, then adds or
            // refreshes the increasing-cost charts for the new item.
            set
            {
                if (this.patchContinue != null)
                {
                    this.patchContinue.PropertyChanged -= this.patchContinue_PropertyChanged;
                }

                this.patchContinue = value;

                if (value != null)
                {
                    this.patchContinue.PropertyChanged += this.patchContinue_PropertyChanged;
                }

                SetupIncreasingChartsList();
                OnPropertyChanged("PatchContinue");
            }
        }

        public string InitialFrameTitle
        {
            get
            {
                // Joins the item's list of failure modes with commas into the translated title.
                // The title is empty when there is no item.
                return (PatchContinue != null) ? TranslationManager.GetTranslation("Maintenance.PatchContinues.InitialFailures.FrameTitle", String.Join(",", PatchContinue.FailureModesProbabilityDown)) : String.Empty;
            }
        }

        public string ByExampleFrameTitle
        {
            get
            {
                return (PatchContinue != null) ? TranslationManager.GetTranslation("Maintenance.PatchContinues.ByExampleRates.FrameTitle", String.Join(",", PatchContinue.FailureModesProbabilityMidOrRight)) : String.Empty;
            }
        }

        public string ByPeriodsFrameTitle
        {
            get
            {
                return (PatchContinue != null) ? TranslationManager.GetTranslation("Maintenance.PatchContinues.ByPeriods.FrameTitle", String.Join(",", PatchContinue.FailureModesProbabilityMidOrRight)) : String.Empty;
            }
        }

        public MaintenanceStudy Study
        {
            get
            {
                return this.study;
            }
            set
            {
                this.study = value;
                OnPropertyChanged("Study");
            }
        }

        public MaintenanceDecision MaintenanceDecision
        {
            get
            {
                return this.maintenanceDecision;
            }
            set
            {
                this.maintenanceDecision = value;
                OnPropertyChanged("MaintenanceDecision");
            }
        }

        public ChartViewModel SelectedChart
        {
            get
            {
                // With only one chart, or no selected frame, or any other frame key, the stored
                // selection is returned unchanged. Otherwise the frame key replaces the stored
                // field without raising a change notification.
                if (this.Charts?.Count > 1)
                {
                    if (PageInstance?.SelectedFrame != null)
                    {
                        var sfKey = PageInstance.SelectedFrame.StoryboardPageFrameKey;

                        if (sfKey == "PatternOfFailures_ByExample" || sfKey == "PatternOfFailures_BySpecifiedPeriod")
                        {
                            this.selectedChart = PCChart;
                        }
                        else if (sfKey == "CostsAndConsequences")
                        {
                            // Looks for a cost chart whose identifier matches the focus.
                            // Identifiers are built as nfName + basicCostID in
                            // RefreshIncreasingChart, and a blank NF focus uses the canonical id
                            // alone.
                            var tempSelectedChart = string.IsNullOrWhiteSpace(FocussedCostElementNF) ? this.Charts.FirstOrDefault(c => c != PCChart && c.Identifier == AssetPatchContinueViewModel.CanonicalChartId(FocussedCostElement)) : this.Charts.FirstOrDefault(c => c != PCChart && c.Identifier == FocussedCostElementNF + AssetPatchContinueViewModel.CanonicalChartId(FocussedCostElement));
                            if (tempSelectedChart == null)
                            {
                                // If no chart matches the focus, the first chart that is not the
                                // pattern chart is used.
                                tempSelectedChart = this.Charts.FirstOrDefault(c => c != PCChart);
                            }
                            this.selectedChart = tempSelectedChart;
                        }
                    }
                }
                return this.selectedChart;
            }
            set
            {
                this.selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                // Created lazily, so the constructor and the PatchContinue setter can add charts
                // in any order.
                if (this.charts == null)
                {
                    this.charts = new ObservableCollection<ChartViewModel>();
                }

                return this.charts;
            }
        }
        #endregion

        #region forms
        public bool ByExampleRates
        {
            get
            {
                // Only ByExample reads as true; any other failure type reads as false. Writing
                // false always selects ByFailuresInPeriods.
                if (this.PatchContinue.ContinueFailureType == ContinueFailuresType.ByExample)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    this.PatchContinue.ContinueFailureType = ContinueFailuresType.ByExample;
                }
                else
                {
                    this.PatchContinue.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
                }

                OnPropertyChanged("ByExampleRates");
            }
        }

        public bool TimePoint11ReadOnly
        {
            get
            {
                // Always read-only.
                return true;
            }
        }
        
        public bool HasRangePattern
        {
            get
            {
                // Only the three rates of the active mode are checked. It is true if any one of
                // them is a range rather than a single value.
                if (ByExampleRates)
                {
                    return (PatchContinue.TimeRate1.Rate.IsRange || PatchContinue.TimeRate2.Rate.IsRange || PatchContinue.TimeRate3.Rate.IsRange);
                }
                else
                {
                    return (PatchContinue.TimePeriodRate1.Value.IsRange || PatchContinue.TimePeriodRate2.Value.IsRange || PatchContinue.TimePeriodRate3.Value.IsRange);
                }
            }
        }

        string copyFromOtherSource = "";
        public string CopyFromOtherSource
        {
            get
            {
                return copyFromOtherSource;
            }
            set
            {
                copyFromOtherSource = value;
                OnPropertyChanged("CopyFromOtherSource");
            }
        }

        public ChartViewModel PCChart
        {
            get
            {
                return this.pcChart;
            }
            set
            {
                this.pcChart = value;
                OnPropertyChanged("PCChart");
            }
        }
        #endregion


        #region Commands
        public ICommand CalculateCommand
        {
            get
            {
                if (this.calculateCommand == null)
                {
                    // Created once on first access. It can execute only while the view model is
                    // valid.
                    this.calculateCommand = new DelegateCommand(() => CalculateCommandExecute(), () => CalculateCommandCanExecute());
                }

                return this.calculateCommand;
            }
        }

        public bool CalculateCommandCanExecute()
        {
            return IsValid;
        }

        private void CalculateCommandExecute()
        {
            // The fields are cleared directly rather than through the focus setters, so no cost
            // chart is redrawn or selected before the pattern chart.
            this.focussedCostElementNF = null;
            this.focussedCostElement = null;

            this.RefreshChartData(this.PCChart);
            this.SelectedChart = this.PCChart;
        }

        public ICommand CopyCostsFromCommand
        {
            get
            {
                if (this.copyCostsFromCommand == null)
                {
                    this.copyCostsFromCommand = new DelegateCommand<string>((e) => CopyCostsFromCommandExecute(e), (e) => CopyCostsFromCommandCanExecute(e));
                }

                return this.copyCostsFromCommand;
            }
        }

        public bool CopyCostsFromCommandCanExecute(string parameter)
        {
            return true;
        }

        private void CopyCostsFromCommandExecute(string parameter)
        {
            // Asks the study to copy costs from the chosen source item into this item, identified
            // by InternalRef, for the cost section named by the command parameter.
            this.Study.CopyCostsFromOther(CopyFromOtherSource, InternalRef, parameter);
        }
        #endregion

        #region Methods
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // Charts built by RefreshIncreasingChart carry their BasicCosts as SubIdentifier. They
            // are redrawn from their own stored titles only if the costs are valid, and hidden
            // otherwise.
            if (chartVMToRefresh.SubIdentifier is BasicCosts)
            {
                var basicCosts = chartVMToRefresh.SubIdentifier as BasicCosts;
                if (this.PatchContinue != null && basicCosts != null && basicCosts.IsValid)
                {
                    CommonCharts.UpdateIncreasingCostsChart(this, basicCosts, chartVMToRefresh, chartVMToRefresh.ChartSettings.ChartTitle, chartVMToRefresh.ChartSettings.XAxisTitle, chartVMToRefresh.ChartSettings.YAxisTitle, this.Defaults);
                    chartVMToRefresh.HasData = true;
                    chartVMToRefresh.ShowChart();
                }
                else
                {
                    chartVMToRefresh.HasData = false;
                    chartVMToRefresh.HideChart();
                }
            }
            else
            {
                // Any other argument refreshes the pattern chart, not the argument itself. The
                // chart is redrawn only while the view model is valid.
                if (this.IsValid)
                {
                    MaintenanceCharts.UpdatePatchContinueChart(this, this.Study, this.PatchContinue, this.PCChart, this.Defaults);
                    this.SelectedChart = this.PCChart;
                    this.SelectedChart.HasData = true;
                    this.SelectedChart.ShowChart();
                }
                else
                {
                    // An invalid state hides the pattern chart only if it is the chart currently
                    // selected.
                    if (this.SelectedChart == PCChart)
                    {
                        this.SelectedChart.HasData = false;
                        this.SelectedChart.HideChart();
                    }
                }
            }
        }

        /// <summary>
        /// Builds or refreshes three charts for the financial costs and three more for each
        /// failure-mode detailed cost. selectChart is false so the current selection is kept,
        /// except when nothing is selected yet.
        /// </summary>
        private void SetupIncreasingChartsList()
        {
            if (this.PatchContinue != null)
            {
                this.RefreshIncreasingChart("DirectCosts", "", false);
                this.RefreshIncreasingChart("DowntimeDuration", "", false);
                this.RefreshIncreasingChart("PenaltyCosts", "", false);

                foreach (var fmDetailedCost in this.PatchContinue.FailureModeDetailedCosts)
                {
                    this.RefreshIncreasingChart("DirectCosts", fmDetailedCost.NonFinancialName, false);
                    this.RefreshIncreasingChart("DowntimeDuration", fmDetailedCost.NonFinancialName, false);
                    this.RefreshIncreasingChart("PenaltyCosts", fmDetailedCost.NonFinancialName, false);
                }
            }
        }

        public string FocussedCostElement
        {
            get { return focussedCostElement; }
            set
            {
                // Only a real change redraws. The new element's chart is drawn and selected
                // together with the current NF focus.
                if (focussedCostElement != value)
                {
                    this.focussedCostElement = value;
                    this.RefreshIncreasingChart(value, this.focussedCostElementNF, true);
                }
            }
        }

        public string FocussedCostElementNF
        {
            get { return focussedCostElementNF; }
            set
            {
                // A blank NF name focuses the financial charts; otherwise charts of the named
                // non-financial are used.
                if (focussedCostElementNF != value)
                {
                    this.focussedCostElementNF = value;
                    this.RefreshIncreasingChart(this.FocussedCostElement, this.focussedCostElementNF, true);
                }
            }
        }

        /// <summary>
        /// Maps a cost element name and an optional non-financial name to the matching BasicCosts,
        /// then to the chart overload below.
        /// </summary>
        private void RefreshIncreasingChart(string internalID, string nfName, bool selectChart = false)
        {
            if (refreshingChart) return;

            if (this.PatchContinue != null)
            {
                var basicCostID = internalID;
                var yUnit = this.CurrencySymbol;
                IDetailedCostBase detailedCost = null;
                // With a blank nfName, the financial detailed cost and the currency symbol are
                // used. Otherwise the detailed cost is found by name among the decision's
                // non-financials and takes its unit.
                if (string.IsNullOrWhiteSpace(nfName))
                {
                    detailedCost = PatchContinue.GetDetailedCost(null);
                }
                else
                {
                    detailedCost = PatchContinue.GetDetailedCostByName(this.MaintenanceDecision.AvailableNonFinancials, nfName);
                    yUnit = detailedCost != null ? detailedCost.NonFinancial.Unit : yUnit;
                }

                if (detailedCost != null)
                {
                    BasicCosts basicCosts = null;
                    var title = "";
                    // Aliases collapse to one canonical id per element. Any other id leaves
                    // basicCosts null and nothing is drawn.
                    switch (internalID)
                    {
                        case "DirectCosts":
                        case "DirectCosts1":
                            basicCostID = "DirectCosts1";
                            basicCosts = detailedCost.DirectCosts1;
                            title = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + this.PatchContinue.DisplayName + " - " + TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts");
                            break;
                        case "Downtime":
                        case "DowntimeDuration":
                        case "DowntimePenaltyCosts":
                            basicCostID = "DowntimeDuration";
                            basicCosts = detailedCost.DowntimePenaltyCosts.Duration;
                            title = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + this.PatchContinue.DisplayName + " - " + this.EnterpriseDefaults.DowntimeLabel + " " + TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.Duration");
                            // Downtime duration is always plotted in downtime units, even for a
                            // non-financial.
                            yUnit = this.DowntimeUnitPluralLabel;
                            break;
                        case "PenaltyCosts":
                            basicCostID = "PenaltyCosts";
                            basicCosts = detailedCost.PenaltyCosts;
                            title = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + this.PatchContinue.DisplayName + " - " + TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts");
                            break;
                    }

                    if (basicCosts != null)
                    {
                        if (!string.IsNullOrWhiteSpace(nfName))
                        {
                            title += " - " + nfName;
                        }

                        // The chart id is nfName + canonical id. For example, "Downtime" with no
                        // NF name gives "DowntimeDuration", and "DirectCosts" with NF "Energy"
                        // gives "EnergyDirectCosts1".
                        this.RefreshIncreasingChart(basicCosts, nfName + basicCostID, title, yUnit, selectChart);
                    }
                }
            }
        }

        private void RefreshIncreasingChart(BasicCosts basicCosts, string internalID, string uiTitle, string yUnit, bool selectChart = true)
        {
            if (refreshingChart) return;

            try
            {
                // The flag is raised before any chart work, so handlers fired by adding a chart or
                // setting SelectedChart cannot start another refresh. The finally block clears the
                // flag even when drawing throws.
                this.refreshingChart = true;
                var chartVM = Charts.FirstOrDefault(cvm => cvm.Identifier == internalID);
                // Only increasing costs keep a chart. Switching a cost element to any other type
                // removes its chart.
                if (basicCosts.CostType == CostsTypeEnum.Increasing)
                {
                    if (chartVM == null)
                    {
                        var chart = new ChartViewModel(internalID);
                        CommonCharts.UpdateIncreasingCostsChart(this, basicCosts, chart, uiTitle, TranslationManager.GetTranslation("Maintenance.Graphs.Increasing.Xaxis", this.Study.RefCondition, TimeUnitPluralLabelWithoutBrackets), yUnit, this.Defaults);
                        // Storing the costs lets RefreshChartData later redraw this chart as a
                        // cost chart rather than as the pattern chart.
                        chart.SubIdentifier = basicCosts;

                        this.Charts.Add(chart);
                        if (selectChart || SelectedChart == null)
                        {
                            this.SelectedChart = chart;
                        }
                    }
                    else
                    {
                        // An existing chart is redrawn with the titles it was created with;
                        // uiTitle and yUnit are not used on this path.
                        this.RefreshChartData(chartVM);
                        if (selectChart || SelectedChart == null)
                        {
                            this.SelectedChart = chartVM;
                        }
                    }
                }
                else
                {
                    if (chartVM != null)
                    {
                        chartVM.HasData = false;
                        chartVM.HideChart();
                        this.Charts.Remove(chartVM);
                    }
                }
            }
            finally
            {
                this.refreshingChart = false;
            }
        }
        #endregion

        #region StoryBoard
        /// <summary>
        /// A constant value; nothing in this class changes it.
        /// </summary>
        public int StoryboardOrder { get { return 4; } }
        #endregion
    }
}
