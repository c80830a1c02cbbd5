/*
 * Edits a StampResultFilter held by an IHasStampResultFilter container, always reading the filter
 * through the container rather than keeping its own copy. Changes to ShowDiscountedValues and
 * ShowCumulativeValues on the filter are re-raised under the same names from this view model.
 * Apply rebuilds the filter's categories, Reset resets the filter, and both mark the container for
 * saving and then raise "ResultFilters".
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using System.Collections.Generic;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
  public class StampScenarioResultsTotalsFilterViewModel : StoryBoardViewModel
  {
    private IHasStampResultFilter ResultsFilterContainer;
    public override void Dispose()
    {
      base.Dispose();
      if(ResultFilter!= null)
        ResultFilter.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler (ResultFilter_PropertyChanged);
    }

    /// <summary>
    /// Starts as true, but the constructor always overwrites it with the value passed in.
    /// </summary>
    public bool IsConclusionPage { get { return isConclusionPage; } set { isConclusionPage = value; } }
    private bool isConclusionPage = true;

    public StampScenarioResultsTotalsFilterViewModel( ViewModelDefaults defaults,
      UnitOfWork uow,
      IHasStampResultFilter resultsFilterContainer,
      bool isConclusionPage)
      : base(defaults, uow, null)
    {
      ResultsFilterContainer = resultsFilterContainer;
      IsConclusionPage = isConclusionPage;
      if (ResultFilter != null)
        ResultFilter.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ResultFilter_PropertyChanged);
    }

    /// <summary>
    /// Attaches the forwarding handler to whatever filter the container holds at the time of the
    /// call. This covers the case where the container's filter is not available or is replaced
    /// after construction.
    /// </summary>
    internal void ResultFilterChanged()
    {
      if (ResultFilter != null)
        ResultFilter.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ResultFilter_PropertyChanged);
    }

    /// <summary>
    /// Builds a new two-entry dictionary on every read, taking the labels from the current stamp
    /// defaults.
    /// </summary>
    public Dictionary<StampTimeTypeEnum, string> StampTimeTypes
    { get{ return new Dictionary<StampTimeTypeEnum, string>()
      {
        { StampTimeTypeEnum.Horizon, DefaultManager.StampDefaults.WithinPlanningHorizonLabel},
        { StampTimeTypeEnum.ByObjectiveTime, DefaultManager.StampDefaults.ByObjectiveHorizonLabel}
      }; }
    }

    public StampResultFilter ResultFilter
    {
      get { return ResultsFilterContainer?.ResultFilter; }
    }

    /// <summary>
    /// Only these two property names are forwarded; any other change on the filter is ignored.
    /// </summary>
    void ResultFilter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "ShowDiscountedValues")
      {
        OnPropertyChanged("ShowDiscountedValues");
        return;
      }
      if (e.PropertyName == "ShowCumulativeValues")
      {
        OnPropertyChanged("ShowCumulativeValues");
        return;
      }
    }

    protected ALVERO.SALVO.APT.UI.Core.DelegateCommand applyCommand;

    public System.Windows.Input.ICommand ApplyCommand
    {
      get
      {
        if (applyCommand == null)
          applyCommand = new ALVERO.SALVO.APT.UI.Core.DelegateCommand(ApplyExecute, ApplyCanExecute);
        return applyCommand;
      }
    }

    public bool ApplyCanExecute()
    {
      return true;
    }

    /// <summary>
    /// Every call is null-conditional, so a missing container or filter still results in the
    /// notification being raised.
    /// </summary>
    private void ApplyExecute()
    {
      ResultFilter?.BuildCategories();
      ResultsFilterContainer?.MarkUpdatedForSaving();
      OnPropertyChanged("ResultFilters");
    }

    protected ALVERO.SALVO.APT.UI.Core.DelegateCommand resetCommand;

    public System.Windows.Input.ICommand ResetCommand
    {
      get
      {
        if (resetCommand == null)
          resetCommand = new ALVERO.SALVO.APT.UI.Core.DelegateCommand(ResetExecute, ResetCanExecute);
        return resetCommand;
      }
    }

    public bool ResetCanExecute()
    {
      return true;
    }

    private void ResetExecute()
    {
      ResultFilter?.Reset(false);
      ResultsFilterContainer?.MarkUpdatedForSaving();
      OnPropertyChanged("ResultFilters");
    }

  }
}
