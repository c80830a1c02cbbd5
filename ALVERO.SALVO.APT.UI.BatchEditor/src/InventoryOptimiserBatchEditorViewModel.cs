/*
 * Backs the editor screen for a single inventory-optimiser batch. The constructor re-reads the
 * batch into the view model's own unit of work and builds a storyboard adaptor over it and a
 * separate rows unit of work. From then on, the grid view model reached through that adaptor
 * supplies the batch rows, the selected rows and the charts. Saving is split between the batch
 * wrapper, committed through the batch's session, and the batch rows, committed by the grid view
 * model; the can-execute checks also set the CanSave flags and Save choices that the execute
 * methods and the save popup read. Save As clones the batch into a fresh unit of work under a
 * chosen organisational unit and rebuilds the workspaces around the clone. Authorising and locking
 * stamp the data, force a full save, then refresh the saved status, the enabled-state defaults and
 * the page notifications, while calculation runs as an asynchronous command over the selected
 * rows.
 */
using System;
using System.Windows;
using System.Windows.Input;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Utils;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Licensing.Models;
using System.Text;
using System.ComponentModel;
using System.Windows.Threading;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// Serves as the batch editor, the chart provider and the CSV source for one batch; CSV export
    /// is offered but import is reported as unsupported and has no command.
    /// </summary>
    public class InventoryOptimiserBatchEditorViewModel : DataViewModelBase, IBatchEditorViewModel, IChartProvider, IImportExportCSV
    {
        #region Fields

        /// <summary>
        /// Used to announce context changes before saving, to check for a demo licence, and passed
        /// on to every storyboard adaptor this class builds.
        /// </summary>
        private IMainViewModel mainVM;
        private InventoryOptimiserBatch selectedBatch;
        /// <summary>
        /// Owns the storyboard instance, the column chooser and the grid view models; it is
        /// replaced each time SetupWorkspaces runs, at construction and after a successful Save As.
        /// </summary>
        private InventoryOptimiserBatchStoryboardAdaptor storyboardAdaptor;
        /// <summary>
        /// Backing fields for the save popup and its choices; SaveBatchCanExecute and
        /// SaveBatchRowsCanExecute overwrite the three choice flags as they re-check what can be
        /// saved.
        /// </summary>
        private bool savePopupOpen = false;
        private bool saveWrapperOnly;
        private bool saveAllDecisions;

        /// <summary>
        /// Re-enabled after a successful Save As and whenever the Save As dialog opens.
        /// </summary>
        private bool saveAsNewEnabled;
        private BasicOrganisationalObject selectedParent;
        private string selectedBatchName;
        /// <summary>
        /// Starts null; SaveAsPopupOpen only creates the library unit of work while this is still
        /// null.
        /// </summary>
        private ObservableCollection<BasicOrganisationalObject> rootOrganisationalUnits;
        private Session librarySession;

        private ObservableCollection<BasicOrganisationalObject> allObjects = new ObservableCollection<BasicOrganisationalObject>();
        private bool saveAsPopupOpen = false;
        /// <summary>
        /// Status as last loaded or saved, not the live BatchStatus, which the user may edit before
        /// saving. SaveBatchWrapperCanExecute compares against this, so a batch saved as Authorised
        /// stays blocked from wrapper saves even if its live status is changed back, unless
        /// ReviewDateChanged is set.
        /// </summary>
        private DecisionStatusEnum savedStatus;
        /// <summary>
        /// Defaults to true, so the first save offers selected decisions until the can-execute
        /// checks recompute it.
        /// </summary>
        private bool saveSelectedDecisions = true;
        private string exportExtension;

        /// <summary>
        /// Column-chooser adaptor matched to the batch's module type by
        /// UpdateColumnChooserStoryboard.
        /// </summary>
        private BatchModuleStoryboardAdaptor batchColumnStoryboardAdaptor;
        private ChartViewModel chartViewModel;
        private bool chartLocked;

        /// <summary>
        /// A second unit of work, created once with the view model and handed to every storyboard
        /// adaptor next to Uow; Save As replaces Uow but leaves this one in place.
        /// </summary>
        protected UnitOfWork rowsContext = SALVODbUtilities.GetNewUnitOfWork();

        private bool contentEnabled;

        #endregion

        #region Constructors

        /// <summary>
        /// The batch argument may belong to another session, so the query re-fetches it by Oid from
        /// uow and every edit lands in this view model's unit of work; Single throws when no row or
        /// more than one row matches.
        /// </summary>
        public InventoryOptimiserBatchEditorViewModel(UnitOfWork uow, InventoryOptimiserBatch batch, IMainViewModel mainVM) : base(uow)
        {
            this.MainVM = mainVM;
            this.HeaderCaption = batch.BatchName;

            //get main object instance created for this unitofwork
            this.SelectedBatch = new XPQuery<InventoryOptimiserBatch>(Uow).Where(b => b.Oid == batch.Oid).Single();

            // Captured before any editing so the first wrapper-save check uses the stored status.
            this.savedStatus = this.SelectedBatch.BatchStatus;

            //Loaded completed - tell datamodel that it can respond to changes.
            this.SelectedBatch.IsLoaded = true;

            // Runs after IsLoaded is set, so the data model is already responding to changes while
            // the storyboard and grid are built.
            this.SetupWorkspaces();

            // Cleared after setup so a change flag raised while the workspaces were being built
            // does not make a freshly opened batch count as changed for
            // SaveBatchWrapperCanExecute.
            this.SelectedBatch.HasChanged = false;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Shared defaults of the current storyboard adaptor, so after SetupWorkspaces replaces the
        /// adaptor this returns the new adaptor's object and UpdateDefaultsObject must run again to
        /// fill it.
        /// </summary>
        public ViewModelDefaults Defaults
        {
            get { return this.StoryboardAdaptor.Defaults; }
        }

        public IMainViewModel MainVM
        {
            get { return mainVM; }
            set { mainVM = value; }
        }

        /// <summary>
        /// Moves the PropertyChanged subscription from the previous batch to the new one, so a
        /// batch replaced by Save As no longer notifies this view model. Assigning the same
        /// instance does nothing, and the setter raises no notification for this property.
        /// </summary>
        public InventoryOptimiserBatch SelectedBatch
        {
            get { return selectedBatch; }
            set
            {
                if (value != selectedBatch)
                {
                    //remove the event handler from the previously selected object
                    if (selectedBatch != null)
                    {
                        selectedBatch.PropertyChanged -= selectedBatch_PropertyChanged;
                    }

                    selectedBatch = value;

                    //add the event handler to the newly selected object
                    if (value != null)
                    {
                        selectedBatch.PropertyChanged += selectedBatch_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Unhooks SelectedContentChanged from the previous adaptor before wiring the new one,
        /// because that handler force-saves; a stale adaptor would otherwise keep triggering saves
        /// after SetupWorkspaces swaps it.
        /// </summary>
        public InventoryOptimiserBatchStoryboardAdaptor StoryboardAdaptor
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
                
                    this.OnPropertyChanged("StoryboardAdaptor");
                }
            }
        }

        /// <summary>
        /// Raises its notifications on every assignment, even when the value is unchanged.
        /// </summary>
        public bool SavePopupOpen
        {
            get { return this.savePopupOpen; }
            set
            {
                this.savePopupOpen = value;

                this.OnPropertyChanged("CanSaveDecisions");
                this.OnPropertyChanged("SavePopupOpen");
            }
        }

        public bool SaveWrapperOnly
        {
            get { return this.saveWrapperOnly; }
            set
            {
                if (this.saveWrapperOnly != value)
                {
                    this.saveWrapperOnly = value;
                    this.OnPropertyChanged("SaveWrapperOnly");
                }
            }
        }

        public bool SaveSelectedDecisions
        {
            get { return this.saveSelectedDecisions; }
            set
            {
                if (this.saveSelectedDecisions != value)
                {
                    this.saveSelectedDecisions = value;
                    this.OnPropertyChanged("SaveSelectedDecisions");
                }
            }
        }

        public bool SaveAllDecisions
        {
            get { return this.saveAllDecisions; }
            set
            {
                if (this.saveAllDecisions != value)
                {
                    this.saveAllDecisions = value;
                    this.OnPropertyChanged("SaveAllDecisions");
                }
            }
        }

        public bool SaveAsNewEnabled
        {
            get { return this.saveAsNewEnabled; }
            set
            {
                if (this.saveAsNewEnabled != value)
                {
                    this.saveAsNewEnabled = value;
                    this.OnPropertyChanged("SaveAsNewEnabled");
                }
            }
        }

        public ObservableCollection<BasicOrganisationalObject> AllObjects
        {
            get { return allObjects; }
            set
            {
                allObjects = value;
                this.OnPropertyChanged("AllObjects");
            }
        }

        public BasicOrganisationalObject SelectedParent
        {
            get { return this.selectedParent; }
            set
            {
                if (value != this.selectedParent)
                {
                    this.selectedParent = value;
                    this.OnPropertyChanged("SelectedParent");
                }
            }
        }

        public string SelectedBatchName
        {
            get { return this.selectedBatchName; }
            set
            {
                if (value != this.selectedBatchName)
                {
                    this.selectedBatchName = value;
                    this.OnPropertyChanged("SelectedBatchName");
                }
            }
        }

        public ObservableCollection<BasicOrganisationalObject> RootOrganisationalUnits
        {
            get { return this.rootOrganisationalUnits; }
            set
            {
                this.rootOrganisationalUnits = value;
                this.OnPropertyChanged("RootOrganisationalUnits");
            }
        }

        /// <summary>
        /// A new library unit of work is created only when the popup is opened while
        /// RootOrganisationalUnits is still null; closing the popup does not touch librarySession.
        /// </summary>
        public bool SaveAsPopupOpen
        {
            get { return this.saveAsPopupOpen; }

            set
            {
                this.saveAsPopupOpen = value;

                // when the popup opens we want to get a uow for loading the library
                if (value == true)
                {
                    if (this.RootOrganisationalUnits == null)
                    {
                        this.librarySession = SALVODbUtilities.GetNewUnitOfWork();
                    }
                }

                this.OnPropertyChanged("SaveAsPopupOpen");
            }
        }

        /// <summary>
        /// Lazily fixed to ".csv" on the first read, which also raises the change notification at
        /// that moment; later reads return the stored value.
        /// </summary>
        public override string ExportExtension
        {
            get
            {
                if(this.exportExtension == null)
                {
                    this.exportExtension = ".csv";
                    this.OnPropertyChanged("ExportExtension");
                }

                return exportExtension;
            }
        }

        /// <summary>
        /// Null when no page is selected, the page has no content, or the content is not a
        /// StoryBoardViewModel; UpdateContentEnabled then leaves ContentEnabled unchanged.
        /// </summary>
        public StoryBoardViewModel SelectedContentWorkspace
        {
            get
            {
                if (this.SelectedContentPage != null && this.SelectedContentPage.ContentViewModel != null)
                    return this.SelectedContentPage.ContentViewModel as StoryBoardViewModel;

                return null;
            }
        }

        /// <summary>
        /// The null-conditional only guards a missing selected root page; StoryboardAdaptor and its
        /// StoryboardInstance are dereferenced directly, so both must exist.
        /// </summary>
        public StoryboardPageInstance SelectedContentPage
        {
            get { return this.StoryboardAdaptor.StoryboardInstance.SelectedRootPage?.SelectedPage; }
        }

        public BatchModuleStoryboardAdaptor BatchColumnStoryboardAdaptor
        {
            get { return this.batchColumnStoryboardAdaptor; }
            set
            {
                if (this.batchColumnStoryboardAdaptor != value)
                {
                    this.batchColumnStoryboardAdaptor = value;
                    this.OnPropertyChanged("BatchColumnStoryboardAdaptor");
                }
            }
        }

        /// <summary>
        /// Prefers the grid editor inside the column chooser and falls back to the adaptor's own
        /// GridVM. Many members below treat a null result as not ready: calculation, adding and
        /// exporting are disabled, and the ref-changed checks report true.
        /// </summary>
        public InventoryOptimiserBatchGridViewModel BatchGridEditorViewModel
        {
            get
            {
                if (this.StoryboardAdaptor != null &&
                        this.StoryboardAdaptor.ColumnChooserVM != null &&
                            this.StoryboardAdaptor.ColumnChooserVM.GridEditorVM != null)
                {
                    return this.StoryboardAdaptor.ColumnChooserVM.GridEditorVM;
                }
                else if(this.StoryboardAdaptor != null && this.StoryboardAdaptor.GridVM != null)
                {
                    return this.StoryboardAdaptor.GridVM;
                }

                return null;
            }
        }

        /// <summary>
        /// Null when there is no grid view model; RefreshAvailableCharts re-notifies this so
        /// bindings re-read the grid's collection.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                if (this.BatchGridEditorViewModel != null)
                {
                    return this.BatchGridEditorViewModel.Charts;
                }

                return null;
            }
        }

        //We always return the correct chart for the current content page.
        public ChartViewModel SelectedChart
        {
            get { return this.chartViewModel; }
            // Before switching, the outgoing chart's four axis bounds are reset to auto-scale so
            // it starts auto-scaled if it is selected again. The incoming chart refreshes its data
            // before the notification, so bound views see current data.
            set
            {
                if (this.chartViewModel != value)
                {
                    if (this.chartViewModel != null)
                    {
                        this.chartViewModel.ChartSettings.XAxisMaxAutoScale = true;
                        this.chartViewModel.ChartSettings.XAxisMinAutoScale = true;
                        this.chartViewModel.ChartSettings.YAxisMaxAutoScale = true;
                        this.chartViewModel.ChartSettings.YAxisMinAutoScale = true;
                    }

                    this.chartViewModel = value;

                    if (this.chartViewModel != null)
                    {
                        this.SelectedChart.RefreshData();
                    }

                    this.OnPropertyChanged("SelectedChart");
                }
            }
        }

        /// <summary>
        /// While true, UpdateSelectedChart keeps the current chart even when the page changes.
        /// </summary>
        public bool ChartLocked
        {
            get { return this.chartLocked; }

            set
            {
                if (this.chartLocked != value)
                {
                    this.chartLocked = value;
                    this.OnPropertyChanged("ChartLocked");
                }
            }
        }

        public bool ChartEnabled
        {
            get
            {
                return true;
            }
        }

        #region FindDecisionProperties - may be used when deciding whether a user should be prompted to re-calculate the batch because the referenced decision has been recalculated

        /// <summary>
        /// With no grid loaded this reports true, treating the state as changed. Rows whose
        /// decision version has Oid 0 or less are skipped, so only stored versions are checked. The
        /// first flagged row ends the scan.
        /// </summary>
        public bool DecisionRefChanged
        {
            get
            {
                if(this.BatchGridEditorViewModel == null)
                {
                    return true;
                }
                foreach (BatchRow row in this.BatchGridEditorViewModel.BatchRows)
                {
                    if (row.DecisionVersion.Oid > 0 && row.DecisionVersion.DecisionRefChanged)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Same scan as DecisionRefChanged but reads each stored version's VersionRefChanged flag;
        /// no grid also counts as changed.
        /// </summary>
        public bool VersionRefChanged
        {
            get
            {
                if (this.BatchGridEditorViewModel == null)
                {
                    return true;
                }
                foreach (BatchRow row in this.BatchGridEditorViewModel.BatchRows)
                {
                    if (row.DecisionVersion.Oid > 0 && row.DecisionVersion.VersionRefChanged)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion


        /// <summary>
        /// False while the grid is missing or still loading, or when there are no rows. Otherwise
        /// true only if every row's Calculated text is exactly "Yes": with rows "Yes" and "No",
        /// FirstOrDefault finds the second row, so the result is false.
        /// </summary>
        public bool IsCalculated
        {
            get
            {
                if (this.BatchGridEditorViewModel == null || this.BatchGridEditorViewModel.LoadDecisionsIsExecuting || this.BatchGridEditorViewModel.BatchRows is null || this.BatchGridEditorViewModel.BatchRows.Count == 0)
                {
                    return false;
                }
                return this.BatchGridEditorViewModel.BatchRows.FirstOrDefault(x => x.Calculated != "Yes") is null;
            }
        }

        /// <summary>
        /// Raises the notification on every assignment, even when the value is unchanged.
        /// </summary>
        public bool ContentEnabled
        {
            get { return contentEnabled; }
            set
            {
                contentEnabled = value;
                OnPropertyChanged("ContentEnabled");
            }
        }

        /// <summary>
        /// Lets an authorised batch's wrapper be saved again, as SaveBatchWrapperCanExecute shows;
        /// both wrapper-save paths reset it after a successful commit.
        /// </summary>
        public bool ReviewDateChanged { get; set; }
        #endregion

        #region Private Methods


        /// <summary>
        /// Saves the wrapper, then all changed rows rather than only the selection, by setting
        /// SaveAllDecisions before running the rows command; the flag is left set afterwards. It
        /// returns false only when one of these steps throws, and the exception is swallowed.
        /// </summary>
        private bool ForceSave()
        {
            try
            {
                this.MainVM.NotifyContextChange();
                this.SaveBatchWrapperCommand.Execute(null);
                this.SaveAllDecisions = true;
                this.SaveBatchRowsCommand.Execute(null);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Routes through the save-dialog logic, which may open the choice popup instead of saving
        /// at once; the method reports true either way.
        /// </summary>
        public override bool SaveDBChanges()
        {
            this.MainVM.NotifyContextChange();
            this.SaveDialogCommand.Execute(null);
            return true;
        }

        /// <summary>
        /// Saving is refused while the batch is syncing; otherwise the base class decides.
        /// </summary>
        public override bool CanSaveDBChanges()
        {
            if (this.SelectedBatch?.SyncStatus == SyncStatusEnum.Syncing)
            {
                return false;
            }

            return base.CanSaveDBChanges();
        }

        /// <summary>
        /// Keeps the current column adaptor when its type already matches the batch's module type,
        /// and otherwise creates the matching one. For example, a Maintenance batch holding a
        /// lifespan adaptor gets a new maintenance adaptor. Module types outside the four cases
        /// leave the adaptor unchanged, and nothing happens until the column chooser exists.
        /// </summary>
        private void UpdateColumnChooserStoryboard()
        {
            if (this.StoryboardAdaptor != null && this.StoryboardAdaptor.ColumnChooserVM != null)
            {
                bool needRefresh = false;

                if (this.SelectedBatch != null)
                {
                    needRefresh = true;

                    if (this.BatchColumnStoryboardAdaptor != null)
                    {
                        if (this.SelectedBatch.ModuleType == ModuleTypeEnum.Lifespan && this.BatchColumnStoryboardAdaptor is BatchLifespanStoryboardAdaptor)
                        {
                            needRefresh = false;
                        }
                        else if (this.SelectedBatch.ModuleType == ModuleTypeEnum.Maintenance && this.BatchColumnStoryboardAdaptor is BatchMaintenanceStoryboardAdaptor)
                        {
                            needRefresh = false;
                        }
                        else if (this.SelectedBatch.ModuleType == ModuleTypeEnum.Inspection && this.BatchColumnStoryboardAdaptor is BatchInspectionStoryboardAdaptor)
                        {
                            needRefresh = false;
                        }
                        else if (this.SelectedBatch.ModuleType == ModuleTypeEnum.Project && this.BatchColumnStoryboardAdaptor is BatchChangeEvaluatorStoryboardAdaptor)
                        {
                            needRefresh = false;
                        }
                    }
                }

                if (needRefresh)
                {
                    switch (this.SelectedBatch.ModuleType)
                    {
                        case ModuleTypeEnum.Lifespan:
                            this.BatchColumnStoryboardAdaptor = new BatchLifespanStoryboardAdaptor();
                            break;
                        case ModuleTypeEnum.Maintenance:
                            this.BatchColumnStoryboardAdaptor = new BatchMaintenanceStoryboardAdaptor();
                            break;
                        case ModuleTypeEnum.Inspection:
                            this.BatchColumnStoryboardAdaptor = new BatchInspectionStoryboardAdaptor();
                            break;
                        case ModuleTypeEnum.Project:
                            this.BatchColumnStoryboardAdaptor = new BatchChangeEvaluatorStoryboardAdaptor();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Notifies every page-dependent and note property first, because UpdateContentEnabled and
        /// UpdateSelectedChart read the newly selected page's workspace and grid.
        /// </summary>
        public void PageChanged()
        {
            this.OnPropertyChanged("SelectedContentPage");
            this.OnPropertyChanged("SelectedContentWorkspace");

            this.OnPropertyChanged("Note");
            OnPropertyChanged("FrameName");
            OnPropertyChanged("NoteTitle");
            OnPropertyChanged("GuidanceLanguageString");


            this.UpdateContentEnabled();

            this.UpdateSelectedChart();
        }

        /// <summary>
        /// Builds a fresh adaptor over both units of work; assigning it through the property
        /// rewires SelectedContentChanged. The column chooser check must follow
        /// SetupStoryboardInstance, because it does nothing until the adaptor has a
        /// ColumnChooserVM.
        /// </summary>
        private void SetupWorkspaces()
        {
            this.StoryboardAdaptor = new InventoryOptimiserBatchStoryboardAdaptor(this.Uow, this.rowsContext, this.SelectedBatch, this.MainVM, this);
            this.StoryboardAdaptor.SetupStoryboardInstance(false);
            this.UpdateColumnChooserStoryboard();
        }

        /// <summary>
        /// Workspaces that manage their own field states are always enabled; others follow
        /// Defaults.FieldsEnabled, so UpdateDefaultsObject must run first for a status change to
        /// show.
        /// </summary>
        private void UpdateContentEnabled()
        {
            if (this.SelectedContentWorkspace != null)
            {
                if (this.SelectedContentWorkspace.HandlesOwnEnabledFields)
                {
                    this.ContentEnabled = true;
                }
                else
                {
                    this.ContentEnabled = this.Defaults.FieldsEnabled;
                }
            }
        }

        /// <summary>
        /// Fields become read-only when the status object locks edits, the batch is archived, or it
        /// is syncing; a missing status object counts as not locking. The currency, downtime and
        /// custom-impact labels are copied from the batch at the same time.
        /// </summary>
        private void UpdateDefaultsObject()
        {
            //we need to update the defaults object with the current decision so that the fields are enabled/disabled properly
            if (this.SelectedBatch != null)
            {
                this.Defaults.FieldsEnabled = !(this.SelectedBatch.BatchStatusObj?.LocksEdits ?? false) && this.SelectedBatch.BatchStatus != DecisionStatusEnum.Archived && this.SelectedBatch.SyncStatus != SyncStatusEnum.Syncing;
            
                // set currency related labels
                this.Defaults.CurrencySymbol = this.SelectedBatch.DefaultCurrencySymbol;

                // set downtime related labels
                this.Defaults.DowntimeUnitPluralLabel = this.SelectedBatch.DowntimeUnitPluralLabel;
                this.Defaults.DowntimeUnitSingularLabel = this.SelectedBatch.DowntimeUnitSingularLabel;

                this.Defaults.CustomImpactLabel = this.SelectedBatch.DefaultCustomImpactTracking;
                this.Defaults.CustomImpactUnitLabel = this.SelectedBatch.DefaultCustomImpactUnits;
                this.Defaults.CustomImpactInUse = this.SelectedBatch.CustomImpactInUse;
            }
        }

        /// <summary>
        /// Lets other classes prompt bindings to re-read Charts after the grid's chart collection
        /// has been replaced.
        /// </summary>
        internal void RefreshAvailableCharts()
        {
            this.OnPropertyChanged("Charts");
        }

        /// <summary>
        /// Takes the grid's selected chart unless the chart is locked; with no grid the current
        /// chart stays.
        /// </summary>
        private void UpdateSelectedChart()
        {
            if (this.ChartLocked == true)
                return;

            if (this.BatchGridEditorViewModel != null)
            {
                this.SelectedChart = this.BatchGridEditorViewModel.SelectedChart;
            }

        }

        /// <summary>
        /// Requires a loaded grid, which is dereferenced directly. Each row's decision version is
        /// stamped with the approver, Authorised status and the given date, or the current standard
        /// time when none is given. The rows are saved in all-decisions mode before the wrapper is
        /// stamped and force-saved.
        /// </summary>
        internal void AuthoriseBatch(Approver approverTemplate, DateTime? date = null, DecisionAudit logEntry = null)
        {
            // set approver on all decisions in batch
            foreach (InventoryOptimiserBatchRow key in this.BatchGridEditorViewModel.BatchRows)
            {
                key.DecisionVersion.ApprovedByID = approverTemplate.Identifier;
                key.DecisionVersion.ApprovedByFirstName = approverTemplate.FirstName;
                key.DecisionVersion.ApprovedByLastName = approverTemplate.LastName;
                key.DecisionVersion.ApprovedByRole = approverTemplate.Role;
                key.DecisionVersion.ApprovedByOrganisation = approverTemplate.Organisation;

                key.DecisionVersion.DecisionStatus = DecisionStatusEnum.Authorised;
                key.DecisionVersion.ApprovalDate = date ?? CommonUtilities.GetCurrentStandardTime();
                key.DecisionVersion.LastModifiedDate = CommonUtilities.GetCurrentStandardTime();

                if (logEntry != null)
                {
                    // A new audit entry is built in each version's own session from the template,
                    // rather than adding the shared template object to every version.
                    key.DecisionVersion.AuditHistory.Add(new DecisionAudit(key.DecisionVersion.Session, logEntry));
                }
            }

            this.BatchGridEditorViewModel.SaveBatchRows(true);

            // set approver on wrapper
            SelectedBatch.ApprovedByID = approverTemplate.Identifier;
            SelectedBatch.ApprovedByFirstName = approverTemplate.FirstName;
            SelectedBatch.ApprovedByLastName = approverTemplate.LastName;
            SelectedBatch.ApprovedByRole = approverTemplate.Role;
            SelectedBatch.ApprovedByOrganisation = approverTemplate.Organisation;

            SelectedBatch.BatchStatus = DecisionStatusEnum.Authorised;
            SelectedBatch.ApprovalDate = date ?? CommonUtilities.GetCurrentStandardTime();
            SelectedBatch.LastModifiedDate = CommonUtilities.GetCurrentStandardTime();

            // Only after a successful force save does savedStatus become Authorised. From then on
            // wrapper saves need ReviewDateChanged, and SaveBatchRowsCanExecute returns false
            // because BatchStatus is Authorised.
            if (this.ForceSave())
            {
                this.savedStatus = this.SelectedBatch.BatchStatus;
                this.UpdateDefaultsObject();
                this.PageChanged();
            }
        }

        /// <summary>
        /// Changes only the modified date; the force save persists any pending edits, and
        /// UpdateDefaultsObject then re-reads LocksEdits to disable fields.
        /// </summary>
        internal void LockEdits()
        {
            this.SelectedBatch.LastModifiedDate = CommonUtilities.GetCurrentStandardTime();

            if (this.ForceSave())
            {
                this.savedStatus = this.SelectedBatch.BatchStatus;
                this.UpdateDefaultsObject();
                this.PageChanged();
            }
        }

        #endregion

        #region Event Handlers

        void selectedBatch_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Each content switch saves the wrapper and all changed rows before page state is
        /// refreshed.
        /// </summary>
        void storyboardAdaptor_SelectedContentChanged(object sender, EventArgs e)
        {
            this.ForceSave();
            this.PageChanged();
        }

        #endregion

        #region Save Command
        public ICommand SaveDialogCommand
        {
            get
            {
                if (saveDialogCommand == null)
                {
                    saveDialogCommand = new DelegateCommand(this.SaveDialogExecute, this.SaveDialogCanExecute);
                }
                return saveDialogCommand;
            }
        }

        public bool SaveDialogCanExecute()
        { return true; }

        /// <summary>
        /// The CanSave flags read here are the ones last computed by the can-execute checks. A
        /// dirty wrapper with no saveable rows saves the wrapper alone. Saveable rows with a
        /// wrapper that cannot be saved alone and no partial selection save the rows alone. Every
        /// other mix opens the popup so the user chooses.
        /// </summary>
        private void SaveDialogExecute()
        {
            // if these are correct we can save wrapper-only or all decisions
            // and batch save has no other options so we do that
            if (this.CanSaveWrapperOnly && !this.CanSaveAllDecisions)
            {
                SaveBatchWrapperCommand.Execute(null);
            }
            else if (!this.CanSaveWrapperOnly && this.CanSaveAllDecisions && !this.CanSaveSelectedDecisions)
            {
                SaveBatchRowsCommand.Execute(null);
            }
            else
            {
                // open popup
                this.SavePopupOpen = true;
            }

        }

        /// <summary>
        /// Backing fields for the lazily created save commands, each built on the first read of its
        /// property.
        /// </summary>
        protected DelegateCommand saveDialogCommand;
        protected DelegateCommand cancelSaveBatchDialogCommand;
        protected DelegateCommand saveBatchCommand;
        protected DelegateCommand saveBatchWrapperCommand;
        protected DelegateCommand saveBatchRowsCommand;

        /// <summary>
        /// Defaults until the first can-execute pass: wrapper-only and selected-decision saves are
        /// offered, while the all-decisions option stays off until SaveBatchRowsCanExecute finds
        /// changed rows.
        /// </summary>
        private bool canSaveWrapperOnly = true;
        private bool canSaveSelectedDecisions = true;
        private bool canSaveAllDecisions;
        #region Cancel Save Dialog

        public ICommand CancelSaveBatchDialogCommand
        {
            get
            {
                if (cancelSaveBatchDialogCommand == null)
                {
                    cancelSaveBatchDialogCommand = new DelegateCommand(this.CancelSaveBatchDialogExecute, this.CancelSaveBatchDialogCanExecute);
                }
                return cancelSaveBatchDialogCommand;
            }
        }

        /// <summary>
        /// Cancelling is only possible while the save popup is showing.
        /// </summary>
        public bool CancelSaveBatchDialogCanExecute()
        {
            return this.SavePopupOpen;
        }

        private void CancelSaveBatchDialogExecute()
        {
            this.SavePopupOpen = false;
        }

        #endregion

        #region Save Batch

        public ICommand SaveBatchCommand
        {
            get
            {
                if (saveBatchCommand == null)
                {
                    saveBatchCommand = new DelegateCommand(this.SaveBatchExecute, this.SaveBatchCanExecute);
                }
                return saveBatchCommand;
            }
        }

        /// <summary>
        /// Both checks always run: the rows check as a separate statement and the wrapper check as
        /// the left operand of the OR, so both sets of flag side effects happen. When the wrapper
        /// cannot be saved alone, wrapper-only is cleared and, if no row choice is set, one is
        /// picked: with 10 rows and 3 selected, selected decisions; with all 10 or none selected,
        /// all decisions.
        /// </summary>
        public bool SaveBatchCanExecute()
        {
            bool canSave = this.SaveBatchRowsCanExecute();
            canSave = this.SaveBatchWrapperCanExecute() || canSave;

            if (!this.CanSaveWrapperOnly)
            {
                this.SaveWrapperOnly = false;
                
                if (!this.SaveSelectedDecisions && !this.SaveAllDecisions)
                {
                    // set the initial values which pick all dirty decisions or all decisions depending on number dirty
                    this.SaveSelectedDecisions = this.CanSaveSelectedDecisions;
                    this.SaveAllDecisions = !this.CanSaveSelectedDecisions;
                }
            }

            return canSave;
        }

        /// <summary>
        /// Nothing is saved unless the concurrency lease for the inventory optimiser is obtained.
        /// Rows are saved before the wrapper because saving rows may link new decision versions to
        /// the batch, and the wrapper save that follows commits them too.
        /// </summary>
        private void SaveBatchExecute()
        {
            if (!DBConcurrencyManager.GetLease(ModulesEnum.InventoryOptimiser, true))
            {
                return;
            }
            
            if ((this.SaveAllDecisions || this.SaveSelectedDecisions) && 
                    this.SaveBatchRowsCanExecute() == true)
            {
                this.SaveBatchRowsCommand.Execute(null);
            }

            // always save the wrapper
            this.SaveBatchWrapperCommand.Execute(null);

            // if popup open we close it
            if (this.SavePopupOpen == true)
            {
                this.SavePopupOpen = false;
            }
        }

        #endregion

        #region Save Batch Wrapper

        public ICommand SaveBatchWrapperCommand
        {
            get
            {
                if (saveBatchWrapperCommand == null)
                {
                    saveBatchWrapperCommand = new DelegateCommand(this.SaveBatchWrapperExecute, this.SaveBatchWrapperCanExecute);
                }
                return saveBatchWrapperCommand;
            }
        }

        /// <summary>
        /// Has two modes. With Save As open, it needs a non-null name that differs from the current
        /// batch name, a parent whose type is OrganisationalUnit, and no sync in progress; reusing
        /// the current name returns false. Otherwise it recomputes CanSaveWrapperOnly from the last
        /// saved status or a review-date change, no sync, and the batch's HasChanged flag.
        /// </summary>
        public bool SaveBatchWrapperCanExecute()
        {
            if (this.SaveAsPopupOpen == true)
            {
                if (this.SelectedBatchName != null && this.SelectedParent != null
                    && (this.SelectedParent.ObjectType == typeof(OrganisationalUnit)) && this.SelectedBatchName != this.SelectedBatch.BatchName
                    && this.SelectedBatch?.SyncStatus != SyncStatusEnum.Syncing)
                {
                    return true;
                }
                return false;
            }

            CanSaveWrapperOnly = (this.savedStatus != DecisionStatusEnum.Authorised || this.ReviewDateChanged) && this.SelectedBatch?.SyncStatus != SyncStatusEnum.Syncing && this.SelectedBatch.HasChanged;
            return this.CanSaveWrapperOnly;
        }

        /// <summary>
        /// In Save As mode, the batch is cloned into a fresh unit of work that replaces Uow. The
        /// clone is renamed, set to Playpen, placed under the parent re-read by Oid from the new
        /// unit of work, and given a creation audit entry. If the commit fails, Uow and
        /// SelectedBatch revert to the old session and batch, the error is shown, and the popup
        /// stays open.
        /// </summary>
        private void SaveBatchWrapperExecute()
        {
            if (this.SaveAsPopupOpen == true)
            {
                if (!string.IsNullOrWhiteSpace(this.SelectedBatchName) && this.SelectedParent != null)
                {
                    var oldBatch = this.SelectedBatch;
                    this.Uow = SALVODbUtilities.GetNewUnitOfWork();
                    var newbatch = oldBatch.Clone(this.Uow);
                    newbatch.CreatedDate = CommonUtilities.GetCurrentStandardTime();
                    newbatch.BatchName = this.SelectedBatchName;
                    newbatch.BatchStatus = DecisionStatusEnum.Playpen;
                    var par = this.Uow.GetObjectByKey<OrganisationalObject>(this.SelectedParent.Oid) as OrganisationalUnit;
                    // will be null if a read only parent is chosen - never happens due to validation
                    if (par != null)
                    {
                        newbatch.Parent = par;
                        this.SelectedParent = null;
                        par.Members.Add(newbatch);
                    }
                    else
                    {
                        return;
                    }
                    this.SelectedBatch = newbatch;
                    // Records the move to Playpen as an audit entry with an empty old value,
                    // signed by the logged-in user and dated with the clone's creation date.
                    this.SelectedBatch.AuditHistory.Add(new DecisionAudit(this.SelectedBatch.Session,
                        AuditFieldEnum.DecisionStatus, string.Empty, DefaultManager.DecisionStatusDefaults.PlaypenLabel,
                        Permissions.LoggedInUserStatic.UserName, string.Empty, TranslationManager.GetTranslation("General.DecisionHeader.KeyDates.Created"),
                        this.SelectedBatch.CreatedDate.Value.Date, true));
                    
                    bool saved;
                    saved = SALVODbUtilities.SaveDBChanges( this.Uow, out string errorString);
                    if (!saved)
                    {
                        this.Uow = (UnitOfWork)oldBatch.Session;
                        this.SelectedBatch = oldBatch;
                        MessageBox.Show(errorString);
                        return;
                    }
                    
                    // Runs only after a committed clone: the workspaces are rebuilt on the new
                    // unit of work, and HasChanged is cleared afterwards so setup changes do not
                    // count as edits.
                    this.savedStatus = this.SelectedBatch.BatchStatus;
                    this.UpdateDefaultsObject();
                    this.SetupWorkspaces();
                    this.PageChanged();
                    this.SelectedBatch.HasChanged = false;
                    this.ReviewDateChanged = false;
                    this.HeaderCaption = this.SelectedBatch.BatchName;
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Outside Save As, the batch's own session is committed, which is Uow from
                // construction or the latest Save As; a failure shows the error and keeps the
                // change flags set.
                bool saved;
                saved = SALVODbUtilities.SaveDBChanges((UnitOfWork)this.SelectedBatch.Session, out string errorString);
                if (!saved)
                {
                    MessageBox.Show(errorString);
                    return;
                }
                this.SelectedBatch.HasChanged = false;
                this.ReviewDateChanged = false;
            }

            // After a successful Save As, the popup inputs are cleared and Save As is offered
            // again.
            if (this.SaveAsPopupOpen == true)
            {
                this.SaveAsPopupOpen = false;
                this.SelectedBatchName = null;
                this.SelectedParent = null;
                this.SaveAsNewEnabled = true;
            }
        }

        #endregion

        #region Save Batch Rows

        public ICommand SaveBatchRowsCommand
        {
            get
            {
                if (saveBatchRowsCommand == null)
                {
                    saveBatchRowsCommand = new DelegateCommand(this.SaveBatchRowsExecute, this.SaveBatchRowsCanExecute);
                }
                return saveBatchRowsCommand;
            }
        }

        /// <summary>
        /// Authorised batches cannot save rows; otherwise the result is true when any row is
        /// changed or marked removed, and any exception counts as false. The method also sets the
        /// popup flags, so they change whenever the UI re-queries the command.
        /// </summary>
        public bool SaveBatchRowsCanExecute()
        {
            bool result;
            try
            {
                if(this.SelectedBatch.BatchStatus == DecisionStatusEnum.Authorised)
                {
                    result = false;
                }
                else if (this.BatchGridEditorViewModel != null && this.BatchGridEditorViewModel.BatchRows != null
                    && this.BatchGridEditorViewModel.BatchRows.Count > 0)
                {
                    result = this.BatchGridEditorViewModel.BatchRows.Any(x => x.Changed || x.IsRemoved);
                }
                else
                {
                    result = false;
                }
            }
            catch
            {
                result = false;
            }

            if (result)
            {
                // Saving the selection is only offered for a proper subset: 2 of 5 rows selected
                // enables it, while 0 or 5 of 5 does not.
                this.CanSaveSelectedDecisions = this.BatchGridEditorViewModel.SelectedRows.Count() > 0 && this.BatchGridEditorViewModel.SelectedRows.Count() != this.BatchGridEditorViewModel.BatchRows.Count();
                this.CanSaveAllDecisions = true;
            }
            else
            {
                // With nothing saveable in the rows, the choice falls back to wrapper only and
                // both row options are cleared.
                this.SaveWrapperOnly = true;
                this.CanSaveSelectedDecisions = false;
                this.CanSaveAllDecisions = false;
                this.SaveSelectedDecisions = false;
                this.SaveAllDecisions = false;
            }

            return result;
        }

        public bool CanSaveWrapperOnly
        {
            get { return this.canSaveWrapperOnly; }
            set
            {
                if (this.canSaveWrapperOnly != value)
                {
                    this.canSaveWrapperOnly = value;
                    this.OnPropertyChanged("CanSaveWrapperOnly");
                }
            }
        }

        public bool CanSaveSelectedDecisions
        {
            get { return this.canSaveSelectedDecisions; }
            set
            {
                if (this.canSaveSelectedDecisions != value)
                {
                    this.canSaveSelectedDecisions = value;
                    this.OnPropertyChanged("CanSaveSelectedDecisions");
                }
            }
        }

        public bool CanSaveAllDecisions
        {
            get { return this.canSaveAllDecisions; }
            set
            {
                if (this.canSaveAllDecisions != value)
                {
                    this.canSaveAllDecisions = value;
                    this.OnPropertyChanged("CanSaveAllDecisions");
                }
            }
        }

        /// <summary>
        /// The session counts as dirty when either the wrapper or the rows could be saved; calling
        /// this also runs the flag side effects of both checks.
        /// </summary>
        public override bool IsSessionDirty()
        { return this.SaveBatchCanExecute(); }

        /// <summary>
        /// Needs one of the row choices set; SaveAllDecisions is passed through, so false means
        /// only the selection is saved.
        /// </summary>
        private void SaveBatchRowsExecute()
        {
            if (this.BatchGridEditorViewModel != null)
            {
                if (this.SaveSelectedDecisions || this.SaveAllDecisions)
                {
                    this.BatchGridEditorViewModel.SaveBatchRows(this.SaveAllDecisions);

                    // Rows whose saved decision version is not yet in the batch (added with "Add a
                    // decision") are linked to it through the batch's Uow.
                    var foundNew = false;
                    foreach (InventoryOptimiserBatchRow br in this.BatchGridEditorViewModel.BatchRows)
                    {
                        if (this.SelectedBatch.Decisions.All(d => d.Oid != br.DecisionVersion.Oid))
                        {
                            // The version is re-read through the batch's unit of work so the batch
                            // links an object from its own session; versions not found there are
                            // skipped.
                            var db = this.Uow.GetObjectByKey<DecisionVersion>(br.DecisionVersion.Oid);
                            if (db != null)
                            {
                                foundNew = true;
                                this.SelectedBatch.Decisions.Add(db);
                            }
                        }
                    }
                    
                    // The wrapper is saved only when a link was added, because the Decisions
                    // collection change is held in the batch's session, not the rows context.
                    if (foundNew)
                    {
                        SaveBatchWrapperCommand.Execute(null);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region SaveAsCommand

        protected DelegateCommand saveAsBatchDialogCommand;
        protected DelegateCommand cancelSaveAsBatchDialogCommand;

        #region Save As

        /// <summary>
        /// Once the view model is disposed no new command is created, so the getter returns any
        /// command built earlier, or null.
        /// </summary>
        public ICommand SaveAsBatchDialogCommand
        {
            get
            {
                if (!this.isDisposed && saveAsBatchDialogCommand == null)
                {
                    saveAsBatchDialogCommand = new DelegateCommand(this.SaveAsBatchDialogExecute, this.SaveAsBatchDialogCanExecute);
                }
                return saveAsBatchDialogCommand;
            }
        }

        /// <summary>
        /// Disabled for demo licences, for users without the CreateBatch permission, and while the
        /// batch is syncing.
        /// </summary>
        public bool SaveAsBatchDialogCanExecute()
        {
            if(this.mainVM.IsDemoLicense || !Permissions.UserHasPermission(this.SelectedBatch, PermissionActionEnum.CreateBatch))
            {
                return false;
            }
            return this.SelectedBatch?.SyncStatus != SyncStatusEnum.Syncing;
        }

        /// <summary>
        /// The name is prefilled with the current batch name, so SaveBatchWrapperCanExecute stays
        /// false until the user changes it. The parent is preselected by matching Oid in AllObjects
        /// and is null when no entry matches.
        /// </summary>
        private void SaveAsBatchDialogExecute()
        {
            if (this.SelectedBatch != null)
            {
                this.SaveAsNewEnabled = true;
                this.SelectedBatchName = this.SelectedBatch.BatchName;

                if (this.SelectedBatch?.Parent != null)
                {
                    this.SelectedParent = this.AllObjects.FirstOrDefault(o => o.Oid == this.SelectedBatch.Parent.Oid);
                }

                this.RootOrganisationalUnits = new ObservableCollection<BasicOrganisationalObject>();

                this.SaveAsPopupOpen = true;
            }
        }

        #endregion

        #region Cancel Save As

        public ICommand CancelSaveAsBatchDialogCommand
        {
            get
            {
                if (!this.isDisposed && cancelSaveAsBatchDialogCommand == null)
                {
                    cancelSaveAsBatchDialogCommand = new DelegateCommand(this.CancelSaveAsBatchDialogExecute, this.CancelSaveAsBatchDialogCanExecute);
                }
                return cancelSaveAsBatchDialogCommand;
            }
        }

        public bool CancelSaveAsBatchDialogCanExecute()
        {
            return this.SaveAsPopupOpen;
        }

        /// <summary>
        /// Inputs are cleared before the popup closes, so reopening starts from the prefilled
        /// defaults again.
        /// </summary>
        private void CancelSaveAsBatchDialogExecute()
        {
            this.SelectedParent = null;
            this.SelectedBatchName = null;
            this.SaveAsPopupOpen = false;
        }

        #endregion

        #endregion

        #region CalculateCommand
        
        /// <summary>
        /// Starts the same asynchronous calculation as the bound command, without a command
        /// parameter.
        /// </summary>
        public void LaunchCalculation()
        {
            this.CalculateCommandAsync.DoExecute(null);
        }

        protected AsynchronousCommand calculateCommandAsync;
        /// <summary>
        /// Built lazily on the first read, with CanCalculate as its can-execute check.
        /// </summary>
        public AsynchronousCommand CalculateCommandAsync
        {
            get
            {
                if (calculateCommandAsync == null)
                {
                    this.calculateCommandAsync = new AsynchronousCommand(this.CalculateCommandAsyncExecuteInvOptBatch, this.CanCalculate);
                }
                return this.calculateCommandAsync;
            }
            private set
            {
                this.calculateCommandAsync = value;
            }
        }

        private bool calcIsExecuting;
        public bool CalcIsExecuting
        {
            get { return this.calcIsExecuting; }
            set
            {
                this.calcIsExecuting = value;
                this.OnPropertyChanged("CalcIsExecuting");
            }
        }

        private string progress;
        private int calcProgressMax;

        /// <summary>
        /// Blocked while a calculation is running, the grid is missing or still loading, or the
        /// batch is authorised; otherwise at least one selected row is required.
        /// </summary>
        public bool CanCalculate()
        {
            if(this.CalcIsExecuting || this.BatchGridEditorViewModel == null || this.BatchGridEditorViewModel.LoadDecisionsIsExecuting || this.SelectedBatch.BatchStatus == DecisionStatusEnum.Authorised)
            {
                return false;
            }
            return this.BatchGridEditorViewModel.SelectedRows.Any();
        }

        /// <summary>
        /// Nothing runs without the concurrency lease. CalcIsExecuting and the grid's UpdateStarted
        /// are reset in the finally block, so they clear after cancellation or an exception. Only
        /// selected rows are calculated, and the progress maximum is their count.
        /// </summary>
        private void CalculateCommandAsyncExecuteInvOptBatch()
        {
            if (!DBConcurrencyManager.GetLease(ModulesEnum.InventoryOptimiser, true))
            {
                return;
            }
            
            try
            {
                this.CalcIsExecuting = true;

                this.BatchGridEditorViewModel.UpdateStarted = true;

                int numToCalculate = 0;
                int numCalculated = 0;
                int numFailed = 0;
                StringBuilder errorString = new StringBuilder();

                numToCalculate = this.BatchGridEditorViewModel.SelectedRows.Count();
                this.CalcProgressMax = numToCalculate;

                // report progress on currentThread
                this.calculateCommandAsync.ReportProgress(() => this.CalculateCommandAsyncProgress(numToCalculate, numCalculated, numFailed));

                // Cancellation is checked before each row and again after each step; breaking
                // leaves later rows untouched, and a row already recalculated keeps its Changed
                // mark.
                foreach (InventoryOptimiserBatchRow instance in this.BatchGridEditorViewModel.SelectedRows)
                {
                    if (this.calculateCommandAsync.CancelIfRequested())
                    {
                        break;
                    }
                    var decision = instance.InventoryOptimiserDecision;

                    var study = decision.SelectedInventoryOptimiserStudy;
                    bool isValid = false;
                    string validationError = string.Empty;
                    try
                    {
                        // calculate study
                        study.Calculate(decision, false, true);
                        // Marking the row changed is what makes SaveBatchRowsCanExecute offer it
                        // for saving after the calculation.
                        instance.Changed = true;
                        if (this.calculateCommandAsync.CancelIfRequested())
                        {
                            break;
                        }
                        instance.Validate();
                        isValid = study.IsValid;
                        validationError = study.ValidationErrorsString;
                    }
                    catch (InvalidOperationException)
                    { }
                    catch (System.NullReferenceException)
                    {
                        // suppress this as article may have gone awol.
                    }
                    if (isValid == false)
                    {
                        // track faults as we continue
                        numFailed++;
                        // The lambda captures the counters as variables, so if it runs later it
                        // shows the counts current at that moment rather than those at the call.
                        this.calculateCommandAsync.ReportProgress(() => this.CalculateCommandAsyncProgress(numToCalculate, numCalculated, numFailed));
                        // Each failure adds one line: the translated message with the decision's
                        // display name, followed by the study's validation text.
                        errorString.AppendLine(string.Format("{0} {1}", TranslationManager.GetTranslation("Batch.Message.CalculateDecisionFailed", decision.DisplayName), validationError));
                    }
                    else if (this.calculateCommandAsync.CancelIfRequested())
                    {
                        break;
                    }
                    if (this.calculateCommandAsync.CancelIfRequested())
                    {
                        break;
                    }

                    // Reached for failed rows as well as valid ones, so numCalculated counts every
                    // row processed without a cancel.
                    numCalculated++;
                    // report progress on currentThread
                    this.calculateCommandAsync.ReportProgress(() => this.CalculateCommandAsyncProgress(numToCalculate, numCalculated, numFailed));
                    
                }

                var errMessage = errorString.ToString();
            }
            finally
            {
                this.CalcIsExecuting = false;
                this.BatchGridEditorViewModel.UpdateStarted = false;
            }
        }

        /// <summary>
        /// Sets the progress bar value and the translated status text, which takes the total,
        /// calculated and failed counts in that order.
        /// </summary>
        private void CalculateCommandAsyncProgress(int numToCalc, int numCalced, int numFailed)
        {
            // calced includes fails.
            this.CalcProgress = numCalced + numFailed;
            this.Progress = TranslationManager.GetTranslation("Batch.Message.CalculateProgress", numToCalc, numCalced, numFailed);
        }

        public string Progress
        {
            get
            {
                return this.progress;
            }
            set
            {
                this.progress = value;
                this.OnPropertyChanged("Progress");
            }
        }

        public int CalcProgressMax
        {
            get
            {
                return this.calcProgressMax;
            }
            set
            {
                this.calcProgressMax = value;
                this.OnPropertyChanged("CalcProgressMax");
            }
        }

        private int calcProgress;
        public int CalcProgress
        {
            get { return this.calcProgress; }
            set
            {
                this.calcProgress = value;
                this.OnPropertyChanged("CalcProgress");
            }
        }

        /// <summary>
        /// Updates only the bar value, without the status text.
        /// </summary>
        private void CalculateCommandAsynchProgress(int numToCalc, int numCalced, int numFailed)
        {
            // calced includes fails.
            this.CalcProgress = numCalced + numFailed;
        }

        /// <summary>
        /// Reports through the command with the failed count fixed at zero.
        /// </summary>
        private void ReportTaskCalcProgress(int numToCalc, int numCalced)
        {
            this.CalculateCommandAsync.ReportProgress(() => this.CalculateCommandAsyncProgress(numToCalc, numCalced, 0));
        }


        private string majorProgressMessage;
        public string MajorProgressMessage
        {
            get { return this.majorProgressMessage; }
            set
            {
                this.majorProgressMessage = value;
                this.OnPropertyChanged("MajorProgressMessage");
            }
        }

        private string minorProgressMessage;
        public string MinorProgressMessage
        {
            get { return this.minorProgressMessage; }
            set
            {
                this.minorProgressMessage = value;
                this.OnPropertyChanged("MinorProgressMessage");
            }
        }

        /// <summary>
        /// Queues the assignment on the UI dispatcher at Render priority and returns at once, so a
        /// worker thread can call it without touching the bound property directly.
        /// </summary>
        private void ReportMajorStatusMessage(string majorStatusMessage)
        {
            base.UIDispatcher.BeginInvoke(new Action(() => this.MajorProgressMessage = majorStatusMessage), DispatcherPriority.Render);
        }

        /// <summary>
        /// Same dispatcher hand-off as ReportMajorStatusMessage, for the minor message.
        /// </summary>
        private void ReportMinorStatusMessage(string minorStatusMessage)
        {
            base.UIDispatcher.BeginInvoke(new Action(() => this.MinorProgressMessage = minorStatusMessage), DispatcherPriority.Render);
        }


        private bool showOptimiserProgress;
        public bool ShowOptimiserProgress
        {
            get { return this.showOptimiserProgress; }
            set
            {
                this.showOptimiserProgress = value;
                this.OnPropertyChanged("ShowOptimiserProgress");
            }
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
                    addNewRowCommand = new DelegateCommand(this.AddNewRowExecute, this.AddNewRowCanExecute);
                }
                return addNewRowCommand;
            }
        }

        /// <summary>
        /// Delegates to the grid's own check; false when no grid is loaded.
        /// </summary>
        public bool AddNewRowCanExecute()
        {
            var x = this.StoryboardAdaptor.ColumnChooserVM;
            return this.BatchGridEditorViewModel != null && this.BatchGridEditorViewModel.AddNewRowCanExecute();
        }

        /// <summary>
        /// Assumes a loaded grid, which AddNewRowCanExecute requires before the command is enabled.
        /// </summary>
        private void AddNewRowExecute()
        {
            var addVM = this.StoryboardAdaptor.ColumnChooserVM;
            this.BatchGridEditorViewModel.AddNewRowCommand.Execute(null);
        }

        #endregion

        #region IImportExportCSV

        /// <summary>
        /// CSV import is reported as unsupported, and ImportCSVCommand returns null.
        /// </summary>
        public bool SupportsImportCSV => false;

        public bool SupportsExportCSV => true;

        public ICommand ImportCSVCommand { get { return null;} }

        public ICommand ExportCSVCommand
        {
            get
            {
                if (this.exportCSVCommand == null)
                {
                    this.exportCSVCommand = new DelegateCommand<string>(this.ExportCSVExecute, this.ExportCSVCanExecute);
                }
                return exportCSVCommand;
            }
        }

        /// <summary>
        /// Export is offered only for a batch whose grid has at least one row.
        /// </summary>
        public bool ExportCSVCanExecute(object value)
        {
            return this.SelectedBatch != null && this.BatchGridEditorViewModel != null && this.BatchGridEditorViewModel.BatchRows != null && this.BatchGridEditorViewModel.BatchRows.Count > 0;
        }

        /// <summary>
        /// The batch's IsSpares flag selects the spares or stock format, and the rows are copied to
        /// a list first. Any exception is shown as a warning with a translated prefix and the
        /// exception details, and is not rethrown.
        /// </summary>
        private void ExportCSVExecute(string fileFullPath)
        {
            try
            {
                if(this.SelectedBatch.IsSpares)
                {
                    InvOptCSV.ExportSparesCSV(fileFullPath, this.BatchGridEditorViewModel.BatchRows.ToList());
                }
                else
                {
                    InvOptCSV.ExportStockCSV(fileFullPath, this.BatchGridEditorViewModel.BatchRows.ToList());
                }
                MessageBox.Show(TranslationManager.GetTranslation("Batch.Message.ExportCSVComplete"), TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                ExceptionHelper errorObj = new ExceptionHelper(ex);
                MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ExportCSVFailed"), errorObj.ToString()),
                    TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }



        public ICommand ExportCSVTemplateCommand
        {
            get
            {
                if (this.exportCSVTemplateCommand == null)
                {
                    this.exportCSVTemplateCommand = new DelegateCommand<string>(this.ExportCSVTemplateExecute, this.ExportCSVTemplateCanExecute);
                }
                return exportCSVTemplateCommand;
            }
        }

        public bool ExportCSVTemplateCanExecute(object value)
        {
            return true;
        }

        /// <summary>
        /// Uses the same two writers with null in place of a row list. The command is always
        /// enabled, but it still reads SelectedBatch.IsSpares to pick the format.
        /// </summary>
        private void ExportCSVTemplateExecute(string fileFullPath)
        {
            try
            {
                if (this.SelectedBatch.IsSpares)
                {
                    InvOptCSV.ExportSparesCSV(fileFullPath, null);
                }
                else
                {
                    InvOptCSV.ExportStockCSV(fileFullPath, null);
                }
                MessageBox.Show(TranslationManager.GetTranslation("Batch.Message.ExportCSVComplete"), TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                ExceptionHelper errorObj = new ExceptionHelper(ex);
                MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ExportCSVFailed"), errorObj.ToString()),
                    TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        protected DelegateCommand<string> exportCSVCommand;
        protected DelegateCommand<string> exportCSVTemplateCommand;

        #endregion

        #region NoteHandling

        /// <summary>
        /// The frame name is empty and the note title is fixed.
        /// </summary>
        public string FrameName => "";

        public string NoteTitle => "Note";

        /// <summary>
        /// Reads and writes go straight to the batch, and the setter raises no notification;
        /// PageChanged re-notifies Note when the page changes.
        /// </summary>
        public string Note
        {
            get
            {
                return this.SelectedBatch.Note;
            }

            set
            {
                this.SelectedBatch.Note = value;
            }
        }

        /// <summary>
        /// Always returns the fixed guidance key; assignments are ignored.
        /// </summary>
        public string GuidanceLanguageString
        {
            get { return "InvOptBatch"; }
            set {}
        }

        public bool GuidanceOnly => false;

        public bool IsNoteAvailable => true;

        #endregion
    }
}
