/*
 * Backs a page that shows sensitivity results for one inspection scenario: a single chart, end
 * labels for the chart, a results table, its column headers and the recommended interval, all read
 * from the scenario's study. The constructor stores the study, subscribes to its PropertyChanged
 * event, creates the chart and fills it. The handler redraws the chart and labels when the study's
 * results or settings change, and raises notifications for derived properties that have no
 * setters. The calculate command asks the study for sensitivity results, and RefreshChartData lets
 * a chart host request a redraw.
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
	public class InspectionScenarioResultsSensitivityViewModel : StoryBoardViewModel, IChartViewModelProvider
	{
		// Members
		protected IStudy study;

		private Scenario selectedScenario;
		private ChartViewModel selectedChart;
		private ObservableCollection<ChartViewModel> charts;

		private string minLabel;
		private string maxLabel;

		// Commands
		protected DelegateCommand calculateCommand;

		// Constructor
		public InspectionScenarioResultsSensitivityViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario) : base(defaults, uow, pageInstance)
		{
			this.AssetTypeString = "Results";

			this.SelectedScenario = scenario;
			this.study = scenario.Study;
			// An explicit cast throws if Study is some other IStudy type, so the null check below
			// only covers a null study.
			this.InspectionStudy = (InspectionStudy)scenario.Study;

			if (this.InspectionStudy != null)
			{
				// The page is enabled only when the study is both calculated and valid.
				IsEnabled = this.InspectionStudy.IsCalculated && this.InspectionStudy.IsValid;
				this.InspectionStudy.PropertyChanged += InspectionStudy_PropertyChanged;
			}

			// The chart must exist before UpdateChartAndLabels, which draws into SelectedChart;
			// Charts later wraps this same instance.
			this.SelectedChart = new ChartViewModel("");
			UpdateChartAndLabels();
		}

		private void InspectionStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// RecommendedTiming and SensitivityResults are computed getters with no backing field,
			// so the view only re-reads them when these notifications are raised.
			if (e.PropertyName == "SelectedInterval" || e.PropertyName == "IsCalculated" || e.PropertyName == "ResultsForSummary" || e.PropertyName == "SensitivityType" || e.PropertyName == "SelectedResultSummary")
			{
				UpdateChartAndLabels();

				IsEnabled = this.InspectionStudy.IsCalculated && this.InspectionStudy.IsValid;
				OnPropertyChanged("MinLabel");
				OnPropertyChanged("MaxLabel");
				OnPropertyChanged("RecommendedTiming");
				OnPropertyChanged("SensitivityResults");
			}
			else if (e.PropertyName == "IsValid")
			{
				UpdateChartAndLabels();
				IsEnabled = this.InspectionStudy.IsCalculated && this.InspectionStudy.IsValid;
			}
		}

		/// <summary>
		/// Redraws SelectedChart from the study through InspectionCharts, then sets the end labels
		/// to match the current sensitivity type.
		/// </summary>
		private void UpdateChartAndLabels()
		{
			InspectionCharts.UpdateSensitivityResultsChart(null, this.InspectionStudy, this.SelectedChart, Defaults);
			
			// Reliability sensitivity labels the ends by interval length using the study's results
			// title; any other type, including ShortLong, uses lowest/highest result wording.
			switch (this.InspectionStudy.SensitivityType)
			{
				case SensitivityTypeEnum.Reliability:
					MinLabel = TranslationManager.GetTranslation("Inspection.Results.Intervals.Shortest", this.InspectionStudy.ResultsTitle);
					MaxLabel = TranslationManager.GetTranslation("Inspection.Results.Intervals.Longest", this.InspectionStudy.ResultsTitle);
					break;
				case SensitivityTypeEnum.ShortLong:
				default:
					MinLabel = TranslationManager.GetTranslation("Inspection.SensitivityResults.Results.Lowest");
					MaxLabel = TranslationManager.GetTranslation("Inspection.SensitivityResults.Results.Highest");
					break;
			}
		}

		// Properties
		public InspectionStudy InspectionStudy
		{
			// Returns null when the stored study is not an InspectionStudy.
			get { return this.study as InspectionStudy; }
			set
			{
				this.study = value;
				this.OnPropertyChanged("InspectionStudy");
			}
		}

		public List<InspectionResultsEntry> SensitivityResults
		{
			get
			{
				// A new list is built on each read, so binding to it cannot change the study's own
				// collection.
				List<InspectionResultsEntry> results = new List<InspectionResultsEntry>();
				results.AddRange(this.InspectionStudy.SensitivityResults);
				return results;
			}
		}

		/// <summary>
		/// Builds eight columns in a fixed order: the results title with time units, five cost and
		/// risk columns in currency per time, the custom impact, and sensitivity with no unit.
		/// </summary>
		public ObservableCollection<DataGridHeaderObject> ResultsHeaders
		{
			get
			{
				ObservableCollection<DataGridHeaderObject> headers = new ObservableCollection<DataGridHeaderObject>();

				if (this.InspectionStudy != null)
				{
					headers.Add(new DataGridHeaderObject(this.InspectionStudy.ResultsTitle, this.TimeUnitPluralLabel));
				}
				else
				{
					// Keeps the column count at eight when there is no study.
					headers.Add(new DataGridHeaderObject("", ""));
				}
				headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.Results.Costs", this.InspectionStudy.TaskName), this.CurrencyPerTimeLabel));
				headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.Results.HiddenFailureRisk"), this.CurrencyPerTimeLabel));
				headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.Results.OutsideLimitRisk"), this.CurrencyPerTimeLabel));
				headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.Results.OpFailureRisk"), this.CurrencyPerTimeLabel));
				headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.Results.TotalBusinessImpact"), this.CurrencyPerTimeLabel));
				headers.Add(new DataGridHeaderObject(this.CustomImpactLabel, this.CustomImpactUnitPerTimeLabel));
				headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.Results.Sensitivity"), ""));

				return headers;
			}
		}

		public double RecommendedTiming
		{
			get
			{
				// Checking ContainsKey first avoids a KeyNotFoundException; the result is 0 when
				// the study is not calculated or has no Recommended entry.
				if (this.InspectionStudy.IsCalculated && this.InspectionStudy.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended))
				{
					return this.InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval;
				}
				else
				{
					return 0;
				}
			}
		}

		public ChartViewModel SelectedChart
		{
			get
			{
				return this.selectedChart;
			}
			set
			{
				this.selectedChart = value;
				this.OnPropertyChanged("SelectedChart");
			}
		}
		/// <summary>
		/// Created on first read with the chart current at that moment; assigning SelectedChart
		/// later does not change this collection.
		/// </summary>
		public ObservableCollection<ChartViewModel> Charts
		{
			get
			{
				if (this.charts == null)
				{
					this.charts = new ObservableCollection<ChartViewModel>();
					this.charts.Add(this.SelectedChart);
				}

				return this.charts;
			}
		}

		public Scenario SelectedScenario
		{
			get { return this.selectedScenario; }
			set
			{
				this.selectedScenario = value;
				this.OnPropertyChanged("SelectedScenario");
			}
		}

		public string MinLabel
		{
			get { return this.minLabel; }
			set
			{
				this.minLabel = value;
				this.OnPropertyChanged("MinLabel");
			}
		}

		public string MaxLabel
		{
			get { return this.maxLabel; }
			set
			{
				this.maxLabel = value;
				this.OnPropertyChanged("MaxLabel");
			}
		}

		// Commands
		public ICommand CalculateCommand
		{
			get
			{
				if (this.calculateCommand == null)
				{
					// Created once and reused, so every binding shares the same command instance.
					this.calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute);
				}
				return this.calculateCommand;
			}
		}

		public bool CalculateCommandCanExecute()
		{
			// Sensitivity can only be run after the main calculation.
			return this.InspectionStudy.IsCalculated;
		}

		protected void CalculateCommandExecute()
		{
			this.InspectionStudy.CalculateSensitivityResults(true);
			// Sets HasData so the chart shows the newly computed results.
			SelectedChart.HasData = true;
		}

		public void RefreshChartData(ChartViewModel chartVMToRefresh)
		{
			// UpdateChartAndLabels always draws into SelectedChart; the passed chart only gets its
			// HasData flag, which is false until the study is calculated.
			if (this.InspectionStudy.IsCalculated)
			{
				UpdateChartAndLabels();
				chartVMToRefresh.HasData = true;
			}
			else
			{
				chartVMToRefresh.HasData = false;
			}
		}
	}
}
