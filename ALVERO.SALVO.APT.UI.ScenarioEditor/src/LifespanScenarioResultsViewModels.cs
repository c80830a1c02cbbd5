/*
 * View models for the results pages of a Lifespan scenario, all reading from the scenario's
 * LifespanStudy and redrawing when the study raises PropertyChanged for its calculation flags,
 * results or selected intervals. A key results table base class rebuilds its rows from the study,
 * and two subclasses pick the current or the new asset and the labels to use. A results page base
 * class holds one such table, the detail rows, a single chart and the calculate command, which
 * validates the study, runs the subclass's calculation and then refreshes. The summary page
 * combines both key result tables with a cashflow view model. Calculating the current asset always
 * calculates the new asset first if it is not yet calculated.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Key results table of one Lifespan asset (current or new): the selected result first, then
    /// the summary rows of the asset's results by their sort order. Empty until the asset is
    /// calculated.
    /// </summary>
    public abstract class LifespanKeyResultsViewModel : StoryBoardViewModel
    {
        private Scenario selectedScenario;
        private LifespanStudy lifespanStudy;
        private ObservableCollection<LifespanResultSummaryEntry> selectedResultEntrySummaryCollection = new ObservableCollection<LifespanResultSummaryEntry>();

        protected LifespanKeyResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            // Assigning through the property also sets LifespanStudy, which subscribes to the
            // study and builds the table, so the table is filled at construction.
            SelectedScenario = scenario;
        }

        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                selectedScenario = value;
                // The as-cast gives null when the study is not a LifespanStudy; the table then
                // stays empty and disabled.
                LifespanStudy = value?.Study as LifespanStudy;
                OnPropertyChanged("SelectedScenario");
            }
        }

        public LifespanStudy LifespanStudy
        {
            get { return lifespanStudy; }
            set
            {
                // The old study is unsubscribed before the new one is subscribed, so a replaced
                // study stops driving rebuilds and reassigning the same study keeps a single
                // handler.
                if (lifespanStudy != null)
                {
                    lifespanStudy.PropertyChanged -= LifespanStudy_PropertyChanged;
                }
                lifespanStudy = value;
                if (lifespanStudy != null)
                {
                    lifespanStudy.PropertyChanged += LifespanStudy_PropertyChanged;
                }
                // Runs on every assignment, including null, so the table always matches the study
                // it now holds.
                BuildSummaryTable();
                OnPropertyChanged("LifespanStudy");
            }
        }

        public ObservableCollection<LifespanResultSummaryEntry> SelectedResultEntrySummaryCollection => selectedResultEntrySummaryCollection;

        /// <summary>
        /// Whether the asset the table shows is calculated.
        /// </summary>
        protected abstract bool IsAssetCalculated { get; }

        /// <summary>
        /// Builds the asset's summary rows with the current labels and returns its results.
        /// </summary>
        protected abstract LifespanAssetResultsSummary GetSummary();

        /// <summary>
        /// The summary labels (currency symbol, time unit) come from Defaults, so changed defaults
        /// rebuild the rows.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            BuildSummaryTable();
        }

        private void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these study properties affect which rows exist or what they hold; other changes
            // are ignored.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "IsNewAssetCalculated" || e.PropertyName == "IsCurrentAssetCalculated"
                || e.PropertyName == "NewAssetResults" || e.PropertyName == "CurrentAssetResults" || e.PropertyName == "HasCurrentAsset")
            {
                // The rebuild goes through UIDispatcher so that the bound collection is changed on
                // the dispatcher's thread.
                UIDispatcher.Invoke(() => BuildSummaryTable());
            }
        }

        internal void BuildSummaryTable()
        {
            // Called from the base constructor (Defaults) before the collection exists.
            if (selectedResultEntrySummaryCollection == null)
            {
                return;
            }
            // Clearing first means an uncalculated asset, or a missing study or Defaults, leaves
            // the table empty.
            selectedResultEntrySummaryCollection.Clear();
            // The null checks must come first: the subclasses' IsAssetCalculated dereferences
            // LifespanStudy, and GetSummary reads Defaults.
            bool calculated = lifespanStudy != null && Defaults != null && IsAssetCalculated;
            if (calculated)
            {
                LifespanAssetResultsSummary summary = GetSummary();
                // The selected result is always the first row, ahead of the sorted rows.
                selectedResultEntrySummaryCollection.Add(summary.Selected);
                // OrderBy is a stable sort, so rows with equal SortOrder keep their order in Rows.
                foreach (LifespanResultSummaryEntry entry in summary.Rows.OrderBy(s => s.SortOrder))
                {
                    selectedResultEntrySummaryCollection.Add(entry);
                }
            }
            // The table is enabled only when it holds rows from a calculated asset.
            IsEnabled = calculated;
            // The collection instance never changes; the notification is raised after each rebuild
            // regardless.
            OnPropertyChanged("SelectedResultEntrySummaryCollection");
        }
    }

    /// <summary>
    /// The selected summary row and the other rows of one asset's results.
    /// </summary>
    public class LifespanAssetResultsSummary
    {
        public LifespanResultSummaryEntry Selected { get; set; }

        public ObservableCollection<LifespanResultSummaryEntry> Rows { get; set; }
    }

    /// <summary>
    /// Key results of the current asset: totals (present values) at each named replacement time.
    /// </summary>
    public class ScenarioResultsCurrentAssetKeyResultsViewModel : LifespanKeyResultsViewModel
    {
        public ScenarioResultsCurrentAssetKeyResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance, scenario)
        {
        }

        /// <summary>
        /// Both conditions are needed: without a current asset there is nothing to calculate, so
        /// the table stays empty.
        /// </summary>
        protected override bool IsAssetCalculated => LifespanStudy.HasCurrentAsset && LifespanStudy.IsCurrentAssetCalculated;

        protected override LifespanAssetResultsSummary GetSummary()
        {
            // The summary rows must be updated before CurrentAssetResults is read, so that they
            // carry the current labels; the per-time-unit label is passed as empty because these
            // rows are totals, not per-period amounts.
            LifespanStudy.UpdateCurrentAssetSummaryResults(Defaults.CurrencySymbol, string.Empty, Defaults.TimeUnitPluralLabel);
            return new LifespanAssetResultsSummary { Selected = LifespanStudy.CurrentAssetResults.SelectedResultSummary, Rows = LifespanStudy.CurrentAssetResults.ResultsForSummary };
        }
    }

    /// <summary>
    /// Key results of the new asset: yearly equivalents at each named replacement interval.
    /// </summary>
    public class ScenarioResultsNewAssetKeyResultsViewModel : LifespanKeyResultsViewModel
    {
        public ScenarioResultsNewAssetKeyResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance, scenario)
        {
        }

        protected override bool IsAssetCalculated => LifespanStudy.IsNewAssetCalculated;

        protected override LifespanAssetResultsSummary GetSummary()
        {
            // Unlike the current asset, the per-time-unit label is passed, because these rows are
            // yearly equivalents.
            LifespanStudy.UpdateNewAssetSummaryResults(Defaults.CurrencySymbol, Defaults.PerTimeUnitLabel, Defaults.TimeUnitPluralLabel);
            return new LifespanAssetResultsSummary { Selected = LifespanStudy.NewAssetResults.SelectedResultSummary, Rows = LifespanStudy.NewAssetResults.ResultsForSummary };
        }
    }

    /// <summary>
    /// Base of the two asset results pages: the asset's key results, its detail rows and its
    /// results chart, and the command that calculates the asset through the study. The page's
    /// calculation settings (the asset's calculate interval and start, the decision's discount
    /// rate) are validated by the page's rule.
    /// </summary>
    public abstract class LifespanAssetResultsViewModel : StoryBoardViewModel, ICalculableViewModel, IChartViewModelProvider
    {
        private Scenario selectedScenario;
        private LifespanStudy lifespanStudy;
        private LifespanDecision lifespanDecision;
        private ObservableCollection<DetailResultRow> selectedResultEntryMatrix;
        private ChartViewModel selectedChart;
        private readonly ObservableCollection<ChartViewModel> charts = new ObservableCollection<ChartViewModel>();
        private DelegateCommand calculateCommand;

        protected LifespanAssetResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario, LifespanDecision decision)
            : base(defaults, uow, pageInstance)
        {
            selectedScenario = scenario;
            // An explicit decision wins; otherwise the scenario's decision version is used, and
            // the as-cast leaves null if it is not a LifespanDecision, hence the null-conditional
            // reads in CalculateAsset.
            lifespanDecision = decision ?? scenario.DecisionVersion as LifespanDecision;
            // The scenario must be non-null and its study a LifespanStudy; this cast throws
            // otherwise.
            lifespanStudy = (LifespanStudy)scenario.Study;
            // One chart is created and is both the selected chart and the only item in Charts.
            SelectedChart = new ChartViewModel("Results");
            charts.Add(SelectedChart);
            // The subscription is made here, before the subclass constructor runs, so the subclass
            // members must tolerate being called while still unset.
            lifespanStudy.PropertyChanged += LifespanStudy_PropertyChanged;
        }

        public Scenario SelectedScenario => selectedScenario;

        public LifespanStudy LifespanStudy => lifespanStudy;

        public LifespanDecision LifespanDecision => lifespanDecision;

        /// <summary>
        /// Set by each subclass constructor to the matching key results table.
        /// </summary>
        public LifespanKeyResultsViewModel KeyResultsVM { get; protected set; }

        public ObservableCollection<DetailResultRow> SelectedResultEntryMatrix
        {
            get { return selectedResultEntryMatrix; }
            private set
            {
                selectedResultEntryMatrix = value;
                OnPropertyChanged("SelectedResultEntryMatrix");
            }
        }

        public ObservableCollection<ChartViewModel> Charts => charts;

        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        public abstract bool IsCalculated { get; }

        /// <summary>
        /// Runs the asset's calculation.
        /// </summary>
        protected abstract void CalculateAsset();

        /// <summary>
        /// The asset's detail rows; empty until it is calculated.
        /// </summary>
        protected abstract ObservableCollection<DetailResultRow> BuildResultDetailMatrix();

        /// <summary>
        /// The command is created once, on first read, and reused.
        /// </summary>
        public ICommand CalculateCommand => calculateCommand ?? (calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute));

        public bool CalculateCommandCanExecute()
        {
            // Enabled only when the page's validation passes and there is a study.
            return IsValid && LifespanStudy != null;
        }

        private void CalculateCommandExecute()
        {
            // The busy state is set before validation and calculation so the UI shows work in
            // progress.
            UIHelper.SetBusyState();
            // The study's own validation runs in addition to the page's rule; when it fails,
            // nothing is calculated and its error text is shown instead.
            LifespanStudy.Validate();
            if (LifespanStudy.IsValid)
            {
                CalculateAsset();
                // Runs in addition to any refresh that the study's events trigger during the
                // calculation.
                RefreshResults();
            }
            else
            {
                // The translated message and the study's errors are joined with a line break.
                MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.CannotCalculate") + "\r\n" + LifespanStudy.ValidationErrorsString, "Calculate", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the detail rows and the chart from the study's results.
        /// </summary>
        public void RefreshResults()
        {
            // A new collection replaces the old one, and the private setter raises the change
            // notification.
            SelectedResultEntryMatrix = BuildResultDetailMatrix();
            RefreshChartData(SelectedChart);
            // IsCalculated has no setter, so its change is announced here after every refresh.
            OnPropertyChanged("IsCalculated");
        }

        public abstract void RefreshChartData(ChartViewModel chartVMToRefresh);

        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            // Labels in the detail rows and chart depend on Defaults, so both are rebuilt when a
            // study is present.
            if (lifespanStudy != null)
            {
                RefreshResults();
            }
        }

        private void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Besides the calculation flags, the selected intervals are watched, so changing an
            // interval redraws the detail rows and the chart.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "IsNewAssetCalculated" || e.PropertyName == "IsCurrentAssetCalculated"
                || e.PropertyName == "SelectedCyclicInterval" || e.PropertyName == "SelectedCurrentAssetReplacementInterval")
            {
                RefreshResults();
            }
        }
    }

    /// <summary>
    /// Results page of the new asset.
    /// </summary>
    public class ScenarioResultsNewAssetViewModel : LifespanAssetResultsViewModel
    {
        public ScenarioResultsNewAssetViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario, LifespanDecision decision)
            : base(defaults, uow, pageInstance, scenario, decision)
        {
            // The embedded table is constructed with no page instance of its own.
            KeyResultsVM = new ScenarioResultsNewAssetKeyResultsViewModel(defaults, uow, null, scenario);
            // Must be set before RefreshResults; until then BuildResultDetailMatrix sees null and
            // returns empty rows, which covers study events raised during the base constructor.
            ResultsDetailsManager = new LifespanResultsDetailsNewAssetManager(defaults, LifespanStudy);
            // The page's rule checks the new asset and the decision; validating once here gives
            // IsValid a value before the command is first queried.
            bindingGroup.ValidationRules.Add(new Validation.NewAssetResultsValidation());
            bindingGroup.Items.Add(new BindingGroupItem(LifespanStudy.NewAsset, false, true));
            bindingGroup.Items.Add(new BindingGroupItem(LifespanDecision, false, true));
            bindingGroup.Validate();
            // The initial refresh shows empty detail rows and an uncalculated chart until the
            // asset is calculated.
            RefreshResults();
        }

        public LifespanResultsDetailsNewAssetManager ResultsDetailsManager { get; }

        public override bool IsCalculated => LifespanStudy.IsNewAssetCalculated;

        protected override void CalculateAsset()
        {
            // The sensitivity type comes from the study; with no decision, null is passed for the
            // non-financials.
            LifespanStudy.CalculateNewAsset(LifespanStudy.SensitivityType, LifespanDecision?.AvailableNonFinancials);
        }

        protected override ObservableCollection<DetailResultRow> BuildResultDetailMatrix()
        {
            // Returns an empty collection rather than null, so bindings always have a collection.
            return ResultsDetailsManager != null && IsCalculated ? ResultsDetailsManager.GetResultDetailMatrix(LifespanStudy.NewAssetResults) : new ObservableCollection<DetailResultRow>();
        }

        public override void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // The final argument tells the chart update whether the asset is still uncalculated.
            LifespanCharts.UpdateNewAssetResultsChart(this, LifespanStudy, chartVMToRefresh, CurrencySymbol, Defaults, LifespanStudy.NewAssetResults, !IsCalculated);
        }
    }

    /// <summary>
    /// Results page of the current asset. The current asset's results need the new asset's (its
    /// replacement), so the new asset is calculated first when it is not.
    /// </summary>
    public class ScenarioResultsCurrentAssetViewModel : LifespanAssetResultsViewModel
    {
        public ScenarioResultsCurrentAssetViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario, LifespanDecision decision)
            : base(defaults, uow, pageInstance, scenario, decision)
        {
            KeyResultsVM = new ScenarioResultsCurrentAssetKeyResultsViewModel(defaults, uow, null, scenario);
            ResultsDetailsManager = new LifespanResultsDetailsCurrentAssetManager(defaults, LifespanStudy);
            // The page is hidden when the study has no current asset.
            IsVisible = LifespanStudy.HasCurrentAsset;
            // The validation rule and items are added only when there is a current asset, so
            // without one the binding group has no rule for this page.
            if (LifespanStudy.HasCurrentAsset)
            {
                bindingGroup.ValidationRules.Add(new Validation.CurrentAssetResultsValidation());
                bindingGroup.Items.Add(new BindingGroupItem(LifespanStudy.CurrentAsset, false, true));
                bindingGroup.Items.Add(new BindingGroupItem(LifespanDecision, false, true));
                bindingGroup.Validate();
            }
            RefreshResults();
        }

        public LifespanResultsDetailsCurrentAssetManager ResultsDetailsManager { get; }

        /// <summary>
        /// Mirrors the key results table: without a current asset the page never counts as
        /// calculated.
        /// </summary>
        public override bool IsCalculated => LifespanStudy.HasCurrentAsset && LifespanStudy.IsCurrentAssetCalculated;

        protected override void CalculateAsset()
        {
            // The current asset's results depend on the new asset's, so the new asset is
            // calculated first when its results are missing.
            if (!LifespanStudy.IsNewAssetCalculated)
            {
                LifespanStudy.CalculateNewAsset(LifespanStudy.SensitivityType, LifespanDecision?.AvailableNonFinancials);
            }
            LifespanStudy.CalculateCurrentAsset(LifespanStudy.SensitivityType, LifespanDecision?.AvailableNonFinancials);
        }

        protected override ObservableCollection<DetailResultRow> BuildResultDetailMatrix()
        {
            // Returns an empty collection when there is no current asset or it is not yet
            // calculated.
            return ResultsDetailsManager != null && IsCalculated ? ResultsDetailsManager.GetResultDetailMatrix(LifespanStudy.CurrentAssetResults) : new ObservableCollection<DetailResultRow>();
        }

        public override void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // Same as the new asset page, using the current asset's results and chart update.
            LifespanCharts.UpdateCurrentAssetResultsChart(this, LifespanStudy, chartVMToRefresh, CurrencySymbol, Defaults, LifespanStudy.CurrentAssetResults, !IsCalculated);
        }
    }

    /// <summary>
    /// The scenario's results summary page: the key results of the current asset (when there is
    /// one) and of the new asset, and the scenario's cashflows.
    /// </summary>
    public class ScenarioResultsViewModel : StoryBoardViewModel
    {
        private readonly LifespanStudy lifespanStudy;

        public ScenarioResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            // As on the results pages, the study must be a LifespanStudy or this cast throws.
            lifespanStudy = (LifespanStudy)scenario.Study;
            // Both tables are always created; without a current asset its table stays empty and
            // disabled through IsAssetCalculated.
            CurrentAssetKeyResultsVM = new ScenarioResultsCurrentAssetKeyResultsViewModel(defaults, uow, null, scenario);
            NewAssetKeyResultsVM = new ScenarioResultsNewAssetKeyResultsViewModel(defaults, uow, null, scenario);
            CashflowVM = new ScenarioResultsCashflowViewModel(defaults, uow, scenario);
            // The page is enabled from the study's overall IsCalculated flag, not from either
            // asset's own flag.
            IsEnabled = lifespanStudy.IsCalculated;
            lifespanStudy.PropertyChanged += LifespanStudy_PropertyChanged;
        }

        public Scenario SelectedScenario { get; }

        public LifespanStudy LifespanStudy => lifespanStudy;

        public ScenarioResultsCurrentAssetKeyResultsViewModel CurrentAssetKeyResultsVM { get; }

        public ScenarioResultsNewAssetKeyResultsViewModel NewAssetKeyResultsVM { get; }

        public ScenarioResultsCashflowViewModel CashflowVM { get; }

        /// <summary>
        /// Computed on each read; the study handler raises its change notification when
        /// HasCurrentAsset changes.
        /// </summary>
        public bool ShowCurrentAsset => lifespanStudy.HasCurrentAsset;

        private void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the overall flag and the presence of a current asset matter here; the key
            // result tables follow their own study events.
            if (e.PropertyName == "IsCalculated")
            {
                IsEnabled = lifespanStudy.IsCalculated;
            }
            else if (e.PropertyName == "HasCurrentAsset")
            {
                OnPropertyChanged("ShowCurrentAsset");
            }
        }
    }
}
