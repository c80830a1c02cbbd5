/*
 * Holds the pre-filter settings of a scenario's results: a StampWorkBankPreFilter read through the
 * StampScenarioResultsController given at construction, plus a list of custom asset-column
 * conditions. The user picks a column key from CustomColumnsToFilter, types a value, and
 * AddCommand appends the pair to PreFilter.CustomAssetFields. RemoveCommand deletes the selected
 * pair. Apply and Reset only raise a "PreFilters" notification, with Reset clearing the filter
 * first. Every command can always execute.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
  public class StampScenarioResultsPreFilterViewModel : StampWorkBankVM
  {
    /// <summary>
    /// PreFilter is read through ResultsController, so the handler is detached before
    /// ResultsController is cleared.
    /// </summary>
    public override void Dispose()
    {
      base.Dispose();
      if (PreFilter != null)
        PreFilter.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PreFilter_PropertyChanged);
      ResultsController = null;
    }

    public StampScenarioResultsPreFilterViewModel(ViewModelDefaults defaults,
      UnitOfWork uow,
      StampDecision decision,
      StampEditorViewModel stampEditorVM,
      StampStoryboardAdaptor adaptor,
      StampScenarioResultsController resultsController,
      bool isScenarioLevel = false)
      : base(defaults, uow, null, decision, stampEditorVM, adaptor, isScenarioLevel)
    {
      // Must be assigned before PreFilter is read on the next line, because PreFilter dereferences
      // ResultsController and would throw while it is still null.
      ResultsController = resultsController;
      PreFilter.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PreFilter_PropertyChanged);
    }

    private StampScenarioResultsController ResultsController { get; set; }

    void PreFilter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
    }

    public StampWorkBankPreFilter PreFilter
    {
      get
      {
        return ResultsController.PreFilter;
      }
    }

    private Dictionary<string, string> customColumnsToFilter;

    /// <summary>
    /// Built once per instance, with the column key as the dictionary key and the label shown to
    /// the user as the value. The five fixed asset columns come first. Custom1 to Custom10 follow,
    /// each only when its configured label is not blank. Labels that change later are not picked
    /// up.
    /// </summary>
    public Dictionary<string, string> CustomColumnsToFilter
    {
      get
      {
        if (customColumnsToFilter == null)
        {
          customColumnsToFilter = new Dictionary<string, string>();

          this.customColumnsToFilter.Add("AssetId", TranslationManager.GetTranslation("Stamp.FilterCriteria.AssetId"));
          this.customColumnsToFilter.Add("Name", TranslationManager.GetTranslation("Stamp.FilterCriteria.AssetName"));
          this.customColumnsToFilter.Add("Description", TranslationManager.GetTranslation("Stamp.FilterCriteria.AssetDescription"));
          this.customColumnsToFilter.Add("Location", TranslationManager.GetTranslation("Stamp.FilterCriteria.AssetLocation"));
          this.customColumnsToFilter.Add("AssetType", TranslationManager.GetTranslation("Stamp.FilterCriteria.AssetType"));

          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel1))
            this.customColumnsToFilter.Add("Custom1", DefaultManager.AssetDefaults.CustomAttributeLabel1);
          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel2))
            this.customColumnsToFilter.Add("Custom2", DefaultManager.AssetDefaults.CustomAttributeLabel2);
          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel3))
            this.customColumnsToFilter.Add("Custom3", DefaultManager.AssetDefaults.CustomAttributeLabel3);
          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel4))
            this.customColumnsToFilter.Add("Custom4", DefaultManager.AssetDefaults.CustomAttributeLabel4);
          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel5))
            this.customColumnsToFilter.Add("Custom5", DefaultManager.AssetDefaults.CustomAttributeLabel5);
          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel6))
            this.customColumnsToFilter.Add("Custom6", DefaultManager.AssetDefaults.CustomAttributeLabel6);
          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel7))
            this.customColumnsToFilter.Add("Custom7", DefaultManager.AssetDefaults.CustomAttributeLabel7);
          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel8))
            this.customColumnsToFilter.Add("Custom8", DefaultManager.AssetDefaults.CustomAttributeLabel8);
          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel9))
            this.customColumnsToFilter.Add("Custom9", DefaultManager.AssetDefaults.CustomAttributeLabel9);
          if (!string.IsNullOrWhiteSpace(DefaultManager.AssetDefaults.CustomAttributeLabel10))
            this.customColumnsToFilter.Add("Custom10", DefaultManager.AssetDefaults.CustomAttributeLabel10);

          // Splits the decision's labels on "||", drops empty parts, and skips any label already
          // present as a value. ExternalCustom numbering counts only the labels actually added.
          // For example, "Region||Owner||Region" with Custom1 labelled "Owner" adds only
          // ExternalCustom1 = "Region".
          if (!string.IsNullOrWhiteSpace(this.selectedStampDecision.CustomLabels))
          {
            string[] split = new string[] { "||" };
            string[] splitColumns = this.selectedStampDecision.CustomLabels.Split(split, StringSplitOptions.RemoveEmptyEntries);
            int labelId = 1;
            foreach (var customLabel in splitColumns)
            {
              if (!(customColumnsToFilter.ContainsValue(customLabel)) && !string.IsNullOrEmpty(customLabel))
              {
                this.customColumnsToFilter.Add(string.Format("ExternalCustom{0}", labelId), customLabel);
                labelId++;

              }
            }
          }
        }

        return customColumnsToFilter;
      }
    }

    /// <summary>
    /// These three auto-properties raise no change notification themselves; AddExecute raises the
    /// notifications after clearing two of them.
    /// </summary>
    public StampCustomColumnFilter SelectedListItem { get; set; }

    public string CustomSelectedColumnToFilter { get; set; }

    public string CustomColumnFilterTextSelected { get; set; }

    public string InvestmentDrivers
    {
      get
      {
        return TranslationManager.GetTranslation("General.Misc.Fragments.Primary") + " " + DefaultManager.InvestmentDriverDefaults.InvestmentDriverNamePlural;
      }
    }

    public void Reset()
    {
      PreFilter.Reset();
    }

    public void SetItemsExcluded( bool someExcluded )
    {
      PreFilter.ItemsExcluded = someExcluded;
    }

    protected ALVERO.SALVO.APT.UI.Core.DelegateCommand addCommand;

    public System.Windows.Input.ICommand AddCommand
    {
      get
      {
        if (addCommand == null)
          addCommand = new ALVERO.SALVO.APT.UI.Core.DelegateCommand(AddExecute, AddCanExecute);
        return addCommand;
      }
    }

    public bool AddCanExecute()
    {
      return true;
    }

    /// <summary>
    /// Needs a chosen column key; the value text may be empty or null. The label is looked up from
    /// the dictionary by that key. The inputs are then cleared and notifications raised so that the
    /// bound controls empty out.
    /// </summary>
    private void AddExecute()
    {
      if (!string.IsNullOrEmpty(this.CustomSelectedColumnToFilter) && this.CustomSelectedColumnToFilter != null)
      {
        PreFilter.CustomAssetFields.Add(new StampCustomColumnFilter()
        {
          ActualColumnName = this.CustomSelectedColumnToFilter,
          CustomColumnName = this.CustomColumnsToFilter[this.CustomSelectedColumnToFilter],
          CustomValue = this.CustomColumnFilterTextSelected
        });
        this.CustomColumnFilterTextSelected = "";
        this.CustomSelectedColumnToFilter = null;
        OnPropertyChanged("CustomSelectedColumnToFilter");
        OnPropertyChanged("CustomColumnFilterTextSelected");
      }

    }

    protected ALVERO.SALVO.APT.UI.Core.DelegateCommand removeCommand;

    public System.Windows.Input.ICommand RemoveCommand
    {
      get
      {
        if (removeCommand == null)
          removeCommand = new ALVERO.SALVO.APT.UI.Core.DelegateCommand(RemoveExecute, RemoveCanExecute);
        return removeCommand;
      }
    }

    public bool RemoveCanExecute()
    {
      return true;
    }

    /// <summary>
    /// Removes the item only when it is actually in the list, so a stale selection does nothing.
    /// </summary>
    private void RemoveExecute()
    {
      if (this.SelectedListItem != null && PreFilter.CustomAssetFields != null && PreFilter.CustomAssetFields.Contains(this.SelectedListItem))
      {
        PreFilter.CustomAssetFields.Remove(this.SelectedListItem);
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
    /// Computes nothing: it only raises a "PreFilters" notification for listeners.
    /// </summary>
    private void ApplyExecute()
    {
      OnPropertyChanged("PreFilters");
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
      PreFilter.Reset();
      OnPropertyChanged("PreFilters");
    }

  }
}
