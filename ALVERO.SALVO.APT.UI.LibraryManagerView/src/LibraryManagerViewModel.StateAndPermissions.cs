/*
 * Derives what kind of library object is selected, and resolves the current organisational unit,
 * asset group, decision, decision version and scenario from the tree selection. It also holds
 * bindable popup flags, paths and option values that raise change notifications, and defines
 * several library commands. Every member reads the shared SelectedTreeViewObject or
 * SelectedBasicOrganisationalObject, and loads persistent objects by Oid from Uow. Editing first
 * checks the sync status of the object and of its counterpart in the secondary library
 * (UowSecondary), and only then hands off to a type-specific edit command. The permission commands
 * mark users through their IsSelected flags, then copy those flags back to the object's owner and
 * permitted users and save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

using DevExpress.Xpo;
using Xceed.Wpf.Toolkit;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;

using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public partial class LibraryManagerViewModel : DataViewModelBase, INotesProvider
    {

        #region Properties

        #region Object Types

        /// <summary>
        /// True only when the selected object's type is ScheduleDecision and IsStep6 is false, so a
        /// step-6 schedule decision is not treated as a schedule by EditItemCanExecute or
        /// EditItemExecute.
        /// </summary>
        public bool ScheduleSelected
        {
            get
            {
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(ScheduleDecision) && !SelectedBasicOrganisationalObject.IsStep6)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Unlike ScheduleSelected, there is no step check: any selected StampDecision counts.
        /// </summary>
        public bool StampSelected
        {
            get
            {
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(StampDecision))
                    return true;
                else
                    return false;
            }
        }

        public bool ScenarioSelected
        {
            get
            {
                if (SelectedBasicOrganisationalObject != null && SelectedBasicOrganisationalObject.ObjectType == typeof(Scenario))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reads the raw tree selection rather than SelectedBasicOrganisationalObject, so it is
        /// true for any selected node.
        /// </summary>
        public bool TreeViewObjectSelected
        {
            get
            {
                if (SelectedTreeViewObject != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Builds a file-dialog filter made of "label (pattern)|pattern" pairs joined by '|'. With
        /// a decision version selected, its module type picks one extension followed by an
        /// all-files entry. For example, Maintenance gives "&lt;translated Maintenance&gt;
        /// (*.dstm)|*.dstm|&lt;translated All files&gt; (*.*)|*.*". A selected stamp gives .dstst.
        /// A decision version whose module type matches none of the five cases falls through to the
        /// combined filter below.
        /// </summary>
        public override string ExportExtension
        {
            get
            {
                if (DecisionVersionSelected)
                {
                    if (SelectedBasicOrganisationalObject.ModuleType == ModuleTypeEnum.Lifespan)
                        return string.Format("{0} (*.dstl)|*.dstl|{1} (*.*)|*.*", TranslationManager.GetTranslation("MessageBox.ImportExport.Export.Lifespan"), TranslationManager.GetTranslation("MessageBox.ImportExport.Export.AllFiles"));
                    else if (SelectedBasicOrganisationalObject.ModuleType == ModuleTypeEnum.Maintenance)
                        return string.Format("{0} (*.dstm)|*.dstm|{1} (*.*)|*.*", TranslationManager.GetTranslation("MessageBox.ImportExport.Export.Maintenance"), TranslationManager.GetTranslation("MessageBox.ImportExport.Export.AllFiles"));
                    else if (SelectedBasicOrganisationalObject.ModuleType == ModuleTypeEnum.Inspection)
                        return string.Format("{0} (*.dsti)|*.dsti|{1} (*.*)|*.*", TranslationManager.GetTranslation("MessageBox.ImportExport.Export.Inspection"), TranslationManager.GetTranslation("MessageBox.ImportExport.Export.AllFiles"));
                    else if (SelectedBasicOrganisationalObject.ModuleType == ModuleTypeEnum.Project)
                        return string.Format("{0} (*.dstp)|*.dstp|{1} (*.*)|*.*", TranslationManager.GetTranslation("MessageBox.ImportExport.Export.ChangeEvaluator"), TranslationManager.GetTranslation("MessageBox.ImportExport.Export.AllFiles"));
                    else if (SelectedBasicOrganisationalObject.ModuleType == ModuleTypeEnum.InventoryOptimiser)
                        return string.Format("{0} (*.dstinv)|*.dstinv|{1} (*.*)|*.*", TranslationManager.GetTranslation("MessageBox.ImportExport.Export.InventoryOptimiser"), TranslationManager.GetTranslation("MessageBox.ImportExport.Export.AllFiles"));
                }
                else if (StampSelected)
                    return string.Format("{0} (*.dstst)|*.dstst|{1} (*.*)|*.*", TranslationManager.GetTranslation("MessageBox.ImportExport.Export.Stamp"), TranslationManager.GetTranslation("MessageBox.ImportExport.Export.AllFiles"));

                // Combined filter offering all five module extensions plus all files, used when
                // nothing above matched; the stamp extension is not in this list.
                return string.Format("{0} (*.dstl)|*.dstl|{1} (*.dstm)|*.dstm|{2} (*.dsti)|*.dsti|{3} (*.dstp)|*.dstp|{4} (*.dstinv)|*.dstinv| {5}(*.*)|*.*"
                                                    , TranslationManager.GetTranslation("MessageBox.ImportExport.Export.Lifespan")
                                                    , TranslationManager.GetTranslation("MessageBox.ImportExport.Export.Maintenance")
                                                    , TranslationManager.GetTranslation("MessageBox.ImportExport.Export.Inspection")
                                                    , TranslationManager.GetTranslation("MessageBox.ImportExport.Export.ChangeEvaluator")
                                                    , TranslationManager.GetTranslation("MessageBox.ImportExport.Export.InventoryOptimiser")
                                                    , TranslationManager.GetTranslation("MessageBox.ImportExport.Export.AllFiles"));
            }
        }

        #endregion

        #region Context VM

        /// <summary>
        /// Builds a new context view model on every read; the branches are tested in order and the
        /// first match wins. A plain Decision only gets one when OnlyLatestVersion is false. If
        /// that flag is true, a selected decision falls through to the remaining checks and usually
        /// ends in null.
        /// </summary>
        public DataViewModelBase ContextVM
        {
            get
            {
                if (ScenarioSelected)
                {
                    // The object is fetched from Uow by the selected item's Oid, so the context
                    // view model works on the persistent Scenario held by this unit of work, not
                    // on the tree item itself.
                    Scenario scenario = Uow.GetObjectByKey<Scenario>(SelectedBasicOrganisationalObject.Oid);
                    return new ScenarioContextViewModel(Uow, scenario);
                }
                else if (DecisionSelected && !OnlyLatestVersion)
                {
                    Decision decision = Uow.GetObjectByKey<Decision>(SelectedBasicOrganisationalObject.Oid);
                    return new DecisionContextViewModel(Uow, decision);
                }
                else if (DecisionVersionSelected)
                {
                    DecisionVersion decisionVersion = Uow.GetObjectByKey<DecisionVersion>(SelectedBasicOrganisationalObject.Oid);
                    return new DecisionVersionContextViewModel(Uow, decisionVersion);
                }
                else if (AssetGroupSelected)
                {
                    AssetGroup assetGroup = Uow.GetObjectByKey<AssetGroup>(SelectedBasicOrganisationalObject.Oid);
                    return new AssetGroupContextViewModel(Uow, assetGroup);
                }
                else if (InventoryOptimiserBatchSelected)
                {
                    InventoryOptimiserBatch batch = Uow.GetObjectByKey<InventoryOptimiserBatch>(SelectedBasicOrganisationalObject.Oid);
                    return new InventoryOptimiserBatchContextViewModel(Uow, batch);
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Evaluates ContextVM, so each read performs the object lookup and constructs a context
        /// view model only to test it for null.
        /// </summary>
        public Boolean HasContextVM
        {
            get { return ContextVM != null; }
        }

        #endregion

        #region Current Objects

        /// <summary>
        /// Returns the selected unit itself, or the parent of the selected decision or of the
        /// decision that owns a selected child. A parent that is not an OrganisationalUnit, and any
        /// other selection, gives null.
        /// </summary>
        public OrganisationalUnit CurrentOrganisationalUnit
        {
            get
            {
                if (SelectedTreeViewObject is OrganisationalUnit)
                    return (OrganisationalUnit)SelectedTreeViewObject;
                else if (SelectedTreeViewObject is Decision)
                {
                    Decision decision = (Decision)SelectedTreeViewObject;
                    if (decision.Parent is OrganisationalUnit)
                        return (OrganisationalUnit)decision.Parent;
                }
                else if (SelectedTreeViewObject is IDecisionChild)
                {
                    // A child object is resolved through its owning decision, and the same parent
                    // check is applied.
                    Decision decision = ((IDecisionChild)SelectedTreeViewObject).Decision;
                    if (decision.Parent is OrganisationalUnit)
                        return (OrganisationalUnit)decision.Parent;
                }

                return null;
            }
        }

        /// <summary>
        /// An asset group is returned directly; a child returns the group it reports; any other
        /// selection gives null.
        /// </summary>
        public AssetGroup CurrentAssetGroup
        {
            get
            {
                if (SelectedTreeViewObject is AssetGroup)
                    return (AssetGroup)SelectedTreeViewObject;
                else if (SelectedTreeViewObject is IAssetGroupChild)
                    return (SelectedTreeViewObject as IAssetGroupChild).AssetGroup;

                return null;
            }
       }

        /// <summary>
        /// For a unit, returns the last member that is a Decision in Members order, or null if
        /// there is none. For an asset group, returns the last Decision in its Decisions. A
        /// decision is returned as is, and a decision child returns its owner.
        /// </summary>
        public Decision CurrentDecision
        {
            get
            {
                if (SelectedTreeViewObject is OrganisationalUnit)
                    return (Decision)((OrganisationalUnit)SelectedTreeViewObject).Members.LastOrDefault(e => e is Decision);
                else if (SelectedTreeViewObject is AssetGroup)
                {
                    // Returns null straight away for an asset group with no decisions.
                    if (CurrentAssetGroup.Decisions.Count <= 0)
                        return null;

                    return CurrentAssetGroup.Decisions.OfType<Decision>().LastOrDefault();
                }
                else if (SelectedTreeViewObject is Decision)
                    return (Decision)SelectedTreeViewObject;
                else if (SelectedTreeViewObject is IDecisionChild)
                    return ((IDecisionChild)SelectedTreeViewObject).Decision;

                return null;
            }
        }

        /// <summary>
        /// Asset groups, decisions and units go through CurrentDecision and take its last version.
        /// This gives null when there is no decision or it has no versions. A version, or a child
        /// of a version, is resolved directly.
        /// </summary>
        public DecisionVersion CurrentDecisionVersion
        {
            get
            {
                if (SelectedTreeViewObject is AssetGroup || SelectedTreeViewObject is Decision || SelectedTreeViewObject is OrganisationalUnit)
                {
                    Decision decision = CurrentDecision;
                    if (decision != null)
                        return (DecisionVersion)decision.DecisionVersions.LastOrDefault();
                }
                else if (SelectedTreeViewObject is DecisionVersion)
                    return (DecisionVersion)SelectedTreeViewObject;
                else if (SelectedTreeViewObject is IDecisionVersionChild)
                    return ((IDecisionVersionChild)SelectedTreeViewObject).DecisionVersion;

                return null;
            }
        }

        /// <summary>
        /// Chains through CurrentDecisionVersion to the last scenario of that version. The null and
        /// Count checks matter because Last() throws on an empty collection, whereas the other
        /// selections use LastOrDefault.
        /// </summary>
        public Scenario CurrentScenario
        {
            get
            {
                if (SelectedTreeViewObject is AssetGroup || SelectedTreeViewObject is Decision || SelectedTreeViewObject is DecisionVersion || SelectedTreeViewObject is OrganisationalUnit)
                {
                    DecisionVersion decisionVersion = CurrentDecisionVersion;
                    if (decisionVersion != null && decisionVersion.Scenarios != null && decisionVersion.Scenarios.Count > 0)
                        return (Scenario)decisionVersion.Scenarios.Last();
                }
                else if (SelectedTreeViewObject is Scenario)
                    return (Scenario)SelectedTreeViewObject;

                return null;
            }
        }

        /// <summary>
        /// Each decision-guide setter stores its value and raises a change notification
        /// unconditionally, even when the value is unchanged.
        /// </summary>
        public bool DecisionGuideOpen
        {
            get { return decisionGuideOpen; }
            set
            {
                decisionGuideOpen = value;
                OnPropertyChanged("DecisionGuideOpen");
            }
        }

        public bool DecisionGuideYes
        {
            get { return decisionGuideYes; }
            set
            {
                decisionGuideYes = value;
                OnPropertyChanged("DecisionGuideYes");
            }
        }

        public bool DecisionGuideNo
        {
            get { return decisionGuideNo; }
            set
            {
                decisionGuideNo = value;
                OnPropertyChanged("DecisionGuideNo");
            }
        }

        /// <summary>
        /// Question text for the decision guide; like the flags above, it notifies on every
        /// assignment.
        /// </summary>
        public string DecisionGuideQuestion
        {
            get { return decisionGuideQuestion; }
            set
            {
                decisionGuideQuestion = value;
                OnPropertyChanged("DecisionGuideQuestion");
            }
        }

        #endregion

        #region Refreshing Flags

        /// <summary>
        /// Bindable flag that shows a library refresh is in progress; it is only stored and
        /// notified here.
        /// </summary>
        public bool RefreshingLibrary
        {
            get { return refreshingLibrary; }
            set
            {
                refreshingLibrary = value;
                OnPropertyChanged("RefreshingLibrary");
            }
        }

        #endregion

        #region User Preference Flags

        /// <summary>
        /// Depends only on the kind of selection and matches ShowSaveButtons. Being getter-only, it
        /// relies on notifications raised for the selection properties to refresh bindings.
        /// </summary>
        public bool ContextWindowEnabled
        {
            get { return AssetGroupSelected || OrganisationalUnitSelected; }
        }

        public bool ShowSaveButtons
        {
            get { return AssetGroupSelected || OrganisationalUnitSelected; }
        }

        #endregion

        #region Security Options

        /// <summary>
        /// Mirrors the global Permissions.Enabled switch without checking any user right.
        /// </summary>
        public bool PermissionsEnabled
        {
            get { return Permissions.Enabled; }
        }

        /// <summary>
        /// Both conditions must hold: with permissions switched off, this is false even for a user
        /// who has ManageUsers.
        /// </summary>
        public bool CanManagePermissions
        {
            get { return ALVERO.SALVO.Common.Permissions.Enabled && ALVERO.SALVO.Common.Permissions.UserHasPermission(PermissionActionEnum.ManageUsers); }
        }

        #endregion

        #region Import / Export Options

        /// <summary>
        /// Import/export popup flags and selected paths follow the same pattern: store the value,
        /// then raise a notification under the property's own name.
        /// </summary>
        public bool ImportAssetsPopupOpen
        {
            get { return importAssetsPopupOpen; }
            set
            {
                importAssetsPopupOpen = value;
                OnPropertyChanged("ImportAssetsPopupOpen");
            }
        }

        public bool ImportLibraryStructurePopupOpen
        {
            get { return importLibraryStructurePopupOpen; }
            set
            {
                importLibraryStructurePopupOpen = value;
                OnPropertyChanged("ImportLibraryStructurePopupOpen");
            }
        }

        public bool ExportDecisionStructurePopupOpen
        {
            get { return exportDecisionStructurePopupOpen; }
            set
            {
                exportDecisionStructurePopupOpen = value;
                OnPropertyChanged("ExportDecisionStructurePopupOpen");
            }
        }

        public string ExportDecisionStructureSelectedPath
        {
            get { return exportDecisionStructureSelectedPath; }
            set
            {
                exportDecisionStructureSelectedPath = value;
                OnPropertyChanged("ExportDecisionStructureSelectedPath");
            }
        }

        public bool ImportDecisionStructurePopupOpen
        {
            get { return importDecisionStructurePopupOpen; }
            set
            {
                importDecisionStructurePopupOpen = value;
                OnPropertyChanged("ImportDecisionStructurePopupOpen");
            }
        }

        public string ImportDecisionStructureSelectedPath
        {
            get { return importDecisionStructureSelectedPath; }
            set
            {
                importDecisionStructureSelectedPath = value;
                OnPropertyChanged("ImportDecisionStructureSelectedPath");
            }
        }

        public bool ExportDecisionPopupOpen
        {
            get { return exportDecisionPopupOpen; }
            set
            {
                exportDecisionPopupOpen = value;
                OnPropertyChanged("ExportDecisionPopupOpen");
            }
        }

        public string ExportDecisionBaseFileName
        {
            get { return exportDecisionBaseFileName; }
            set
            {
                exportDecisionBaseFileName = value;
                OnPropertyChanged("ExportDecisionBaseFileName");
            }
        }

        public string ExportDecisionSelectedExportPath
        {
            get { return exportDecisionSelectedExportPath; }
            set
            {
                exportDecisionSelectedExportPath = value;
                OnPropertyChanged("ExportDecisionSelectedExportPath");
            }
        }

        public string ImportAssetsSelectedImportPath
        {
            get { return importAssetsSelectedImportPath; }
            set
            {
                importAssetsSelectedImportPath = value;
                OnPropertyChanged("ImportAssetsSelectedImportPath");
            }
        }

        public string ImportLibraryStructureSelectedImportPath
        {
            get { return importLibraryStructureSelectedImportPath; }
            set
            {
                importLibraryStructureSelectedImportPath = value;
                OnPropertyChanged("ImportLibraryStructureSelectedImportPath");
            }
        }

        /// <summary>
        /// Option flags for the assets import, bound from the popup and stored here as they are.
        /// </summary>
        public bool ImportAssetsAddNew
        {
            get { return importAssetsAddNew; }
            set
            {
                importAssetsAddNew = value;
                OnPropertyChanged("ImportAssetsAddNew");
            }
        }

        public bool ImportAssetsUpdateExisting
        {
            get { return importAssetsUpdateExisting; }
            set
            {
                importAssetsUpdateExisting = value;
                OnPropertyChanged("ImportAssetsUpdateExisting");
            }
        }

        public bool ImportAssetsDeleteMissing
        {
            get { return importAssetsDeleteMissing; }
            set
            {
                importAssetsDeleteMissing = value;
                OnPropertyChanged("ImportAssetsDeleteMissing");
            }
        }

        /// <summary>
        /// Matching option flags for the library-structure import.
        /// </summary>
        public bool ImportLibraryStructureAddNew
        {
            get { return importLibraryStructureAddNew; }
            set
            {
                importLibraryStructureAddNew = value;
                OnPropertyChanged("ImportLibraryStructureAddNew");
            }
        }

        public bool ImportLibraryStructureUpdateExisting
        {
            get { return importLibraryStructureUpdateExisting; }
            set
            {
                importLibraryStructureUpdateExisting = value;
                OnPropertyChanged("ImportLibraryStructureUpdateExisting");
            }
        }

        public bool ImportLibraryStructureDeleteMissing
        {
            get { return importLibraryStructureDeleteMissing; }
            set
            {
                importLibraryStructureDeleteMissing = value;
                OnPropertyChanged("ImportLibraryStructureDeleteMissing");
            }
        }

        #endregion

        #region Move Object

        /// <summary>
        /// Popup flag and chosen target parent for moving an object; the setters only store and
        /// notify.
        /// </summary>
        public bool MoveObjectPopupOpen
        {
            get { return moveObjectPopupOpen; }
            set
            {
                moveObjectPopupOpen = value;
                OnPropertyChanged("MoveObjectPopupOpen");
            }
        }

        public BasicOrganisationalObject MoveSelectedParentObject
        {
            get { return moveSelectedParentObject; }
            set
            {
                moveSelectedParentObject = value;
                OnPropertyChanged("MoveSelectedParentObject");
            }
        }

        #endregion

        #region Database Name Information

        /// <summary>
        /// A name made only of whitespace counts as no name, so DBNamePanelHeight collapses to 0
        /// for it as well.
        /// </summary>
        public Boolean HasDBName
        {
            get { return !String.IsNullOrWhiteSpace(DBName); }
        }

        public Int32 DBNamePanelHeight
        {
            get
            {
                // Only display the database name if there is one defined.
                return HasDBName ? 20 : 0;
            }
        }

        #endregion

        #region Commands

        #region ClearFiltersCommand

        /// <summary>
        /// Created lazily on first read and then cached, so bindings always receive the same
        /// command instance.
        /// </summary>
        public ICommand ClearFiltersCommand
        {
            get
            {
                if (clearFiltersCommand == null)
                    clearFiltersCommand = new DelegateCommand(ClearFiltersExecute, ClearFiltersCanExecute);

                return clearFiltersCommand;
            }
        }

        /// <summary>
        /// Always enabled, even when no filter is set.
        /// </summary>
        public bool ClearFiltersCanExecute()
        {
            return true;
        }
        /// <summary>
        /// Resets every filter to null and turns user filters off. SetFilters then applies the
        /// cleared state before SearchLibrary runs, so the new search uses the empty filters rather
        /// than the old ones.
        /// </summary>
        private void ClearFiltersExecute()
        {
            ModuleTypeFilter = null;
            DateFilterType = null;
            AuthorFilter = null;
            DecisionNameFilter = null;
            AssetGroupFilter = null;
            AssetGroupIdFilter = null;
            DecisionStatusFilter = null;
            MultiFilter = null;

            UserFiltersEnabled = false;

            // Set Filters
            SetFilters();

            libraryControl.SearchLibrary();
        }

        #endregion

        #region EditItemCommand

        /// <summary>
        /// Uses ALVERODelegateCommand with mainVM and true, unlike the plain DelegateCommand used
        /// by the other commands here.
        /// </summary>
        public ICommand EditItemCommand
        {
            get
            {
                if (editItemCommand == null)
                    editItemCommand = new ALVERODelegateCommand(mainVM, true, EditItemExecute, EditItemCanExecute);

                return editItemCommand;
            }
        }

        /// <summary>
        /// Enabled for any object kind that has a handler in EditItemExecute.
        /// </summary>
        public bool EditItemCanExecute()
        {
            return DecisionVersionSelected ||
                ScenarioSelected ||
                BatchSelected ||
                ScheduleSelected ||
                StampSelected ||
                InventoryOptimiserBatchSelected;
        }

        /// <summary>
        /// Refuses to open the selected object while it, or its counterpart in the secondary
        /// library, is being synchronised. Otherwise it hands off to the matching edit command.
        /// When nothing is selected, the sync check is skipped entirely.
        /// </summary>
        private void EditItemExecute()
        {
            // Check before attempting open that the library is not locked for synchronisation - check all servers.
            if (SelectedBasicOrganisationalObject != null)
            {
                // Ends any rename in progress on the item before it is opened.
                SelectedBasicOrganisationalObject.IsRenaming = false;

                // Syncing and RemoteChanging on the source object block opening at once, without
                // the destination check.
                bool sourceLibrarySync = SelectedBasicOrganisationalObject.SyncStatus == SyncStatusEnum.Syncing ||
                                            SelectedBasicOrganisationalObject.SyncStatus == SyncStatusEnum.RemoteChanging;

                bool destinationLibrarySync = false;
                string description = string.Empty;

                // These stay Undefined and null, and description stays empty, when a scenario is
                // selected, because ScenarioSelected is not part of the chain below.
                OrganisationalObjectTypeEnum objectTypeEnum = OrganisationalObjectTypeEnum.Undefined;
                ModuleTypeEnum? objectModuleType = null;

                // Get object type description
                if (DecisionVersionSelected)
                {
                    description = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.DecisionVersion");
                    objectTypeEnum = OrganisationalObjectTypeEnum.DecisionVersion;
                    objectModuleType = SelectedBasicOrganisationalObject.ModuleType;
                }
                else if (BatchSelected)
                {
                    description = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.Batch");
                    objectTypeEnum = OrganisationalObjectTypeEnum.Batch;
                }
                else if (InventoryOptimiserBatchSelected)
                {
                    description = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.InventoryOptimiserBatch");
                    objectTypeEnum = OrganisationalObjectTypeEnum.InventoryOptimiserBatch;
                }
                else if (ScheduleSelected)
                {
                    description = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.ScheduleDecision");
                    objectTypeEnum = OrganisationalObjectTypeEnum.ScheduleDecision;
                }
                else if (StampSelected)
                {
                    description = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.StampDecision");
                    objectTypeEnum = OrganisationalObjectTypeEnum.StampDecision;
                }

                // Get destination library status.
                if (!sourceLibrarySync)
                {
                    // Only Synced or LocalChanged objects are checked against the destination
                    // library. Any other status skips the check and leaves destinationLibrarySync
                    // false.
                    if (SelectedBasicOrganisationalObject.SyncStatus == SyncStatusEnum.Synced ||
                        SelectedBasicOrganisationalObject.SyncStatus == SyncStatusEnum.LocalChanged)
                    {
                        // A fresh unit of work loads the source object for the comparison and is
                        // disposed when the check ends.
                        using (UnitOfWork sourceLibraryUow = SALVODbUtilities.GetNewUnitOfWork())
                        {
                            OrganisationalObject sourceLibraryObject = sourceLibraryUow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);
                            OrganisationalObject destinationLibraryObject;

                            // Stamps and schedules use their own path helpers. Other objects use
                            // the common helper, passing the module type so the lookup in
                            // UowSecondary can match the right kind of object.
                            if (objectTypeEnum == OrganisationalObjectTypeEnum.StampDecision)
                            {
                                destinationLibraryObject = StampUtils.GetStampObjectFromPath(StampUtils.GetStampObjectPath(sourceLibraryObject, true), UowSecondary, objectTypeEnum, false);
                            }
                            else if (objectTypeEnum == OrganisationalObjectTypeEnum.ScheduleDecision)
                            {
                                destinationLibraryObject = ScheduleUtils.GetScheduleObjectFromPath(ScheduleUtils.GetScheduleObjectPath(sourceLibraryObject, true), UowSecondary, objectTypeEnum, false);
                            }
                            else
                            {
                                destinationLibraryObject = CommonUtilities.GetObjectFromPath(CommonUtilities.GetObjectPath(sourceLibraryObject, true, true, true), UowSecondary, objectTypeEnum, false, objectModuleType);
                            }

                            // When no counterpart exists in the secondary library, the destination
                            // is treated as not syncing and opening goes ahead.
                            if (destinationLibraryObject != null)
                            {
                                string destinationPathDescription = string.Empty;
                                try
                                {
                                    // CheckSyncOK returning false means the pair is not in a
                                    // consistent state, which is treated as the destination being
                                    // synchronised.
                                    destinationLibrarySync = !SynchroniserBase.CheckSyncOK(false, sourceLibraryUow, sourceLibraryObject, destinationLibraryObject, false, string.Empty, ref destinationPathDescription);
                                }
                                catch
                                {
                                    // Any exception from the check also counts as syncing, so a
                                    // failed check blocks opening rather than allowing it.
                                    destinationLibrarySync = true;
                                }
                            }
                        }
                    }
                }

                // Either condition shows the translated warning, filled with the object-type
                // description, and stops before any edit command runs.
                if (sourceLibrarySync || destinationLibrarySync)
                {
                    System.Windows.MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.RemoteChangedNoOpen", description),
                                                                TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.RemoteChangedNoOpenTitle"),
                                                                System.Windows.MessageBoxButton.OK,
                                                                System.Windows.MessageBoxImage.Hand);

                    if (destinationLibrarySync)
                        RefreshLibrary(false); // We need to refresh the library if the destination library is being synchronised.

                    return;
                }
            }

            // These are independent checks rather than an else-if chain, so every selection flag
            // that is true runs its own edit action.
            if (DecisionVersionSelected)
                EditDecisionVersionCommand.Execute(null);
            if (ScenarioSelected)
                EditScenarioCommand.Execute(null);
            if (BatchSelected)
                EditBatchCommand.Execute(null);
            if (InventoryOptimiserBatchSelected)
                EditInventoryOptimiserBatchCommand.Execute(null);
            if (ScheduleSelected)
                EditScheduleCommand.Execute(null);
            // Stamps call EditStampExecute directly instead of going through a command, so no
            // CanExecute check applies at this step.
            if (StampSelected)
                EditStampExecute();
        }



        #endregion

        #region OpenPermissionsCommand

        /// <summary>
        /// Created lazily and cached, like the other commands.
        /// </summary>
        public ICommand OpenPermissionsCommand
        {
            get
            {
                if (openPermissionsCommand == null)
                    openPermissionsCommand = new DelegateCommand(OpenPermissionsCommandExecute, OpenPermissionsCommandCanExecute);

                return openPermissionsCommand;
            }
        }

        /// <summary>
        /// Requires a BasicOrganisationalObject selection and the ManageUsers right. The default
        /// asset group, matched by UniqueId, is excluded; when no default group exists, any asset
        /// group qualifies.
        /// </summary>
        public bool OpenPermissionsCommandCanExecute()
        {
            return (SelectedTreeViewObject is BasicOrganisationalObject) && Common.Permissions.UserHasPermission(PermissionActionEnum.ManageUsers) &&
                (!AssetGroupSelected || DefaultAssetGroup == null || !(SelectedBasicOrganisationalObject.UniqueId == DefaultAssetGroup.UniqueId));
        }
        /// <summary>
        /// Loads the users, marks the current owner and permitted users through IsSelected, and
        /// then opens the permissions window.
        /// </summary>
        private void OpenPermissionsCommandExecute()
        {
            OnPropertyChanged("SelectedTreeViewObject");

            OrganisationalObject selectedObject = Uow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);

            // Candidate owners are every non-hidden user, including deleted ones. LogOnUsers, the
            // list used for permitted users, also drops deleted users, the "admin" user name
            // (compared in lower case) and EnterpriseAdmin roles.
            LogOnUsersForOwner = new XPQuery<LogOnUser>(Uow).Where(u => !u.Hidden).ToList();

            LogOnUsers = new List<LogOnUser>();

            foreach (LogOnUser processingUser in LogOnUsersForOwner)
            {
                // Every candidate's flag is cleared first, so selections left from an earlier
                // opening do not carry over before the owner and permitted users are marked.
                processingUser.IsSelected = false;

                if (!processingUser.IsDeleted && processingUser.UserName.ToLower() != "admin" && processingUser.Role != PermissionRoleEnum.EnterpriseAdmin)
                    LogOnUsers.Add(processingUser);
            }

            if (selectedObject.Owner != null)
                selectedObject.Owner.IsSelected = true;

            foreach (LogOnUser user in selectedObject.PermittedUsers)
                user.IsSelected = true;

            PermissionsWindowState = WindowState.Open;
        }

        #endregion

        #region SavePermissionsCommand

        public ICommand SavePermissionsCommand
        {
            get
            {
                if (savePermissionsCommand == null)
                    savePermissionsCommand = new DelegateCommand(SavePermissionsCommandExecute, SavePermissionsCommandCanExecute);

                return savePermissionsCommand;
            }
        }

        /// <summary>
        /// Uses the object-level overload, so ManageUsers is checked against the selected object
        /// itself rather than globally.
        /// </summary>
        public bool SavePermissionsCommandCanExecute()
        {
            return (SelectedBasicOrganisationalObject != null) && Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.ManageUsers);
        }
        /// <summary>
        /// Copies the chosen owner and the IsSelected flags back onto the persistent object, saves,
        /// and closes the window.
        /// </summary>
        private void SavePermissionsCommandExecute()
        {
            OrganisationalObject selectedObject = Uow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);

            LogOnUser newOwner = null;

            // The owner is changed only when none is set or OwnerOid differs. If OwnerOid resolves
            // to no user, the current owner is kept.
            if (selectedObject.Owner == null || (selectedObject.Owner.Oid != SelectedBasicOrganisationalObject.OwnerOid))
            {
                newOwner = Uow.GetObjectByKey<LogOnUser>(SelectedBasicOrganisationalObject.OwnerOid);

                if (newOwner != null)
                    selectedObject.Owner = newOwner;
            }

            // Brings PermittedUsers in line with the flags. Users left out of LogOnUsers (deleted,
            // admin, EnterpriseAdmin) are never added or removed here, so any existing entries for
            // them remain.
            foreach (LogOnUser user in LogOnUsers)
            {
                if (user.IsSelected && !selectedObject.PermittedUsers.Contains(user))
                    selectedObject.PermittedUsers.Add(user);
                else if (!user.IsSelected && selectedObject.PermittedUsers.Contains(user))
                    selectedObject.PermittedUsers.Remove(user);
            }

            // The object is saved in Uow and the changes are committed through SaveDBChanges
            // before the window is closed.
            Uow.Save(selectedObject);
            SaveDBChanges();

            PermissionsWindowState = WindowState.Closed;
        }

        #endregion

        #region AddOrganisationalUnitCommand

        /// <summary>
        /// Created lazily and cached on first read.
        /// </summary>
        public ICommand AddOrganisationalUnitCommand
        {
            get
            {
                if (addOrganisationalUnitCommand == null)
                    addOrganisationalUnitCommand = new DelegateCommand(AddOrganisationalUnitExecute, AddOrganisationalUnitCanExecute);

                return addOrganisationalUnitCommand;
            }
        }

        /// <summary>
        /// Requires a selection and the CreateFolderAssetGroup right on that selected object.
        /// </summary>
        public bool AddOrganisationalUnitCanExecute()
        {
            return SelectedBasicOrganisationalObject != null && Common.Permissions.UserHasPermission(SelectedBasicOrganisationalObject, PermissionActionEnum.CreateFolderAssetGroup);
        }

        #endregion

        #endregion

        #endregion
    }
}
