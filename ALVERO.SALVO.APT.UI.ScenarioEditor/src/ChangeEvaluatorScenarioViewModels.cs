/*
 * View models for the storyboard pages of a change evaluator scenario. The input pages (risks,
 * operating costs or incomes, performance, after situation) read and write one
 * ChangeEvaluatorStudy, picking its current or after-change members by a flag or a subclass. The
 * pages that validate add a ViewModelPartialObjectValidation over the study to their binding group
 * and validate once when built. The results pages subscribe to the study's PropertyChanged and
 * recompute what they show when IsCalculated, ChangeEvaluatorResults or SelectedResultSet changes;
 * the results page's calculate command runs the calculation behind those changes. Results are the
 * selected result set, falling back to the study's main results, and exist only while the study is
 * calculated.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// The risks summary page of one situation (current or after the change): its three risked
    /// events, the one chosen, and their total; enabled while the study changes risk.
    /// </summary>
    public abstract class ChangeEvaluatorRisksViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Backing field of SelectedRisk; it is written only through the property so that bound
        /// views are told of each change.
        /// </summary>
        private ChangeEvaluatorRiskedEvent selectedRisk;

        protected ChangeEvaluatorRisksViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ChangeEvaluatorStudy study, ChangeEvaluatorRiskedEvent startingRisk)
            : base(defaults, uow, pageInstance)
        {
            // The study is stored before SelectedRisk is set, because both subclasses read Risks
            // and RiskedCostsTotal through it.
            ChangeEvaluatorStudy = study;
            // startingRisk is not checked against Risks; it is taken as given, and null leaves no
            // risk chosen.
            SelectedRisk = startingRisk;
            // The flag is read once here, and nothing in this class sets IsEnabled again when the
            // study's IsStudyChangesRisk changes.
            IsEnabled = study.IsStudyChangesRisk;
        }

        public ChangeEvaluatorStudy ChangeEvaluatorStudy { get; }

        /// <summary>
        /// The three risked events of the situation, in the order 1, 2, 3.
        /// </summary>
        public abstract IEnumerable<ChangeEvaluatorRiskedEvent> Risks { get; }

        public abstract SampleRangeCalc RiskedCostsTotal { get; }

        public ChangeEvaluatorRiskedEvent SelectedRisk
        {
            get { return selectedRisk; }
            set
            {
                // The change is raised even when the same risk is set again.
                selectedRisk = value;
                OnPropertyChanged("SelectedRisk");
            }
        }
    }

    /// <summary>
    /// The current situation's risks page: it reads CurrentRisk1 to CurrentRisk3 and
    /// CurrentRiskedCostsTotal.
    /// </summary>
    public class ChangeEvaluatorCurrentRisksViewModel : ChangeEvaluatorRisksViewModel
    {
        public ChangeEvaluatorCurrentRisksViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ChangeEvaluatorStudy study, ChangeEvaluatorRiskedEvent startingRisk)
            : base(defaults, uow, pageInstance, study, startingRisk)
        {
        }

        /// <summary>
        /// A new array is built on every read, so it always holds the study's members as they are
        /// at that moment.
        /// </summary>
        public override IEnumerable<ChangeEvaluatorRiskedEvent> Risks => new[] { ChangeEvaluatorStudy.CurrentRisk1, ChangeEvaluatorStudy.CurrentRisk2, ChangeEvaluatorStudy.CurrentRisk3 };

        public override SampleRangeCalc RiskedCostsTotal => ChangeEvaluatorStudy.CurrentRiskedCostsTotal;
    }

    /// <summary>
    /// The after-change risks page: it reads AfterRisk1 to AfterRisk3 and AfterRiskedCostsTotal.
    /// </summary>
    public class ChangeEvaluatorAfterRisksViewModel : ChangeEvaluatorRisksViewModel
    {
        public ChangeEvaluatorAfterRisksViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ChangeEvaluatorStudy study, ChangeEvaluatorRiskedEvent startingRisk)
            : base(defaults, uow, pageInstance, study, startingRisk)
        {
        }

        public override IEnumerable<ChangeEvaluatorRiskedEvent> Risks => new[] { ChangeEvaluatorStudy.AfterRisk1, ChangeEvaluatorStudy.AfterRisk2, ChangeEvaluatorStudy.AfterRisk3 };

        public override SampleRangeCalc RiskedCostsTotal => ChangeEvaluatorStudy.AfterRiskedCostsTotal;
    }

    /// <summary>
    /// The operating costs or incomes page of one situation: isCurrentSituation chooses the
    /// current situation's page (true) or the page after the change (false), isCosts the costs
    /// (true) or the incomes (false). The named periodic amounts, the discrete (lumpy) schedules
    /// and the custom amount are validated through the study.
    /// </summary>
    public class ChangeEvaluatorOperatingCostsViewModel : StoryBoardViewModel
    {
        public ChangeEvaluatorOperatingCostsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ChangeEvaluatorStudy study, bool isCurrentSituation, bool isCosts, ChangeEvaluatorDecision decision)
            : base(defaults, uow, pageInstance)
        {
            ChangeEvaluatorStudy = study;
            ChangeEvaluatorDecision = decision;
            IsCurrentSituation = isCurrentSituation;
            IsCosts = isCosts;
            // Costs pages follow IsStudyChangesOperatingCostsAny and incomes pages follow
            // IsStudyChangesOperatingIncomesAny; the situation flag plays no part in enabling.
            IsEnabled = isCosts ? study.IsStudyChangesOperatingCostsAny : study.IsStudyChangesOperatingIncomesAny;

            // The study reports its errors under "{Current|After}Operating{Costs|Incomes}.Cost"
            // and "{Current|After}Lumpy{Costs|Incomes}"; they are shown against the two grids.
            string situation = isCurrentSituation ? "Current" : "After";
            string type = isCosts ? "Costs" : "Incomes";
            // The cast on the first branch gives each conditional a delegate type, since two bare
            // method groups have none.
            System.Action validation;
            if (isCurrentSituation)
                validation = isCosts ? (System.Action)study.ValidateCurrentOperatingCosts : study.ValidateCurrentOperatingIncomes;
            else
                validation = isCosts ? (System.Action)study.ValidateAfterOperatingCosts : study.ValidateAfterOperatingIncomes;
            // For the after situation's incomes page, situation is "After" and type is "Incomes",
            // so errors keyed "AfterOperatingIncomes.Cost" map to OperatingCosts and those keyed
            // "AfterLumpyIncomes" map to LumpyCashflows.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, study, validation, new Dictionary<string, string> { { situation + "Operating" + type + ".Cost", "OperatingCosts" }, { situation + "Lumpy" + type, "LumpyCashflows" } }));
            bindingGroup.Items.Add(new BindingGroupItem(study, false, true));
            // Validate runs once during construction, so errors already present in the study are
            // checked when the page is built, before any edit.
            bindingGroup.Validate();
        }

        public ChangeEvaluatorStudy ChangeEvaluatorStudy { get; }

        public ChangeEvaluatorDecision ChangeEvaluatorDecision { get; }

        public bool IsCurrentSituation { get; }

        public bool IsCosts { get; }

        /// <summary>
        /// The study's named amounts of this page; a row added in the grid is made in the study's
        /// session and goes straight into the study's list.
        /// </summary>
        public TypedListCollectionView<ChangeEvaluatorNamedCost> OperatingCosts => operatingCosts ?? (operatingCosts = new TypedListCollectionView<ChangeEvaluatorNamedCost>(IsCurrentSituation
            ? (IsCosts ? ChangeEvaluatorStudy.CurrentOperatingCosts : ChangeEvaluatorStudy.CurrentOperatingIncomes)
            : (IsCosts ? ChangeEvaluatorStudy.AfterOperatingCosts : ChangeEvaluatorStudy.AfterOperatingIncomes), NewOperatingCost));
        /// <summary>
        /// Cache for OperatingCosts, built on the first read and then kept. Both flags are
        /// get-only, so the list it wraps never changes; for example, current and incomes gives
        /// CurrentOperatingIncomes.
        /// </summary>
        private TypedListCollectionView<ChangeEvaluatorNamedCost> operatingCosts;

        /// <summary>
        /// The study's discrete schedules of this page, with rows made as for OperatingCosts.
        /// </summary>
        public TypedListCollectionView<ChangeEvaluatorLumpyCashflowSchedule> LumpyCashflows => lumpyCashflows ?? (lumpyCashflows = new TypedListCollectionView<ChangeEvaluatorLumpyCashflowSchedule>(IsCurrentSituation
            ? (IsCosts ? ChangeEvaluatorStudy.CurrentLumpyCosts : ChangeEvaluatorStudy.CurrentLumpyIncomes)
            : (IsCosts ? ChangeEvaluatorStudy.AfterLumpyCosts : ChangeEvaluatorStudy.AfterLumpyIncomes), NewLumpyCashflow));
        /// <summary>
        /// Cache for LumpyCashflows, following the same rule; for example, after and costs gives
        /// AfterLumpyCosts.
        /// </summary>
        private TypedListCollectionView<ChangeEvaluatorLumpyCashflowSchedule> lumpyCashflows;

        private ChangeEvaluatorNamedCost NewOperatingCost()
        {
            // The new row is made in ChangeEvaluatorStudy.Session, the session of the list it
            // joins, and not through the uow given to this page.
            return new ChangeEvaluatorNamedCost(ChangeEvaluatorStudy.Session, true);
        }

        /// <summary>
        /// A new schedule has a zero amount for each year of the planning horizon, as the study
        /// gives its schedules when the horizon is set.
        /// </summary>
        private ChangeEvaluatorLumpyCashflowSchedule NewLumpyCashflow()
        {
            var schedule = new ChangeEvaluatorLumpyCashflowSchedule(ChangeEvaluatorStudy.Session, true);
            // SetupCashflows runs before the schedule is returned, so the grid never receives a
            // schedule without its yearly amounts; it is sized to PlanningHorizon as it stands
            // when the row is added.
            schedule.SetupCashflows(ChangeEvaluatorStudy.PlanningHorizon);
            return schedule;
        }

        /// <summary>
        /// Not cached, unlike the two views: every read fetches the study member. For example,
        /// after and incomes gives AfterOperatingCustomIncome.
        /// </summary>
        public LumpSum CustomAmount => IsCurrentSituation
            ? (IsCosts ? ChangeEvaluatorStudy.CurrentOperatingCustomCost : ChangeEvaluatorStudy.CurrentOperatingCustomIncome)
            : (IsCosts ? ChangeEvaluatorStudy.AfterOperatingCustomCost : ChangeEvaluatorStudy.AfterOperatingCustomIncome);

        /// <summary>
        /// Null when the page was given no decision; otherwise the decision's
        /// AvailableNonFinancialsWithCurrencyDefault.
        /// </summary>
        public List<IDecisionNonFinancial> DecisionNonFinancials => ChangeEvaluatorDecision?.AvailableNonFinancialsWithCurrencyDefault;
    }

    /// <summary>
    /// The performance page of one situation (isCurrentSituation: the current situation's,
    /// otherwise the one after the change): its performance, value, description and unit,
    /// validated through the study; enabled while the study changes performance.
    /// </summary>
    public class ChangeEvaluatorPerformanceViewModel : StoryBoardViewModel
    {
        public ChangeEvaluatorPerformanceViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ChangeEvaluatorStudy study, bool isCurrentSituation)
            : base(defaults, uow, pageInstance)
        {
            ChangeEvaluatorStudy = study;
            IsCurrentSituation = isCurrentSituation;
            // As on the risks page, IsEnabled is read from the study only once, here.
            IsEnabled = study.IsStudyChangesPerformance;
            string prefix = isCurrentSituation ? "Current" : "After";
            // Study errors under CurrentPerformance or CurrentPerformanceValue (After… on the
            // other page) keep their own names when mapped.
            var map = new Dictionary<string, string>
            {
                { prefix + "Performance", prefix + "Performance" },
                { prefix + "PerformanceValue", prefix + "PerformanceValue" }
            };
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, study, isCurrentSituation ? (System.Action)study.ValidateCurrentPerformance : study.ValidateAfterPerformance, map));
            bindingGroup.Items.Add(new BindingGroupItem(study, false, true));
            bindingGroup.Validate();
        }

        public ChangeEvaluatorStudy ChangeEvaluatorStudy { get; }

        public bool IsCurrentSituation { get; }

        /// <summary>
        /// This and the next three properties read the study member for the page's situation on
        /// every access and store nothing.
        /// </summary>
        public SampleRange Performance => IsCurrentSituation ? ChangeEvaluatorStudy.CurrentPerformance : ChangeEvaluatorStudy.AfterPerformance;

        public SampleRange PerformanceValue => IsCurrentSituation ? ChangeEvaluatorStudy.CurrentPerformanceValue : ChangeEvaluatorStudy.AfterPerformanceValue;

        public string PerformanceDescription => IsCurrentSituation ? ChangeEvaluatorStudy.CurrentPerformanceDescription : ChangeEvaluatorStudy.AfterPerformanceDescription;

        public string PerformanceUnit => IsCurrentSituation ? ChangeEvaluatorStudy.CurrentPerformanceUnit : ChangeEvaluatorStudy.AfterPerformanceUnit;
    }

    /// <summary>
    /// The after-the-change page: which parts of the situation the change affects.
    /// </summary>
    public class ChangeEvaluatorAfterSituationViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Holds only the study; the view binds to its flags directly.
        /// </summary>
        public ChangeEvaluatorAfterSituationViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ChangeEvaluatorStudy study)
            : base(defaults, uow, pageInstance)
        {
            ChangeEvaluatorStudy = study;
        }

        public ChangeEvaluatorStudy ChangeEvaluatorStudy { get; }
    }

    /// <summary>
    /// Key results of a change evaluator scenario: the results of its calculated study; it follows
    /// the scenario it is given.
    /// </summary>
    public class ChangeEvaluatorKeyResultsViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Backing field of SelectedScenario; the study is derived from it each time it is set.
        /// </summary>
        private Scenario selectedScenario;
        /// <summary>
        /// The study currently subscribed to; only the ChangeEvaluatorStudy setter changes it, so
        /// the subscription always matches this field.
        /// </summary>
        private ChangeEvaluatorStudy changeEvaluatorStudy;

        public ChangeEvaluatorKeyResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            // Going through the property subscribes to the study and sets IsEnabled right away.
            SelectedScenario = scenario;
        }

        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                selectedScenario = value;
                // A null scenario, or one whose Study is not a ChangeEvaluatorStudy, gives a null
                // study, which makes Results null and disables the page.
                ChangeEvaluatorStudy = value?.Study as ChangeEvaluatorStudy;
                OnPropertyChanged("SelectedScenario");
            }
        }

        public ChangeEvaluatorStudy ChangeEvaluatorStudy
        {
            get { return changeEvaluatorStudy; }
            private set
            {
                // Unsubscribing from the old study before switching keeps a replaced study from
                // refreshing this page any longer.
                if (changeEvaluatorStudy != null)
                {
                    changeEvaluatorStudy.PropertyChanged -= ChangeEvaluatorStudy_PropertyChanged;
                }
                changeEvaluatorStudy = value;
                if (changeEvaluatorStudy != null)
                {
                    changeEvaluatorStudy.PropertyChanged += ChangeEvaluatorStudy_PropertyChanged;
                }
                // Runs on every set, even when the study is the same, so Results is always raised
                // again.
                RefreshResults();
                OnPropertyChanged("ChangeEvaluatorStudy");
            }
        }

        /// <summary>
        /// The study's chosen result set once calculated, otherwise null.
        /// </summary>
        public ChangeEvaluatorResults Results => changeEvaluatorStudy != null && changeEvaluatorStudy.IsCalculated ? changeEvaluatorStudy.SelectedResultSet ?? changeEvaluatorStudy.ChangeEvaluatorResults : null;

        private void ChangeEvaluatorStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these three study properties can change Results; any other study change is
            // ignored.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "ChangeEvaluatorResults" || e.PropertyName == "SelectedResultSet")
            {
                RefreshResults();
            }
        }

        private void RefreshResults()
        {
            // A calculated study with no SelectedResultSet still enables the page through
            // ChangeEvaluatorResults, unless that is null too.
            IsEnabled = Results != null;
            OnPropertyChanged("Results");
        }
    }

    /// <summary>
    /// Base of the change evaluator results pages: the scenario, its study and decision, enabled
    /// once the study is calculated.
    /// </summary>
    public abstract class ChangeEvaluatorResultsPageViewModel : StoryBoardViewModel
    {
        protected ChangeEvaluatorResultsPageViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            // The as cast leaves the decision null when DecisionVersion is another type; the
            // conclusions page checks for this.
            ChangeEvaluatorDecision = scenario.DecisionVersion as ChangeEvaluatorDecision;
            // The scenario must hold a ChangeEvaluatorStudy: the direct cast throws for any other
            // type, and a null study fails on the next line.
            ChangeEvaluatorStudy = (ChangeEvaluatorStudy)scenario.Study;
            IsEnabled = ChangeEvaluatorStudy.IsCalculated;
            // Subscribed once only: the study is get-only here, so no switching is needed as on
            // the key results page.
            ChangeEvaluatorStudy.PropertyChanged += ChangeEvaluatorStudy_PropertyChanged;
        }

        public Scenario SelectedScenario { get; }

        public ChangeEvaluatorDecision ChangeEvaluatorDecision { get; }

        public ChangeEvaluatorStudy ChangeEvaluatorStudy { get; }

        /// <summary>
        /// Unlike the key results page, this does not check the study for null; the constructor has
        /// already required one.
        /// </summary>
        public ChangeEvaluatorResults Results => ChangeEvaluatorStudy.IsCalculated ? ChangeEvaluatorStudy.SelectedResultSet ?? ChangeEvaluatorStudy.ChangeEvaluatorResults : null;

        /// <summary>
        /// Called when the study's results change.
        /// </summary>
        protected virtual void ResultsChanged()
        {
            // Subclasses call this base first and then build their own data from Results.
            IsEnabled = ChangeEvaluatorStudy.IsCalculated;
            OnPropertyChanged("Results");
        }

        private void ChangeEvaluatorStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The same three properties as on the key results page start a refresh.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "ChangeEvaluatorResults" || e.PropertyName == "SelectedResultSet")
            {
                ResultsChanged();
            }
        }
    }

    /// <summary>
    /// The change evaluator's results page: its key results and the command that calculates the
    /// study (with the decision's downtime unit, the study's approval rule and the enterprise's
    /// benefit-cost ratio setting, as a batch does).
    /// </summary>
    public class ChangeEvaluatorScenarioResultsViewModel : ChangeEvaluatorResultsPageViewModel, ICalculableViewModel
    {
        /// <summary>
        /// Created on first use of CalculateCommand and then reused.
        /// </summary>
        private DelegateCommand calculateCommand;

        public ChangeEvaluatorScenarioResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance, scenario)
        {
            // The key results view model gets no page instance and follows the same scenario,
            // subscribing to the study by itself.
            KeyResultsVM = new ChangeEvaluatorKeyResultsViewModel(defaults, uow, null, scenario);
            // Replaces the base's IsCalculated-based value, so the page holding the calculate
            // command is usable before any calculation.
            IsEnabled = true;
        }

        public ChangeEvaluatorKeyResultsViewModel KeyResultsVM { get; }

        public bool IsCalculated => ChangeEvaluatorStudy.IsCalculated;

        public ICommand CalculateCommand => calculateCommand ?? (calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute));

        public bool CalculateCommandCanExecute()
        {
            // IsValid is the view model's own state, not the study's; the study is checked again
            // when the command runs.
            return IsValid;
        }

        private void CalculateCommandExecute()
        {
            UIHelper.SetBusyState();
            // Validate must run before IsValid is read, so the check covers the study's current
            // inputs.
            ChangeEvaluatorStudy.Validate();
            if (ChangeEvaluatorStudy.IsValid)
            {
                // When the study then raises IsCalculated, ChangeEvaluatorResults or
                // SelectedResultSet, every results page subscribed to this study runs
                // ResultsChanged.
                ChangeEvaluatorStudy.Calculate(ChangeEvaluatorDecision.DefaultAssetDowntimeUnitEnum, ChangeEvaluatorStudy.ApprovalType, ChangeEvaluatorStudy.ApprovalThreshold, ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled);
            }
            else
            {
                // The text joins the translated message and the study's list of errors, separated
                // by a line break.
                MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.CannotCalculate") + "\r\n" + ChangeEvaluatorStudy.ValidationErrorsString, "Calculate", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        protected override void ResultsChanged()
        {
            base.ResultsChanged();
            // The base sets IsEnabled from IsCalculated; it is set back to true so that an
            // uncalculated study never disables this page.
            IsEnabled = true;
            // IsCalculated only passes through the study's value, so its change has to be raised
            // here.
            OnPropertyChanged("IsCalculated");
        }
    }

    /// <summary>
    /// The cost and benefit results page: the costs of the change against its benefits.
    /// </summary>
    public class ChangeEvaluatorScenarioResultsCostBenefitViewModel : ChangeEvaluatorResultsPageViewModel
    {
        public ChangeEvaluatorScenarioResultsCostBenefitViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance, scenario)
        {
        }
    }

    /// <summary>
    /// The cashflow results page: the undiscounted monthly cashflows of the calculated study over its
    /// planning horizon, as a table and a chart.
    /// </summary>
    public class ChangeEvaluatorScenarioResultsCashflowViewModel : ChangeEvaluatorResultsPageViewModel, IChartViewModelProvider
    {
        /// <summary>
        /// Backing field of CashflowResults; it is null while the study is not calculated.
        /// </summary>
        private ChangeEvaluatorCashflowResultCollection cashflowResults;

        public ChangeEvaluatorScenarioResultsCashflowViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance, scenario)
        {
            SelectedChart = new ChartViewModel("Cashflow");
            Charts.Add(SelectedChart);
            // The base constructor only sets IsEnabled, so ResultsChanged is called here to fill
            // CashflowResults and the chart, which has to be added to Charts first.
            ResultsChanged();
        }

        public ChangeEvaluatorCashflowResultCollection CashflowResults
        {
            get { return cashflowResults; }
            private set
            {
                cashflowResults = value;
                OnPropertyChanged("CashflowResults");
            }
        }

        public ObservableCollection<ChartViewModel> Charts { get; } = new ObservableCollection<ChartViewModel>();

        public ChartViewModel SelectedChart { get; set; }

        protected override void ResultsChanged()
        {
            base.ResultsChanged();
            // Undiscounted monthly values over the whole planning horizon; an uncalculated study
            // clears the collection to null.
            CashflowResults = ChangeEvaluatorStudy.IsCalculated
                ? ChangeEvaluatorStudy.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Undiscounted, ChangeEvaluatorStudy.DiscountRatePercentPerYear, ProjectCashflowGraphTimeUnitEnum.Month, ChangeEvaluatorStudy.PlanningHorizon, null)
                : null;
            // The setter is public, so SelectedChart can be null here if it was cleared from
            // outside.
            if (SelectedChart != null)
            {
                RefreshChartData(SelectedChart);
            }
        }

        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // With no results the chart is not updated; HasData false tells the view there is
            // nothing to draw.
            if (CashflowResults != null)
            {
                ChangeEvaluatorCharts.UpdateCashflowChart(this, chartVMToRefresh, CurrencySymbol, false, CashflowResults, ProjectCashflowGraphTimeUnitEnum.Month, ChangeEvaluatorStudy);
                chartVMToRefresh.HasData = true;
            }
            else
            {
                chartVMToRefresh.HasData = false;
            }
        }
    }

    /// <summary>
    /// The conclusions page: the plain-language observations on the calculated study.
    /// </summary>
    public class ChangeEvaluatorScenarioResultsConclusionsViewModel : ChangeEvaluatorResultsPageViewModel
    {
        private List<string> observations;

        public ChangeEvaluatorScenarioResultsConclusionsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance, scenario)
        {
            // The base constructor does not call ResultsChanged, so the observations are filled
            // here for the first time.
            ResultsChanged();
        }

        public List<string> Observations
        {
            get { return observations; }
            set
            {
                observations = value;
                OnPropertyChanged("Observations");
            }
        }

        protected override void ResultsChanged()
        {
            base.ResultsChanged();
            // With no decision or no defaults, Observations keeps its last value, which is null
            // before the first fill.
            if (ChangeEvaluatorDecision != null && Defaults != null)
            {
                // The raw observations are fetched for the decision's PlannedTaskName and turned
                // into text with the currency symbol and the plural and singular time unit labels
                // from Defaults.
                Observations = Observation.ProcessRawObservations(ChangeEvaluatorStudy.GetRawObservations(ChangeEvaluatorDecision.PlannedTaskName), Defaults.CurrencySymbol, Defaults.TimeUnitPluralLabel, Defaults.TimeUnitSingularLabel);
            }
        }
    }
}
