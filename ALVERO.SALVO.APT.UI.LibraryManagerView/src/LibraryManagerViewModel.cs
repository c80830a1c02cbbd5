/*
 * A view model for the library tree: it keeps a LibraryControl for the tree nodes and its own XPO
 * UnitOfWork, and passes selection, removal and refresh requests between the bound view and that
 * data. Changing the selection can first ask to save pending session edits, or roll them back, and
 * then reload the library. RefreshLibrary replaces the UnitOfWork with a new one, reloads the
 * control, restores the previous selection by Oid and, in multi-database mode, marks queued nodes
 * as clashing. The last instance constructed is kept in a static field, so other code can refresh
 * the library through RefreshCurrentLibrary. Popup, export and move state is held here as plain
 * fields next to the tree data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.StampEditor;
using ALVERO.SALVO.APT.UI.ScheduleEditor;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.InventoryOptimiser;



namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public partial class LibraryManagerViewModel : DataViewModelBase, INotesProvider, ICleanup
    {
        #region Members

        /// <summary>
        /// Holds every tree node (AllObjects) and the root nodes; this view model reads and writes
        /// the tree through it and forwards its RootObjects notifications.
        /// </summary>
        private LibraryControl libraryControl;
        /// <summary>
        /// Gives database names, multi-database mode and the shared upload and download queues.
        /// </summary>
        private IMainViewModel mainVM;
        /// <summary>
        /// Set to the last instance constructed, so RefreshCurrentLibrary refreshes only that
        /// instance.
        /// </summary>
        static private LibraryManagerViewModel LibraryManagerVM;

        /// <summary>
        /// Tree node for the default asset group. It is either a node found in AllObjects or a
        /// detached node built in the constructor.
        /// </summary>
        private BasicOrganisationalObject defaultAssetGroup;

        private Xceed.Wpf.Toolkit.WindowState permissionsWindowState;
        private IList<LogOnUser> logOnUsers;
        private IList<LogOnUser> logOnUsersForOwner;

        /// <summary>
        /// Marks the tree as stale. CheckContext refreshes only when this is true, and
        /// RefreshLibrary clears it in its finally block, even when the refresh throws.
        /// </summary>
        public bool ContextOutdated;
        /// <summary>
        /// Second unit of work, created only in multi-database mode; the first argument to
        /// GetNewUnitOfWork differs from the main Uow's.
        /// </summary>
        private UnitOfWork uowSecondary;
        public UnitOfWork UowSecondary
        {
            get { return uowSecondary; }
            // DBName, DBNameRemote and ConnectionLabel are raised with it, so bindings on the
            // connection display read their values again.
            set
            {
                uowSecondary = value;
                OnPropertyChanged("UowSecondary");
                OnPropertyChanged("DBName");
                OnPropertyChanged("DBNameRemote");
                OnPropertyChanged("ConnectionLabel");
            }
        }

        public Xceed.Wpf.Toolkit.WindowState PermissionsWindowState
        {
            get { return permissionsWindowState; }
            set
            {
                permissionsWindowState = value;
                OnPropertyChanged("PermissionsWindowState");
            }
        }

        public IList<LogOnUser> LogOnUsers
        {
            get { return logOnUsers; }
            set
            {
                logOnUsers = value;
                OnPropertyChanged("LogOnUsers");
            }
        }

        public IList<LogOnUser> LogOnUsersForOwner
        {
            get { return logOnUsersForOwner; }
            set
            {
                logOnUsersForOwner = value;
                OnPropertyChanged("LogOnUsersForOwner");
            }
        }

        public ObservableCollection<BasicOrganisationalObject> RootObjects
        {
            get
            {
                // Returns null rather than throwing while no LibraryControl is attached.
                if (libraryControl == null)
                {
                    return null;
                }
                return libraryControl.RootObjects;
            }
            set
            {
                // Writes through to the control, so the control stays the single store for the
                // roots.
                if (libraryControl.RootObjects != value)
                {
                    libraryControl.RootObjects = value;
                    OnPropertyChanged("RootObjects");
                }
            }
        }

        /// <summary>
        /// Gets the upload queue.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, int?>> UploadQueue
        {
            // Each entry pairs a string key with an optional object Oid; RefreshLibrary uses the
            // non-null Oids to flag queued nodes.
            get { return mainVM.UploadQueue; }
        }

        /// <summary>
        /// Gets the download queue.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, int?>> DownloadQueue
        {
            get { return mainVM.DownloadQueue; }
        }

        public string DBName
        {
            get
            {
                // In multi-database mode the local name is shown here and the remote name in
                // DBNameRemote; otherwise both show the same single name.
                if (MultiDBMode)
                {
                    return mainVM.DatabaseNameLocal;
                }
                else
                {
                    return mainVM.DatabaseName;
                }
            }
        }

        public string DBNameRemote
        {
            get
            {
                return mainVM.DatabaseName;
            }
        }

        public bool MultiDBMode
        {
            get
            {
                return mainVM.MultiDBMode;
            }
        }

        public int RemoteLabelColumnWidth
        {
            get
            {
                // A width of 0 collapses the remote label column when there is only one database.
                if (MultiDBMode)
                {
                    return 43;
                }
                else
                {
                    return 0;
                }
            }
        }

        public string ConnectionLabel
        {
            get
            {
                // Joins the translated label and the remote name with ": ", for example label
                // "Remote" and database "Main" give "Remote: Main".
                return TranslationManager.GetTranslation("General.Toolbar.General.RemoteDBLabel") + ": " + mainVM.DatabaseName;
            }
        }

        #region Export
        /// <summary>
        /// Roots and full node list for the export region; these collections are separate from the
        /// main tree held by libraryControl.
        /// </summary>
        ObservableCollection<BasicOrganisationalObject> exportRootObjects;
        public ObservableCollection<BasicOrganisationalObject> ExportRootObjects
        {
            get { return exportRootObjects; }
            set
            {
                if (exportRootObjects != value)
                {
                    exportRootObjects = value;
                    OnPropertyChanged("ExportRootObjects");
                }
            }
        }

        ObservableCollection<BasicOrganisationalObject> exportAllObjects;
        public ObservableCollection<BasicOrganisationalObject> ExportAllObjects
        {
            get { return exportAllObjects; }
            set
            {
                if (exportAllObjects != value)
                {
                    exportAllObjects = value;
                    OnPropertyChanged("ExportAllObjects");
                }
            }
        }
        #endregion

        #region Move
        /// <summary>
        /// Roots and full node list for the move region, kept apart from the main tree in the same
        /// way.
        /// </summary>
        ObservableCollection<BasicOrganisationalObject> moveRootObjects;
        public ObservableCollection<BasicOrganisationalObject> MoveRootObjects
        {
            get { return moveRootObjects; }
            set
            {
                if (moveRootObjects != value)
                {
                    moveRootObjects = value;
                    OnPropertyChanged("MoveRootObjects");
                }
            }
        }

        ObservableCollection<BasicOrganisationalObject> moveAllObjects;
        public ObservableCollection<BasicOrganisationalObject> MoveAllObjects
        {
            get { return moveAllObjects; }
            set
            {
                if (moveAllObjects != value)
                {
                    moveAllObjects = value;
                    OnPropertyChanged("MoveAllObjects");
                }
            }
        }

        #endregion

        /* Actual member that stores selection state.
         * Separates data object selection from the datacontext selection!
         */
        object selectedTreeViewObject;

        #region Popup state
        /// <summary>
        /// Open flags, selected paths and options for the popups. The add and update options for
        /// imports start as true, and the delete-missing options start as false.
        /// </summary>
        bool decisionGuideOpen;
        bool decisionGuideYes;
        bool decisionGuideNo;
        string decisionGuideQuestion;
        bool refreshingLibrary;
        bool importAssetsPopupOpen;
        bool importLibraryStructurePopupOpen;
        bool exportDecisionStructurePopupOpen;
        string exportDecisionStructureSelectedPath;
        bool importDecisionStructurePopupOpen;
        string importDecisionStructureSelectedPath;
        bool exportDecisionPopupOpen;
        string exportDecisionBaseFileName;
        string exportDecisionSelectedExportPath;
        string importAssetsSelectedImportPath;
        string importLibraryStructureSelectedImportPath;
        bool importAssetsDeleteMissing;
        bool importLibraryStructureUpdateExisting;
        bool importLibraryStructureDeleteMissing;
        bool moveObjectPopupOpen;
        BasicOrganisationalObject moveSelectedParentObject;
        bool importAssetsAddNew = true;
        bool importAssetsUpdateExisting = true;
        bool importLibraryStructureAddNew = true;
        #endregion

        #region Properties
        public object SelectedTreeViewObject
        {
            get
            {
                return selectedTreeViewObject;
            }
            set
            {
                // Before the selection changes, pending edits are either saved or discarded.
                // Choosing No, or a failed save, sets revert.
                if (IsSessionDirty() && CanSaveDBChanges())
                {
                    MessageBoxResult mbr = MessageBox.Show(TranslationManager.GetTranslation(@"General.Message.UnsavedDocument"),
                        TranslationManager.GetTranslation(@"General.Message.UnsavedDocumentTitle"),
                        MessageBoxButton.YesNo, MessageBoxImage.Question);

                    bool revert = false;

                    if (mbr == MessageBoxResult.Yes)
                    {
                        if (!SaveSelectedExecuteInternal())
                        {
                            revert = true;
                        }
                    }
                    else
                    {
                        revert = true;
                    }
                    if (revert)
                    {
                        // On revert, changed objects are reloaded from the database. A selected
                        // asset group also has its asset and criterion collections reloaded and
                        // its errors and warnings cleared. Then the transaction is rolled back.
                        Uow.ReloadChangedObjects();
                        if(AssetGroupSelected)
                        {
                            var tempAssetGroup = Uow.GetObjectByKey<AssetGroup>(SelectedBasicOrganisationalObject.Oid);
                            if (tempAssetGroup != null)
                            {
                                Uow.Reload(tempAssetGroup);
                                tempAssetGroup?.Assets.Reload();
                                tempAssetGroup?.GroupingCriterion.Reload();
                                tempAssetGroup?.ClearErrorsAndWarnings();
                            }
                        }
                        Uow.RollbackTransaction();
                    }
                    // Runs whether the user saved or reverted. RefreshLibrary sets this property
                    // to null and back to the old selection by Oid, so it re-enters this setter
                    // before the new value below is applied.
                    RefreshLibrary();
                }

                // Update selection state
                if (selectedTreeViewObject != value)
                {
                    // Marks the UI busy while the bound views react to the new selection.
                    UIHelper.SetBusyState();
                    selectedTreeViewObject = value;
                    // The tree binds IsSelected, so the node the code selects is the one it shows.
                    if (value is BasicOrganisationalObject selectedNode)
                    {
                        selectedNode.IsSelected = true;
                    }

                    OnPropertyChanged(@"SelectedTreeViewObject");
                    // Every flag and view-dependent property is derived from the selection, so all
                    // of them are raised together.
                    OnPropertyChanged(@"AssetManagementStrategySelected");
                    OnPropertyChanged(@"AssetGroupSelected");
                    OnPropertyChanged(@"OrganisationalUnitSelected");
                    OnPropertyChanged(@"DecisionSelected");
                    OnPropertyChanged(@"DecisionVersionSelected");
                    OnPropertyChanged(@"TreeViewObjectSelected");
                    OnPropertyChanged(@"ExportExtension");
                    OnPropertyChanged(@"ContextVM");
                    OnPropertyChanged(@"HasContextVM");
                    OnPropertyChanged(@"ShowSaveButtons");
                    OnPropertyChanged(@"ContextWindowEnabled");
                    OnPropertyChanged(@"SelectedBasicOrganisationalObject");
                }
            }
        }

        public BasicOrganisationalObject SelectedBasicOrganisationalObject
        {
            // Returns null when the selection is not a tree node, and every selection flag below
            // then reads false.
            get { return SelectedTreeViewObject as BasicOrganisationalObject; }
            set { SelectedTreeViewObject = value; }
        }

        public BasicOrganisationalObject DefaultAssetGroup
        {
            get { return defaultAssetGroup; }
            set
            {
                if (defaultAssetGroup != value)
                {
                    defaultAssetGroup = value;
                    OnPropertyChanged(@"DefaultAssetGroup");
                }
            }
        }

        public bool AssetGroupSelected
        {
            get
            {
                // Each flag compares the node's ObjectType with one entity type; a null selection
                // gives false.
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(AssetGroup))
                {
                    return true;
                }
                return false;
            }
        }
        public bool OrganisationalUnitSelected
        {
            get
            {
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(OrganisationalUnit))
                {
                    return true;
                }
                return false;
            }
        }
        public bool DecisionSelected
        {
            get
            {
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(Decision))
                {
                    return true;
                }
                return false;
            }
        }
        public bool DecisionVersionSelected
        {
            get
            {
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(DecisionVersion))
                {
                    return true;
                }
                // When only latest versions are shown, a selected Decision stands for its latest
                // version, so version commands apply to it as well.
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(Decision) && OnlyLatestVersion)
                {
                    return true;
                }
                return false;
            }
        }
        public bool BatchSelected
        {
            get
            {
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(Batch))
                {
                    return true;
                }
                return false;
            }
        }
        public bool InventoryOptimiserBatchSelected
        {
            get
            {
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(InventoryOptimiserBatch))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Deletes the selected node's database object and every object cascaded from it, saves,
        /// and then removes the node from the tree.
        /// </summary>
        private void RemoveSelectedBasicOrganisationalObject()
        {
            var boo = SelectedBasicOrganisationalObject;
            // Clears the selection first. This goes through the setter, which may ask about
            // unsaved edits before anything is deleted.
            SelectedBasicOrganisationalObject = null;

            OrganisationalObject oo;
            if (boo.ObjectType == typeof(DecisionVersion))
            {
                // A version node's decision is found by DecisionOid, or by ParentId when
                // DecisionOid is -1. If the object found is not a Decision, the method returns and
                // nothing is deleted.
                oo = boo.DecisionOid == -1 ? Uow.GetObjectByKey<OrganisationalObject>(boo.ParentId) : Uow.GetObjectByKey<OrganisationalObject>(boo.DecisionOid);
                if (oo.GetType() != typeof(Decision))
                {
                    return;
                }
            }
            else
            {
                oo = Uow.GetObjectByKey<OrganisationalObject>(boo.Oid);
            }

            // The object's cascade list, with true passed to GetObjectsToDeleteOnDelete; each
            // entry is deleted in turn.
            var cascadeRemove = oo.GetObjectsToDeleteOnDelete(true);
            foreach (var removingOO in cascadeRemove)
            {
                if (removingOO is AssetGroup ag)
                {
                    // Each asset is unlinked from a deleted group. An asset left with no group is
                    // renamed and deleted; for example, AssetId "P-12" with UniqueID 345 becomes
                    // "Deleted P-12 (345)".
                    foreach (var asset in ag.Assets?.ToList())
                    {
                        asset.AssetGroups.Remove(ag);
                        if (!asset.AssetGroups.Any())
                        {
                            asset.AssetId = "Deleted " + asset.AssetId + " (" + asset.UniqueID + ")";
                            asset.Delete();
                        }

                    }
                }
                removingOO.Delete();
            }
            // Commits the deletions before the tree is changed, so the tree shows only what was
            // saved.
            SaveDBChanges();
            libraryControl.AllObjects.Remove(boo);
            // A node under a parent leaves that parent's Members; a node with no parent or no
            // member list is removed from the roots.
            if (boo.Parent != null && boo.Parent.Members != null)
            {
                boo.Parent.Members.Remove(boo);
            }
            else
            {
                this.RootObjects.Remove(boo);
            }
        }   

        #endregion /* Members */

        #region Construction/Initialisation

        /// <summary>
        /// The mainVM and uow arguments feed the base class and the fields, but a new Uow is
        /// created right after.
        /// </summary>
        public LibraryManagerViewModel(IMainViewModel mainVM, UnitOfWork uow)
            : base(uow)

        {
            HeaderCaption = TranslationManager.GetTranslation(@"General.Tabs.Library");
            this.mainVM = mainVM;

            // The VM owns the Uow so we can commit  changes automatically as required
            Uow = SALVODbUtilities.GetNewUnitOfWork(false);

            // Multi-database mode opens the second unit of work and starts the scheduler.
            // Single-database mode initialises the library in the main Uow instead.
            if (mainVM.MultiDBMode)
            {
                UowSecondary = SALVODbUtilities.GetNewUnitOfWork(true);
                StartScheduler();
            }
            else
            {
                SALVODbUtilities.InitialiseLibrary(Uow);
            }
            
            #region Register functions - it may already be registered, in which case continue

            try
            {
                // Registers the IsLatestDecisionVersion criteria function, which is used in
                // criteria such as the latest-version filter. A failed registration is ignored so
                // that constructing the view model a second time still succeeds.
                CriteriaOperator.RegisterCustomFunction(new IsLatestDecisionVersion());
            }
            catch (Exception)
            {
                //do nothing
            }

            #endregion Register functions - it may already be registered, in which case continue

            // Scenarios are hidden, only latest versions are shown, and all five filters are
            // enabled.
            libraryControl = new LibraryControl
            {
                DisplayScenarios = false,
                OnlyLatestVersion = true,
                EnableAssetGroupFilter = true,
                EnableAssetGroupIdFilter = true,
                EnableDecisionNameFilter = true,
                EnableModuleFilter = true,
                EnableDateFilter = true,
            };

            // Subscribed before the first refresh, so a RootObjects change made by the load
            // reaches the view.
            libraryControl.PropertyChanged += libraryControl_PropertyChanged;
           
            // First fetch all of the objects
            libraryControl.AllObjects = new ObservableCollection<BasicOrganisationalObject>();
            
            // The default asset group is read before the tree is loaded, and then matched to a
            // tree node by key once AllObjects is filled; while its node is not loaded yet (it
            // lies in an unexpanded folder), the guards know it from the database's group.
            var dag = SALVODbUtilities.GetDefaultAssetGroup(Uow, !mainVM.MultiDBMode);

            // The first load runs without reset, so it does not save the expanded-node state; its
            // second argument marks it as the initial load.
            RefreshLibrary(false, true);

            if (dag != null)
            {
                // Prefers the loaded tree node whose Oid matches. Otherwise it builds a detached
                // AssetGroup node from the group's name, Oid and UniqueID.
                DefaultAssetGroup = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == dag.Oid) ?? new BasicOrganisationalObject(dag.Name, dag.Oid) { UniqueId = dag.UniqueID, ObjectType = typeof(AssetGroup) };
            }

            // Publishes this instance for RefreshCurrentLibrary.
            LibraryManagerVM = this;

            Uow.ObjectChanged += Uow_ObjectChanged;
        }

        private void libraryControl_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only RootObjects changes are forwarded; other property changes on the control are
            // ignored.
            if (e.PropertyName == "RootObjects")
            {
                OnPropertyChanged("RootObjects");
            }
        }

        private void Uow_ObjectChanged(object sender, ObjectChangeEventArgs e)
        {
            // Sets IsKnownDirty only when it changes from false to true, so later object changes
            // do not set it again.
            if (!IsKnownDirty && IsSessionDirty())
            {
                IsKnownDirty = true;
            }
        }

        #endregion /* Construction/Initialisation */

        #region - public static methods

        public static void RefreshCurrentLibrary()
        {
            // Does nothing if no instance has been constructed yet.
            if (LibraryManagerVM != null)
            {
                LibraryManagerVM.RefreshLibrary();
            }
        }

        #endregion



        public void CheckContext()
        {
            if (ContextOutdated == true)
            {
                RefreshLibrary();
            }

        }

        /// <summary>
        /// Rebuilds the tree against a new unit of work. With reset, it first saves which nodes are
        /// expanded; it then restores the selection by Oid.
        /// </summary>
        void RefreshLibrary(bool reset = false, bool initialLoad = false)
        {
            // Stays set for the whole refresh and is cleared in finally.
            RefreshingLibrary = true;

            try
            {

                //Reset, there may be new information as to which groups are available
                availableNewBatchModules = null;

                var previouslySelectedBasicOrganisationalObject = SelectedBasicOrganisationalObject;
                // Clearing the selection goes through the setter, so unsaved edits are handled
                // before the unit of work is disposed.
                SelectedTreeViewObject = null;

                if (Uow != null)
                {
                    // The handler is moved from the old unit of work to the new one, so dirty
                    // tracking follows the new session.
                    Uow.ObjectChanged -= Uow_ObjectChanged;
                    Uow.Dispose();
                }
                Uow = SALVODbUtilities.GetNewUnitOfWork(false);
                Uow.ObjectChanged += Uow_ObjectChanged;

                if (reset)
                {

                    // Saves the Oids of expanded nodes as a comma-separated string before the
                    // control resets; expanded nodes 4 and 17 give "4,17".
                    DefaultManager.UserDefaults.LibraryState = string.Join(",", libraryControl.AllObjects.Where(o => o.IsExpanded).Select(o => o.Oid.ToString()));
                }
                libraryControl.RefreshLibrary(false, reset);
                if (previouslySelectedBasicOrganisationalObject != null)
                {
                    // Matches by Oid because the node objects may be new after the reload. If no
                    // node matches, the selection is set to null.
                    SelectedBasicOrganisationalObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == previouslySelectedBasicOrganisationalObject.Oid);
                }

                if (MultiDBMode)
                {
                    // Oids from both queues are merged; Union removes duplicates and null values
                    // are dropped. Each node still in the tree is marked as a Clash.
                    var list = DownloadQueue.Select(kvp => kvp.Value).Union(UploadQueue.Select(kvp => kvp.Value)).Where(i => i != null).ToList();

                    foreach (int oid in list)
                    {
                        var queuedObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == oid);
                        if (queuedObject != null)
                        {
                            queuedObject.SyncStatus = SyncStatusEnum.Clash;
                        }
                    }
                }
            }
            finally
            {
                // Runs even if the refresh throws, so the stale and refreshing flags are reset and
                // the filter lists are raised again.
                ContextOutdated = false;
                RefreshingLibrary = false;
                OnPropertyChanged("AvailableNewBatchModules");
                OnPropertyChanged("AvailableStatusesForFilter");

            }


        }

        /// <summary>
        /// Detaches the dirty-tracking handler and disposes the main unit of work.
        /// </summary>
        public void Cleanup()
        {
            Uow.ObjectChanged -= Uow_ObjectChanged;
            Uow.Dispose();
        }

        public void SynchNode(object value, bool loadChildren)
        {
            // Values that are not tree nodes are ignored.
            if (value is BasicOrganisationalObject)
            {
                var boo = value as BasicOrganisationalObject;
                libraryControl.SynchNode(boo, loadChildren);
            }
        }

        public void CollapseNode(object value)
        {
            libraryControl.CollapseNode(value);
        }

        public void LoadAllObjects()
        {
            // Asks the control to fetch every item the user is permitted to see.
            libraryControl.FetchAllPermittedItems();
        }

        #region Commands

        /// <summary>
        /// Backing fields for the view's commands. The generic ones take a string or string array
        /// argument from the view.
        /// </summary>
        protected DelegateCommand clearFiltersCommand;
        protected ALVERODelegateCommand editItemCommand;
        protected DelegateCommand openPermissionsCommand;
        protected DelegateCommand savePermissionsCommand;
        protected DelegateCommand addOrganisationalUnitCommand;
        protected DelegateCommand addRootOrganisationalUnitCommand;
        protected DelegateCommand delOrganisationalUnitCommand;
        protected DelegateCommand addAssetGroupCommand;
        protected DelegateCommand renameAssetGroupCommand;
        protected DelegateCommand delAssetGroupCommand;
        protected DelegateCommand moveObjectPopupCommand;
        protected DelegateCommand<string> moveObjectCancelCommand;
        protected DelegateCommand moveObjectCommand;
        protected DelegateCommand addDecisionCommand;
        protected DelegateCommand<string[]> importCommand;
        protected DelegateCommand delDecisionCommand;
        protected DelegateCommand addDecisionVersionCommand;
        protected DelegateCommand editDecisionVersionCommand;
        protected DelegateCommand delDecisionVersionCommand;
        protected DelegateCommand downloadObjectCommand;
        protected DelegateCommand uploadObjectCommand;
        protected DelegateCommand syncWithAllBelowCommand;
        protected DelegateCommand copyLibraryStructureRemoteToLocalCommand;
        protected DelegateCommand copyLibraryStructureRemoteToLocalForceOOCommand;
        protected DelegateCommand beginResolveClashCommand;
        protected DelegateCommand markClashAsResolvedCommand;
        protected DelegateCommand replaceWithRemoteCommand;
        protected DelegateCommand<string> exportCommand;
        protected DelegateCommand<string> exportMultipleDecisionsPopupCommand;
        protected DelegateCommand<string> exportMultipleDecisionsCancelCommand;
        protected ALVERODelegateCommand<string> exportMultipleDecisionsCommand;
        protected ALVERODelegateCommand<string> exportLibraryStructureCommand;
        protected ALVERODelegateCommand<string> exportDecisionAndStatusCommand;
        protected DelegateCommand<string> importLibraryStructurePopupCommand;
        protected DelegateCommand<string> importLibraryStructureCancelCommand;
        protected ALVERODelegateCommand<string> importLibraryStructureCommand;
        protected DelegateCommand<string> exportDecisionStructurePopupCommand;
        protected ALVERODelegateCommand exportDecisionStructureCommand;
        protected DelegateCommand<string> exportDecisionStructureCancelCommand;
        protected DelegateCommand<string> importDecisionStructurePopupCommand;
        protected ALVERODelegateCommand<string> importDecisionStructureCommand;
        protected DelegateCommand<string> importDecisionStructureCancelCommand;
        protected ALVERODelegateCommand<string> exportAssetsCommand;
        protected DelegateCommand<string> importAssetsPopupCommand;
        protected DelegateCommand<string> importAssetsCancelCommand;
        protected ALVERODelegateCommand<string> importAssetsCommand;
        protected DelegateCommand addDocumentCommand;
        protected DelegateCommand addScenarioCommand;
        protected DelegateCommand editScenarioCommand;
        protected DelegateCommand delScenarioCommand;
        protected DelegateCommand editBatchCommand;
        protected DelegateCommand delBatchCommand;
        protected DelegateCommand editInventoryOptimiserBatchCommand;
        protected DelegateCommand delInventoryOptimiserBatchCommand;
        protected DelegateCommand editScheduleCommand;
        protected DelegateCommand delScheduleCommand;
        protected DelegateCommand editStampCommand;
        protected DelegateCommand delStampCommand;
        protected DelegateCommand saveSelectedCommand;
        protected DelegateCommand renameSelectedCommand;
        protected DelegateCommand revertSelectedCommand;
        protected DelegateCommand refreshLibraryCommand;
        protected DelegateCommand resetLibraryCommand;
        protected DelegateCommand expandAllCommand;
        protected DelegateCommand expandCurrentCommand;
        protected DelegateCommand addLoadCommand;
        protected DelegateCommand openDashboardCommand;
        protected DelegateCommand applyFiltersCommand;
        protected DelegateCommand newBatchCancelCommand;
        protected DelegateCommand newBatchLaunchCommand;
        protected DelegateCommand addBatchCommand;

        //From INotesProvider
        ObservableCollection<KeyValuePair<StoryboardPageFrameInstance, string>> INotesProvider.AllNotesDict
        {
            // The library has no frame notes; it supplies only guidance text, under the key
            // returned by GuidanceLanguageString.
            get { return null; }
        }

        public string FrameName
        {
            get { return "Library"; }
        }

        KeyValuePair<StoryboardPageFrameInstance, string> INotesProvider.SelectedFrameWithNoteTitle
        {
            // Always returns an empty pair, and the setter ignores what it is given.
            get { return new KeyValuePair<StoryboardPageFrameInstance, string>(); }
            set { }
        }

        public string NoteTitle
        {
            get { return "Library"; }
        }

        public string Note
        {
            get { return "Library"; }
            // Setters on the note members ignore their value, so notes cannot be changed from this
            // view.
            set { }
        }

        public bool IsNoteAvailable
        {
            get { return false; }
        }

        public string GuidanceLanguageString
        {
            get { return "GuidanceNotes.Library"; }
            set { }
        }

        public bool GuidanceOnly
        {
            get { return true; }
        }

        public bool IsGuidanceAvailable
        {
            get { return true; }
        }

        #region Export popups
        /// <summary>
        /// Cache of modules that can be offered for a new batch, keyed by module type. It is set to
        /// null in RefreshLibrary so it is rebuilt.
        /// </summary>
        Dictionary<ModuleTypeEnum, string> availableNewBatchModules;
        bool newBatchPopupOpen;
        /// <summary>
        /// No module type is chosen until the user picks one in the new-batch popup.
        /// </summary>
        ModuleTypeEnum newBatchModuleType = ModuleTypeEnum.Undefined;
        #endregion

        /// <summary>
        /// Holds the text of the latest search results.
        /// </summary>
        string searchResults;

        #endregion /* Commands */
    }
}
