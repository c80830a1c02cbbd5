/*
 * Shows the results and conclusions of a decision's scenarios. For each scenario that has a study,
 * it keeps one result row and derives text observations for the decision, the forecast and the
 * selected scenario. It drives a line and a bar comparison chart and checks the selected study's
 * interval bounds. The constructor subscribes to the decision's scenario collection and property
 * changes, then builds rows, observations and charts. Study changes, row chart toggles, scenario
 * add/remove and the Calculate command then rerun the same chain: rebuild or adjust the rows, call
 * SynchCharts, then UpdateChart for the selected chart. The selected scenario, study and result
 * row are kept in step through their setters.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class LifespanDecisionScenarioResultConslusionViewModel : StoryBoardViewModel, IDynamicChartViewModelProvider
    {
        DecisionEditorViewModel decisionEditorVM;

        public LifespanDecisionScenarioResultConslusionViewModel(DecisionEditorViewModel decisionEditorVM,
            ViewModelDefaults defaults,
            UnitOfWork uow,
            StoryboardPageInstance pageInstance,
            DecisionVersion decision
            ) : base(defaults, uow, pageInstance)
        {
            this.decisionEditorVM = decisionEditorVM;
            // Setting the property, not the field, also runs the SelectedScenario and
            // SelectedLifespanStudy setters. ResultDataCollection is still null at this point, so
            // the matching result row is not looked up yet.
            SelectedDecision = decision;
            ResultDataCollection = new ObservableCollection<LifespanCAResultsData>();
            // Subscribing before the first build means later scenario additions and removals
            // update the rows in place, without a full rebuild.
            SelectedDecision.Scenarios.CollectionChanged += Scenarios_CollectionChanged;

            // Both sub view models must exist before UpdateSelectedScenarioResultsAndObservations
            // runs, because that method assigns their SelectedScenario.
            CashflowVM = new ScenarioResultsCashflowViewModel(this.Defaults, this.Uow, null);
            KeyResultsVM = new ScenarioResultsCurrentAssetKeyResultsViewModel(this.Defaults, this.Uow, null, SelectedDecision.SelectedScenario);
            // Charts must exist before SynchCharts adds the line and bar charts to it.
            charts = new ObservableCollection<ChartViewModel>();
            UpdateSelectedScenarioResultsAndObservations();
            BuildResultsData();

            SelectedDecision.PropertyChanged += SelectedDecision_PropertyChanged;
            if (SelectedDecision.SelectedScenario != null)
            {
                // The field is written directly so that the study subscription made here can be
                // removed later in SelectedDecision_PropertyChanged when the selection moves.
                selectedScenario = SelectedDecision.SelectedScenario;
                if (selectedScenario.Study != null)
                {
                    selectedScenario.Study.PropertyChanged += SelectedScenario_PropertyChanged;
                }
            }
            
            // Creates the charts only after BuildResultsData has filled the rows, because
            // UpdateChart decides whether to show or hide the charts from the rows' IncludeInChart
            // flags.
            SynchCharts();
            if (SelectedChart != null)
            {
                UpdateChart(SelectedChart.Identifier);
            }

            // Each study property name maps to the same name, so a validation message for a study
            // property is reported under the matching view model property name.
            Dictionary<string, string> propertyNameLookup = new Dictionary<string, string>()
            {
                {"SelectedMinCurrentAssetReplacementInterval", "SelectedMinCurrentAssetReplacementInterval"},
                {"SelectedCurrentAssetReplacementInterval", "SelectedCurrentAssetReplacementInterval"},
                {"SelectedMaxCurrentAssetReplacementInterval", "SelectedMaxCurrentAssetReplacementInterval"},
                {"SelectedMinCyclicInterval", "SelectedMinCyclicInterval"},
                {"SelectedCyclicInterval", "SelectedCyclicInterval"},
                {"SelectedMaxCyclicInterval", "SelectedMaxCyclicInterval"},
            };
            // Validates the selected interval bounds of the selected study straight away, so any
            // invalid values are flagged as soon as the screen opens. SelectedLifespanStudy is set
            // at this point, when there is one, through the SelectedDecision setter.
            if (SelectedLifespanStudy != null)
            {
                bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedLifespanStudy, SelectedLifespanStudy.ValidateSelectedIntervals, propertyNameLookup));
                BindingGroupItem item = new BindingGroupItem(SelectedLifespanStudy, false, true);
                bindingGroup.Items.Add(item);
            }
            // Validation runs even when no study was added. In that case the group has no study
            // item and no validation rule from this constructor.
            bindingGroup.Validate(null);
        }


        public bool HasCharts
        {
            get
            {
                // False both when the collection is empty and when it is null, so bindings can
                // hide the chart area before any chart is added.
                return Charts != null && Charts.Any();
            }
        }

        /// <summary>
        /// Keeps Charts in line with the decision. With no decision or no scenario list, both
        /// charts are removed and discarded. Otherwise each chart is created once, with translated
        /// titles and axis labels, and added back if UpdateChart removed it. A chart that already
        /// exists is reused and keeps its settings.
        /// </summary>
        private void SynchCharts()
        {
            if (SelectedDecision == null || SelectedDecision.Scenarios == null)
            {
                if (Charts.Contains(LineChart))
                {
                    Charts.Remove(LineChart);
                }
                if (Charts.Contains(StackChart))
                {
                    Charts.Remove(StackChart);
                }
                // Nulling the charts makes the next call with a valid decision rebuild them, so
                // their translated labels pick up the current currency symbol and time unit.
                LineChart = null;
                StackChart = null;
                SelectedChart = null;
                OnPropertyChanged("HasCharts");
                return;
            }

            if (!Charts.Contains(LineChart))
            {
                if (LineChart == null)
                {
                    LineChart = new ChartViewModel("LINE");
                    LineChart.Reset(this,
                        string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparison.Title")),
                        TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparison.Yaxis", CurrencySymbol),
                        TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparison.Xaxis", TimeUnitPluralLabelWithoutBrackets));
                }
                Charts.Add(LineChart);
            }

            if (!Charts.Contains(StackChart))
            {
                if (StackChart == null)
                {
                    StackChart = new ChartViewModel("STACK");
                    StackChart.Reset(this,
                        string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Title")),
                        TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Yaxis", CurrencySymbol),
                        TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Xaxis"));
                }
                Charts.Add(StackChart);
            }

            // A missing selection defaults to the bar chart, which matches the initial value of
            // showStackGraph.
            if (SelectedChart == null)
            {
                SelectedChart = StackChart;
            }
            OnPropertyChanged("HasCharts");
        }

        void SelectedScenario_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Fills the four observation lists from the decision, the forecast and the selected
        /// scenario's study. Each list is built from raw strings plus the currency symbol and the
        /// plural and singular time unit labels, so it must be rebuilt when any of these change. It
        /// also points the cashflow and key results view models at the decision's selected
        /// scenario.
        /// </summary>
        private void UpdateSelectedScenarioResultsAndObservations()
        {
            if (SelectedDecision != null)
            {
                try
                {
                    String defCurr;
                    String tuplural;
                    String tusingular;

                    // The decision supplies its own currency and time unit labels through the out
                    // parameters. The conclusion list below uses the labels of
                    // SelectedLifespanDecision instead.
                    List<string> resultObservations = SelectedDecision.GetRawScenarioObservations(out defCurr, out tuplural, out tusingular);
                    DecisionObservations = Observation.ProcessRawObservations(resultObservations, defCurr, tuplural, tusingular);

                    DecisionConclusionObservations = Observation.ProcessRawObservations(SelectedDecision.GetRawConclusionObservations(true,true,false), SelectedLifespanDecision.DefaultCurrencySymbol, SelectedLifespanDecision.TimeUnitPluralLabel, SelectedLifespanDecision.TimeUnitSingularLabel);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                DecisionObservations = null;
                DecisionConclusionObservations = null;
            }

            if (SelectedDecision != null)
            {
                // A forecast comparison needs a predicted scenario with a study; otherwise the
                // list is cleared.
                if (SelectedDecision.PredictedScenario != null && SelectedDecision.PredictedScenario.Study != null)
                {
                    DecisionForecastComparisons = Observation.ProcessRawObservations(SelectedDecision.GetForecastObservations(), SelectedLifespanDecision.DefaultCurrencySymbol, SelectedLifespanDecision.TimeUnitPluralLabel, SelectedLifespanDecision.TimeUnitSingularLabel);
                }
                else
                {
                    DecisionForecastComparisons = null;
                }
            }

            if (SelectedDecision != null)
            {
                // Scenario observations are only derived for a calculated study. If the study is
                // calculated but SelectedLifespanStudy is null, the previous list is left
                // unchanged.
                if (SelectedDecision.SelectedScenario != null && SelectedDecision.SelectedScenario.Study != null && SelectedDecision.SelectedScenario.Study.IsCalculated)
                {
                    if (SelectedLifespanStudy != null)
                    {
                        ScenarioObservations = Observation.ProcessRawObservations(SelectedLifespanStudy.GetRawObservations(), SelectedLifespanDecision.DefaultCurrencySymbol, SelectedLifespanDecision.TimeUnitPluralLabel, SelectedLifespanDecision.TimeUnitSingularLabel);
                    }
                }
                else
                {
                    ScenarioObservations = null;
                }

                // Keeps the cashflow and key results panes on the same scenario as the decision's
                // current selection.
                CashflowVM.SelectedScenario = SelectedDecision.SelectedScenario;
                KeyResultsVM.SelectedScenario = SelectedDecision.SelectedScenario;
            }
        }
        public ScenarioResultsCashflowViewModel CashflowVM { get; set; }
        public ScenarioResultsCurrentAssetKeyResultsViewModel KeyResultsVM { get; set; }
        /// <summary>
        /// Defaults can change the currency and time labels that are built into the observation
        /// strings, so those strings are regenerated. The rows are then announced again so bound
        /// grids redraw with the new units.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            UpdateSelectedScenarioResultsAndObservations();
            OnPropertyChanged("ResultDataCollection");
        }

        /// <summary>
        /// Builds one result row for a scenario and subscribes to the row and to its study.
        /// Scenarios without a study get no row, so the row count can be lower than the scenario
        /// count. The cost flags on this view model are only ever raised to true here; rebuilding
        /// the rows does not lower them.
        /// </summary>
        private void AddResultsData(Scenario s)
        {
            if (s == null || s.Study == null)//can't log results for this
            {
                return;
            }
            else
            {
                // Removing the handler before adding it again means a study seen by a second
                // build, such as a rerun of BuildResultsData, is still handled once per change
                // instead of once per build.
                s.Study.PropertyChanged -= ResultsData_Study_PropertyChanged;
                LifespanStudy studyLC = s.Study as LifespanStudy;
                LifespanCAResultsData resultData = new LifespanCAResultsData();
                resultData.ResultScenario = s;

                // The constraint column is flagged only when all three hold: the constrained
                // series has entries, either asset has constraints, and a compliance premium was
                // paid. For example, a premium of 0.0 leaves the flag unchanged even when both
                // assets have constraints.
                if (studyLC.CurrentAssetResults.ConstrainedSeries.Any())
                {
                    if (studyLC.CurrentAsset.HasConstraints || studyLC.NewAsset.HasConstraints)
                    {
                        if (studyLC.CurrentAssetResults.PremiumPaidForCompliance != 0.0)
                        {
                            HasConstraint = true;
                        }
                    }
                }

                // The shine column needs a preferred interval above zero, shine on either asset,
                // and a shine premium other than 0.0.
                if (studyLC.CurrentAsset.PreferredIntervalForShine.HasValue)
                {
                    if (studyLC.CurrentAsset.PreferredIntervalForShine.Value > 0)
                    {
                        if (studyLC.CurrentAsset.HasShine || studyLC.NewAsset.HasShine)
                        {
                            if (studyLC.CurrentAssetResults.PremiumPaidForShine != 0.0)
                            {
                                HasShine = true;
                            }
                        }
                    }
                }

                if (studyLC.CustomImpactInUse)
                {
                    HasCustomImpact = true;
                }

                if (studyLC.CurrentAssetResults.CostOfUncertainty != 0.0)
                {
                    HasUncertainty = true;
                }

                // Only calculated studies get their numbers filled and are marked for the charts.
                // An uncalculated study still adds a row, but it stays out of the charts.
                if (s.Study.IsCalculated)
                {
                    resultData.IncludeInChart = true;

                    LifespanPreCyclicResultsEntry minEntry;
                    // The Expected… keys read first (ExpectedRecommended, ExpectedConstrained,
                    // ExpectedSelected, ExpectedCurrent) are never filled by the calculation
                    // (LifespanStudyTests): the entries it fills under the plain names are read.
                    studyLC.CurrentAssetResults.NamedResultsMin.TryGetValue(NamedResultEntryEnum.Optimum, out minEntry);
                    LifespanPreCyclicResultsEntry expectedCurrentEntry;
                    studyLC.CurrentAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Optimum, out expectedCurrentEntry);
                    LifespanPreCyclicResultsEntry maxEntry;
                    studyLC.CurrentAssetResults.NamedResultsMax.TryGetValue(NamedResultEntryEnum.Optimum, out maxEntry);
                    LifespanPreCyclicResultsEntry constrainedEntry;
                    studyLC.CurrentAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Constrained, out constrainedEntry);
                    LifespanPreCyclicResultsEntry selectedEntry;
                    studyLC.CurrentAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Selected, out selectedEntry);


                    // The min and max outcomes can give replacement periods in either order. For
                    // example, min 12 and max 8 become MinInterval 8 and MaxInterval 12, so the
                    // range always reads low to high.
                    if (minEntry.ReplacementPeriod > maxEntry.ReplacementPeriod)
                    {
                        resultData.MinInterval = maxEntry.ReplacementPeriod;
                        resultData.MaxInterval = minEntry.ReplacementPeriod;
                    }
                    else
                    {
                        resultData.MinInterval = minEntry.ReplacementPeriod;
                        resultData.MaxInterval = maxEntry.ReplacementPeriod;
                    }

                    resultData.CurrentAssetMinOptimum = minEntry;
                    resultData.CurrentAssetExpectedOptimum = expectedCurrentEntry;
                    resultData.CurrentAssetMaxOptimum = maxEntry;
                    resultData.CurrentAssetExpectedConstrainedOptimum = constrainedEntry;

                    // TotalImpact is only set when the results hold a Selected entry.
                    if (selectedEntry != null)
                    {
                        resultData.TotalImpact = MathTools.Round(selectedEntry.Total.Expected, 3);
                    }
                    
                    try
                    {
                        // Each figure is passed through MathTools.Round with 3, and each sits in
                        // its own try. A failure on one figure leaves only that figure at its
                        // default and does not stop the figures after it.
                        resultData.PremiumPaidForCompliance = MathTools.Round(studyLC.CurrentAssetResults.PremiumPaidForCompliance, 3);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        resultData.PremiumPaidForShine = MathTools.Round(studyLC.CurrentAssetResults.PremiumPaidForShine, 3);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        resultData.CostOfUncertainty = MathTools.Round(studyLC.CurrentAssetResults.CostOfUncertainty, 3);
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // The difference is the Selected expected total minus the Current expected
                        // total. For example, 1200 against 1500 gives -300. It is only computed
                        // when both entries exist.
                        if (selectedEntry != null && studyLC.CurrentAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Current) && studyLC.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Current] != null)
                        {
                            resultData.IntervalDifference = MathTools.Round(selectedEntry.Total.Expected - studyLC.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Current].Total.Expected, 3);
                        }
                    }
                    catch (Exception)
                    {
                    }


                }

                // The row handler reacts to IncludeInChart toggles. The study handler reacts to
                // recalculation and to changes of the selected interval.
                resultData.PropertyChanged += resultsData_PropertyChanged;
                s.Study.PropertyChanged += ResultsData_Study_PropertyChanged;
                ResultDataCollection.Add(resultData);

            }
        }

        private void BuildResultsData()
        {
            // Clearing first means a rebuild replaces every row. Handlers on the old rows are not
            // removed here, and the study handlers are re-added once each by AddResultsData.
            ResultDataCollection.Clear();
            foreach (Scenario s in SelectedDecision.Scenarios)
            {
                AddResultsData(s);
            }
        }

        /// <summary>
        /// Any listed study property change means the row figures may be stale. The rows,
        /// observations and charts are then rebuilt in that order, because the charts are drawn
        /// from the rebuilt rows.
        /// </summary>
        private void ResultsData_Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedCurrentAssetReplacementInterval" ||
                e.PropertyName == "IsCalculated" ||
                e.PropertyName == "ResultsForSummary" ||
                e.PropertyName == "SelectedMinCurrentAssetReplacementInterval" ||
                e.PropertyName == "SelectedMaxCurrentAssetReplacementInterval" ||
                e.PropertyName == "SelectedMinCyclicInterval" ||
                e.PropertyName == "SelectedMaxCyclicInterval" ||
                e.PropertyName == "SelectedResultSummary")
            {
                BuildResultsData();
                UpdateSelectedScenarioResultsAndObservations();
                SynchCharts();
                if (SelectedChart != null)
                {
                    UpdateChart(SelectedChart.Identifier);
                }
            }
        }

        public void UpdateChart(string identifier)
        {
            // Draws only the chart named by identifier. An identifier other than LINE or STACK
            // draws nothing.
            if (ResultDataCollection.Any(r => r.IncludeInChart))
            {
                switch (identifier)
                {
                    case "LINE":
                        LifespanCharts.UpdateScenarioComparisonLineChartCA(this, SelectedLifespanDecision, LineChart, Defaults, ResultDataCollection);
                        LineChart.ShowChart();
                        break;
                    case "STACK":
                        LifespanCharts.UpdateScenarioComparisonStackChartCA(this, SelectedLifespanDecision, StackChart, Defaults, ResultDataCollection);
                        StackChart.ShowChart();
                        break;
                }
            }
            else
            {
                // With no row included in a chart, both charts are hidden, marked as empty and
                // removed from Charts, and the selection is cleared. They stay in their
                // properties, so the next SynchCharts adds them back without rebuilding them.
                LineChart.HasData = false;
                LineChart.HideChart();
                StackChart.HasData = false;
                StackChart.HideChart();
                if (Charts.Contains(LineChart))
                {
                    Charts.Remove(LineChart);
                }
                if (Charts.Contains(StackChart))
                {
                    Charts.Remove(StackChart);
                }
                SelectedChart = null;
            }
        }

        #region Comparison Charts

        public ChartViewModel LineChart
        {
            get { return lineChart; }
            set
            {
                lineChart = value;
                OnPropertyChanged("LineChart");
            }
        }

        public ChartViewModel StackChart
        {
            get { return stackChart; }
            set
            {
                stackChart = value;
                OnPropertyChanged("StackChart");
            }
        }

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
        /// Exposes the comparison series by name. Only this getter and setter touch it here.
        /// </summary>
        public Dictionary<string, double[]> ComparisonResults
        {
            get { return comparisonResults; }
            set { comparisonResults = value; }
        }

        /// <summary>
        /// The label names the graph the toggle would switch to. While the bar graph is shown it
        /// offers the line graph, and the reverse.
        /// </summary>
        public string GraphToggleLabel
        {
            get
            {
                if (ShowStackGraph)
                {
                    return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Results.ShowComparisonLineGraph");
                }
                else
                {
                    return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Results.ShowComparisonBarGraph");
                }
            }
        }

        /// <summary>
        /// Switching the toggle swaps SelectedChart between the two charts and notifies the label,
        /// so the button text follows the choice.
        /// </summary>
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
                    SelectedChart = LineChart;
                }
                OnPropertyChanged("ShowStackGraph");
                OnPropertyChanged("GraphToggleLabel");
            }
        }

        private ChartViewModel lineChart;
        private ChartViewModel stackChart;
        private ChartViewModel selectedChart;
        private Dictionary<string, double[]> comparisonResults;
        /// <summary>
        /// Starts true so the bar chart is shown first, matching the default chosen in SynchCharts.
        /// </summary>
        private bool showStackGraph = true;

        #endregion

        /// <summary>
        /// Ticking or unticking a row's chart inclusion re-syncs the charts. It can also hide both
        /// charts when the last included row is unticked.
        /// </summary>
        private void resultsData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IncludeInChart"))
            {
                SynchCharts();
                if (SelectedChart != null)
                {
                    UpdateChart(SelectedChart.Identifier);
                }
            }
        }

        public bool HasMultipleScenarios
        {
            get
            {
                // Counts result rows, not scenarios, so scenarios without a study do not count
                // toward having several.
                return (ResultDataCollection != null) && ResultDataCollection.Count > 1;
            }
        }

        /// <summary>
        /// Only Add and Remove change the rows here. For any action, including Reset, Replace or
        /// Move, the flags and charts are still refreshed.
        /// </summary>
        private void Scenarios_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (Scenario s in e.NewItems)
                {
                    AddResultsData(s);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (Scenario s in e.OldItems)
                {
                    // Rows are matched to the removed scenario by reference. A scenario that never
                    // got a row, such as one without a study, is simply skipped.
                    LifespanCAResultsData resultData = ResultDataCollection.FirstOrDefault(o => o.ResultScenario == s);
                    if (resultData != null && resultData.ResultScenario != null)
                    {
                        ResultDataCollection.Remove(resultData);
                    }
                }

            }
            OnPropertyChanged("HasMultipleScenarios");
            SynchCharts();
            if (SelectedChart != null)
            {
                UpdateChart(SelectedChart.Identifier);
            }
        }

        /// <summary>
        /// Follows a change of the decision's selected scenario. The handler moves the study
        /// subscription from the old scenario to the new one and refreshes the observations and the
        /// total.
        /// </summary>
        private void SelectedDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("SelectedScenario"))
            {
                // Raised before the early return so the total also refreshes when the selection is
                // cleared.
                OnPropertyChanged("SelectedTotal");
                // When the new selection has no study, the method returns early. The previous
                // scenario, its subscription and the selected study are then left unchanged.
                if (SelectedDecision.SelectedScenario == null || SelectedDecision.SelectedScenario.Study == null)
                {
                    ScenarioObservations = null;
                    return;
                }

                if (selectedScenario != null)
                {
                    selectedScenario.Study.PropertyChanged -= SelectedScenario_PropertyChanged;
                }
                // The field is written directly, so the SelectedScenario setter does not run here
                // and SelectedResultsData is not re-matched.
                selectedScenario = SelectedDecision.SelectedScenario;
                selectedScenario.Study.PropertyChanged += SelectedScenario_PropertyChanged;
                // The selected study is only replaced when the new study is a lifespan study;
                // otherwise the previous one stays.
                if (SelectedDecision.SelectedScenario.Study as LifespanStudy != null)
                {
                    SelectedLifespanStudy = SelectedDecision.SelectedScenario.Study as LifespanStudy;
                }
                UpdateSelectedScenarioResultsAndObservations();
                OnPropertyChanged("HasMultipleScenarios");
                OnPropertyChanged("SelectedTotal");
            }
        }

        private void Instance_LanguageChanged(object sender, EventArgs e)
        {
            // Re-reads the header caption from the translation provider so the page title follows
            // the current language.
            HeaderCaption = TranslationManager.Instance.TranslationProvider.Translate("DecisionEditor.ScenarioResultConslusion.Header");
        }

        public ObservableCollection<LifespanCAResultsData> ResultDataCollection
        {
            get { return resultDataCollection; }
            set
            {
                resultDataCollection = value;
                OnPropertyChanged("ResultDataCollection");
            }
        } private ObservableCollection<LifespanCAResultsData> resultDataCollection;

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            // Assigning a decision also selects that decision's scenario. DecisionTypeStatement is
            // derived from the decision, so it is notified here as well.
            set
            {
                selectedDecision = value;
                if (selectedDecision != null)
                {
                    SelectedScenario = selectedDecision.SelectedScenario;
                }
                OnPropertyChanged("SelectedDecision");
                OnPropertyChanged("SelectedTotal");
                OnPropertyChanged("DecisionTypeStatement");
            }
        } private DecisionVersion selectedDecision;

        public LifespanDecision SelectedLifespanDecision
        {
            get
            {
                return selectedDecision as LifespanDecision;
            }
        }

        /// <summary>
        /// Translates the description of the decision's type and falls back to an empty string when
        /// there is no decision.
        /// </summary>
        public String DecisionTypeStatement
        {
            get
            {
                if (SelectedDecision != null)
                {
                    return TranslationManager.GetTranslation(EnumUtils.GetDescription(SelectedDecision.Decision.DecisionType));
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// The cue card text differs depending on whether the page is enabled.
        /// </summary>
        public override string ToolTip
        {
            get
            {
                if (IsEnabled)
                {
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.ScenarioResultConslusion.Header");
                }
                else
                {
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.ScenarioResultConslusion.Header.Disabled");
                }
            }
        }

        /// <summary>
        /// Choosing a row in the grid selects that row's scenario. The SelectedScenario setter
        /// writes the row field directly, so the two setters do not call each other in a loop.
        /// </summary>
        public LifespanCAResultsData SelectedResultsData
        {
            get { return selectedResultsData; }
            set
            {
                selectedResultsData = value;
                if (SelectedResultsData != null)
                {
                    SelectedScenario = SelectedResultsData.ResultScenario;
                }
                else
                {
                    SelectedScenario = null;
                }
                OnPropertyChanged("SelectedResultsData");
            }
        } private LifespanCAResultsData selectedResultsData;

        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                selectedScenario = value;
                if (SelectedScenario != null)
                {
                    // A direct cast, so a study that is not a lifespan study throws here, while a
                    // null study gives a null SelectedLifespanStudy.
                    SelectedLifespanStudy = (LifespanStudy)SelectedScenario.Study;
                    if (ResultDataCollection != null)
                    {
                        // Finds the row that belongs to the scenario. When none exists, for
                        // example for a scenario without a study, the selected row becomes null.
                        selectedResultsData = ResultDataCollection.FirstOrDefault(r => r.ResultScenario == SelectedScenario);
                        OnPropertyChanged("SelectedResultsData");
                    }
                }
                else
                {
                    SelectedLifespanStudy = null;
                    selectedResultsData = null;
                    OnPropertyChanged("SelectedResultsData");
                }
                OnPropertyChanged("SelectedScenario");

            }
        } private Scenario selectedScenario;

        /// <summary>
        /// Requires a selected study whose summary results contain an entry named Recommended.
        /// Otherwise First throws.
        /// </summary>
        public SampleRangeCalc DifferenceToOptimum
        {
            get { return SelectedLifespanStudy.CurrentAssetResults.ResultsForSummary.First(e => e.Name == "Recommended").DifferenceToOptimum; }
        }

        /// <summary>
        /// Returns the expected total of the Selected entry of the decision's selected scenario,
        /// and 0 when the scenario is missing, is not a lifespan study or has no such entry. It
        /// assumes SelectedDecision is set.
        /// </summary>
        public double SelectedTotal
        {
            get
            {
                if (SelectedDecision.SelectedScenario != null && SelectedDecision.SelectedScenario.Study is LifespanStudy)
                {
                    LifespanStudy studyLC = SelectedDecision.SelectedScenario.Study as LifespanStudy;

                    LifespanPreCyclicResultsEntry constrainedEntry;
                    studyLC.CurrentAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Selected, out constrainedEntry);
                    if (constrainedEntry != null)
                    {
                        return constrainedEntry.Total.Expected;
                    }
                }
                return 0;
            }
        }

        public LifespanStudy SelectedLifespanStudy
        {
            get { return study; }
            set
            {
                study = value;
                OnPropertyChanged("SelectedLifespanStudy");
                OnPropertyChanged("ShowDiffToCurrent");
            }
        } private LifespanStudy study;

        #region Costs
        /// <summary>
        /// These four flags show or hide the matching cost columns. AddResultsData sets them from
        /// each scenario's results.
        /// </summary>
        public bool HasConstraint
        {
            get { return hasConstraint; }
            set
            {
                hasConstraint = value;
                OnPropertyChanged("HasConstraint");
            }
        }
        public bool HasShine
        {
            get { return hasShine; }
            set
            {
                hasShine = value;
                OnPropertyChanged("HasShine");
            }
        }

        public bool HasCustomImpact
        {
            get { return hasCustomImpact; }
            set
            {
                hasCustomImpact = value;
                OnPropertyChanged("HasCustomImpact");
            }
        }

        public bool HasUncertainty
        {
            get { return hasUncertainty; }
            set
            {
                hasUncertainty = value;
                OnPropertyChanged("HasUncertainty");
            }
        }

        #endregion
        private bool hasConstraint;
        private bool hasShine;
        private bool hasCustomImpact;
        private bool hasUncertainty;

        public List<string> ScenarioObservations
        {
            get { return scenarioObservations; }
            set
            {
                scenarioObservations = value;
                OnPropertyChanged("ScenarioObservations");
            }
        }
        private List<string> scenarioObservations;

        public List<string> DecisionObservations
        {
            get { return decisionObservations; }
            set
            {
                decisionObservations = value;
                OnPropertyChanged("DecisionObservations");
            }
        }
        private List<string> decisionObservations;

        public List<string> DecisionForecastComparisons
        {
            get { return decisionForecastComparisons; }
            set
            {
                decisionForecastComparisons = value;
                OnPropertyChanged("DecisionForecastComparisons");
            }
        }
        private List<string> decisionForecastComparisons;

        public List<string> DecisionConclusionObservations
        {
            get { return decisionConclusionObservations; }
            set
            {
                decisionConclusionObservations = value;
                OnPropertyChanged("DecisionConclusionObservations");
            }
        }
        private List<string> decisionConclusionObservations;

        /// <summary>
        /// A new header collection is built on every read, so the translated captions and the
        /// currency and time units always follow the current defaults. The eleventh header takes
        /// its caption from the decision's custom impact tracking and its unit from
        /// CustomImpactUnitLabel.
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {
            get
            {
                ObservableCollection<DataGridHeaderObject> resultHeaders = new ObservableCollection<DataGridHeaderObject>()
                { new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.SelectedTiming"), TimeUnitSingularLabel),
                  new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.OptimalTiming"), TimeUnitSingularLabel),
                  new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.ConstrainedOptimalTiming"), TimeUnitSingularLabel),
                  new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.OptimumRange"), TimeUnitPluralLabel),
                  new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.NewAssetLifeCycle"), TimeUnitPluralLabel),
                  new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.TotalImpact"), TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.TotalImpactUnit", CurrencySymbol)),
                  new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.PremiumPaidCompliance"), TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.PremiumPaidComplianceUnit", CurrencySymbol)),
                  new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.PremiumPaidShine"), TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.PremiumPaidShineUnit", CurrencySymbol)),
                  new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.MaxImpactUncertainty"), TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.MaxImpactUncertaintyUnit", CurrencySymbol)),
                  new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.CurrentVsSelectedTiming"), TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.CurrentVsSelectedTimingUnit", CurrencySymbol)),
                  new DataGridHeaderObject(SelectedDecision.DefaultCustomImpactTracking, CustomImpactUnitLabel)
                };
                return resultHeaders;
            }
        }

        protected DelegateCommand calculateCommand;
        /// <summary>
        /// The command is created on first access and reused afterwards.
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
            // Always true, so the Calculate button is always enabled. Scenarios that cannot be
            // calculated are reported after the run.
            return true;
        }

        /// <summary>
        /// Calculates every scenario of the decision as the scenario's own results page does, then
        /// rebuilds the rows, observations and charts. Scenarios that fail validation are named
        /// with their errors.
        /// </summary>
        private void CalculateCommandExecute()
        {
            // Marks the UI as busy before the possibly long calculation of all scenarios.
            UIHelper.SetBusyState();
            List<string> refused = DecisionCalculation.CalculateScenarios(SelectedDecision);
            // Rows are rebuilt before the observations and charts because both read the newly
            // calculated results.
            BuildResultsData();
            UpdateSelectedScenarioResultsAndObservations();
            SynchCharts();
            if (SelectedChart != null)
            {
                UpdateChart(SelectedChart.Identifier);
            }
            if (refused.Any())
            {
                // The message starts with a translated heading, followed by one entry per refused
                // scenario on its own line. For example, two refused scenarios give the heading
                // followed by two lines.
                MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.CannotCalculate") + "\r\n" + string.Join("\r\n", refused), "Calculate", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        public int StoryboardOrder
        {
            get
            {
                return 100;
            }
        }

        ObservableCollection<ChartViewModel> charts;
        /// <summary>
        /// Created on first access as a fallback; the constructor also creates it before the charts
        /// are synchronised.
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
        /// Redraws the given chart by its identifier and then marks it as having data.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartToRefresh)
        {
            if (chartToRefresh != null)
            {
                UpdateChart(chartToRefresh.Identifier);
            }
            chartToRefresh.HasData = true;
        }

        public bool HasForecast
        {
            get
            {
                // True as soon as the decision has a predicted scenario, even one without a study.
                // The forecast comparison list, by contrast, also needs the study.
                return (SelectedDecision != null) && (SelectedDecision.PredictedScenario != null);
            }
        }
    }
}
