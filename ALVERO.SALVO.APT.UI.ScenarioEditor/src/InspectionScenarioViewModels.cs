/*
 * Defines three view models for storyboard pages of an inspection scenario. The planning page and
 * the predicted-failure page register partial validators that check groups of properties on the
 * study or on its failure prediction, and they validate once while they are being built. The
 * predicted-failure page listens to the study so it is enabled only while the study monitors to
 * predict failure. The results page owns an InspectionResultsDetailsManager and one chart,
 * calculates the study on command, and rebuilds its matrix and chart whenever the study reports
 * new results or new defaults.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// The inspection's planning details page (details, factors, scheduling, task costs): the
    /// task, its current interval and time unit, its costs and the opportunity, validated through
    /// the study.
    /// </summary>
    public class InspectionPlanningDetailsViewModel : StoryBoardViewModel
    {
        public InspectionPlanningDetailsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            // DecisionVersion is cast with as, so a decision of another kind gives null, while the
            // direct cast of Study throws InvalidCastException if the study is not an
            // InspectionStudy.
            SelectedScenario = scenario;
            SelectedInspectionDecision = scenario.DecisionVersion as InspectionDecision;
            InspectionStudy = (InspectionStudy)scenario.Study;

            // Each rule links one of the study's validation methods to the properties it checks;
            // here every property name maps to itself.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InspectionStudy, InspectionStudy.ValidateLocalProperties, new Dictionary<string, string>
            {
                { "TaskName", "TaskName" },
                { "CurrentInterval", "CurrentInterval" },
                { "PredictedInterval", "PredictedInterval" },
                { "CustomTimeUnitName", "CustomTimeUnitName" },
                { "CustomTimeUnitsPerYear", "CustomTimeUnitsPerYear" },
                { "HasFindingHiddenFailures", "HasFindingHiddenFailures" }
            }));
            // Costs are checked by a separate validator, so cost errors are reported apart from
            // task and interval errors.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InspectionStudy, InspectionStudy.ValidateCosts, new Dictionary<string, string>
            {
                { "DirectCosts", "DirectCosts" },
                { "PenaltyCosts", "PenaltyCosts" },
                { "DowntimePenaltyCosts", "DowntimePenaltyCosts" },
                { "DetailedCosts", "DetailedCosts" }
            }));
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InspectionStudy, InspectionStudy.ValidateOpportunity, new Dictionary<string, string> { { "OpportunityInterval", "OpportunityInterval" } }));
            // The study is added as a binding item and then validated at once, so errors show as
            // soon as the page opens.
            bindingGroup.Items.Add(new BindingGroupItem(InspectionStudy, false, true));
            bindingGroup.Validate();
        }

        public Scenario SelectedScenario { get; }

        public InspectionDecision SelectedInspectionDecision { get; }

        public InspectionStudy InspectionStudy { get; }

        public int StoryboardOrder => 1;
    }

    /// <summary>
    /// The predicted failure page (permissible limit, point of failure, costs of operating
    /// failures) of a study that monitors to predict failure; the page is enabled while the study
    /// does.
    /// </summary>
    public class InspectionPredictedFailureViewModel : StoryBoardViewModel
    {
        private readonly InspectionStudy study;

        public InspectionPredictedFailureViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InspectionStudy study)
            : base(defaults, uow, pageInstance)
        {
            this.study = study;
            // Set at construction and kept in step afterwards by the handler subscribed below.
            IsEnabled = study.HasMonitoringToPredictFailure;
            study.PropertyChanged += Study_PropertyChanged;
            FailurePrediction prediction = study.FailurePrediction;
            // Validation rules and the binding item are added only when the study has a failure
            // prediction at construction.
            if (prediction != null)
            {
                bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, prediction, prediction.ValidateFailure, new Dictionary<string, string>
                {
                    { "FailurePermissibleLimit", "FailurePermissibleLimit" },
                    { "FailureAveragePointOfFailure", "FailureAveragePointOfFailure" },
                    { "FailureFailurePointUncertaintyFactor", "FailureFailurePointUncertaintyFactor" },
                    { "FailureAveragePointOfFailureUncertainty", "FailureAveragePointOfFailureUncertainty" }
                }));
                // Operating-failure costs are validated apart from the failure limits, through the
                // prediction's own ValidateOpCosts method.
                bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, prediction, prediction.ValidateOpCosts, new Dictionary<string, string>
                {
                    { "OperationalFailureDirectCosts", "OperationalFailureDirectCosts" },
                    { "OperationalFailurePenaltyCosts", "OperationalFailurePenaltyCosts" },
                    { "OperationalFailureDowntimePenaltyCosts", "OperationalFailureDowntimePenaltyCosts" },
                    { "FPOpCosts", "FPOpCosts" }
                }));
                bindingGroup.Items.Add(new BindingGroupItem(prediction, false, true));
                bindingGroup.Validate();
            }
        }

        public InspectionStudy Study => study;

        public FailurePrediction FailurePrediction => study.FailurePrediction;

        private void Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the monitoring flag matters here, and all other study changes are ignored.
            if (e.PropertyName == "HasMonitoringToPredictFailure")
            {
                IsEnabled = study.HasMonitoringToPredictFailure;
                // Notifying FailurePrediction makes bindings re-read study.FailurePrediction after
                // the monitoring flag changes.
                OnPropertyChanged("FailurePrediction");
            }
        }
    }

    /// <summary>
    /// The inspection's results page: its key results, detail rows and results chart, and the
    /// command that calculates the study.
    /// </summary>
    public class InspectionScenarioResultsViewModel : StoryBoardViewModel, ICalculableViewModel, IChartViewModelProvider
    {
        private ObservableCollection<DetailResultRow> selectedResultEntryMatrix;
        private ChartViewModel selectedChart;
        private DelegateCommand calculateCommand;

        public InspectionScenarioResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            InspectionStudy = (InspectionStudy)scenario.Study;
            // The embedded key-results view model receives a null page instance.
            KeyResultsVM = new InspectionKeyResultsViewModel(defaults, uow, null, scenario);
            ResultsDetailsManager = new InspectionResultsDetailsManager(defaults, InspectionStudy);
            // The single results chart is both added to Charts and made the selected chart, and
            // RefreshResults draws into it.
            SelectedChart = new ChartViewModel("Results");
            Charts.Add(SelectedChart);
            // Unlike the planning page, each second name here is a path through this view model's
            // InspectionStudy property.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InspectionStudy, InspectionStudy.ValidateCalculationParameters, new Dictionary<string, string>
            {
                { "CalculationStartInterval", "InspectionStudy.CalculationStartInterval" },
                { "CalculationIntervalStep", "InspectionStudy.CalculationIntervalStep" }
            }));
            bindingGroup.Items.Add(new BindingGroupItem(InspectionStudy, false, true));
            bindingGroup.Validate();
            // The handler is subscribed after the first validation, and RefreshResults then builds
            // the initial matrix and chart, which are empty of values if the study is not
            // calculated.
            InspectionStudy.PropertyChanged += InspectionStudy_PropertyChanged;
            RefreshResults();
        }

        public Scenario SelectedScenario { get; }

        public InspectionStudy InspectionStudy { get; }

        public InspectionKeyResultsViewModel KeyResultsVM { get; }

        public InspectionResultsDetailsManager ResultsDetailsManager { get; }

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

        public bool IsCalculated => InspectionStudy.IsCalculated;

        /// <summary>
        /// Created lazily on first access and then reused, so every binding shares one command
        /// instance.
        /// </summary>
        public ICommand CalculateCommand => calculateCommand ?? (calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute));

        public bool CalculateCommandCanExecute()
        {
            // Enabling depends on this page's binding-group state, while the execute method
            // validates the whole study again before calculating.
            return IsValid;
        }

        private void CalculateCommandExecute()
        {
            UIHelper.SetBusyState();
            InspectionStudy.Validate();
            // A study that fails full validation is not calculated; the message joins a translated
            // header and the study's error text with a line break.
            if (InspectionStudy.IsValid)
            {
                InspectionStudy.Calculate();
                RefreshResults();
            }
            else
            {
                MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.CannotCalculate") + "\r\n" + InspectionStudy.ValidationErrorsString, "Calculate", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the detail rows and the chart from the study's results.
        /// </summary>
        public void RefreshResults()
        {
            // Always passes the study's own results; the manager also raises its HasDetails and
            // ShowResultDetailMatrix notifications during this call.
            SelectedResultEntryMatrix = ResultsDetailsManager.GetResultDetailMatrix(InspectionStudy.InspectionResults);
            RefreshChartData(SelectedChart);
            OnPropertyChanged("IsCalculated");
        }

        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // The last argument is true while the study is not calculated.
            InspectionCharts.UpdateResultsChart(this, InspectionStudy, chartVMToRefresh, InspectionStudy.InspectionResults, CurrencySymbol, Defaults, !InspectionStudy.IsCalculated);
        }

        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            // ResultsDetailsManager is assigned in this class's constructor, which runs after the
            // base constructor, so this check skips the refresh if the override is called before
            // that assignment.
            if (ResultsDetailsManager != null)
            {
                RefreshResults();
            }
        }

        private void InspectionStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any of these three study properties leads to a full rebuild of the matrix and chart.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "InspectionResults" || e.PropertyName == "SelectedInterval")
            {
                RefreshResults();
            }
        }
    }
}
