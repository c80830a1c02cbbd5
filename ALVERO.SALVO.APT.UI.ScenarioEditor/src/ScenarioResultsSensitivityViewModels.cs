/*
 * Provides the sensitivity-results pages for the current asset and for the new asset. A shared
 * abstract base holds the scenario, its study and the min and max cap labels. Each subclass
 * creates one ChartViewModel and builds only the chart title in its constructor. It then attaches
 * a single handler to both the LifespanStudy and its asset-specific results object. That handler
 * rebuilds the chart and labels on relevant property changes and updates IsEnabled or IsVisible.
 * Charts lazily wraps the selected chart in a one-item collection. RefreshChartData is the refresh
 * entry point that sets whether the chart has data.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Shared state for both sensitivity pages. Subclasses read the study through an as cast and
    /// set the min and max labels from the sensitivity type.
    /// </summary>
    public abstract class ScenarioResultsSensitivityViewModel : Core.StoryBoardViewModel
    {
        /// <summary>
        /// Protected so each subclass's LifespanStudy property reads and writes this same field;
        /// the as cast there yields null for a study that is not a LifespanStudy.
        /// </summary>
        protected IStudy study;
        Common.Scenario selectedScenario;

        string minLabel;
        string maxLabel;

        protected ScenarioResultsSensitivityViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, Common.Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            // Stored before any subclass constructor body runs, so the subclasses can already read
            // LifespanStudy before assigning it.
            study = scenario.Study;
        }

        public Common.Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                selectedScenario = value;
                OnPropertyChanged("SelectedScenario");
            }
        }

        #region Cap label

        public string MinLabel
        {
            get { return minLabel; }
            set
            {
                minLabel = value;
                OnPropertyChanged("MinLabel");
            }
        }

        public string MaxLabel
        {
            get { return maxLabel; }
            set
            {
                maxLabel = value;
                OnPropertyChanged("MaxLabel");
            }
        }

        #endregion
    }

    /// <summary>
    /// Current-asset sensitivity page: a chart, a results grid with twelve header columns,
    /// cost-category visibility flags and the recommended replacement timing.
    /// </summary>
    public class ScenarioResultsCurrentAssetSensitivityViewModel : ScenarioResultsSensitivityViewModel, IChartViewModelProvider
    {
        ChartViewModel selectedChart;
        ObservableCollection<ChartViewModel> charts;

        public ScenarioResultsCurrentAssetSensitivityViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, Common.Scenario scenario)
            : base(defaults, uow, pageInstance, scenario)
        {
            // The chart must exist before UpdateChartAndLabels, which passes SelectedChart into
            // the chart builder.
            SelectedChart = new ChartViewModel("");
            // True builds only the chart title. LifespanStudy already resolves here through the
            // field set by the base constructor.
            UpdateChartAndLabels(true);
            // Assigns the same study object already in the field; the visible effect is the
            // LifespanStudy change notification.
            LifespanStudy = (LifespanStudy)scenario.Study;
            LifespanStudy.PropertyChanged += LifespanStudy_PropertyChanged;
            // One handler serves both sources and ignores the sender, so a matching property name
            // from either the study or its current-asset results triggers the same reaction.
            LifespanStudy.CurrentAssetResults.PropertyChanged += LifespanStudy_PropertyChanged;
            IsEnabled = LifespanStudy.IsCurrentAssetCalculated;
        }

        /// <summary>
        /// The three branches are checked in order. Each of the first two returns, so a name is
        /// handled only by its first matching branch.
        /// </summary>
        void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedCurrentAssetReplacementInterval" || e.PropertyName == "IsCalculated" ||
                e.PropertyName == "ResultsForSummary" || e.PropertyName == "SensitivityType" || e.PropertyName == "SelectedResultSummary")
            {
                IsEnabled = LifespanStudy.IsCurrentAssetCalculated;
                UpdateChartAndLabels(false);
                // Re-announces the interval change under the name SelectedCurrentInterval.
                if (e.PropertyName == "SelectedCurrentAssetReplacementInterval")
                    OnPropertyChanged("SelectedCurrentInterval");
                return;
            }
            if (e.PropertyName == "IsCurrentAssetCalculated" || e.PropertyName == "IsValid")
            {
                UpdateChartAndLabels(false);
                IsEnabled = LifespanStudy.IsCurrentAssetCalculated;
                return;
            }
            // IsVisible is only assigned in this branch, following the study's HasCurrentAsset
            // value.
            if (e.PropertyName == "HasCurrentAsset")
            {
                UpdateChartAndLabels(false);
                IsVisible = LifespanStudy.HasCurrentAsset;
            }
        }

        #region XPObjects

        public LifespanStudy LifespanStudy
        {
            get
            {
                // Null when the stored study is not a LifespanStudy.
                return (study as LifespanStudy);
            }
            set
            {
                study = value;
                OnPropertyChanged("LifespanStudy");
            }
        }

        /// <summary>
        /// Read straight from the study on each access; nothing is cached here.
        /// </summary>
        public DevExpress.Xpo.XPCollection<LifespanPreCyclicResultsEntry> SensitivityResults { get { return LifespanStudy.CurrentAssetSensitivtyResults; } }

        /// <summary>
        /// Each Show flag is true when the current asset has that kind of cashflow, or when a
        /// refurbished current asset exists and has it. The HasRefurbishedCurrentAsset check
        /// short-circuits before RefurbishedCurrentAsset is read.
        /// </summary>
        public bool ShowOperatingCosts { get { return (LifespanStudy.CurrentAsset.HasOperatingCosts || (LifespanStudy.HasRefurbishedCurrentAsset && LifespanStudy.RefurbishedCurrentAsset.HasOperatingCosts)); } }
        public bool ShowUnplannedReplaceCosts { get { return (LifespanStudy.CurrentAsset.HasUnplannedReplaces || (LifespanStudy.HasRefurbishedCurrentAsset && LifespanStudy.RefurbishedCurrentAsset.HasUnplannedReplaces)); } }
        public bool ShowPatchContinueCosts { get { return (LifespanStudy.CurrentAsset.HasPatchContinues || (LifespanStudy.HasRefurbishedCurrentAsset && LifespanStudy.RefurbishedCurrentAsset.HasPatchContinues)); } }
        public bool ShowPerformanceCosts { get { return (LifespanStudy.CurrentAsset.HasFallingPerformanceCashflows || (LifespanStudy.HasRefurbishedCurrentAsset && LifespanStudy.RefurbishedCurrentAsset.HasFallingPerformanceCashflows)); } }
        /// <summary>
        /// Unlike the other flags, this one ignores the refurbished asset and is false for
        /// like-for-like studies even when one-off costs exist.
        /// </summary>
        public bool ShowOneOffCosts { get { return (!LifespanStudy.LikeForLike && LifespanStudy.CurrentAsset.HasOneOffCosts); } }
        public bool ShowEndOfLifeCashflows { get { return (LifespanStudy.CurrentAsset.HasEndOfLifeCashflows || (LifespanStudy.HasRefurbishedCurrentAsset && LifespanStudy.RefurbishedCurrentAsset.HasEndOfLifeCashflows)); } }

        #endregion
        #region Results data grid

        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {
            get
            {
                // A new collection of twelve headers is built on every read. The first column's
                // unit is the singular time label, the custom-impact column takes its labels from
                // CustomImpactLabel and CustomImpactUnitLabel, and the sensitivity column has no
                // unit.
                return new ObservableCollection<DataGridHeaderObject>()
                {
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.PlannedReplacementCosts"), TimeUnitSingularLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.OperatingCosts"), TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.OperatingCostsUnit", CurrencySymbol)),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.PlannedRefurbishmentCosts"), TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.PlannedRefurbishmentCostsUnit", CurrencySymbol)),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.EndOfLifeCosts"), TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.EndOfLifeCostsUnit", CurrencySymbol)),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.UnplannedReplacementCosts"), TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.UnplannedReplacementCostsUnit", CurrencySymbol)),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.PatchContinueCosts"), TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.PatchContinueCostsUnit", CurrencySymbol)),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.AssetPerformance"), TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.AssetPerformanceUnit", CurrencySymbol)),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.OneOffCosts"), TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.OneOffCostsUnit", CurrencySymbol)),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.PVofFutureLifeCycles"), TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.PVofFutureLifeCyclesUnit", CurrencySymbol)),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.TotalImpact"), TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.Results.TotalImpactUnit", CurrencySymbol)),
                    new DataGridHeaderObject(CustomImpactLabel, CustomImpactUnitLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.Results.Results.Sensitivity"), "")
                };
            }
        }

        #endregion

        /// <summary>
        /// Returns "" unless the study is calculated and holds a recommended entry. It returns the
        /// RTF term when that entry is RTF for the expected value, otherwise label then interval,
        /// for example "Year" and "5" give "Year 5".
        /// </summary>
        public string RecommendedTiming
        { 
            get 
            {
                // RecommendedTimingForReplacement, read first, is never filled by the calculation
                // (LifespanStudyTests); the recommended entry it fills is read.
                if (LifespanStudy.IsCalculated && LifespanStudy.CurrentAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Recommended))
                {
                    if (LifespanStudy.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].IsRTF(SampleRangeValueType.Expected))
                        return LifespanStudy.RTFTerm;
                    else
                        return TimeUnitSingularLabel + " " + LifespanStudy.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].DisplayInterval;
                }
                 return ""; 
            } 
        }

        #region Chart View Model etc.

        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                // Created on first read with the chart selected at that moment; assigning
                // SelectedChart later does not change the collection's contents.
                if (charts == null)
                {
                    charts = new ObservableCollection<ChartViewModel>();
                    charts.Add(SelectedChart);
                }
                return charts;
            }
        }

        /// <summary>
        /// Rebuilds the chart through LifespanCharts, then sets the cap labels from the sensitivity
        /// type: ShortLong gives the earliest and latest texts, any other type gives lowest and
        /// highest.
        /// </summary>
        void UpdateChartAndLabels(bool titleOnly)
        {
            LifespanCharts.UpdateCurrentAssetSensitivityResultsChart(this, LifespanStudy, SelectedChart, Defaults, titleOnly);
            switch (LifespanStudy.SensitivityType)
            {
                case SensitivityTypeEnum.ShortLong:
                    MinLabel = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Earliest");
                    MaxLabel = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Latest");
                    break;
                default:
                    MinLabel = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Lowest");
                    MaxLabel = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Highest");
                    break;
            }
        }

        /// <summary>
        /// Always rebuilds the chart first. HasData is set and ShowChart called only when the
        /// current asset is calculated; otherwise HasData is cleared.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            UpdateChartAndLabels(false);
            if (LifespanStudy.IsCurrentAssetCalculated)
            {
                chartVMToRefresh.HasData = true;
                chartVMToRefresh.ShowChart();
            }
            else
                chartVMToRefresh.HasData = false;
        }

        #endregion
    }

    /// <summary>
    /// New-asset sensitivity page: a chart, a results grid with eleven header columns and the
    /// recommended life-cycle timing.
    /// </summary>
    public class ScenarioResultsNewAssetSensitivityViewModel : ScenarioResultsSensitivityViewModel, IChartViewModelProvider
    {
        ChartViewModel selectedChart;
        ObservableCollection<ChartViewModel> charts;

        public ScenarioResultsNewAssetSensitivityViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, Common.Scenario scenario)
            : base(defaults, uow, pageInstance, scenario)
        {
            SelectedChart = new ChartViewModel("");
            // As in the current-asset page, only the title is built here, and LifespanStudy
            // already resolves through the base-stored field.
            UpdateChartAndLabels(true);
            LifespanStudy = (LifespanStudy)scenario.Study;
            LifespanStudy.PropertyChanged += LifespanStudy_PropertyChanged;
            // One handler for both the study and its new-asset results; the sender is not
            // inspected.
            LifespanStudy.NewAssetResults.PropertyChanged += LifespanStudy_PropertyChanged;
        }

        void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // These names rebuild the chart and labels without touching IsEnabled, and an interval
            // change is re-announced as SelectedCurrentInterval.
            if (e.PropertyName == "SelectedCurrentAssetReplacementInterval" || e.PropertyName == "IsCalculated" 
                || e.PropertyName == "ResultsForSummary" || e.PropertyName == "SensitivityType" || e.PropertyName == "SelectedResultSummary")
            {
                UpdateChartAndLabels(false);
                if (e.PropertyName == "SelectedCurrentAssetReplacementInterval")
                    OnPropertyChanged("SelectedCurrentInterval");
                return;
            }
           
            if (e.PropertyName == "IsNewAssetCalculated" || e.PropertyName == "IsValid")
            {
                UpdateChartAndLabels(false);
                // This page requires both the new-asset calculation and a valid study to be
                // enabled.
                IsEnabled = LifespanStudy.IsNewAssetCalculated && LifespanStudy.IsValid;
                return;
            }

            // As in the current-asset page, visibility follows HasCurrentAsset and is only set in
            // this branch.
            if (e.PropertyName == "HasCurrentAsset")
            {
                UpdateChartAndLabels(false);
                IsVisible = LifespanStudy.HasCurrentAsset;
            }
        }

        #region XPObjects

        public LifespanStudy LifespanStudy
        {
            get
            {
                return (study as LifespanStudy);
            }
            set
            {
                study = value;
                OnPropertyChanged("LifespanStudy");
            }
        }

        /// <summary>
        /// The new-asset sensitivity entries, read from the study on every access.
        /// </summary>
        public DevExpress.Xpo.XPCollection<LifespanCyclicResultsEntry> SensitivityResults { get { return LifespanStudy.NewAssetSensitivtyResults; } }

        #endregion
        #region Results data grid

        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {
            get
            {
                // Eleven headers, rebuilt on every read. The life-cycle column uses the plural
                // time label, the cost columns use CurrencyPerTimeLabel, net present value uses
                // the bare currency symbol and the sensitivity column has no unit.
                return new ObservableCollection<DataGridHeaderObject>()
                {
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.NewAssetResults.Results.NewAssetLifeCycle"), TimeUnitPluralLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.NewAssetResults.Results.PlannedReplacementCosts"), CurrencyPerTimeLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.NewAssetResults.Results.OperatingCosts"), CurrencyPerTimeLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.NewAssetResults.Results.EndOfLifeCosts"), CurrencyPerTimeLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.NewAssetResults.Results.UnplannedReplacementCosts"), CurrencyPerTimeLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.NewAssetResults.Results.PatchContinueCosts"), CurrencyPerTimeLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.NewAssetResults.Results.AssetPerformance"), CurrencyPerTimeLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.NewAssetResults.Results.TotalImpact"), CurrencyPerTimeLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.NewAssetResults.Results.NetPresentValue"), CurrencySymbol),
                    new DataGridHeaderObject(CustomImpactLabel, CustomImpactUnitPerTimeLabel),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("Lifespan.Results.Results.Sensitivity"), "")
                };
            }
        }

        #endregion

        /// <summary>
        /// Same rules as the current-asset timing, but the interval comes first with the plural
        /// label, for example "5" and "Years" give "5 Years".
        /// </summary>
        public string RecommendedTiming
        {
            get
            {
                // As above: RecommendedTimingForReplacement is never filled.
                if (LifespanStudy.IsCalculated && LifespanStudy.NewAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Recommended))
                {
                    if (LifespanStudy.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].IsRTF(SampleRangeValueType.Expected))
                        return LifespanStudy.RTFTerm;
                    else
                        return LifespanStudy.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Recommended].DisplayInterval + " " + TimeUnitPluralLabel;
                }
                return "";
            }
        }

        #region Chart View Model etc.

        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                // Lazily holds the chart selected at first read, as in the current-asset page.
                if (charts == null)
                {
                    charts = new ObservableCollection<ChartViewModel>();
                    charts.Add(SelectedChart);
                }
                return charts;
            }
        }

        /// <summary>
        /// For ShortLong the labels use the shortest and longest texts from the Summary keys; any
        /// other type uses lowest and highest.
        /// </summary>
        void UpdateChartAndLabels(bool titleOnly)
        {
            LifespanCharts.UpdateNewAssetSensitivityResultsChart(this, LifespanStudy, SelectedChart, Defaults, titleOnly);
            switch (LifespanStudy.SensitivityType)
            {
                case SensitivityTypeEnum.ShortLong:
                    MinLabel = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Summary.Shortest");
                    MaxLabel = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Summary.Longest");
                    break;
                default:
                    MinLabel = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Lowest");
                    MaxLabel = TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Highest");
                    break;
            }
        }

        /// <summary>
        /// Unlike the current-asset page, the chart is rebuilt only when the new asset is
        /// calculated, and ShowChart is not called; otherwise only HasData is cleared.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if (LifespanStudy.IsNewAssetCalculated)
            {
                UpdateChartAndLabels(false);
                chartVMToRefresh.HasData = true;
            }
            else
                chartVMToRefresh.HasData = false;
        }

        #endregion
    }
}
