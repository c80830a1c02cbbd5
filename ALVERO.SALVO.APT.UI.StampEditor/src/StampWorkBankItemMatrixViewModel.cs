/*
 * Drives a grid that pairs the assets of one asset group of a stamp decision with that group's
 * stamp-compatible decision versions, where a ticked cell means the pair should exist as a
 * candidate work bank item. BuildMatrix rebuilds the rows, bands and columns for the selected
 * asset group and ticks the cells whose pair is already in MasterWorkBankItems.
 * BuildWorkBankCommandExecute reads the ticks back and adds or deletes items so the work bank
 * matches them. Switching asset group, changing the latest-version filter or leaving the editor
 * page first writes the current ticks back and then rebuilds, so edits carry across. The shared
 * buildingMatrix flag keeps a rebuild from starting another rebuild through the SelectedAssetGroup
 * getter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// View model for one storyboard page of the stamp editor. It subscribes to the editor's
    /// PropertyChanged event and to the decision's AvailableAssetGroups collection, and Dispose
    /// detaches both.
    /// </summary>
    public class StampWorkBankItemMatrixViewModel : StoryBoardViewModel
    {
        #region Fields
        /// <summary>
        /// Reference to parent stamp Editor View Model
        /// </summary>
        StampEditorViewModel stampEditorVM;
        /// <summary>
        /// whether the current page is selected page (in stamp editor)
        /// </summary>
        internal bool isSelectedPage;
        /// <summary>
        /// Backing field for SelectedStampDecision; its setter moves the AvailableAssetGroups
        /// subscription from the old decision to the new one.
        /// </summary>
        private StampDecision selectedStampDecision;
        /// <summary>
        /// Null means no group has been chosen yet; the SelectedAssetGroup getter then falls back
        /// to the first available group.
        /// </summary>
        private AssetGroup selectedAssetGroup;
        /// <summary>
        /// Lazily built list of labels for the asset group picker; setting it to null makes the
        /// next read rebuild it.
        /// </summary>
        private ObservableCollection<KeyValuePair<AssetGroup, string>> availableAssetGroupsWithDisplayInfo;
        #region commands

        /// <summary>
        /// Command for Build Work Bank buton
        /// </summary>
        protected ALVERODelegateCommand buildWorkBankCommand;

        /// <summary>
        /// Command for Build Work Bank Quick All buton
        /// </summary>
        protected ALVERODelegateCommand buildWorkbankQuickAllCommand;

        /// <summary>
        /// Command for Toggle Select All buton
        /// </summary>
        protected ALVERODelegateCommand toggleSelectAllCommand;

        #endregion commands
        /// <summary>
        /// Maps a zero-based visible column index to its decision version. Key k matches
        /// row.Actions[k] and the column FieldName "Actions[k]". BuildMatrix replaces the
        /// dictionary on every build.
        /// </summary>
        private Dictionary<int, DecisionVersion> decisions;
        /// <summary>
        /// Versions that exist but are not shown as columns because OnlyLatestVersion is on. They
        /// are kept so existing work bank items for them are reflected in row.HiddenActions and
        /// survive a write-back.
        /// </summary>
        private Dictionary<int, DecisionVersion> hiddenDecisions;
        /// <summary>
        /// Set while BuildMatrix runs; the asset group getter and setter check it so they do not
        /// trigger a nested rebuild or write-back.
        /// </summary>
        private bool buildingMatrix = false;
        private bool showLatestVersionWarning = false;

        #endregion Fields
        #region Constructors
        /// <summary>
        /// base.Dispose runs first; the SelectedAssetGroup setter and BuildMatrix both check
        /// isDisposed before writing ticks back or rebuilding.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            SelectedAssetGroup = null;
            // Going through the setter removes this view model's CollectionChanged handler from
            // the decision's asset group collection.
            SelectedStampDecision = null;
            if (stampEditorVM != null)
            {
                stampEditorVM.PropertyChanged -= StampEditorVM_PropertyChanged;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="defaults"></param>
        /// <param name="uow"></param>
        /// <param name="pageInstance"></param>
        /// <param name="decision"></param>
        /// <param name="stampEditorVM"></param>
        public StampWorkBankItemMatrixViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance,  StampDecision decision, StampEditorViewModel stampEditorVM) : base(defaults, uow, pageInstance)
        {
            // The editor is stored before anything else because the command properties read
            // stampEditorVM.MainVM and the constructor subscribes to it below, so it must not be
            // null.
            this.stampEditorVM = stampEditorVM;

            // The decision is assigned before the first build because the SelectedAssetGroup
            // getter used inside BuildMatrix reads its AvailableAssetGroups. forceSelection false
            // means ticks come only from existing work bank items.
            SelectedStampDecision = decision;
            BuildMatrix(false, true);

            stampEditorVM.PropertyChanged += StampEditorVM_PropertyChanged;
            Dictionary<string, string> additional = new Dictionary<string, string>();
            additional.Add("OnlyLatestVersion", "SelectedStampDecision.OnlyLatestVersion");
            // Validates the decision with ValidateCandidateMatrix. The additional map pairs this
            // view model's OnlyLatestVersion with the decision's property path of the same name.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedStampDecision, SelectedStampDecision.ValidateCandidateMatrix, additional));
            bindingGroup.Items.Add(new BindingGroupItem(SelectedStampDecision, false, true));
            // Runs validation once immediately, so problems already present on the decision show
            // when the page opens.
            bindingGroup.Validate(null);
        }
        #endregion Constructors
        #region Events
        /// <summary>
        /// Keeps the matrix in step with page selection in the stamp editor; isSelectedPage
        /// remembers whether this page was selected at the previous notification.
        /// </summary>
        private void StampEditorVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(StampEditorViewModel.SelectedContentPage))
            {
                // The page has just become selected, so the matrix is rebuilt from the work bank,
                // which other pages may have changed.
                if (!isSelectedPage && stampEditorVM?.SelectedContentPage?.StoryboardItemKey == PageInstance?.StoryboardItemKey)
                {
                    BuildMatrix(false, true);
                }
                // The page has just been left. Setting the group to null makes the setter write
                // the current ticks back to the work bank and clear the grid; the next read of
                // SelectedAssetGroup picks the first group again.
                if (isSelectedPage && stampEditorVM?.SelectedContentPage?.StoryboardItemKey != PageInstance?.StoryboardItemKey)
                {
                    SelectedAssetGroup = null;
                }
                // If both storyboard keys are null they compare equal, and the page counts as
                // selected.
                isSelectedPage = stampEditorVM?.SelectedContentPage?.StoryboardItemKey == PageInstance?.StoryboardItemKey;
            }
        }

        #endregion Events
        #region Properties

        /// <summary>
        /// The stamp decision whose work bank is edited
        /// </summary>

        public StampDecision SelectedStampDecision
        {
            get { return selectedStampDecision; }
            set
            {
                // The handler is detached from the previous decision before replacing it, so that
                // decision no longer calls back into this view model.
                if (selectedStampDecision != null)
                {
                    selectedStampDecision.AvailableAssetGroups.CollectionChanged -= AssetGroups_CollectionChanged;
                }
                selectedStampDecision = value;
                if (value != null)
                {
                    selectedStampDecision.AvailableAssetGroups.CollectionChanged += AssetGroups_CollectionChanged;

                }
                OnPropertyChanged("SelectedStamp");
            }
        }

        /// <summary>
        /// True if matrix should be shown 
        /// </summary>
        public bool ShowMatrix
        {
            // Reading SelectedAssetGroup here can itself choose the first group and rebuild the
            // matrix when none is chosen yet.
            get { return SelectedAssetGroup != null; }
        }
        /// <summary>
        /// The asset groups of the decision changed. The selection and label cache are cleared
        /// through the fields, not the setter, so the old ticks are not written back and no rebuild
        /// starts here. The raised notifications make the view read SelectedAssetGroup again, which
        /// picks the first group and rebuilds.
        /// </summary>
        private void AssetGroups_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            selectedAssetGroup = null;
            availableAssetGroupsWithDisplayInfo = null;
            OnPropertyChanged(nameof(SelectedAssetGroup));
            OnPropertyChanged(nameof(AvailableAssetGroupsWithDisplayInfo));
            OnPropertyChanged(nameof(SelectedAssetGroupKVP));
        }
        /// <summary>
        /// List of WB Items for copy
        /// </summary>
        public IEnumerable<IWorkBankItemInfo> CandidateWorkBankItems
        {
            get
            {
                // Cast is lazy, so the work bank items are enumerated only when the view reads the
                // sequence.
                return SelectedStampDecision.MasterWorkBankItems.Cast<IWorkBankItemInfo>();
                } 
        }

        /// <summary>
        /// Selected item from <see cref="CandidateWorkBankItems"/>
        /// </summary>
        public IWorkBankItemInfo SelectedCandidateWorkBankItem { get; set; }

        /// <summary>
        /// Dynamic data source
        /// </summary>
        public ObservableCollection<StampMatrixRow> Source { get; private set; }
        /// <summary>
        /// Dynamic columns
        /// </summary>
        public ObservableCollection<DynamicGridColumn> Columns { get; private set; }
        /// <summary>
        /// Dynamic bands
        /// </summary>
        public ObservableCollection<DynamicGridBand> Bands { get; private set; }
        /// <summary>
        /// Total summary
        /// </summary>
        public ObservableCollection<DynamicGridSummary> TotalSummary { get; private set; }
        /// <summary>
        /// Grouup summary
        /// </summary>
        public ObservableCollection<DynamicGridSummary> GroupSummary { get; private set; }

        /// <summary>
        /// Asset group currently shown in the matrix.
        /// </summary>
        public ALVERO.SALVO.Common.AssetGroup SelectedAssetGroup
        {
            get
            {
                // Lazy default to the first available group. During a build only the field is set;
                // BuildMatrix reads this getter itself, so a nested rebuild is not started.
                // Outside a build the matrix is rebuilt and the change is announced.
                if (selectedAssetGroup == null)
                {
                    selectedAssetGroup = SelectedStampDecision.AvailableAssetGroups.FirstOrDefault();
                    if (selectedAssetGroup != null && !buildingMatrix)
                    {
                        if (!buildingMatrix)
                        {
                            BuildMatrix(false, true);
                        }
                        OnPropertyChanged(nameof(SelectedAssetGroup));
                        OnPropertyChanged(nameof(ShowMatrix));
                    }
                }
                return selectedAssetGroup;
            }
            set
            {
                // Only a real change of group triggers write-back and rebuild.
                if (value != selectedAssetGroup)
                {
                    // Source and decisions still describe the old group at this point, so its
                    // ticks are written to the work bank before switching. This is skipped after
                    // disposal or when there was no previous group.
                    if (!isDisposed && selectedAssetGroup != null)
                    {
                        if (!buildingMatrix)
                        {
                            BuildWorkBankCommandExecute();
                        }
                    }
                    // The field is assigned before BuildMatrix runs so the build uses the new
                    // group. If a build is already running, only the field changes.
                    selectedAssetGroup = value;
                    if (!buildingMatrix)
                    {
                        BuildMatrix(false, true);
                    }
                    OnPropertyChanged(nameof(SelectedAssetGroup));
                    OnPropertyChanged(nameof(ShowMatrix));
                }
            }
        }
        /// <summary>
        /// Labels read name (assets x members), ordered by DisplayName. For example, a group with
        /// 12 assets and two decisions of 3 and 2 members becomes "Name (12 x 5)".
        /// LoadChildren(true) runs first so the counts use loaded children.
        /// </summary>
        public ObservableCollection<KeyValuePair<AssetGroup, string>> AvailableAssetGroupsWithDisplayInfo
        {
            get
            {
                if (availableAssetGroupsWithDisplayInfo == null)
                {
                    availableAssetGroupsWithDisplayInfo = new ObservableCollection<KeyValuePair<AssetGroup, string>>();
                    foreach (var x in SelectedStampDecision?.AvailableAssetGroups.OrderBy(a => a.DisplayName))
                    {
                        x.LoadChildren(true);
                        var text = x.DisplayName + " (" + x.Assets.Count + " x " + x.Decisions.Sum(d => d.Members.Count) + ")";
                        availableAssetGroupsWithDisplayInfo.Add(new KeyValuePair<AssetGroup, string>(x, text));
                    }
                }
                return availableAssetGroupsWithDisplayInfo;
            }
        }
        public KeyValuePair<AssetGroup, string> SelectedAssetGroupKVP
        {
            get
            {
                // Returns a default pair with a null key when the selected group is not in the
                // list.
                return AvailableAssetGroupsWithDisplayInfo.FirstOrDefault(kvp => kvp.Key == SelectedAssetGroup);
            }
            set
            {
                // Goes through the SelectedAssetGroup setter, so the old group's ticks are written
                // back and the matrix is rebuilt.
                SelectedAssetGroup = value.Key;
            }
        }
        /// <summary>
        /// Command for Build Work Bank buton
        /// Stores the matrix selection of the selected asset group in the work bank
        /// </summary>
        public ICommand BuildWorkBankCommand
        {
            get
            {
                if (buildWorkBankCommand == null)
                {
                    // The command is created on first access and bound to the editor's MainVM.
                    buildWorkBankCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, BuildWorkBankCommandExecute, BuildWorkBankCommandCanExecute);
                }
                return buildWorkBankCommand;
            }
        }

        /// <summary>
        /// Describes whether the <see cref="BuildWorkBankCommand"/> can be executed
        /// </summary>
        public bool BuildWorkBankCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Executes the <see cref="BuildWorkBankCommand"/> which synchronises the work bank items with the matrix selection.
        /// </summary>
        internal void BuildWorkBankCommandExecute()
        {
            // Reading SelectedAssetGroup can pick the first group and rebuild when none was
            // chosen. Without a group, only the label cache is reset.
            if (SelectedAssetGroup != null)
            {
                // Collects the ticked (asset, version) pairs. Index i of row.Actions and
                // row.HiddenActions lines up with the decisions and hiddenDecisions keys that
                // BuildMatrix assigned. Hidden cells are only ever ticked for pairs already in the
                // work bank, so those items are kept unchanged.
                List<KeyValuePair<AssetEntity, DecisionVersion>> selected = new List<KeyValuePair<AssetEntity, DecisionVersion>>();
                foreach (StampMatrixRow row in Source)
                {
                    for (int i = 0; i < decisions.Count; i++)
                    {
                        if (row.Actions[i])
                        {
                            IScheduleFeeder x = decisions[i] as IScheduleFeeder;
                            // Only stamp-compatible versions become work bank items, the same
                            // filter BuildMatrix uses for its columns.
                            if (x != null && x.IsStampCompatible)
                            {
                                selected.Add(new KeyValuePair<AssetEntity, DecisionVersion>(row.Asset, decisions[i]));
                            }
                        }
                    }
                    for (int i = 0; i < hiddenDecisions.Count; i++)
                    {
                        if (row.HiddenActions[i])
                        {
                            IScheduleFeeder x = hiddenDecisions[i] as IScheduleFeeder;
                            if (x != null && x.IsStampCompatible)
                            {
                                selected.Add(new KeyValuePair<AssetEntity, DecisionVersion>(row.Asset, hiddenDecisions[i]));
                            }
                        }
                    }
                }
                // Deletes this group's items whose asset and version Oids are not among the ticked
                // pairs; items of other groups are untouched. ToList takes a snapshot first
                // because the loop removes from the same collection, and each item is both deleted
                // and taken out of the collection.
                foreach (StampCandidateWorkBankItem item in SelectedStampDecision.MasterWorkBankItems.Where(t => t.AssetGroup?.Oid == SelectedAssetGroup.Oid && !selected.Any(kvp => kvp.Key.Oid == t.Asset?.Oid && kvp.Value.Oid == t.DecisionVersion?.Oid)).ToList())
                {
                    item.Delete();
                    SelectedStampDecision.MasterWorkBankItems.Remove(item);
                }
                // Creates an item for each ticked pair not yet in the work bank; the match is by
                // asset and version Oid across all groups. New items take the decision's
                // TempSourceID and the version's selected scenario.
                foreach (KeyValuePair<AssetEntity, DecisionVersion> x in selected.Where(kvp => !SelectedStampDecision.MasterWorkBankItems.Any(t => t.Asset?.Oid == kvp.Key.Oid && t.DecisionVersion?.Oid == kvp.Value.Oid)).ToList())
                {
                    StampCandidateWorkBankItem item = new StampCandidateWorkBankItem(SelectedStampDecision.Session, SelectedStampDecision, SelectedAssetGroup, x.Key, x.Value, x.Value.SelectedScenario);
                    item.SourceID = SelectedStampDecision.TempSourceID;
                    SelectedStampDecision.MasterWorkBankItems.Add(item);
                }
                // The whole work bank is validated once, after all deletions and additions.
                SelectedStampDecision.ValidateMasterWorkbank();
            }
            // Clears the label cache and announces it, so the picker labels are rebuilt on the
            // next read.
            availableAssetGroupsWithDisplayInfo = null;
            OnPropertyChanged(nameof(AvailableAssetGroupsWithDisplayInfo));
        }
        /// <summary>
        /// Command for Build Work Bank Quick All button
        /// </summary>
        public ICommand BuildWorkbankQuickAllCommand
        {
            get
            {
                if (buildWorkbankQuickAllCommand == null)
                {
                    buildWorkbankQuickAllCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, BuildWorkbankQuickAllCommandExecute, BuildWorkbankQuickAllCommandCanExecute);
                }
                return buildWorkbankQuickAllCommand;
            }
        }

        /// <summary>
        /// Determines if the <see cref="BuildWorkbankQuickAllCommand"/> can be executed.
        /// </summary>
        public bool BuildWorkbankQuickAllCommandCanExecute()
        {
            return true;
        }
        /// <summary>
        /// Executes the <see cref="BuildWorkbankQuickAllCommand"/> which adds every compatible asset and decision version of all available asset groups to the Stamp Candidate Work Bank
        /// </summary>
        private void BuildWorkbankQuickAllCommandExecute()
        {
            // Anything other than OK on the warning leaves the work bank unchanged.
            if (MessageBox.Show(TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.PlannedTaskToIncludeInWB.ResetWarning"), TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.PlannedTaskToIncludeInWB.ResetWarningTitle"), System.Windows.MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK)
            {
                return;
            }

            // Covers every available asset group, not only the one shown. It only adds items and
            // never deletes. Unsaved ticks in the current grid are not written back; the final
            // rebuild takes its ticks from the work bank.
            foreach (AssetGroup assetGroup in SelectedStampDecision.AvailableAssetGroups)
            {
                // A group's assets and decisions are loaded before they are read, if not already
                // loaded.
                if (!assetGroup.MembersLoaded)
                {
                    assetGroup.LoadChildren(false);
                }
                foreach (AssetEntity asset in assetGroup.Assets)
                {
                    foreach (OrganisationalObject index in assetGroup.Decisions)
                    {
                        Decision decX = index as Decision;
                        if (decX != null)
                        {
                            if (!index.MembersLoaded)
                            {
                                index.LoadChildren(true);
                            }
                            // With OnlyLatestVersion on, only the latest version of each decision
                            // is considered; otherwise all of its versions are.
                            var temp = OnlyLatestVersion ? new List<OrganisationalObject>() { decX.LatestVersion } : decX.DecisionVersions.ToList();
                            foreach (DecisionVersion dv in temp)
                            {
                                // An item is added only for a compatible version that belongs to
                                // this group and only if the pair is not already present. For
                                // example, 3 assets and 2 qualifying versions give 6 items, minus
                                // any already there.
                                if (dv is IScheduleFeeder y && y.IsStampCompatible && dv.AssetGroup?.Oid == assetGroup.Oid && !SelectedStampDecision.MasterWorkBankItems.Any(t => t.Asset?.Oid == asset.Oid && t.DecisionVersion?.Oid == dv.Oid))
                                {
                                    StampCandidateWorkBankItem item = new StampCandidateWorkBankItem(SelectedStampDecision.Session, SelectedStampDecision, assetGroup, asset, dv, dv.SelectedScenario);
                                    item.SourceID = SelectedStampDecision.TempSourceID;
                                    SelectedStampDecision.MasterWorkBankItems.Add(item);
                                }
                            }
                        }
                    }
                }
            }

            SelectedStampDecision.ValidateMasterWorkbank();
            BuildMatrix(false, true);

        }

        /// <summary>
        /// Command for Toggle Select All button
        /// </summary>
        public ICommand ToggleSelectAllCommand
        {
            get
            {
                if (toggleSelectAllCommand == null)
                {
                    toggleSelectAllCommand = new ALVERODelegateCommand(stampEditorVM.MainVM, true, ToggleSelectAllExecute, ToggleSelectAllCanExecute);
                }
                return toggleSelectAllCommand;
            }
        }

        /// <summary>
        /// Determines if the <see cref="ToggleSelectAllCommand"/> can be executed.
        /// </summary>
        public bool ToggleSelectAllCanExecute()
        {
            return true;
        }
        /// <summary>
        /// Executes the <see cref="ToggleSelectAllCommand"/> to toggle the selection of the Stamp Candidate Work Bank
        /// </summary>
        private void ToggleSelectAllExecute()
        {
            // Without an asset group there is no grid, and nothing happens.
            if (SelectedAssetGroup != null)
            {
                // If any visible cell in any row is ticked, the rebuild clears every visible cell;
                // if none is ticked, it ticks every visible cell. Hidden cells are never forced.
                // The new ticks reach the work bank only on the next write-back.
                bool selected = false;
                foreach (StampMatrixRow row in Source)
                {
                    selected = row.Actions.Any(x => x);
                    if (selected)
                    {
                        break;
                    }
                }
                BuildMatrix(true, !selected);
            }
        }

        /// <summary>
        /// With forceSelection true, every visible cell is set to forcedState. Otherwise only cells
        /// whose pair is already in the work bank are set to forcedState, and every call in this
        /// class with forceSelection false passes true.
        /// </summary>
        internal void BuildMatrix(bool forceSelection, bool forcedState, bool importing = false)
        {
            try
            {
                // Guard against re-entry; the finally block clears the flag again.
                if (!buildingMatrix && !isDisposed)
                {
                    buildingMatrix = true;
                    // New collection instances are created each time and announced at the end, so
                    // the grid rebinds to a fresh set of rows and columns.
                    Source = new ObservableCollection<StampMatrixRow>();
                    Bands = new ObservableCollection<DynamicGridBand>();
                    Columns = new ObservableCollection<DynamicGridColumn>();
                    decisions = new Dictionary<int, DecisionVersion>();
                    hiddenDecisions = new Dictionary<int, DecisionVersion>();
                    // Reset here; it is set again below if any hidden version still has a work
                    // bank item.
                    ShowLatestVersionWarning = false;
                    if (SelectedAssetGroup != null)
                    {
                        // A fixed "Asset" band holds seven columns; description, install date and
                        // end-of-life date start hidden. The last four bind through the row's
                        // Asset path rather than a row field.
                        var x = new DynamicGridBand();
                        x.Header = "Asset";
                        var asset = new DynamicGridColumn { Header = TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.ID"), CanEdit = false, FieldName = nameof(StampMatrixRow.AssetID), Settings = DynamicGridColumnTypeEnum.Default, Width = new DevExpress.Xpf.Grid.GridColumnWidth(80) };
                        Columns.Add(asset);
                        x.ChildColumns.Add(asset);
                        asset = new DynamicGridColumn { Header = TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.Name"), CanEdit = false, FieldName = nameof(StampMatrixRow.Name), Settings = DynamicGridColumnTypeEnum.Default, Width = new DevExpress.Xpf.Grid.GridColumnWidth(100) };
                        Columns.Add(asset);
                        x.ChildColumns.Add(asset);
                        asset = new DynamicGridColumn { Header = TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.Description"), CanEdit = false, IsVisible = false, FieldName = nameof(StampMatrixRow.Description), Settings = DynamicGridColumnTypeEnum.Default, Width = new DevExpress.Xpf.Grid.GridColumnWidth(100) };
                        Columns.Add(asset);
                        x.ChildColumns.Add(asset);

                        asset = new DynamicGridColumn { Header = TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.Type"), CanEdit = false, BindToField = false, FieldName = "Asset.AssetType", Settings = DynamicGridColumnTypeEnum.Default, Width = new DevExpress.Xpf.Grid.GridColumnWidth(100) };
                        Columns.Add(asset);
                        x.ChildColumns.Add(asset);
                        asset = new DynamicGridColumn { Header = TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.FunctionalLocation"), CanEdit = false, BindToField = false, FieldName = "Asset.Location", Settings = DynamicGridColumnTypeEnum.Default, Width = new DevExpress.Xpf.Grid.GridColumnWidth(100) };
                        Columns.Add(asset);
                        x.ChildColumns.Add(asset);
                        asset = new DynamicGridColumn { Header = TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.InstallDate"), CanEdit = false, IsVisible = false, BindToField = false, FieldName = "Asset.InstallDate", Settings = DynamicGridColumnTypeEnum.Default, Width = new DevExpress.Xpf.Grid.GridColumnWidth(70) };
                        Columns.Add(asset);
                        x.ChildColumns.Add(asset);
                        asset = new DynamicGridColumn { Header = TranslationManager.GetTranslation("Stamp.WorkBankItemMatrix.EndOfLifeDt"), CanEdit = false, IsVisible = false, BindToField = false, FieldName = "Asset.EndOfLifeDate", Settings = DynamicGridColumnTypeEnum.Default, Width = new DevExpress.Xpf.Grid.GridColumnWidth(70) };
                        Columns.Add(asset);
                        x.ChildColumns.Add(asset);
                        Bands.Add(x);
                        if (SelectedStampDecision != null)
                        {
                            // y numbers the visible version columns and indexHidden the hidden
                            // versions, each starting at 0.
                            int y = 0;
                            int indexHidden = 0;


                            // The group's decisions and assets are loaded before they are read, if
                            // not already loaded.
                            if (!SelectedAssetGroup.MembersLoaded)
                            {
                                SelectedAssetGroup.LoadChildren(false);
                            }
                            // Decisions are taken in creation order, and only Decision instances
                            // produce columns.
                            foreach (var decision in SelectedAssetGroup.Decisions.OrderBy(d => d.CreatedDate))
                            {
                                Decision decX = decision as Decision;
                                if (decX != null)
                                {
                                    if (!decX.MembersLoaded)
                                    {
                                        decX.LoadChildren(true);
                                    }
                                    // With OnlyLatestVersion on, the latest version is shown and
                                    // every other version goes to hiddenTemp. With it off, all
                                    // versions are shown and none are hidden.
                                    var temp = OnlyLatestVersion ? new List<OrganisationalObject>() { decX.LatestVersion } : decX.DecisionVersions.ToList();
                                    var hiddenTemp = OnlyLatestVersion ? decX.DecisionVersions.Where(dv => dv.Oid != decX.LatestVersion.Oid).ToList() : new List<OrganisationalObject>();
                                    // Null versions are skipped, and columns are ordered by
                                    // creation date and then VersionRef.
                                    foreach (DecisionVersion dv in temp.Where(decV => decV != null).OrderBy(decV => decV.CreatedDate).ThenBy(decV => (decV as DecisionVersion).VersionRef))
                                    {
                                        // Only stamp-compatible versions that belong to the
                                        // selected asset group get a column.
                                        if (dv is IScheduleFeeder scheduleFeeder && scheduleFeeder.IsStampCompatible && dv.AssetGroup.Oid == SelectedAssetGroup.Oid)
                                        {
                                            IScheduleFeeder feeder = dv as IScheduleFeeder;
                                            DynamicGridBand z = new DynamicGridBand();
                                            z.Header = dv.DisplayNameFull ?? "";
                                            // The same y value is the dictionary key and, through
                                            // the post-increment below, the index in FieldName.
                                            // For example, the first qualifying version gets key 0
                                            // and field "Actions[0]", and y becomes 1.
                                            decisions.Add(y, dv);
                                            string columnHeader = "";
                                            // Without a planned task ID the header joins decision
                                            // ref, version ref, decision name, scenario name and
                                            // scenario Oid; otherwise it shows scenario name, task
                                            // name and task ID.
                                            if (string.IsNullOrEmpty(feeder?.SchedulePlannedTaskID))
                                            {
                                                columnHeader = $"{dv.DecisionRef}-{dv.VersionRef}-{dv.DecisionName}-{dv.SelectedScenario?.Name}-{dv.SelectedScenario?.Oid}";
                                            }
                                            else
                                            {
                                                columnHeader = $"{dv.SelectedScenario?.Name} - {feeder.SchedulePlannedTaskName} - {feeder.SchedulePlannedTaskID}";
                                            }
                                            DynamicGridColumn w = new DynamicGridColumn { Header = columnHeader, FieldName = nameof(StampMatrixRow.Actions) + "[" + (y++) + "]", Settings = DynamicGridColumnTypeEnum.CheckBox, Width = new DevExpress.Xpf.Grid.GridColumnWidth(120) };
                                            Columns.Add(w);
                                            z.ChildColumns.Add(w);
                                            // Each version gets its own band holding its single
                                            // checkbox column.
                                            Bands.Add(z);
                                        }
                                    }
                                    foreach (DecisionVersion dv in hiddenTemp)
                                    {
                                        if (dv is IScheduleFeeder scheduleFeeder && scheduleFeeder.IsStampCompatible && dv.AssetGroup.Oid == SelectedAssetGroup.Oid)
                                        {
                                            // Hidden keys are also consecutive from 0, matching
                                            // the indices of row.HiddenActions.
                                            hiddenDecisions.Add(indexHidden, dv);
                                            indexHidden++;
                                        }
                                    }
                                }
                            }
                            // The counts size each row's Actions and HiddenActions so the keys
                            // above index them directly.
                            int columns = decisions.Count;
                            int hiddenCols = hiddenDecisions.Count;

                            foreach (AssetEntity assetEntity in SelectedAssetGroup.Assets)
                            {
                                StampMatrixRow row = new StampMatrixRow(assetEntity, columns, hiddenCols);
                                Source.Add(row);
                                foreach (var dv in decisions)
                                {
                                    if (forceSelection || SelectedStampDecision.MasterWorkBankItems.Any(t => t.Asset?.Oid == assetEntity.Oid && t.DecisionVersion?.Oid == dv.Value.Oid))
                                    {
                                        row.Actions[dv.Key] = forcedState;
                                    }
                                }
                                foreach (var dv in hiddenDecisions)
                                {
                                    // Hidden cells are never forced. A hidden cell is ticked only
                                    // for an existing item, and that raises the warning that the
                                    // work bank holds versions which are not shown.
                                    if (SelectedStampDecision.MasterWorkBankItems.Any(t => t.Asset?.Oid == assetEntity.Oid && t.DecisionVersion?.Oid == dv.Value.Oid))
                                    {
                                        row.HiddenActions[dv.Key] = true;
                                        ShowLatestVersionWarning = true;
                                    }
                                }
                            }
                        }
                    }

                    // Announced after all collections are filled, so the view reads a complete
                    // matrix.
                    OnPropertyChanged(nameof(ShowMatrix));
                    OnPropertyChanged(nameof(Source));
                    OnPropertyChanged(nameof(Columns));
                    OnPropertyChanged(nameof(Bands));
                }
            }
            finally
            {
                // The flag is cleared even if the build throws, so later rebuilds are not blocked.
                buildingMatrix = false;
            }

        }
        /// <summary>
        /// Reads the flag from the decision and returns true when there is no decision.
        /// </summary>
        public bool OnlyLatestVersion
        {
            get { return SelectedStampDecision?.OnlyLatestVersion ?? true; }

            set
            {
                if (SelectedStampDecision == null || SelectedStampDecision.OnlyLatestVersion != value)
                {
                    // The ticks are written back under the old filter first, while visible and
                    // hidden indices still match the current grid.
                    if (!isDisposed && selectedAssetGroup != null && !buildingMatrix)
                    {
                        BuildWorkBankCommandExecute();
                    }
                    SelectedStampDecision.OnlyLatestVersion = value;
                    // nameof returns only the last identifier, so this raises "OnlyLatestVersion".
                    OnPropertyChanged(nameof(SelectedStampDecision.OnlyLatestVersion));
                    BuildMatrix(false, true);
                }
            }
        }
        /// <summary>
        /// Change notification is raised only when the value actually changes.
        /// </summary>
        public bool ShowLatestVersionWarning
        {
            get { return showLatestVersionWarning; }

            set
            {
                if (showLatestVersionWarning != value)
                {
                    showLatestVersionWarning = value;
                    OnPropertyChanged(nameof(ShowLatestVersionWarning));
                }
            }
        }

        #endregion Properties
        #region Methods

        #endregion Methods
    }
}
