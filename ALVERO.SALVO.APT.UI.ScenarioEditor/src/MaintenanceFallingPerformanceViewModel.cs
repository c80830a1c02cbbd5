/*
 * Edits and charts a maintenance study's falling-performance settings. The constructor stores the
 * study and builds one asset-performance chart with translated titles and an x-axis that starts at
 * zero. It registers the study's FallingPerformance for validation and ties IsEnabled to
 * HasFallingPerformanceCashflows. Property-change handlers on the study and on its pattern keep
 * IsEnabled and HasRangePattern current. The calculate command checks validity, then hands the
 * study and chart to MaintenanceCharts to redraw.
 */
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using DevExpress.Xpo;
using ALVERO.SALVO.Maintenance;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
  /// <summary>
  /// Adapted from MaintenanceFallingPerformanceViewModel for UI 
  /// displays information from the falling performance pattern.
  /// Initially just the compound pattern is displayed.
  /// </summary>
  public class MaintenanceFallingPerformanceViewModel : StoryBoardViewModel, IChartViewModelProvider
  {
    private ChartViewModel selectedChart;
    private ObservableCollection<ChartViewModel> charts;
    private MaintenanceStudy selectedStudy;
    private MaintenanceFallingPerformance fallingPerformancePattern;

    protected DelegateCommand calculateCommand;


    public MaintenanceFallingPerformanceViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, MaintenanceStudy study)
      : base(defaults, uow, pageInstance)
    {

      // This must run before the chart setup below, because the x-axis title reads
      // selectedStudy.RefCondition and this setter is what fills that field and
      // FallingPerformancePattern.
      SelectedStudy = study;

      SelectedChart = new ChartViewModel("");
      SelectedChart.Reset(
        this,
        TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.Title"),
        TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.Yaxis"),
        TranslationManager.GetTranslation("Maintenance.Graphs.AssetPerformance.Xaxis", selectedStudy.RefCondition, Defaults.TimeUnitPluralLabelWithoutBrackets));
      SelectedChart.ChartSettings.XAxisMinVal = 0;

      this.bindingGroup.Items.Add(new BindingGroupItem(SelectedStudy.FallingPerformance));
      this.bindingGroup.Validate();

      this.IsEnabled = study.HasFallingPerformanceCashflows;

      SelectedStudy.PropertyChanged += new PropertyChangedEventHandler(SelectedStudy_PropertyChanged);
    }

    /// <summary>
    /// Only HasFallingPerformanceCashflows is acted on; any other study change leaves IsEnabled as
    /// it is.
    /// </summary>
    void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "HasFallingPerformanceCashflows")
      {
        this.IsEnabled = SelectedStudy.HasFallingPerformanceCashflows;
      }
    }

    #region Properties

    public bool IsFirstPatternEnabled { get; set; }

    public ChartViewModel SelectedChart
    {
      get
      {
        return selectedChart;
      }
      set
      {
        selectedChart = value;
        OnPropertyChanged("SelectedChart");
      }
    }

    /// <summary>
    /// Built on first read with a single entry, which is whatever chart SelectedChart holds at that
    /// moment; later assignments to SelectedChart do not change this list.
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

    /// <summary>
    /// Two-way view of SpareCapacityType: true maps to BitingPoint and false to RatedSpareCapacity,
    /// so any type other than BitingPoint reads back as false.
    /// </summary>
    public bool DelayedBitingPoint
    {
      get
      {
        if (SelectedStudy.FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.BitingPoint)
          return true;
        else
          return false;
      }
      set
      {
        if (value)
          SelectedStudy.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.BitingPoint;
        else
          SelectedStudy.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.RatedSpareCapacity;

        OnPropertyChanged("DelayedBitingPoint");
      }
    }

    public MaintenanceStudy SelectedStudy
    {
      get
      {
        return selectedStudy;
      }
      // Moves the PropertyChanged subscription from the old study to the new one and mirrors the
      // new study's FallingPerformance into FallingPerformancePattern; a null value leaves the
      // pattern as it was.
      private set
      {
        if (selectedStudy != null)
          selectedStudy.PropertyChanged -= SelectedStudy_PropertyChanged;

        selectedStudy = value;

        if (value != null)
        {
          FallingPerformancePattern = selectedStudy.FallingPerformance;
          selectedStudy.PropertyChanged += SelectedStudy_PropertyChanged;
        }
        OnPropertyChanged("SelectedStudy");
      }
    }

    public MaintenanceFallingPerformance FallingPerformancePattern
    {
      get
      {
        return fallingPerformancePattern;
      }
      // Detaching from the previous pattern before attaching to the new one means only the current
      // pattern raises HasRangePattern.
      set
      {
        if (fallingPerformancePattern != null)
          fallingPerformancePattern.PropertyChanged -= fallingPerformancePattern_PropertyChanged;

        fallingPerformancePattern = value;

        if (value != null)
          fallingPerformancePattern.PropertyChanged += fallingPerformancePattern_PropertyChanged;

        OnPropertyChanged("FallingPerformancePattern");
      }
    }

    /// <summary>
    /// Any change on the pattern, whatever its property name, re-raises HasRangePattern, because
    /// the getter reads several nested pattern values.
    /// </summary>
    void fallingPerformancePattern_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      OnPropertyChanged("HasRangePattern");
    }

    /// <summary>
    /// True when any value used by the active mode is a range. In biting-point mode that is the
    /// biting-point period or its by-value; otherwise it is any of the three time-rate rates.
    /// </summary>
    public bool HasRangePattern
    {
      get
      {
        if (DelayedBitingPoint)
          return SelectedStudy.FallingPerformance.BitingPointPeriod.IsRange || SelectedStudy.FallingPerformance.BitingPointPeriodBy.IsRange;
        else
          return SelectedStudy.FallingPerformance.TimeRate1.Rate.IsRange || SelectedStudy.FallingPerformance.TimeRate2.Rate.IsRange || SelectedStudy.FallingPerformance.TimeRate3.Rate.IsRange;
      }
    }
    #endregion

    #region Commands 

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
    /// Allows calculation when the pattern is valid, and also when its only validation error is
    /// keyed ValuePerPeriod. For example, a single ValuePerPeriod error gives true, while that
    /// error plus any other falls through to IsValid.
    /// </summary>
    public bool CalculateCommandCanExecute()
    {
      if (SelectedStudy == null || SelectedStudy.FallingPerformance == null)
        return false;

      if (SelectedStudy.FallingPerformance.ValidationErrors.Count == 1)
      {
        if (SelectedStudy.FallingPerformance.ValidationErrors[0].Key == "ValuePerPeriod")
        {
          return true;
        }
      }
      return SelectedStudy.FallingPerformance.IsValid;
    }

    void CalculateCommandExecute()
    {
      RefreshChartData(SelectedChart);
    }

    #endregion

    /// <summary>
    /// Chart-refresh callback. With no study or pattern it marks the given chart as empty;
    /// otherwise it passes the study, SelectedChart and Defaults to
    /// MaintenanceCharts.UpdateFallingPerformanceChart to rebuild the data.
    /// </summary>
    public void RefreshChartData(ChartViewModel chartVMToRefresh)
    {
      if (SelectedStudy == null || SelectedStudy.FallingPerformance == null)
      {
        chartVMToRefresh.HasData = false;
        return;
      }

      MaintenanceCharts.UpdateFallingPerformanceChart(this,  
                                                    SelectedStudy, 
                                                    SelectedChart, 
                                                    Defaults);
    }
  }
}
