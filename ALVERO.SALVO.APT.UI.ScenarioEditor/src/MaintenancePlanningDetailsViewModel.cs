/*
 * View model for a maintenance study's planning-details page. It registers two partial validation
 * rules over the study and keeps an observable list of increasing-cost charts, each keyed by a
 * string id, in step with the study. The constructor sets the decision, the scenario and then the
 * study. The study setter subscribes to the study's changes and builds the charts. Each chart
 * request goes first through the string overload of RefreshIncreasingChart, which resolves the
 * costs object, the title and the unit. It then goes to the BasicCosts overload, which adds,
 * redraws or removes the chart and may select it. Both overloads share the refreshingChart flag,
 * so nested refreshes are dropped while one runs.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// View model for planning details: validates the study's local and opportunity properties and
    /// keeps one increasing-costs chart per cost element and non-financial.
    /// </summary>
    public class MaintenancePlanningDetailsViewModel : StoryBoardViewModel, IDynamicChartViewModelProvider, IChartViewModelProvider
    {
        private Scenario selectedScenario;
        private MaintenanceDecision selectedMaintenanceDecision;
        private MaintenanceStudy maintenanceStudy;
        /// <summary>
        /// Together with focussedCostElementNF, this names the chart the view is focused on: a cost
        /// element id plus a non-financial name, where an empty name means the financial costs.
        /// </summary>
        private string focussedCostElement;
        private string focussedCostElementNF;
        /// <summary>
        /// Set only inside the BasicCosts overload of RefreshIncreasingChart and checked by both
        /// overloads; it is reset in a finally block.
        /// </summary>
        private bool refreshingChart = false;
        /// <summary>
        /// Source name passed to CopyCostsFromOther; it starts empty until the view sets it.
        /// </summary>
        private string copyFromOtherSource = "";

        #region Commands

        protected DelegateCommand<string> copyCostsFromCommand;

        #endregion

        public MaintenancePlanningDetailsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            HandlesOwnEnabledFields = true;
            // The decision must be set before the study, because the study setter builds the
            // charts and looks up non-financials on the decision.
            SelectedMaintenanceDecision = scenario.DecisionVersion as MaintenanceDecision;
            SelectedScenario = scenario;
            // A direct cast is used, so a scenario whose study is not a MaintenanceStudy throws
            // InvalidCastException here; the setter then subscribes and builds the charts before
            // any validation rule exists.
            MaintenanceStudy = (MaintenanceStudy)scenario.Study;

            // Maps each view property name to the study property whose validation errors it shows.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, MaintenanceStudy, MaintenanceStudy.ValidateLocalProperties, new Dictionary<string, string>
            {
                { "TaskName", "TaskName" },
                { "CurrentInterval", "CurrentInterval" },
                { "CustomTimeUnitName", "CustomTimeUnitName" },
                { "CustomTimeUnitsPerYear", "CustomTimeUnitsPerYear" },
                { "RefCondition", "RefCondition" },
                { "DirectCosts", "DirectCosts" },
                { "PenaltyCosts", "PenaltyCosts" },
                { "DowntimePenaltyCosts", "DowntimePenaltyCosts" },
                { "MaintenanceStudy", "MaintenanceStudy" },
                { "DetailedCosts", "DetailedCosts" }
            }));

            // Errors that ValidateOpportunity reports for OpportunityInterval are shown on the
            // view property of the same name, separately from the local-property rule above.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, MaintenanceStudy, MaintenanceStudy.ValidateOpportunity, new Dictionary<string, string> { { "OpportunityInterval", "OpportunityInterval" } }));

            // The study is a base item, so it is validated through these partial rules instead of
            // as a whole object.
            bindingGroup.Items.Add(new BindingGroupItem(MaintenanceStudy, false, true));

            // Runs once, after both rules and the study item are registered, so errors are already
            // shown when the page opens.
            bindingGroup.Validate();
        }

        #region Properties

        /// <summary>
        /// Plain stored value; setting it only raises the change notification and does not rebuild
        /// charts or validation.
        /// </summary>
        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                selectedScenario = value;
                OnPropertyChanged(nameof(SelectedScenario));
            }
        }

        /// <summary>
        /// Read by the string overload of RefreshIncreasingChart to find a named non-financial
        /// among AvailableNonFinancials, so it must be set before the study.
        /// </summary>
        public MaintenanceDecision SelectedMaintenanceDecision
        {
            get { return selectedMaintenanceDecision; }
            set
            {
                selectedMaintenanceDecision = value;
                OnPropertyChanged(nameof(SelectedMaintenanceDecision));
            }
        }

        public MaintenanceStudy MaintenanceStudy
        {
            get { return maintenanceStudy; }
            set
            {
                maintenanceStudy = value;

                // The handler is added without removing one from an earlier study; the study is
                // set only in the constructor.
                if (maintenanceStudy != null) { maintenanceStudy.PropertyChanged += MaintenanceStudy_PropertyChanged; }

                // Builds the charts for the main costs and for each non-financial; only elements
                // with increasing costs get a chart.
                SetupIncreasingChartsList();

                OnPropertyChanged(nameof(MaintenanceStudy));
            }
        }

        /// <summary>
        /// A TaskName change re-raises IntervalUnitLabel, whose translation takes the task name as
        /// an argument. Any property name ending in RefreshIncreasingChart or CostType redraws only
        /// the focused chart and selects it. For example, if the focused element's cost type
        /// changes away from Increasing, that chart is removed.
        /// </summary>
        protected virtual void MaintenanceStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "TaskName")
            {
                OnPropertyChanged(nameof(IntervalUnitLabel));
            }
            else if (e.PropertyName.EndsWith("RefreshIncreasingChart") || e.PropertyName.EndsWith("CostType"))
            {
                RefreshIncreasingChart(FocussedCostElement, FocussedCostElementNF, selectChart: true);
            }
        }

        /// <summary>
        /// Three main charts are requested, then three for each DetailedCosts entry, all with
        /// selectChart false. With two entries, nine requests run, each adding a chart only if its
        /// costs are increasing, and only the first chart added becomes selected.
        /// </summary>
        private void SetupIncreasingChartsList()
        {
            if (MaintenanceStudy != null)
            {
                RefreshIncreasingChart("DirectCosts", "", selectChart: false);
                RefreshIncreasingChart("DowntimeDuration", "", selectChart: false);
                RefreshIncreasingChart("PenaltyCosts", "", selectChart: false);

                foreach (var nf in MaintenanceStudy.DetailedCosts)
                {
                    RefreshIncreasingChart("DirectCosts", nf.NonFinancialName, selectChart: false);
                    RefreshIncreasingChart("DowntimeDuration", nf.NonFinancialName, selectChart: false);
                    RefreshIncreasingChart("PenaltyCosts", nf.NonFinancialName, selectChart: false);
                }
            }
        }

        /// <summary>
        /// Only a changed value has an effect: it refreshes and selects the matching chart, so
        /// focusing a cost field brings its chart forward. This setter raises no property change
        /// itself.
        /// </summary>
        public string FocussedCostElement
        {
            get => focussedCostElement;
            set
            {
                if (focussedCostElement != value)
                {
                    focussedCostElement = value;
                    RefreshIncreasingChart(value, focussedCostElementNF, selectChart: true);
                }
            }
        }

        /// <summary>
        /// Changing only the non-financial name keeps the element and switches to that
        /// non-financial's chart, for example from "DirectCosts1" to "CO2DirectCosts1".
        /// </summary>
        public string FocussedCostElementNF
        {
            get => focussedCostElementNF;
            set
            {
                if (focussedCostElementNF != value)
                {
                    focussedCostElementNF = value;
                    RefreshIncreasingChart(FocussedCostElement, focussedCostElementNF, selectChart: true);
                }
            }
        }

        /// <summary>
        /// Resolves a UI element name and a non-financial name to a costs object, a chart id, a
        /// title and a unit, then passes them to the BasicCosts overload.
        /// </summary>
        private void RefreshIncreasingChart(string internalID, string nfName, bool selectChart = false)
        {
            // Re-entry guard: adding a chart or changing SelectedChart can come back here through
            // the setters, and the nested call is dropped.
            if (refreshingChart) { return; }

            if (MaintenanceStudy != null)
            {
                // Starts as the given name and is replaced in the switch by the single canonical
                // id for that element.
                string chartId = internalID;
                var chartUnit = CurrencySymbol;

                IDetailedCostBase dcb = null;
                // An empty name means the financial costs, in the currency unit; a named
                // non-financial uses that non-financial's unit.
                if (string.IsNullOrWhiteSpace(nfName))
                {
                    dcb = MaintenanceStudy.GetDetailedCost();
                }
                else
                {
                    // If no available non-financial has this name, dcb stays null and no chart is
                    // added, refreshed or removed.
                    dcb = MaintenanceStudy.GetDetailedCostByName(SelectedMaintenanceDecision.AvailableNonFinancials, nfName);
                    if (dcb != null)
                    {
                        chartUnit = dcb.NonFinancial.Unit;
                    }
                }

                if (dcb != null)
                {
                    BasicCosts bcost = null;
                    var title = "";
                    // Several UI names map to one chart id, for example "Downtime" and
                    // "DowntimePenaltyCosts" both map to "DowntimeDuration", so each element has
                    // only one chart. Unknown ids leave bcost null and nothing is drawn.
                    switch (internalID)
                    {
                        case "DirectCosts":
                        case "DirectCosts1":
                            chartId = "DirectCosts1";
                            bcost = dcb.DirectCosts1;
                            title = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + TranslationManager.GetTranslation("Maintenance.PlanningDetails.Costs.FrameTitle", MaintenanceStudy.TaskName) + " - " + TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts");
                            break;
                        case "Downtime":
                        case "DowntimeDuration":
                        case "DowntimePenaltyCosts":
                            chartId = "DowntimeDuration";
                            bcost = dcb.DowntimePenaltyCosts.Duration;
                            title = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + TranslationManager.GetTranslation("Maintenance.PlanningDetails.Costs.FrameTitle", MaintenanceStudy.TaskName) + " - " + EnterpriseDefaults.DowntimeLabel + " " + TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.Duration");
                            // Set after the non-financial unit, so a non-financial's downtime
                            // chart still uses the downtime unit and not the non-financial's unit.
                            chartUnit = DowntimeUnitPluralLabel;
                            break;
                        case "PenaltyCosts":
                            chartId = "PenaltyCosts";
                            bcost = dcb.PenaltyCosts;
                            title = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + TranslationManager.GetTranslation("Maintenance.PlanningDetails.Costs.FrameTitle", MaintenanceStudy.TaskName) + " - " + TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts");

                            break;
                    }
                    if (bcost != null)
                    {
                        if (!string.IsNullOrWhiteSpace(nfName))
                        {
                            // For example, the penalty chart of "CO2" gets " - CO2" appended to
                            // its title.
                            title = title + " - " + nfName;
                        }
                        // The id is prefixed with the non-financial name, for example "CO2" plus
                        // "PenaltyCosts" gives "CO2PenaltyCosts", so each non-financial gets its
                        // own chart.
                        RefreshIncreasingChart(bcost, nfName + chartId, title, chartUnit, selectChart);
                    }
                }
            }
        }

        /// <summary>
        /// Adds, redraws or removes the chart with this id according to the cost type. The flag is
        /// set in try and cleared in finally, so an exception during one refresh does not block
        /// later ones.
        /// </summary>
        private void RefreshIncreasingChart(BasicCosts basicCosts, string internalID, string uiTitle, string yUnit, bool selectChart = true)
        {
            if (refreshingChart) { return; }

            try
            {
                refreshingChart = true;

                // Ids stay unique because a chart is added only when this lookup finds none.
                var chart = Charts.FirstOrDefault(cvm => cvm.Identifier == internalID);

                // A chart exists only while the cost type is increasing; any other type removes
                // the chart.
                if (basicCosts.CostType == CostsTypeEnum.Increasing)
                {
                    if (chart == null)
                    {
                        var cvm = new ChartViewModel(internalID);
                        // The X-axis title is built from the study's RefCondition and the plural
                        // time-unit label; the Y axis uses the unit chosen by the caller.
                        CommonCharts.UpdateIncreasingCostsChart(this, basicCosts, cvm, uiTitle, TranslationManager.GetTranslation("Maintenance.Graphs.Increasing.Xaxis", maintenanceStudy.RefCondition, TimeUnitPluralLabelWithoutBrackets), yUnit, Defaults);
                        // SubIdentifier keeps the costs object so that RefreshChartData can redraw
                        // the chart later.
                        cvm.SubIdentifier = basicCosts;

                        Charts.Add(cvm);
                        // The first chart is selected even during setup so that the chart area is
                        // never left empty.
                        if (selectChart || SelectedChart == null)
                        {
                            SelectedChart = cvm;
                        }
                    }
                    else
                    {
                        // An existing chart is redrawn with the titles stored in its
                        // ChartSettings, so the uiTitle passed in is not used on this path.
                        RefreshChartData(chart);
                        if (selectChart || SelectedChart == null)
                        {
                            SelectedChart = chart;
                        }
                    }
                }
                else
                {
                    if (chart != null)
                    {
                        // The chart is hidden and marked as having no data before it leaves the
                        // collection.
                        chart.HasData = false;
                        chart.HideChart();
                        Charts.Remove(chart);
                    }
                }
            }
            finally
            {
                refreshingChart = false;
            }
        }

        #endregion

        #region UI Properties

        /// <summary>
        /// Empty when no study is set; MaintenanceStudy_PropertyChanged re-raises it whenever
        /// TaskName changes.
        /// </summary>
        public string IntervalUnitLabel { get => MaintenanceStudy != null ? TranslationManager.GetTranslation("Maintenance.PlanningDetails.Scheduling.CustomTimeUnitName", MaintenanceStudy.TaskName) : string.Empty; }

        /// <summary>
        /// Setting the interval also refreshes OpportunityEnabled, which is true only for a
        /// positive interval.
        /// </summary>
        public double? OpportunityInterval
        {
            get => MaintenanceStudy.OpportunityInterval;
            set
            {
                MaintenanceStudy.OpportunityInterval = value;
                OnPropertyChanged(nameof(OpportunityInterval));
                OnPropertyChanged(nameof(OpportunityEnabled));
            }
        }
        /// <summary>
        /// The result is false for null and for zero or below. For example, null gives false, 0
        /// gives false and 2.5 gives true.
        /// </summary>
        public bool OpportunityEnabled { get => OpportunityInterval != null && OpportunityInterval > 0; }

        public string CopyFromOtherSource
        {
            get { return copyFromOtherSource; }
            set
            {
                // Raises the notification on every set, even when the value is the same; only the
                // copy command reads it.
                copyFromOtherSource = value;
                OnPropertyChanged(nameof(CopyFromOtherSource));
            }
        }

        #endregion

        #region Methods

        #region Commands

        public ICommand CopyCostsFromCommand
        {
            get
            {
                if (copyCostsFromCommand == null)
                {
                    // Created once on first access and reused, so bindings keep the same command
                    // instance.
                    copyCostsFromCommand = new DelegateCommand<string>(CopyCostsFromCommandExecute, CopyCostsFromCommandCanExecute);
                }
                return copyCostsFromCommand;
            }
        }

        public bool CopyCostsFromCommandCanExecute(string parameter)
        {
            // Always returns true, so the command is never disabled whatever the parameter.
            return true;
        }

        private void CopyCostsFromCommandExecute(string parameter)
        {
            // Copies the given costs from the chosen source into the planned-maintenance costs.
            MaintenanceStudy.CopyCostsFromOther(CopyFromOtherSource, "Planned", parameter);
        }

        #endregion

        #region IChartViewModelProvider Members

        private ObservableCollection<ChartViewModel> charts;
        /// <summary>
        /// Created lazily and never replaced, so a view bound to it sees every add and remove.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                if (charts == null)
                {
                    charts = new ObservableCollection<ChartViewModel>();
                }
                return charts;
            }
        }

        private ChartViewModel selectedChart;
        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                // The equality check keeps repeated selection of the same chart during refreshes
                // from raising extra notifications.
                if (selectedChart != value)
                {
                    selectedChart = value;
                    OnPropertyChanged(nameof(SelectedChart));
                }
            }
        }

        /// <summary>
        /// Redraws a chart from the BasicCosts kept in its SubIdentifier, using the chart's own
        /// stored titles. It is called from the BasicCosts overload for existing charts. A chart
        /// whose SubIdentifier is not a BasicCosts is hidden and marked as having no data.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if (chartVMToRefresh.SubIdentifier is BasicCosts)
            {
                var localBasicCosts = chartVMToRefresh.SubIdentifier as BasicCosts;
                // Charts with invalid costs stay in the list but are hidden and marked as having
                // no data.
                if (MaintenanceStudy != null && localBasicCosts != null && localBasicCosts.IsValid)
                {
                    CommonCharts.UpdateIncreasingCostsChart(this, localBasicCosts, chartVMToRefresh, chartVMToRefresh.ChartSettings.ChartTitle, chartVMToRefresh.ChartSettings.XAxisTitle, chartVMToRefresh.ChartSettings.YAxisTitle, Defaults);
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
                chartVMToRefresh.HasData = false;
                chartVMToRefresh.HideChart();
            }
        }

        #endregion

        public int StoryboardOrder => 1;

        #endregion
    }
}
