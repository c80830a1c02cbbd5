/*
 * Shows one scenario's maintenance study results: key results, a matrix of detail rows built by
 * the details manager, and one "Results" chart. The constructor first adds a rule to the binding
 * group that validates the study's two calculation parameters and validates them once. It then
 * subscribes to the study's PropertyChanged and does a first RefreshResults. RefreshResults
 * rebuilds all the shown data. It runs after a successful calculation, when defaults are updated,
 * and when the study reports IsCalculated, MaintenanceResults or SelectedInterval changing. The
 * calculate command is enabled by this view model's IsValid, but it validates the whole study
 * again before it calculates.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// The maintenance results page: its key results, detail rows and results chart, and the
    /// command that calculates the study.
    /// </summary>
    public class MaintenanceScenarioResultsViewModel : StoryBoardViewModel, ICalculableViewModel, IChartViewModelProvider
    {
        private ObservableCollection<DetailResultRow> selectedResultEntryMatrix;
        private ChartViewModel selectedChart;
        private DelegateCommand calculateCommand;

        public MaintenanceScenarioResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            // The cast throws if the scenario's study is not a MaintenanceStudy, so this page only
            // works for maintenance scenarios.
            MaintenanceStudy = (MaintenanceStudy)scenario.Study;
            // The key results view model shares the defaults and unit of work but is given no page
            // instance.
            KeyResultsVM = new MaintenanceKeyResultsViewModel(defaults, uow, null, scenario);
            ResultsDetailsManager = new MaintenanceResultsDetailsManager(defaults, MaintenanceStudy);
            SelectedChart = new ChartViewModel("Results");
            Charts.Add(SelectedChart);
            // The map sends the errors the study reports for CalculationStartInterval and
            // CalculationIntervalStep to the binding paths under MaintenanceStudy, so the view's
            // fields bound there show them.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, MaintenanceStudy, MaintenanceStudy.ValidateCalculationParameters, new Dictionary<string, string>
            {
                { "CalculationStartInterval", "MaintenanceStudy.CalculationStartInterval" },
                { "CalculationIntervalStep", "MaintenanceStudy.CalculationIntervalStep" }
            }));
            bindingGroup.Items.Add(new BindingGroupItem(MaintenanceStudy, false, true));
            // Validating once here means IsValid, and so the command's CanExecute, reflect the
            // study as loaded before the user edits anything.
            bindingGroup.Validate();
            // Subscribing before the first refresh means later changes made to the study anywhere
            // rebuild this page.
            MaintenanceStudy.PropertyChanged += MaintenanceStudy_PropertyChanged;
            RefreshResults();
        }

        public Scenario SelectedScenario { get; }

        public MaintenanceStudy MaintenanceStudy { get; }

        public MaintenanceKeyResultsViewModel KeyResultsVM { get; }

        public MaintenanceResultsDetailsManager ResultsDetailsManager { get; }

        /// <summary>
        /// Each refresh replaces the collection rather than editing it in place, so the setter
        /// raises the change and the grid rebinds.
        /// </summary>
        public ObservableCollection<DetailResultRow> SelectedResultEntryMatrix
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

        /// <summary>
        /// Has no backing field; RefreshResults raises this name so that bindings read the study's
        /// flag again.
        /// </summary>
        public bool IsCalculated => MaintenanceStudy.IsCalculated;

        /// <summary>
        /// Created on first read and then reused.
        /// </summary>
        public ICommand CalculateCommand => calculateCommand ?? (calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute));

        public bool CalculateCommandCanExecute()
        {
            return IsValid;
        }

        private void CalculateCommandExecute()
        {
            // Marks the UI busy before the possibly long validation and calculation.
            UIHelper.SetBusyState();
            // Full validation of the study, not only the two bound parameters. If it fails,
            // nothing is calculated and the user sees the study's error text under a translated
            // heading.
            MaintenanceStudy.Validate();
            if (MaintenanceStudy.IsValid)
            {
                MaintenanceStudy.Calculate();
                // The explicit refresh updates the page even if the study raises no property
                // change during Calculate.
                RefreshResults();
            }
            else
            {
                MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.CannotCalculate") + "\r\n" + MaintenanceStudy.ValidationErrorsString, "Calculate", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the detail rows and the chart from the study's results.
        /// </summary>
        public void RefreshResults()
        {
            SelectedResultEntryMatrix = ResultsDetailsManager.GetResultDetailMatrix(MaintenanceStudy.MaintenanceResults);
            RefreshChartData(SelectedChart);
            OnPropertyChanged("IsCalculated");
        }

        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // The last argument is true exactly when the study is not calculated. It is passed
            // together with the results, currency symbol and defaults.
            MaintenanceCharts.UpdateResultsChart(this, MaintenanceStudy, chartVMToRefresh, MaintenanceStudy.MaintenanceResults, CurrencySymbol, Defaults, !MaintenanceStudy.IsCalculated);
        }

        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            // Skips the refresh while ResultsDetailsManager is still unset, which is the case if
            // this runs before the constructor assigns it.
            if (ResultsDetailsManager != null)
            {
                RefreshResults();
            }
        }

        private void MaintenanceStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these three property names trigger a rebuild; other edits to the study leave
            // the shown results as they are.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "MaintenanceResults" || e.PropertyName == "SelectedInterval")
            {
                RefreshResults();
            }
        }
    }
}
