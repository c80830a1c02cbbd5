/*
 * Edits one batch of decisions. The constructor reloads the batch into this view model's unit of
 * work and builds a storyboard adaptor that hosts the column chooser and grid editor. When the
 * batch's module type changes, the module-specific decision options, column layout adaptor and
 * calculate command are swapped to match. Saving runs in two stages: the grid saves its rows, any
 * decision versions not yet in the batch are attached, and then the batch's unit of work is
 * committed after taking a concurrency lease for the module. Calculation runs on an asynchronous
 * command that walks the selected grid rows, validating and calculating each study, checking for
 * cancellation between steps and reporting progress counts. Chart selection, page-change
 * notifications and CSV export are forwarded to the grid editor reached through the storyboard
 * adaptor.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Inspection;
using System.Collections.ObjectModel;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.APT.DBase;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// The constructor hands the caller's unit of work to DataViewModelBase as Uow. The chart
    /// members and the CSV members near the end of the class supply the chart and import/export
    /// interfaces it declares.
    /// </summary>
    public class BatchEditorViewModel : DataViewModelBase, IBatchEditorViewModel, IChartProvider, IImportExportCSV
    {
        /// <summary>
        /// This is a second unit of work, separate from Uow. It is created by the field
        /// initialiser, so it already exists when SetupWorkspaces passes it to the storyboard
        /// adaptor. SaveBatchWrapperExecute commits only base.Uow, never this context.
        /// </summary>
        protected UnitOfWork rowsContext = SALVODbUtilities.GetNewUnitOfWork(false);

        #region Constructor
        /// <summary>
        /// The header caption is taken from the caller's batch object. The batch that is actually
        /// edited is fetched again from Uow by Oid, so it belongs to this view model's unit of
        /// work; Single throws if no batch with that Oid is found.
        /// </summary>
        public BatchEditorViewModel(UnitOfWork uow, Batch batch, IMainViewModel mainVM): base(uow)
        {
            this.MainVM = mainVM;
            this.HeaderCaption = batch.BatchName;
            // The SelectedBatch setter runs SetModule at this point. StoryboardAdaptor is still
            // null, so only the decision options and the calculate command are set here, and all
            // storyboard-dependent steps are skipped.
            this.SelectedBatch = Uow.Query<Batch>().Single(b => b.Oid == batch.Oid);
            this.SelectedBatch.IsLoaded = true;
            // This must follow the assignment of SelectedBatch, because the adaptor is built
            // around that batch and then catches up on the column chooser step that was skipped
            // above.
            SetupWorkspaces();
            IsKnownDirty = true;
        }
        #endregion // Constructor

        #region Save Overrides
        /// <summary>
        /// Opens the save popup through SaveDialogCommand; nothing is committed here, because
        /// committing happens later through SaveDecisionCommand. It returns false when any
        /// persisted row has a changed decision or version reference, and true otherwise.
        /// </summary>
        public override bool SaveDBChanges()
        {
            MainVM.NotifyContextChange();
            SaveDialogCommand.Execute(null);
            if (DecisionRefChanged || VersionRefChanged)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// A batch whose SyncStatus is RemoteChanged cannot be saved. A null batch falls through
        /// the null-conditional check to the base rule.
        /// </summary>
        public override bool CanSaveDBChanges()
        {
            if (SelectedBatch?.SyncStatus == SyncStatusEnum.RemoteChanged)
                return false;
            return base.CanSaveDBChanges();
        }
        #endregion Save Overrides

        #region MainVM - from construction
        private IMainViewModel mainVM;
        /// <summary>
        /// Assigned in the constructor before SelectedBatch, so SetupWorkspaces can pass it on to
        /// the storyboard adaptor.
        /// </summary>
        public IMainViewModel MainVM
        {
            get
            {
                return mainVM;
            }
            set
            {
                mainVM = value;
            }
        }
        #endregion // MainVM

        #region SelectedBatch
        private Batch selectedBatch;
        public Batch SelectedBatch
        {
            get { return selectedBatch; }
            // Assigning the same instance does nothing. The old batch is unsubscribed first, so a
            // replaced batch no longer triggers SetModule. Assigning null unsubscribes and raises
            // the notification, but SetModule is not run.
            set
            {
                if (value != selectedBatch)
                {
                    if (selectedBatch != null)
                    {
                        selectedBatch.PropertyChanged -= selectedBatch_PropertyChanged;
                    }
                    selectedBatch = value;
                    if (value != null)
                    {
                        // SetModule runs before the subscription and before the notification, so
                        // listeners see the batch only after its module-specific pieces match its
                        // module type.
                        SetModule();
                        selectedBatch.PropertyChanged += selectedBatch_PropertyChanged;
                    }

                    OnPropertyChanged("SelectedBatch");
                }
            }
        }
        /// <summary>
        /// Only a ModuleType change rebuilds the module-specific pieces; every other property
        /// change on the batch is ignored here.
        /// </summary>
        private void selectedBatch_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "ModuleType")
            {
                SetModule();
            }
        }
        /// <summary>
        /// The order is: decision options, then the column adaptor, then the defaults and grid
        /// editor are told about the module, and last the calculate command is chosen. Callers
        /// reach this only with a non-null SelectedBatch, because ModuleType is read without a
        /// check.
        /// </summary>
        private void SetModule()
        {
            UpdateBatchOptions();
            UpdateColumnChooserStoryboard();
            if (StoryboardAdaptor != null && StoryboardAdaptor.DefaultsVM != null)
            {
                StoryboardAdaptor.DefaultsVM.SetModule();
            }
            if(StoryboardAdaptor != null && StoryboardAdaptor.ColumnChooserVM != null && StoryboardAdaptor.ColumnChooserVM.GridEditorVM != null)
            {
                StoryboardAdaptor.ColumnChooserVM.GridEditorVM.UpdateModule();
            }
            // Every module shares CanCalculate but gets its own execute method. An Undefined
            // module leaves whichever command already exists in place, and the lazy getter falls
            // back to the Lifespan command if none was ever set.
            switch (SelectedBatch.ModuleType)
            {
                case ModuleTypeEnum.Lifespan:
                    this.CalculateCommandAsynch = new AsynchronousCommand(CalculateCommandAynchExecuteLifespan, CanCalculate);
                    break;
                case ModuleTypeEnum.Maintenance:
                    this.CalculateCommandAsynch = new AsynchronousCommand(CalculateCommandAynchExecuteMaintenance, CanCalculate);
                    break;
                case ModuleTypeEnum.Inspection:
                    this.CalculateCommandAsynch = new AsynchronousCommand(CalculateCommandAynchExecuteInspection, CanCalculate);
                    break;
                case ModuleTypeEnum.Project:
                    this.CalculateCommandAsynch = new AsynchronousCommand(CalculateCommandAynchExecuteChangeEvaluator, CanCalculate);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Keeps the existing DecisionOptions only when their runtime type matches the module;
        /// otherwise it creates new options in Uow. For example, a batch switched from Lifespan to
        /// Maintenance still holds LifespanBatchDecisionOptions, so no type check matches and
        /// MaintenanceBatchDecisionOptions replaces them. For Undefined, no check matches either,
        /// but the switch has no case for it, so the options stay as they are.
        /// </summary>
        private void UpdateBatchOptions()
        {
            var createNew = false;
            if (SelectedBatch != null)
            {
                createNew = true;
                if (SelectedBatch.DecisionOptions != null)
                {
                    if (SelectedBatch.ModuleType == ModuleTypeEnum.Lifespan && SelectedBatch.DecisionOptions is LifespanBatchDecisionOptions)
                        createNew = false;
                    else if (SelectedBatch.ModuleType == ModuleTypeEnum.Maintenance && SelectedBatch.DecisionOptions is MaintenanceBatchDecisionOptions)
                        createNew = false;
                    else if (SelectedBatch.ModuleType == ModuleTypeEnum.Inspection && SelectedBatch.DecisionOptions is InspectionBatchDecisionOptions)
                        createNew = false;
                    else if (SelectedBatch.ModuleType == ModuleTypeEnum.Project && SelectedBatch.DecisionOptions is ChangeEvaluatorBatchDecisionOptions)
                        createNew = false;
                }
            }
            if (createNew)
            {
                switch (SelectedBatch.ModuleType)
                {
                    case ModuleTypeEnum.Lifespan:
                        SelectedBatch.DecisionOptions = new LifespanBatchDecisionOptions(Uow, true);
                        break;
                    case ModuleTypeEnum.Maintenance:
                        SelectedBatch.DecisionOptions = new MaintenanceBatchDecisionOptions(Uow, true);
                        break;
                    case ModuleTypeEnum.Inspection:
                        SelectedBatch.DecisionOptions = new InspectionBatchDecisionOptions(Uow, true);
                        break;
                    case ModuleTypeEnum.Project:
                        SelectedBatch.DecisionOptions = new ChangeEvaluatorBatchDecisionOptions(Uow, true);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Does nothing until StoryboardAdaptor and its ColumnChooserVM exist. After that, it
        /// applies the same type-match rule as UpdateBatchOptions, this time to the column layout
        /// adaptor.
        /// </summary>
        private void UpdateColumnChooserStoryboard()
        {
            if(StoryboardAdaptor != null && StoryboardAdaptor.ColumnChooserVM != null)
            {
                var createNew = false;
                if (SelectedBatch != null)
                {
                    createNew = true;
                    if (BatchColumnStoryboardAdaptor != null)
                    {
                        if (SelectedBatch.ModuleType == ModuleTypeEnum.Lifespan && BatchColumnStoryboardAdaptor is BatchLifespanStoryboardAdaptor)
                            createNew = false;
                        else if (SelectedBatch.ModuleType == ModuleTypeEnum.Maintenance && BatchColumnStoryboardAdaptor is BatchMaintenanceStoryboardAdaptor)
                            createNew = false;
                        else if (SelectedBatch.ModuleType == ModuleTypeEnum.Inspection && BatchColumnStoryboardAdaptor is BatchInspectionStoryboardAdaptor)
                            createNew = false;
                        else if (SelectedBatch.ModuleType == ModuleTypeEnum.Project && BatchColumnStoryboardAdaptor is BatchChangeEvaluatorStoryboardAdaptor)
                            createNew = false;
                    }
                }
                if (createNew)
                {
                    switch (SelectedBatch.ModuleType)
                    {
                        // An Undefined module gets the Lifespan column layout. Because none of the
                        // type checks above matches Undefined, every call in that state builds a
                        // fresh Lifespan adaptor and sets up the column chooser again.
                        case ModuleTypeEnum.Undefined:
                            BatchColumnStoryboardAdaptor = new BatchLifespanStoryboardAdaptor();
                            break;
                        case ModuleTypeEnum.Lifespan:
                            BatchColumnStoryboardAdaptor = new BatchLifespanStoryboardAdaptor();
                            break;
                        case ModuleTypeEnum.Maintenance:
                            BatchColumnStoryboardAdaptor = new BatchMaintenanceStoryboardAdaptor();
                            break;
                        case ModuleTypeEnum.Inspection:
                            BatchColumnStoryboardAdaptor = new BatchInspectionStoryboardAdaptor();
                            break;
                        case ModuleTypeEnum.Project:
                            BatchColumnStoryboardAdaptor = new BatchChangeEvaluatorStoryboardAdaptor();
                            break;
                        default:
                            break;
                    }
                    // The column chooser is set up again only on this path. When the type already
                    // matches, the current layout and its column setup are left alone.
                    StoryboardAdaptor.ColumnChooserVM.SetupModule(BatchColumnStoryboardAdaptor);
                }
            }
        }
        #endregion SelectedBatch

        #region StoryboardAdaptor
        private BatchStoryboardAdaptor storyboardAdaptor;
        /// <summary>
        /// Moves the SelectedContentChanged subscription from the old adaptor to the new one, so
        /// PageChanged only reacts to page changes from the current adaptor.
        /// </summary>
        public BatchStoryboardAdaptor StoryboardAdaptor
        {
            get { return storyboardAdaptor; }
            set
            {
                if (storyboardAdaptor != value)
                {
                    if (storyboardAdaptor != null)
                    {
                        storyboardAdaptor.SelectedContentChanged -= storyboardAdaptor_SelectedContentChanged;
                    }
                    storyboardAdaptor = value;
                    if (value != null)
                    {
                        storyboardAdaptor.SelectedContentChanged += storyboardAdaptor_SelectedContentChanged;
                    }

                    OnPropertyChanged("StoryboardAdaptor");
                }
            }
        }
        void storyboardAdaptor_SelectedContentChanged(object sender, EventArgs e)
        {
            PageChanged();
        }
        /// <summary>
        /// The properties raised here depend on the storyboard's selected page, so bindings have to
        /// read them again after a page switch. UpdateSelectedChart runs last so that the chart
        /// follows the grid editor's current selection, unless the chart is locked.
        /// </summary>
        public void PageChanged()
        {
            OnPropertyChanged("SelectedContentPage");
            OnPropertyChanged("SelectedContentWorkspace");
            OnPropertyChanged("Note");
            OnPropertyChanged("FrameName");
            OnPropertyChanged("NoteTitle");
            OnPropertyChanged("GuidanceLanguageString");
            UpdateSelectedChart();
        }
        #endregion // StoryboardAdaptor

        #region Save Dialog Options and Commands
        private bool savePopupOpen;
        /// <summary>
        /// Raises a notification on every set, even when the value is unchanged.
        /// CancelSaveDecisionDialogCommand is enabled only while this is true.
        /// </summary>
        public bool SavePopupOpen
        {
            get { return savePopupOpen; }
            set
            {
                savePopupOpen = value;
                OnPropertyChanged("SavePopupOpen");
            }
        }

        /// <summary>
        /// Starts as true. SaveBatchRowsExecute saves rows only when this flag or SaveAllDecisions
        /// is true; if both are false, row saving is skipped and only the batch wrapper is
        /// committed.
        /// </summary>
        private bool saveSelectedDecisions = true;
        public bool SaveSelectedDecisions
        {
            get { return saveSelectedDecisions; }
            set
            {
                if (saveSelectedDecisions != value)
                {
                    saveSelectedDecisions = value;
                    OnPropertyChanged("SaveSelectedDecisions");
                }
            }
        }

        /// <summary>
        /// Passed to the grid editor's SaveBatchRows to choose between saving all rows and saving
        /// only the selected ones.
        /// </summary>
        private bool saveAllDecisions;
        public bool SaveAllDecisions
        {
            get { return saveAllDecisions; }
            set
            {
                if (saveAllDecisions != value)
                {
                    saveAllDecisions = value;
                    OnPropertyChanged("SaveAllDecisions");
                }
            }
        }

        /// <summary>
        /// Starts as true and is set back to true when SaveDecisionExecute closes the popup.
        /// </summary>
        private bool saveAsNewEnabled = true;
        public bool SaveAsNewEnabled
        {
            get { return saveAsNewEnabled; }
            set
            {
                if (saveAsNewEnabled != value)
                {
                    saveAsNewEnabled = value;
                    OnPropertyChanged("SaveAsNewEnabled");
                }
            }
        }

        #endregion // Save Dialog Options

        #region SelectedContent
        /// <summary>
        /// Returns null when there is no selected page, when the page has no content, or when the
        /// content is not a StoryBoardViewModel, because the as cast yields null in that case.
        /// </summary>
        public StoryBoardViewModel SelectedContentWorkspace
        {
            get
            {
                if(SelectedContentPage != null && SelectedContentPage.ContentViewModel != null)
                {
                    return SelectedContentPage.ContentViewModel as StoryBoardViewModel;
                }
                return null;
            }
        }
        /// <summary>
        /// Requires StoryboardAdaptor and its StoryboardInstance to be non-null; only a missing
        /// selected root page is handled, by returning null.
        /// </summary>
        public StoryboardPageInstance SelectedContentPage
        {
            get
            {
                if (StoryboardAdaptor.StoryboardInstance.SelectedRootPage != null)
                {
                    return StoryboardAdaptor.StoryboardInstance.SelectedRootPage.SelectedPage;
                }
                return null;
            }
        }
        #endregion // SelectedContent

        #region Populate the unit of work with the things we want
        /// <summary>
        /// The adaptor receives both units of work, the batch, the main view model and this view
        /// model. UpdateColumnChooserStoryboard is called again here because the call made from the
        /// SelectedBatch setter ran while StoryboardAdaptor was still null, so it did nothing.
        /// </summary>
        private void SetupWorkspaces()
        {
            this.StoryboardAdaptor = new BatchStoryboardAdaptor(base.Uow, rowsContext, SelectedBatch, MainVM, this);
            this.StoryboardAdaptor.SetupStoryboardInstance(false);
            UpdateColumnChooserStoryboard();
        }
        #endregion //Populate the unit of work with the things we want

        #region column chooser storyboard
        /// <summary>
        /// Holds the module-specific column layout. UpdateColumnChooserStoryboard replaces it only
        /// when its type does not match the batch's module.
        /// </summary>
        private BatchModuleStoryboardAdaptor batchColumnStoryboardAdaptor;
        public BatchModuleStoryboardAdaptor BatchColumnStoryboardAdaptor
        {
            get { return batchColumnStoryboardAdaptor; }
            set
            {
                if (batchColumnStoryboardAdaptor != value)
                {
                    batchColumnStoryboardAdaptor = value;
                    OnPropertyChanged("BatchColumnStoryboardAdaptor");
                }
            }
        }
        #endregion // column chooser storyboard

        #region chart handling
        /// <summary>
        /// Follows the chain adaptor, column chooser, grid editor, and returns null as soon as any
        /// link is missing. Most of the members below depend on it.
        /// </summary>
        public BatchGridEditorViewModel BatchGridEditorViewModel
        {
            get
            {
                if (StoryboardAdaptor != null && StoryboardAdaptor.ColumnChooserVM != null && StoryboardAdaptor.ColumnChooserVM.GridEditorVM != null)
                {
                    return StoryboardAdaptor.ColumnChooserVM.GridEditorVM;
                }
                return null;
            }
        }
        /// <summary>
        /// Reads straight through BatchGridEditorViewModel with no null guard, so the grid editor
        /// must already exist whenever this is read.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get { return this.BatchGridEditorViewModel.Charts; }
        }
        /// <summary>
        /// Raises the notification only; the collection instance itself belongs to the grid editor.
        /// </summary>
        internal void RefreshAvailableCharts()
        {
            OnPropertyChanged("Charts");
        }

        private ChartViewModel chartViewModel;
        public ChartViewModel SelectedChart
        {
            get { return chartViewModel; }
            // Before switching charts, all four axis limits on the outgoing chart are set back to
            // auto-scale, so any fixed ranges on it are dropped. The incoming chart refreshes its
            // data before the notification is raised, so the view binds to current data.
            set
            {
                if (chartViewModel != value)
                {
                    if (chartViewModel != null)
                    {
                        chartViewModel.ChartSettings.XAxisMaxAutoScale = true;
                        chartViewModel.ChartSettings.XAxisMinAutoScale = true;
                        chartViewModel.ChartSettings.YAxisMaxAutoScale = true;
                        chartViewModel.ChartSettings.YAxisMinAutoScale = true;
                    }
                    chartViewModel = value;
                    if (chartViewModel != null)
                    {
                        SelectedChart.RefreshData();
                    }

                    OnPropertyChanged("SelectedChart");
                }
            }
        }

        private bool chartLocked;
        /// <summary>
        /// While this is true, UpdateSelectedChart returns early and page changes leave the current
        /// chart in place.
        /// </summary>
        public bool ChartLocked
        {
            get { return chartLocked; }
            set
            {
                if (chartLocked != value)
                {
                    chartLocked = value;
                    OnPropertyChanged("ChartLocked");
                }
            }
        }

        // tells the caller whether or not we can raise a chart at a given point
        public bool ChartEnabled
        {
            get
            {
                // Returns true unconditionally; there is no condition that turns charting off.
                return true;
            }
        }


        /// <summary>
        /// Copies the grid editor's selected chart through the SelectedChart setter, which resets
        /// the outgoing chart's axes and refreshes the new one. If there is no grid editor, the
        /// chart is left unchanged.
        /// </summary>
        private void UpdateSelectedChart()
        {
            if (ChartLocked)
                return;

            if (this.BatchGridEditorViewModel != null)
            {
                this.SelectedChart = this.BatchGridEditorViewModel.SelectedChart;
            }
        }

        #endregion // chart handling

        #region SaveDialogCommand
        protected DelegateCommand saveDialogCommand;
        /// <summary>
        /// Created lazily on first read and reused after that, so every binding shares one command
        /// instance.
        /// </summary>
        public ICommand SaveDialogCommand
        {
            get
            {
                if (saveDialogCommand == null)
                {
                    saveDialogCommand = new DelegateCommand(SaveDialogExecute, SaveDialogCanExecute);
                }
                return saveDialogCommand;
            }
        }
        /// <summary>
        /// Always enabled; whether the popup may save is decided by the commands inside it.
        /// </summary>
        public bool SaveDialogCanExecute()
        {
            return true;
        }
        #region Changed decision and version references
        /// <summary>
        /// Scans every grid row, not only the selected ones. Rows whose decision version has an Oid
        /// of zero or less are skipped. This needs the grid editor to exist and each row to have a
        /// DecisionVersion.
        /// </summary>
        public bool DecisionRefChanged
        {
            get
            {
                foreach (BatchRow batchRow in BatchGridEditorViewModel.BatchRows)
                {
                    if (batchRow.DecisionVersion.Oid > 0 && batchRow.DecisionVersion.DecisionRefChanged)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Uses the same scan and Oid rule as DecisionRefChanged, but tests the version reference
        /// instead.
        /// </summary>
        public bool VersionRefChanged
        {
            get
            {
                foreach (BatchRow batchRow in BatchGridEditorViewModel.BatchRows)
                {
                    if (batchRow.DecisionVersion.Oid > 0 && batchRow.DecisionVersion.VersionRefChanged)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Both flags are evaluated by scanning the rows. Their notifications are raised only when
        /// at least one of them is true, so the popup can show the warning before it opens.
        /// </summary>
        private void SaveDialogExecute()
        {
            #region Changed decision and version references
            if (DecisionRefChanged || VersionRefChanged)
            {
                OnPropertyChanged("DecisionRefChanged");
                OnPropertyChanged("VersionRefChanged");
            }
            #endregion
            SavePopupOpen = true;
        }
        #endregion // SaveDialogCommand

        #region CancelSaveDecisionDialogCommand
        protected DelegateCommand cancelSaveDecisionDialogCommand;
        public ICommand CancelSaveDecisionDialogCommand
        {
            get
            {
                if (cancelSaveDecisionDialogCommand == null)
                {
                    cancelSaveDecisionDialogCommand = new DelegateCommand(CancelSaveDecisionDialogExecute, CancelSaveDecisionDialogCanExecute);
                }
                return cancelSaveDecisionDialogCommand;
            }
        }
        /// <summary>
        /// Closing the popup only resets SavePopupOpen; pending changes stay uncommitted in Uow.
        /// </summary>
        public bool CancelSaveDecisionDialogCanExecute()
        {
            return SavePopupOpen;
        }
        private void CancelSaveDecisionDialogExecute()
        {
            SavePopupOpen = false;
        }
        #endregion // CancelSaveDecisionDialogCommand

        #region SaveDecisionCommand
        protected DelegateCommand saveDecisionCommand;
        public ICommand SaveDecisionCommand
        {
            get
            {
                if (saveDecisionCommand == null)
                {
                    saveDecisionCommand = new DelegateCommand(SaveDecisionExecute, SaveDecisionCanExecute);
                }
                return saveDecisionCommand;
            }
        }
        public bool SaveDecisionCanExecute()
        {
            return true;
        }
        /// <summary>
        /// Rows are saved first, because that step can add new decision versions to the batch, and
        /// it commits the wrapper itself when it does. The wrapper commit that follows then covers
        /// any other pending batch edits. The popup is closed only if it was open.
        /// </summary>
        private void SaveDecisionExecute()
        {
            SaveBatchRowsCommand.Execute(null);
            SaveBatchWrapperCommand.Execute(null);

            if(SavePopupOpen)
            {
                SavePopupOpen = false;
                SaveAsNewEnabled = true;
            }
        }
        #endregion // SaveDecisionCommand

        #region SaveBatchWrapperCommand
        protected DelegateCommand saveBatchWrapperCommand;
        public ICommand SaveBatchWrapperCommand
        {
            get
            {
                if (saveBatchWrapperCommand == null)
                {
                    saveBatchWrapperCommand = new DelegateCommand(SaveBatchWrapperExecute, SaveBatchWrapperCanExecute);
                }
                return saveBatchWrapperCommand;
            }
        }
        /// <summary>
        /// A missing batch leaves the command enabled; a batch whose SyncStatus is RemoteChanged
        /// disables it.
        /// </summary>
        public bool SaveBatchWrapperCanExecute()
        {
            if (SelectedBatch == null)
                return true;

            return !(SelectedBatch.SyncStatus == SyncStatusEnum.RemoteChanged);
        }
        /// <summary>
        /// The module type is mapped to its licensing module. For any module other than Undefined,
        /// a lease must be obtained from DBConcurrencyManager; if the lease is refused, the method
        /// returns silently and the changes stay pending in Uow. An Undefined batch is committed
        /// without a lease. Only base.Uow is committed here.
        /// </summary>
        private void SaveBatchWrapperExecute()
        {
            var module = LicenseUtilities.GetBatchModuleFromModule(SelectedBatch.ModuleTypeInt);
            if(!SelectedBatch.ModuleType.Equals(ModuleTypeEnum.Undefined) && !DBConcurrencyManager.GetLease(module, true))
            {
                return;
            }
            base.Uow.CommitChanges();
        }
        #endregion // SaveBatchWrapperCommand

        #region SaveBatchRowsCommand
        protected DelegateCommand saveBatchRowsCommand;
        public ICommand SaveBatchRowsCommand
        {
            get
            {
                if (saveBatchRowsCommand == null)
                {
                    saveBatchRowsCommand = new DelegateCommand(SaveBatchRowsExecute, SaveBatchRowsCanExecute);
                }
                return saveBatchRowsCommand;
            }
        }
        public bool SaveBatchRowsCanExecute()
        {
            return true;
        }
        /// <summary>
        /// The grid saves its rows first. Then every grid row whose decision version is not yet in
        /// the batch's Decisions is loaded by key from Uow and added. For example, a batch holding
        /// versions 5 and 7 with grid rows for 5, 7 and 9 gets version 9 attached, sets foundNew,
        /// and the wrapper is committed so that the link is stored.
        /// </summary>
        private void SaveBatchRowsExecute()
        {
            if (SaveSelectedDecisions || SaveAllDecisions)
            {
                BatchGridEditorViewModel.SaveBatchRows(SaveAllDecisions);

                var foundNew = false;
                foreach (BatchRow br in BatchGridEditorViewModel.BatchRows)
                {
                    if (SelectedBatch.Decisions.All(d => d.Oid != br.DecisionVersion.Oid))
                    {
                        // Loading by key from Uow adds an instance that belongs to the batch's own
                        // unit of work rather than the row's object. If no stored version with
                        // that Oid is found, the lookup returns null and the row is skipped.
                        var db = Uow.GetObjectByKey<DecisionVersion>(br.DecisionVersion.Oid);
                        if (db != null)
                        {
                            foundNew = true;
                            SelectedBatch.Decisions.Add(db);
                        }
                    }
                }
                if (foundNew)
                {
                    SaveBatchWrapperCommand.Execute(null);
                }
            }
        }
        #endregion // SaveBatchRowsCommand

        #region CalculateCommand
        private string progress;
        /// <summary>
        /// The translated status line built by CalculateCommandAsynchProgress; it raises a
        /// notification on every set.
        /// </summary>
        public string Progress 
        {
            get { return progress; }
            set
            {
                progress = value;
                OnPropertyChanged("Progress");
            }
        }

        private int calcProgressMax;
        /// <summary>
        /// Set to the number of selected rows at the start of each calculation run.
        /// </summary>
        public int CalcProgressMax
        {
            get { return calcProgressMax; }
            set 
            { 
                calcProgressMax = value;
                OnPropertyChanged("CalcProgressMax");
            }
        }
        private int calcProgress;
        /// <summary>
        /// The sum of calculated and failed counts, set in CalculateCommandAsynchProgress.
        /// </summary>
        public int CalcProgress
        {
            get { return calcProgress; }
            set 
            { 
                calcProgress = value;
                OnPropertyChanged("CalcProgress");
            }
        }
        
        protected AsynchronousCommand calculateCommandAsynch;
        /// <summary>
        /// Created lazily with the Lifespan execute method if SetModule never assigned one. The
        /// private setter raises a notification so that bound buttons switch to the new command.
        /// The execute methods report progress and check for cancellation through the field, so
        /// they use whichever command instance is current.
        /// </summary>
        public AsynchronousCommand CalculateCommandAsynch
        {
            get
            {
                if (calculateCommandAsynch == null)
                {
                    calculateCommandAsynch = new AsynchronousCommand(CalculateCommandAynchExecuteLifespan, CanCalculate);
                }
                return calculateCommandAsynch;
            }
            private set { calculateCommandAsynch = value; OnPropertyChanged("CalculateCommandAsynch"); }
        }

        private bool calcIsExecuting = false;
        /// <summary>
        /// Set to true for the length of a calculation run and reset in a finally block;
        /// CanCalculate refuses to start a run while it is true.
        /// </summary>
        public bool CalcIsExecuting
        {
            get
            {
                return calcIsExecuting;
            }
            set
            {
                calcIsExecuting = value;
                OnPropertyChanged("CalcIsExecuting");
            }
        }
        /// <summary>
        /// Needs the grid editor to exist, no run in progress, and at least one selected row; with
        /// zero selected rows, it returns false.
        /// </summary>
        public bool CanCalculate()
        {
            if (CalcIsExecuting || this.BatchGridEditorViewModel == null)
            {
                return false;
            }
            return this.BatchGridEditorViewModel.BatchRows.Any(r => r.IsSelected);
        }
        /// <summary>
        /// The same lease rule as SaveBatchWrapperExecute applies; a refused lease returns before
        /// CalcIsExecuting is set. Every return inside the try still runs the finally block, so a
        /// cancelled run clears CalcIsExecuting.
        /// </summary>
        private void CalculateCommandAynchExecuteLifespan()
        {
            var module = LicenseUtilities.GetBatchModuleFromModule(SelectedBatch.ModuleTypeInt);
            if (!SelectedBatch.ModuleType.Equals(ModuleTypeEnum.Undefined) && !DBConcurrencyManager.GetLease(module, true))
            {
                return;
            }

            try
            {
                CalcIsExecuting = true;
                var numToCalc = 0;
                var numCalced = 0;
                var numFailed = 0;
                var failedText = new StringBuilder();
                //first check to see how many batch rows we are calculating.
                numToCalc = this.BatchGridEditorViewModel.BatchRows.Count(r => r.IsSelected);
                CalcProgressMax = numToCalc;
#pragma warning disable CS0618
                // The lambda captures the counter variables themselves, not copies, so the numbers
                // shown are whatever they hold at the moment the progress callback runs.
                this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
#pragma warning restore CS0618

                #region Calculate
                foreach (BatchRow batchrow in this.BatchGridEditorViewModel.BatchRows)
                {
                    if (this.calculateCommandAsynch.CancelIfRequested())
                    {
                        return;
                    }

                    if (!batchrow.IsSelected)
                    {
                        continue; // if this wasn't one we selected to calculate then skip it.
                    }

                    // Only Lifespan rows are calculated here, and numCalced is incremented only
                    // inside this branch, so a selected row of another type changes neither
                    // counter.
                    if (batchrow is LifespanBatchRow)
                    {
                        var br = batchrow as LifespanBatchRow;
                        var decision = br.LifespanDecision;
                        var study = br.LifespanStudy;
                        // The study's defaults are refreshed from the decision's discount rate and
                        // time-unit settings before validation, so both validation and calculation
                        // use the decision's current values.
                        study.UpdateDefaults(decision.DiscountRatePercentPerYear, decision.TimeUnit, decision.CustomTimeUnitsPerYear, decision.CustomTimeUnitName, decision.CustomImpactInUse);
                        study.ClearErrorsAndWarnings();
                        study.ValidateLocalProperties();

                        // A new asset that is already calculated is not recalculated; the row goes
                        // straight on to the current-asset step.
                        if (!study.IsNewAssetCalculated)
                        {
                            if (this.calculateCommandAsynch.CancelIfRequested())
                            {
                                return;
                            }

                            study.NewAsset.Validate();
                            // Both the study and its new asset must be valid before the new asset
                            // is calculated; otherwise the row is recorded as failed.
                            if (study.IsValid && study.NewAsset.IsValid)
                            {
                                if (this.calculateCommandAsynch.CancelIfRequested())
                                {
                                    return;
                                }

                                study.CalculateNewAsset(decision.SensitivityType, null);
                            }
                            else
                            {
                                numFailed++;
#pragma warning disable CS0618
                                this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
#pragma warning restore CS0618
                                // The failure text combines the translated message, filled with
                                // the decision's display name, with the study's validation errors,
                                // one line per failure.
                                failedText.AppendLine(string.Format("{0} {1}", TranslationManager.GetTranslation("Batch.Message.CalculateDecisionFailed", new object[] { decision.DisplayName }), study.ValidationErrorsString));
                            }
                        }

                        if (this.calculateCommandAsynch.CancelIfRequested())
                        {
                            return;
                        }

                        // The current asset is handled only after the new asset has been
                        // calculated, either earlier or in the step above, and only when the study
                        // has a current asset. A refurbished current asset is validated, and
                        // required to be valid, only when one is present.
                        if (study.IsNewAssetCalculated && study.HasCurrentAsset)
                        {
                            study.CurrentAsset.Validate();
                            if (study.HasRefurbishedCurrentAsset)
                            {
                                study.RefurbishedCurrentAsset.Validate();
                            }
                            if (study.IsValid && study.CurrentAsset.IsValid && (!study.HasRefurbishedCurrentAsset || study.RefurbishedCurrentAsset.IsValid))
                            {
                                if (this.calculateCommandAsynch.CancelIfRequested())
                                {
                                    return;
                                }

                                study.CalculateCurrentAsset(decision.SensitivityType, null);
                            }
                            else
                            {
                                numFailed++;
#pragma warning disable CS0618
                                this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
#pragma warning restore CS0618
                                failedText.AppendLine(string.Format("{0} {1}", TranslationManager.GetTranslation("Batch.Message.CalculateDecisionFailed", new object[] { decision.DisplayName }), study.ValidationErrorsString));
                            }
                        }

                        // Each processed Lifespan row is counted here after both steps, and
                        // progress is reported.
                        numCalced++;
#pragma warning disable CS0618
                        this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
#pragma warning restore CS0618
                    }
                }
                #endregion

                var failMsg = failedText.ToString();

            }
            finally
            {
                // Runs on normal completion, on cancellation returns and on exceptions, so the
                // calculate command becomes available again.
                CalcIsExecuting = false;
            }
        }

        /// <summary>
        /// Follows the same lease, counting and cancellation pattern as the Lifespan run, but each
        /// Maintenance study is validated as a whole and then calculated in one step.
        /// </summary>
        private void CalculateCommandAynchExecuteMaintenance()
        {
            var module = LicenseUtilities.GetBatchModuleFromModule(SelectedBatch.ModuleTypeInt);
            if (!SelectedBatch.ModuleType.Equals(ModuleTypeEnum.Undefined) && !DBConcurrencyManager.GetLease(module, true))
            {
                return;
            }

            try
            {
                CalcIsExecuting = true;
                var numToCalc = 0;
                var numCalced = 0;
                var numFailed = 0;
                var failedText = new StringBuilder();
                //first check to see how many batch rows we are calculating.
                numToCalc = this.BatchGridEditorViewModel.BatchRows.Count(r => r.IsSelected);
                CalcProgressMax = numToCalc;
#pragma warning disable CS0618 // Type or member is obsolete
                this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });

                #region Calculate
                foreach (BatchRow batchrow in this.BatchGridEditorViewModel.BatchRows)
                {
                    if (this.calculateCommandAsynch.CancelIfRequested())
                    {
                        return;
                    }

                    if (!batchrow.IsSelected)
                    {
                        continue; // if this wasn't one we selected to calculate then skip it.
                    }
                    if (this.calculateCommandAsynch.CancelIfRequested())
                    {
                        return;
                    }

                    // Rows of other types are not calculated, but they still reach the numCalced
                    // increment below the branch.
                    if (batchrow is MaintenanceBatchRow)
                    {
                        var br = batchrow as MaintenanceBatchRow;
                        var decision = br.MaintenanceDecision;
                        var study = br.MaintenanceStudy;
                        study.ClearErrorsAndWarnings();
                        study.Validate();
                        if (this.calculateCommandAsynch.CancelIfRequested())
                        {
                            return;
                        }
                        if (study.IsValid)
                        {
                            study.Calculate();
                            if (this.calculateCommandAsynch.CancelIfRequested())
                            {
                                return;
                            }
                        }
                        else
                        {
                            numFailed++;
                            this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
                            failedText.AppendLine(string.Format("{0} {1}", TranslationManager.GetTranslation("Batch.Message.CalculateDecisionFailed", new object[] { decision.DisplayName }), study.ValidationErrorsString));
                        }
                    }

                    // Counted for every selected row that reaches this point, including rows whose
                    // validation failed and rows that are not Maintenance rows.
                    numCalced++;
                    this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
                }
                #endregion
#pragma warning restore CS0618 // Type or member is obsolete
                var failMsg = failedText.ToString();
            }
            finally
            {
                CalcIsExecuting = false;
            }
        }

        /// <summary>
        /// Follows the same structure as the Maintenance run, applied to Inspection rows and their
        /// studies.
        /// </summary>
        private void CalculateCommandAynchExecuteInspection()
        {
            var module = LicenseUtilities.GetBatchModuleFromModule(SelectedBatch.ModuleTypeInt);
            if (!SelectedBatch.ModuleType.Equals(ModuleTypeEnum.Undefined) && !DBConcurrencyManager.GetLease(module, true))
            {
                return;
            }

            try
            {
                CalcIsExecuting = true;
                var numToCalc = 0;
                var numCalced = 0;
                var numFailed = 0;
                var failedText = new StringBuilder();
                //first check to see how many batch rows we are calculating.
                numToCalc = this.BatchGridEditorViewModel.BatchRows.Count(r => r.IsSelected);
                CalcProgressMax = numToCalc;
#pragma warning disable CS0618 // Type or member is obsolete
                this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });

                #region Calculate
                foreach (BatchRow batchrow in this.BatchGridEditorViewModel.BatchRows)
                {
                    if (this.calculateCommandAsynch.CancelIfRequested())
                    {
                        return;
                    }

                    if (!batchrow.IsSelected)
                    {
                        continue; // if this wasn't one we selected to calculate then skip it.
                    }
                    if (this.calculateCommandAsynch.CancelIfRequested())
                    {
                        return;
                    }

                    if (batchrow is InspectionBatchRow)
                    {
                        var br = batchrow as InspectionBatchRow;
                        var decision = br.InspectionDecision;
                        var study = br.InspectionStudy;
                        study.ClearErrorsAndWarnings();
                        study.Validate();
                        if (this.calculateCommandAsynch.CancelIfRequested())
                        {
                            return;
                        }
                        if (study.IsValid)
                        {
                            study.Calculate();
                            if (this.calculateCommandAsynch.CancelIfRequested())
                            {
                                return;
                            }
                        }
                        else
                        {
                            numFailed++;
                            this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
                            failedText.AppendLine(string.Format("{0} {1}", TranslationManager.GetTranslation("Batch.Message.CalculateDecisionFailed", new object[] { decision.DisplayName }), study.ValidationErrorsString));
                        }
                    }

                    // Counted for every selected row that reaches this point, whatever its type
                    // and whether or not validation passed.
                    numCalced++;
                    this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
                }
                #endregion
#pragma warning restore CS0618 // Type or member is obsolete
                var failMsg = failedText.ToString();
            }
            finally
            {
                CalcIsExecuting = false;
            }
        }

        /// <summary>
        /// Follows the same per-row pattern as the Maintenance run, then adds a cumulative
        /// calculation step on the grid editor after the loop.
        /// </summary>
        private void CalculateCommandAynchExecuteChangeEvaluator()
        {
            var module = LicenseUtilities.GetBatchModuleFromModule(SelectedBatch.ModuleTypeInt);
            if (!SelectedBatch.ModuleType.Equals(ModuleTypeEnum.Undefined) && !DBConcurrencyManager.GetLease(module, true))
            {
                return;
            }

            try
            {
                CalcIsExecuting = true;
                var numToCalc = 0;
                var numCalced = 0;
                var numFailed = 0;
                var failedText = new StringBuilder();
                //first check to see how many batch rows we are calculating.
                numToCalc = this.BatchGridEditorViewModel.BatchRows.Count(r => r.IsSelected);
                CalcProgressMax = numToCalc;
#pragma warning disable CS0618 // Type or member is obsolete
                this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });

                #region Calculate
                foreach (BatchRow batchrow in this.BatchGridEditorViewModel.BatchRows)
                {
                    if (this.calculateCommandAsynch.CancelIfRequested())
                    {
                        return;
                    }

                    if (!batchrow.IsSelected)
                    {
                        continue; // if this wasn't one we selected to calculate then skip it.
                    }
                    if (this.calculateCommandAsynch.CancelIfRequested())
                    {
                        return;
                    }

                    if (batchrow is ChangeEvaluatorBatchRow)
                    {
                        var br = batchrow as ChangeEvaluatorBatchRow;
                        var decision = br.ChangeEvaluatorDecision;
                        var study = br.ChangeEvaluatorStudy;
                        study.ClearErrorsAndWarnings();
                        study.Validate();
                        if (this.calculateCommandAsynch.CancelIfRequested())
                        {
                            return;
                        }
                        if (study.IsValid)
                        {
                            // The enterprise BCR setting is read again for each row and passed to
                            // the calculation, together with the decision's downtime unit and the
                            // study's approval type and threshold.
                            var bcrEnabled = ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled;
                            study.Calculate(decision.DefaultAssetDowntimeUnitEnum, study.ApprovalType, study.ApprovalThreshold, bcrEnabled);
                            if (this.calculateCommandAsynch.CancelIfRequested())
                            {
                                return;
                            }
                        }
                        else
                        {
                            numFailed++;
                            this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
                            failedText.AppendLine(string.Format("{0} {1}", TranslationManager.GetTranslation("Batch.Message.CalculateDecisionFailed", new object[] { decision.DisplayName }), study.ValidationErrorsString));
                        }
                    }

                    numCalced++;
                    this.calculateCommandAsynch.ReportProgress(() => { CalculateCommandAsynchProgress(numToCalc, numCalced, numFailed); });
                }
                #endregion
#pragma warning restore CS0618 // Type or member is obsolete
                var failMsg = failedText.ToString();

                // Runs only when the loop finishes without being cancelled, because a cancellation
                // returns earlier. The grid's cumulative command is executed through the base
                // class UI dispatcher, and only if it can currently execute.
                base.UIDispatcher.Invoke(new Action(() =>
                {
                    if (StoryboardAdaptor.ColumnChooserVM.GridEditorVM.CalcCumulativeCommand.CanExecute(null))
                    {
                        StoryboardAdaptor.ColumnChooserVM.GridEditorVM.CalcCumulativeCommand.Execute(null);
                    }
                }));
            }
            finally
            {
                CalcIsExecuting = false;
            }
        }
        
        /// <summary>
        /// For example, 10 rows to calculate with 6 calculated and 1 failed gives CalcProgress 7;
        /// the translated text receives the arguments in the order 10, 6, 1.
        /// </summary>
        private void CalculateCommandAsynchProgress(int numToCalc, int numCalced, int numFailed)
        {
            CalcProgress = numCalced + numFailed;
            Progress = TranslationManager.GetTranslation("Batch.Message.CalculateProgress", new object[] { numToCalc, numCalced, numFailed });
        }
        #endregion

        #region AddNewRowCommand
        protected DelegateCommand addNewRowCommand;
        public ICommand AddNewRowCommand
        {
            get
            {
                if (addNewRowCommand == null)
                {
                    addNewRowCommand = new DelegateCommand(AddNewRowExecute, AddNewRowCanExecute);
                }
                return addNewRowCommand;
            }
        }

        /// <summary>
        /// Delegates to the grid editor, so the grid editor must exist when the command is queried.
        /// </summary>
        public bool AddNewRowCanExecute()
        {
            var vm = this.StoryboardAdaptor.ColumnChooserVM;
            return this.BatchGridEditorViewModel.AddNewRowCanExecute();
        }
        /// <summary>
        /// Runs the grid editor's own add-row command, so row creation follows the grid's current
        /// module.
        /// </summary>
        private void AddNewRowExecute()
        {
            var vm = this.StoryboardAdaptor.ColumnChooserVM;
            this.BatchGridEditorViewModel.AddNewRowCommand.Execute(null);
        }
        #endregion // AddNewRowCommand

        #region Import/Export CSV

        /// <summary>
        /// Import is not supported, so ImportCSVCommand returns null. Export is supported through
        /// ExportCSVCommand.
        /// </summary>
        public bool SupportsImportCSV { get { return false; } }
        public bool SupportsExportCSV { get { return true; } }

        public ICommand ImportCSVCommand { get { return null; } }
        protected DelegateCommand<string> exportCSVCommand;
        public ICommand ExportCSVCommand
        {
            get
            {
                if (this.exportCSVCommand == null)
                {
                    this.exportCSVCommand = new DelegateCommand<string>(ExportCSVExecute, ExportCSVCanExecute);
                }
                return this.exportCSVCommand;

            }
        }
        /// <summary>
        /// Always enabled; the target path arrives as the command parameter.
        /// </summary>
        public bool ExportCSVCanExecute(object value)
        {
            return true;
        }
        /// <summary>
        /// Exports the grid's selected rows to the given path. Any exception is caught and shown in
        /// a warning box with the full exception text, so a failed export does not propagate to the
        /// caller.
        /// </summary>
        void ExportCSVExecute(string fileFullPath)
        {
            try
            {
                this.BatchGridEditorViewModel.ExportSelectedRowsToCSV(fileFullPath);

                MessageBox.Show(TranslationManager.GetTranslation("Batch.Message.ExportCSVComplete"),
                    TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ExportCSVFailed"), ex.ToString()),
                    TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        #endregion // Import/Export CSV
    }
}
