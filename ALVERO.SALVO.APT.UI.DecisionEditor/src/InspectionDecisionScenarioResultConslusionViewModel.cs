/*
 * Keeps one results row per scenario of an inspection decision, builds the translated observation
 * and conclusion texts, and drives a line chart and a stack chart that compare the scenarios. Rows
 * are built from each scenario's study by AddResultsData, and BuildResultsData rebuilds all of
 * them from scratch. Handlers on the decision, its scenario collection, every scenario study and
 * every row repeat one sequence: rebuild rows, refresh observations, SynchCharts, then UpdateChart
 * on the selected chart. SynchCharts runs before UpdateChart each time, so the charts are in place
 * when they are drawn. The cached table headers are cleared and announced again whenever units may
 * have changed, and the getter rebuilds them on the next read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The view model passes itself to every ChartViewModel.Reset and InspectionCharts update call,
    /// so the charts refer back to it and its defaults.
    /// </summary>
    public class InspectionDecisionScenarioResultConslusionViewModel : StoryBoardViewModel, IDynamicChartViewModelProvider
    {
        #region Fields

        private DecisionEditorViewModel decisionEditorVM;

        /// <summary>
        /// Comparison results of current vs. selected scenario
        /// here KEY: string of a table row
        /// VALUE: array of length 2 with current and selected scenario respectively each cell contains a tuple with Value, Show Delta boolean, MinMax boolean
        /// </summary>
        private Dictionary<string, object[]> comparisonResults;

        /// <summary>
        /// Defines whether to show the stack chart in case both line and stack charts are available
        /// </summary>
        private bool showStackGraph = true;

        /// <summary>
        /// Its Identifier picks which chart UpdateChart redraws. It is null while no chart is
        /// shown.
        /// </summary>
        private ChartViewModel selectedChart;
        private ChartViewModel lineChart;
        private ChartViewModel stackChart;
        /// <summary>
        /// Holds one row per scenario that has a study. Scenarios without a study get no row, so
        /// there can be fewer rows than scenarios.
        /// </summary>
        private ObservableCollection<InspectionResultsData> resultDataCollection;
        /// <summary>
        /// Changes to the decision's scenario list and to its properties are both observed through
        /// handlers hooked in the constructor.
        /// </summary>
        private InspectionDecision selectedDecision;
        private InspectionResultsData selectedResultsData;
        /// <summary>
        /// This scenario's study carries the SelectedScenario_PropertyChanged subscription. The
        /// decision handler unhooks that subscription from this scenario's study before moving it
        /// to the new one.
        /// </summary>
        private Scenario selectedScenario;
        /// <summary>
        /// Backing field for SelectedInspectionStudy. It follows SelectedScenario, which can be set
        /// either from the decision or from the row picked in the grid.
        /// </summary>
        private InspectionStudy study;

        /// <summary>
        /// The four flags are only ever set to true in this class. Once any scenario's study shows
        /// the feature, the flag stays on, even after rows are rebuilt.
        /// </summary>
        private bool hasConstraint;
        private bool hasShine;
        private bool hasCustomImpact;
        private bool hasUncertainty;

        /// <summary>
        /// The four observation lists are set to null when their prerequisite object is missing.
        /// When processing throws, they keep their previous value.
        /// </summary>
        private List<string> scenarioObservations;
        private List<string> decisionObservations;
        private List<string> decisionConclusionObservations;
        private List<string> decisionForecastComparisons;

        /// <summary>
        /// This cache is built on first read by ResultsHeaders and dropped by ResetResultsHeaders.
        /// It is also dropped when SelectedDecision changes.
        /// </summary>
        private ObservableCollection<DataGridHeaderObject> resultsHeaders;

        /// <summary>
        /// Created on the first read of CalculateCommand.
        /// </summary>
        protected DelegateCommand calculateCommand;

        private ObservableCollection<ChartViewModel> charts;
        #endregion

        /// <summary>
        /// Initializes a new instance of the InspectionDecisionScenarioResultConslusionViewModel.
        /// </summary>
        /// <param name="decisionEditorVM">decision editor view model</param>
        /// <param name="defaults">defaults</param>
        /// <param name="uow">unit of work</param>
        /// <param name="pageInstance">page instance</param>
        /// <param name="decision">decision</param>
        public InspectionDecisionScenarioResultConslusionViewModel(DecisionEditorViewModel decisionEditorVM, ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance)
        {
            this.decisionEditorVM = decisionEditorVM;
            // The setter also copies the decision's SelectedScenario into SelectedScenario, which
            // sets SelectedInspectionStudy. ResultDataCollection is still null here, so no row
            // gets selected yet.
            this.SelectedDecision = decision as InspectionDecision;
            // The collection must exist before the scenario handler and BuildResultsData start
            // adding rows to it.
            ResultDataCollection = new ObservableCollection<InspectionResultsData>();
            // Adding or removing scenarios on the decision adds or removes the matching rows
            // through Scenarios_CollectionChanged.
            SelectedDecision.Scenarios.CollectionChanged += Scenarios_CollectionChanged;
            // The key results panel starts on the decision's selected scenario.
            // UpdateSelectedScenarioResultsAndObservations later keeps it on that scenario.
            KeyResultsVM = new InspectionKeyResultsViewModel(Defaults, Uow, null, SelectedDecision.SelectedScenario);

            // Initialise the charts collection
            charts = new ObservableCollection<ChartViewModel>();

            UpdateSelectedScenarioResultsAndObservations();
            // Besides filling rows, this sets the Has* flags and hooks a handler on every scenario
            // study.
            BuildResultsData();
            SelectedDecision.PropertyChanged += SelectedDecision_PropertyChanged;

            // The selected scenario's study is watched so that any of its property changes clear
            // the cached table headers.
            if (SelectedDecision.SelectedScenario != null)
            {
                this.selectedScenario = SelectedDecision.SelectedScenario;
                if (this.selectedScenario.Study != null)
                {
                    this.selectedScenario.Study.PropertyChanged += SelectedScenario_PropertyChanged;
                }
            }
            // With a scenario collection present, this creates both charts. Because SelectedChart
            // is still null, it selects the stack chart, matching showStackGraph's starting value
            // of true.
            SynchCharts();

            // Update the active chart now
            if (this.SelectedChart != null)
            {
                // If no row has IncludeInChart set, UpdateChart hides both charts, removes them
                // from Charts and clears SelectedChart.
                this.UpdateChart(this.SelectedChart.Identifier);
            }

            // Maps each of the three interval property names to itself. The map goes to
            // ViewModelPartialObjectValidation together with ValidateSelectedIntervals, so
            // validation is set up for these three properties.
            Dictionary<string, string> attribs = new Dictionary<string, string>();
            attribs.Add("SelectedMinInterval", "SelectedMinInterval");
            attribs.Add("SelectedInterval", "SelectedInterval");
            attribs.Add("SelectedMaxInterval", "SelectedMaxInterval");

            // Setup the required validation
            if (this.SelectedInspectionStudy != null)
            {
                // Rules are registered only when a study was found at construction. This class
                // does not register them again when the selected study changes later.
                this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, this.SelectedInspectionStudy,
                            SelectedInspectionStudy.ValidateSelectedIntervals, attribs));
                this.bindingGroup.Items.Add(new BindingGroupItem(this.SelectedInspectionStudy, false, true)); // Add this object to binding group
                this.bindingGroup.Validate(null); // Force a validation
            }
        }

        /// <summary>
        /// Gets a value indicating whether this ViewModel contains any charts.
        /// </summary>
        public bool HasCharts
        {
            get
            {
                // False both for a null collection and for an empty one.
                return this.Charts != null && this.Charts.Any();
            }
        }

        /// <summary>
        /// Makes Charts match whether the decision has a scenario collection. Without one, both
        /// charts are removed and set to null. With one, each chart is created only when its field
        /// is null and is added only when absent, so repeated calls never add duplicates. HasCharts
        /// is raised in both cases.
        /// </summary>
        private void SynchCharts()
        {
            if (SelectedDecision == null || SelectedDecision.Scenarios == null)
            {
                if (this.Charts.Contains(this.LineChart))
                {
                    this.Charts.Remove(this.LineChart);
                }
                
                if (this.Charts.Contains(this.StackChart))
                {
                    this.Charts.Remove(this.StackChart);
                }
                // Setting the fields to null means the next call that finds scenarios builds fresh
                // chart objects instead of reusing these.
                LineChart = null;
                StackChart = null;

                SelectedChart = null;
            }
            else
            {
                if (!this.Charts.Contains(this.LineChart))
                {
                    if (this.LineChart == null)
                    {
                        // The identifier "LINE" must match the case label in UpdateChart exactly,
                        // because the string comparison is case-sensitive.
                        this.LineChart = new ChartViewModel("LINE");
                        // The title joins the prefix and the chart name with a space. The currency
                        // symbol goes into the y-axis label text.
                        this.LineChart.Reset(this, TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix")
                            + " " + TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparison.Title"),
                            TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparison.YaxisYear", this.CurrencySymbol),
                            TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparison.XaxisYear"));
                    }      
                    // Added only when missing, so a chart that UpdateChart removed earlier is put
                    // back here.
                    this.Charts.Add(this.LineChart);
                }

                if (!this.Charts.Contains(this.StackChart))
                {
                    if (this.StackChart == null)
                    {
                        // "Stack" is spelled as in the matching UpdateChart case. A different
                        // spelling would leave this chart never drawn.
                        this.StackChart = new ChartViewModel("Stack");
                        this.StackChart.Reset(this, TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix")
                            + " " + TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.Title"),
                            TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.YaxisYear", this.CurrencySymbol),
                            TranslationManager.GetTranslation("Inspection.Graphs.DecisionResultsComparisonBar.Xaxis"));
                    }       
                    this.Charts.Add(this.StackChart);
                }

                // A stack chart is selected only when nothing is selected. This keeps a line chart
                // chosen through ShowStackGraph selected across later syncs.
                if (this.SelectedChart == null)
                {
                    SelectedChart = StackChart;
                }
            }
            OnPropertyChanged("HasCharts");
        }

        /// <summary>
        /// Any property change on the selected scenario's study clears the headers, since their
        /// unit labels are taken from study time units.
        /// </summary>
        void SelectedScenario_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ResetResultsHeaders();
        }

        /// <summary>
        /// Rebuilds the four observation lists, then points KeyResultsVM at the decision's selected
        /// scenario. Each block runs on its own, so a failure in one leaves the others updated. A
        /// failing block leaves its own list unchanged instead of clearing it.
        /// </summary>
        private void UpdateSelectedScenarioResultsAndObservations()
        {
            // Update decision observations
            if (SelectedDecision != null)
            {
                try
                {
                    string scenarioIdentifier;
                    string defaultCurrencySymbol;
                    string timeUnitsPluralLabel;

                    // The three out values come back from the decision and are passed on in the
                    // same order to ProcessRawObservations.
                    List<string> rawDecisionObservations = SelectedDecision.GetRawScenarioObservations(out scenarioIdentifier, out defaultCurrencySymbol, out timeUnitsPluralLabel);
                    DecisionObservations = Observation.ProcessRawObservations(rawDecisionObservations, scenarioIdentifier,
                        defaultCurrencySymbol, timeUnitsPluralLabel);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                DecisionObservations = null;
            }

            // Update decision conclusion observations
            if (SelectedDecision != null && SelectedDecision.SelectedScenario != null)
            {
                try
                {
                    // This uses an as-cast. If the study is not an InspectionStudy, reading its
                    // labels throws, the catch runs, and DecisionConclusionObservations keeps its
                    // old value.
                    InspectionStudy study = this.SelectedDecision.SelectedScenario.Study as InspectionStudy;
                    DecisionConclusionObservations = Observation.ProcessRawObservations(
                        this.SelectedDecision.GetRawConclusionObservations(true, true, false),
                        SelectedDecision.DefaultCurrencySymbol, study.TimeUnitPluralLabel, study.TimeUnitSingularLabel);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                DecisionConclusionObservations = null;
            }

            // Update decision forecast comparison text
            if (SelectedDecision != null && SelectedDecision.PredictedScenario != null)
            {
                try
                {
                    // The forecast texts take their time labels from the predicted scenario's
                    // study, not from the selected scenario's study.
                    InspectionStudy study = SelectedDecision.PredictedScenario.Study as InspectionStudy;
                    DecisionForecastComparisons = Observation.ProcessRawObservations(
                        this.SelectedDecision.GetForecastObservations(),
                        SelectedDecision.DefaultCurrencySymbol,
                        study.TimeUnitPluralLabel, study.TimeUnitSingularLabel);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                DecisionForecastComparisons = null;
            }
            
            // ScenarioObservations becomes null only when the selected scenario is missing, has no
            // study, or is not calculated. If it is calculated but SelectedInspectionStudy is
            // null, the old list stays.
            if (SelectedDecision != null)
            {
                // Scenario observations / results
                if (SelectedDecision.SelectedScenario != null && SelectedDecision.SelectedScenario.Study != null &&
                    SelectedDecision.SelectedScenario.Study.IsCalculated)
                {
                    InspectionStudy study = SelectedDecision.SelectedScenario.Study as InspectionStudy;

                    // Raised before the texts are rebuilt, so bound summaries re-read the freshly
                    // calculated study.
                    this.OnPropertyChanged("SelectedCurrentAssetResultEntrySummaryCollection");
                    if (SelectedInspectionStudy != null)
                    {
                        // The raw observations come from SelectedInspectionStudy, which can follow
                        // the row picked in the grid. The time labels come from the decision's
                        // selected scenario's study.
                        ScenarioObservations = Observation.ProcessRawObservations(SelectedInspectionStudy.GetRawObservations(),
                            SelectedDecision.DefaultCurrencySymbol, study.TimeUnitPluralLabel, study.TimeUnitSingularLabel);
                    }
                }
                else
                {
                    ScenarioObservations = null;
                }

                if (KeyResultsVM != null)
                {
                    // Keeps the key results panel on the decision's selected scenario, even when a
                    // different row is picked in the grid.
                    KeyResultsVM.SelectedScenario = SelectedDecision.SelectedScenario;
                }
            }
        }

        public InspectionKeyResultsViewModel KeyResultsVM { get; set; }

        /// <summary>
        /// After defaults change, this rebuilds the observation texts and raises
        /// ResultDataCollection, so bound views re-read the rows.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            UpdateSelectedScenarioResultsAndObservations();
            OnPropertyChanged("ResultDataCollection");
        }

        /// <summary>
        /// Appends one row for a scenario. A null scenario or a scenario without a study is
        /// skipped. The Has* flags are raised from the study whether or not it is calculated. The
        /// result values are filled only for a calculated study, so rows for uncalculated scenarios
        /// keep the values InspectionResultsData starts with.
        /// </summary>
        private void AddResultsData(Scenario s)
        {
            if (s == null || s.Study == null)
            {
                return;
            }

            // First remove event handler
            s.Study.PropertyChanged -= ResultsData_Study_PropertyChanged;

            InspectionStudy studyOfResult = s.Study as InspectionStudy;

            // First add a new entry for this scenario
            InspectionResultsData rowData = new InspectionResultsData();
            rowData.ResultScenario = s;

            // Check the constraints on this study
            if (studyOfResult.InspectionResults.ConstrainedSeries.Count > 0 && studyOfResult.InspectionResults.PremiumPaidForCompliance != 0)
            {
                // Result has a constraint (and constrained results exist)
                HasConstraint = true;
            }

            if (studyOfResult.PreferredIntervalForShine.HasValue)
            {
                // A preferred interval of zero or less, or a zero shine premium, leaves HasShine
                // unchanged.
                if (studyOfResult.PreferredIntervalForShine.Value > 0 && studyOfResult.InspectionResults.PremiumPaidForShine != 0)
                {
                    // Result has a premium paid for shine
                    HasShine = true;
                }
            }

            if (studyOfResult.CustomImpactInUse)
            {
                // Result includes custom impact
                HasCustomImpact = true;
            }

            if (studyOfResult.InspectionResults.CostOfUncertainty != 0)
            {
                // There are uncertainty costs
                HasUncertainty = true;
            }

            if (s.Study.IsCalculated)
            {
                rowData.IncludeInChart = true;

                InspectionResultsEntry final_minoptimum;
                // TryGetValue sets the out variable to null when the key is missing, so any of
                // these five entries can be null after the lookups.
                studyOfResult.InspectionResults.NamedResultsMin.TryGetValue(InspectionNamedResultEntryEnum.Optimum, out final_minoptimum);

                InspectionResultsEntry final_optimum;
                studyOfResult.InspectionResults.NamedResultsExpected.TryGetValue(InspectionNamedResultEntryEnum.Optimum, out final_optimum);

                InspectionResultsEntry final_maxoptimum;
                studyOfResult.InspectionResults.NamedResultsMax.TryGetValue(InspectionNamedResultEntryEnum.Optimum, out final_maxoptimum);

                InspectionResultsEntry final_constrainedoptimum;
                studyOfResult.InspectionResults.NamedResultsExpected.TryGetValue(InspectionNamedResultEntryEnum.Constrained, out final_constrainedoptimum);

                InspectionResultsEntry final_selectedinterval;
                studyOfResult.InspectionResults.NamedResultsExpected.TryGetValue(InspectionNamedResultEntryEnum.Selected, out final_selectedinterval);

                // Orders the two optimum intervals so that MinInterval never exceeds MaxInterval.
                // For example, a min-case optimum of 12 and a max-case optimum of 8 give
                // MinInterval 8 and MaxInterval 12.
                if (final_minoptimum.Interval > final_maxoptimum.Interval)
                {
                    rowData.MinInterval = final_maxoptimum.Interval;
                    rowData.MaxInterval = final_minoptimum.Interval;
                }
                else
                {
                    rowData.MinInterval = final_minoptimum.Interval;
                    rowData.MaxInterval = final_maxoptimum.Interval;
                }
                
                rowData.InspectionAssetMinOptimum = final_minoptimum;
                rowData.InspectionAssetExpectedOptimum = final_optimum;
                rowData.InspectionAssetMaxOptimum = final_maxoptimum;
                rowData.InspectionAssetExpectedConstrainedOptimum = final_constrainedoptimum;
                // Without a Selected entry, TotalImpact keeps its starting value.
                if (final_selectedinterval != null)
                {
                    // The expected total at the selected interval goes through MathTools.Round
                    // with precision 3.
                    rowData.TotalImpact = MathTools.Round(final_selectedinterval.Total.Expected, 3);
                }

                // Set Cost Of Compliance
                try
                {
                    rowData.PremiumPaidForCompliance = MathTools.Round(studyOfResult.InspectionResults.PremiumPaidForCompliance, 3);
                }
                catch (Exception)
                {
                }

                // Set Cost Of Shine
                try
                {
                    rowData.PremiumPaidForShine = MathTools.Round(studyOfResult.InspectionResults.PremiumPaidForShine, 3);
                }
                catch (Exception)
                {
                }

                try
                {
                    rowData.CostOfUncertainty = MathTools.Round(studyOfResult.InspectionResults.CostOfUncertainty, 3);
                }
                catch (Exception)
                {
                }

                try
                {
                    // Needs both the Selected entry and a non-null Current entry. For example, a
                    // selected total of 1200 and a current total of 1500 give an
                    // IntervalDifference of -300.
                    if (final_selectedinterval != null
                        && studyOfResult.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Current)
                        && studyOfResult.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Current] != null)
                    {
                        rowData.IntervalDifference = MathTools.Round(final_selectedinterval.Total.Expected
                            - studyOfResult.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Current].Total.Expected, 3);
                    }
                }
                catch (Exception)
                {
                }

            }

            // Lets the row react to its IncludeInChart being toggled in the view.
            rowData.PropertyChanged += resultsData_PropertyChanged;
            
            // Add event handler
            s.Study.PropertyChanged += ResultsData_Study_PropertyChanged;
            // The row is added only after both handlers are hooked, so the first change to it is
            // already observed.
            ResultDataCollection.Add(rowData);
        }

        private void BuildResultsData()
        {
            // Clears and refills the collection in place rather than replacing it. Bindings
            // therefore keep the same collection object, while the rows themselves are new
            // objects.
            ResultDataCollection.Clear();
            // Now build up the data information
            foreach (Scenario s in SelectedDecision.Scenarios)
            {
                AddResultsData(s);
            }
        }

        /// <summary>
        /// Hooked on every scenario's study, so a change in any one of them rebuilds all rows. Rows
        /// are rebuilt before the texts and charts, because UpdateChart reads the rebuilt rows and
        /// their IncludeInChart values.
        /// </summary>
        private void ResultsData_Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedCurrentAssetReplacementInterval" || e.PropertyName == "IsCalculated" || e.PropertyName == "InspectionResults"
                || e.PropertyName == "ResultsForSummary" || e.PropertyName == "SelectedInterval" || e.PropertyName == "SelectedMinInterval"
                || e.PropertyName == "SelectedMaxInterval"|| e.PropertyName == "SelectedResultSummary")
            {
                BuildResultsData();
                UpdateSelectedScenarioResultsAndObservations();
                SynchCharts();
                if (this.SelectedChart != null)
                {
                    this.UpdateChart(this.SelectedChart.Identifier);
                }
            }
            else if (e.PropertyName == "CustomTimeUnitsPerYear")
            {
                // A change to time units per year affects only the header labels, so only the
                // header cache is cleared.
                ResetResultsHeaders();
            }
        }

        /// <summary>
        /// Redraws the chart named by identifier from the current rows. An unknown identifier does
        /// nothing. When no row is marked for the chart, both charts are hidden, marked as having
        /// no data and removed from Charts, and SelectedChart is cleared. LineChart and StackChart
        /// keep their objects, so the next SynchCharts puts them back and selects the stack chart.
        /// </summary>
        public void UpdateChart(string identifier)
        {
            // First see if there are enough enabled results to create a chart -
            // Return if there are no enabled results, or no plottable results
            if (ResultDataCollection.Count(r => r.IncludeInChart) > 0)
            {
                switch (identifier)
                {
                    case "LINE":
                        InspectionCharts.UpdateScenarioComparisonLineChart(this, this.SelectedDecision, LineChart, this.Defaults, ResultDataCollection);
                        LineChart.ShowChart();
                        break;
                    case "Stack":
                        InspectionCharts.UpdateScenarioComparisonStackChart(this, this.SelectedDecision, StackChart, this.Defaults, ResultDataCollection);
                        StackChart.ShowChart();
                        break;
                }
            }
            else
            {
                LineChart.HasData = false;
                LineChart.HideChart();
                StackChart.HasData = false;
                StackChart.HideChart();
                if (this.Charts.Contains(this.LineChart))
                {
                    this.Charts.Remove(this.LineChart);
                }
                if (this.Charts.Contains(this.StackChart))
                {
                    this.Charts.Remove(this.StackChart);
                }
                SelectedChart = null;
            }
        }

        /// <summary>
        /// Gets and Sets the ComparisonResults dictionary containing comparison results of current and selected scenario
        /// </summary>
        public Dictionary<string, object[]> ComparisonResults
        {
            get
            {
                return comparisonResults;
            }
            set
            {
                comparisonResults = value;
            }
        }

        /// <summary>
        /// Gets the label for the button toggle charts
        /// </summary>
        public string GraphToggleLabel
        {
            // The label names the graph that is not currently shown. When the stack graph is
            // shown, it offers the line graph, and the other way round.
            get
            {
                if (ShowStackGraph)
                {
                    return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Results.ShowComparisonLineGraph");
                }
                return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Results.ShowComparisonBarGraph");
            }
        }

        /// <summary>
        /// Switching this only changes SelectedChart. It does not call UpdateChart, so the chart is
        /// drawn with whatever data it last received.
        /// </summary>
        public bool ShowStackGraph
        {
            get { return showStackGraph; }
            set 
            { 
                showStackGraph = value;
                if (value)
                {
                    SelectedChart = StackChart;
                }
                else
                {
                    SelectedChart = LineChart;
                }
                OnPropertyChanged("ShowStackGraph");
                OnPropertyChanged("GraphToggleLabel");
            }
        }

        /// <summary>
        /// Gets or Set the selected chart
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get
            {
                return selectedChart;
            }
            // There is no equality check, so assigning the same chart raises SelectedChart again.
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        /// <summary>
        /// Gets or Set the Line chart
        /// </summary>
        public ChartViewModel LineChart
        {
            get
            {
                return lineChart;
            }
            set
            {
                lineChart = value;
                OnPropertyChanged("LineChart");
            }
        }

        /// <summary>
        /// Gets or Set the Stack chart
        /// </summary>
        public ChartViewModel StackChart
        {
            get
            {
                return stackChart;
            }
            set
            {
                stackChart = value;
                OnPropertyChanged("StackChart");
            }
        }

        /// <summary>
        /// Only IncludeInChart toggles matter. Turning off the last included row makes UpdateChart
        /// remove both charts. Turning one back on makes SynchCharts add them again and select the
        /// stack chart, then UpdateChart draws it.
        /// </summary>
        void resultsData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IncludeInChart"))
            {
                SynchCharts();
                if (this.SelectedChart != null)
                {
                    this.UpdateChart(this.SelectedChart.Identifier);
                }
            }
        }

        public bool HasMultipleScenarios
        {
            get
            {
                // Counts rows, not scenarios, so a scenario without a study does not count towards
                // having several.
                return this.ResultDataCollection != null && this.ResultDataCollection.Count > 1;
            }
        }

        /// <summary>
        /// Only Add and Remove change the rows. Reset, Replace and Move leave the rows as they are,
        /// but still resync the charts and clear the headers.
        /// </summary>
        void Scenarios_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (Scenario s in e.NewItems)
                {
                    // First add a new entry for this scenario
                    AddResultsData(s);
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Remove)
            { 
                foreach (Scenario s in e.OldItems)
                {
                    // Remove the entry for this scenario
                    InspectionResultsData data = ResultDataCollection.FirstOrDefault(o => o.ResultScenario == s);
                    if (data != null && data.ResultScenario != null)
                    {
                        ResultDataCollection.Remove(data);
                    }
                }
            }
            this.OnPropertyChanged("HasMultipleScenarios");
            SynchCharts();

            // Update the active chart now
            if (this.SelectedChart != null)
            {
                this.UpdateChart(this.SelectedChart.Identifier);
            }
            ResetResultsHeaders();
        }

        /// <summary>
        /// On a SelectedScenario change, this moves the study subscription to the new scenario,
        /// refreshes the study and observations, and raises the totals. If the new scenario or its
        /// study is missing, it returns early and the header reset at the end is skipped. Every
        /// other decision property change only clears the headers.
        /// </summary>
        void SelectedDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("SelectedScenario"))
            {
                this.OnPropertyChanged("SelectedTotal");
                if (SelectedDecision.SelectedScenario == null || SelectedDecision.SelectedScenario.Study == null)
                {
                    ScenarioObservations = null;
                    return;
                }
                if (this.selectedScenario != null)
                {
                    this.selectedScenario.Study.PropertyChanged -= SelectedScenario_PropertyChanged;
                }
                this.selectedScenario = SelectedDecision.SelectedScenario;
                this.selectedScenario.Study.PropertyChanged += SelectedScenario_PropertyChanged;
                // Only an InspectionStudy is taken over. For any other study type,
                // SelectedInspectionStudy keeps its previous value.
                if (SelectedDecision.SelectedScenario.Study is InspectionStudy)
                {
                    this.SelectedInspectionStudy = SelectedDecision.SelectedScenario.Study as InspectionStudy;
                }
                
                UpdateSelectedScenarioResultsAndObservations();
                OnPropertyChanged("SelectedTotal");
                OnPropertyChanged("SelectedCurrentAssetResultEntrySummaryCollection");
            }
            ResetResultsHeaders();
        }

        /// <summary>
        /// Dropping the cache and raising ResultsHeaders makes the grid read the getter again,
        /// which rebuilds the headers with the current labels.
        /// </summary>
        private void ResetResultsHeaders()
        { 
            this.resultsHeaders = null;
            OnPropertyChanged("ResultsHeaders");
        }

        public ObservableCollection<InspectionResultsData> ResultDataCollection
        {
            get
            {
                return resultDataCollection;
            }
            set
            {
                resultDataCollection = value;
                OnPropertyChanged("ResultDataCollection");
            }
        }

        public InspectionDecision SelectedDecision
        {
            get
            {
                return this.selectedDecision;
            }
            set
            {
                // Assigning the same decision does nothing. A new decision also moves
                // SelectedScenario to that decision's selected scenario, unless the new decision
                // is null.
                if (this.selectedDecision != value)
                {
                    selectedDecision = value;
                    if (selectedDecision != null)
                    {
                        SelectedScenario = selectedDecision.SelectedScenario;
                    }
                    resultsHeaders = null;
                    this.OnPropertyChanged("HasMultipleScenarios");
                    this.OnPropertyChanged("ResultsHeaders");
                    this.OnPropertyChanged("SelectedDecision");
                    this.OnPropertyChanged("SelectedTotal");
                    this.OnPropertyChanged("DecisionTypeStatement");
                }
            }
        }

        /// <summary>
        /// Gets a text describing which type of decision we are viewing (e.g. Breakpoint decision, Budget sensing decision etc.)
        /// </summary>
        public string DecisionTypeStatement
        {
            get
            {
                if (SelectedDecision != null)
                {
                     // The enum description is used as a translation key. With no decision, the
                     // text is empty.
                     return TranslationManager.GetTranslation(EnumUtils.GetDescription(SelectedDecision.Decision.DecisionType));
                }
                return "";
            }
        }

	    /// <summary>
	    /// Specific tooltip for section
	    /// </summary>
	    public override string ToolTip
	    {
		    get
		    {
                // The disabled key is used whenever the base IsEnabled is false.
                if (this.IsEnabled)
                {
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.ScenarioResultConslusion.Header");
                }
                else
                {
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.ScenarioResultConslusion.Header.Disabled");
                }
		    }
	    }

        public InspectionResultsData SelectedResultsData
        {
            get
            {
                return selectedResultsData;
            }
            set
            {
                // The field is written before SelectedScenario is set. The SelectedScenario setter
                // then writes the field again with the row it finds for that scenario.
                selectedResultsData = value;
                if (this.SelectedResultsData != null)
                {
                    SelectedScenario = SelectedResultsData.ResultScenario;
                }
                else
                {
                    SelectedScenario = null;
                }
                OnPropertyChanged("SelectedResultsData");
            }
        }
        
        public Scenario SelectedScenario
        {
            get
            {
                return selectedScenario;
            }
            set
            {
                // A non-null scenario sets SelectedInspectionStudy through a direct cast, so a
                // study of another type throws InvalidCastException here instead of giving null.
                selectedScenario = value;

                if (SelectedScenario != null)
                {
                    SelectedInspectionStudy = (InspectionStudy)SelectedScenario.Study;
                    if (this.ResultDataCollection != null)
                    {
                        // The field is written instead of the property, so this does not call back
                        // into the SelectedResultsData setter, which would set SelectedScenario
                        // again. No matching row leaves it null.
                        this.selectedResultsData = this.ResultDataCollection.FirstOrDefault(r => r.ResultScenario == this.SelectedScenario);
                        OnPropertyChanged("SelectedResultsData");
                    }
                }
                else
                {
                    SelectedInspectionStudy = null;
                    this.selectedResultsData = null;
                    OnPropertyChanged("SelectedResultsData");
                }
                OnPropertyChanged("SelectedScenario");
            }
        }

        public InspectionStudy SelectedInspectionStudy
        {
            get
            {
                return this.study;
            }
            set
            {
                this.study = value;
    
                OnPropertyChanged("SelectedInspectionStudy");       
                OnPropertyChanged("ShowDiffToCurrent");
            }
        }

        public bool HasConstraint
        {
            get
            {
                return this.hasConstraint;
            }
            set
            {
                // Each of these flag setters raises its change event on every assignment, even
                // when the value is unchanged.
                this.hasConstraint = value;
                OnPropertyChanged("HasConstraint");
            }
        }

        public bool HasShine
        {
            get
            {
                return this.hasShine;
            }
            set
            {
                this.hasShine = value;
                OnPropertyChanged("HasShine");
            }
        }

        public bool HasCustomImpact
        {
            get
            {
                return this.hasCustomImpact;
            }
            set
            {
                this.hasCustomImpact = value;
                OnPropertyChanged("HasCustomImpact");
            }
        }

        public bool HasUncertainty
        {
            get
            {
                return this.hasUncertainty;
            }
            set
            {
                this.hasUncertainty = value;
                OnPropertyChanged("HasUncertainty");
            }
        }

        /// <summary>
        /// Gets or sets Observations
        /// </summary>
        public List<string> ScenarioObservations
        {
            get
            {
                return this.scenarioObservations;
            }
            set
            {
                this.scenarioObservations = value;
                this.OnPropertyChanged("ScenarioObservations");
            }
        }

        /// <summary>
        /// Gets or sets DecisionObservations
        /// </summary>
        public List<string> DecisionObservations
        {
            get
            {
                return this.decisionObservations;
            }
            set
            {
                this.decisionObservations = value;
                this.OnPropertyChanged("DecisionObservations");
            }
        }

        /// <summary>
        /// Gets or sets DecisionConclusionObservations
        /// </summary>
        public List<string> DecisionConclusionObservations
        {
            get
            {
                return this.decisionConclusionObservations;
            }
            set
            {
                this.decisionConclusionObservations = value;
                this.OnPropertyChanged("DecisionConclusionObservations");
            }
        }

        /// <summary>
        /// Gets or sets list of forecast comparisons
        /// </summary>
        public List<string> DecisionForecastComparisons
        {
            get
            {
                return this.decisionForecastComparisons;
            }
            set
            {
                this.decisionForecastComparisons = value;
                this.OnPropertyChanged("DecisionForecastComparisons");
            }
        }

        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {
            get
            {
                // Built once per cache reset. Interval columns take the plural time unit as their
                // unit label. Money columns take currency per singular time unit, for example "$ /
                // year" for "$" and "year". If the scenarios do not share units, both labels stay
                // null.
                if (this.resultsHeaders == null)
                {
                    string totalTimeLabel = null;
                    string totalMetricLabel = null;

                    if (SelectedDecision.ScenariosHaveCommonUnits)
                    {
                        // These labels come from the decision's own SelectedInspectionStudy, not
                        // this view model's. With no scenarios, the base class labels are used
                        // instead.
                        if (this.SelectedDecision.Scenarios.Any())
                        {
                            totalTimeLabel = CurrencySymbol + " / " + this.SelectedDecision.SelectedInspectionStudy.TimeUnitSingularLabel;
                            totalMetricLabel = this.SelectedDecision.SelectedInspectionStudy.TimeUnitPluralLabel;
                        }
                        else
                        {
                            totalTimeLabel = this.CurrencyPerTimeLabel;
                            totalMetricLabel = this.TimeUnitPluralLabel;
                        }
                    }

                    resultsHeaders = new ObservableCollection<DataGridHeaderObject>
                                       {
                                           new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.DecisionResultsAndConclusions.Scenario.SelectedInterval"), totalMetricLabel),
                                           new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.DecisionResultsAndConclusions.Scenario.OptimalInterval"), totalMetricLabel),
                                           new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.DecisionResultsAndConclusions.Scenario.ConstrainedInterval"), totalMetricLabel),
                                           new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.DecisionResultsAndConclusions.Scenario.OptimumRange"), totalMetricLabel),
                                           new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.DecisionResultsAndConclusions.Scenario.TotalImpact"), totalTimeLabel),
                                           new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.DecisionResultsAndConclusions.Scenario.PremiumPaidCompliance"), totalTimeLabel),
                                           new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.DecisionResultsAndConclusions.Scenario.PremiumPaidShine"), totalTimeLabel),
                                           new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.DecisionResultsAndConclusions.Scenario.MaxImpactUncertainty"), totalTimeLabel),
                                           new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.DecisionResultsAndConclusions.Scenario.CurrentVsSelectedTiming"), totalTimeLabel),
                                           new DataGridHeaderObject(SelectedDecision.DefaultCustomImpactTracking, CustomImpactUnitLabel)
                                       };
                }
                return resultsHeaders;
            }
        }

        public bool HasForecast
        {
            get
            {
                // True only when the decision has a predicted scenario, which is the same
                // condition that fills DecisionForecastComparisons.
                return SelectedDecision != null && SelectedDecision.PredictedScenario != null;
            }
        }

        /// <summary>
        /// Gets a DelegateCommand to calculate the decision of current scenario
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

        public bool CalculateCommandCanExecute()
        {
            // Always true, so the calculate command is never disabled.
            return true;
        }

        /// <summary>
        /// Calculates every scenario of the decision as the scenario's own results page does, then
        /// rebuilds the rows, observations and charts. Scenarios that fail validation are named
        /// with their errors.
        /// </summary>
        private void CalculateCommandExecute()
        {
            // Sets the busy state before the scenarios are calculated.
            UIHelper.SetBusyState();
            // Each returned string names a scenario that was not calculated, together with its
            // errors. The refresh below runs even when every scenario was refused.
            List<string> refused = DecisionCalculation.CalculateScenarios(SelectedDecision);
            // Follows the same order as the study handler: rows, then texts, then SynchCharts,
            // then drawing.
            BuildResultsData();
            UpdateSelectedScenarioResultsAndObservations();
            SynchCharts();
            if (this.SelectedChart != null)
            {
                this.UpdateChart(this.SelectedChart.Identifier);
            }
            if (refused.Any())
            {
                // Lists every refused entry on its own line below the translated heading.
                MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.CannotCalculate") + "\r\n" + string.Join("\r\n", refused), "Calculate", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Gets a collection of charts associated with this ViewModel.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                // The constructor already creates the collection. This check only covers a read
                // that happens before that assignment.
                if (charts == null)
                {
                    charts = new ObservableCollection<ChartViewModel>();
                }
                return charts;
            }
        }

        public int StoryboardOrder
        {
            get
            {
                // A fixed value of 100, the same for every instance.
                return 100;
            }
        }

        public void RefreshChartData(ChartViewModel chartToRefresh)
        {
            // A null chart is ignored. Otherwise it is redrawn by its identifier, and its HasData
            // is set to true after the redraw request.
            if (chartToRefresh != null)
            {
                UpdateChart(chartToRefresh.Identifier);

                chartToRefresh.HasData = true;
            }
        }
    }
}
