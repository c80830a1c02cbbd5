/*
 * Backs the sensitivity results page of a maintenance study: a single chart, its min and max
 * summary labels, the results grid with its headers, and the recommended interval. The constructor
 * stores the scenario's study, creates an empty chart, fills the chart and labels, and subscribes
 * to the study's property changes. Later changes to results, sensitivity type or validity rerun
 * the chart and label update and recompute IsEnabled. The chart host can also request a redraw
 * through RefreshChartData.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class MaintenanceScenarioResultsSensitivityViewModel : StoryBoardViewModel, IChartViewModelProvider
    {
        protected IStudy study;
        private Scenario selectedScenario;
        private ChartViewModel selectedChart;
        private ObservableCollection<ChartViewModel> charts;
        private string minLabel;
        private string maxLabel;

        /// <summary>
        /// The study field is set before UpdateChartAndLabels runs, because that method reads the
        /// study through MaintenanceStudy. The later MaintenanceStudy assignment stores the same
        /// study again and raises its change notification.
        /// </summary>
        public MaintenanceScenarioResultsSensitivityViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            study = scenario.Study;
            SelectedChart = new ChartViewModel("");

            UpdateChartAndLabels(true);

            MaintenanceStudy = (MaintenanceStudy)scenario.Study;

            if (MaintenanceStudy != null)
            {
                this.IsEnabled = MaintenanceStudy.IsCalculated && MaintenanceStudy.IsValid;
                MaintenanceStudy.PropertyChanged += new PropertyChangedEventHandler(MaintenanceStudy_PropertyChanged);
            }
        }

        /// <summary>
        /// Result, calculation, sensitivity type and summary changes redraw the chart and
        /// re-announce RecommendedTiming and SensitivityResults. A validity change only redraws the
        /// chart and updates IsEnabled.
        /// </summary>
        private void MaintenanceStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "SelectedInterval" || e.PropertyName == "IsCalculated" || e.PropertyName == "ResultsForSummary" ||
                e.PropertyName == "SensitivityType" || e.PropertyName == "SelectedResultSummary" || e.PropertyName == "MaintenanceResults")
            {
                UpdateChartAndLabels(false);

                this.IsEnabled = MaintenanceStudy.IsCalculated && MaintenanceStudy.IsValid;
                OnPropertyChanged("RecommendedTiming");
                OnPropertyChanged("SensitivityResults");
            }
            else if(e.PropertyName == "IsValid")
            {
                UpdateChartAndLabels(false);
                this.IsEnabled = MaintenanceStudy.IsCalculated && MaintenanceStudy.IsValid;
            }
        }

        /// <summary>
        /// Hands this view model, the study, the chart and the defaults to MaintenanceCharts to
        /// redraw the chart, then picks the label pair from the sensitivity type.
        /// </summary>
        private void UpdateChartAndLabels(bool titleOnly)
        {
            MaintenanceCharts.UpdateSensitivityResultsChart(this, MaintenanceStudy, SelectedChart, Defaults, titleOnly);

            // ShortLong sensitivity gets shortest/longest optimal labels; Cost and any other type
            // share the lowest/highest labels.
            switch (MaintenanceStudy.SensitivityType)
            {
                case SensitivityTypeEnum.ShortLong:
                    MinLabel = TranslationManager.GetTranslation("Maintenance.SensitivityResults.Summary.ShortestOptimal");
                    MaxLabel = TranslationManager.GetTranslation("Maintenance.SensitivityResults.Summary.LongestOptimal");
                    break;
                case SensitivityTypeEnum.Cost:
                    MinLabel = TranslationManager.GetTranslation("Maintenance.SensitivityResults.Results.Lowest");
                    MaxLabel = TranslationManager.GetTranslation("Maintenance.SensitivityResults.Results.Highest");
                    break;
                default:
                    MinLabel = TranslationManager.GetTranslation("Maintenance.SensitivityResults.Results.Lowest");
                    MaxLabel = TranslationManager.GetTranslation("Maintenance.SensitivityResults.Results.Highest");
                    break;
            }
        }

        /// <summary>
        /// Returns null when the stored study is not a MaintenanceStudy.
        /// </summary>
        public MaintenanceStudy MaintenanceStudy { get { return study as MaintenanceStudy; } set { study = value; OnPropertyChanged("MaintenanceStudy"); } }

        /// <summary>
        /// Returns a new list copied from the study on each read, so each change notification hands
        /// the grid a different instance.
        /// </summary>
        public List<MaintenanceResultsEntry> SensitivityResults
        {
            get
            {
                var list = new List<MaintenanceResultsEntry>();
                list.AddRange(MaintenanceStudy.SensitivityResults);
                return list;
            }
        }

        /// <summary>
        /// Rebuilt on every read. When the study has prolongation, a prolongation column labelled
        /// with the affected asset replaces the affected renewals column. Its unit gains a "PV"
        /// prefix unless the study has one time unit per year and its prolongation has discounting.
        /// The custom impact and sensitivity columns always come last.
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {
            get
            {
                var headers = new ObservableCollection<DataGridHeaderObject>();

                headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.Interval"), TimeUnitPluralLabel));
                headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.PlannedCosts"), CurrencyPerTimeLabel));
                headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.OperatingCosts"), CurrencyPerTimeLabel));
                headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.UnplannedMaintenance"), CurrencyPerTimeLabel));
                headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.PatchContinue"), CurrencyPerTimeLabel));
                headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.AssetPerformance"), CurrencyPerTimeLabel));

                if (MaintenanceStudy.HasProlongation)
                {
                    if (MaintenanceStudy.CustomTimeUnitsPerYear == 1 && MaintenanceStudy.Prolongation.HasDiscounting)
                    {
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.Prolongation",
                    MaintenanceStudy.Prolongation.AffetcedAssetLabel), CurrencyPerTimeLabel));
                    }
                    else
                    {
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.Prolongation",
                    MaintenanceStudy.Prolongation.AffetcedAssetLabel), "PV" + CurrencyPerTimeLabel));
                    }
                }
                else
                {
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.AffectedRenewals"), CurrencyPerTimeLabel));
                }

                headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.TotalBusinessImpact"), CurrencyPerTimeLabel));
                headers.Add(new DataGridHeaderObject(CustomImpactLabel, CustomImpactUnitPerTimeLabel));
                headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.Results.Sensitivity"), ""));

                return headers;
            }
        }

        /// <summary>
        /// Interval of the Recommended named result; 0 when the study is not calculated or has no
        /// such result.
        /// </summary>
        public double RecommendedTiming
        {
            get
            {
                if (MaintenanceStudy.IsCalculated && MaintenanceStudy.MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended))
                {
                    return MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval;
                }
                return 0;
            }
        }

        public ChartViewModel SelectedChart { get => selectedChart; set { selectedChart = value; OnPropertyChanged("SelectedChart"); } }
        /// <summary>
        /// Created on first read with SelectedChart as its only element; a chart assigned to
        /// SelectedChart later is not added to it.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                if (charts == null)
                {
                    charts = new ObservableCollection<ChartViewModel>();
                    charts.Add(SelectedChart);
                }
                return charts;
            }
        }
        public Scenario SelectedScenario { get => selectedScenario; set { selectedScenario = value; OnPropertyChanged("SelectedScenario"); } }
        public string MinLabel { get => minLabel; set { minLabel = value; OnPropertyChanged("MinLabel"); } }
        public string MaxLabel { get => maxLabel; set { maxLabel = value; OnPropertyChanged("MaxLabel"); } }

        /// <summary>
        /// Handles a chart refresh request. A calculated study redraws the chart and marks it as
        /// having data before showing it; otherwise the chart is only flagged as having no data.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if (MaintenanceStudy.IsCalculated)
            {
                UpdateChartAndLabels(false);
                chartVMToRefresh.HasData = true;
                chartVMToRefresh.ShowChart();
            }
            else
            {
                chartVMToRefresh.HasData = false;
            }
        }
    }
}
