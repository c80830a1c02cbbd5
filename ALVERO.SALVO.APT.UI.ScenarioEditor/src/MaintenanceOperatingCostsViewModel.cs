#region Usings
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor.Validation;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
#endregion

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Implements a view model for the Maintenance Operating Costs scenario editor storyboard page.
    /// </summary>
    public class MaintenanceOperatingCostsViewModel : StoryBoardViewModel, IDynamicChartViewModelProvider
    {
        #region Fields

        /// <summary>
        /// The selected <see cref="DecisionVersion"/>.
        /// </summary>
        private DecisionVersion selectedDecision;

        /// <summary>
        /// Collection of <see cref="ChartViewModel"/> instances displayed by the view model.
        /// </summary>
        private ObservableCollection<ChartViewModel> charts;

        /// <summary>
        /// The selected <see cref="ChartViewModel"/>.
        /// </summary>
        private ChartViewModel selectedChart;

        /// <summary>
        /// The selected <see cref="MaintenanceStudy"/>.
        /// </summary>
        private MaintenanceStudy selectedStudy;

        /// <summary>
        /// The selected <see cref="MaintenanceOperatingCosts"/>.
        /// </summary>
        private MaintenanceOperatingCosts selectedSmoothCashflowSchedule;

        /// <summary>
        /// Detaches the collection handler from the schedule collection it was last attached to.
        /// </summary>
        private Action detachSchedulesCollection;

        #endregion

        #region Constructors
        /// <summary>
        /// Initialises a new instance of <see cref="MaintenanceOperatingCostsViewModel"/>.
        /// </summary>
        /// <param name="defaults">View model defaults for date formatting etc.</param>
        /// <param name="uow">Master <see cref="UnitOfWork"/>.</param>
        /// <param name="pageInstance">The storyboard page instance.</param>
        /// <param name="scenario">The selected <see cref="Scenario"/>.</param>
        /// <param name="study">The <see cref="MaintenanceStudy"/> currently selected.</param>
        public MaintenanceOperatingCostsViewModel(ViewModelDefaults defaults, UnitOfWork uow,
                                              StoryboardPageInstance pageInstance, Scenario scenario,
                                              MaintenanceStudy study)
            : base(defaults, uow, pageInstance)
        {
            // The page sets IsEnabled itself from the study's HasOperatingCosts flag.
            HandlesOwnEnabledFields = true;

            SelectedStudy = study;
            SelectedDecision = scenario.DecisionVersion;

            // The rule is added after the initial binding items exist, so the first Validate
            // covers every schedule of the study.
            bindingGroup.ValidationRules.Add(new MaintenanceSmoothCashflowSchedulesValidation());
            bindingGroup.Validate();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns or sets a <see cref="DecisionVersion"/> that is selected.
        /// </summary>
        public DecisionVersion SelectedDecision
        {
            get => selectedDecision; 
            set
            {
                selectedDecision = value;
                OnPropertyChanged("SelectedDecision");
            }
        }

        public List<IDecisionNonFinancial> DecisionNonFinancials => SelectedDecision.AvailableNonFinancialsWithCurrencyDefault;

        /// <summary>
        /// The study's default currency symbol is used when no schedule is selected, when it has no
        /// non-financial, or when the UI non-financial is a DecisionNonFinancial with no
        /// definition. Otherwise the symbol is the unit of that definition.
        /// </summary>
        public override string CurrencySymbol => SelectedSmoothCashflowSchedule == null ||
                                                 SelectedSmoothCashflowSchedule.NonFinancial == null ||
                                                 (SelectedSmoothCashflowSchedule.NonFinancialForUI is DecisionNonFinancial && ((DecisionNonFinancial)SelectedSmoothCashflowSchedule.NonFinancialForUI).NonFinancialDefinition == null) ? base.CurrencySymbol :
                                                 SelectedSmoothCashflowSchedule.NonFinancial.NonFinancialDefinition.Unit;
        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates a new graph for a given cashflow schedule and adds into the charts collection.
        /// </summary>
        /// <param name="scs">Cashflow schedule whose graph is to be shown.</param>
        private void SetupCashflowChart(MaintenanceOperatingCosts scs)
        {
            // Create a series for the cashflow schedule
            ChartViewModel cashflowChart = new ChartViewModel(scs.CashflowName) { };

            // CurrencyPerTimeLabel depends on the selected schedule, so the axis title uses the
            // unit of whichever schedule is selected at the moment the chart is built, not the
            // unit of scs.
            cashflowChart.Reset(this,
                                TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.Title", scs.CashflowName),
                                TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.Yaxis", CurrencyPerTimeLabel),
                                TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.Xaxis", SelectedStudy.RefCondition, TimeUnitPluralLabelWithoutBrackets));

            // SubIdentifier links a chart to its schedule. Every lookup in this class matches a
            // chart to its schedule by reference on this value.
            cashflowChart.SubIdentifier = scs;

            Charts.Add(cashflowChart);
            // Each new chart becomes the selected one, so after a study is loaded the chart of its
            // last schedule stays selected until a schedule is selected.
            SelectedChart = cashflowChart;

            //Track changes to cost components to refresh chart-viewmodel series titles...
            scs.PropertyChanged += cashflowSchedule_PropertyChanged;
        }

        /// <summary>
        /// Handles what to do when a property of a cashflow schedule changes.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Property Changed Event Arguments.</param>
        private void cashflowSchedule_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to the description renames the chart, but every property change
            // re-raises the unit and base-cost notifications below, because the unit and the rates
            // may have changed.
            if (e.PropertyName.Equals("Description"))
            {
                //Find the chart viewmodel belonging to the changed schedule
                ChartViewModel cashflowChartVM = Charts.FirstOrDefault(c => c.SubIdentifier == sender);
                if (cashflowChartVM != null)
                {
                    //Update the title...
                    cashflowChartVM.ChartSettings.ChartTitle = TranslationManager.GetTranslation("Maintenance.Graphs.OperatingCosts.Title", (sender as MaintenanceOperatingCosts).CashflowName);
                }
            }

            // These values are computed from the selected schedule, so the view reads them again
            // after any schedule edit.
            OnPropertyChanged("CurrencySymbol");
            OnPropertyChanged("BaseCostVisible");
            OnPropertyChanged("BaseCostVisible3");
        }

        /// <summary>
        /// Handles what to do when the cashflow collection is actualized.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Xpo Collection Changed Event Arguments.</param>
        private void SmoothCashflowSchedules_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            MaintenanceOperatingCosts cashflowSchedule = e.ChangedObject as MaintenanceOperatingCosts;

            // Only schedule objects are handled. Any other changed object, and any change type
            // other than AfterAdd and AfterRemove, is ignored.
            if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd && cashflowSchedule != null)
            {
                //A cashflow schedule has been added. Add a new chart & binding item.
                SetupCashflowChart(cashflowSchedule);

                bindingGroup.Items.Add(new BindingGroupItem(cashflowSchedule, true, false));
                bindingGroup.Validate();
            }
            if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove && cashflowSchedule != null)
            {
                //A cashflow schedule has been removed. Find the corresponding chart & binding item and remove them.
                ChartViewModel cashflowChartVM = Charts.FirstOrDefault(c => c.SubIdentifier == cashflowSchedule);
                if (cashflowChartVM != null)
                {
                    Charts.Remove(cashflowChartVM);
                }

                // The schedule is unsubscribed on removal, so a removed schedule no longer
                // refreshes the labels on this page.
                cashflowSchedule.PropertyChanged -= cashflowSchedule_PropertyChanged;

                // FirstOrDefault returns null when no binding item matches, and that null is then
                // passed to Remove.
                bindingGroup.Items.Remove(bindingGroup.Items.FirstOrDefault(i => i.Item == cashflowSchedule));
                bindingGroup.Validate();
            }
        }

        /// <summary>
        /// Handles what to do when the currently selected <see cref="MaintenanceStudy"/> has a property changed.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Property Changed Event Arguments.</param>
        private void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SmoothCashflowSchedules":
                    //The Collection has been refreshed, so we need to refresh the smooth cashflow shcedules within this storyboard page.
                    SelectedSmoothCashflowSchedule = null;
                    bindingGroup.Items.Clear();
                    ClearCashflowCharts();

                    foreach (var cashflowSchedule in SelectedStudy.SmoothCashflowSchedules)
                    {
                        SetupCashflowChart(cashflowSchedule);
                        bindingGroup.Items.Add(new BindingGroupItem(cashflowSchedule, true, false));
                    }

                    // The study's collection has been replaced, so the handler is detached from the
                    // previous collection and attached to the new one, and the charts are rebuilt.
                    AttachSchedulesCollection();
                    bindingGroup.Validate();

                    // FirstOrDefault leaves the selection null when the refreshed collection is
                    // empty.
                    SelectedSmoothCashflowSchedule = SelectedStudy.SmoothCashflowSchedules.FirstOrDefault();
                    break;

                case "HasOperatingCosts":
                    IsEnabled = SelectedStudy.HasOperatingCosts;
                    break;

                default:
                    OnPropertyChanged("HasRangePattern");
                    break;
            }
        }

        /// <summary>
        /// Removes every chart and detaches the handlers of the schedules they show.
        /// </summary>
        private void ClearCashflowCharts()
        {
            foreach (ChartViewModel chart in Charts)
            {
                MaintenanceOperatingCosts scs = chart.SubIdentifier as MaintenanceOperatingCosts;
                if (scs != null)
                {
                    scs.PropertyChanged -= cashflowSchedule_PropertyChanged;
                }
            }
            Charts.Clear();
            SelectedChart = null;
        }

        /// <summary>
        /// Attaches the collection handler to the study's current schedule collection only.
        /// </summary>
        private void AttachSchedulesCollection()
        {
            detachSchedulesCollection?.Invoke();
            var schedules = selectedStudy.SmoothCashflowSchedules;
            schedules.CollectionChanged += SmoothCashflowSchedules_CollectionChanged;
            detachSchedulesCollection = () => { schedules.CollectionChanged -= SmoothCashflowSchedules_CollectionChanged; };
        }
        #endregion

        #region IDynamicChartViewModelProvider Implementation
        /// <summary>
        /// The collection of <see cref="ChartViewModel"/> instances currently associated with this view model.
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

        /// <summary>
        /// Returns the currently selected <see cref="ChartViewModel"/>.
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get => selectedChart;
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns or sets the currently selected <see cref="MaintenanceStudy"/>.
        /// </summary>
        public MaintenanceStudy SelectedStudy
        {
            get => selectedStudy;
            set
            {
                if (selectedStudy != null)
                {
                    // Handlers on the outgoing study and its schedule collection are detached
                    // first, so a replaced study no longer raises page events. Its charts and
                    // binding items are cleared here.
                    selectedStudy.PropertyChanged -= SelectedStudy_PropertyChanged;
                    if (selectedStudy.SmoothCashflowSchedules != null)
                    {
                        selectedStudy.SmoothCashflowSchedules.CollectionChanged -= SmoothCashflowSchedules_CollectionChanged;
                    }
                    ClearCashflowCharts();
                    bindingGroup.Items.Clear();
                }

                selectedStudy = value;

                if (value != null)
                {
                    IsEnabled = selectedStudy.HasOperatingCosts;

                    //Create a chart for current smooth cashflow schedules available within the study and setup binding items.
                    foreach (MaintenanceOperatingCosts scs in selectedStudy.SmoothCashflowSchedules)
                    {
                        SetupCashflowChart(scs);
                        bindingGroup.Items.Add(new BindingGroupItem(scs, true, false));
                    }

                    selectedStudy.PropertyChanged += SelectedStudy_PropertyChanged;
                    if (selectedStudy.SmoothCashflowSchedules != null)
                    {
                        AttachSchedulesCollection();
                        SelectedSmoothCashflowSchedule = selectedStudy.SmoothCashflowSchedules.FirstOrDefault();
                    }
                }

                OnPropertyChanged("SelectedStudy");
                OnPropertyChanged("TimeLabel");
            }
        }

        /// <summary>
        /// Returns or sets the currently selected <see cref="MaintenanceOperatingCosts"/>.
        /// </summary>
        public MaintenanceOperatingCosts SelectedSmoothCashflowSchedule
        {
            get => selectedSmoothCashflowSchedule;
            set
            {
                selectedSmoothCashflowSchedule = value;

                //Find the corresponding chart viewmodel and update selected chart
                ChartViewModel cashflowChartVM = Charts.FirstOrDefault(c => c.SubIdentifier == value);
                if (cashflowChartVM != null)
                {
                    SelectedChart = cashflowChartVM;
                }

                OnPropertyChanged("SelectedSmoothCashflowSchedule");
                OnPropertyChanged("CurrencySymbol");
                OnPropertyChanged("HasSelectedSmoothCashflowSchedule");
                OnPropertyChanged("GuidanceNotes");
                OnPropertyChanged("BaseCostVisible");
                OnPropertyChanged("BaseCostVisible3");
                OnPropertyChanged("HasRangePattern");
            }
        }

        /// <summary>
        /// Returns a boolean representing whether a smooth cashflow schedule is selected.
        /// </summary>
        public bool HasSelectedSmoothCashflowSchedule
        {
            get
            {
                return SelectedSmoothCashflowSchedule != null;
            }
        }

        /// <summary>
        /// Returns a boolean representing whether any time rate of the selected smooth cashflow schedule is a range.
        /// </summary>
        public bool HasRangePattern
        {
            get
            {
                return (SelectedSmoothCashflowSchedule != null && (SelectedSmoothCashflowSchedule.TimeRate1.Rate.IsRange ||
                                                                   SelectedSmoothCashflowSchedule.TimeRate2.Rate.IsRange ||
                                                                   SelectedSmoothCashflowSchedule.TimeRate3.Rate.IsRange));
            }
        }

        /// <summary>
        /// Returns a boolean representing whether TimeRange1 base cost should be made visible for the selected smooth cashflow schedule.
        /// </summary>
        public bool BaseCostVisible
        {
            get
            {
                // The base cost shows only when rate 1 is all zero. For a range, min, expected and
                // max must all be 0.0; for a single value, expected must be 0.0. The comparisons
                // are exact, so a value such as 0.0001 hides it.
                return (SelectedSmoothCashflowSchedule != null &&
                        ((SelectedSmoothCashflowSchedule.TimeRate1.Rate.IsRange &&
                         SelectedSmoothCashflowSchedule.TimeRate1.Rate.Min == 0.0 &&
                         SelectedSmoothCashflowSchedule.TimeRate1.Rate.Expected == 0.0 &&
                         SelectedSmoothCashflowSchedule.TimeRate1.Rate.Max == 0.0) ||
                        (SelectedSmoothCashflowSchedule.TimeRate1.Rate.IsRange == false &&
                         SelectedSmoothCashflowSchedule.TimeRate1.Rate.Expected == 0.0)));
            }
        }

        /// <summary>
        /// Returns a boolean representing whether TimeRange3 base cost should be made visible for the selected smooth cashflow schedule.
        /// </summary>
        public bool BaseCostVisible3
        {
            get
            {
                // Base cost 3 also requires that the schedule is not a straight line.
                return (SelectedSmoothCashflowSchedule != null &&
                        SelectedSmoothCashflowSchedule.StraightLine == false &&
                        BaseCostVisible);
            }
        }
        #endregion

        #region Command Properties

        /// <summary>
        /// Returns the ICommand used for the Calculate smooth cashflow schedule optimization button.
        /// </summary>
        public ICommand CalculateCommand
        {
            get
            {
                if (calculateCommand == null)
                {
                    calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute);
                }
                return calculateCommand;
            }
        }
        /// <summary>
        /// Backing field for the CalculateCommand ICommand property.
        /// </summary>
        protected DelegateCommand calculateCommand;

        /// <summary>
        /// Returns wether the Calculate Optimized Cost Schedule command is enabled or not.
        /// </summary>
        /// <returns>True if command is enabled.</returns>
        public bool CalculateCommandCanExecute()
        {
            // The Calculate button is offered only for a selected schedule that passes validation.
            // The execute method checks the same condition again.
            return SelectedSmoothCashflowSchedule != null && SelectedSmoothCashflowSchedule.IsValid;
        }

        /// <summary>
        /// Selects the chart of the selected cost schedule and refreshes its data.
        /// </summary>
        private void CalculateCommandExecute()
        {
            if (SelectedSmoothCashflowSchedule != null && SelectedSmoothCashflowSchedule.IsValid)
            {
                // If the schedule has no chart, SelectedChart becomes null and there is nothing to
                // refresh.
                SelectedChart = Charts.FirstOrDefault(c => c.SubIdentifier == SelectedSmoothCashflowSchedule);
                if (SelectedChart != null)
                {
                    RefreshChartData(SelectedChart);
                }
            }
        }

        /// <summary>
        /// Returns the ICommand used for the add a new smooth cashflow schedule button.
        /// </summary>
        public ICommand AddSmoothCashflowScheduleCommand
        {
            get
            {
                if (addSmoothCashflowScheduleCommand == null)
                {
                    addSmoothCashflowScheduleCommand = new DelegateCommand(AddSmoothCashflowScheduleExecute, AddSmoothCashflowScheduleCanExecute);
                }
                return addSmoothCashflowScheduleCommand;
            }
        }
        /// <summary>
        /// Backing field for the AddSmoothCashflowScheduleCommand.
        /// </summary>
        protected DelegateCommand addSmoothCashflowScheduleCommand;

        /// <summary>
        /// Returns wether the add smooth cashflow schedule command is currently available or not.
        /// </summary>
        /// <returns>True if command is enabled.</returns>
        public bool AddSmoothCashflowScheduleCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Called from the AddSmoothCashflowScheduleCommand.
        /// </summary>
        private void AddSmoothCashflowScheduleExecute()
        {
            // The setter runs before the schedule is named and added, so the chart lookup finds
            // nothing at that point. The AfterAdd handler then creates the chart and selects it.
            SelectedSmoothCashflowSchedule = new MaintenanceOperatingCosts(Uow, true);
            SelectedSmoothCashflowSchedule.CashflowName = TranslationManager.GetTranslation("Maintenance.Default.SmoothCashflow.DefaultDescription");
            SelectedSmoothCashflowSchedule.IsLoaded = true;
            // This Add raises AfterAdd, which builds the chart, creates the binding item and
            // validates.
            SelectedStudy.SmoothCashflowSchedules.Add(SelectedSmoothCashflowSchedule);
        }

        /// <summary>
        /// Returns the ICommand used for the delete (dispose) smooth cashflow schedule button.
        /// </summary>
        public ICommand DelSmoothCashflowScheduleCommand
        {
            get
            {
                if (delSmoothCashflowScheduleCommand == null)
                {
                    delSmoothCashflowScheduleCommand = new DelegateCommand(DelSmoothCashflowScheduleExecute, DelSmoothCashflowScheduleCanExecute);
                }
                return delSmoothCashflowScheduleCommand;
            }
        }
        /// <summary>
        /// Backing field for the DelSmoothCashflowScheduleCommand.
        /// </summary>
        protected DelegateCommand delSmoothCashflowScheduleCommand;

        /// <summary>
        /// Returns wether the delete/dispose smooth cashflow schedule command is currently available or not.
        /// </summary>
        /// <returns>True if command is enabled.</returns>
        public bool DelSmoothCashflowScheduleCanExecute()
        {
            // At least one schedule always remains, so the last one can't be deleted.
            if (SelectedSmoothCashflowSchedule != null && SelectedStudy.SmoothCashflowSchedules.Count > 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Called from the DelSmoothCashflowScheduleCommand.
        /// </summary>
        private void DelSmoothCashflowScheduleExecute()
        {
            if (SelectedSmoothCashflowSchedule != null)
            {
                //Find the corresponding chart viewmodel and remove it
                ChartViewModel cashflowChartVM = Charts.FirstOrDefault(c => c.SubIdentifier == SelectedSmoothCashflowSchedule);
                if (cashflowChartVM != null)
                {
                    Charts.Remove(cashflowChartVM);
                    // The chart is removed here, so the AfterRemove handler finds no chart and
                    // only detaches the handler and drops the binding item.
                    SelectedChart = null;
                }

                SelectedSmoothCashflowSchedule.Delete();
            }
            // After the delete, the first remaining schedule is selected. If none remains, the
            // deleted object stays selected.
            if (SelectedStudy.SmoothCashflowSchedules.Any())
            {
                SelectedSmoothCashflowSchedule = SelectedStudy.SmoothCashflowSchedules[0];
            }
        }
        
        /// <summary>
        /// This follows the same fallback rule as CurrencySymbol. With a unit "kg" and a time unit
        /// "Year", the label reads "kg/Year".
        /// </summary>
        public override string CurrencyPerTimeLabel => SelectedSmoothCashflowSchedule == null ||
                                                       SelectedSmoothCashflowSchedule.NonFinancial == null ||
                                                       (SelectedSmoothCashflowSchedule.NonFinancialForUI is DecisionNonFinancial && ((DecisionNonFinancial)SelectedSmoothCashflowSchedule.NonFinancialForUI).NonFinancialDefinition == null) ? base.CurrencyPerTimeLabel :
                                                       SelectedSmoothCashflowSchedule.NonFinancial.NonFinancialDefinition.Unit + "/" + TimeUnitSingularLabel;
        #endregion

        #region Implementation

        /// <summary>
        /// Performs a refresh of the Maintenance Operating Costs chart
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // Charts not tied to a schedule, and schedules that fail validation, are hidden and
            // marked as having no data, not left showing stale series.
            if (chartVMToRefresh.SubIdentifier is MaintenanceOperatingCosts)
            {
                var scs = chartVMToRefresh.SubIdentifier as MaintenanceOperatingCosts;
                if (scs != null && scs.IsValid)
                {
                    MaintenanceCharts.UpdateOperatingCostsChart(this, SelectedStudy, scs, chartVMToRefresh, CurrencyPerTimeLabel, Defaults);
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

        #region IStoryboardPageViewModel Implementation
        public int StoryboardOrder
        {
            // This sets the page's position in the storyboard.
            get { return 6; }
        }
        #endregion
    }
}
