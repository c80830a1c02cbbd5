/*
 * Presents one patch-continue record of a lifespan asset for editing and charting. It wraps the
 * PatchContinue data object and keeps a collection of chart view models: one patch-continue chart,
 * plus one chart for each increasing cost element (direct costs, downtime duration, penalty
 * costs), both for the base costs and for each named non-financial cost. Assigning PatchContinue
 * hooks its change events and builds the cost charts. Later changes to the data, to the focused
 * cost element, or a run of the Calculate command go through RefreshIncreasingChart and
 * RefreshChartData, which redraw, add or remove charts and choose SelectedChart. The shared
 * refreshingChart flag keeps these refreshes from re-entering each other, and SelectedChart also
 * follows the storyboard frame shown on the page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maintenance;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
  public class AssetPatchContinueViewModel
    : LifespanAssetViewModelBase, IDynamicChartViewModelProvider
  {
    #region Fields
    private PatchContinue                  patchContinue;
    private ChartViewModel                 selectedChart;
    private ObservableCollection<ChartViewModel> charts;
    private ChartViewModel                 pcChart;
    protected DelegateCommand              calculateCommand;
    /// <summary>
    /// Guid.Empty means no group name has been generated yet; UniqueGroupName replaces it on first
    /// read.
    /// </summary>
    private Guid                           uniqueGroupNameGuid = Guid.Empty;
    /// <summary>
    /// The cost element id and the non-financial name the user last focused; together they pick
    /// which cost chart is refreshed and selected.
    /// </summary>
    private string                         focussedCostElement;
    private string                         focussedCostElementNF;
    /// <summary>
    /// Set while a cost chart is being created or refreshed, so that nested calls back into
    /// RefreshIncreasingChart return without doing anything.
    /// </summary>
    private bool                           refreshingChart;

    #endregion Fields

    #region Constructors

    public AssetPatchContinueViewModel(ViewModelDefaults                     defaults,
                                       UnitOfWork                            uow,
                                       StoryboardPageInstance                pageInstance,
                                       LifespanAssetTypeEnum                 lifespanAssetType,
                                       LifespanAsset                         asset,
                                       ALVERO.SALVO.Lifespan.PatchContinue      patchContinue,
                                       bool                                  isCurrentAsset,
                                       ALVERO.SALVO.Lifespan.LifespanStudy      study,
                                       ALVERO.SALVO.Lifespan.LifespanDecision   decision)
      : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
    {
      HandlesOwnEnabledFields = true;

      HeaderCaption = patchContinue.DisplayName;
      InternalRef   = patchContinue.InternalName;
      Study = study;
      Defaults  = defaults;

      // The setter runs before pcChart is created, so the cost charts built by
      // SetupIncreasingChartsList come first in Charts and pcChart is appended after them.
      PatchContinue  = patchContinue;

      // The PatchContinue object is registered in the binding group and validated at once, so
      // IsValid reflects its state before any chart is drawn.
      bindingGroup.Items.Add(new BindingGroupItem(PatchContinue, true, false));
      bindingGroup.Validate();

      IsVisible = PatchContinue.InUse;

      // The empty identifier can never equal a cost chart id, because those always end in a
      // non-empty chart id; RefreshChartData tells this chart apart because its SubIdentifier is
      // not a BasicCosts.
      pcChart = new ChartViewModel("");
      pcChart.Reset(this,
        TranslationManager.GetTranslation("Lifespan.Graphs.PatchContinue.Title",
                                          AssetTypeFriendlyString,
                                          patchContinue.DisplayName),
        TranslationManager.GetTranslation("Lifespan.Graphs.PatchContinue.Yaxis",
                                          TimeUnitSingularLabel),
        TranslationManager.GetTranslation("Lifespan.Graphs.PatchContinue.Xaxis",
                                          TranslationManager.GetTranslation(String.Format("Lifespan.Graphs.General.Xaxis_Time_{0}", AssetTypeString)),
                                          TimeUnitPluralLabelWithoutBrackets));
      pcChart.ShowChart();

      Charts.Add(pcChart);

      // Asset changes can alter visibility, caption and validity, so the view model listens to the
      // owning asset as well as to the patch-continue data.
      Asset.PropertyChanged += SelectedAsset_PropertyChanged;

    }

    #endregion Constructors 

    #region Public Properties

    /// <summary>
    /// Generated lazily and then kept, so each instance returns the same string on every read while
    /// separate instances get different strings.
    /// </summary>
    public string UniqueGroupName
    {
      get
      {
        if(uniqueGroupNameGuid == Guid.Empty)
        {
          uniqueGroupNameGuid = Guid.NewGuid();
        }
        return uniqueGroupNameGuid.ToString();
      }
    }

    void SelectedAsset_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // The in-use flag and display name are re-read when the asset's failure modes change.
      if(e.PropertyName == "FailureModes")
      {
        IsVisible = PatchContinue.InUse;
        HeaderCaption = PatchContinue.DisplayName;
      }

      if(IsForCurrentAsset)
      {
        // A change of current age only matters when this view model is for the current asset; the
        // binding group is revalidated then.
        if(e.PropertyName == "CurrentAge")
        {
          bindingGroup.Validate();
        }
      }
    }

    /// <summary>
    /// Handles changes to properties in the Patch Continue data
    /// </summary>
    /// <param name="sender">The object firing the event (ignored)</param>
    /// <param name="e">Details of the event in progress</param>
    void patchContinue_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
      case "DisplayName":
        HeaderCaption = PatchContinue.DisplayName;
        break;
      case "InUse":
        IsVisible = PatchContinue.InUse;
        break;

            // Each period's end becomes the next period's start, so the three periods stay
            // contiguous: setting period 1 to end at 10 makes period 2 start at 10.
            case "TimePeriodRate1.ToPeriod":
                PatchContinue.TimePeriodRate2.FromPeriod = PatchContinue.TimePeriodRate1.ToPeriod;
                break;
            case "TimePeriodRate2.ToPeriod":
                PatchContinue.TimePeriodRate3.FromPeriod = PatchContinue.TimePeriodRate2.ToPeriod;
                break;
            default:
        break;
      }

      // Matches nested property paths by suffix, so a cost type change on any cost element redraws
      // the chart for the currently focused element and brings it to the front.
      if (e.PropertyName.EndsWith("RefreshIncreasingChart") || e.PropertyName.EndsWith("CostType"))
      {
        RefreshIncreasingChart(FocussedCostElement, FocussedCostElementNF, true);
      }

      // Raised for every change, because any of the rate values may have become or stopped being a
      // range.
      OnPropertyChanged("HasRangePattern");

    }

    /// <summary>
    /// The expected number of at-failure replacements for the very first age
    /// </summary>
    public double InitialReplacementNumberPerOccasion_Expected
    {
      get
      {
        return PatchContinue.InitialReplacementNumberPerOccasion.Expected;

      }
      set
      {
        PatchContinue.InitialReplacementNumberPerOccasion.Expected = value;
        OnPropertyChanged("InitialReplacementNumberPerOccasion_Expected");

        // With no replacements expected there can be no initial replacement period, so the period
        // is reset and forced to zero through its own setter, which also moves the first rate's
        // start point.
        if (value <= 0)
        {
          PatchContinue.InitialReplacementPeriod.Reset(0);
          InitialReplacementPeriod_Expected = 0;
        }
      }
    }


    /// <summary>
    /// The expected period (e.g. age, calendar) for the very first age
    /// </summary>
    public double InitialReplacementPeriod_Expected
    {
      get
      {
        return PatchContinue.InitialReplacementPeriod.Expected;

      }
      set
      {
        // The period is clamped to 0 while the replacement number is 0 or less: entering 5 with a
        // number of 0 stores 0.
        var newValue = InitialReplacementNumberPerOccasion_Expected <= 0 ? 0 : value;

        PatchContinue.InitialReplacementPeriod.Expected = newValue;
        OnPropertyChanged("InitialReplacementPeriod_Expected");

        // The first period-based rate and the first example rate both start where the initial
        // replacement period ends, so they are moved to the new value when they exist.
        if (PatchContinue.TimePeriodRate1 != null)
        {
          PatchContinue.TimePeriodRate1.FromPeriod = newValue;
        }
        if (PatchContinue.TimeRate1 != null)
        {
          PatchContinue.TimeRate1.TimePoint = newValue;
        }
      }
    }

    /// <summary>
    /// Details of the base replacement patterns for this failure mode
    /// </summary>
    public PatchContinue
           PatchContinue
    {
      get
      {
        return patchContinue;
      }
      set
      {
        // Unhooks the old object before switching, so that a replaced PatchContinue no longer
        // drives this view model.
        if (patchContinue != null)
        {
          patchContinue.PropertyChanged -= patchContinue_PropertyChanged;
        }
        patchContinue = value;
        if (value != null)
        {
          patchContinue.PropertyChanged += patchContinue_PropertyChanged;
        }
        // The cost chart list is rebuilt for the new object; with a null value nothing is added.
        SetupIncreasingChartsList();
        OnPropertyChanged("PatchContinue");
      }
    }

    /// <summary>
    /// The text for the initial failures frame title
    /// </summary>
    public string InitialFrameTitle
    {
      get
      {
        if (PatchContinue != null)
        {
          // The failure mode names are joined with commas and passed as the argument of the
          // translated title; a null PatchContinue gives an empty title.
          return TranslationManager.GetTranslation("Lifespan.Asset.PatchContinues.InitialFailures.FrameTitle",
                                                   String.Join(",", PatchContinue.FailureModesProbabilityDown));
        }
        return String.Empty;
      }
    }

    /// <summary>
    /// The text for the By Example frame title
    /// </summary>
    public string ByExampleFrameTitle
    {
      get
      {
        if (PatchContinue != null)
        {
          return TranslationManager.GetTranslation("Lifespan.Asset.PatchContinues.ByExampleRates.FrameTitle",
                                                   String.Join(",", PatchContinue.FailureModesProbabilityMidOrRight));
        }
        return String.Empty;
      }
    }

    /// <summary>
    /// The text for the by Periods frame title
    /// </summary>
    public string ByPeriodsFrameTitle
    {
      get
      {
        if (PatchContinue != null)
        {
          return TranslationManager.GetTranslation("Lifespan.Asset.PatchContinues.ByPeriods.FrameTitle",
                                                   String.Join(",", PatchContinue.FailureModesProbabilityMidOrRight));
        }
        return String.Empty;
      }
    }

    public ChartViewModel
           SelectedChart
    {
      get
      {
        // The frame only overrides the stored selection when there is more than one chart and a
        // frame is selected; otherwise the last assigned chart is returned unchanged.
        if (Charts?.Count > 1 && PageInstance?.SelectedFrame != null)
        {
          string key = PageInstance.SelectedFrame.StoryboardPageFrameKey;
          if(key == nameof(AssetPatchContinuePageTypeEnum.PatternOfFailures_ByExample)
             || key== nameof(AssetPatchContinuePageTypeEnum.PatternOfFailures_BySpecifiedPeriod))
          {
            selectedChart = pcChart;
          }
          else if(key == nameof(AssetPatchContinuePageTypeEnum.CostsAndConsequences))
          {
            // Cost chart ids are the non-financial name followed by the canonical element id, e.g.
            // "" + "DirectCosts1" for base direct costs or "Noise" + "DowntimeDuration" for a
            // non-financial; pcChart is excluded from the search.
            var chart = string.IsNullOrWhiteSpace(FocussedCostElementNF) ?
                        Charts.FirstOrDefault(c => c != pcChart && c.Identifier == CanonicalChartId(FocussedCostElement)) :
                        Charts.FirstOrDefault(c => c != pcChart && c.Identifier == (FocussedCostElementNF + CanonicalChartId(FocussedCostElement)));
            // Falls back to the first cost chart when none matches the focus; the result is null
            // if there are no cost charts.
            chart = chart ?? Charts.FirstOrDefault(c => c != pcChart);
            selectedChart = chart;
          }
        }
        // Other frame keys leave the previous selection in place; the getter stores the chart it
        // picks but raises no change notification.
        return selectedChart;
      }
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
        if (charts == null)
        {
          charts = new ObservableCollection<ChartViewModel>();
        }

        return charts;
      }
    }

    /// <summary>
    /// Shortcut to select use of example rates
    /// </summary>
    public bool ByExampleRates
    {
      get
      {
        // True only for ByExample; any other failure type reads as false, and setting false always
        // selects ByFailuresInPeriods.
        if (PatchContinue.ContinueFailureType == ContinueFailuresType.ByExample)
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      set
      {
        if (value)
        {
          PatchContinue.ContinueFailureType = ContinueFailuresType.ByExample;
        }
        else
        {
          PatchContinue.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
        }

        OnPropertyChanged("ByExampleRates");
      }
    }

    /// <summary>
    /// This property is the opposite of the IsForCurrentAsset property.
    /// If IsForCurrentAsset then this property returns false so that the associated text box shows normally.
    /// If not IsForCurrentAsset then this property returns true so that the associated text box is greyed out.
    /// The text box in question should be using this property to decide ReadOnlys behaviour.
    /// </summary>
    public bool TimePoint11ReadOnly
    {
      get { return !IsForCurrentAsset; }
    }

    public bool HasRangePattern
    {
      get
      {
        // Follows the current failure type: example rates are checked through the three time
        // rates, period rates through the three period rates, skipping any period rate that is
        // null.
        if (ByExampleRates)
        {
          return PatchContinue.TimeRate1.Rate.IsRange || PatchContinue.TimeRate2.Rate.IsRange ||
                 PatchContinue.TimeRate3.Rate.IsRange;
        }
        else
        {
          return ((PatchContinue.TimePeriodRate1 != null) && PatchContinue.TimePeriodRate1.Value.IsRange) ||
                 ((PatchContinue.TimePeriodRate2 != null) && PatchContinue.TimePeriodRate2.Value.IsRange) ||
                 ((PatchContinue.TimePeriodRate3 != null) && PatchContinue.TimePeriodRate3.Value.IsRange);
        }
      }
    }

    public ChartViewModel PCChart
    {
      get
      {
        return pcChart;
      }
      set
      {
        pcChart = value;
        OnPropertyChanged("PCChart");
      }
    }

    /// <summary>
    /// The calculate command
    /// </summary>
    public new System.Windows.Input.ICommand CalculateCommand
    {
      get
      {
        if (calculateCommand == null)
        {
          // Built on first use; the button is enabled only while the view model is valid.
          calculateCommand = new DelegateCommand(this.CalculateCommandExecute, this.CalculateCommandCanExecute);
        }

        return calculateCommand;
      }
    }

    /// <summary>
    /// Whether or not the calculate button can be executed
    /// </summary>
    /// <returns>True if it can, False otherwise</returns>
    public bool CalculateCommandCanExecute()
    {
      return (IsValid);
    }

    /// <summary>
    /// Occurs when the calculate button is pressed
    /// </summary>
    private void CalculateCommandExecute()
    {
      // The backing fields are cleared directly instead of through the setters, so clearing the
      // focus does not trigger a cost chart refresh before the patch-continue chart is drawn and
      // selected.
      focussedCostElementNF = null;
      focussedCostElement = null;

      RefreshChartData(PCChart);
      SelectedChart = PCChart;
    }

    public void RefreshChartData(ChartViewModel chartVMToRefresh)
    {
      // Charts whose SubIdentifier is a BasicCosts are cost charts: they are redrawn with their
      // stored titles when the costs are valid, and hidden otherwise.
      if (chartVMToRefresh.SubIdentifier is BasicCosts)
      {
        BasicCosts costs = chartVMToRefresh.SubIdentifier as BasicCosts;
        if (PatchContinue != null && costs != null && costs.IsValid && chartVMToRefresh != null)
        {
          CommonCharts.UpdateIncreasingCostsChart(this, costs, chartVMToRefresh, chartVMToRefresh.ChartSettings.ChartTitle, chartVMToRefresh.ChartSettings.XAxisTitle, chartVMToRefresh.ChartSettings.YAxisTitle, Defaults);
          chartVMToRefresh.HasData = true;
          chartVMToRefresh.ShowChart();
        }
        else
        {
          chartVMToRefresh.HasData = false;
          chartVMToRefresh.HideChart();
        }
        return;
      }
      // Any other chart is treated as the patch-continue chart; PCChart is always the one redrawn
      // and then selected, whichever chart was passed in.
      if (IsValid)
      {
        LifespanCharts.UpdatePatchContinueChart(this, AssetTypeString, AssetTypeFriendlyString, IsForCurrentAsset,
                                                PatchContinue, PCChart, Defaults);
        SelectedChart = PCChart;
        SelectedChart.HasData = true;
        SelectedChart.ShowChart();
      }
      else if (SelectedChart == pcChart)
      {
        SelectedChart.HasData = false;
        SelectedChart.HideChart();
      }
    }


    private void SetupIncreasingChartsList()
    {
      if (PatchContinue != null)
      {
        // The base cost elements come first, then the same three elements for each non-financial
        // detailed cost; selectChart is false, so setup only selects a chart when nothing is
        // selected yet.
        RefreshIncreasingChart("DirectCosts", "", false);
        RefreshIncreasingChart("DowntimeDuration", "", false);
        RefreshIncreasingChart("PenaltyCosts", "", false);
        foreach (FailureModeDetailedCost nfc in PatchContinue.FailureModeDetailedCosts)
        {
          RefreshIncreasingChart("DirectCosts", nfc.NonFinancialName, false);
          RefreshIncreasingChart("DowntimeDuration", nfc.NonFinancialName, false);
          RefreshIncreasingChart("PenaltyCosts", nfc.NonFinancialName, false);
        }
      }
    }


    public string FocussedCostElement
    {
      get
      {
        return focussedCostElement;
      }
      set
      {
        // Only a real change refreshes the matching chart and brings it to the front; assigning
        // the same value does nothing.
        if (focussedCostElement != value)
        {
          focussedCostElement = value;
          RefreshIncreasingChart(value, focussedCostElementNF, true);
        }
      }
    }

    public string FocussedCostElementNF
    {
      get
      {
        return focussedCostElementNF;
      }
      set
      {
        if (focussedCostElementNF != value)
        {
          focussedCostElementNF = value;
          RefreshIncreasingChart(FocussedCostElement, focussedCostElementNF, true);
        }
      }
    }



    /// <summary>
    /// Maps a UI cost element id to the canonical chart id used by RefreshIncreasingChart.
    /// </summary>
    internal static string CanonicalChartId(string internalID)
    {
      // DirectCosts and DirectCosts1 both map to DirectCosts1, and Downtime and
      // DowntimePenaltyCosts map to DowntimeDuration; any other id, including PenaltyCosts, is
      // returned unchanged.
      switch (internalID)
      {
      case "DirectCosts":
        return "DirectCosts1";
      case "Downtime":
      case "DowntimePenaltyCosts":
        return "DowntimeDuration";
      default:
        return internalID;
      }
    }

    /// <summary>
    /// Updates the increasing rate chart based on the currently focused element
    /// </summary>
    /// <param name="internalID">The ID of the cost element</param>
    /// <param name="nfName">The name of the selected non-financial (if any)</param>
    /// <param name="selectChart">Is the chart selected (brought to the front)</param>
    private void RefreshIncreasingChart(String internalID, string nfName, bool selectChart = false)
    {
      if (refreshingChart)
      {
        return;
      }

      if (PatchContinue != null)
      {
        string chartId = internalID;
        string unit = CurrencySymbol;
        IDetailedCostBase cost = null;
        // With no non-financial name the base detailed cost is used and the unit stays the
        // currency symbol; with a name, the unit becomes that non-financial's unit, or empty if it
        // has none.
        if (string.IsNullOrWhiteSpace(nfName))
        {
          cost = PatchContinue.GetDetailedCost(null);
        }
        else
        {
          cost = PatchContinue.GetDetailedCostByName(LifespanDecision.AvailableNonFinancials, nfName);
          unit = cost?.NonFinancial?.Unit ?? "";
        }

        if (cost != null)
        {
          BasicCosts costs = null;
          string uiTitle = "";
          // Maps every alias of a cost element to one chart id and to the BasicCosts it draws; an
          // id that matches no case leaves costs null, and nothing is charted.
          switch (internalID)
          {
          case "DirectCosts":
          case "DirectCosts1":
            chartId = "DirectCosts1";
            costs = cost.DirectCosts1;
            uiTitle = AssetTypeFriendlyString + " - " +
                      TranslationManager.GetTranslation("General.Graphs.Increasing") + " " +
                      PatchContinue.DisplayName + " - " +
                      TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts");
            break;
          case "Downtime":
          case "DowntimeDuration":
          case "DowntimePenaltyCosts":
            chartId = "DowntimeDuration";
            costs = cost.DowntimePenaltyCosts.Duration;
            uiTitle = AssetTypeFriendlyString + " - " +
                      TranslationManager.GetTranslation("General.Graphs.Increasing") + " " +
                      PatchContinue.DisplayName + " - " +
                      EnterpriseDefaults.DowntimeLabel + " " +
                      TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.Duration");
            // Downtime duration is measured in time rather than money, so its y-axis unit
            // overrides the currency or non-financial unit.
            unit             = DowntimeUnitPluralLabel;
            break;
          case "PenaltyCosts":
            chartId = "PenaltyCosts";
            costs = cost.PenaltyCosts;
            uiTitle = AssetTypeFriendlyString + " - " +
                      TranslationManager.GetTranslation("General.Graphs.Increasing") + " " +
                      PatchContinue.DisplayName + " - " +
                      TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts");
            break;
          }
          if (costs != null)
          {
            if (!string.IsNullOrWhiteSpace(nfName))
            {
              uiTitle += " - " + nfName;
            }
            // The chart id is prefixed with the non-financial name, so base and non-financial
            // charts for the same element stay separate in Charts.
            RefreshIncreasingChart(costs, nfName + chartId, uiTitle, unit, selectChart);
          }
        }
      }
    }

    private void RefreshIncreasingChart(BasicCosts basicCosts, String internalID, string uiTitle, string yUnit, bool selectChart = true)
    {
      if (!refreshingChart)
      {
        try
        {
          refreshingChart = true;
          // Charts are matched by exact identifier, as built by the other overload.
          ChartViewModel chartToUpdate = Charts.FirstOrDefault(cvm => cvm.Identifier == internalID);
          if (chartToUpdate == null)
          {
            // A chart is created only for increasing costs; a missing chart for a non-increasing
            // cost stays missing.
            if (basicCosts.CostType == CostsTypeEnum.Increasing)
            {
              ChartViewModel newChart = new ChartViewModel(internalID);
              CommonCharts.UpdateIncreasingCostsChart(this, basicCosts, newChart, uiTitle,
                TranslationManager.GetTranslation("Lifespan.Graphs.Increasing.Xaxis",
                  TranslationManager.GetTranslation(String.Format("Lifespan.Graphs.General.Xaxis_Time_{0}",
                    AssetTypeString)), TimeUnitPluralLabelWithoutBrackets), yUnit,
                Defaults);
              // Storing the costs as SubIdentifier is what lets RefreshChartData later treat this
              // chart as a cost chart.
              newChart.SubIdentifier = basicCosts;
              Charts.Add(newChart);
              // A new chart becomes selected when asked, or when nothing is selected yet, so the
              // first chart built during setup can become the selection.
              if (selectChart || SelectedChart == null)
              {
                SelectedChart = newChart;
              }
            }
          }
          else if (basicCosts.CostType == CostsTypeEnum.Increasing)
          {
            RefreshChartData(chartToUpdate);
            if (selectChart || SelectedChart == null)
            {
              SelectedChart = chartToUpdate;
            }
          }
          else // Not an increasing cost so there should be no chart
          {
            // The cost is no longer increasing, so its existing chart is hidden and dropped from
            // the list.
            chartToUpdate.HasData = false;
            chartToUpdate.HideChart();
            Charts.Remove(chartToUpdate);
          }
        }
        finally
        {
          // Cleared in finally, so an exception during a chart update does not leave every later
          // refresh blocked.
          refreshingChart = false;
        }
      }
    }


    /// <summary>
    /// The order in which this page should appear in the storyboard
    /// </summary>
    public int StoryboardOrder
    {
      // Fixed position of this page among the storyboard pages.
      get { return 14; }
    }

    #endregion Public Properties


  }
}
