/*
 * Handles the library manager's commands and filter properties for the currently selected tree
 * node: deleting schedule and stamp decisions, opening the stamp editor, saving and renaming,
 * refreshing or resetting the library, expanding or collapsing the tree, opening the dashboard,
 * and the new batch popup. Most commands act on SelectedBasicOrganisationalObject and write
 * through the view model's Uow, then call SaveDBChanges. In multi-database mode a delete can also
 * be queued for the remote database, and the object is marked Syncing until that runs. Tree
 * expansion state is stored in DefaultManager.UserDefaults.LibraryState, so every expand or
 * collapse rolls back that unit of work first and commits it after. The filter properties are thin
 * pass-throughs to libraryControl, which owns the filter state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Common.Extensions;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public partial class LibraryManagerViewModel : DataViewModelBase, INotesProvider, INotifyPropertyChanged, ICleanup
    {
        #region DelSchedule

        /// <summary>
        /// DelScheduleCommand
        /// </summary>
        private void DelScheduleExecute()
        {
            // Confirm if user really wants to delete.
            if (MessageBox.Show(
                TranslationManager.GetTranslation(
                    "MessageBox.LibraryManager.ConfirmDeletion.ConfirmMessage",
                    SelectedBasicOrganisationalObject.DisplayName), 
                TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.Header"),
                MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                MessageBoxResult.Yes)
            {
                // Local and Undefined objects only exist in the local database, so they are
                // deleted at once; any other sync status in multi-database mode means a remote
                // copy may exist and the user is asked about it.
                if (MultiDBMode && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Local
                    && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Undefined)
                {
                    // This object has been sync'd, therefore need to ask if user would like to also delete from remote DB
                    string remoteDBType = EnumUtils.GetDescriptionLocalised(OrganisationalObjectTypeEnum.ScheduleDecision);
                    // Yes queues a remote delete, No deletes only the local copy, and Cancel (or
                    // closing the box) falls through both branches so nothing is deleted even
                    // though the first confirmation was accepted.
                    MessageBoxResult deleteRemoteresult = MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.DeleteRemoteAlso", remoteDBType),
                        TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.Header"),
                        MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

                    // The remote delete is not done here; it is queued and the local object stays
                    // in the tree, marked Syncing, until the queue is processed.
                    if (deleteRemoteresult == MessageBoxResult.Yes)
                    {
                        // Queue delete until network is available
                        string objectType = OrganisationalObjectTypeEnum.ScheduleDecision.ToString();
                        // The queue string doubles as the key that identifies the queued action,
                        // e.g. a schedule decision named "Pump A" with Oid 42 gives "Delete
                        // ScheduleDecision - Pump A - 42".
                        string queueString = $"Delete {objectType} - {SelectedBasicOrganisationalObject.DisplayName} - {SelectedBasicOrganisationalObject.Oid}";

                        // Check that the object we are queuing to upload/delete is still in an available queue state, has not 
                        // been performed by a run of the BE process since the form was opened.
                        if (CheckDeletionQueues(SelectedBasicOrganisationalObject, queueString))
                        {
                            // Add to Upload queue
                            UploadQueue.Add(new KeyValuePair<string, int?>(queueString, SelectedBasicOrganisationalObject.Oid));
                            // Update librera manager tree view so that the appropriate queue display is shown
                            SelectedBasicOrganisationalObject.SyncStatus = SyncStatusEnum.Syncing;

                            // SyncStatus is set to Syncing before the delete is queued so the tree
                            // shows the pending state straight away; the same status also stops
                            // EditStampExecute from opening the object in multi-database mode.
                            QueueOrganisationalObjectDelete(SelectedBasicOrganisationalObject.Oid, SelectedBasicOrganisationalObject.DisplayName, queueString, objectType);
                        }
                    }
                    else if (deleteRemoteresult == MessageBoxResult.No)
                        RemoveSelectedBasicOrganisationalObject();
                }
                else
                {
                    // Outside multi-database mode, or for objects that were never synced, the
                    // selected object is simply removed with no remote step.
                    RemoveSelectedBasicOrganisationalObject();
                }
            }
        }
        #endregion

        #region EditStamp
        /// <summary>
        /// EditStampCommand
        /// </summary>
        public ICommand EditStampCommand
        {
            // The command is created on first access and cached in its backing field, so bindings
            // always get the same instance.
            get
            {
                if (editStampCommand == null)
                    editStampCommand = new DelegateCommand(EditStampExecute, EditStampCanExecute);
                return editStampCommand;
            }
        }

        /// <summary>
        /// Needs a selected object and the EditDecision permission on it; the same rule gates
        /// DelStampCommand.
        /// </summary>
        public bool EditStampCanExecute()
        {
            return SelectedBasicOrganisationalObject != null && ALVERO.SALVO.Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject, ALVERO.SALVO.Common.PermissionActionEnum.EditDecision);
        }

        /// <summary>
        /// The checks run in order: the editor lease, then the Syncing check in multi-database
        /// mode, then the remote-only check, and only if all pass is the editor document added.
        /// </summary>
        private void EditStampExecute()
        {
            if (SelectedBasicOrganisationalObject != null)
            {
                // User has sufficient rights, lock lease to stamp editor
                if(!DBConcurrencyManager.GetLease(ALVERO.SALVO.Licensing.Models.ModulesEnum.StAMP))
                    return;

                // The localised type name is put into both the message and the title of the
                // refusal boxes below.
                string stampDecisionText = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.StampDecision");

                // An object whose delete or upload is queued cannot be opened, because its local
                // copy is about to change.
                if(MultiDBMode && SelectedBasicOrganisationalObject.SyncStatus == SyncStatusEnum.Syncing)
                {
                    MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.SyncingNoOpen", stampDecisionText),
                        TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.NoOpenTitle", stampDecisionText),
                        MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }

                // A Remote object has no local copy to edit, so it is refused whatever MultiDBMode
                // is.
                if(SelectedBasicOrganisationalObject.SyncStatus == SyncStatusEnum.Remote)
                {
                    MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.RemoteOnlyNoOpen", stampDecisionText),
                        TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.NoOpenTitle", stampDecisionText),
                        MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }

                // The editor is opened by Oid and display name in a new docked document, not in
                // this pane.
                mainVM.DockingHost.AddDocument((ViewModelBase)mainVM.CreateNewStampEditorViewModel(SelectedBasicOrganisationalObject.Oid, SelectedBasicOrganisationalObject.DisplayName));
            }
        }
        #endregion

        #region DelStamp

        /// <summary>
        /// DelStampCommand
        /// </summary>
        public ICommand DelStampCommand
        {
            get
            {
                if (delStampCommand == null)
                    delStampCommand = new DelegateCommand(DelStampExecute, DelStampCanExecute);
                return delStampCommand;
            }
        }

        /// <summary>
        /// Uses the EditDecision permission, the same as editing, so a user who can edit a stamp
        /// can also delete it.
        /// </summary>
        public bool DelStampCanExecute()
        {
            return SelectedBasicOrganisationalObject != null && ALVERO.SALVO.Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject, ALVERO.SALVO.Common.PermissionActionEnum.EditDecision);
        }

        /// <summary>
        /// Follows the same confirm, ask-about-remote and queue path as DelScheduleExecute, but
        /// with the StampDecision object type in the messages and the queue string.
        /// </summary>
        private void DelStampExecute()
        {
            // Confirm if user really wants to delete.
            if (MessageBox.Show(
                TranslationManager.GetTranslation(
                    "MessageBox.LibraryManager.ConfirmDeletion.ConfirmMessage",
                    SelectedBasicOrganisationalObject.DisplayName),
                TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.Header"),
                MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                MessageBoxResult.Yes)
            {
                // Objects that are Local or Undefined have no remote copy to delete, so they take
                // the plain local removal at the else branch.
                if (MultiDBMode && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Local
                     && SelectedBasicOrganisationalObject.SyncStatus != SyncStatusEnum.Undefined)
                {
                    // This object has been sync'd, therefore need to ask if user would like to also delete from remote DB
                    string remoteDBType = EnumUtils.GetDescriptionLocalised(OrganisationalObjectTypeEnum.StampDecision);
                    MessageBoxResult deleteRemoteresult = MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.DeleteRemoteAlso", remoteDBType),
                        TranslationManager.GetTranslation("MessageBox.LibraryManager.ConfirmDeletion.Header"),
                        MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

                    // Only an explicit Yes queues the remote delete; No removes locally and Cancel
                    // does nothing.
                    if (deleteRemoteresult == MessageBoxResult.Yes)
                    {
                        // Queue delete until network is available
                        string objectType = OrganisationalObjectTypeEnum.StampDecision.ToString();
                        string queueString = $"Delete {objectType} - {SelectedBasicOrganisationalObject.DisplayName} - {SelectedBasicOrganisationalObject.Oid}";

                        // Check that the object we are queuing to upload/delete is still in an available queue state, has not 
                        // been performed by a run of the BE process since the form was opened.
                        if (CheckDeletionQueues(SelectedBasicOrganisationalObject, queueString))
                        {
                            // Add to Upload queue
                            UploadQueue.Add(new KeyValuePair<string, int?>(queueString, SelectedBasicOrganisationalObject.Oid));
                            // Update librera manager tree view so that the appropriate queue display is shown
                            SelectedBasicOrganisationalObject.SyncStatus = SyncStatusEnum.Syncing;

                            // After this call the stamp shows as Syncing, and EditStampExecute
                            // will refuse to open it until its status changes.
                            QueueOrganisationalObjectDelete(SelectedBasicOrganisationalObject.Oid, SelectedBasicOrganisationalObject.DisplayName, queueString, objectType);
                        }
                    }
                    else if (deleteRemoteresult == MessageBoxResult.No)
                        RemoveSelectedBasicOrganisationalObject();
                }
                else
                {
                    RemoveSelectedBasicOrganisationalObject();
                }
            }
        }
        #endregion

        #region SaveSelected
        /// <summary>
        /// SaveSelectedCommand
        /// </summary>
        public ICommand SaveSelectedCommand
        {
            get
            {
                if (saveSelectedCommand == null)
                    saveSelectedCommand = new DelegateCommand(SaveSelectedExecute, SaveSelectedCanExecute);
                return saveSelectedCommand;
            }
        }

        /// <summary>
        /// Checks run in a fixed order: decision versions first, then asset groups, then
        /// organisational units. Any other kind of selection returns false.
        /// </summary>
        public bool SaveSelectedCanExecute()
        {
            if (SelectedTreeViewObject == null)
                return false;

            // Decision versions need EditDecision on the object; the other kinds below need
            // CreateFolderAssetGroup instead.
            if (DecisionVersionSelected)
                return SelectedBasicOrganisationalObject != null
                       && ALVERO.SALVO.Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject,
                               ALVERO.SALVO.Common.PermissionActionEnum.EditDecision);

            // An asset group needs two checks: the general CreateFolderAssetGroup permission, and
            // the group's own UserHasPermission for the logged-in user.
            if (AssetGroupSelected)
            {
                // Can't edit default group.
                if (DefaultAssetGroup != null && SelectedBasicOrganisationalObject.UniqueId == DefaultAssetGroup.UniqueId)
                    return false;

                return ALVERO.SALVO.Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject,
                           ALVERO.SALVO.Common.PermissionActionEnum.CreateFolderAssetGroup) && SelectedBasicOrganisationalObject.UserHasPermission(ALVERO.SALVO.Common.Permissions.LoggedInUserStatic);
            }

            // Organisational units need the CreateFolderAssetGroup permission too, since that
            // permission covers folder edits.
            return OrganisationalUnitSelected
                          && (SelectedBasicOrganisationalObject != null &&
                              ALVERO.SALVO.Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject,
                                 ALVERO.SALVO.Common.PermissionActionEnum.CreateFolderAssetGroup));
        }

        /// <summary>
        /// The success flag from the internal method is dropped here; the command only needs its
        /// side effects.
        /// </summary>
        private void SaveSelectedExecute()
        {
            SaveSelectedExecuteInternal();
        }

        /// <summary>
        /// Returns false only when an asset group fails validation. Every other path, including a
        /// group that cannot be found by its Oid, returns true.
        /// </summary>
        private bool SaveSelectedExecuteInternal()
        {
            if (AssetGroupSelected)
            {
                AssetGroup ag = Uow.GetObjectByKey<AssetGroup>(SelectedBasicOrganisationalObject.Oid);
                // If the group cannot be loaded by Oid, nothing is validated or saved, yet the
                // method still reports success.
                if (ag != null)
                {
                    // Check Asset Group can be saved, i.e Name OK, Not blank
                    ag.Validate();
                    // Validate fills IsValid and ValidationErrorsString; changes are written only
                    // when the group passes.
                    if (ag.IsValid)
                    {
                        SaveDBChanges();
                    }
                    else
                    {
                        MessageBox.Show($"{TranslationManager.GetTranslation("LibraryManager.Message.CouldNtSaveAG")} - {ag.ValidationErrorsString}", TranslationManager.GetTranslation("LibraryManager.Message.ErrorSavingAG"), MessageBoxButton.OK, MessageBoxImage.Hand);
                        // The invalid group's pending changes stay in the Uow because nothing is
                        // rolled back here.
                        return false;
                    }
                }
            }
            else if (DecisionVersionSelected)
                SaveDBChanges();
            else if (ScenarioSelected)
                SaveDBChanges();
            else if (OrganisationalUnitSelected)
                SaveDBChanges();
            else if (StampSelected)
                SaveDBChanges();

            // Decision versions, scenarios, organisational units and stamps are saved with no
            // validation step.
            return true;
        }
        #endregion

        #region RenameSelected

        /// <summary>
        /// RenameSelectedCommand
        /// </summary>
        public ICommand RenameSelectedCommand
        {
            get
            {
                if (renameSelectedCommand == null)
                    renameSelectedCommand = new DelegateCommand(RenameSelectedExecute, RenameSelectedCanExecute);
                return renameSelectedCommand;
            }
        }

        /// <summary>
        /// Uses the same permission rules and order as SaveSelectedCanExecute, so renaming and
        /// saving are enabled together.
        /// </summary>
        public bool RenameSelectedCanExecute()
        {
            if (SelectedTreeViewObject == null)
                return false;

            if (DecisionVersionSelected)
                return SelectedBasicOrganisationalObject != null
                       && ALVERO.SALVO.Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject,
                               ALVERO.SALVO.Common.PermissionActionEnum.EditDecision);

            if (AssetGroupSelected)
            {
                // Can't edit default group.
                if (DefaultAssetGroup != null && SelectedBasicOrganisationalObject.UniqueId == DefaultAssetGroup.UniqueId)
                    return false;

                return ALVERO.SALVO.Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject,
                           ALVERO.SALVO.Common.PermissionActionEnum.CreateFolderAssetGroup) && SelectedBasicOrganisationalObject.UserHasPermission(ALVERO.SALVO.Common.Permissions.LoggedInUserStatic);
            }

            return OrganisationalUnitSelected
                          && (SelectedBasicOrganisationalObject != null &&
                              ALVERO.SALVO.Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject,
                                 ALVERO.SALVO.Common.PermissionActionEnum.CreateFolderAssetGroup));
        }

        /// <summary>
        /// Each branch loads the entity by the selected node's Oid, copies the edited display name
        /// into the entity's name field, cut to at most 100 characters, saves, and then resets
        /// origName to the stored value.
        /// </summary>
        private void RenameSelectedExecute()
        {
            if (AssetGroupSelected)
            {
                AssetGroup ag = Uow.GetObjectByKey<AssetGroup>(SelectedBasicOrganisationalObject.Oid);
                // The edited display name is truncated before it is stored, so the saved name may
                // be shorter than what was typed. The tree shows the group as "GroupId Name", so
                // the group ID is kept apart from the name.
                string name = SelectedBasicOrganisationalObject.DisplayName, groupPrefix = ag.GroupId + " ";
                // For example, with GroupId "AG7" and display name "AG7 Pumps" the prefix is "AG7
                // ", so the stored name is "Pumps"; a name without that prefix is stored whole,
                // then truncated to 100 characters.
                ag.Name = CommonUtilities.Truncate(name != null && name.StartsWith(groupPrefix) ? name.Substring(groupPrefix.Length) : name, 100);
                SaveDBChanges();
                // origName holds the stored name without the "GroupId " prefix, even though the
                // tree shows the group with it.
                SelectedBasicOrganisationalObject.origName = ag.Name;
            }
            else if (DecisionVersionSelected)
            {
                // Decision versions store the display name directly, since no prefix is added for
                // them.
                DecisionVersion dec = Uow.GetObjectByKey<DecisionVersion>(SelectedBasicOrganisationalObject.Oid);
                dec.DecisionName = CommonUtilities.Truncate(SelectedBasicOrganisationalObject.DisplayName, 100);
                SaveDBChanges();
                SelectedBasicOrganisationalObject.origName = dec.DecisionName;
            }
            else if (ScenarioSelected)
            {
                Scenario sc = Uow.GetObjectByKey<Scenario>(SelectedBasicOrganisationalObject.Oid);
                sc.Name = CommonUtilities.Truncate(SelectedBasicOrganisationalObject.DisplayName, 100);
                SaveDBChanges();
                SelectedBasicOrganisationalObject.origName = sc.Name;
            }
            else if (OrganisationalUnitSelected)
            {
                OrganisationalUnit ou = Uow.GetObjectByKey<OrganisationalUnit>(SelectedBasicOrganisationalObject.Oid);
                ou.Name = CommonUtilities.Truncate(SelectedBasicOrganisationalObject.DisplayName, 100);
                SaveDBChanges();
                SelectedBasicOrganisationalObject.origName = ou.Name;
            }
        }
        #endregion

        #region RevertSelected

        /// <summary>
        /// RevertSelectedCommand
        /// </summary>
        public ICommand RevertSelectedCommand
        {
            get
            {
                if (revertSelectedCommand == null)
                    revertSelectedCommand = new DelegateCommand(RevertSelectedExecute, RevertSelectedCanExecute);
                return revertSelectedCommand;
            }
        }

        public bool RevertSelectedCanExecute()
        {
            // This always returns false, so any control bound to RevertSelectedCommand stays
            // disabled and RevertSelectedExecute is not reached through the command.
            return false;
        }

        private void RevertSelectedExecute()
        {
        }
        #endregion

        #region RefreshLibrary

        /// <summary>
        /// RefreshLibraryCommand
        /// </summary>
        public ICommand RefreshLibraryCommand
        {
            get
            {
                if (refreshLibraryCommand == null)
                    refreshLibraryCommand = new DelegateCommand(RefreshLibraryExecute, RefreshLibraryCanExecute);
                return refreshLibraryCommand;
            }
        }

        public bool RefreshLibraryCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Always enabled; in multi-database mode it pulls from the remote database before
        /// rebuilding the tree.
        /// </summary>
        private void RefreshLibraryExecute()
        {
            if (MultiDBMode)
            {
                // The structure and defaults are copied to local first so that the refresh below
                // builds the tree from the updated local data.
                CopyLibraryStructureRemoteToLocalExecute();
                CopyDefaultsRemoteToLocal();
            }
            // reset: false keeps the current tree state, unlike ResetLibraryExecute.
            RefreshLibrary(reset: false);
        }
        #endregion

        #region ResetLibrary
        /// <summary>
        /// ResetLibraryCommand
        /// </summary>
        public ICommand ResetLibraryCommand
        {
            get
            {
                if (resetLibraryCommand == null)
                    resetLibraryCommand = new DelegateCommand(ResetLibraryExecute, ResetLibraryCanExecute);
                return resetLibraryCommand;
            }
        }

        public bool ResetLibraryCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Clears the stored expansion state and commits it, then rebuilds the tree with reset:
        /// true.
        /// </summary>
        private void ResetLibraryExecute()
        {
            // Need to reset default as changing the object back in here will result in it being reset as dirty
            // in the Expanded handler in the Library Tree.
            DefaultManager.UserDefaults.LibraryState = ",";
            // The commit has to happen before the refresh, because the refreshed tree reads the
            // stored state.
            DefaultManager.UserDefaults.Uow.CommitTransaction();

            // reset: true is the only difference from a normal refresh.
            RefreshLibrary(reset: true);
        }
        #endregion

        #region ExpandAll

        /// <summary>
        /// ExpandAllCommand
        /// </summary>
        public ICommand ExpandAllCommand
        {
            get
            {
                if (expandAllCommand == null)
                    expandAllCommand = new DelegateCommand(ExpandAllExecute, ExpandAllCanExecute);
                return expandAllCommand;
            }
        }

        /// <summary>
        /// Disabled until the library control is attached, because the execute method reads its
        /// AllObjects.
        /// </summary>
        public bool ExpandAllCanExecute()
        {
            return libraryControl != null;
        }

        /// <summary>
        /// Toggles the whole tree. If any node is open it collapses everything; only a fully
        /// collapsed tree gets expanded.
        /// </summary>
        private void ExpandAllExecute()
        {
            // Discard default DB changes as setting IsExpanded will cause a write.
            DefaultManager.UserDefaults.Uow.RollbackTransaction();

            // A single expanded node is enough to choose the collapse branch.
            if (libraryControl.AllObjects.Any(o => o.IsExpanded))
            {
                // After a full collapse the stored state is set to ",", the same value
                // ResetLibraryExecute writes.
                libraryControl.CollapseAll(10000);
                DefaultManager.UserDefaults.LibraryState = ",";
            }
            else
            {
                libraryControl.ExpandAll(10000);
                // The state is the comma-joined Oids of the expanded nodes, e.g. expanded nodes
                // with Oids 3, 8 and 15 give "3,8,15".
                DefaultManager.UserDefaults.LibraryState = string.Join(",", libraryControl.AllObjects.Where(o => o.IsExpanded).Select(o => o.Oid.ToString()));
            }
            // This commits only the LibraryState change, since the rollback above cleared anything
            // pending in that unit of work.
            DefaultManager.UserDefaults.Uow.CommitTransaction();
        }
        #endregion

        #region ExpandCurrent

        /// <summary>
        /// ExpandCurrentCommand
        /// </summary>
        public ICommand ExpandCurrentCommand
        {
            get
            {
                if (expandCurrentCommand == null)
                    expandCurrentCommand = new DelegateCommand(ExpandCurrentExecute, ExpandCurrentCanExecute);
                return expandCurrentCommand;
            }
        }

        /// <summary>
        /// Enabled whenever a node is selected; the execute method checks for null again because
        /// selection can change.
        /// </summary>
        public bool ExpandCurrentCanExecute()
        {
            return SelectedBasicOrganisationalObject != null;
        }

        /// <summary>
        /// Toggles the selected node. An open node is collapsed, while a closed node is opened
        /// together with its whole subtree.
        /// </summary>
        private void ExpandCurrentExecute()
        {
            // Discard default DB changes as setting IsExpanded will cause a write.
            BasicOrganisationalObject node = SelectedBasicOrganisationalObject;
            if (node != null)
            {
                // The rollback runs before any IsExpanded change so that only the writes caused by
                // this toggle are committed below.
                DefaultManager.UserDefaults.Uow.RollbackTransaction();
                // Collapsing only clears this node's flag; its children keep their own IsExpanded
                // values.
                if (node.IsExpanded)
                {
                    node.IsExpanded = false;
                    CollapseNode(node);
                }
                else
                    ExpandRecursive(node);

                DefaultManager.UserDefaults.Uow.CommitTransaction();
            }
        }

        /// <summary>
        /// Depth-first: each node is marked expanded and synced before its members, so recursion
        /// goes as deep as the tree and ends at nodes with no members.
        /// </summary>
        private void ExpandRecursive(BasicOrganisationalObject node)
        {
            if (node != null)
            {
                node.IsExpanded = true;
                // SynchNode is called with true after the flag is set, so the node and its stored
                // state agree before its children are visited.
                SynchNode(node, true);

                // A null member is skipped by the null check at the top of the call.
                foreach (BasicOrganisationalObject x in node.Members)
                    ExpandRecursive(x);
            }
        }
        #endregion

        #region GenerateLoad
        /// <summary>
        /// AddLoadCommand
        /// </summary>
        public ICommand AddLoadCommand
        {
            get
            {
                if (addLoadCommand == null)
                    addLoadCommand = new DelegateCommand(AddLoadExecute, AddLoadCanExecute);
                return addLoadCommand;
            }
        }

        public bool AddLoadCanExecute()
        {
            return true;
        }

        /// <summary>
        /// The number of extra root folders passed to AddLoadToLibrary; it is read each time the
        /// load runs.
        /// </summary>
        public int LoadNumExtraRootFolders { get; set; }
        /// <summary>
        /// Adds generated content to the library through the Uow, rebuilds the tree, and then shows
        /// how long the whole run took.
        /// </summary>
        private void AddLoadExecute()
        {
            DateTime startTime = DateTime.Now;

            // The current number of root objects is passed with the extra-folder count, so the
            // generated content depends on what is already in the library.
            SALVODbUtilities.AddLoadToLibrary(Uow, LoadNumExtraRootFolders, 2,
                2, 1, 3,
                2, RootObjects.Count());

            RefreshLibrary(reset: false);

            TimeSpan takenTime = DateTime.Now - startTime;
            // The time shown covers both the data load and the tree refresh, in seconds with
            // fractions.
            MessageBox.Show($"{TranslationManager.GetTranslation("LibraryManager.Message.LoadTook")}: {takenTime.TotalSeconds}");
        }
        #endregion

        #region OpenDashboard

        /// <summary>
        /// OpenDashboardCommand
        /// </summary>
        public ICommand OpenDashboardCommand
        {
            get
            {
                if (openDashboardCommand == null)
                    openDashboardCommand = new DelegateCommand(OpenDashboardExecute, OpenDashboardCanExecute);
                return openDashboardCommand;
            }
        }

        /// <summary>
        /// Only one dashboard can be open: the command is disabled while any document pane already
        /// holds a LibraryDashboardViewModel.
        /// </summary>
        public bool OpenDashboardCanExecute()
        {
            // Null panes or null contents compare as not-a-dashboard through the null-conditional
            // chain; with no panes, All returns true.
            if (mainVM.DockingHost.DocumentPanes.All(dp => dp?.Content?.GetType() != typeof(LibraryDashboardViewModel)))
                return true;

            return false;
        }

        private void OpenDashboardExecute()
        {
            // The dashboard gets a new unit of work of its own, so its changes are separate from
            // this view model's Uow.
            mainVM.DockingHost.AddDocument(new LibraryDashboardViewModel(SALVODbUtilities.GetNewUnitOfWork(), mainVM));
        }
        #endregion

        #region Public properties

        /// <summary>
        /// OnlyLatestVersion, DisplayScenarios and DisplayClashResolveDecisions apply at once
        /// through SetFilters. The text, status and date filters below only store their value until
        /// ApplyFiltersCommand runs.
        /// </summary>
        public bool OnlyLatestVersion
        {
            get { return libraryControl.OnlyLatestVersion; }
            set
            {
                // The equality check stops a redundant notification and a full filter refresh over
                // every node.
                if (libraryControl.OnlyLatestVersion != value)
                {
                    libraryControl.OnlyLatestVersion = value;
                    OnPropertyChanged("OnlyLatestVersion");
                    // SetFilters runs after the control holds the new value, so the refresh uses
                    // it.
                    SetFilters();
                }
            }
        }

        public bool DisplayScenarios
        {
            get { return libraryControl.DisplayScenarios; }
            set
            {
                if (libraryControl.DisplayScenarios != value)
                {
                    libraryControl.DisplayScenarios = value;
                    OnPropertyChanged("DisplayScenarios");
                    SetFilters();
                }
            }
        }

        public bool DisplayClashResolveDecisions
        {
            get { return libraryControl.DisplayClashResolveDecisions; }
            set
            {
                if (libraryControl.DisplayClashResolveDecisions != value)
                {
                    libraryControl.DisplayClashResolveDecisions = value;
                    OnPropertyChanged("DisplayClashResolveDecisions");
                    SetFilters();
                }
            }
        }

        /// <summary>
        /// This flag is also set to true by ApplyFiltersExecute, so applying filters turns user
        /// filtering on.
        /// </summary>
        public bool UserFiltersEnabled
        {
            get { return libraryControl.UserFiltersEnabled; }
            set
            {
                if (value != libraryControl.UserFiltersEnabled)
                {
                    libraryControl.UserFiltersEnabled = value;
                    OnPropertyChanged("UserFiltersEnabled");
                }
            }
        }

        /// <summary>
        /// Storing the text does not filter the tree; the search runs when ApplyFiltersCommand
        /// executes.
        /// </summary>
        public string MultiFilter
        {
            get { return libraryControl.MultiFilter; }
            set
            {
                if (value != libraryControl.MultiFilter)
                {
                    libraryControl.MultiFilter = value;
                    OnPropertyChanged("MultiFilter");
                }
            }
        }

        public string AssetGroupFilter
        {
            get { return libraryControl.AssetGroupFilter; }
            set
            {
                if (value != libraryControl.AssetGroupFilter)
                {
                    libraryControl.AssetGroupFilter = value;
                    OnPropertyChanged("AssetGroupFilter");
                }
            }
        }

        public string AssetGroupIdFilter
        {
            get { return libraryControl.AssetGroupIdFilter; }
            set
            {
                if (value != libraryControl.AssetGroupIdFilter)
                {
                    libraryControl.AssetGroupIdFilter = value;
                    OnPropertyChanged("AssetGroupIdFilter");
                }
            }
        }

        public string AuthorFilter
        {
            get { return libraryControl.AuthorFilter; }
            set
            {
                if (value != libraryControl.AuthorFilter)
                {
                    libraryControl.AuthorFilter = value;
                    OnPropertyChanged("AuthorFilter");
                }
            }
        }

        public string DecisionNameFilter
        {
            get { return libraryControl.DecisionNameFilter; }
            set
            {
                if (value != libraryControl.DecisionNameFilter)
                {
                    libraryControl.DecisionNameFilter = value;
                    OnPropertyChanged("DecisionNameFilter");
                }
            }
        }

        /// <summary>
        /// Null means no module type is selected in this filter.
        /// </summary>
        public ModuleTypeEnum? ModuleTypeFilter
        {
            get { return libraryControl.ModuleTypeFilter; }
            set
            {
                if (value != libraryControl.ModuleTypeFilter)
                {
                    libraryControl.ModuleTypeFilter = value;
                    OnPropertyChanged("ModuleTypeFilter");
                }
            }
        }

        /// <summary>
        /// The AvailableStatusesForFilter will contain the translated "Status" text and an empty selectable values at the top
        /// </summary>
        public Dictionary<int, string> AvailableStatusesForFilter
        {
            get { return DefaultManager.DecisionStatusDefaults.AllAvailableStatusesForFilter; }
        }

        /// <summary>
        /// Stored in the control and, like the other search filters, only applied when
        /// ApplyFiltersCommand runs.
        /// </summary>
        public int? DecisionStatusFilter
        {
            get
            {
                return libraryControl.DecisionStatusFilter;
            }
            set
            {
                if (value != libraryControl.DecisionStatusFilter)
                {
                    libraryControl.DecisionStatusFilter = value;
                    OnPropertyChanged("DecisionStatusFilter");
                }
            }
        }

        public DateFilterTypeEnum? DateFilterType
        {
            get { return libraryControl.DateFilterType; }
            set
            {
                if (value != libraryControl.DateFilterType)
                {
                    libraryControl.DateFilterType = value;
                    OnPropertyChanged("DateFilterType");
                }
            }
        }

        /// <summary>
        /// The start and end dates only matter when EnableDateFilter is set, because they are
        /// non-nullable and always hold some value.
        /// </summary>
        public DateTime DateStartFilter
        {
            get { return libraryControl.DateStartFilter; }
            set
            {
                if (value != libraryControl.DateStartFilter)
                {
                    libraryControl.DateStartFilter = value;
                    OnPropertyChanged("DateStartFilter");
                }
            }
        }

        public DateTime DateEndFilter
        {
            get { return libraryControl.DateEndFilter; }
            set
            {
                if (value != libraryControl.DateEndFilter)
                {
                    libraryControl.DateEndFilter = value;
                    OnPropertyChanged("DateEndFilter");
                }
            }
        }

        /// <summary>
        /// Lets the date range be switched off without clearing DateStartFilter and DateEndFilter.
        /// </summary>
        public bool EnableDateFilter
        {
            get { return libraryControl.EnableDateFilter; }
            set
            {
                if (value != libraryControl.EnableDateFilter)
                {
                    libraryControl.EnableDateFilter = value;
                    OnPropertyChanged("EnableDateFilter");
                }
            }
        }
        #endregion

        #region ApplyFilter

        /// <summary>
        /// Walks every node in libraryControl.AllObjects, so the cost grows with the size of the
        /// library, not just the visible nodes.
        /// </summary>
        private void SetFilters()
        {
            // Each node announces its filter again; the control then refreshes the views of the
            // root and member collections, which the pane's tree shows, so the filters apply at once.
            foreach(BasicOrganisationalObject o in libraryControl.AllObjects)
            {
                // Each node refreshes its filter before the control refreshes the views, so the
                // views read up-to-date node state.
                o.RefreshFilter();
            }
            // This must run after the loop; it refreshes the collection views that the tree is
            // bound to.
            libraryControl.RefreshFilters();
        }

        /// <summary>
        /// ApplyFiltersCommand
        /// </summary>
        public ICommand ApplyFiltersCommand
        {
            get
            {
                if (applyFiltersCommand == null)
                    applyFiltersCommand = new DelegateCommand(ApplyFiltersExecute, ApplyFiltersCanExecute);
                return applyFiltersCommand;
            }
        }

        public bool ApplyFiltersCanExecute()
        {
            return true;
        }

        /// <summary>
        /// The order matters: user filters are enabled, the control searches with the stored filter
        /// values, and then every node and view is refreshed to show the result.
        /// </summary>
        private void ApplyFiltersExecute()
        {
            // Goes through the property, so a change raises UserFiltersEnabled for the bound UI.
            UserFiltersEnabled = true;

            // The search uses the values already stored by the filter properties above.
            libraryControl.SearchLibrary();

            SetFilters();
        }
        #endregion

        #region New batch

        /// <summary>
        /// The setter raises PropertyChanged every time, even when the value is unchanged, unlike
        /// the filter properties.
        /// </summary>
        public string SearchResults
        {
            get { return searchResults; }
            set
            {
                searchResults = value;
                OnPropertyChanged("SearchResults");
            }
        }

        public bool NewBatchPopupOpen
        {
            get { return newBatchPopupOpen; }
            set
            {
                newBatchPopupOpen = value;
                OnPropertyChanged("NewBatchPopupOpen");
            }
        }

        public ModuleTypeEnum NewBatchModuleType
        {
            get { return newBatchModuleType; }

            set
            {
                newBatchModuleType = value;
                OnPropertyChanged("NewBatchModuleType");
            }
        }

        /// <summary>
        /// Loaded on first read and cached in its field, so later changes to the available modules
        /// are not seen by this view model.
        /// </summary>
        public Dictionary<ModuleTypeEnum, string> AvailableNewBatchModules
        {
            get
            {
                // Built only once, on the first read.
                if (availableNewBatchModules == null)
                {
                    availableNewBatchModules = SALVOBusiness.GetAvailableModules(true);
                }

                return availableNewBatchModules;
            }
        }

        /// <summary>
        /// New Batch Cancel Command
        /// </summary>
        public ICommand NewBatchCancelCommand
        {
            get
            {
                if (newBatchCancelCommand == null)
                    newBatchCancelCommand = new DelegateCommand(NewBatchCancelExecute, NewBatchCancelCanExecute);
                return newBatchCancelCommand;
            }
        }

        public bool NewBatchCancelCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Cancel only closes the popup; the chosen NewBatchModuleType is kept for the next time it
        /// opens.
        /// </summary>
        private void NewBatchCancelExecute()
        {
            NewBatchPopupOpen = false;
        }

        /// <summary>
        /// New Batch Launch Command
        /// </summary>
        public ICommand NewBatchLaunchCommand
        {
            get
            {
                if (newBatchLaunchCommand == null)
                    newBatchLaunchCommand = new DelegateCommand(NewBatchLaunchExecute, NewBatchLaunchCanExecute);
                return newBatchLaunchCommand;
            }
        }
        #endregion
    }
}
