/*
 * Runs the library tree's commands for organising it: creating folders (organisational units) and
 * asset groups, renaming, deleting, moving items through a popup, starting a new decision, and
 * enabling import. Each command property builds its DelegateCommand on first access, pairing an
 * Execute handler with a CanExecute check on the selected node's kind and the user's permissions.
 * Creation and move handlers share one order: change persistent objects in Uow, call
 * SaveDBChanges, call RefreshLibrary, then find the affected node again by Oid in
 * libraryControl.AllObjects. Deletions ask for confirmation first, and in multi-database mode they
 * can put a remote deletion on the upload queue instead of removing the item locally.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Utils;
using System.Windows.Resources;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.APT.UI.LibraryManagerView;
namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
  public partial class LibraryManagerViewModel: DataViewModelBase, INotesProvider, INotifyPropertyChanged, ICleanup
  {
    # region RelayCommands

    #region Add Organisational Unit Command
    /// <summary>
    /// Creates a folder with the translated default name, owned by the logged-in user, under the
    /// selected folder when one is selected and otherwise at root, then selects it and opens it for
    /// renaming.
    /// </summary>
    private void AddOrganisationalUnitExecute()
    {
      // Expands the selected node, then assigns the stored selection back, so the selection the
      // later Oid lookups read is the one the command started with.
      var previousSelection = SelectedBasicOrganisationalObject;
      SelectedBasicOrganisationalObject.IsExpanded = true;
      SelectedBasicOrganisationalObject = previousSelection;

      // The owner is fetched through Uow so that it belongs to the same unit of work as the new
      // folder it is assigned to.
      LogOnUser user = Uow.GetObjectByKey<LogOnUser>(Permissions.LoggedInUserStatic.Oid);

      var newOU = new OrganisationalUnit(Uow) { Owner = user, Name = TranslationManager.GetTranslation("Misc.LibraryManager.Library.FolderDefaultName") };

      // When an asset group or another kind of node is selected, Parent stays unset and the folder
      // is created at root.
      if (OrganisationalUnitSelected)
        newOU.Parent = Uow.GetObjectByKey<OrganisationalUnit>(SelectedBasicOrganisationalObject.Oid);

      // Saving before RefreshLibrary lets the rebuilt tree contain the new row, so the lookup by
      // newOU.Oid can find its node.
      SaveDBChanges();

      RefreshLibrary(false, false);

      SelectedTreeViewObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == newOU.Oid);
      // This reads the new selection, so rename mode is switched on only when the new folder's
      // node was found and selected.
      if (OrganisationalUnitSelected)
      {
        SelectedBasicOrganisationalObject.IsSelected = true;
        SelectedBasicOrganisationalObject.IsRenaming = true;
      }
    }

    /// <summary>
    /// Built on first access and then reused, so the same command instance stays bound to the view.
    /// </summary>
    public ICommand AddRootOrganisationalUnitCommand
    {
      get
      {
        if (addRootOrganisationalUnitCommand == null)
          addRootOrganisationalUnitCommand = new DelegateCommand(AddRootOrganisationalUnitExecute, AddRootOrganisationalUnitCanExecute);

        return addRootOrganisationalUnitCommand;
      }
    }

    /// <summary>
    /// Root folders need only the CreateRootFolder permission; the current selection plays no part.
    /// </summary>
    public Boolean AddRootOrganisationalUnitCanExecute()
    {
      return Permissions.UserHasPermission(PermissionActionEnum.CreateRootFolder);
    }

    /// <summary>
    /// Clears the selection and creates a folder with no Parent, so it is always a root folder,
    /// then selects it for renaming.
    /// </summary>
    private void AddRootOrganisationalUnitExecute()
    {
      SelectedTreeViewObject = null;
      LogOnUser user = Uow.GetObjectByKey<LogOnUser>(Permissions.LoggedInUserStatic.Oid);

      var newOU = new OrganisationalUnit(Uow) { Owner = user, Name = TranslationManager.GetTranslation("Misc.LibraryManager.Library.FolderDefaultName") };

      SaveDBChanges();

      RefreshLibrary(false, false);

      // Any exception while selecting or starting the rename is swallowed; by this point the
      // folder is already saved.
      try
      {
        SelectedTreeViewObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == newOU.Oid);
        if (OrganisationalUnitSelected)
        {
          SelectedBasicOrganisationalObject.IsSelected = true;
          SelectedBasicOrganisationalObject.IsRenaming = true;
        }
      }
      catch (Exception)
      {
      }
    }

    #endregion

    #region Delete Organisational Unit Command
    public ICommand DelOrganisationalUnitCommand
    {
      get
      {
        if (delOrganisationalUnitCommand == null)
          delOrganisationalUnitCommand = new DelegateCommand(DelOrganisationalUnitExecute, DelOrganisationalUnitCanExecute);

        return delOrganisationalUnitCommand;
      }
    }

    /// <summary>
    /// Allows deletion only when a node is selected, the user may delete it, its Members list is
    /// present, a default asset group is defined, and that default group does not sit anywhere
    /// below the node. If DefaultAssetGroup is null, deletion is refused.
    /// </summary>
    public Boolean DelOrganisationalUnitCanExecute()
    {
      if (SelectedBasicOrganisationalObject != null && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.DeleteFolderAssetGroup))
        if (SelectedBasicOrganisationalObject.Members != null)
          if (DefaultAssetGroup != null)
            if (!IsParentOfDefaultAG(SelectedBasicOrganisationalObject, DefaultAssetGroup.UniqueId))
            {
              return true;
            }

      return false;
    }

    private void DelOrganisationalUnitExecute()
    {
      OrganisationalObject ou = Uow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);

      // Collects the Oids of everything that would be removed along with the folder, so that
      // stamps holding decisions anywhere beneath it are listed in the confirmation.
      var stampsToDelete = ou.GetObjectsToDeleteOnDelete(true).Select(o => o.Oid).ToList();

      string stampsIncludingDecision = libraryControl.GetStampsIncludingDecision(stampsToDelete);

      // A non-empty stamp list switches to the message that names those stamps, and the icon
      // becomes a warning.
      string msg = string.IsNullOrWhiteSpace(stampsIncludingDecision) ? TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.ConfirmMessage", SelectedBasicOrganisationalObject.DisplayName) : TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.ConfirmMessageFolderWithStampList", SelectedBasicOrganisationalObject.DisplayName, stampsIncludingDecision);

      MessageBoxImage icon = string.IsNullOrWhiteSpace(stampsIncludingDecision) ? MessageBoxImage.Question : MessageBoxImage.Warning;

      var result = MessageBox.Show(msg, TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.Header"), MessageBoxButton.YesNo, icon);
      if (result == MessageBoxResult.Yes)
      {
        // The remote prompt appears only in multi-database mode for nodes whose sync status is
        // neither Undefined nor Local. Yes queues a remote deletion, No deletes locally only, and
        // Cancel does nothing.
        if (MultiDBMode && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Undefined && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Local)
        {
          //Check if want to delete remotely as well
          string descr = OrganisationalObjectTypeEnum.OrganisationalUnit.GetDescriptionLocalised();
          MessageBoxResult remoteResult = MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.DeleteRemoteAlso", descr), TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.Header"), MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
          if (remoteResult == MessageBoxResult.Yes)
          {
            var objectType = OrganisationalObjectTypeEnum.OrganisationalUnit.ToString();
            // Gives, for example, "Delete OrganisationalUnit - Roads - 42". The string is the
            // upload queue entry's key and is also passed to QueueOrganisationalObjectDelete.
            var opInfo = $"Delete {objectType} - {SelectedBasicOrganisationalObject.DisplayName} - {SelectedBasicOrganisationalObject.Oid}";

            // On Yes the node is marked Syncing and handed to the queue, and no local removal is
            // made here. If CheckDeletionQueues returns false, nothing is queued.
            if (CheckDeletionQueues(SelectedBasicOrganisationalObject, opInfo))
            {
              UploadQueue.Add(new KeyValuePair<string, int?>(opInfo, SelectedBasicOrganisationalObject.Oid));
              SelectedBasicOrganisationalObject.SyncStatus = SyncStatusEnum.Syncing;
              QueueOrganisationalObjectDelete(SelectedBasicOrganisationalObject.Oid, SelectedBasicOrganisationalObject.DisplayName, opInfo, objectType);
            }
          }
          else if (remoteResult == MessageBoxResult.No)
          {
            RemoveSelectedBasicOrganisationalObject();
          }
        }
        else  //Local only
        {
          RemoveSelectedBasicOrganisationalObject();
        }
      }
    }

    /// <summary>
    /// Searches every descendant of boo depth first, but not boo itself, loading unloaded children
    /// through SynchNode first, and stops at the first UniqueId that matches. For example, with
    /// folder A holding group B, which holds default group C, B does not match, so the search
    /// recurses into B, finds C, and returns true.
    /// </summary>
    private Boolean IsParentOfDefaultAG(BasicOrganisationalObject boo, Guid defaultID)
    {
      if (!boo.MembersLoaded)
      {
        SynchNode(boo, true);
      }

      if (boo.Members.Any())
      {
        foreach (BasicOrganisationalObject o in boo.Members)
        {
          if (o.UniqueId == defaultID || IsParentOfDefaultAG(o, defaultID))
          {
            return true;
          }
        }
      }

      return false;
    }

    #endregion

    #region Add Asset Group Command
    public ICommand AddAssetGroupCommand
    {
      get
      {
        if (addAssetGroupCommand == null)
          addAssetGroupCommand = new DelegateCommand(AddAssetGroupExecute, AddAssetGroupCanExecute);

        return addAssetGroupCommand;
      }
    }

    /// <summary>
    /// A new asset group needs the CreateFolderAssetGroup permission on the selection, and the
    /// selection must be a folder or an asset group.
    /// </summary>
    public Boolean AddAssetGroupCanExecute()
    {

      if (SelectedBasicOrganisationalObject != null && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.CreateFolderAssetGroup))
        if (OrganisationalUnitSelected || AssetGroupSelected)
          return true;

      return false;
    }

    /// <summary>
    /// Creates an asset group under the selected folder or asset group, optionally with one
    /// auto-numbered generic asset, then saves, refreshes and selects it. If neither a folder nor
    /// an asset group is selected, nothing is created.
    /// </summary>
    private void AddAssetGroupExecute()
    {
      Boolean parentIsNull = false;
      BasicOrganisationalObject previousSelection = SelectedBasicOrganisationalObject;
      SelectedBasicOrganisationalObject.IsExpanded = true;
      SelectedBasicOrganisationalObject = previousSelection;

      AssetGroup newAssetGroup = null;
      OrganisationalObject selectedOrganisationalObject = Uow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);

      if (OrganisationalUnitSelected)
      {
        newAssetGroup = new AssetGroup(Uow) { Parent = selectedOrganisationalObject };
      }
      else if (AssetGroupSelected)
      {
        newAssetGroup = new AssetGroup(Uow) { Parent = selectedOrganisationalObject };

      }
      else
      {
        parentIsNull = true;
      }

      if (!parentIsNull)
      {
        // Finds the highest numeric suffix after the eight-character "generic_" prefix and skips
        // suffixes that do not parse as numbers. For example, generic_00007 and generic_00012 give
        // 12, so the new asset is generic_00013. With no matches it gets generic_00001.
        if (DefaultManager.AssetDefaults.AutoCreate)
        {
          var lastNumAssets = 0;
          var genericAssets = new XPQuery<AssetEntity>(Uow).Where(a => a.AssetId.StartsWith("generic_"));
          foreach (var itemAsset in genericAssets)
          {
            if (int.TryParse(itemAsset.AssetId.Substring(8), out var lastgenNumber))
            {
              if (lastgenNumber >= lastNumAssets)
                lastNumAssets = lastgenNumber;
            }
          }

          // In multi-database mode the secondary database is scanned as well, so the new number is
          // above those used in both libraries.
          if (MultiDBMode)
          {
            var secondaryGenericAssets = new XPQuery<AssetEntity>(UowSecondary).Where(a => a.AssetId.StartsWith("generic_"));
            foreach (var itemAsset in secondaryGenericAssets)
            {
              if (int.TryParse(itemAsset.AssetId.Substring(8), out var lastgenNumber))
              {
                if (lastgenNumber >= lastNumAssets)
                  lastNumAssets = lastgenNumber;
              }
            }
          }

          // D5 pads the number to at least five digits. Numbers of 100000 or more print wider.
          newAssetGroup.Assets.Add(new AssetEntity(Uow) { AssetId = string.Format("generic_{0:D5}", (lastNumAssets + 1)), Name = TranslationManager.GetTranslation("General.AssetGroupContext.AssetGrouping.DefaultName") });
        }

        SaveDBChanges();
        RefreshLibrary(false, false);

        SelectedTreeViewObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == newAssetGroup.Oid);
      }
    }
    #endregion

    #region Rename Asset Group Command
    public ICommand RenameAssetGroupCommand
    {
      get
      {
        if (renameAssetGroupCommand == null)
          renameAssetGroupCommand = new DelegateCommand(RenameAssetGroupExecute, RenameAssetGroupCanExecute);

        return renameAssetGroupCommand;
      }
    }

    /// <summary>
    /// The default asset group cannot be renamed. Any other folder or asset group can be renamed
    /// with the CreateFolderAssetGroup permission.
    /// </summary>
    public Boolean RenameAssetGroupCanExecute()
    {
      if (SelectedBasicOrganisationalObject != null && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.CreateFolderAssetGroup))
      {
        if (AssetGroupSelected)
          if (DefaultAssetGroup != null)
            if (SelectedBasicOrganisationalObject.UniqueId == DefaultAssetGroup.UniqueId)
              return false;

        if (OrganisationalUnitSelected || AssetGroupSelected)
          return true;
      }

      return false;
    }

    private void RenameAssetGroupExecute()
    {
      // The selected folder or asset group shows its name for editing, as a new folder does; the
      // pane's Rename saves it.
      SelectedBasicOrganisationalObject.IsRenaming = true;
    }
    #endregion

    #region Delete Asset Group Command
    public ICommand DelAssetGroupCommand
    {
      get
      {
        if (delAssetGroupCommand == null)
          delAssetGroupCommand = new DelegateCommand(DelAssetGroupExecute, DelAssetGroupCanExecute);

        return delAssetGroupCommand;
      }
    }

    /// <summary>
    /// The default asset group, when one is defined, cannot be deleted. Otherwise a node with
    /// members needs DeleteFolderAssetGroup and an empty node needs DeleteEmptyFolderAssetGroup.
    /// The node kind is not checked here.
    /// </summary>
    public Boolean DelAssetGroupCanExecute()
    {
      if (SelectedBasicOrganisationalObject != null)
        if (DefaultAssetGroup == null || SelectedBasicOrganisationalObject.UniqueId != DefaultAssetGroup.UniqueId)
          if (SelectedBasicOrganisationalObject.Members.Any() && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.DeleteFolderAssetGroup)
                || (!SelectedBasicOrganisationalObject.Members.Any() && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.DeleteEmptyFolderAssetGroup)))
          {
            return true;
          }

      return false;
    }

    private void DelAssetGroupExecute()
    {
      // Only the direct members' Oids are checked for stamps holding decisions, unlike the folder
      // deletion, which gathers everything removed along with the folder.
      string stampsIncludingDecision = libraryControl.GetStampsIncludingDecision(SelectedBasicOrganisationalObject.Members.Select(m => m.Oid).ToList());

      string msg = string.IsNullOrWhiteSpace(stampsIncludingDecision) ? TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.ConfirmMessage", SelectedBasicOrganisationalObject.DisplayName) : TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.ConfirmMessageAssetGroupWithStampList", SelectedBasicOrganisationalObject.DisplayName, stampsIncludingDecision);

      MessageBoxImage icon = string.IsNullOrWhiteSpace(stampsIncludingDecision) ? MessageBoxImage.Question : MessageBoxImage.Warning;
      var result = MessageBox.Show(msg, TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.AssetGroupHeader"), MessageBoxButton.YesNo, icon);

      if (result == MessageBoxResult.Yes)
      {
        // Same three-way choice as folder deletion: Yes queues a remote deletion and marks the
        // node Syncing, No removes it locally, and Cancel does nothing.
        if (MultiDBMode && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Undefined && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Local)
        {
          //Check if want to delete remotely as well
          string descr = OrganisationalObjectTypeEnum.AssetGroup.GetDescriptionLocalised();
          MessageBoxResult remoteResult = MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.DeleteRemoteAlso", descr), TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.AssetGroupHeader"), MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
          if (remoteResult == MessageBoxResult.Yes)
          {
            var objectType = OrganisationalObjectTypeEnum.AssetGroup.ToString();
            var opInfo = $"Delete {objectType} - {SelectedBasicOrganisationalObject.DisplayName} - {SelectedBasicOrganisationalObject.Oid}";

            if (CheckDeletionQueues(SelectedBasicOrganisationalObject, opInfo))
            {
              UploadQueue.Add(new KeyValuePair<string, int?>(opInfo, SelectedBasicOrganisationalObject.Oid));
              SelectedBasicOrganisationalObject.SyncStatus = SyncStatusEnum.Syncing;
              QueueOrganisationalObjectDelete(SelectedBasicOrganisationalObject.Oid, SelectedBasicOrganisationalObject.DisplayName, opInfo, objectType);
            }
          }
          else if (remoteResult == MessageBoxResult.No)
          {
            RemoveSelectedBasicOrganisationalObject();
          }
        }
        else  //Local only
        {
          RemoveSelectedBasicOrganisationalObject();
        }
      }
    }
    #endregion

    #region MoveObjectPopup Command
    public ICommand MoveObjectPopupCommand
    {
      get
      {
        if (moveObjectPopupCommand == null)
          moveObjectPopupCommand = new DelegateCommand(MoveObjectPopupExecute, MoveObjectPopupCanExecute);

        return moveObjectPopupCommand;
      }
    }

    /// <summary>
    /// Needs a selected node that the user may edit; the allowed target types are checked later, in
    /// MoveObjectCanExecute.
    /// </summary>
    public Boolean MoveObjectPopupCanExecute()
    {
      return SelectedBasicOrganisationalObject != null && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.CreateFolderAssetGroup) && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.CreateFolderAssetGroup);
    }

    private void MoveObjectPopupExecute()
    {
      // Fresh collections mean that nothing chosen in an earlier popup carries over as the move
      // target.
      MoveAllObjects = new ObservableCollection<BasicOrganisationalObject>();
      MoveRootObjects = new ObservableCollection<BasicOrganisationalObject>();

      // The move-target collections are recreated; the popup's library control, bound to them,
      // reads the library into them, so the current parent (when loaded) is the initial target.
      MoveSelectedParentObject = MoveAllObjects.FirstOrDefault(o => o.Oid == SelectedBasicOrganisationalObject.ParentId);

      MoveObjectPopupOpen = true;
    }
    #endregion

    #region MoveObject Cancel Command
    public ICommand MoveObjectCancelCommand
    {
      get
      {
        if (moveObjectCancelCommand == null)
          moveObjectCancelCommand = new DelegateCommand<string>(MoveObjectCancelExecute, MoveObjectCancelCanExecute);

        return moveObjectCancelCommand;
      }
    }

    /// <summary>
    /// The parameter is ignored; cancelling depends only on the global CreateFolderAssetGroup
    /// permission.
    /// </summary>
    public bool MoveObjectCancelCanExecute(object notused)
    {
      return Permissions.UserHasPermission(PermissionActionEnum.CreateFolderAssetGroup);
    }

    /// <summary>
    /// Closes the popup without changing any data; the path argument is not used.
    /// </summary>
    private void MoveObjectCancelExecute(string fileFullPath)
    {
      MoveObjectPopupOpen = false;
    }

    #endregion

    #region MoveObject Command
    public ICommand MoveObjectCommand
    {
      get
      {
        if (moveObjectCommand == null)
          moveObjectCommand = new DelegateCommand(MoveObjectExecute, MoveObjectCanExecute);

        return moveObjectCommand;
      }
    }

    /// <summary>
    /// Requires a chosen target and edit permission on both the target and the moved node, then
    /// checks which parent types are allowed. A decision version may go under an asset group only.
    /// Schedules, stamps and batches may go under an asset group or a folder. An inventory
    /// optimiser batch may go under a folder only. An asset group may go under a folder or an asset
    /// group. A folder may go under a folder only.
    /// </summary>
    public Boolean MoveObjectCanExecute()
    {
      if (MoveSelectedParentObject != null && Permissions.UserHasPermission(MoveSelectedParentObject, PermissionActionEnum.CreateFolderAssetGroup) && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.CreateFolderAssetGroup))
      {
        if (DecisionVersionSelected && MoveSelectedParentObject.ObjectType == typeof(AssetGroup))
          return true;
        if (ScheduleSelected && (MoveSelectedParentObject.ObjectType == typeof(AssetGroup) || MoveSelectedParentObject.ObjectType == typeof(OrganisationalUnit)))
          return true;
        if (StampSelected && (MoveSelectedParentObject.ObjectType == typeof(AssetGroup) || MoveSelectedParentObject.ObjectType == typeof(OrganisationalUnit)))
          return true;
        if (BatchSelected && (MoveSelectedParentObject.ObjectType == typeof(AssetGroup) || MoveSelectedParentObject.ObjectType == typeof(OrganisationalUnit)))
          return true;
        if (InventoryOptimiserBatchSelected && MoveSelectedParentObject.ObjectType == typeof(OrganisationalUnit))
          return true;
        if (AssetGroupSelected && (MoveSelectedParentObject.ObjectType == typeof(OrganisationalUnit) || MoveSelectedParentObject.ObjectType == typeof(AssetGroup)))
          return true;
        if (OrganisationalUnitSelected && (MoveSelectedParentObject.ObjectType == typeof(OrganisationalUnit)))
          return true;
      }

      return false;
    }

    private void MoveObjectExecute()
    {
      // A decision version is not re-parented itself; its parent decision is moved, so every
      // version stays together under that decision.
      OrganisationalObject fromOO = Uow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);

      if (fromOO is DecisionVersion) //Trying to move decisionversion - move the decision instead
        fromOO = Uow.GetObjectByKey<OrganisationalObject>(fromOO.Parent.Oid);

      OrganisationalObject toOO = Uow.GetObjectByKey<OrganisationalObject>(MoveSelectedParentObject.Oid);

      // If the move would create a cycle, a warning is shown and the popup stays open so another
      // target can be chosen.
      if (CheckNoCycle(fromOO, toOO))
      {
        fromOO.Parent = toOO;
        SaveDBChanges();
        RefreshLibrary(false, false);

        MoveObjectPopupOpen = false;
      }
      else
      {
        MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.MoveUnderChildWarning.Message"), TranslationManager.GetTranslation("MessageBox.LibraryManager.MoveUnderChildWarning.Header"), MessageBoxButton.OK, MessageBoxImage.Exclamation);
      }
    }

    /// <summary>
    /// Returns false when the target is the object itself or has the object among its ancestors.
    /// For example, moving A under C, where C's parent is B and B's parent is A, walks from C to B
    /// and then finds B's parent is A, so it returns false. Moving an object to its current parent
    /// is allowed.
    /// </summary>
    private Boolean CheckNoCycle(OrganisationalObject oo, OrganisationalObject potentialNewParent)
    {
      if (oo.Oid == potentialNewParent.Oid)
        return false;

      while (potentialNewParent.Parent != null)
      {
        if (potentialNewParent.Parent.Oid == oo.Oid)
          return false;

        potentialNewParent = potentialNewParent.Parent;
      }

      return true;
    }

    #endregion

    #region Add Decision Command
    public ICommand AddDecisionCommand
    {
      get
      {
        if (addDecisionCommand == null)
          addDecisionCommand = new DelegateCommand(AddDecisionExecute, AddDecisionCanExecute);

        return addDecisionCommand;
      }
    }

    /// <summary>
    /// New decisions can only be started from an asset group the user may create decisions in.
    /// </summary>
    public Boolean AddDecisionCanExecute()
    {

      if (AssetGroupSelected && Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.CreateDecision))
        return true;

      return false;
    }

    /// <summary>
    /// Opens a decision editor document for a new decision, giving it the selected asset group as
    /// its target, or null when no asset group is selected. Nothing is saved here.
    /// </summary>
    private void AddDecisionExecute()
    {

      // Same expand-then-reselect step as when adding a folder, so the later AssetGroupSelected
      // check and the Oid lookup still use the starting selection.
      var previousSelection = SelectedBasicOrganisationalObject;
      SelectedBasicOrganisationalObject.IsExpanded = true;
      SelectedBasicOrganisationalObject = previousSelection;

      if (AssetGroupSelected)
      {
        AssetGroup assetGroup = Uow.GetObjectByKey<AssetGroup>(SelectedBasicOrganisationalObject.Oid);
        mainVM.DockingHost.AddDocument((ViewModelBase)mainVM.CreateNewDecisionEditorViewModelForNewDecision(assetGroup));
      }
      else
      {
        mainVM.DockingHost.AddDocument((ViewModelBase)mainVM.CreateNewDecisionEditorViewModelForNewDecision(null));
      }
    }

    #endregion

    #region Import Command
    public ICommand ImportCommand
    {
      get
      {
        if (importCommand == null)
          importCommand = new DelegateCommand<String[]>(ImportExecute, ImportCanExecute);

        return importCommand;
      }
    }

    /// <summary>
    /// Import is disabled under a demo licence. Otherwise it needs a selected folder or asset group
    /// and the ImportExport permission on it. The command parameter is ignored.
    /// </summary>
    public Boolean ImportCanExecute(object notused)
    {
      if (!mainVM.IsDemoLicense)
      {
        if (AssetGroupSelected || OrganisationalUnitSelected)
        {
          if (Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.ImportExport))
            return true;
        }
      }

      return false;
    }


    #endregion

    #endregion
  }
}
