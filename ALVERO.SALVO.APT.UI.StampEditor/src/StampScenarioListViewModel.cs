/*
 * Lets the user pick, add, copy, rename and delete the scenarios of one StampDecision. The chosen
 * scenario lives in the StampStoryboardAdaptor, and this class keeps only its name and a cached
 * list of scenario names. The selection setters defer the real switch: they raise MainVM.IsBusy,
 * hop through the thread pool, and then apply the change back on the UI dispatcher at Background
 * priority. As a result, a read of SelectedScenario straight after a set still returns the old
 * scenario. The add, copy and delete commands are gated by the EditDecision permission on the
 * decision.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
  public class StampScenarioListViewModel : StoryBoardViewModel
  {
    private StampEditorViewModel stampEditorVM;
    private StampStoryboardAdaptor stampStoryboardAdaptor;
    private ObservableCollection<string> availableScenarios;
    private StampDecision selectedStampDecision;
    private string selectedScenarioName;
    private StoryBoardViewModel selectedWorkspace;
    private StoryboardAdaptor adaptor;
    private StoryboardPageInstance selectedRootPage;

    /// <summary>
    /// Nulling availableScenarios makes a later read of AvailableScenarios rebuild the list instead
    /// of reusing the old one.
    /// </summary>
    public override void Dispose()
    {
      base.Dispose();
      if (availableScenarios != null)
      {
        availableScenarios = null;
      }
      SelectedStampDecision = null;
      SelectedRootPage = null;
      stampStoryboardAdaptor = null;
      stampEditorVM = null;
      SelectedWorkspace = null;
    }

    public StampScenarioListViewModel(ViewModelDefaults defaults,
      UnitOfWork uow,
      StoryboardPageInstance pageInstance,
      StampDecision decision,
      StampEditorViewModel stampEditorVM,
      StampStoryboardAdaptor adaptor)
      : base(defaults, uow, pageInstance)
    {
      this.stampEditorVM = stampEditorVM;
      this.stampStoryboardAdaptor = adaptor;
      SelectedRootPage = pageInstance;
      SelectedStampDecision = decision;
      // The field is written directly rather than through the setter, so building the view model
      // starts no background scenario switch. The name is null when there is no adaptor or no
      // selected scenario.
      selectedScenarioName = stampStoryboardAdaptor?.SelectedScenario?.Name;
    }

    #region Data Properties

    /// <summary>
    /// Built lazily as a snapshot of the decision's scenario names. After that it changes only
    /// through explicit Add and Remove calls here, or when the field is set back to null, which
    /// forces a rebuild on the next read.
    /// </summary>
    public ObservableCollection<string> AvailableScenarios
    {
      get
      {
        if (availableScenarios == null)
          availableScenarios = new ObservableCollection<string>(SelectedStampDecision.Scenarios.Select(s => s.Name));

        return availableScenarios;
      }
    }

    public StampDecision SelectedStampDecision
    {
      get
      {
        return selectedStampDecision;
      }
      set
      {
        selectedStampDecision = value;
        OnPropertyChanged("SelectedStamp");
      }
    }

    /// <summary>
    /// Rejects a rename whose name is already in the cached list by putting the remembered name
    /// back on the scenario. For example, with the list {"Base", "High"} and "Base" selected,
    /// renaming it to "High" finds "High" and sets the name back to "Base". A name that is not a
    /// duplicate clears the cache, so the list rebuilds from the decision with the new name.
    /// </summary>
    internal void SelectedScenarioChangedName(string newName)
    {
      bool isDuplicateName = AvailableScenarios.Any(s => s == newName);
      if (isDuplicateName)
      {
        newName = selectedScenarioName;
        SelectedScenario.Name = newName;
        return;
      }
      availableScenarios = null;
      selectedScenarioName = newName;
      OnPropertyChanged("SelectedScenarioName");
      OnPropertyChanged("AvailableScenarios");
    }

    public string SelectedScenarioName
    {
      get
      {
        return selectedScenarioName;
      }
      set
      {
        // The name is stored at once. A null value stops here, with no switch and no notification.
        selectedScenarioName = value;
        if (value != null)
        {
          UIHelper.SetBusyState();
          // The IsBusy=true posted at Send priority runs ahead of the Background-priority work
          // queued below, so the busy state is set before SelectScenario runs.
          stampEditorVM.MainVM.UIDispatcher.BeginInvoke((Action)(() =>
          {
            stampEditorVM.MainVM.IsBusy = true;
          }), System.Windows.Threading.DispatcherPriority.Send);
          System.Threading.ThreadPool.QueueUserWorkItem((state) =>
          {
            stampEditorVM.MainVM.UIDispatcher.BeginInvoke((Action)(() =>
            {
              try
              {
                // Reads the field when the queued work runs, not the value captured at set time,
                // so the latest assigned name wins.
                stampStoryboardAdaptor.SelectScenario(selectedScenarioName);
                OnPropertyChanged("SelectedScenarioName");
              }
              finally
              {
                // In the finally block so that IsBusy is cleared even if the switch throws.
                stampEditorVM.MainVM.IsBusy = false;
              }
            }), DispatcherPriority.Background);
          });
        }
      }
    }
    /// <summary>
    /// The getter reads through the adaptor. The setter follows the same busy, thread pool and
    /// dispatcher route as SelectedScenarioName, and updates the adaptor, the cached name and both
    /// notifications together once the queued work runs.
    /// </summary>
    public StampScenario SelectedScenario
    {
      get
      {
        return stampStoryboardAdaptor?.SelectedScenario;
      }
      set
      {
        UIHelper.SetBusyState();
        stampEditorVM.MainVM.UIDispatcher.BeginInvoke((Action)(() =>
        {
          stampEditorVM.MainVM.IsBusy = true;
        }), System.Windows.Threading.DispatcherPriority.Send);
        System.Threading.ThreadPool.QueueUserWorkItem((state) =>
        {
          stampEditorVM.MainVM.UIDispatcher.BeginInvoke((Action)(() =>
          {
            try
            {
              stampStoryboardAdaptor.SelectedScenario = value;
              selectedScenarioName = value?.Name;
              OnPropertyChanged("SelectedScenario");
              OnPropertyChanged("SelectedScenarioName");
            }
            finally
            {
              stampEditorVM.MainVM.IsBusy = false;
            }
          }), DispatcherPriority.Background);
        });
      }
    }

    public StoryBoardViewModel SelectedWorkspace
    {
      get
      {
        return selectedWorkspace;
      }
      set
      {
        selectedWorkspace = value;
        OnPropertyChanged("SelectedWorkspace");
      }
    }
    public StoryboardAdaptor Adaptor
    {
      get
      {
        return adaptor;
      }
      set
      {
        adaptor = value;
      }
    }
    public StoryboardPageInstance SelectedRootPage
    {
      get
      {
        return selectedRootPage;
      }
      set
      {
        selectedRootPage = value;
      }
    }
    #endregion

    #region Commands

    protected DelegateCommand addScenarioCommand;

    public ICommand AddScenarioCommand
    {
      get
      {
        if (addScenarioCommand == null)
          addScenarioCommand = new DelegateCommand(AddScenarioExecute, AddScenarioCanExecute);

        return addScenarioCommand;
      }
    }

    /// <summary>
    /// Adding a scenario needs only the edit permission; it does not depend on a current selection.
    /// </summary>
    public bool AddScenarioCanExecute()
    {
      if (!Permissions.UserHasPermission(SelectedStampDecision, PermissionActionEnum.EditDecision))
        return false;

      return true;
    }

    /// <summary>
    /// Creates the scenario under the translated default name, then renames it to the next name
    /// free of the cached list. Any exception while renaming is swallowed, and the scenario keeps
    /// its default name.
    /// </summary>
    private void AddScenarioExecute()
    {

      // Create new scenario
      StampScenario scen = StampBusiness.AddScenario(SelectedStampDecision, TranslationManager.GetTranslation("General.Default.Scenario.Name"));
      try
      {
        scen.Name = CommonUtilities.NextFreeName(
          AvailableScenarios.ToList(),
          TranslationManager.GetTranslation("General.Misc.Fragments.Scenario") ?? "", null);
      }
      catch (Exception) { }
      AvailableScenarios.Add(scen.Name);

      // Select the new scenario
      SelectedScenario = scen;
      // This runs before the deferred selection above has been applied. The first child page is
      // chosen, or null if there are no children.
      SelectedRootPage.SelectedPage = SelectedRootPage.ChildPages.FirstOrDefault();
    }

    protected ALVERODelegateCommand duplicateScenarioCommand;

    public ICommand DuplicateScenarioCommand
    {
      get
      {
        if (duplicateScenarioCommand == null)
          duplicateScenarioCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, DuplicateScenarioExecute, DuplicateScenarioCanExecute);

        return duplicateScenarioCommand;
      }
    }

    /// <summary>
    /// Copying also needs a selected scenario to copy.
    /// </summary>
    public bool DuplicateScenarioCanExecute()
    {
      if (!Permissions.UserHasPermission(SelectedStampDecision, PermissionActionEnum.EditDecision))
        return false;

      return SelectedScenario != null;
    }

    /// <summary>
    /// Answering No leaves everything as it was: nothing is saved and no copy is made.
    /// </summary>
    private void DuplicateScenarioExecute()
    {
      var result = System.Windows.MessageBox.Show(
        TranslationManager.GetTranslation("General.DecisionEditor.CheckToSaveDialog.Message"),
        TranslationManager.GetTranslation("General.DecisionEditor.CheckToSaveDialog.Header"), MessageBoxButton.YesNo, MessageBoxImage.Question);

      if (result == MessageBoxResult.Yes)
      {
        //save db before fetching assets, otherwise we will end 
        //up with wrong instance of the asset, espoecially if the new parameters are not saved into database yet.
        stampEditorVM.SaveDBChanges();

        StampScenario scen = SelectedScenario.Clone(SelectedScenario.Session, SelectedStampDecision);
        // The source name is cut to 90 characters before the space and the translated "Copy"
        // fragment are appended. The free name found from that is then capped at 100 characters.
        scen.Name = CommonUtilities.Truncate(CommonUtilities.NextFreeName(
          AvailableScenarios.ToList(),
          CommonUtilities.Truncate(SelectedScenarioName, 90, true) + " " + TranslationManager.GetTranslation("General.Misc.Fragments.Copy"), null), 100, true);
        // The copy is added both to the decision and to the cached name list, so the list matches
        // without a rebuild.
        SelectedStampDecision.Scenarios.Add(scen);
        AvailableScenarios.Add(scen.Name);

        // Select the new scenario
        SelectedScenario = scen;
      }
    }

    protected DelegateCommand delScenarioCommand;

    public ICommand DelScenarioCommand
    {
      get
      {
        if (delScenarioCommand == null)
          delScenarioCommand = new DelegateCommand(DelScenarioExecute, DelScenarioCanExecute);

        return delScenarioCommand;
      }
    }

    /// <summary>
    /// Returns false when the decision is null or calculating. Otherwise it checks, synchronously
    /// on the UI dispatcher so that retVal is set before the return, that a scenario is selected
    /// and the decision has more than one. A decision with a single scenario therefore cannot lose
    /// it through this command. Any exception during the check counts as false.
    /// </summary>
    public bool DelScenarioCanExecute()
    {
      if (!Permissions.UserHasPermission(SelectedStampDecision, PermissionActionEnum.EditDecision))
        return false;

      bool retVal = false;

      if (SelectedStampDecision?.IsCalculating ?? true)
        return false;

      UIDispatcher.Invoke((Action)(() =>
      {
        try
        {
          if ((SelectedScenario != null) && (SelectedStampDecision.Scenarios.Count > 1))
          {
            retVal = true;
          }
        }
        catch (Exception)
        {
          retVal = false;
        }
      }));

      return retVal;
    }

    /// <summary>
    /// The name is removed from the cached list before Delete runs, while SelectedScenario still
    /// refers to the scenario being deleted. After that, the first scenario in the decision is
    /// selected through the deferred setter.
    /// </summary>
    private void DelScenarioExecute()
    {
      var result = System.Windows.MessageBox.Show("Are you sure you want to delete this scenario?", "Delete scenario", MessageBoxButton.YesNo, MessageBoxImage.Question);

      if (result == MessageBoxResult.Yes)
      {
        AvailableScenarios.Remove(SelectedScenario.Name);
        SelectedScenario.Delete();
        if (SelectedStampDecision.Scenarios.Any())
          SelectedScenario = SelectedStampDecision.Scenarios[0];
      }
    }

    #endregion

  }
}
