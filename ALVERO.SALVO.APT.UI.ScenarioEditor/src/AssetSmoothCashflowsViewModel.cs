/*
 * Drives the smooth-cashflow pane for one lifespan asset. Each SmoothCashflowSchedule of the asset
 * gets a chart view model, tagged with that schedule through SubIdentifier, and a binding group
 * item for validation. Setting SelectedAsset builds these and subscribes to the asset and its
 * schedule collection. After that, AfterAdd and AfterRemove events keep charts, items and handlers
 * in step, and replacing the whole collection rebuilds them. Selecting a schedule also selects its
 * chart, and the calculate command fills that chart through LifespanCharts only when the schedule
 * is valid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.APT.UI.ScenarioEditor.Validation;
using System.Linq;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class AssetSmoothCashflowsViewModel : LifespanAssetViewModelBase, IDynamicChartViewModelProvider
    {

        private DecisionVersion selectedDecision;

        private ObservableCollection<ChartViewModel> charts; 
        private ChartViewModel selectedChart; 
        private LifespanAsset selectedAsset;
        private SmoothCashflowSchedule selectedSmoothCashflowSchedule;

        #region Constructor

        public AssetSmoothCashflowsViewModel (ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAssetTypeEnum lifespanAssetType, Scenario scenario, LifespanAsset asset, LifespanStudy study, LifespanDecision decision) : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
        {
            HandlesOwnEnabledFields = true;
            // The SelectedAsset setter creates a chart and a binding item for each existing
            // schedule before the validation rule is added. The single Validate call below
            // therefore covers all of them.
            SelectedAsset = asset;

            SelectedDecision = scenario.DecisionVersion;

            bindingGroup.ValidationRules.Add(new SmoothCashflowSchedulesValidation());

            bindingGroup.Validate(null);
        }

        #endregion

        #region Public Properties

        public DecisionVersion SelectedDecision {
            get {
                return this.selectedDecision;
            }
            set {
                this.selectedDecision = value;
                OnPropertyChanged(nameof(SelectedDecision));
            }
        }

        /// <summary>
        /// This reads SelectedDecision on every access, so it depends on the constructor having set
        /// the decision from the scenario.
        /// </summary>
        public List<IDecisionNonFinancial> DecisionNonFinancials { get { return SelectedDecision.AvailableNonFinancialsWithCurrencyDefault; } }

        public override string CurrencySymbol {
            get
            {
                // The unit of the schedule's non-financial is used only when all of these hold: a
                // schedule is selected, it has a NonFinancial, and its UI value is not a
                // DecisionNonFinancial or is one with a definition. For example, a
                // DecisionNonFinancial with no definition falls back to the base currency symbol.
                if ((SelectedSmoothCashflowSchedule != null) && (SelectedSmoothCashflowSchedule.NonFinancial != null) && (!(SelectedSmoothCashflowSchedule.NonFinancialForUI is DecisionNonFinancial) || (((DecisionNonFinancial)SelectedSmoothCashflowSchedule.NonFinancialForUI).NonFinancialDefinition != null)))
                {
                    return SelectedSmoothCashflowSchedule.NonFinancial.NonFinancialDefinition.Unit;
                }
                return base.CurrencySymbol;
            }
        }

        /// <summary>
        /// Creates, registers and selects one chart for a schedule. When several schedules are set
        /// up in a row, the last one's chart ends up selected. The schedule's PropertyChanged
        /// subscription made here must be removed wherever the chart is dropped.
        /// </summary>
        private void SetupCashflowChart(SmoothCashflowSchedule scs)
        {
            ChartViewModel cVM = new ChartViewModel(scs.Description);

            // The x-axis label nests a second translation, whose key is built from
            // AssetTypeString.
            cVM.Reset(this,
                TranslationManager.GetTranslation("Lifespan.Graphs.SmoothCashflow.Title", this.AssetTypeFriendlyString, scs.Description),
                TranslationManager.GetTranslation("Lifespan.Graphs.SmoothCashflow.Yaxis", this.CurrencyPerTimeLabel),
                TranslationManager.GetTranslation("Lifespan.Graphs.SmoothCashflow.Xaxis", TranslationManager.GetTranslation($"Lifespan.Graphs.General.Xaxis_Time_{this.AssetTypeString}"), this.TimeUnitPluralLabelWithoutBrackets));

            cVM.SubIdentifier = scs;
            this.Charts.Add(cVM);
            this.SelectedChart = cVM;

            scs.PropertyChanged += cashflowSchedule_PropertyChanged;
        }

        private void cashflowSchedule_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a Description change retitles the chart.
            if (e.PropertyName.Equals(nameof(SmoothCashflowSchedule.Description)))
            {
                ChartViewModel cVM = this.Charts.FirstOrDefault(c => ReferenceEquals(c.SubIdentifier, sender));
                if (cVM != null)
                {
                    cVM.ChartSettings.ChartTitle = TranslationManager.GetTranslation("Lifespan.Graphs.SmoothCashflow.Title", this.AssetTypeFriendlyString, (sender as SmoothCashflowSchedule).Description);
                }
            }
            // Any change to the schedule re-raises CurrencySymbol, because the unit depends on its
            // non-financial.
            this.OnPropertyChanged(nameof(CurrencySymbol));
        }


        /// <summary>
        /// Only AfterAdd and AfterRemove events whose changed object is a SmoothCashflowSchedule
        /// are acted on; all others are ignored.
        /// </summary>
        private void SmoothCashflowSchedules_CollectionChanged(object sender, DevExpress.Xpo.XPCollectionChangedEventArgs e)
        {
            SmoothCashflowSchedule scs = e.ChangedObject as SmoothCashflowSchedule;
            if ((e.CollectionChangedType == XPCollectionChangedType.AfterAdd) && (scs != null))
            {
                // Because SetupCashflowChart also selects the new chart, adding a schedule brings
                // its chart to the front.
                SetupCashflowChart(scs);
                bindingGroup.Items.Add(new BindingGroupItem(scs, true, false));
                bindingGroup.Validate(null);
            }
            if ((e.CollectionChangedType == XPCollectionChangedType.AfterRemove) && (scs != null))
            {
                ChartViewModel cVM = this.Charts.FirstOrDefault(c => ReferenceEquals(c.SubIdentifier, scs));
                if (cVM != null)
                {
                    this.Charts.Remove(cVM);
                }
                scs.PropertyChanged -= cashflowSchedule_PropertyChanged;
                // The binding item is matched by reference to the removed schedule.
                bindingGroup.Items.Remove(bindingGroup.Items.FirstOrDefault(i => ReferenceEquals(i.Item, scs)));
                bindingGroup.Validate(null);
            }
        }

        /// <summary>
        /// A whole new schedule collection resets selection, charts and binding items and then selects
        /// its first schedule, or null when it is empty.
        /// </summary>
        private void SelectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(LifespanAsset.SmoothCashflowSchedules):
                    SelectedSmoothCashflowSchedule = null;
                    // Old schedules are unsubscribed before their charts are cleared. Otherwise
                    // they would keep retitling charts and raising CurrencySymbol on this view
                    // model.
                    foreach (ChartViewModel oldChart in this.Charts)
                    {
                        SmoothCashflowSchedule oldScs = oldChart.SubIdentifier as SmoothCashflowSchedule;
                        if (oldScs != null)
                        {
                            oldScs.PropertyChanged -= cashflowSchedule_PropertyChanged;
                        }
                    }
                    this.Charts.Clear();
                    this.SelectedChart = null;
                    bindingGroup.Items.Clear();
                    foreach (SmoothCashflowSchedule scs in SelectedAsset.SmoothCashflowSchedules)
                    {
                        SetupCashflowChart(scs);
                        bindingGroup.Items.Add(new BindingGroupItem(scs, true, false));
                    }
                    // Charts for schedules added later to the new collection are made by its
                    // AfterAdd events, once this handler is attached.
                    SelectedAsset.SmoothCashflowSchedules.CollectionChanged += SmoothCashflowSchedules_CollectionChanged;
                    bindingGroup.Validate(null);
                    // Reselecting the first schedule moves SelectedChart from the last chart made
                    // in the loop to the first schedule's chart.
                    SelectedSmoothCashflowSchedule = SelectedAsset.SmoothCashflowSchedules.FirstOrDefault();
                    break;
                case nameof(LifespanAsset.HasSmoothOperatingCashflows):
                    // The pane is enabled only while the asset has smooth operating cashflows.
                    IsEnabled = SelectedAsset.HasSmoothOperatingCashflows;
                    break;
                case nameof(LifespanPreCyclicAsset.CurrentAge):
                    // An age change revalidates only when this pane is for the current asset.
                    if (!this.IsForCurrentAsset)
                    {
                        break;
                    }
                    bindingGroup.Validate();
                    break;
                default:
                    // Any other asset property change re-raises HasRangePattern.
                    OnPropertyChanged(nameof(this.HasRangePattern));
                    break;
            }
        }

        /// <summary>
        /// A collection of Charts we need to display in this pane.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts {
            get
            {
                // The collection is created on first read, so it is never null.
                if (this.charts == null)
                {
                    this.charts = new ObservableCollection<ChartViewModel>();
                }
                return this.charts;
            }
        }

        /// <summary>
        /// The currently selected chart, only one chart can be active at a given moment
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get
            {
                return this.selectedChart;
            }
            set
            {
                selectedChart = value;
                OnPropertyChanged(nameof(SelectedChart));
            }
        }

        public LifespanAsset SelectedAsset
        {
            get
            {
                return this.selectedAsset;
            }
            set
            {
                // The handlers are detached from the previous asset first, so it no longer drives
                // this view model after the switch.
                if (this.selectedAsset != null)
                {
                    this.selectedAsset.PropertyChanged -= SelectedAsset_PropertyChanged;
                    if (this.selectedAsset.SmoothCashflowSchedules != null)
                    {
                        this.selectedAsset.SmoothCashflowSchedules.CollectionChanged -= SmoothCashflowSchedules_CollectionChanged;
                    }
                }
                selectedAsset = value;
                if (value != null)
                {
                    IsEnabled = selectedAsset.HasSmoothOperatingCashflows;
                    // Each schedule gets a chart and a binding item before the collection handler
                    // is attached. As a result, existing schedules are not set up twice.
                    foreach (SmoothCashflowSchedule scs in selectedAsset.SmoothCashflowSchedules)
                    {
                        SetupCashflowChart(scs);
                        bindingGroup.Items.Add(new BindingGroupItem(scs, true, false));
                    }
                    selectedAsset.PropertyChanged += SelectedAsset_PropertyChanged;
                    if (this.selectedAsset.SmoothCashflowSchedules != null)
                    {
                        this.selectedAsset.SmoothCashflowSchedules.CollectionChanged += SmoothCashflowSchedules_CollectionChanged;
                        // This selects the first schedule, or null when there are none. With
                        // schedules A and B, the loop leaves B's chart selected, and this line
                        // switches the selection to A's chart.
                        SelectedSmoothCashflowSchedule = SelectedAsset.SmoothCashflowSchedules.FirstOrDefault();
                    }
                }
                OnPropertyChanged(nameof(SelectedAsset));
                // TimeLabel depends on the asset type, so it is refreshed together with the asset.
                OnPropertyChanged(nameof(TimeLabel));
            }
        }

        public SmoothCashflowSchedule SelectedSmoothCashflowSchedule
        {
            get
            {
                return this.selectedSmoothCashflowSchedule;
            }
            set
            {
                selectedSmoothCashflowSchedule = value;
                // When no chart is tagged with the value, as for null or a schedule not yet added
                // to the asset, SelectedChart keeps its current chart.
                ChartViewModel cVM = this.Charts.FirstOrDefault(c => ReferenceEquals(c.SubIdentifier, value));
                if (cVM != null)
                {
                    this.SelectedChart = cVM;
                }
                OnPropertyChanged(nameof(SelectedSmoothCashflowSchedule));
                OnPropertyChanged(nameof(CurrencySymbol));
                OnPropertyChanged(nameof(HasSelectedSmoothCashflowSchedule));
                // These two names are raised as plain strings.
                OnPropertyChanged("SelectedNote");
                OnPropertyChanged("GuidanceNotes");
            }
        }

        public bool HasSelectedSmoothCashflowSchedule { 
            get
            {
                return (SelectedSmoothCashflowSchedule != null);
            }
        }

        public string TimeLabel {
            get
            {
                // New asset wording wins, then refurbished, then the current-asset wording.
                if (this.IsForNewAsset)
                {
                    return TranslationManager.GetTranslation("Lifespan.SmoothCashflows.Pattern.TimeNew");
                }
                else
                {
                    if (this.IsForRefurbishedAsset)
                    {
                        return TranslationManager.GetTranslation("Lifespan.SmoothCashflows.Pattern.TimeRefurbCurrent");
                    }
                    else
                    {
                        return TranslationManager.GetTranslation("Lifespan.SmoothCashflows.Pattern.TimeCurrent");
                    }
                }
            }
        }

        public bool HasRangePattern
        {
            get
            {
                // This is true when at least one of the three time rates holds a range, and false
                // when nothing is selected.
                return ((SelectedSmoothCashflowSchedule != null) && ((SelectedSmoothCashflowSchedule.TimeRate1.Rate.IsRange) || (SelectedSmoothCashflowSchedule.TimeRate2.Rate.IsRange) || (SelectedSmoothCashflowSchedule.TimeRate3.Rate.IsRange)));
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Each command is created on the first read of its property and reused afterwards.
        /// </summary>
        protected DelegateCommand calculateCommand;
        protected DelegateCommand addSmoothCashflowScheduleCommand;
        protected DelegateCommand delSmoothCashflowScheduleCommand;

        public ICommand CalculateCommand {
            get
            {
                if (calculateCommand == null)
                {
                    calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute);
                }

                return calculateCommand;
            }
        }

        public bool CalculateCommandCanExecute()
        {
            // Calculate is enabled only for a selected, valid schedule, and the execute method
            // checks the same condition again.
            return ((SelectedSmoothCashflowSchedule != null) && SelectedSmoothCashflowSchedule.IsValid);
        }

        private void CalculateCommandExecute()
        {
            if ((SelectedSmoothCashflowSchedule != null) && SelectedSmoothCashflowSchedule.IsValid)
            {
                // The selected chart is refreshed; selecting a schedule with a chart keeps that
                // chart in step with it.
                RefreshChartData(SelectedChart);
            }
        }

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

        public bool AddSmoothCashflowScheduleCanExecute()
        {
            return true;
        }

        private void AddSmoothCashflowScheduleExecute()
        {
            // The schedule is created in this view model's unit of work and selected before it
            // joins the collection, so no chart matches it yet. Its description is set before the
            // Add because the AfterAdd handler reads it for the chart title. That handler also
            // creates and selects the chart.
            this.SelectedSmoothCashflowSchedule = new SmoothCashflowSchedule(this.Uow, true);
            this.SelectedSmoothCashflowSchedule.Description = TranslationManager.GetTranslation("Lifespan.Default.SmoothCashflow.DefaultDescription");
            this.SelectedSmoothCashflowSchedule.IsLoaded = true;
            this.SelectedAsset.SmoothCashflowSchedules.Add(this.SelectedSmoothCashflowSchedule);
        }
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

        public bool DelSmoothCashflowScheduleCanExecute()
        {
            // Delete is enabled only while more than one schedule exists. For example, with a
            // count of 2 it returns true and with 1 it returns false, so one schedule always
            // remains through this command.
            if ((this.SelectedSmoothCashflowSchedule != null) && this.SelectedAsset.SmoothCashflowSchedules.Count > 1)
            {
                return true;
            }
            return false;
        }

        private void DelSmoothCashflowScheduleExecute()
        {
            if (this.SelectedSmoothCashflowSchedule != null)
            {
                this.SelectedSmoothCashflowSchedule.Delete();
            }
            // After the delete, the first schedule the collection still reports is selected. If
            // none remain, the chart selection is cleared.
            if (this.SelectedAsset.SmoothCashflowSchedules.Any())
            {
                this.SelectedSmoothCashflowSchedule = this.SelectedAsset.SmoothCashflowSchedules[0];
            }
            else
            {
                this.SelectedChart = null;
            }
        }
        #endregion

        /// <summary>
        /// Shows the chart with data only when the selected schedule is valid and the given chart
        /// is tagged with a schedule; otherwise it hides the chart and sets HasData to false.
        /// Validity is checked on the selected schedule, while the data drawn comes from the
        /// schedule tagged on the given chart.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if ((SelectedSmoothCashflowSchedule != null) && SelectedSmoothCashflowSchedule.IsValid)
            {
                if (chartVMToRefresh.SubIdentifier is SmoothCashflowSchedule) 
                {
                    SmoothCashflowSchedule scs = chartVMToRefresh.SubIdentifier as SmoothCashflowSchedule;

                    LifespanCharts.UpdateSmoothCashflowChart(this, this.AssetTypeString, this.AssetTypeFriendlyString, this.IsForCurrentAsset, scs, chartVMToRefresh, this.CurrencySymbol, this.Defaults);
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

        #region IStoryboard
        /// <summary>
        /// The order in which this view should appear in the storyboard
        /// </summary>
        public int StoryboardOrder
        {
            get
            {
                // Position in the storyboard: 3 for the current asset, 21 for the refurbished asset and 31
                // for any other asset type.
                switch (this.LifespanAssetType)
                {
                    case LifespanAssetTypeEnum.Current:
                        return 3;
                    case LifespanAssetTypeEnum.RefurbishedCurrent:
                        return 21;
                    default:
                        return 31;
                }
            }
        }

        #endregion

    }
}
