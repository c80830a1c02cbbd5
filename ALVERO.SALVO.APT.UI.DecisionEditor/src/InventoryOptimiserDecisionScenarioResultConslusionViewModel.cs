/*
 * Backs the scenario results and conclusions view of an inventory optimiser decision. It keeps a
 * results row for each scenario of the decision that has a study, a stack chart comparing those
 * rows, four lists of observation text and the column headers of the results grid. The constructor
 * sets the decision first, then creates an empty row collection, subscribes to the decision's
 * scenario list, the decision and the selected scenario's study, and finally fills observations,
 * rows and chart. After that, change events drive the updates: scenario additions and removals
 * edit rows, result changes on a study rebuild rows and observations and redraw, and selection
 * changes move the study subscription. A command creates or updates a linked change evaluator
 * decision, saves, and opens it through the main view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maintenance;

using ALVERO.SALVO.APT.UI.ScenarioEditor;
using System.Windows.Input;
using ALVERO.SALVO.Project;
using System.Windows;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// View Model specific to the Inventory Optimiser Decision Editor.
    /// This View Model works with the Scenario Result Conclusions View.
    /// </summary>
    public class InventoryOptimiserDecisionScenarioResultConslusionViewModel : StoryBoardViewModel, IChartViewModelProvider
    {
        #region Properties

        /// <summary>
        /// Taken from the decision editor; used to open the change evaluator decision and, after a
        /// launch, watched for "ContextOutdated".
        /// </summary>
        IMainViewModel mainVM;
        DecisionEditorViewModel decisionEditorVM;
        /// <summary>
        /// Starts true, matching the constructor, which makes the stack chart the selected chart.
        /// </summary>
        private bool showStackGraph = true;
        private ChartViewModel selectedChart;
        private ChartViewModel lineChart;
        private ChartViewModel stackChart;
        /// <summary>
        /// Rows shown in the results grid and passed to the stack chart; rebuilt whole by
        /// BuildResultsData, edited one by one on scenario add and remove.
        /// </summary>
        private MTObservableCollection<InventoryOptimiserResultsData> resultDataCollection;
        private InventoryOptimiserDecision selectedDecision;
        /// <summary>
        /// Kept in step with selectedScenario: each of the two setters writes the other's field
        /// directly rather than through its property.
        /// </summary>
        private InventoryOptimiserResultsData selectedResultsData;
        /// <summary>
        /// Besides the selection, this field records which scenario's study currently has
        /// SelectedScenario_PropertyChanged attached, so the handler can be detached from that
        /// study when the decision's selection moves.
        /// </summary>
        private Scenario selectedScenario;
        public InventoryOptimiserKeyResultsViewModel KeyResultsVM { get; set; }
        private InventoryOptimiserStudy study;
        private bool hasConstraint;
        private bool hasShine;
        private bool hasCustomImpact;
        private List<string> scenarioObservations;
        private List<string> decisionObservations;
        private List<string> decisionConclusionObservations;
        private List<string> decisionForecastComparisons;
        /// <summary>
        /// Lazy cache behind ResultsHeaders; null means the headers are rebuilt on the next read.
        /// </summary>
        private ObservableCollection<DataGridHeaderObject> resultsHeaders;
        /// <summary>
        /// Read by LaunchChangeEvaluatorCommandExecute together with CreateNewChangeEvaluator to
        /// decide whether the linked decision is synchronised before opening.
        /// </summary>
        private bool updateChangeEvaluator;
        private bool createNewChangeEvaluator;

        #endregion Properties

        #region Constructors
        public InventoryOptimiserDecisionScenarioResultConslusionViewModel(DecisionEditorViewModel decisionEditorVM, ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision) : base(defaults, uow, pageInstance)
        {
            this.decisionEditorVM = decisionEditorVM;
            this.mainVM = decisionEditorVM.mainVM;
            // Runs before ResultDataCollection exists, so the SelectedScenario setter reached
            // through here finds the collection null and leaves selectedResultsData unset; the row
            // lookup only happens on later selections.
            this.SelectedDecision = decision as InventoryOptimiserDecision;
            this.ResultDataCollection = new MTObservableCollection<InventoryOptimiserResultsData>();
            // Keeps the rows in step with scenarios added to or removed from the decision after
            // construction.
            this.SelectedDecision.Scenarios.CollectionChanged += Scenarios_CollectionChanged;

            // Built for the decision's current selected scenario;
            // UpdateSelectedScenarioResultsAndObservations keeps its SelectedScenario in step
            // afterwards.
            this.KeyResultsVM = new InventoryOptimiserKeyResultsViewModel(Defaults, Uow, null, SelectedDecision.SelectedScenario);

            StackChart = new ChartViewModel("Stack");
            // Chart title is the translated decision results prefix followed by "Scenario
            // comparison"; the two empty strings are passed unchanged to Reset.
            StackChart.Reset(this, string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), "Scenario comparison"), "", "");
            // The stack chart is the only chart created here; LineChart stays null, so turning
            // ShowStackGraph off keeps the stack chart as SelectedChart.
            this.SelectedChart = StackChart;

            // Set through the field so the Charts getter returns this list, which
            // IChartViewModelProvider consumers read.
            charts = new ObservableCollection<ChartViewModel>();
            Charts.Add(StackChart);

            // Observations are filled before the rows exist; they come from the decision and
            // studies, not from ResultDataCollection.
            UpdateSelectedScenarioResultsAndObservations();

            // Rows must exist before the chart is drawn at the end of the constructor, since the
            // stack chart is fed from ResultDataCollection.
            BuildResultsData();

            this.SelectedDecision.PropertyChanged += SelectedDecision_PropertyChanged;
            if (this.SelectedDecision.SelectedScenario != null)
            {
                // Written to the field, not the property, so no change notifications or row lookup
                // happen here; it only records the study being subscribed to.
                this.selectedScenario = this.SelectedDecision.SelectedScenario;
                if (this.selectedScenario.Study != null)
                {
                    this.selectedScenario.Study.PropertyChanged += SelectedScenario_PropertyChanged;
                }
            }

            // SelectedChart is the stack chart at this point, so this draws the scenario
            // comparison once with the rows just built.
            UpdateChart(SelectedChart.Identifier);
        }

        public override void Dispose()
        {
            // The handler is attached only when a change evaluator launch has reached the open
            // step.
            if (mainVM != null)
            {
                (mainVM as INotifyPropertyChanged).PropertyChanged -= InventoryOptimiserDecisionScenarioResultConslusionViewModel_PropertyChanged;
            }

            base.Dispose();
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Reacts only to the selected scenario's study; the wider set of result properties on
        /// every scenario study is handled by Study_PropertyChanged.
        /// </summary>
        private void SelectedScenario_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IsCalculated") || e.PropertyName.Equals("SparesResults"))
            {
                UpdateSelectedScenarioResultsAndObservations();
                UpdateChart(SelectedChart.Identifier);
                // HasChangeEvaluator depends on the study's calculated state, so bindings and the
                // launch command re-query it here.
                OnPropertyChanged("HasChangeEvaluator");
            }
            // Runs for every property name, not only the two above, so any change on the selected
            // study drops the cached headers.
            ResetResultsHeaders();
        }

        /// <summary>
        /// Refreshes four observation lists in turn: decision, conclusion, forecast and scenario.
        /// Each block needs its own source to be present and otherwise sets its list to null, which
        /// in turn clears the matching AreThere flag through the setter.
        /// </summary>
        private void UpdateSelectedScenarioResultsAndObservations()
        {
            if (SelectedDecision != null)
            {
                try
                {
                    List<string> rawInvList;
                    string currencySymbol, timeUnitPlural, timeUnitSingular;
                    // The decision supplies the currency symbol and singular and plural time unit
                    // labels used to turn the raw entries into text.
                    rawInvList = SelectedDecision.GetRawScenarioObservations(out currencySymbol, out timeUnitPlural, out timeUnitSingular);

                    this.DecisionObservations = Observation.ProcessRawObservations(rawInvList, currencySymbol, timeUnitPlural, timeUnitSingular);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                this.DecisionObservations = null;
            }

            if (SelectedDecision != null && SelectedDecision.SelectedScenario != null)
            {
                try
                {
                    // The selected scenario's name is copied onto its study before the conclusion
                    // observations are gathered.
                    SelectedDecision.SelectedScenario.Study.Name = SelectedDecision.SelectedScenario.Name;
                    Study study = SelectedDecision.SelectedScenario.Study;

                    // The three flags are passed as they stand; their meaning lies in
                    // GetRawConclusionObservations.
                    var rawInvList = SelectedDecision.GetRawConclusionObservations(true, true, false);

                    // Unlike the decision block, this and the later blocks take the currency from
                    // DefaultCurrencySymbol and the labels from TimeUnitPluralLabel and
                    // TimeUnitSingularLabel.
                    this.DecisionConclusionObservations = Observation.ProcessRawObservations(rawInvList, this.SelectedDecision.DefaultCurrencySymbol, TimeUnitPluralLabel, TimeUnitSingularLabel);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                this.DecisionConclusionObservations = null;
            }

            // Same condition as HasForecast, so the forecast list is filled exactly when the view
            // reports a forecast.
            if (SelectedDecision != null && SelectedDecision.PredictedScenario != null)
            {
                try
                {
                    SelectedDecision.PredictedScenario.Study.Name = SelectedDecision.PredictedScenario.Name;
                    Study study = SelectedDecision.PredictedScenario.Study;

                    var rawInvList = SelectedDecision.GetForecastObservations();

                    this.DecisionForecastComparisons = Observation.ProcessRawObservations(rawInvList, this.SelectedDecision.DefaultCurrencySymbol, TimeUnitPluralLabel, TimeUnitSingularLabel);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                this.DecisionForecastComparisons = null;
            }

            if (SelectedDecision != null)
            {
                // Scenario observations need a calculated study. When the study is calculated but
                // SelectedInventoryOptimiserStudy is null, ScenarioObservations keeps its earlier
                // value instead of being cleared.
                if (SelectedDecision.SelectedScenario != null && SelectedDecision.SelectedScenario.Study != null && SelectedDecision.SelectedScenario.Study.IsCalculated)
                 {
                     Study selectedDecisionStudy = SelectedDecision.SelectedScenario.Study;
                     OnPropertyChanged("SelectedCurrentAssetResultEntrySummaryCollection");
                     if (this.SelectedInventoryOptimiserStudy != null)
                     {
                         var rawSceList = this.SelectedInventoryOptimiserStudy.GetRawObservations();

                         ScenarioObservations = Observation.ProcessRawObservations(rawSceList, this.SelectedDecision.DefaultCurrencySymbol, TimeUnitPluralLabel, TimeUnitSingularLabel);
                     }
                 }
                else
                {
                    ScenarioObservations = null;
                }
                // Keeps the key results view on the same scenario as the decision.
                if (KeyResultsVM != null)
                {
                    KeyResultsVM.SelectedScenario = this.SelectedDecision.SelectedScenario;
                }
            }
        }

        /// <summary>
        /// The observation text embeds currency and time unit labels, so a defaults change rebuilds
        /// it, and ResultDataCollection is announced again so its bindings re-read the rows.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            UpdateSelectedScenarioResultsAndObservations();
            OnPropertyChanged("ResultDataCollection");
        }

        /// <summary>
        /// Adds one row for a scenario and listens to its study. Scenarios with no study get no
        /// row. The detach before the attach means repeated rebuilds leave one
        /// Study_PropertyChanged subscription per study rather than adding another each time.
        /// </summary>
        private void AddResultsData(Scenario s)
        {
            if (s == null || s.Study == null)
            {
                return;
            }
            s.Study.PropertyChanged -= Study_PropertyChanged;
            InventoryOptimiserStudy decisionStudy = s.Study as InventoryOptimiserStudy;
            InventoryOptimiserResultsData scenarioResults = new InventoryOptimiserResultsData();
            // The row takes its values from the scenario and its study at this moment; later study
            // changes reach it only through a rebuild.
            scenarioResults.SetResults(s, decisionStudy, false);
            // Lets a user toggling IncludeInChart on a row redraw the chart.
            scenarioResults.PropertyChanged += resultsData_PropertyChanged;
            s.Study.PropertyChanged += Study_PropertyChanged;
            scenarioResults.IncludeInChart = true;
            this.ResultDataCollection.Add(scenarioResults);
        }

        /// <summary>
        /// Clears every row and recreates them from the decision's scenarios. The clearing happens
        /// on the calling thread and the additions inside UIDispatcher.Invoke.
        /// </summary>
        private void BuildResultsData()
        {
            this.ResultDataCollection.Clear();
            UIDispatcher.Invoke(new System.Action(() =>
            {
                foreach (Scenario s in this.SelectedDecision.Scenarios)
                {
                    AddResultsData(s);
                }
            }));
        }

        /// <summary>
        /// A scenario within the decision may be updated. So update the results data for this decision here too.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any of these result-related properties on any scenario study rebuilds all rows, then
            // observations, then the chart. The chart comes last because it reads the freshly
            // built rows.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "SparesResults" || e.PropertyName == "StockResults" || e.PropertyName == "MinOptimumSpares" || e.PropertyName == "MaxOptimumSpares" || e.PropertyName == "ResultsForSummary" || e.PropertyName == "SelectedNumberOfSpares" || e.PropertyName == "SelectedResultSummary" || e.PropertyName == "SelectedNumberOfStockResult1" || e.PropertyName == "SelectedNumberOfStockResult2")
            {
                BuildResultsData();
                UpdateSelectedScenarioResultsAndObservations();
                UpdateChart(SelectedChart.Identifier);
            }
            else if (e.PropertyName == "CustomTimeUnitsPerYear")
            {
                // The time unit count only changes header text, so only the cached headers are
                // dropped.
                ResetResultsHeaders();
            }
        }

        /// <summary>
        /// Only "Stack" is handled; any other identifier, including a line chart's, leaves the
        /// charts untouched.
        /// </summary>
        public void UpdateChart(string identifier)
        {
            if (identifier == "Stack")
            {
                InventoryOptimiserCharts.UpdateScenarioComparisonStackChart(
                 this,
                 this.SelectedDecision,
                 this.ResultDataCollection,
                 this.StackChart,
                 this.Defaults);
            }
        }

        /// <summary>
        /// The label names the other view: while the stack graph shows it offers the line graph,
        /// otherwise the bar graph.
        /// </summary>
        public string GraphToggleLabel
        {
            get
            {
                if (ShowStackGraph)
                {
                    return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Results.ShowComparisonLineGraph");
                }
                return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Results.ShowComparisonBarGraph");
            }
        }

        public bool ShowStackGraph
        {
            get
            {
                return showStackGraph;
            }
            set
            {
                showStackGraph = value;
                if (value)
                {
                    SelectedChart = StackChart;
                }
                else
                {
                    // With no line chart created, this falls back to the stack chart, so
                    // SelectedChart never becomes null here.
                    SelectedChart = LineChart ?? StackChart;
                }
                OnPropertyChanged("ShowStackGraph");
                // GraphToggleLabel is computed from ShowStackGraph, so it is announced alongside
                // it.
                OnPropertyChanged("GraphToggleLabel");
            }
        }

        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set { selectedChart = value; OnPropertyChanged("SelectedChart"); }
        }

        public ChartViewModel LineChart
        {
            get { return lineChart; }
            set { lineChart = value; OnPropertyChanged("LineChart"); }
        }

        public ChartViewModel StackChart
        {
            get { return stackChart; }
            set { stackChart = value; OnPropertyChanged("StackChart"); }
        }

        /// <summary>
        /// Only the IncludeInChart flag of a row changes what the chart draws; other row changes
        /// are ignored here.
        /// </summary>
        private void resultsData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IncludeInChart"))
            {
                UpdateChart(SelectedChart.Identifier);
            }
        }

        /// <summary>
        /// Add and Remove edit rows one by one. Other actions such as Reset or Replace change no
        /// rows, and only redraw the chart and reset headers.
        /// </summary>
        private void Scenarios_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (Scenario s in e.NewItems)
                {
                    AddResultsData(s);
                }
            }
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (Scenario s in e.OldItems)
                {
                    // Rows are matched to scenarios by reference on ResultScenario; a scenario
                    // that had no row, because it had no study, finds nothing and is skipped.
                    InventoryOptimiserResultsData removingItem = ResultDataCollection.FirstOrDefault(o => o.ResultScenario == s);
                    if (removingItem != null && removingItem.ResultScenario != null)
                    {
                        this.ResultDataCollection.Remove(removingItem);
                    }
                }
            }
            UpdateChart(SelectedChart.Identifier);
            ResetResultsHeaders();
        }

        /// <summary>
        /// Handles a change of the decision's selected scenario by moving the study subscription
        /// from the old scenario to the new one, pointing SelectedInventoryOptimiserStudy at the
        /// new study, and refreshing the observations.
        /// </summary>
        private void SelectedDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName.Equals("SelectedScenario"))
            {
                OnPropertyChanged("SelectedTotal");
                OnPropertyChanged("HasChangeEvaluator");
                if (this.SelectedDecision.SelectedScenario == null || this.SelectedDecision.SelectedScenario.Study == null)
                {
                    this.ScenarioObservations = null;
                    // This return also skips the header reset at the end of the method, and it
                    // leaves the old study subscription and selectedScenario as they were.
                    return;
                }
                else
                {
                    if (selectedScenario != null)
                    {
                        this.selectedScenario.Study.PropertyChanged -= SelectedScenario_PropertyChanged;
                    }
                    this.selectedScenario = this.SelectedDecision.SelectedScenario;
                    this.selectedScenario.Study.PropertyChanged += SelectedScenario_PropertyChanged;

                    // The type check means a study of another type leaves
                    // SelectedInventoryOptimiserStudy on its earlier value.
                    if (this.SelectedDecision.SelectedScenario.Study is InventoryOptimiserStudy)
                    {
                        this.SelectedInventoryOptimiserStudy = this.SelectedDecision.SelectedScenario.Study as InventoryOptimiserStudy;
                    }
                }

                UpdateSelectedScenarioResultsAndObservations();

                // SelectedTotal is raised again after the observations refresh, having also been
                // raised before it.
                OnPropertyChanged("SelectedTotal");
                OnPropertyChanged("SelectedCurrentAssetResultEntrySummaryCollection");
            }
            ResetResultsHeaders();
        }

        /// <summary>
        /// Dropping the cache and announcing the property makes the grid read ResultsHeaders again,
        /// which rebuilds the headers from the current decision.
        /// </summary>
        private void ResetResultsHeaders()
        {
            resultsHeaders = null;
            OnPropertyChanged("ResultsHeaders");
        }

        #endregion Methods

        #region Data Properties

        public MTObservableCollection<InventoryOptimiserResultsData> ResultDataCollection
        {
            get { return resultDataCollection; }
            set { resultDataCollection = value; OnPropertyChanged("ResultDataCollection"); }
        }

        /// <summary>
        /// The selected decision shown by this view model.
        /// </summary>
        public InventoryOptimiserDecision SelectedDecision
        {
            get
            {
                return selectedDecision;
            }
            // Only a different decision triggers the updates. Headers are dropped because they
            // depend on the decision's spares or stock policy.
            set
            {
                if (this.selectedDecision != value)
                {
                    this.selectedDecision = value;

                    if (this.selectedDecision != null)
                    {
                        // Goes through the SelectedScenario property, so the study and the
                        // matching row follow the decision's selection.
                        this.SelectedScenario = this.selectedDecision.SelectedScenario;
                    }
                    resultsHeaders = null;
                    OnPropertyChanged("ResultsHeaders");
                    OnPropertyChanged("SelectedDecision");
                    OnPropertyChanged("SelectedTotal");
                    OnPropertyChanged("DecisionTypeStatement");
                }
            }
        }

        public string DecisionTypeStatement
        {
            get
            {
                if (SelectedDecision != null)
                {
                    // The translation key is the description attribute of the decision type enum
                    // value.
                    return TranslationManager.GetTranslation(EnumUtils.GetDescription(SelectedDecision.Decision.DecisionType));
                }
                return "";
            }
        }

        public override string ToolTip
        {
            get
            {
                // The key chosen depends on IsEnabled, so an enabled and a disabled page show
                // different tooltips.
                return TranslationManager.Instance.TranslationProvider.Translate(this.IsEnabled ? "CueCard.DecisionEditor.ScenarioResultConslusion.Header" : "CueCard.DecisionEditor.ScenarioResultConslusion.Header.Disabled");
            }
        }

        /// <summary>
        /// Selected results for the currently selected scenario.
        /// </summary>
        public InventoryOptimiserResultsData SelectedResultsData
        {
            get
            {
                return selectedResultsData;
            }
            set
            {
                selectedResultsData = value;

                // A row selected in the grid drives the scenario selection, and a cleared row
                // clears the scenario.
                if (this.SelectedResultsData != null)
                {
                    this.SelectedScenario = this.SelectedResultsData.ResultScenario;
                }
                else
                {
                    this.SelectedScenario = null;
                }

                OnPropertyChanged("SelectedResultsData");
            }
        }

        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            // Writes selectedResultsData directly instead of through SelectedResultsData, because
            // that setter assigns SelectedScenario and the two would call each other without end.
            set
            {
                selectedScenario = value;
                if (SelectedScenario != null)
                {
                    // An explicit cast, so a study of another type throws here, while a null study
                    // yields a null selected study.
                    this.SelectedInventoryOptimiserStudy = (InventoryOptimiserStudy)SelectedScenario.Study;
                    if (this.ResultDataCollection != null)
                    {
                        // Looks up the row whose ResultScenario is this scenario by reference;
                        // with no such row the selected row becomes null.
                        selectedResultsData = ResultDataCollection.FirstOrDefault(r => r.ResultScenario == this.SelectedScenario);
                        OnPropertyChanged("SelectedResultsData");
                    }
                }
                else
                {
                    this.SelectedInventoryOptimiserStudy = null;
                    selectedResultsData = null;
                    OnPropertyChanged("SelectedResultsData");
                }
                OnPropertyChanged("SelectedScenario");
                OnPropertyChanged("HasChangeEvaluator");
            }
        }

        public InventoryOptimiserStudy SelectedInventoryOptimiserStudy
        {
            get
            {
                return this.study;
            }
            set
            {
                this.study = value;

                OnPropertyChanged("SelectedInventoryOptimiserStudy");
                // ShowDiffToCurrent is announced alongside, so its value depends on the selected
                // study.
                OnPropertyChanged("ShowDiffToCurrent");
            }
        }

        public bool HasConstraint
        {
            get
            {
                return hasConstraint;
            }
            set
            {
                hasConstraint = value;
                OnPropertyChanged("HasConstraint");
            }
        }

        public bool HasShine
        {
            get
            {
                return hasShine;
            }
            set
            {
                hasShine = value;
                OnPropertyChanged("HasShine");
            }
        }

        public bool HasCustomImpact
        {
            get
            {
                return hasCustomImpact;
            }
            set
            {
                hasCustomImpact = value;
                OnPropertyChanged("HasCustomImpact");
            }
        }

        public List<string> ScenarioObservations
        {
            get
            {
                return scenarioObservations;
            }
            set
            {
                scenarioObservations = value;
                OnPropertyChanged("ScenarioObservations");
                // The AreThere flags are computed from the lists, so each list setter announces
                // its own flag with it.
                OnPropertyChanged("AreThereScenarioObservations");
            }
        }

        public List<string> DecisionObservations
        {
            get
            {
                return decisionObservations;
            }
            set
            {
                decisionObservations = value;
                OnPropertyChanged("DecisionObservations");
                OnPropertyChanged("AreThereDecisionObservations");
            }
        }

        public List<string> DecisionConclusionObservations
        {
            get
            {
                return decisionConclusionObservations;
            }
            set
            {
                decisionConclusionObservations = value;
                OnPropertyChanged("DecisionConclusionObservations");
                OnPropertyChanged("AreThereDecisionConclusionObservations");
            }
        }

        public List<string> DecisionForecastComparisons
        {
            get
            {
                return decisionForecastComparisons;
            }
            set
            {
                decisionForecastComparisons = value;
                // No AreThere flag is raised here; HasForecast, which checks PredictedScenario, is
                // not announced by this setter.
                OnPropertyChanged("DecisionForecastComparisons");
            }
        }

        public bool AreThereScenarioObservations
        {
            get
            {
                // A null list and an empty list both count as having no observations.
                if (ScenarioObservations != null && ScenarioObservations.Any())
                {
                    return true;
                }
                return false;
            }
        }

        public bool AreThereDecisionObservations
        {
            get
            {
                if (DecisionObservations != null && DecisionObservations.Any())
                {
                    return true;
                }
                return false;
            }
        }

        public bool AreThereDecisionConclusionObservations
        {
            get
            {
                if (DecisionConclusionObservations != null && DecisionConclusionObservations.Any())
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Builds the grid headers once and caches them until ResetResultsHeaders or the
        /// SelectedDecision setter clears the cache. For a spares decision this gives two leading
        /// columns (the number of spares and a blank one), six fixed result columns and a final
        /// custom impact column, nine in all.
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {
            get
            {
                {
                    if (resultsHeaders == null)
                    {
                        resultsHeaders = new ObservableCollection<DataGridHeaderObject>();
                        if(SelectedDecision.IsSpares)
                        {
                            resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.NumberOfSpares"), ""));
                            // A header with empty title and unit, keeping the leading pair at two
                            // columns.
                            resultsHeaders.Add(new DataGridHeaderObject("", ""));
                        }
                        else
                        {
                            // A stock policy no branch below handles (the reorder level policy)
                            // adds no leading columns, so the header count drops by two and no
                            // longer lines up with the row layout; the EOQ branch repeats the
                            // reorder cycle test of the first branch and is never reached.
                            if (this.SelectedDecision.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                            {
                                resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ReorderTarget"), ""));
                                resultsHeaders.Add(new DataGridHeaderObject("", ""));
                            }
                            else if (this.SelectedDecision.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
                            {
                                resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ReorderLevel"), ""));
                                resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ReorderQuantity"), ""));
                            }
                            else if (this.SelectedDecision.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                            {
                                resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ReorderLevel"), ""));
                                resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ReorderTarget"), ""));
                            }
                        }
                        resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.UncertaintyRange"), ""));
                        // The unit is the currency symbol joined directly to the translated "per
                        // year" text.
                        resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.TotalImpact"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.PerYear")));
                        resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.ServiceLevel"), TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")));
                        resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.UnavailabilityRisk"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.PerYear")));
                        resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.HoldingCosts"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.PerYear")));
                        resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.OtherCosts"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.DecisionResultsAndConclusions.ScenariosBox.PerYear")));

                        // The last column takes its title from the decision's custom impact
                        // tracking name and its unit from CustomImpactUnitLabel.
                        resultsHeaders.Add(new DataGridHeaderObject(this.SelectedDecision.DefaultCustomImpactTracking, CustomImpactUnitLabel));

                    }
                    return resultsHeaders;
                }
            }
        }
        /// <summary>
        /// True only for stock decisions whose policy is not reorder cycle. A min/max decision, for
        /// example, shows the second stock result, while a reorder cycle decision and any spares
        /// decision do not.
        /// </summary>
        public bool ShowResult2
        {
            get
            {
                return SelectedDecision != null && this.SelectedDecision.IsStock && this.SelectedDecision.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle;
            }
        }

        /// <summary>
        /// True only for a spares decision with a calculated study whose selected number of spares
        /// exceeds the current number. With a current value of 2, a selection of 3 gives true and 2
        /// gives false; with no current value the result is false.
        /// </summary>
        public bool HasChangeEvaluator
        {
            get
            {
                if (this.SelectedDecision.IsSpares && this.SelectedDecision.SelectedInventoryOptimiserStudy.IsCalculated)
                {
                    if (this.SelectedDecision.CurrentNumberOfSpares != null)
                    {
                        return this.SelectedDecision.SelectedInventoryOptimiserStudy.SelectedNumberOfSpares > this.SelectedDecision.CurrentNumberOfSpares.Value;
                    }
                }
                return false;
            }
        }

        public bool UpdateChangeEvaluator
        {
            get { return updateChangeEvaluator; }
            set { updateChangeEvaluator = value; }
        }

        public bool CreateNewChangeEvaluator
        {
            // Reads as true whenever no linked change evaluator decision exists or the linked one
            // is deleted, whatever the stored flag holds. Reading it also reloads the linked
            // decision through HasLinkedChangeEvaluatorDecision.
            get { return createNewChangeEvaluator || !HasLinkedChangeEvaluatorDecision; }
            set { createNewChangeEvaluator = value; }
        }
        public string LinkedChangeEvaluatorDecisionDescription
        {
            get
            {
                // A deleted linked decision is described as empty, the same as having none.
                if (this.SelectedDecision.LinkedChangeEvaluatorDecision != null && !this.SelectedDecision.LinkedChangeEvaluatorDecision.IsDeleted)
                {
                    return this.SelectedDecision.LinkedChangeEvaluatorDecision.DisplayNameFull;
                }
                return "";
            }
        }
        protected DelegateCommand launchChangeEvaluatorCommand;
        public ICommand LaunchChangeEvaluatorCommand
        {
            get
            {
                if (launchChangeEvaluatorCommand == null)
                {
                    // The can-execute check is HasChangeEvaluator.
                    launchChangeEvaluatorCommand = new DelegateCommand(LaunchChangeEvaluatorCommandExecute, LaunchChangeEvaluatorCommandCanExecute);
                }
                return launchChangeEvaluatorCommand;
            }
        }
        public bool LaunchChangeEvaluatorCommandCanExecute()
        {
            return HasChangeEvaluator;
        }
        private void LaunchChangeEvaluatorCommandExecute()
        {
            bool continueLaunch = true;
            // The user is asked only when the session has unsaved changes; answering No stops the
            // launch, and with no changes the launch goes ahead without asking.
            if (IsSessionDirty())
            {
                continueLaunch = MessageBox.Show("This action will save any changes to this Inventory optimizer decision. Would you like to continue?", "Save Decision", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
            }
            if (continueLaunch)
            {
                if (this.SelectedDecision.LinkedChangeEvaluatorDecision != null)
                {
                    // Reloaded so the deleted check below sees the stored state rather than a
                    // stale copy.
                    this.SelectedDecision.LinkedChangeEvaluatorDecision.Reload();
                }

                ChangeEvaluatorDecision changeEvaluatorDecision = this.SelectedDecision.LinkedChangeEvaluatorDecision;

                // The linked decision is synchronised when it is missing or deleted, or when
                // either flag asks for it. CreateNewChangeEvaluator is true with no live linked
                // decision, so a first launch always passes true here.
                if (changeEvaluatorDecision == null || changeEvaluatorDecision.IsDeleted || UpdateChangeEvaluator || CreateNewChangeEvaluator)
                {
                    changeEvaluatorDecision = InventoryOptimiserBusiness.SynchroniseChangeEvaluatorDecision(this.SelectedDecision, CreateNewChangeEvaluator);
                }

                if (changeEvaluatorDecision != null)
                {
                    (mainVM as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(InventoryOptimiserDecisionScenarioResultConslusionViewModel_PropertyChanged);

                    OnPropertyChanged("LinkedChangeEvaluatorDecisionDescription");
                    OnPropertyChanged("HasLinkedChangeEvaluatorDecision");
                    OnPropertyChanged("CreateNewChangeEvaluator");
                    // Changes are saved before the linked decision is opened, as the confirmation
                    // above told the user.
                    SaveDBChanges();

                    mainVM.OpenDecision(changeEvaluatorDecision);
                }
            }
        }

        /// <summary>
        /// Reloads the linked decision in its own session when the main view model reports its
        /// context outdated, then refreshes the description. An ObjectDisposedException from a
        /// session that is already gone is caught and ignored.
        /// </summary>
        void InventoryOptimiserDecisionScenarioResultConslusionViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ContextOutdated")
            {
                try
                {
                    this.SelectedDecision.LinkedChangeEvaluatorDecision.Session.Reload(this.SelectedDecision.LinkedChangeEvaluatorDecision, true);
                    OnPropertyChanged("LinkedChangeEvaluatorDecisionDescription");
                }
                catch (ObjectDisposedException)
                {

                }
            }
        }

        /// <summary>
        /// Returns the charts for this view model. Implemented for IChartViewModelProvider.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                // The constructor already fills this list with the stack chart; the null check
                // only matters if the getter is read before that.
                if (charts == null)
                {
                    charts = new ObservableCollection<ChartViewModel>();
                }
                return charts;
            }
        }
        private ObservableCollection<ChartViewModel> charts;


        /// <summary>
        /// Provides support for refreshing a single chart provided by the IChartViewModelProvider. For use with the charts
        /// that are to be exported. Instead of updating the context chart in IChartViewModelProvider.
        /// </summary>
        /// <param name="chartToRefresh"></param>
        public void RefreshChartData(ChartViewModel chartToRefresh)
        {
            this.UpdateChart(chartToRefresh.Identifier);
            chartToRefresh.HasData = true;
        }

        public bool HasLinkedChangeEvaluatorDecision
        {
            get
            {
                // Each read reloads the linked decision from its session, so binding to this
                // property does that reload too.
                if (this.SelectedDecision.LinkedChangeEvaluatorDecision != null)
                {
                    this.SelectedDecision.LinkedChangeEvaluatorDecision.Reload();
                    if (!this.SelectedDecision.LinkedChangeEvaluatorDecision.IsDeleted)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool HasForecast
        {
            get
            {
                // Matches the condition under which forecast comparisons are built.
                return (SelectedDecision != null && SelectedDecision.PredictedScenario != null);
            }
        }
        #endregion Data Properties
    }
}
