/*
 * Edits the failure modes of one lifespan asset and keeps each of them in bindingGroup for
 * validation. Setting SelectedAsset subscribes to the asset's property changes and loads its
 * FailureModes collection. Loading that collection registers every mode with bindingGroup and
 * subscribes to the collection's changes. The add and remove commands change the collection, and
 * FailureModes_CollectionChanged keeps bindingGroup in step and sets the study's calculated flags
 * to false. IsEnabled follows the asset's HasReliabilityCashflows.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
  public class AssetFailureModesViewModel : LifespanAssetViewModelBase
  {
    /// <summary>
    /// The collection currently mirrored into bindingGroup; its CollectionChanged handler is
    /// attached only while it is the one held here.
    /// </summary>
    private ALVERO.SALVO.Common.FailureModesManagedCollection<FailureMode, PatchContinue, UnplannedReplace> selectedAssetFailureModes;

    private LifespanAsset selectedAsset;

    private FailureMode currentFailureMode;

    protected DelegateCommand addCommand;

    protected DelegateCommand<IList> removeCommand;

    public AssetFailureModesViewModel(
      ViewModelDefaults defaults,
      UnitOfWork uow,
      StoryboardPageInstance pageInstance,
      LifespanAssetTypeEnum lifespanAssetType,
      LifespanAsset asset,
      LifespanStudy study,
      LifespanDecision decision)
      : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
    {
      // Asset errors are cleared before SelectedAsset loads the failure modes, and bindingGroup is
      // validated once more after they are loaded.
      asset.ClearErrorsAndWarnings();
      SelectedAsset = asset;
      IsEnabled = asset.HasReliabilityCashflows;
      bindingGroup.Validate((IValidateAndNotify) null);
      // IsCurrentAsset has no backing field and only reads LifespanAssetType, so it is announced
      // once here for any bindings created before construction ended.
      OnPropertyChanged("IsCurrentAsset");
    }

    public bool IsCurrentAsset
    {
      get
      {
        if (LifespanAssetType == LifespanAssetTypeEnum.Current)
          return true;
        return false;
      }
    }

    public FailureModesManagedCollection<FailureMode, PatchContinue, UnplannedReplace> SelectedAssetFailureModes
    {
      get
      {
        return selectedAssetFailureModes;
      }
      set
      {
        // The old collection is detached and its items removed from bindingGroup first; otherwise
        // its later changes would still add or remove entries.
        if (selectedAssetFailureModes != null)
        {
          selectedAssetFailureModes.CollectionChanged -= FailureModes_CollectionChanged;
          bindingGroup.Items.Clear();
        }
        selectedAssetFailureModes = value;
        if (value != null)
        {
          // Each mode is registered and its errors cleared, then a single validation runs for the
          // whole set.
          foreach (FailureMode failureMode in selectedAssetFailureModes)
          {
            bindingGroup.Items.Add(new BindingGroupItem((IValidateAndNotify) failureMode, true, false));
            failureMode.ClearErrorsAndWarnings();
          }
          bindingGroup.Validate((IValidateAndNotify) null);
          // The handler is attached after the loop, so later additions register items one by one.
          selectedAssetFailureModes.CollectionChanged += FailureModes_CollectionChanged;
        }
        OnPropertyChanged("SelectedAssetFailureModes");
      }
    }

    private void SelectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "HasReliabilityCashflows":
          IsEnabled = SelectedAsset.HasReliabilityCashflows;
          break;
        case "FailureModes":
          // When the asset swaps its FailureModes collection, the setter runs again and rebinds
          // bindingGroup to the new one.
          SelectedAssetFailureModes = selectedAsset.FailureModes;
          break;
      }
    }

    private void FailureModes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:
          // Every added mode is registered and validated in turn.
          foreach (FailureMode item in e.NewItems)
          {
            bindingGroup.Items.Add(new BindingGroupItem((IValidateAndNotify) item, true, false));
            bindingGroup.Validate((IValidateAndNotify) null);
          }
          break;
        case NotifyCollectionChangedAction.Remove:
          // Items are matched by reference to find the bindingGroup entry that wraps each removed
          // mode.
          foreach (FailureMode failureMode in (IEnumerable) e.OldItems)
          {
            bindingGroup.Items.Remove(bindingGroup.Items.FirstOrDefault<BindingGroupItem>(i => i.Item == failureMode));
            bindingGroup.Validate((IValidateAndNotify) null);
          }
          break;
      }
      // Every change notification reaches this point, including actions other than Add and Remove,
      // which leave bindingGroup unchanged. A new asset clears both calculated flags; any other
      // asset clears only IsCurrentAssetCalculated.
      if (IsForNewAsset)
      {
        Study.IsNewAssetCalculated = false;
        Study.IsCurrentAssetCalculated = false;
      }
      else
        Study.IsCurrentAssetCalculated = false;
    }

    public LifespanAsset SelectedAsset
    {
      get
      {
        return selectedAsset;
      }
      set
      {
        if (selectedAsset != null)
          selectedAsset.PropertyChanged -= SelectedAsset_PropertyChanged;
        selectedAsset = value;
        if (value != null)
          selectedAsset.PropertyChanged += SelectedAsset_PropertyChanged;
        OnPropertyChanged("SelectedAsset");
        // The failure modes are read after the asset's handler is attached, so the collection
        // loaded matches the asset just set.
        SelectedAssetFailureModes = selectedAsset.FailureModes;
      }
    }

    public FailureMode CurrentFailureMode
    {
      get
      {
        return currentFailureMode;
      }
      set
      {
        currentFailureMode = value;
        OnPropertyChanged("CurrentFailureMode");
      }
    }

    public ICommand AddCommand
    {
      get
      {
        if (addCommand == null)
          addCommand = new DelegateCommand(() => AddCommandExecute(), () => AddCommandCanExecute());
        return (ICommand) addCommand;
      }
    }

    public bool AddCommandCanExecute()
    {
      return true;
    }

    private void AddCommandExecute()
    {
      // The new mode is created in the view model's UnitOfWork with empty texts. Adding it raises
      // CollectionChanged, which registers it for validation.
      FailureMode failureMode = new FailureMode((Session) Uow, "", "", false);
      SelectedAssetFailureModes.Add(failureMode);
    }

    public ICommand RemoveCommand
    {
      get
      {
        if (removeCommand == null)
          removeCommand = new DelegateCommand<IList>(items => RemoveCommandExecute(items), items => RemoveCommandCanExecute(items));
        return (ICommand) removeCommand;
      }
    }

    public bool RemoveCommandCanExecute(IList items)
    {
      // This ignores the selection: it allows removal whenever at least one mode exists, because
      // RemoveCommandExecute falls back to the current or the last mode.
      return SelectedAssetFailureModes.Any<FailureMode>();
    }

    private void RemoveCommandExecute(IList items)
    {
      // Nothing is removed unless the user answers Yes.
      if (MessageBox.Show(TranslationManager.GetTranslation("Lifespan.Message.ConfirmDeleteFailureMode"), TranslationManager.GetTranslation("Lifespan.Message.ConfirmDeleteFailureModeTitle"), MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
        return;
      // With a null or empty selection, the current mode is removed, or else the last one. A
      // non-empty selection removes every selected mode.
      if (items == null || items.Count == 0)
      {
        FailureModesManagedCollection<FailureMode, PatchContinue, UnplannedReplace> failureModes = SelectedAssetFailureModes;
        if (CurrentFailureMode != null)
          failureModes.Remove(CurrentFailureMode);
        else if (0 < failureModes.Count)
          failureModes.Remove(failureModes.Last<FailureMode>());
      }
      else
      {
        // The selection is copied first, so the loop does not iterate a list that a bound control
        // may update as modes leave the collection.
        foreach (FailureMode fm in items.Cast<FailureMode>().ToList())
          SelectedAssetFailureModes.Remove(fm);
      }
    }
  }
}
