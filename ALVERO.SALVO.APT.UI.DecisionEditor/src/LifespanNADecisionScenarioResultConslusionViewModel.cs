/*
 * Turns a lifespan decision's scenarios into a comparison page: one result row per scenario that
 * has a study, four lists of processed observation text, a line chart and a stack chart, and a
 * cached set of grid column headers. The constructor builds all of this once. After that, events
 * keep it current: changes to the decision's scenario collection, to the decision's selected
 * scenario, to each row's study and to each row's IncludeInChart flag. Most of these events follow
 * the same order: rebuild the rows, refresh the observations, add or remove the charts, then
 * redraw the selected chart. ResultDataCollection is the state everything shares, since the
 * charts, HasMultipleScenarios and the selection all read it. The selection is kept in step across
 * SelectedScenario, SelectedResultsData and SelectedLifespanStudy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
	public class LifespanNADecisionScenarioResultConslusionViewModel : StoryBoardViewModel, IDynamicChartViewModelProvider
	{
		DecisionEditorViewModel decisionEditorVM;

		#region Variables

		private Dictionary<string, object[]> comparisonResults;
		/// <summary>
		/// Starts true, so the stack chart is the first one shown, which matches SynchCharts
		/// choosing StackChart when nothing is selected.
		/// </summary>
		private bool showStackGraph = true;

		private ChartViewModel selectedChart;
		private ChartViewModel lineChart;
		private ChartViewModel stackChart;

		private ObservableCollection<LifespanNAResultsData> resultDataCollection;

		private LifespanDecision selectedDecision;
		private LifespanNAResultsData selectedResultsData;
		/// <summary>
		/// Besides holding the selection, this also records whose study carries the
		/// SelectedScenario_PropertyChanged handler, so that handler can be moved when the
		/// selection changes.
		/// </summary>
		private Scenario selectedScenario;
		private LifespanStudy study;

		/// <summary>
		/// These four flags are raised by AddResultsData as soon as any one scenario's results
		/// qualify; nothing in this class sets them to false.
		/// </summary>
		private bool hasConstraint;
		private bool hasShine;
		private bool hasCustomImpact;
		private bool hasUncertainty;

		private List<string> scenarioObservations;
		private List<string> decisionObservations;
		private List<string> decisionForecastComparisons;
		private List<string> decisionConclusionObservations;

		/// <summary>
		/// Cache for the grid headers; null means they are rebuilt on the next read of
		/// ResultsHeaders.
		/// </summary>
		private ObservableCollection<DataGridHeaderObject> resultsHeaders;

		private ObservableCollection<ChartViewModel> charts;

		#endregion

		#region Constructors

		public LifespanNADecisionScenarioResultConslusionViewModel(DecisionEditorViewModel decisionEditorVM, ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision) : base(defaults, uow, pageInstance)
		{
			this.decisionEditorVM = decisionEditorVM;

			// The decision must be a LifespanDecision; otherwise SelectedDecision is null and the
			// subscription below throws a NullReferenceException. This runs before
			// ResultDataCollection exists, so the SelectedScenario setter called from here cannot
			// look up a matching row yet.
			SelectedDecision = decision as LifespanDecision;

			this.ResultDataCollection = new ObservableCollection<LifespanNAResultsData>();

			SelectedDecision.Scenarios.CollectionChanged += Scenarios_CollectionChanged;

			// Created before the observations refresh so that the refresh can pass it the
			// decision's selected scenario.
			KeyResultsVM = new ScenarioResultsNewAssetKeyResultsViewModel(Defaults, Uow, null, this.SelectedDecision.SelectedScenario);
			charts = new ObservableCollection<ChartViewModel>();
			UpdateSelectedScenarioResultsAndObservations();
			// Rows must exist before SynchCharts and UpdateChart, because UpdateChart draws only
			// if at least one row has IncludeInChart set.
			BuildResultsData();

			SelectedDecision.PropertyChanged += SelectedDecision_PropertyChanged;
			if (SelectedDecision.SelectedScenario != null)
			{
				this.selectedScenario = SelectedDecision.SelectedScenario;
				if (selectedScenario.Study != null)
				{
					// Any property change on the selected study drops the cached headers.
					selectedScenario.Study.PropertyChanged += SelectedScenario_PropertyChanged;
				}
			}

			SynchCharts();

			if (SelectedChart != null)
			{
				UpdateChart(SelectedChart.Identifier);
			}

			// The property names to validate are mapped to themselves, and
			// ValidateSelectedIntervals on the selected study does the checking. Validation is
			// wired up only when a study is selected, but it runs once at the end in every case.
			Dictionary<string, string> propertiesToValidate = new Dictionary<string, string>();
			propertiesToValidate.Add("SelectedMinCyclicInterval", "SelectedMinCyclicInterval");
			propertiesToValidate.Add("SelectedCyclicInterval", "SelectedCyclicInterval");
			propertiesToValidate.Add("SelectedMaxCyclicInterval", "SelectedMaxCyclicInterval");
			if (SelectedLifespanStudy != null)
			{
				this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedLifespanStudy, new Action(SelectedLifespanStudy.ValidateSelectedIntervals), propertiesToValidate));
				this.bindingGroup.Items.Add(new BindingGroupItem(SelectedLifespanStudy, false, true));
			}

			this.bindingGroup.Validate(null);
		}

		#endregion

		public bool HasCharts
		{
			get
			{
				return this.Charts != null && this.Charts.Any();
			}
		}

		/// <summary>
		/// Keeps Charts consistent with the decision. With no decision or no scenarios, both charts
		/// are removed and discarded. Otherwise each chart is created the first time it is needed,
		/// added back if it is missing, and the stack chart is selected when nothing is. For
		/// example, after UpdateChart has removed both charts because no row was charted, checking
		/// a row brings the same two instances back and selects StackChart.
		/// </summary>
		private void SynchCharts()
		{
			if (SelectedDecision == null || SelectedDecision.Scenarios == null)
			{
				if (Charts.Contains(this.LineChart))
				{
					Charts.Remove(this.LineChart);
				}

				if (Charts.Contains(this.StackChart))
				{
					Charts.Remove(this.StackChart);
				}

				LineChart = null;
				StackChart = null;

				SelectedChart = null;
			}
			else
			{
				if (!Charts.Contains(this.LineChart))
				{
					if (this.LineChart == null)
					{
						// The identifiers "LINE" and "Stack" must match the case labels in
						// UpdateChart's switch exactly, or the chart is never drawn.
						this.LineChart = new ChartViewModel("LINE");
						this.LineChart.Reset(this, string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparison.Title")), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparison.Yaxis", this.CurrencySymbol), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparison.Xaxis", this.TimeUnitPluralLabelWithoutBrackets));
					}

					Charts.Add(this.LineChart);
				}

				if (!Charts.Contains(this.StackChart))
				{
					if (this.StackChart == null)
					{
						this.StackChart = new ChartViewModel("Stack");
						this.StackChart.Reset(this, string.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparisonBar.Title")), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparisonBar.Yaxis", this.CurrencySymbol), TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsNAComparisonBar.Xaxis"));
					}

					Charts.Add(this.StackChart);
				}

				if (SelectedChart == null)
				{
					SelectedChart = StackChart;
				}
			}

			this.OnPropertyChanged("HasCharts");
		}

		private void SelectedScenario_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.ResetResultsHeaders();
		}

		/// <summary>
		/// Rebuilds the four observation lists by passing each source's raw strings, with the
		/// currency and time-unit labels, through Observation.ProcessRawObservations. Without a
		/// decision, only the decision and conclusion lists are cleared. The forecast and scenario
		/// lists are replaced only in the branches below.
		/// </summary>
		private void UpdateSelectedScenarioResultsAndObservations()
		{
			if (SelectedDecision != null)
			{
				try
				{
					string currencySymbol;
					string timeUnitPlural;
					string timeUnitSingular;

					// This source supplies its own labels through the out parameters. The other
					// three lists use the decision's default labels.
					List<string> rawScenarioObservations = SelectedDecision.GetRawScenarioObservations(out currencySymbol, out timeUnitPlural, out timeUnitSingular);
					DecisionObservations = Observation.ProcessRawObservations(rawScenarioObservations, currencySymbol, timeUnitPlural, timeUnitSingular);
				}
				catch (Exception)
				{
				}
				
			}
			else
			{
				this.DecisionObservations = null;
			}

			if (SelectedDecision != null)
			{
				// A forecast comparison needs a predicted scenario that has a study. HasForecast,
				// by contrast, only needs the predicted scenario.
				if (SelectedDecision.PredictedScenario != null && SelectedDecision.PredictedScenario.Study != null)
				{
					DecisionForecastComparisons = Observation.ProcessRawObservations(SelectedDecision.GetForecastObservations(), SelectedDecision.DefaultCurrencySymbol, SelectedDecision.TimeUnitPluralLabel, SelectedDecision.TimeUnitSingularLabel);
				}
				else
				{
					DecisionForecastComparisons = null;
				}
			}

			if (SelectedDecision != null && SelectedDecision.SelectedScenario != null)
			{
				try
				{
					LifespanStudy study = (LifespanStudy)SelectedDecision.SelectedScenario.Study;
					DecisionConclusionObservations = Observation.ProcessRawObservations(SelectedDecision.GetRawConclusionObservations(true, true, false), SelectedDecision.DefaultCurrencySymbol, SelectedDecision.TimeUnitPluralLabel, SelectedDecision.TimeUnitSingularLabel);
				}
				catch (Exception)
				{
				}
				
			}
			else
			{
				DecisionConclusionObservations = null;
			}

			if (SelectedDecision != null)
			{
				// Scenario observations are built only once the selected study has been
				// calculated. If the study is calculated but SelectedLifespanStudy is null, the
				// previous list is kept.
				if (SelectedDecision.SelectedScenario != null && SelectedDecision.SelectedScenario.Study != null && SelectedDecision.SelectedScenario.Study.IsCalculated)
				{
					LifespanStudy study = (LifespanStudy)SelectedDecision.SelectedScenario.Study;
					if (SelectedLifespanStudy != null)
					{
						ScenarioObservations = Observation.ProcessRawObservations(SelectedLifespanStudy.GetRawObservations(), SelectedDecision.DefaultCurrencySymbol, SelectedDecision.TimeUnitPluralLabel, SelectedDecision.TimeUnitSingularLabel);
					}
				}
				else
				{
					ScenarioObservations = null;
				}

				if (KeyResultsVM != null)
				{
					// Keeps the key-results panel pointed at the decision's current selected
					// scenario.
					KeyResultsVM.SelectedScenario = SelectedDecision.SelectedScenario;
				}
			}
		}

		public ScenarioResultsNewAssetKeyResultsViewModel KeyResultsVM
		{
			get;
			set;
		}

		/// <summary>
		/// The processed observation text has the currency and time-unit labels built into it, so
		/// new defaults require the lists to be rebuilt. Raising ResultDataCollection makes bound
		/// views read the rows again.
		/// </summary>
		protected override void DefaultsUpdated()
		{
			base.DefaultsUpdated();
			UpdateSelectedScenarioResultsAndObservations();
			this.OnPropertyChanged("ResultDataCollection");
		}

		/// <summary>
		/// Appends one row for a scenario. Scenarios without a study are skipped, which is why row
		/// count and scenario count can differ. The study must be a LifespanStudy with a NewAsset;
		/// otherwise the cast or the member reads throw. Result values are filled in only once both
		/// the study and the new asset are calculated.
		/// </summary>
		private void AddResultsData(Scenario s)
		{
			if (s == null || s.Study == null)
			{
				return;
			}

			// Removing the handler first pairs with adding it at the end. BuildResultsData calls
			// this for every scenario on each rebuild, and without the removal each study would
			// gain one more handler per rebuild.
			s.Study.PropertyChanged -= ResultsData_Study_PropertyChanged;

			LifespanStudy study = s.Study as LifespanStudy;
			LifespanNAResultsData r = new LifespanNAResultsData();
			r.ResultScenario = s;
			r.LifespanStudy = study;
			r.NewAsset = (LifespanAsset)study.NewAsset;

			// Example: with two constrained series and a compliance premium of 0, HasConstraint is
			// not raised.
			if (study.NewAssetResults.ConstrainedSeries.Count > 0 && study.NewAssetResults.PremiumPaidForCompliance != 0)
			{
				HasConstraint = true;
			}

			if (study.NewAsset.PreferredIntervalForShine.HasValue)
			{
				// A preferred interval of 0 or less never raises HasShine, whatever the premium.
				if (study.NewAsset.PreferredIntervalForShine.Value > 0 && study.NewAssetResults.PremiumPaidForShine != 0)
				{
					HasShine = true;
				}
			}

			if (study.CustomImpactInUse)
			{
				HasCustomImpact = true;
			}

			if (study.NewAssetResults.CostOfUncertainty != 0)
			{
				HasUncertainty = true;
			}

			if (study.IsCalculated && study.IsNewAssetCalculated)
			{
				r.IncludeInChart = true;

				LifespanCyclicResultsEntry nMin, nExpOpt, nMax, nMaxExp, nTotalMaxImpact;
				// Once calculated, the Min and Max dictionaries must hold an Optimum entry,
				// because nMin.Interval and nMax.Interval are read below without a null check.
				study.NewAssetResults.NamedResultsMin.TryGetValue(NamedResultEntryEnum.Optimum, out nMin);
				study.NewAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Optimum, out nExpOpt);
				study.NewAssetResults.NamedResultsMax.TryGetValue(NamedResultEntryEnum.Optimum, out nMax);
				// OptimumInTimeTotalMaxImpact, OptimumConstraint and OptimumInTime, read first, are
				// never filled by the calculation (LifespanStudyTests): the constrained, selected and
				// optimum entries it fills are read.
				study.NewAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Constrained, out nMaxExp);
				study.NewAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Selected, out nTotalMaxImpact);

				// The range is stored in ascending order whichever bound is larger. For example,
				// nMin.Interval 12 and nMax.Interval 8 give MinInterval 8 and MaxInterval 12.
				if (nMin.Interval > nMax.Interval)
				{
					r.MinInterval = nMax.Interval;
					r.MaxInterval = nMin.Interval;
				}
				else
				{
					r.MinInterval = nMin.Interval;
					r.MaxInterval = nMax.Interval;
				}

				r.LifespanAssetMinOptimum = nMin;
				r.LifespanAssetExpectedOptimum = nExpOpt;
				r.LifespanAssetMaxOptimum = nMax;
				r.LifespanAssetExpectedConstrainedOptimum = nMaxExp;
				// The total impact comes from the Selected entry, which may be absent. In
				// that case TotalImpact keeps its default value and is left unset.
				if (nTotalMaxImpact != null)
				{
					r.TotalImpact = MathTools.Round(nTotalMaxImpact.Total.Expected, 3);
				}

				try
				{
					r.PremiumPaidForCompliance = MathTools.Round(study.NewAssetResults.PremiumPaidForCompliance, 3);
				}
				catch (Exception)
				{
				}

				try
				{
					r.PremiumPaidForShine = MathTools.Round(study.NewAssetResults.PremiumPaidForShine, 3);
				}
				catch (Exception)
				{
				}

				try
				{
					r.CostOfUncertainty = MathTools.Round(study.NewAssetResults.CostOfUncertainty, 3);
				}
				catch (Exception)
				{
				}

				try
				{
					// IntervalDifference is the selected total minus the optimum total,
					// both expected values rounded to 3 places. For example, 1520.4567 minus
					// 1480.1 gives 40.357. It is set only when both entries exist.
					if (nTotalMaxImpact != null && study.NewAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Optimum) && study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum] != null)
					{
						r.IntervalDifference = MathTools.Round(nTotalMaxImpact.Total.Expected - study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Total.Expected, 3);
					}
				}
				catch (Exception)
				{
				}
			}

			// The row's handler responds only to IncludeInChart, and the study's handler responds
			// to a fixed set of result properties.
			r.PropertyChanged += resultsData_PropertyChanged;
			s.Study.PropertyChanged += ResultsData_Study_PropertyChanged;

			// Rows are appended, so their order follows the order in which the scenarios arrive.
			this.ResultDataCollection.Add(r);
		}

		/// <summary>
		/// Replaces every row. Because the flags are only ever raised here, a rebuild cannot clear
		/// a HasConstraint, HasShine, HasCustomImpact or HasUncertainty that an earlier row set.
		/// </summary>
		private void BuildResultsData()
		{
			this.ResultDataCollection.Clear();
			foreach (Scenario s in this.SelectedDecision.Scenarios)
			{
				AddResultsData(s);
			}
		}

		/// <summary>
		/// Only the listed result and interval properties trigger a refresh. Rows are rebuilt
		/// before the charts are synced, because UpdateChart counts the rows that have
		/// IncludeInChart set. The rebuild removes and re-adds this same handler on the sender
		/// while the event is being raised. .NET allows this, because the invocation list being
		/// raised is already fixed.
		/// </summary>
		private void ResultsData_Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			#region checks

			if (e.PropertyName == "SelectedCyclicInterval" ||
				e.PropertyName == "IsCalculated" ||
				e.PropertyName == "NewAssetResults" ||
				e.PropertyName == "ResultsForSummary" ||
				e.PropertyName == "SelectedInterval" ||
				e.PropertyName == "SelectedMinCyclicInterval" ||
				e.PropertyName == "SelectedMaxCyclicInterval" ||
				e.PropertyName == "SelectedResultSummary")
			{
				this.BuildResultsData();

				UpdateSelectedScenarioResultsAndObservations();

				this.SynchCharts();

				if (this.SelectedChart != null)
				{
					this.UpdateChart(this.SelectedChart.Identifier);
				}
			}

			#endregion
		}

		/// <summary>
		/// Draws the chart that identifier names, but only when at least one row is marked for
		/// charting. An unknown identifier draws nothing. With no charted rows, both charts are
		/// emptied, hidden and removed from Charts, and the selection is cleared. SynchCharts adds
		/// them back later.
		/// </summary>
		public void UpdateChart(string identifier)
		{
			if (ResultDataCollection.Count(r => r.IncludeInChart) > 0)
			{
				switch (identifier)
				{
					case "LINE":
						LifespanCharts.UpdateScenarioComparisonLineChartNA(this, SelectedDecision, LineChart, Defaults, ResultDataCollection);
						LineChart.ShowChart();
						break;
					case "Stack":
						LifespanCharts.UpdateScenarioComparisonStackChartNA(this, SelectedDecision, StackChart, Defaults, ResultDataCollection);
						StackChart.ShowChart();
						break;
				}
			}
			else
			{
				this.LineChart.HasData = false;
				this.LineChart.HideChart();
				this.StackChart.HasData = false;
				this.StackChart.HideChart();

				if (Charts.Contains(this.LineChart))
				{
					Charts.Remove(this.LineChart);
				}

				if (Charts.Contains(this.StackChart))
				{
					Charts.Remove(this.StackChart);
				}

				SelectedChart = null;
			}
		}

		public Dictionary<string, object[]> ComparisonResults
		{
			get
			{
				return this.comparisonResults;
			}
			set
			{
				this.comparisonResults = value;
			}
		}

		/// <summary>
		/// The label names the graph the toggle would switch to: while the stack graph is shown, it
		/// offers the line graph.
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

		public bool ShowStackGraph
		{
			get
			{
				return this.showStackGraph;
			}
			// Switching only changes SelectedChart; this setter does not redraw anything.
			set
			{
				this.showStackGraph = value;
				if (value)
				{
					SelectedChart = StackChart;
				}
				else
				{
					SelectedChart = LineChart;
				}

				this.OnPropertyChanged("ShowStackGraph");
				this.OnPropertyChanged("GraphToggleLabel");
			}
		}

		public ChartViewModel SelectedChart
		{
			get
			{
				return selectedChart;
			}
			set
			{
				this.selectedChart = value;
				this.OnPropertyChanged("SelectedChart");
			}
		}

		public ChartViewModel LineChart
		{
			get
			{
				return lineChart;
			}
			set
			{
				this.lineChart = value;
				this.OnPropertyChanged("LineChart");
			}
		}

		public ChartViewModel StackChart
		{
			get
			{
				return stackChart;
			}
			set
			{
				this.stackChart = value;
				this.OnPropertyChanged("StackChart");
			}
		}

		/// <summary>
		/// Only IncludeInChart matters here. Ticking the first row after all were unticked has to
		/// re-add the charts that UpdateChart removed, which is why SynchCharts runs before the
		/// redraw.
		/// </summary>
		private void resultsData_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("IncludeInChart"))
			{
				this.SynchCharts();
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
				// Counts rows, not scenarios. For example, three scenarios where one has no study
				// give two rows, so this returns true.
				if (this.ResultDataCollection != null && this.ResultDataCollection.Count > 1)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Add appends rows for the new scenarios, and Remove drops the row whose ResultScenario is
		/// the same instance. Other actions, such as Reset, Replace or Move, leave the rows as they
		/// are, but the charts, the redraw and the header reset still run.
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
					LifespanNAResultsData r = this.ResultDataCollection.FirstOrDefault(o => o.ResultScenario == s);
					if (r != null && r.ResultScenario != null)
					{
						this.ResultDataCollection.Remove(r);
					}
				}
			}

			this.OnPropertyChanged("HasMultipleScenarios");

			this.SynchCharts();

			if (this.SelectedChart != null)
			{
				this.UpdateChart(this.SelectedChart.Identifier);
			}

			ResetResultsHeaders();
		}

		/// <summary>
		/// When the decision's selected scenario changes, the study subscription moves from the old
		/// scenario to the new one, and the observations are refreshed. If the new scenario or its
		/// study is null, only ScenarioObservations is cleared. The method then returns before the
		/// headers are reset and without moving the subscription.
		/// </summary>
		private void SelectedDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
					selectedScenario.Study.PropertyChanged -= SelectedScenario_PropertyChanged;
				}
				this.selectedScenario = SelectedDecision.SelectedScenario;
				selectedScenario.Study.PropertyChanged += SelectedScenario_PropertyChanged;

				if (SelectedDecision.SelectedScenario.Study is LifespanStudy)
				{
					SelectedLifespanStudy = SelectedDecision.SelectedScenario.Study as LifespanStudy;
				}

				UpdateSelectedScenarioResultsAndObservations();

				this.OnPropertyChanged("HasMultipleScenarios");

				this.OnPropertyChanged("SelectedTotal");
			}

			ResetResultsHeaders();
		}

		/// <summary>
		/// Nulling the cache makes ResultsHeaders rebuild itself lazily when the binding reacts to
		/// the notification and reads the property again.
		/// </summary>
		private void ResetResultsHeaders()
		{
			this.resultsHeaders = null;

			this.OnPropertyChanged("ResultsHeaders");
		}

		public ObservableCollection<LifespanNAResultsData> ResultDataCollection
		{
			get
			{
				return this.resultDataCollection;
			}
			set
			{
				this.resultDataCollection = value;
				this.OnPropertyChanged("ResultDataCollection");
			}
		}

		public LifespanDecision SelectedDecision
		{
			get
			{
				return this.selectedDecision;
			}
			set
			{
				// Only a different instance triggers the update. It copies the decision's selected
				// scenario into SelectedScenario and drops the cached headers.
				if (this.selectedDecision != value)
				{
					this.selectedDecision = value;
					if (this.selectedDecision != null)
					{
						this.SelectedScenario = selectedDecision.SelectedScenario;
					}

					this.resultsHeaders = null;

					this.OnPropertyChanged("ResultsHeaders");
					this.OnPropertyChanged("SelectedDecision");
					this.OnPropertyChanged("SelectedTotal");
					this.OnPropertyChanged("DecisionTypeStatement");
				}
			}
		}

		public string DecisionTypeStatement
		{
			get
			{
				if (this.SelectedDecision != null)
				{
					// The enum's description is itself used as the translation key.
					return TranslationManager.GetTranslation(EnumUtils.GetDescription(this.SelectedDecision.Decision.DecisionType));
				}
				return "";
			}
		}

		public LifespanNAResultsData SelectedResultsData
		{
			get
			{
				return this.selectedResultsData;
			}
			set
			{
				this.selectedResultsData = value;
				if (this.SelectedResultsData != null)
				{
					// The SelectedScenario setter writes the selectedResultsData field directly
					// rather than this property. Going through the property would call back into
					// SelectedScenario again without end.
					this.SelectedScenario = this.SelectedResultsData.ResultScenario;
				}
				else
				{
					this.SelectedScenario = null;
				}
				this.OnPropertyChanged("SelectedResultsData");
			}
		}

		public Scenario SelectedScenario
		{
			get
			{
				return this.selectedScenario;
			}
			set
			{
				this.selectedScenario = value;
				if (SelectedScenario != null)
				{
					// The study is cast directly, so a study that is not a LifespanStudy throws
					// InvalidCastException, while a null study gives null.
					this.SelectedLifespanStudy = (LifespanStudy)this.SelectedScenario.Study;

					if (this.ResultDataCollection != null)
					{
						// This finds the row by comparing scenario instances, so it is null when
						// the scenario has no row, for example because the scenario has no study.
						this.selectedResultsData = this.ResultDataCollection.FirstOrDefault(r => r.ResultScenario == this.SelectedScenario);
						this.OnPropertyChanged("SelectedResultsData");
					}
				}
				else
				{
					this.SelectedLifespanStudy = null;
					this.selectedResultsData = null;
					this.OnPropertyChanged("SelectedResultsData");
				}
				this.OnPropertyChanged("SelectedScenario");
			}
		}

		public LifespanStudy SelectedLifespanStudy
		{
			get
			{
				return this.study;
			}
			set
			{
				this.study = value;
				this.OnPropertyChanged("SelectedLifespanStudy");

				this.OnPropertyChanged("ShowDiffToCurrent");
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
				this.hasConstraint = value;
				this.OnPropertyChanged("HasConstraint");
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
				this.OnPropertyChanged("HasShine");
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
				this.OnPropertyChanged("HasCustomImpact");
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
				this.OnPropertyChanged("HasUncertainty");
			}
		}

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
		/// Built on first read and cached until ResultsHeaders is reset. It holds ten columns, in
		/// the order the grid shows them: four interval columns in time units, then five currency
		/// columns, then a custom-impact column headed by the decision's
		/// DefaultCustomImpactTracking text. The labels are read at build time.
		/// </summary>
		public ObservableCollection<DataGridHeaderObject> ResultsHeaders
		{
			get
			{
				if (this.resultsHeaders == null)
				{
					string currency = this.CurrencyPerTimeLabel;
					string timeUnit = this.TimeUnitPluralLabelWithoutBrackets;

					this.resultsHeaders = new ObservableCollection<DataGridHeaderObject>();
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusionsNA.Scenario.SelectedInterval"), timeUnit));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusionsNA.Scenario.OptimalInterval"), timeUnit));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusionsNA.Scenario.ConstrainedInterval"), timeUnit));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusionsNA.Scenario.OptimumRange"), timeUnit));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusionsNA.Scenario.TotalImpact"), currency));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusionsNA.Scenario.PremiumPaidCompliance"), currency));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusionsNA.Scenario.PremiumPaidShine"), currency));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusionsNA.Scenario.MaxImpactUncertainty"), currency));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusionsNA.Scenario.CurrentVsSelectedInterval"), currency));
					this.resultsHeaders.Add(new DataGridHeaderObject(this.SelectedDecision.DefaultCustomImpactTracking, this.CustomImpactUnitLabel));
				}

				return this.resultsHeaders;
			}
		}

		public int StoryboardOrder
		{
			get { return 100; }
		}

		/// <summary>
		/// Created lazily as a fallback; the constructor already creates the collection before
		/// SynchCharts first uses it.
		/// </summary>
		public ObservableCollection<ChartViewModel> Charts
		{
			get
			{
				if (this.charts == null)
				{
					this.charts = new ObservableCollection<ChartViewModel>();
				}
				return this.charts;
			}
		}

		/// <summary>
		/// A null chart is ignored. Otherwise the chart is redrawn through its identifier and then
		/// marked as having data.
		/// </summary>
		public void RefreshChartData(ChartViewModel chartToRefresh)
		{
			if (chartToRefresh != null)
			{
				this.UpdateChart(chartToRefresh.Identifier);
				chartToRefresh.HasData = true;
			}
		}

		public bool HasForecast
		{
			get
			{
				return SelectedDecision != null && SelectedDecision.PredictedScenario != null;
			}
		}
	}
}
