/*
 * Shows and edits an asset's falling performance pattern and draws it in one chart. The
 * constructor labels the chart, binds the asset, registers its FallingPerformance with
 * bindingGroup and ties IsEnabled to HasFallingPerformanceCashflows. Setting SelectedAsset also
 * sets FallingPerformancePattern, and any property change of that pattern raises HasRangePattern.
 * DelayedBitingPoint maps a boolean onto the pattern's spare capacity type. CalculateCommand
 * redraws the chart through LifespanCharts.UpdateFallingPerformanceChart, and it is allowed only
 * when validation permits it.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
  public class AssetFallingPerformanceViewModel : 
    LifespanAssetViewModelBase,
    IChartViewModelProvider
  {
    private ChartViewModel selectedChart;

    private ObservableCollection<ChartViewModel> charts;

    private LifespanAsset selectedAsset;

    private FallingPerformance fallingPerformancePattern;

    protected DelegateCommand calculateCommand;

    public AssetFallingPerformanceViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAssetTypeEnum lifespanAssetType, LifespanAsset asset, LifespanStudy study, LifespanDecision decision)
      : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
    {
      // Only the current asset may edit the first pattern.
      IsFirstPatternEnabled = lifespanAssetType == LifespanAssetTypeEnum.Current;
      // The chart starts with an empty name. Reset then supplies the translated title, Y label and
      // X label. The X label nests a second translation whose key is built from AssetTypeString;
      // for example, "Current" gives the key "Lifespan.Graphs.General.Xaxis_Time_Current". That
      // translated text and the plural time unit fill the X label.
      SelectedChart = new ChartViewModel(""
        );
      SelectedChart.Reset((IChartViewModelProvider) this, TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.Title", (object) AssetTypeFriendlyString), TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.Yaxis"), TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.Xaxis", (object) TranslationManager.GetTranslation(string.Format("Lifespan.Graphs.General.Xaxis_Time_{0}", (object) AssetTypeString)), (object) Defaults.TimeUnitPluralLabelWithoutBrackets));
      SelectedAsset = asset;
      // The pattern is registered after SelectedAsset is set, so it belongs to the asset this view
      // model holds.
      bindingGroup.Items.Add(new BindingGroupItem((IValidateAndNotify) SelectedAsset.FallingPerformance, true, false));
      bindingGroup.Validate((IValidateAndNotify) null);
      IsEnabled = asset.HasFallingPerformanceCashflows;
      SelectedAsset.PropertyChanged += new PropertyChangedEventHandler(SelectedAsset_PropertyChanged);
    }

    private void SelectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "HasFallingPerformanceCashflows":
          IsEnabled = SelectedAsset.HasFallingPerformanceCashflows;
          break;
        // A CurrentAge change triggers validation again only for the current asset; other asset
        // types ignore it.
        case "CurrentAge":
          if (!IsForCurrentAsset)
            break;
          bindingGroup.Validate((IValidateAndNotify) null);
          break;
      }
    }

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
    /// Built on the first read and holding the chart that was selected at that moment; assigning
    /// SelectedChart later does not change this list.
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
    /// True maps to BitingPoint and false to Past; any other spare capacity type reads as false.
    /// </summary>
    public bool DelayedBitingPoint
    {
      get
      {
        if (SelectedAsset.FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.BitingPoint)
          return true;
        return false;
      }
      set
      {
        if (value)
          SelectedAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.BitingPoint;
        else
          SelectedAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Past;
        OnPropertyChanged("DelayedBitingPoint");
      }
    }

    public LifespanAsset SelectedAsset
    {
      get
      {
        return selectedAsset;
      }
      private set
      {
        if (selectedAsset != null)
          selectedAsset.PropertyChanged -= new PropertyChangedEventHandler(SelectedAsset_PropertyChanged);
        selectedAsset = value;
        if (value != null)
        {
          FallingPerformancePattern = selectedAsset.FallingPerformance;
          selectedAsset.PropertyChanged += new PropertyChangedEventHandler(SelectedAsset_PropertyChanged);
        }
        OnPropertyChanged("SelectedAsset");
      }
    }

    public FallingPerformance FallingPerformancePattern
    {
      get
      {
        return fallingPerformancePattern;
      }
      set
      {
        // Detaching from the previous pattern stops its changes from raising HasRangePattern after
        // it is replaced.
        if (fallingPerformancePattern != null)
          fallingPerformancePattern.PropertyChanged -= new PropertyChangedEventHandler(fallingPerformancePattern_PropertyChanged);
        fallingPerformancePattern = value;
        if (value != null)
          fallingPerformancePattern.PropertyChanged += new PropertyChangedEventHandler(fallingPerformancePattern_PropertyChanged);
        else
          SelectedChart.Reset((IChartViewModelProvider) this, TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.Title", (object) AssetTypeFriendlyString), TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.Yaxis"), TranslationManager.GetTranslation("Lifespan.Graphs.AssetPerformance.Xaxis", (object) TranslationManager.GetTranslation(string.Format("Lifespan.Graphs.General.Xaxis_Time_{0}", (object) AssetTypeString)), (object) Defaults.TimeUnitPluralLabelWithoutBrackets));
        SelectedChart.ShowChart();
        OnPropertyChanged("FallingPerformancePattern");
      }
    }

    private void fallingPerformancePattern_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      OnPropertyChanged("HasRangePattern");
    }

    public bool HasRangePattern
    {
      get
      {
        // Which fields count depends on the pattern type: a biting point pattern checks its two
        // period values, and any other type checks the rates of its three time steps. The property
        // is true if any one of them is a range.
        if (DelayedBitingPoint)
          return SelectedAsset.FallingPerformance.BitingPointPeriod.IsRange || SelectedAsset.FallingPerformance.BitingPointPeriodBy.IsRange;
        return SelectedAsset.FallingPerformance.TimeRate1.Rate.IsRange || SelectedAsset.FallingPerformance.TimeRate2.Rate.IsRange || SelectedAsset.FallingPerformance.TimeRate3.Rate.IsRange;
      }
    }

    public string TiemUnitPluralFromLabel
    {
      get
      {
        // IsForCurrentAsset is tested first, so it decides before the refurbished test. The
        // current asset gets the "from now" text, a refurbished asset gets the "from refurb" text,
        // and any other asset gets the plain plural unit.
        if (!IsForCurrentAsset)
        {
          if (!IsForRefurbishedAsset)
            return TimeUnitPluralLabel;
          return TranslationManager.GetTranslation("Lifespan.Generic.TimeUnitFromRefurb", (object) TimeUnitPluralLabel);
        }
        return TranslationManager.GetTranslation("Lifespan.Generic.TimeUnitFromNow", (object) TimeUnitPluralLabel);
      }
    }

    public ICommand CalculateCommand
    {
      get
      {
        if (calculateCommand == null)
          calculateCommand = new DelegateCommand(() => CalculateCommandExecute(), () => CalculateCommandCanExecute());
        return (ICommand) calculateCommand;
      }
    }

    public bool CalculateCommandCanExecute()
    {
      if (SelectedAsset == null || SelectedAsset.FallingPerformance == null)
        return false;
      // A single error keyed "ValuePerPeriod" does not block the calculation. If that error
      // appears together with another one, the result falls through to IsValid, which decides.
      if (SelectedAsset.FallingPerformance.ValidationErrors.Count == 1 && SelectedAsset.FallingPerformance.ValidationErrors[0].Key == "ValuePerPeriod")
        return true;
      return SelectedAsset.FallingPerformance.IsValid;
    }

    private void CalculateCommandExecute()
    {
      RefreshChartData(SelectedChart);
    }

    public void RefreshChartData(ChartViewModel chartVMToRefresh)
    {
      // The chart is drawn from SelectedAsset and the asset type strings. IsForCurrentAsset and
      // Defaults are passed along to the chart update.
      LifespanCharts.UpdateFallingPerformanceChart((IChartViewModelProvider) this, AssetTypeString, AssetTypeFriendlyString, IsForCurrentAsset, SelectedAsset, SelectedChart, Defaults);
    }
  }
}
