/*
 * Backs a storyboard page that compares the scenarios of one decision: one row per scenario that
 * has a study, lists of observations, key results, and a line chart and a stacked chart drawn from
 * the rows. The SelectedDecision setter owns the event wiring. It subscribes the decision, its
 * scenario collection and each scenario's study, then rebuilds the rows, and every later change
 * flows back through those handlers. Whenever something changes, the handlers call SynchCharts
 * before UpdateChart, because SynchCharts creates LineChart and StackChart and adds them to
 * Charts. UpdateSelectedScenarioResultsAndObservations refreshes the observation lists and key
 * results from the decision's current state.
 */
namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows;
	using System.Windows.Input;

	using DevExpress.Xpo;
	using ALVERO.SALVO.APT.UI.Core;
	using ALVERO.SALVO.APT.UI.ScenarioEditor;
	using ALVERO.SALVO.Common;
	using ALVERO.SALVO.Lifespan;
	using ALVERO.SALVO.Project;

	/// <summary>
	/// Serves as the chart provider for the storyboard: Charts holds at most the line chart and the
	/// stack chart, and SelectedChart is the one on display.
	/// </summary>
	public class ChangeEvaluatorDecisionScenarioResultConslusionViewModel : StoryBoardViewModel, IDynamicChartViewModelProvider, IChartViewModelProvider
	{
		#region Fields

		private DecisionEditorViewModel decisionEditorVM;

		private ChangeEvaluatorKeyResultsViewModel keyResultsVM;

		private Dictionary<string, object[]> comparisonResults;

		/// <summary>
		/// Chart on display; it follows ShowStackGraph and is null while neither chart has data.
		/// </summary>
		private ChartViewModel selectedChart;
		private ChartViewModel lineChart;
		private ChartViewModel stackChart;
		/// <summary>
		/// Starts true, which the constructor sets so that the stack chart is the first one shown.
		/// </summary>
		private bool showStackGraph;
		private ObservableCollection<ChangeEvaluatorResultsData> resultDataCollection;
		private ChangeEvaluatorDecision selectedDecision;

		private Scenario selectedScenario;
		private ChangeEvaluatorStudy study;

		private bool hasConstraint;
		private bool hasShine;
		private bool hasCustomImpact;

		/// <summary>
		/// Each observation list comes from Observation.ProcessRawObservations and is set to null
		/// when its source scenario or decision is missing.
		/// </summary>
		private List<string> scenarioObservations;

		private List<string> decisionObservations;

		private List<string> decisionConclusionObservations;
		private List<string> decisionForecastComparisons;

		/// <summary>
		/// Lazily built header cache; setting it to null makes the next read of ResultsHeaders
		/// rebuild it with the current labels and units.
		/// </summary>
		private ObservableCollection<DataGridHeaderObject> resultsHeaders;

		protected DelegateCommand calculateCommand;
		private ObservableCollection<ChartViewModel> charts;
		#endregion

		#region Ctor
		/// <summary>
		/// Order matters here: the row collection must exist before SelectedDecision is set,
		/// because the setter rebuilds the rows, and the charts must be synchronised before they
		/// are drawn.
		/// </summary>
		public ChangeEvaluatorDecisionScenarioResultConslusionViewModel(DecisionEditorViewModel decisionEditorVM, ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
			: base(defaults, uow, pageInstance)
		{
			this.showStackGraph = true;
			this.decisionEditorVM = decisionEditorVM;
			this.ResultDataCollection = new ObservableCollection<ChangeEvaluatorResultsData>();
			// Placeholder with no scenario; the SelectedDecision setter replaces it once a
			// decision with a selected scenario is assigned.
			this.KeyResultsVM = new ChangeEvaluatorKeyResultsViewModel(this.Defaults, this.Uow, null, null);

			// A decision that is not a ChangeEvaluatorDecision becomes null here, so the page then
			// has no rows, no observations and no charts.
			this.SelectedDecision = decision as ChangeEvaluatorDecision;

			this.charts = new ObservableCollection<ChartViewModel>();

			// Runs after the decision is set so that SelectedChangeEvaluatorStudy already points
			// at the selected scenario's study.
			this.UpdateSelectedScenarioResultsAndObservations();
			this.SynchCharts();

			this.UpdateChart("LINE");
			this.UpdateChart("STACK");

			// Each key is a view model property and each value the study property it maps to; both
			// sides use the same names.
			Dictionary<string, string> propertyChangeMappings = new Dictionary<string, string>();
			propertyChangeMappings.Add("EarliestProjectStartDate", "EarliestProjectStartDate");
			propertyChangeMappings.Add("ProjectStartDate", "ProjectStartDate");
			propertyChangeMappings.Add("LatestProjectStartDate", "LatestProjectStartDate");

			// Only the three project start date properties are validated here, against the study
			// of the selected scenario. That study, when present, is set by the SelectedDecision
			// setter above.
			if (this.SelectedChangeEvaluatorStudy != null)
			{
				this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, this.SelectedChangeEvaluatorStudy, this.SelectedChangeEvaluatorStudy.ValidateTaskDates, propertyChangeMappings));
				this.bindingGroup.Items.Add(new BindingGroupItem(this.SelectedChangeEvaluatorStudy, false, true));
			}
			// Runs every rule in the group once at construction, whether or not the study rule was
			// added.
			this.bindingGroup.Validate(null);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Read from the static manager on every access rather than cached.
		/// </summary>
		public ChangeEvaluatorEnterpriseDefaults CEEnterpriseDefaults
		{
			get { return ChangeEvaluatorDefaultManager.EnterpriseDefaults; }
		}

		public bool HasCharts
		{
			get { return this.Charts != null && this.Charts.Any(); }
		}

		/// <summary>
		/// Reuses the existing chart instances and creates a chart only when its field is null, so
		/// a chart dropped from Charts by UpdateChart is added back unchanged. Without a decision
		/// or a scenario list, both charts are removed and cleared. A chart the user already
		/// selected is kept; only a null selection defaults to the stack chart.
		/// </summary>
		private void SynchCharts()
		{
			if (this.SelectedDecision == null || this.SelectedDecision.Scenarios == null)
			{
				if (this.Charts.Contains(this.LineChart))
				{
					this.Charts.Remove(this.LineChart);
				}

				if (this.Charts.Contains(this.StackChart))
				{
					this.Charts.Remove(this.StackChart);
				}

				this.LineChart = null;
				this.StackChart = null;
				this.SelectedChart = null;
			}
			else
			{
				if (!this.Charts.Contains(this.LineChart))
				{
					if (this.LineChart == null)
					{
						this.LineChart = new ChartViewModel("LINE");
						this.LineChart.Reset(this, String.Format("{0} {1}", TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix"), TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionCumulative.Title")), "", "");
					}

					this.Charts.Add(this.LineChart);
				}

				if (!this.Charts.Contains(this.StackChart))
				{
					if (this.StackChart == null)
					{
						this.StackChart = new ChartViewModel("STACK");
						this.StackChart.Reset(this, TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix") + " " + TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.Title"), "", "");
						// The stacked comparison chart hides the linear X axis.
						this.StackChart.ChartSettings.XAxisLinearVisible = false;
					}

					this.Charts.Add(this.StackChart);
				}

				if (this.SelectedChart == null)
				{
					this.SelectedChart = this.StackChart;
				}
			}

			this.OnPropertyChanged("HasCharts");
		}

		/// <summary>
		/// Runs four independent refreshes: decision observations, conclusion observations,
		/// scenario observations with key results, and forecast comparisons. An exception inside a
		/// try block is swallowed before the assignment, so that list keeps its previous value
		/// instead of going null.
		/// </summary>
		private void UpdateSelectedScenarioResultsAndObservations()
		{
			if (this.SelectedDecision != null)
			{
				try
				{
					string errorTypeKey;
					string unitCurrency;
					string unitSituation;
					// The three out values carry the error type key and the two unit strings,
					// which are passed on in that order; the other calls pass the currency symbol
					// and the plural and singular time unit labels instead.
					List<string> rawScenarioObservations = this.SelectedDecision.GetRawScenarioObservations(out errorTypeKey, out unitCurrency, out unitSituation);
					this.DecisionObservations = Observation.ProcessRawObservations(rawScenarioObservations, errorTypeKey, unitCurrency, unitSituation);
				}
				catch (Exception)
				{
				}
			}
			else
			{
				this.DecisionObservations = null;
			}

			if (this.SelectedDecision != null && this.SelectedDecision.SelectedScenario != null)
			{
				try
				{
					// The conclusion text uses the time unit labels of the study behind the
					// decision's selected scenario; if that study is not a ChangeEvaluatorStudy,
					// the dereference throws and the catch leaves the old list in place.
					ChangeEvaluatorStudy study = this.SelectedDecision.SelectedScenario.Study as ChangeEvaluatorStudy;
					this.DecisionConclusionObservations = Observation.ProcessRawObservations(this.SelectedDecision.GetRawConclusionObservations(true, true, false), this.SelectedDecision.DefaultCurrencySymbol, study.TimeUnitPluralLabel, study.TimeUnitSingularLabel);
				}
				catch (Exception)
				{
				}
			}
			else
			{
				this.DecisionConclusionObservations = null;
			}

			if (this.SelectedDecision != null)
			{
				// Scenario observations are produced only for a calculated study; they are read
				// from SelectedChangeEvaluatorStudy, and when that is null the old list stays.
				if (this.SelectedDecision.SelectedScenario != null
					&& this.SelectedDecision.SelectedScenario.Study != null
					&& this.SelectedDecision.SelectedScenario.Study.IsCalculated)
				{
					ChangeEvaluatorStudy study = this.SelectedDecision.SelectedScenario.Study as ChangeEvaluatorStudy;
					this.OnPropertyChanged("SelectedCurrentAssetResultEntrySummaryCollection");

					if (this.SelectedChangeEvaluatorStudy != null)
					{
						this.ScenarioObservations = Observation.ProcessRawObservations(this.SelectedChangeEvaluatorStudy.GetRawObservations(this.SelectedDecision.PlannedTaskName), this.SelectedDecision.DefaultCurrencySymbol, study.TimeUnitPluralLabel, study.TimeUnitSingularLabel);
					}
				}
				else
				{
					this.ScenarioObservations = null;
				}

				// Key results are rebuilt on every call, even when the scenario has not changed.
				this.KeyResultsVM = new ChangeEvaluatorKeyResultsViewModel(this.Defaults, this.Uow, null, this.SelectedDecision.SelectedScenario);
			}

			// Forecast comparisons need a predicted scenario and use its study's time unit labels.
			if (this.SelectedDecision != null && this.SelectedDecision.PredictedScenario != null)
			{
				try
				{
					ChangeEvaluatorStudy study = this.SelectedDecision.PredictedScenario.Study as ChangeEvaluatorStudy;
					this.DecisionForecastComparisons = Observation.ProcessRawObservations(this.SelectedDecision.GetForecastObservations(), this.SelectedDecision.DefaultCurrencySymbol, study.TimeUnitPluralLabel, study.TimeUnitSingularLabel);
				}
				catch (Exception)
				{
				}
			}
			else
			{
				this.DecisionForecastComparisons = null;
			}
		}

		public ChangeEvaluatorKeyResultsViewModel KeyResultsVM
		{
			get
			{
				return this.keyResultsVM;
			}
			set
			{
				// Notifies only when a different instance is assigned.
				if (this.keyResultsVM != value)
				{
					this.keyResultsVM = value;
					this.OnPropertyChanged("KeyResultsVM");
				}
			}
		}

		/// <summary>
		/// Headers and observations embed currency and unit labels from the defaults, so both are
		/// rebuilt and the grid is told to reread its rows and headers.
		/// </summary>
		protected override void DefaultsUpdated()
		{
			base.DefaultsUpdated();
			this.resultsHeaders = null;

			this.UpdateSelectedScenarioResultsAndObservations();
			this.OnPropertyChanged("ResultDataCollection");
			this.OnPropertyChanged("ResultsHeaders");
		}

		private void UpdateResultsDataRow(ChangeEvaluatorResultsData resultsData, ChangeEvaluatorStudy changeEvaluatorStudy)
		{
		}

		/// <summary>
		/// A scenario without a study gets no row. IncludeInChart is set before the row handler is
		/// attached, so building a row does not by itself trigger a chart redraw.
		/// </summary>
		private void AddResultsDataRow(Scenario s)
		{
			if (s == null || s.Study == null)
			{
				return;
			}

			ChangeEvaluatorStudy changeEvaluatorStudy = s.Study as ChangeEvaluatorStudy;
			ChangeEvaluatorResultsData resultsData = new ChangeEvaluatorResultsData();
			resultsData.ResultScenario = s;
			resultsData.ResultStudy = changeEvaluatorStudy;

			if (changeEvaluatorStudy.IsCalculated)
			{
				resultsData.IncludeInChart = true;
				this.UpdateResultsDataRow(resultsData, changeEvaluatorStudy);
			}

			// The row handler redraws the charts whenever the user toggles IncludeInChart on this
			// row.
			resultsData.PropertyChanged += new PropertyChangedEventHandler(this.resultsData_PropertyChanged);
			this.ResultDataCollection.Add(resultsData);
		}

		/// <summary>
		/// Clears and refills the rows from the decision's scenarios. With three scenarios of which
		/// two are calculated, three rows are built and two are in the chart.
		/// </summary>
		private void BuildResultsData()
		{
			this.ResultDataCollection.Clear();
			if (this.SelectedDecision != null)
			{
				foreach (Scenario s in this.SelectedDecision.Scenarios)
				{
					this.AddResultsDataRow(s);
				}
			}

			// With exactly one row, that row is put in the chart even if its study is not
			// calculated.
			if (this.ResultDataCollection.Count == 1)
			{
				this.ResultDataCollection[0].IncludeInChart = true;
			}
		}

		/// <summary>
		/// Only the listed study properties change results, so other study notifications are
		/// ignored here.
		/// </summary>
		private void ResultsData_Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "SelectedCurrentAssetReplacementInterval"
				|| e.PropertyName == "IsCalculated"
				|| e.PropertyName == "ChangeEvaluatorResults"
				|| e.PropertyName == "ResultsForSummary"
				|| e.PropertyName == "SelectedInterval"
				|| e.PropertyName == "SelectedResultSummary")
			{
				// The sender is always a study, since this handler is attached only to studies. A
				// study that is selected but not part of the decision has no row, so resultData is
				// null.
				ChangeEvaluatorResultsData resultData = this.ResultDataCollection.FirstOrDefault(o => o.ResultStudy == (ChangeEvaluatorStudy)sender);

				this.UpdateResultsDataRow(resultData, sender as ChangeEvaluatorStudy);
				this.UpdateSelectedScenarioResultsAndObservations();

				// Setting IncludeInChart raises resultsData_PropertyChanged, which already
				// resynchronises and redraws both charts. The explicit redraw is done only when
				// the flag is unchanged, or the study (the selected one, outside the decision) has
				// no row, so the charts are not rebuilt twice.
				if (resultData != null && resultData.IncludeInChart != resultData.ResultStudy.IsCalculated)
				{
					resultData.IncludeInChart = resultData.ResultStudy.IsCalculated;
				}
				else
				{
					this.SynchCharts();
					this.UpdateChart("LINE");
					this.UpdateChart("STACK");
				}

				// Makes the grid reread the rows, whose result values may have changed.
				this.OnPropertyChanged("ResultDataCollection");
			}
		}

		/// <summary>
		/// Draws the chart named by the identifier, either LINE or STACK; any other name draws
		/// nothing. LineChart and StackChart must both exist, which SynchCharts ensures whenever a
		/// decision with a scenario list is selected.
		/// </summary>
		public void UpdateChart(string identifier)
		{
			// At least one row must be in the chart. Otherwise the else branch hides both charts
			// and drops them from Charts, whatever the identifier, until SynchCharts adds them
			// back.
			if (this.ResultDataCollection.Any(r => r.IncludeInChart))
			{
				switch (identifier)
				{
					case "LINE":
						ChangeEvaluatorCharts.UpdateScenarioComparisonLineChart(this, this.SelectedDecision, this.LineChart, this.Defaults, this.ResultDataCollection);
						this.LineChart.ShowChart();
						break;
					case "STACK":
						ChangeEvaluatorCharts.UpdateScenarioComparisonStackChart(this, this.SelectedDecision, this.StackChart, this.Defaults, this.ResultDataCollection);
						this.StackChart.ShowChart();
						break;
				}
			}
			else
			{
				this.LineChart.HasData = false;
				this.LineChart.HideChart();
				this.StackChart.HasData = false;
				this.StackChart.HideChart();

				if (this.Charts.Contains(this.LineChart))
				{
					this.Charts.Remove(this.LineChart);
				}

				if (this.Charts.Contains(this.StackChart))
				{
					this.Charts.Remove(this.StackChart);
				}

				// With no chart on display, SynchCharts reselects the stack chart the next time it
				// runs.
				this.SelectedChart = null;
			}
		}

		/// <summary>
		/// Stored as given; assigning it raises no change notice.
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

		public ChartViewModel SelectedChart
		{
			get
			{
				return this.selectedChart;
			}
			// Raises a notice on every assignment, even one with the same value.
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
				return this.lineChart;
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
				return this.stackChart;
			}
			set
			{
				this.stackChart = value;
				this.OnPropertyChanged("StackChart");
			}
		}

		/// <summary>
		/// The toggle label depends on ShowStackGraph, whose setter raises the notice for this
		/// property.
		/// </summary>
		public string GraphToggleLabel
		{
			get
			{
				if (this.ShowStackGraph)
					return TranslationManager.GetTranslation("ChangeEvaluator.DecisionResultsAndConclusions.Results.ShowCumulativeNPVGraph");
				else
					return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Results.ShowComparisonBarGraph");
			}
		}

		public bool ShowStackGraph
		{
			get
			{
				return this.showStackGraph;
			}
			// Selects the chart that matches the flag; if that chart is currently null,
			// SelectedChart becomes null.
			set
			{
				this.showStackGraph = value;
				if (value)
				{
					this.SelectedChart = this.StackChart;
				}
				else
				{
					this.SelectedChart = this.LineChart;
				}

				this.OnPropertyChanged("ShowStackGraph");
				this.OnPropertyChanged("GraphToggleLabel");
			}
		}

		/// <summary>
		/// Only a change of IncludeInChart on a row redraws; other row notices are ignored.
		/// </summary>
		private void resultsData_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("IncludeInChart"))
			{
				this.SynchCharts();
				this.UpdateChart("LINE");
				this.UpdateChart("STACK");
			}
		}

		/// <summary>
		/// Counts rows, not scenarios, so scenarios without a study are not counted.
		/// </summary>
		public bool HasMultipleScenarios
		{
			get { return this.ResultDataCollection != null && this.ResultDataCollection.Count > 1; }
		}

		/// <summary>
		/// Only Add and Remove change the rows and study subscriptions; every other action still
		/// resynchronises the charts, redraws them and resets the headers.
		/// </summary>
		private void Scenarios_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
			{
				foreach (Scenario s in e.NewItems)
				{
					// Scenarios added without a study are neither subscribed nor given a row.
					if (s.Study != null)
					{
						((ChangeEvaluatorStudy)s.Study).PropertyChanged += new PropertyChangedEventHandler(ResultsData_Study_PropertyChanged);
						this.AddResultsDataRow(s);
					}
				}
			}

			if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
			{
				foreach (Scenario s in e.OldItems)
				{
					if (s.Study != null)
					{
						((ChangeEvaluatorStudy)s.Study).PropertyChanged -= new PropertyChangedEventHandler(ResultsData_Study_PropertyChanged);
					}

					// Rows are matched to the removed scenario by reference.
					ChangeEvaluatorResultsData resultsData = this.ResultDataCollection.FirstOrDefault(o => o.ResultScenario == s);

					if (resultsData != null && resultsData.ResultScenario != null)
					{
						resultsData.PropertyChanged -= new PropertyChangedEventHandler(this.resultsData_PropertyChanged);
						this.ResultDataCollection.Remove(resultsData);
					}
				}
			}

			this.OnPropertyChanged("HasMultipleScenarios");
			this.SynchCharts();
			this.UpdateChart("LINE");
			this.UpdateChart("STACK");
			this.ResetResultsHeaders();
		}

		/// <summary>
		/// ApprovalType changes the approval labels used in two header columns, so the headers are
		/// rebuilt. A change of SelectedScenario is mirrored into this view model, and its
		/// observations are refreshed.
		/// </summary>
		private void SelectedDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "ApprovalType":
					this.ResetResultsHeaders();
					this.OnPropertyChanged("ApprovalLabel");
					this.OnPropertyChanged("ApprovalUnitLabel");
					break;
				case "SelectedScenario":
					this.SelectedScenario = this.SelectedDecision.SelectedScenario;
					this.UpdateSelectedScenarioResultsAndObservations();
					this.OnPropertyChanged("HasMultipleScenarios");
					this.OnPropertyChanged("SelectedTotal");
					this.OnPropertyChanged("SelectedCurrentAssetResultEntrySummaryCollection");
					break;
			}
		}

		private void ResetResultsHeaders()
		{
			resultsHeaders = null;
			this.OnPropertyChanged("ResultsHeaders");
		}

		private void Instance_LanguageChanged(object sender, EventArgs e)
		{
			this.HeaderCaption = TranslationManager.Instance.TranslationProvider.Translate("DecisionEditor.ScenarioResultConslusion.Header");
		}

		/// <summary>
		/// Replacing the collection does not move the row handlers; rows added through
		/// AddResultsDataRow carry them.
		/// </summary>
		public ObservableCollection<ChangeEvaluatorResultsData> ResultDataCollection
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

		/// <summary>
		/// The description of the decision type enum value is used as a translation key; without a
		/// decision, the statement is empty.
		/// </summary>
		public string DecisionTypeStatement
		{
			get
			{
				if (this.SelectedDecision != null)
				{
					return TranslationManager.GetTranslation(EnumUtils.GetDescription(this.SelectedDecision.Decision.DecisionType));
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// The tooltip text switches with IsEnabled.
		/// </summary>
		public override string ToolTip
		{
			get
			{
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

		public ChangeEvaluatorDecision SelectedDecision
		{
			get
			{
				return this.selectedDecision;
			}
			// Assigning the same decision again does nothing. Otherwise the old decision's study,
			// decision and collection handlers are removed before the new ones are attached.
			set
			{
				if (this.selectedDecision != value)
				{
					if (this.selectedDecision != null)
					{
						foreach (Scenario scenario in this.selectedDecision.Scenarios)
						{
							if (scenario.Study != null)
							{
								((ChangeEvaluatorStudy)scenario.Study).PropertyChanged -= new PropertyChangedEventHandler(ResultsData_Study_PropertyChanged);
							}
						}

						this.SelectedDecision.PropertyChanged -= new PropertyChangedEventHandler(SelectedDecision_PropertyChanged);
						this.selectedDecision.Scenarios.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Scenarios_CollectionChanged);
					}

					// Must be assigned before SelectedScenario is set below, because
					// IsDecisionStudy reads this field to decide whether the selected study needs
					// its own subscription.
					this.selectedDecision = value;

					if (this.selectedDecision != null)
					{
						this.SelectedDecision.PropertyChanged += new PropertyChangedEventHandler(SelectedDecision_PropertyChanged);
						this.selectedDecision.Scenarios.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Scenarios_CollectionChanged);

						foreach (Scenario scenario in this.selectedDecision.Scenarios)
						{
							if (scenario.Study != null)
							{
								((ChangeEvaluatorStudy)scenario.Study).PropertyChanged += new PropertyChangedEventHandler(ResultsData_Study_PropertyChanged);
							}
						}

						// Setting the scenario also sets SelectedChangeEvaluatorStudy and rebuilds
						// the key results.
						this.SelectedScenario = this.selectedDecision.SelectedScenario;
					}
					else
					{
						this.SelectedScenario = null;
					}

					// Rows and headers are rebuilt last, so they reflect the new decision's
					// scenarios and approval labels.
					this.BuildResultsData();
					this.resultsHeaders = null;
					this.OnPropertyChanged("ResultsHeaders");
					this.OnPropertyChanged("SelectedDecision");
					this.OnPropertyChanged("SelectedTotal");
					this.OnPropertyChanged("DecisionTypeStatement");
				}
			}
		}

		public Scenario SelectedScenario
		{
			get
			{
				return this.selectedScenario;
			}
			// A non-null scenario's study is cast directly, so a study of another type throws
			// InvalidCastException; a null study leaves SelectedChangeEvaluatorStudy null.
			set
			{
				if (this.selectedScenario != value)
				{
					this.selectedScenario = value;

					if (this.selectedScenario != null)
					{
						this.SelectedChangeEvaluatorStudy = (ChangeEvaluatorStudy)this.SelectedScenario.Study;
					}
					else
					{
						this.SelectedChangeEvaluatorStudy = null;
					}

					// Key results follow the decision's SelectedScenario rather than the assigned
					// value; the two match when the value comes from the decision.
					this.KeyResultsVM = new ChangeEvaluatorKeyResultsViewModel(this.Defaults, this.Uow, null, this.SelectedDecision != null ? this.SelectedDecision.SelectedScenario : null);

					this.OnPropertyChanged("SelectedScenario");
				}
			}
		}

		public ChangeEvaluatorStudy SelectedChangeEvaluatorStudy
		{
			get
			{
				return this.study;
			}
			set
			{
				// Moves the study handler from the old study to the new one, unless the decision's
				// scenario list already subscribes that study, so each study is subscribed once.
				if (this.study != value)
				{
					// Need to add and remove property changed listners
					if (this.study != null && !this.IsDecisionStudy(this.study))
					{
						// Removing a handler that is not attached is a no-op, so a study already
						// unsubscribed by the SelectedDecision setter is unaffected.
						this.study.PropertyChanged -= new PropertyChangedEventHandler(ResultsData_Study_PropertyChanged);
					}

					this.study = value;

					if (this.study != null && !this.IsDecisionStudy(this.study))
					{
						this.study.PropertyChanged += new PropertyChangedEventHandler(ResultsData_Study_PropertyChanged);
					}

					this.OnPropertyChanged("SelectedChangeEvaluatorStudy");
					this.OnPropertyChanged("ShowDiffToCurrent");
				}
			}
		}

		/// <summary>
		/// Matches studies by reference against every scenario of the current decision; the
		/// scenario list is cast with Cast&lt;Scenario&gt; before the search.
		/// </summary>
		private bool IsDecisionStudy(ChangeEvaluatorStudy changeEvaluatorStudy)
		{
			return this.selectedDecision != null && this.selectedDecision.Scenarios.Cast<Scenario>().Any(s => s.Study == changeEvaluatorStudy);
		}

		/// <summary>
		/// The three flag properties store any value as given and raise a notice on every
		/// assignment.
		/// </summary>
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

		/// <summary>
		/// The observation list setters raise a notice on every assignment; a null list means that
		/// source was unavailable.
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

		/// <summary>
		/// On the first read after a reset, builds ten columns in a fixed order, each with a title
		/// and a unit. It reads selectedDecision for the approval labels and custom impact
		/// tracking, so a decision must be selected when it is read.
		/// </summary>
		public ObservableCollection<DataGridHeaderObject> ResultsHeaders
		{
			get
			{
				if (this.resultsHeaders == null)
				{
					this.resultsHeaders = new ObservableCollection<DataGridHeaderObject>();					
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.TotalBenefits"), this.CurrencySymbol));
					this.resultsHeaders.Add(new DataGridHeaderObject(this.selectedDecision.ApprovalActualLabel, this.selectedDecision.ApprovalUnitLabel));
					// The range column reuses the approval label with " range" appended and keeps
					// the same unit.
					this.resultsHeaders.Add(new DataGridHeaderObject(this.selectedDecision.ApprovalActualLabel + " range", this.selectedDecision.ApprovalUnitLabel));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("ChangeEvaluator.DecisionResultsAndConclusions.Scenario.PremiumPaidComplianceShine"), this.CurrencySymbol));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("ChangeEvaluator.DecisionResultsAndConclusions.Scenario.NPV"), this.CurrencySymbol));
					this.resultsHeaders.Add(new DataGridHeaderObject(this.selectedDecision.DefaultCustomImpactTracking, this.CustomImpactUnitLabel));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("ChangeEvaluator.DecisionResultsAndConclusions.Scenario.ProjectCostNPV"), this.CurrencySymbol));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.OpCostImpact"), this.CurrencySymbol));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.PerformanceImpact"), this.CurrencySymbol));
					this.resultsHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.RiskEventsImpact"), this.CurrencySymbol));
				}
				return this.resultsHeaders;
			}
		}

		/// <summary>
		/// True only when the decision has a predicted scenario, the same condition that fills
		/// DecisionForecastComparisons.
		/// </summary>
		public bool HasForecast
		{
			get { return this.SelectedDecision != null && this.SelectedDecision.PredictedScenario != null; }
		}

		#endregion

		#region Commands

		/// <summary>
		/// Created on first access and then reused.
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

		/// <summary>
		/// The command is always enabled; CalculateCommandExecute is still run with the current
		/// decision.
		/// </summary>
		public bool CalculateCommandCanExecute()
		{
			return true;
		}

		/// <summary>
		/// Calculates every scenario of the decision as the scenario's own results page does, then
		/// rebuilds the rows, observations and charts. Scenarios that fail validation are named
		/// with their errors.
		/// </summary>
		private void CalculateCommandExecute()
		{
			// Marks the UI busy before the scenarios are calculated.
			UIHelper.SetBusyState();
			// Receives one entry for each scenario that could not be calculated.
			List<string> refused = DecisionCalculation.CalculateScenarios(this.SelectedDecision);
			// Rows are rebuilt before the charts, because UpdateChart reads each row's
			// IncludeInChart flag, which is set from the newly calculated state.
			this.BuildResultsData();
			this.UpdateSelectedScenarioResultsAndObservations();
			this.SynchCharts();
			this.UpdateChart("LINE");
			this.UpdateChart("STACK");
			this.OnPropertyChanged("ResultDataCollection");
			// The warning lists each refused entry on its own line under the translated heading
			// and appears only when at least one entry exists.
			if (refused.Any())
			{
				MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.CannotCalculate") + "\r\n" + string.Join("\r\n", refused), "Calculate", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}
		#endregion

		#region IDynamicChartViewModelProvider

		/// <summary>
		/// Fixed position of this page among the storyboard chart providers.
		/// </summary>
		public int StoryboardOrder
		{
			get { return 100; }
		}

		/// <summary>
		/// Created on first read if the field is still null.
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
		/// The chart's Identifier selects which chart UpdateChart redraws; a null chart is ignored.
		/// </summary>
		public void RefreshChartData(ChartViewModel chartToRefresh)
		{
			if (chartToRefresh != null)
			{
				this.UpdateChart(chartToRefresh.Identifier);
				chartToRefresh.HasData = true;
			}
		}

		#endregion
	}
}
