/*
 * Builds the view models behind the inventory optimiser scenario pages: key results, spares
 * results, breakpoints, conclusions and a calculation progress window. Each page takes its study
 * from the scenario and subscribes to the study's PropertyChanged. It rebuilds its own tables,
 * chart or text when the study reports a change to its calculated state or results.
 * DefaultsUpdated first passes the new defaults to the page's manager and then rebuilds, so units
 * and labels follow the defaults. The spares page holds its own key results view model for the
 * same scenario, so both refresh from the same study events.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Key results table of an inventory optimiser scenario (spares or stock), built by the key
    /// results manager; it follows the scenario it is given.
    /// </summary>
    public class InventoryOptimiserKeyResultsViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Holds whatever scenario was last assigned. The study is derived from it in the setter.
        /// </summary>
        private Scenario selectedScenario;
        /// <summary>
        /// Holds the study whose PropertyChanged this view model is subscribed to. The setter moves
        /// the subscription whenever this field changes.
        /// </summary>
        private InventoryOptimiserStudy inventoryOptimiserStudy;
        /// <summary>
        /// Never null. It starts empty and each rebuild replaces it with a new collection rather
        /// than clearing it.
        /// </summary>
        private ObservableCollection<InventoryOptimiserResultSummaryEntry> summaryCollection = new ObservableCollection<InventoryOptimiserResultSummaryEntry>();

        public InventoryOptimiserKeyResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
        }

        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                selectedScenario = value;
                // A null scenario, or a study of another kind, gives a null study through the as
                // cast. A null study clears the manager and leaves an empty, disabled table.
                InventoryOptimiserStudy = value?.Study as InventoryOptimiserStudy;
                OnPropertyChanged("SelectedScenario");
            }
        }

        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get { return inventoryOptimiserStudy; }
            set
            {
                if (inventoryOptimiserStudy != null)
                {
                    // The handler is detached from the old study first, so changes to a study no
                    // longer shown cannot rebuild this table.
                    inventoryOptimiserStudy.PropertyChanged -= InventoryOptimiserStudy_PropertyChanged;
                }
                inventoryOptimiserStudy = value;
                // A new manager is made for each study before BuildSummaryTable runs, because the
                // table is read from this manager.
                KeyResultsManager = value != null ? new InventoryOptimiserKeyResultsManager(Defaults, value) : null;
                if (inventoryOptimiserStudy != null)
                {
                    // Attached only to a non-null study, which matches the detach above.
                    inventoryOptimiserStudy.PropertyChanged += InventoryOptimiserStudy_PropertyChanged;
                }
                // Rebuilt on every assignment, including a null study, so the table never shows
                // the previous study's results.
                BuildSummaryTable();
                OnPropertyChanged("InventoryOptimiserStudy");
                OnPropertyChanged("KeyResultsManager");
            }
        }

        public InventoryOptimiserKeyResultsManager KeyResultsManager { get; private set; }

        public ObservableCollection<InventoryOptimiserResultSummaryEntry> SummaryCollection
        {
            get { return summaryCollection; }
            private set
            {
                summaryCollection = value;
                OnPropertyChanged("SummaryCollection");
            }
        }

        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            if (KeyResultsManager != null)
            {
                // The manager keeps its own defaults reference, so it must be given the new
                // defaults before the table is rebuilt.
                KeyResultsManager.Defaults = Defaults;
                BuildSummaryTable();
            }
        }

        private void InventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Both spares and stock results and their selected numbers are watched, because one
            // table serves either kind of study. Other property names leave the table as it is.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "SparesResults" || e.PropertyName == "StockResults"
                || e.PropertyName == "SelectedNumberOfSpares" || e.PropertyName == "SelectedNumberOfStockResult1" || e.PropertyName == "SelectedNumberOfStockResult2")
            {
                BuildSummaryTable();
            }
        }

        private void BuildSummaryTable()
        {
            // An empty collection replaces the table when there is no manager, so bindings never
            // see null.
            SummaryCollection = KeyResultsManager != null ? KeyResultsManager.GetKeyResultsSummaryTable() : new ObservableCollection<InventoryOptimiserResultSummaryEntry>();
            // The page is enabled only for a calculated study. A null study keeps it disabled.
            IsEnabled = inventoryOptimiserStudy != null && inventoryOptimiserStudy.IsCalculated;
        }
    }

    /// <summary>
    /// The spares results page: key results, detail rows and the results chart of a spares
    /// study, and the command that calculates it (behind the module's concurrent licence lease,
    /// as the stock results page).
    /// </summary>
    public class InventoryOptimiserScenarioSparesResultsViewModel : StoryBoardViewModel, ICalculableViewModel, IChartViewModelProvider
    {
        private ObservableCollection<SparesDetailResultRow> selectedResultEntryMatrix;
        private ChartViewModel selectedChart;
        private DelegateCommand calculateCommand;

        public InventoryOptimiserScenarioSparesResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            // The decision can be null because of the as cast. The study is cast directly, so a
            // scenario without an inventory optimiser study throws here.
            InventoryOptimiserDecision = scenario.DecisionVersion as InventoryOptimiserDecision;
            InventoryOptimiserStudy = (InventoryOptimiserStudy)scenario.Study;
            // This view model follows the same scenario and is given no page instance of its own.
            KeyResultsVM = new InventoryOptimiserKeyResultsViewModel(defaults, uow, null, scenario);
            ResultsDetailsManager = new InventoryOptimiserSparesResultsDetailsManager(defaults, InventoryOptimiserStudy);
            // The single chart is both the selected chart and the only entry in Charts.
            SelectedChart = new ChartViewModel("Results");
            Charts.Add(SelectedChart);
            // Subscribed before the first refresh, so later changes to the study's results refresh
            // this page.
            InventoryOptimiserStudy.PropertyChanged += InventoryOptimiserStudy_PropertyChanged;
            // The detail rows and chart are filled once at construction, including the empty state
            // of an uncalculated study.
            RefreshResults();
        }

        public Scenario SelectedScenario { get; }

        public InventoryOptimiserDecision InventoryOptimiserDecision { get; }

        public InventoryOptimiserStudy InventoryOptimiserStudy { get; }

        public InventoryOptimiserKeyResultsViewModel KeyResultsVM { get; }

        public InventoryOptimiserSparesResultsDetailsManager ResultsDetailsManager { get; }

        public ObservableCollection<SparesDetailResultRow> SelectedResultEntryMatrix
        {
            get { return selectedResultEntryMatrix; }
            private set
            {
                selectedResultEntryMatrix = value;
                OnPropertyChanged("SelectedResultEntryMatrix");
            }
        }

        public ObservableCollection<ChartViewModel> Charts { get; } = new ObservableCollection<ChartViewModel>();

        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        public bool IsCalculated => InventoryOptimiserStudy.IsCalculated;

        /// <summary>
        /// Created on first use and then cached. The command queries CalculateCommandCanExecute
        /// through the study's last validation state.
        /// </summary>
        public ICommand CalculateCommand => calculateCommand ?? (calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute));

        public bool CalculateCommandCanExecute()
        {
            // Reads the stored IsValid without revalidating. CalculateCommandExecute validates
            // again before it calculates.
            return InventoryOptimiserStudy.IsValid;
        }

        private void CalculateCommandExecute()
        {
            // Without the module lease the command does nothing: no validation, no calculation and
            // no message.
            if (!DBConcurrencyManager.GetLease(ModulesEnum.InventoryOptimiser, true))
                return;

            UIHelper.SetBusyState();
            // Validate refreshes IsValid and ValidationErrorsString, which the branch and the
            // warning below read.
            InventoryOptimiserStudy.Validate();
            if (InventoryOptimiserStudy.IsValid)
            {
                // The page is refreshed straight after the call returns, whether or not the study
                // also raised change events.
                InventoryOptimiserStudy.Calculate(InventoryOptimiserDecision, false, false, null);
                RefreshResults();
            }
            else
            {
                // The warning shows the translated cannot-calculate text, then the study's
                // validation errors on the next line.
                MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.CannotCalculate") + "\r\n" + InventoryOptimiserStudy.ValidationErrorsString, "Calculate", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the detail rows and the chart from the study's results.
        /// </summary>
        public void RefreshResults()
        {
            // The detail rows come back as a new collection from the manager, and the setter
            // notifies the binding.
            SelectedResultEntryMatrix = ResultsDetailsManager.GetResultDetailMatrix();
            RefreshChartData(SelectedChart);
            // IsCalculated is read from the study, so it is re-announced after every refresh.
            OnPropertyChanged("IsCalculated");
        }

        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if (InventoryOptimiserStudy.IsCalculated)
            {
                // The chart update needs this view model as its provider, plus the current
                // defaults.
                InventoryOptimiserCharts.UpdateSparesResultsChart(this, InventoryOptimiserStudy, chartVMToRefresh, Defaults);
            }
            else
            {
                // An uncalculated study marks the chart as having no data rather than leaving an
                // earlier plot in place.
                chartVMToRefresh.HasData = false;
            }
        }

        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            // The null check guards calls to DefaultsUpdated made before the constructor has set
            // the manager.
            if (ResultsDetailsManager != null)
            {
                ResultsDetailsManager.Defaults = Defaults;
                RefreshResults();
            }
        }

        private void InventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the calculated state, the spares results and the selected number of spares
            // trigger a refresh. Stock fields do not affect this page.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "SparesResults" || e.PropertyName == "SelectedNumberOfSpares")
            {
                RefreshResults();
            }
        }
    }

    /// <summary>
    /// The breakpoints page of a spares study: how each input would have to change to move the
    /// optimum by one spare, as the calculation lists them.
    /// </summary>
    public class InventoryOptimiserScenarioSparesResultsBreakpointViewModel : StoryBoardViewModel
    {
        public InventoryOptimiserScenarioSparesResultsBreakpointViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserDecision decision, InventoryOptimiserStudy study)
            : base(defaults, uow, pageInstance)
        {
            InventoryOptimiserDecision = decision;
            InventoryOptimiserStudy = study;
            // Visibility follows the study's spares flag, and the enabled state follows its
            // calculated flag. Both change again from the study's events.
            IsVisible = study.IsSpares;
            IsEnabled = study.IsCalculated;
            study.PropertyChanged += InventoryOptimiserStudy_PropertyChanged;
        }

        public InventoryOptimiserDecision InventoryOptimiserDecision { get; }

        public InventoryOptimiserStudy InventoryOptimiserStudy { get; }

        /// <summary>
        /// Null until the study is calculated, and also null when there are no spares results. The
        /// getter reads the study on every access.
        /// </summary>
        public IEnumerable<InventoryOptimiserBreakpointRow> Breakpoints => InventoryOptimiserStudy.IsCalculated ? InventoryOptimiserStudy.SparesResults?.Breakpoints : null;

        private void InventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "SparesResults")
            {
                IsEnabled = InventoryOptimiserStudy.IsCalculated;
                // Breakpoints has no backing field, so this notification makes the binding read
                // the study again.
                OnPropertyChanged("Breakpoints");
            }
            else if (e.PropertyName == "IsSpares")
            {
                // A study switched between spares and stock shows or hides this page without
                // rebuilding anything.
                IsVisible = InventoryOptimiserStudy.IsSpares;
            }
        }
    }

    /// <summary>
    /// The conclusions page of an inventory optimiser scenario: the plain-language observations on
    /// its results, once calculated.
    /// </summary>
    public class InventoryOptimiserScenarioResultsConclusionsViewModel : StoryBoardViewModel
    {
        private List<string> observations;

        public InventoryOptimiserScenarioResultsConclusionsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            InventoryOptimiserDecision = scenario.DecisionVersion as InventoryOptimiserDecision;
            // Direct cast: a scenario without an inventory optimiser study throws here. The
            // decision is taken with as and may be null.
            InventoryOptimiserStudy = (InventoryOptimiserStudy)scenario.Study;
            IsEnabled = InventoryOptimiserStudy.IsCalculated;
            InventoryOptimiserStudy.PropertyChanged += InventoryOptimiserStudy_PropertyChanged;
            RefreshObservations();
        }

        public Scenario SelectedScenario { get; }

        public InventoryOptimiserDecision InventoryOptimiserDecision { get; }

        public InventoryOptimiserStudy InventoryOptimiserStudy { get; }

        public List<string> Observations
        {
            get { return observations; }
            set
            {
                observations = value;
                OnPropertyChanged("Observations");
            }
        }

        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            RefreshObservations();
        }

        private void InventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to the calculated state rebuilds the observations. Result changes that
            // arrive without it leave the list as it is.
            if (e.PropertyName == "IsCalculated")
            {
                IsEnabled = InventoryOptimiserStudy.IsCalculated;
                RefreshObservations();
            }
        }

        private void RefreshObservations()
        {
            // With no study or decision the list keeps its previous value, which is null if it was
            // never set.
            if (InventoryOptimiserStudy != null && InventoryOptimiserDecision != null)
            {
                // The study's raw observations are turned into text using the decision's currency
                // symbol, plural time unit label and custom time unit name.
                Observations = Observation.ProcessRawObservations(InventoryOptimiserStudy.GetRawObservations(), InventoryOptimiserDecision.DefaultCurrencySymbol, InventoryOptimiserDecision.TimeUnitPluralLabel, InventoryOptimiserDecision.DefaultCustomTimeUnitName);
            }
        }
    }

    /// <summary>
    /// The calculation progress window of a page that calculates in the background: it shows the
    /// parent's progress messages and bar, and closing it cancels the calculation.
    /// </summary>
    public class CalculatingViewModel : ViewModelBase
    {
        /// <summary>
        /// Every progress property reads the parent live on each access. This class raises no
        /// change notifications of its own.
        /// </summary>
        public CalculatingViewModel(UnitOfWork uow, IAsynchCalcParentViewModel parent)
        {
            Uow = uow;
            Parent = parent;
        }

        public UnitOfWork Uow { get; }

        public IAsynchCalcParentViewModel Parent { get; }

        public string MajorProgressMessage => Parent.MajorProgressMessage;

        public string MinorProgressMessage => Parent.MinorProgressMessage;

        public int CalcProgress => Parent.CalcProgress;

        public int CalcProgressMax => Parent.CalcProgressMax;

        public bool ShowCalcProgress => Parent.ShowCalcProgress;

        public bool ShowCalcProgressBar => Parent.ShowCalcProgressBar;

        /// <summary>
        /// Closing goes through the parent's command, which is what cancels the calculation.
        /// </summary>
        public ICommand CloseCalcWindowCommand => Parent.CloseCalcWindowCommand;
    }
}
