/*
 * Hosts the editing session for one stamp decision loaded by id from a unit of work, and wires it
 * to a storyboard of pages, notes, charts, saving, calculation and CSV transfer. The constructor
 * sets up defaults, builds a StampStoryboardAdaptor, offers to restore deleted linked decisions
 * and then listens for object changes to track dirtiness. Page and frame changes from the adaptor
 * flow through PageChanged, which re-derives the frame name, guidance key, selected chart and
 * selected note. Saving either commits the current unit of work or, in save-as mode, clones the
 * decision and its storyboard into a fresh unit of work and rebuilds the workspace around it.
 * Calculation runs in up to five staged steps through asynchronous command controllers, with
 * UI-bound work passed through UIDispatcher.Invoke. SelectedStampDecision, Uow, StoryboardAdaptor
 * and startStatus are shared by nearly every member, so DisposeOfVM tears them down in a set
 * order.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.APT.UI.Core;
using System.Collections.ObjectModel;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.APT.UI.StampEditor.Models;
using ALVERO.SALVO.Utils;
using System.Text;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// View model behind the stamp editor; DataViewModelBase supplies the Uow, HeaderCaption,
    /// UnsavedEntities and the base save and dirty checks that the overrides below wrap with
    /// PrepareToSave.
    /// </summary>
    public class StampEditorViewModel : DataViewModelBase, IStampEditorViewModel, IChartProvider, IImportExportCSV, INotesProvider
    {
        #region Diposal
        /// <summary>
        /// Set to true near the end of DisposeOfVM; from then on the save, save-as, cancel,
        /// import-CSV and export-CSV command getters return null instead of creating a new command.
        /// </summary>
        public bool isDisposed = false;
        /// <summary>
        /// Releases everything the view model holds: the two calculation controllers are disposed
        /// first, handlers on the current page, decision and Uow are detached, and each scenario is
        /// cleaned bottom-up before the decision itself.
        /// </summary>
        public void DisposeOfVM()
        {
            if (assemblePlanCommandController != null)
            {
                assemblePlanCommandController.Dispose();
                assemblePlanCommandController = null;
            }
            if (calcPlanCommandController != null)
            {
                calcPlanCommandController.Dispose();
                calcPlanCommandController = null;
            }
            allObjects = null;
            RootOrganisationalUnits = null;
            MainVM = null;
            if (currentPageInstance != null)
            {
                // Detaching here stops the page instance from keeping a reference to this view
                // model through its PropertyChanged delegate.
                currentPageInstance.PropertyChanged -= currentPageInstance_PropertyChanged;
            }
            currentPageInstance = null;
            Defaults = null;
            // DisposeOfPages runs before the property is nulled; nulling through the setter also
            // removes the SelectedContentChanged subscription.
            StoryboardAdaptor?.DisposeOfPages();
            StoryboardAdaptor = null;
            if (SelectedStampDecision != null)
            {
                // Each scenario's assembled result, result and work bank items are cleaned before
                // the scenario, and all scenarios before the decision.
                foreach (StampScenario sr in SelectedStampDecision.Scenarios)
                {
                    sr.StampAssembledResult.CleanUp();
                    sr.StampResult.CleanUp();
                    foreach (StampWorkBankItem wbi in sr.WorkBankItems)
                    {
                        wbi.CleanUp();
                    }
                    sr.CleanUp();
                }
                SelectedStampDecision.CleanUp();
            }
            // Assigning null through the setter removes selectedStampDecision_PropertyChanged; the
            // null branch raises no PropertyChanged and leaves startStatus unchanged.
            SelectedStampDecision = null;
            if (librarySession != null)
            {
                librarySession.Dispose();
                librarySession = null;
            }
            cancelSaveDecisionDialogCommand = null;
            saveAsDecisionDialogCommand = null;
            saveDecisionCommand = null;
            exportCSVCommand = null;
            importCSVCommand = null;
            // After this point the lazily created commands are no longer handed out, even though
            // the Uow handler below is still being removed.
            isDisposed = true;
            if (Uow != null)
            {
                Uow.ObjectChanged -= Uow_ObjectChanged;
            }
        }
        #endregion Diposal

        #region Constructor
        /// <summary>
        /// Status of the decision as last loaded or saved; UpdateDefaultsObject locks fields when
        /// this is Authorised, so an in-memory status change only locks or unlocks editing once it
        /// has been saved.
        /// </summary>
        private DecisionStatusEnum startStatus = DecisionStatusEnum.Initial;

        /// <summary>
        /// Defaults must exist before UpdateDefaultsObject and SetupWorkspaces run, and the
        /// decision must be loaded before either, so the order of these steps matters.
        /// </summary>
        public StampEditorViewModel(UnitOfWork uow, int stampId, IMainViewModel mainVM) : base(uow)
        {
            Defaults = new ViewModelDefaults();
            MainVM = mainVM;
            // Single throws InvalidOperationException when no decision or more than one has this
            // Oid, so the constructor fails rather than opening an empty editor.
            SelectedStampDecision = Uow.Query<StampDecision>().Where(s => s.Oid == stampId).Single();
            SelectedStampDecision.IsLoaded = true;
            this.HeaderCaption = SelectedStampDecision?.StampName + " - " + SelectedStampDecision?.VersionRef;

            UpdateDefaultsObject();
            SetupWorkspaces();

            CheckStampWorkbankForDeletedDecisions();
            // Subscribing last means changes made by the loading steps above, including the
            // restore in CheckStampWorkbankForDeletedDecisions, do not raise Uow_ObjectChanged.
            Uow.ObjectChanged += Uow_ObjectChanged;
        }

        /// <summary>
        /// Once IsKnownDirty is true the costlier IsSessionDirty check, which runs PrepareToSave
        /// over all unsaved entities, is skipped on later object changes.
        /// </summary>
        private void Uow_ObjectChanged(object sender, ObjectChangeEventArgs e)
        {
            if (!IsKnownDirty && IsSessionDirty())
            {
                IsKnownDirty = true;
            }
        }
        #endregion Constructor

        #region Defaults Lookup
        /// <summary>
        /// Shared settings object handed to the storyboard adaptor in SetupWorkspaces, so updates
        /// made here are seen by the pages built from it.
        /// </summary>
        private ViewModelDefaults Defaults { get; set; }
        /// <summary>
        /// Recomputes editability and copies the unit labels from the decision; called at
        /// construction, when a listed decision property changes and after each successful save.
        /// </summary>
        private void UpdateDefaultsObject()
        {
            if (SelectedStampDecision != null)
            {
                // All three conditions must hold: a null DecisionStatusObj counts as not locking,
                // an Authorised startStatus disables editing, and a Remote sync status disables it
                // too.
                Defaults.FieldsEnabled = !(SelectedStampDecision.DecisionStatusObj?.LocksEdits ?? false) &&
                    (startStatus != DecisionStatusEnum.Authorised) &&
                    SelectedStampDecision.SyncStatus != SyncStatusEnum.Remote;

                Defaults.CurrencySymbol = SelectedStampDecision.DefaultCurrencySymbol;
                Defaults.DowntimeUnitPluralLabel = SelectedStampDecision.DowntimeUnitPluralLabel;
                Defaults.DowntimeUnitSingularLabel = SelectedStampDecision.DowntimeUnitSingularLabel;
                Defaults.TimeUnitPluralLabel = SelectedStampDecision.TimeUnitPluralLabel;
                Defaults.TimeUnitPluralLabelWithoutBrackets = SelectedStampDecision.TimeUnitPluralLabelWithoutBrackets;
                Defaults.TimeUnitSingularLabel = SelectedStampDecision.TimeUnitSingularLabel;
            }
        }
        #endregion Defaults Lookup

        #region Properties
        private IMainViewModel mainVM;
        public IMainViewModel MainVM
        { get => mainVM; set => mainVM = value; }

        #region SelectedStampDecision
        private StampDecision selectedStampDecision;
        /// <summary>
        /// On a change the PropertyChanged subscription moves to the new decision, startStatus is
        /// captured from it and the header caption is rebuilt as "name - version".
        /// </summary>
        public StampDecision SelectedStampDecision
        {
            get => selectedStampDecision;
            set
            {
                if (value != selectedStampDecision)
                {
                    if (selectedStampDecision != null)
                    {
                        selectedStampDecision.PropertyChanged -= selectedStampDecision_PropertyChanged;
                    }
                    selectedStampDecision = value;
                    if (value != null)
                    {
                        selectedStampDecision.PropertyChanged += selectedStampDecision_PropertyChanged;
                        startStatus = selectedStampDecision.DecisionStatus;
                        this.HeaderCaption = selectedStampDecision.StampName + " - " + selectedStampDecision.VersionRef;
                        OnPropertyChanged(nameof(SelectedStampDecision));
                    }
                }
            }
        }

        /// <summary>
        /// Routes decision property changes: name and version refresh the header, currency, time
        /// labels and status refresh Defaults, and the calculated flag refreshes IsCalculated.
        /// </summary>
        private void selectedStampDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(StampDecision.StampName):
                case nameof(StampDecision.VersionRef):
                    this.HeaderCaption = selectedStampDecision.StampName + " - " + selectedStampDecision.VersionRef;
                    break;
                case nameof(StampDecision.DefaultCurrencySymbol):
                case nameof(StampDecision.TimeUnitPluralLabel):
                case nameof(StampDecision.TimeUnitSingularLabel):
                case nameof(StampDecision.DecisionStatus):
                    UpdateDefaultsObject();
                    break;
                case nameof(StampDecision.WorkBankItemsAreCalculated):
                    OnPropertyChanged(nameof(IsCalculated));
                    break;
            }
        }
        #endregion SelectedStampDecision

        /// <summary>
        /// Delegates to the adaptor, so it is null before SetupWorkspaces and after DisposeOfVM.
        /// </summary>
        public StampScenario SelectedScenario
        {
            get
            {
                return StoryboardAdaptor?.SelectedScenario;
            }
        }

        #region StoryboardAdaptor
        private StampStoryboardAdaptor storyboardAdaptor;

        /// <summary>
        /// The setter keeps exactly one SelectedContentChanged subscription on the current adaptor,
        /// which matters because SetupWorkspaces replaces the adaptor after a save-as.
        /// </summary>
        public StampStoryboardAdaptor StoryboardAdaptor
        {
            get => storyboardAdaptor;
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
                    OnPropertyChanged(nameof(StoryboardAdaptor));
                }
            }
        }
        #endregion StoryboardAdaptor

        private void storyboardAdaptor_SelectedContentChanged(object sender, EventArgs e)
        {
            PageChanged();
        }

        /// <summary>
        /// Page whose PropertyChanged is being listened to; PageChanged swaps it so frame changes
        /// within a page still refresh FrameName and GuidanceLanguageString.
        /// </summary>
        StoryboardPageInstance currentPageInstance = null;
        /// <summary>
        /// Called on adaptor content changes and after every save, authorisation and lock; it
        /// resubscribes to the new page, raises notifications for the derived properties and
        /// refreshes chart and note unless they are locked.
        /// </summary>
        public void PageChanged()
        {
            if (currentPageInstance != null)
            {
                currentPageInstance.PropertyChanged -= currentPageInstance_PropertyChanged;
            }
            currentPageInstance = SelectedContentPage;
            if (currentPageInstance != null)
            {
                currentPageInstance.PropertyChanged += currentPageInstance_PropertyChanged;
            }
            OnPropertyChanged(nameof(SelectedContentPage));
            OnPropertyChanged(nameof(SelectedContentWorkspace));
            OnPropertyChanged(nameof(FrameName));
            OnPropertyChanged(nameof(GuidanceLanguageString));
            UpdateSelectedChartIfAvailable();
            UpdateSelectedNoteIfAvailable();
            OnPropertyChanged(nameof(AllNotesDict));
            OnPropertyChanged(nameof(SelectedFrameWithNoteTitle));
            OnPropertyChanged(nameof(Note));
        }

        /// <summary>
        /// Returns true when ChartLocked keeps the current chart or when the workspace supplies
        /// one; otherwise clears SelectedChart, which also resets the old chart's scaling.
        /// </summary>
        private bool UpdateSelectedChartIfAvailable()
        {
            if (ChartLocked)
            {
                return true;
            }
            if (SelectedContentWorkspace != null && SelectedContentWorkspace is IChartViewModelProvider)
            {
                IChartViewModelProvider cp = SelectedContentWorkspace as IChartViewModelProvider;
                SelectedChart = cp.SelectedChart;
                return true;
            }
            SelectedChart = null;
            return false;
        }

        /// <summary>
        /// Keeps the current note when NoteLocked; otherwise, for a selected frame that shows
        /// notes, reuses its existing AllNotesDict entry or builds a title and inserts a new one at
        /// its ordered position.
        /// </summary>
        private bool UpdateSelectedNoteIfAvailable()
        {
            if (NoteLocked)
            {
                return true;
            }
            if (SelectedContentPage?.SelectedFrame != null)
            {
                if (SelectedContentPage.SelectedFrame is INotesProvider)
                {
                    INotesProvider dcp = SelectedContentWorkspace as INotesProvider;
                    SelectedFrameWithNoteTitle = dcp.SelectedFrameWithNoteTitle;
                    return true;
                }

                if (SelectedContentPage.SelectedFrame.ShowNote)
                {
                    // Entries are matched on the frame instance itself, so one frame has at most
                    // one entry added by this path.
                    if (AllNotesDict.Any(kvp => kvp.Key == SelectedContentPage.SelectedFrame))
                    {
                        SelectedFrameWithNoteTitle = AllNotesDict.FirstOrDefault(kvp => kvp.Key == SelectedContentPage.SelectedFrame);
                    }
                    else
                    {
                        var noteTitle = GetNoteTitle(SelectedContentPage.SelectedFrame);
                        var newSelectedItem = new KeyValuePair<StoryboardPageFrameInstance, string>(SelectedContentPage.SelectedFrame, noteTitle);
                        InsertIntoAllNotesDict(newSelectedItem);
                        OnPropertyChanged(nameof(AllNotesDict));
                        SelectedFrameWithNoteTitle = newSelectedItem;
                    }
                    return true;
                }
            }
            // False leaves SelectedFrameWithNoteTitle unchanged when there is no selected frame or
            // the frame hides notes.
            return false;
        }

        /// <summary>
        /// Only SelectedFrame changes matter, because FrameName and GuidanceLanguageString are the
        /// values derived from the selected frame.
        /// </summary>
        private void currentPageInstance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(StoryboardPageInstance.SelectedFrame))
            {
                OnPropertyChanged(nameof(FrameName));
                OnPropertyChanged(nameof(GuidanceLanguageString));
            }
        }


        /// <summary>
        /// Null when no page is selected, when the page has no content view model, or when that
        /// view model is not a StoryBoardViewModel.
        /// </summary>
        public StoryBoardViewModel SelectedContentWorkspace
        {
            get
            {
                if (SelectedContentPage != null && SelectedContentPage.ContentViewModel != null)
                {
                    return SelectedContentPage.ContentViewModel as StoryBoardViewModel;
                }
                return null;
            }
        }

        /// <summary>
        /// StoryboardAdaptor and its StoryboardInstance are dereferenced directly, so this may only
        /// be read while an adaptor is set up.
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

        /// <summary>
        /// Builds a new adaptor over the current Uow, decision and Defaults; IsSetup is set last,
        /// after the storyboard instance and the scenario work bank are prepared.
        /// </summary>
        private void SetupWorkspaces()
        {
            StoryboardAdaptor = new StampStoryboardAdaptor(Uow, SelectedStampDecision, MainVM, this, Defaults);
            StoryboardAdaptor.SetupStoryboardInstance(false);

            StoryboardAdaptor.UpdateScenarioWorkBank(false);
            StoryboardAdaptor.IsSetup = true;
        }

        #region WorkBankItemCommandProvider Code Loading
        /// <summary>
        /// Finds master work bank items, other than imported tasks, whose decision version is
        /// deleted, asks whether to restore them, and on Yes clears GCRecord for each version and
        /// its selected scenario in one SQL update.
        /// </summary>
        private void CheckStampWorkbankForDeletedDecisions()
        {
            StringBuilder deletedDecisionDetails = new StringBuilder();
            List<StampCandidateWorkBankItem> itemsToDelete = new List<StampCandidateWorkBankItem>();
            // This is true after the first reference has been appended. It
            // decides whether a comma separator goes first. For example, two references produce
            // "\nA,\nB".
            bool afterFirst = false;
            // ToList takes a snapshot so the loop does not run over the live master collection.
            foreach (StampCandidateWorkBankItem candidate in SelectedStampDecision.MasterWorkBankItems.ToList())
            {
                if (!candidate.IsImportedTask)
                {
                    if (candidate.DecisionVersion != null && candidate.DecisionVersion.IsDeleted)
                    {
                        if (afterFirst)
                        {
                            deletedDecisionDetails.Append(",\n" + candidate.WorkBankItemRef);
                        }
                        else
                        {
                            deletedDecisionDetails.Append("\n" + candidate.WorkBankItemRef);
                            afterFirst = true;
                        }
                        itemsToDelete.Add(candidate);
                    }
                }
            }
            if (itemsToDelete.Any())
            {
                // The joined references are passed as an argument to the translated prompt, which
                // is shown with Yes/No buttons.
                if (MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.RestoreDeleted.RestoreYesNo", deletedDecisionDetails.ToString()),
                    TranslationManager.GetTranslation("Stamp.Message.RestoreDeleted.Header"), MessageBoxButton.YesNo, MessageBoxImage.Error) == MessageBoxResult.Yes)
                {
                    StringBuilder sql = new StringBuilder();
                    // The first candidate opens the WHERE clause and later ones add OR; for
                    // versions 10 and 20 with scenarios 11 and 21 this builds "where OID = 10 or
                    // OID = 11 or OID = 20 or OID = 21".
                    bool whereAdded = false;
                    sql.Append("UPDATE OrganisationalObject set GCRecord = null");
                    foreach (var candidate in itemsToDelete)
                    {
                        if (whereAdded)
                        {
                            sql.Append(string.Format("\n or OID = {0}", candidate.DecisionVersion.Oid));
                        }
                        else
                        {
                            sql.Append(string.Format("\n where OID = {0}", candidate.DecisionVersion.Oid));
                            whereAdded = true;
                        }
                        sql.Append(string.Format("\n or OID = {0}", candidate.DecisionVersion.SelectedScenarioAllowDeleted.Oid));
                    }
                    // The update runs straight against the database, so the cached objects do not
                    // see it until they are reloaded below.
                    Uow.ExecuteNonQuery(sql.ToString());
                }
                // Reloading runs whatever the user answered, so the objects reflect the database
                // state in either case.
                foreach (StampCandidateWorkBankItem candidate in itemsToDelete)
                {
                    candidate.DecisionVersion.Reload();
                    candidate.DecisionVersion.SelectedScenarioAllowDeleted.Reload();
                }
            }
        }
        #endregion WorkBankItemCommandProvider Code Loading
        #endregion Properties

        #region SaveAs Popup
        #region SaveAsNewEnabled
        /// <summary>
        /// Reset to true when the save-as dialog opens and after every save.
        /// </summary>
        private bool saveAsNewEnabled = true;
        public bool SaveAsNewEnabled
        {
            get => saveAsNewEnabled;
            set
            {
                if (saveAsNewEnabled != value)
                {
                    saveAsNewEnabled = value;
                    OnPropertyChanged(nameof(SaveAsNewEnabled));
                }
            }
        }
        #endregion SaveAsNewEnabled

        #region AllObjects
        /// <summary>
        /// Lookup list for the save-as parent; it starts empty, and with no entry whose Oid
        /// matches, SelectedParent becomes null and save-as stays disabled.
        /// </summary>
        private ObservableCollection<BasicOrganisationalObject> allObjects = new ObservableCollection<BasicOrganisationalObject>();
        public ObservableCollection<BasicOrganisationalObject> AllObjects
        {
            get => allObjects;
            set
            {
                allObjects = value;
                OnPropertyChanged(nameof(AllObjects));
            }
        }
        #endregion AllObjects

        #region SelectedParent
        /// <summary>
        /// Parent chosen for a save-as copy; SaveDecisionCanExecute returns false while the popup
        /// is open and this is null.
        /// </summary>
        private BasicOrganisationalObject selectedParent;
        public BasicOrganisationalObject SelectedParent
        {
            get => selectedParent;
            set
            {
                if (value != selectedParent)
                {
                    selectedParent = value;
                    OnPropertyChanged(nameof(SelectedParent));
                }
            }
        }
        #endregion SelectedParent

        #region SelectedStampName
        /// <summary>
        /// Name for the save-as copy; with the popup open it must be non-null and, together with
        /// SelectedVersionRef, differ from the current decision.
        /// </summary>
        private string selectedStampName;
        public string SelectedStampName
        {
            get => selectedStampName;
            set
            {
                if (value != selectedStampName)
                {
                    selectedStampName = value;
                    OnPropertyChanged(nameof(SelectedStampName));
                }
            }
        }
        #endregion SelectedStampName

        #region SelectedVersionRef
        private string selectedVersionRef;
        public string SelectedVersionRef
        {
            get => selectedVersionRef;
            set
            {
                if (value != selectedVersionRef)
                {
                    selectedVersionRef = value;
                    OnPropertyChanged(nameof(SelectedVersionRef));
                }
            }
        }
        #endregion SelectedVersionRef
        #region RootOrganisationalUnits
        /// <summary>
        /// SaveAsPopupOpen creates librarySession only while this is null;
        /// SaveAsDecisionDialogExecute assigns an empty collection just before opening the popup,
        /// so that path opens no library session.
        /// </summary>
        private ObservableCollection<BasicOrganisationalObject> rootOrganisationalUnits;
        public ObservableCollection<BasicOrganisationalObject> RootOrganisationalUnits
        {
            get => rootOrganisationalUnits;
            set
            {
                rootOrganisationalUnits = value;
                OnPropertyChanged(nameof(RootOrganisationalUnits));
            }
        }
        #endregion RootOrganisationalUnits

        private Session librarySession = null; //do not put within using, has to be above
        #region SaveAsPopupOpen
        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is unchanged, and
        /// opening it with no root units assigns a new unit of work to librarySession.
        /// </summary>
        private bool saveAsPopupOpen;
        public bool SaveAsPopupOpen
        {
            get => saveAsPopupOpen;
            set
            {
                saveAsPopupOpen = value;
                if (value && RootOrganisationalUnits == null)
                {
                    librarySession = SALVODbUtilities.GetNewUnitOfWork();
                }
                OnPropertyChanged(nameof(SaveAsPopupOpen));
            }
        }
        #endregion SaveAsPopupOpen

        #region SaveAsDecisionDialogCommand
        protected DelegateCommand saveAsDecisionDialogCommand;
        /// <summary>
        /// Created on first read and cached; returns null after DisposeOfVM.
        /// </summary>
        public ICommand SaveAsDecisionDialogCommand
        {
            get
            {
                if (!isDisposed)
                {
                    if (saveAsDecisionDialogCommand == null)
                        saveAsDecisionDialogCommand = new DelegateCommand(
                            SaveAsDecisionDialogExecute, SaveAsDecisionDialogCanExecute);
                    return saveAsDecisionDialogCommand;
                }
                return null;
            }
        }
        /// <summary>
        /// Save-as needs a non-demo licence, CreateDecision permission on the decision and a sync
        /// status other than Remote.
        /// </summary>
        public bool SaveAsDecisionDialogCanExecute()
        {
            if (!mainVM.IsDemoLicense &&
                (Permissions.UserHasPermission(SelectedStampDecision, PermissionActionEnum.CreateDecision) &&
                (SelectedStampDecision?.SyncStatus != SyncStatusEnum.Remote)))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Pre-fills name and version from the decision, so SaveDecisionCanExecute blocks the save
        /// until at least one of them is changed.
        /// </summary>
        private void SaveAsDecisionDialogExecute()
        {
            if (SelectedStampDecision != null)
            {
                SaveAsNewEnabled = true;
                SelectedStampName = SelectedStampDecision.StampName;
                SelectedVersionRef = SelectedStampDecision.VersionRef;
                if (SelectedStampDecision != null && SelectedStampDecision.Parent != null)
                {
                    SelectedParent = AllObjects.FirstOrDefault(o => o.Oid == SelectedStampDecision.Parent.Oid);
                }
                RootOrganisationalUnits = new ObservableCollection<BasicOrganisationalObject>();
                SaveAsPopupOpen = true;
            }
        }
        #endregion SaveAsDecisionDialogCommand
        #region CancelSaveDecisionDialogCommand
        protected DelegateCommand cancelSaveDecisionDialogCommand;
        public ICommand CancelSaveDecisionDialogCommand
        {
            get
            {
                if (!isDisposed)
                {
                    if (cancelSaveDecisionDialogCommand == null)
                        cancelSaveDecisionDialogCommand = new DelegateCommand(
                            CancelSaveDecisionDialogExecute, CancelSaveDecisionDialogCanExecute);
                    return cancelSaveDecisionDialogCommand;
                }
                return null;
            }
        }
        /// <summary>
        /// Cancel is only enabled while the popup is open.
        /// </summary>
        public bool CancelSaveDecisionDialogCanExecute()
        {
            return SaveAsPopupOpen;
        }
        /// <summary>
        /// Clearing the fields before closing leaves nothing from this dialog for the next save-as
        /// to pick up.
        /// </summary>
        private void CancelSaveDecisionDialogExecute()
        {
            SelectedParent = null;
            SelectedStampName = null;
            SelectedVersionRef = null;

            SaveAsPopupOpen = false;
        }
        #endregion CancelSaveDecisionDialogCommand
        #region SaveDecisionCommand
        protected ALVERODelegateCommand saveDecisionCommand;
        public ICommand SaveDecisionCommand
        {
            get
            {
                if (!isDisposed)
                {
                    if (saveDecisionCommand == null)
                        saveDecisionCommand = new ALVERODelegateCommand(
                            MainVM, true, SaveDecisionExecute, SaveDecisionCanExecute);
                    return saveDecisionCommand;
                }
                return null;
            }
        }
        /// <summary>
        /// Needs EditDecision permission and the Stamp module; with the popup open it also needs a
        /// name and parent and a changed name or version, for example version "1" to "2", and a
        /// Remote decision is never saveable.
        /// </summary>
        public bool SaveDecisionCanExecute()
        {
            if (Permissions.UserHasPermission(SelectedStampDecision, PermissionActionEnum.EditDecision)
                && Permissions.UserHasModule(ModuleTypeEnum.Stamp))
            {
                //Validate save as
                if (SaveAsPopupOpen)
                {
                    if (SelectedStampName == null || SelectedParent == null)
                    {
                        return false;
                    }
                }

                //Check whether save as without changes
                if (SaveAsPopupOpen)
                {
                    if (SelectedStampName == SelectedStampDecision.StampName &&
                        SelectedVersionRef == SelectedStampDecision.VersionRef)
                    {
                        return false;
                    }
                }

                //Check can be saved and edits allowed
                if (SelectedStampDecision?.SyncStatus == SyncStatusEnum.Remote)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// With the popup open this performs save-as into a fresh unit of work; otherwise it saves
        /// in place only when the StAMP lease is granted. In both cases the popup fields are
        /// cleared afterwards.
        /// </summary>
        public void SaveDecisionExecute()
        {
            if (SelectedStampDecision != null)
            {
                if (SaveAsPopupOpen)
                {
                    //Save As procedure
                    if (SelectedStampName != null && SelectedParent != null)
                    {
                        StampDecision oldStampDecision = SelectedStampDecision;
                        var oldUow = Uow;
                        // Detaching from the old unit of work first stops its changes from marking
                        // this view model dirty once Uow points elsewhere.
                        oldUow.ObjectChanged -= Uow_ObjectChanged;
                        Uow = SALVODbUtilities.GetNewUnitOfWork();
                        // The new unit of work is passed to Clone, and the copy gets a new
                        // creation time, the chosen name and version, and Playpen status.
                        StampDecision newStampDecision = oldStampDecision.Clone(Uow);
                        newStampDecision.CreatedDate = CommonUtilities.GetCurrentStandardTime();
                        newStampDecision.StampName = SelectedStampName;
                        newStampDecision.VersionRef = SelectedVersionRef;
                        newStampDecision.DecisionStatus = DecisionStatusEnum.Playpen;
                        if (SelectedParent != null)
                        {
                            // The parent is fetched by key in the new unit of work, because XPO
                            // objects from different sessions cannot be linked; SelectedParent is
                            // then cleared.
                            newStampDecision.Parent = Uow.GetObjectByKey<OrganisationalObject>(SelectedParent.Oid);
                            SelectedParent = null;
                        }
                        else
                        {
                            newStampDecision.Parent = Uow.GetObjectByKey<OrganisationalObject>(oldStampDecision.Parent.Oid);
                        }
                        if (newStampDecision.Parent is AssetGroup) //doesn't bind properly
                        {
                            ((AssetGroup)newStampDecision.Parent).Members.Add(newStampDecision);
                        }
                        else if (newStampDecision.Parent is OrganisationalUnit)
                        {
                            ((OrganisationalUnit)newStampDecision.Parent).Members.Add(newStampDecision);
                        }
                        XPCollection<StampDecision> decisions = new XPCollection<StampDecision>(Uow);
                        decisions.Add(newStampDecision);

                        // Runs in the new unit of work before the save; PrepareToSave keeps
                        // StoryboardInstance objects, so the copied storyboard is committed with
                        // the decision.
                        CloneStoryboard(oldStampDecision, newStampDecision);

                        // The setter moves the PropertyChanged subscription to the copy and sets
                        // startStatus to Playpen before the audit entry is added;
                        // CreatedDate.Value is safe because it was set above.
                        SelectedStampDecision = newStampDecision;
                        newStampDecision.AuditHistory.Add(new StampDecisionAudit(newStampDecision.Session, AuditFieldEnum.Created, string.Empty,
                    DefaultManager.DecisionStatusDefaults.PlaypenLabel, Permissions.LoggedInUserStatic.UserName, string.Empty,
                    TranslationManager.GetTranslation("General.DecisionHeader.KeyDates.Created"),
                    SelectedStampDecision.CreatedDate.Value.Date, true));
                        // After the save, startStatus is re-read and Defaults recomputed, then the
                        // workspace is rebuilt over the new Uow and decision.
                        SaveDBChanges();
                        startStatus = SelectedStampDecision.DecisionStatus;
                        UpdateDefaultsObject();
                        SetupWorkspaces();
                        // Both note caches are cleared so they are rebuilt from the new adaptor's
                        // frames; the field is written directly because the setter would pass the
                        // null key to InsertIntoAllNotesDict, which reads Key.ShowNote.
                        allNotesDict = null;
                        selectedFrameWithNoteTitle = default;
                        // The handler is reattached only after the save, and the old unit of work
                        // is disposed once nothing here uses it.
                        Uow.ObjectChanged += Uow_ObjectChanged;
                        oldUow.Dispose();
                        
                        // PageChanged runs last so every derived property is raised against the
                        // new adaptor.
                        PageChanged();
                    }
                }
                else if (DBConcurrencyManager.GetLease(Licensing.Models.ModulesEnum.StAMP))
                {
                    //Normal save procedure
                    SelectedStampDecision.LastModifiedDate = CommonUtilities.GetCurrentStandardTime();
                    // A failed save leaves startStatus and Defaults untouched, so editability
                    // still follows the last saved status.
                    if (SaveDBChanges())
                    {
                        startStatus = SelectedStampDecision.DecisionStatus;
                        UpdateDefaultsObject();
                        PageChanged();
                    }
                }
            }
            // Runs after both save paths, so the popup closes and its fields reset even when
            // save-as was skipped for a missing name or parent.
            if (SaveAsPopupOpen)
            {
                SaveAsPopupOpen = false;
                SelectedStampName = null;
                SelectedVersionRef = null;
                SelectedParent = null;
                SaveAsNewEnabled = true;
            }
        }

        /// <summary>
        /// PrepareToSave runs first, so only the entity types it keeps are counted as unsaved; the
        /// check therefore also removes other objects from the Uow lists.
        /// </summary>
        public override bool IsSessionDirty()
        {
            PrepareToSave();
            return base.IsSessionDirty();
        }

        /// <summary>
        /// Trims the unit of work to the types this editor persists: stamp objects, XPO
        /// intermediate objects, storyboard instances, pages, frames, non-financial items and
        /// default settings.
        /// </summary>
        private void PrepareToSave()
        {
            // Candidates are collected first and removed in a second loop, so UnsavedEntities is
            // not changed while it is being enumerated.
            List<object> toRemove = new List<object>();
            try
            {
                var typeCount = new Dictionary<Type, int>();
                foreach (var obj in UnsavedEntities)
                {
                    if (!(obj is IStampPersistBase)
                        && !(obj is DevExpress.Xpo.Metadata.Helpers.IntermediateObject)
                        && !(obj is StoryboardInstance)
                        && !(obj is StoryboardPageInstance)
                        && !(obj is StoryboardPageFrameInstance)
                        && !(obj is DecisionNonFinancial)
                        && !(obj is DefaultSetting)
                    )
                    {
                        toRemove.Add(obj);
                    }
                    else
                    {
                        LinqUtils.MergeCount(typeCount, obj.GetType());
                    }
                }
                foreach (var remove in toRemove)
                {
                    Uow.RemoveFromLists(remove);
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Remote decisions are never saved, whatever the base check says.
        /// </summary>
        public override bool CanSaveDBChanges()
        {
            if (SelectedStampDecision?.SyncStatus == SyncStatusEnum.Remote)
            {
                return false;
            }
            return base.CanSaveDBChanges();
        }

        /// <summary>
        /// Copies the first storyboard instance linked to the old decision's UniqueID by an XML
        /// round trip into the current Uow and relinks it to the new UniqueID; with no match
        /// nothing is copied.
        /// </summary>
        private void CloneStoryboard(StampDecision old, StampDecision newStampDecision)
        {
            // The query runs in the new unit of work, so the copy reflects the stored storyboard
            // rather than unsaved edits held by the old one.
            StoryboardInstance firstResult = new XPCollection<StoryboardInstance>(Uow)
                .Where(si => si.AssociatedID == old.UniqueID).FirstOrDefault();
            if (firstResult != null)
            {
                StoryboardInstance copiedSBI = SerialisationUtils.XmlDeserialise<StoryboardInstance>(SerialisationUtils.XmlSerialise<StoryboardInstance>(firstResult), Uow);
                copiedSBI.AssociatedID = newStampDecision.UniqueID;
                new XPCollection<StoryboardInstance>(Uow).Add(copiedSBI);
            }
        }

        #endregion SaveDecisionCommand
        #endregion SaveAs Popup

        #region AuthoriseDecisionCommand - Called externally
        internal bool CanAuthorise()
        {
            return true;
        }

        /// <summary>
        /// Validates first and changes nothing on failure; otherwise it records the approver, sets
        /// Authorised, uses the given date or the current time, and saves.
        /// </summary>
        internal void AuthoriseDecision(Approver approverTemplate, DateTime? date = null)
        {
            SelectedStampDecision.Validate();
            if (SelectedStampDecision.IsValid)
            {
                SelectedStampDecision.ApprovedByID = approverTemplate.Identifier;
                SelectedStampDecision.ApprovedByFirstName = approverTemplate.FirstName;
                SelectedStampDecision.ApprovedByLastName = approverTemplate.LastName;
                SelectedStampDecision.ApprovedByRole = approverTemplate.Role;
                SelectedStampDecision.ApprovedByOrganisation = approverTemplate.Organisation;

                // Setting the status triggers UpdateDefaultsObject while startStatus is still the
                // old value, so fields only lock after the save succeeds and startStatus becomes
                // Authorised.
                SelectedStampDecision.DecisionStatus = DecisionStatusEnum.Authorised;
                SelectedStampDecision.ApprovalDate = date.HasValue ? date : CommonUtilities.GetCurrentStandardTime();
                SelectedStampDecision.LastModifiedDate = CommonUtilities.GetCurrentStandardTime();
                // If the save fails, startStatus keeps its previous value and editing may stay
                // enabled even though the in-memory status is Authorised.
                if (SaveDBChanges())
                {
                    startStatus = SelectedStampDecision.DecisionStatus;
                    UpdateDefaultsObject();
                    PageChanged();
                }
            }
            else
            {
                MessageBox.Show(TranslationManager.GetTranslation(
                    "MessageBox.DecisionEditor.Errors.PleaseCorrectBeforeAuthorise")
                    + "\r\n" + SelectedStampDecision.ValidationErrorsString, "Authorise", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        #endregion AuthoriseDecisionCommand

        #region LockEditsCommand
        /// <summary>
        /// Does not change the status itself; it saves whatever the decision holds and re-captures
        /// startStatus from it, so a locking status set beforehand takes effect here.
        /// </summary>
        internal void LockEdits()
        {
            SelectedStampDecision.LastModifiedDate = CommonUtilities.GetCurrentStandardTime();
            if (SaveDBChanges())
            {
                startStatus = SelectedStampDecision.DecisionStatus;
                UpdateDefaultsObject();
                PageChanged();
            }
        }
        #endregion LockEditsCommand

        /// <summary>
        /// Key of the selected frame, or an empty string when no page or frame is selected.
        /// </summary>
        public string FrameName
        {
            get
            {
                if (SelectedContentPage != null && SelectedContentPage.SelectedFrame != null)
                {
                    return SelectedContentPage.SelectedFrame.StoryboardFrameKey;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the key "NoteTitle.&lt;LanguageStringKey&gt;", adding
        /// ".&lt;GuidanceSubsection&gt;" when set, then prefixes the translated Note label; a page
        /// caption "Task" gives "Note: Task &gt; &lt;translated title&gt;".
        /// </summary>
        public string NoteTitle
        {
            get
            {
                if (SelectedContentPage != null && SelectedContentPage.SelectedFrame != null)
                {
                    string noteKeyPrefix = "";
                    if (string.IsNullOrWhiteSpace(SelectedContentPage.GuidanceSubsection))
                    {
                        noteKeyPrefix = "NoteTitle." + SelectedContentPage.SelectedFrame.LanguageStringKey;
                    }
                    else
                    {
                        noteKeyPrefix = "NoteTitle." + SelectedContentPage.SelectedFrame.LanguageStringKey + "." + SelectedContentPage.GuidanceSubsection;
                    }
                    if (string.IsNullOrWhiteSpace(SelectedContentPage.HeaderCaption))
                    {
                        return string.Format("{0}: {1}", TranslationManager.GetTranslation("General.Panes.Notes.Note"), TranslationManager.GetTranslation(noteKeyPrefix));
                    }
                    return string.Format("{0}: {1} > {2}", TranslationManager.GetTranslation("General.Panes.Notes.Note"),
                        SelectedContentPage.HeaderCaption, TranslationManager.GetTranslation(noteKeyPrefix));
                }
                return string.Empty;
            }
        }

        #region Note
        /// <summary>
        /// Reads and writes the note on the selected frame; with no frame the getter returns empty
        /// and the setter does nothing, and the setter raises no PropertyChanged itself.
        /// </summary>
        public string Note
        {
            get
            {
                if (SelectedFrameWithNoteTitle.Key != null)
                {
                    return SelectedFrameWithNoteTitle.Key.Note;
                }
                return string.Empty;
            }
            set
            {
                if (SelectedFrameWithNoteTitle.Key != null)
                {
                    if (SelectedFrameWithNoteTitle.Key.Note != value)
                    {
                        SelectedFrameWithNoteTitle.Key.Note = value;
                    }
                }
            }
        }
        public bool IsNoteAvailable
        {
            get => true;
        }
        #endregion Note

        /// <summary>
        /// Builds the guidance translation key "GuidanceNotes.&lt;frame key&gt;", or returns empty
        /// when no frame is selected.
        /// </summary>
        public string GuidanceLanguageString
        {
            get
            {
                if (SelectedContentPage != null && SelectedContentPage.SelectedFrame != null)
                {
                    return "GuidanceNotes." + SelectedContentPage.SelectedFrame.StoryboardFrameKey;
                }
                return string.Empty;
            }
            set
            {
                //Do not save, readonly
            }
        }

        public bool GuidanceOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Lazily built list of frames and note titles, in storyboard order; it is reset to null
        /// after a save-as and extended by InsertIntoAllNotesDict.
        /// </summary>
        private ObservableCollection<KeyValuePair<StoryboardPageFrameInstance, string>> allNotesDict;
        public ObservableCollection<KeyValuePair<StoryboardPageFrameInstance, string>> AllNotesDict
        {
            get
            {
                if (allNotesDict == null)
                {
                    allNotesDict = new ObservableCollection<KeyValuePair<StoryboardPageFrameInstance, string>>();
                    if (StoryboardAdaptor?.StoryboardInstance?.StoryboardPageFrameInstances != null)
                    {
                        // Frames are ordered by their page's storyboard order, which is stable for
                        // equal orders, then limited to enabled pages whose frames show notes.
                        foreach (var frame in StoryboardAdaptor?.StoryboardInstance
                                    ?.StoryboardPageFrameInstances
                                    .OrderBy(f => f.StoryboardPageInstance?.StoryboardItem?.StoryboardOrder)
                                    .Where(f => f.StoryboardPageInstance.IsEnabled && f.ShowNote)
                                    )
                        {
                            var noteTitle = GetNoteTitle(frame);
                            // Frames whose title is blank or whitespace are left out of the list.
                            if (!string.IsNullOrWhiteSpace(noteTitle))
                            {
                                allNotesDict.Add(new KeyValuePair<StoryboardPageFrameInstance, string>(frame, noteTitle));
                            }
                        }
                    }
                }
                return allNotesDict;
            }
        }

        /// <summary>
        /// Cached selection; a default pair has a null Key, which makes the getter derive the
        /// selection from the current page instead.
        /// </summary>
        private KeyValuePair<StoryboardPageFrameInstance, string> selectedFrameWithNoteTitle;
        public KeyValuePair<StoryboardPageFrameInstance, string> SelectedFrameWithNoteTitle
        {
            // Reading can add an entry: when the current frame has none, a title is built and
            // inserted into AllNotesDict before the new pair is returned; with no frame an empty
            // pair comes back.
            get
            {
                if (selectedFrameWithNoteTitle.Key != null)
                {
                    return selectedFrameWithNoteTitle;
                }
                else if (SelectedContentPage != null && SelectedContentPage.SelectedFrame != null)
                {
                    if (AllNotesDict.Any(kvp => kvp.Key == SelectedContentPage.SelectedFrame))
                    {
                        return AllNotesDict.FirstOrDefault(kvp => kvp.Key == SelectedContentPage.SelectedFrame);
                    }
                    else
                    {
                        var noteTitle = GetNoteTitle(SelectedContentPage.SelectedFrame);
                        var newSelectedItem = new KeyValuePair<StoryboardPageFrameInstance, string>(SelectedContentPage.SelectedFrame, noteTitle);
                        InsertIntoAllNotesDict(newSelectedItem);
                        OnPropertyChanged(nameof(AllNotesDict));
                        return newSelectedItem;
                    }
                }
                return new KeyValuePair<StoryboardPageFrameInstance, string>();
            }
            set
            {
                // A pair counts as changed when either the frame or its title differs; a frame not
                // yet listed is inserted before the notifications for the selection and Note are
                // raised.
                if (selectedFrameWithNoteTitle.Key != value.Key || selectedFrameWithNoteTitle.Value != value.Value)
                {
                    selectedFrameWithNoteTitle = value;
                    if (!AllNotesDict.Any(kvp => kvp.Key == value.Key))
                    {
                        InsertIntoAllNotesDict(value);
                        OnPropertyChanged(nameof(AllNotesDict));
                    }
                    OnPropertyChanged(nameof(SelectedFrameWithNoteTitle));
                    OnPropertyChanged(nameof(Note));
                }
            }
        }

        private bool noteLocked;
        /// <summary>
        /// While true, UpdateSelectedNoteIfAvailable keeps the current note when the page changes.
        /// </summary>
        public bool NoteLocked
        {
            get => noteLocked;
            set
            {
                if (noteLocked != value)
                {
                    noteLocked = value;
                    OnPropertyChanged(nameof(NoteLocked));
                }
            }
        }

        /// <summary>
        /// Same key scheme as NoteTitle but taken from the frame's own page and without the Note
        /// prefix; it returns empty for a null frame and needs the frame's page to be non-null.
        /// </summary>
        public string GetNoteTitle(StoryboardPageFrameInstance frame)
        {
            if (frame != null)
            {
                string noteKeyPrefix = "";
                if (string.IsNullOrWhiteSpace(frame.StoryboardPageInstance.GuidanceSubsection))
                {
                    noteKeyPrefix = "NoteTitle." + frame.LanguageStringKey;
                }
                else
                {
                    noteKeyPrefix = "NoteTitle." + frame.LanguageStringKey + "." + frame.StoryboardPageInstance.GuidanceSubsection;
                }
                if (string.IsNullOrWhiteSpace(frame.StoryboardPageInstance.HeaderCaption))
                {
                    return TranslationManager.GetTranslation(noteKeyPrefix);
                }
                return string.Format("{0} > {1}", frame.StoryboardPageInstance.HeaderCaption, TranslationManager.GetTranslation(noteKeyPrefix));
            }
            return string.Empty;
        }

        /// <summary>
        /// Only frames showing notes are inserted; manualIndex wins, otherwise the entry goes after
        /// the last entry of the same multi-frame page, then after the last entry of its parent
        /// page, else at the end.
        /// </summary>
        public void InsertIntoAllNotesDict(KeyValuePair<StoryboardPageFrameInstance, string> newFrameWithNote, int? manualIndex = null)
        {
            if (newFrameWithNote.Key.ShowNote)
            {
                if (manualIndex.HasValue)
                {
                    AllNotesDict.Insert(manualIndex.Value, newFrameWithNote);
                }
                else if (newFrameWithNote.Key?.StoryboardPageInstance?.ChildFrames?.Count > 1 &&
                    AllNotesDict.Any(prevFrame => prevFrame.Key?.StoryboardPageInstance == newFrameWithNote.Key.StoryboardPageInstance))
                {
                    int positionOfLast = AllNotesDict.IndexOf(
                        AllNotesDict.Last(prevFrame => prevFrame.Key?.StoryboardPageInstance == newFrameWithNote.Key.StoryboardPageInstance));
                    AllNotesDict.Insert(positionOfLast + 1, newFrameWithNote);
                }
                else if (newFrameWithNote.Key?.StoryboardPageInstance?.ParentItem != null &&
                    AllNotesDict.Any(prevFrame => prevFrame.Key?.StoryboardPageInstance == newFrameWithNote.Key.StoryboardPageInstance.ParentItem))
                {
                    int positionOfLast = AllNotesDict.IndexOf(
                        AllNotesDict.Last(prevFrame => prevFrame.Key?.StoryboardPageInstance == newFrameWithNote.Key.StoryboardPageInstance.ParentItem));
                    AllNotesDict.Insert(positionOfLast + 1, newFrameWithNote);
                }
                else
                {
                    AllNotesDict.Add(newFrameWithNote);
                }
            }
        }

        #region DataCharts
        #region Charts
        /// <summary>
        /// Passes straight through to the adaptor's CombinedCharts and reads the adaptor field
        /// without a null check.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                return storyboardAdaptor.CombinedCharts;
            }
            set
            {
                storyboardAdaptor.CombinedCharts = value;
            }
        }
        #endregion Charts

        #region SelectedChart
        private ChartViewModel chartViewModel;
        /// <summary>
        /// On a change the outgoing chart's scaling is reset and the incoming chart's data is
        /// refreshed before the notification is raised.
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get => chartViewModel;
            set
            {
                if (chartViewModel != value)
                {
                    if (chartViewModel != null)
                    {
                        chartViewModel.ChartSettings.ResetScaling();
                    }
                    chartViewModel = value;
                    if (chartViewModel != null)
                    {
                        SelectedChart.RefreshData();
                    }
                    OnPropertyChanged(nameof(SelectedChart));
                }
            }
        }
        #endregion SelectedChart

        #region ChartLocked
        private bool chartLocked;
        /// <summary>
        /// While true, UpdateSelectedChartIfAvailable keeps the current chart when the page
        /// changes.
        /// </summary>
        public bool ChartLocked
        {
            get => chartLocked;
            set
            {
                if (chartLocked != value)
                {
                    chartLocked = value;
                    OnPropertyChanged(nameof(ChartLocked));
                }
            }
        }
        #endregion ChartLocked

        #region ChartEnabled
        public bool ChartEnabled
        {
            get
            {
                return false; //charts not available
            }
        }
        #endregion ChartEnabled
        #endregion DataCharts
        #region CalculateCommand
        #region CanCalculate
        /// <summary>
        /// Requires a scenario with a work bank, no assemble or optimise run in progress and a
        /// non-Remote decision; reading the controllers creates them if needed.
        /// </summary>
        public bool CanCalculate()
        {
            return CanCalcPlan() &&
            !AssemblePlanCommandController.AsynchCommand.IsExecuting &&
            !CalcPlanCommandController.AsynchCommand.IsExecuting &&
            SelectedStampDecision?.SyncStatus != SyncStatusEnum.Remote;
        }
        #endregion CanCalculate
        #region CanAssembleCommand
        #region CanAssemble
        /// <summary>
        /// Same as CanCalculate without the Remote check.
        /// </summary>
        public bool CanAssemble()
        {
            return CanAssemblePlan() &&
            !AssemblePlanCommandController.AsynchCommand.IsExecuting &&
            !CalcPlanCommandController.AsynchCommand.IsExecuting;
        }
        #endregion CanAssemble
        /// <summary>
        /// False without a scenario and work bank; otherwise true only when the optimised result is
        /// both assembled and calculated.
        /// </summary>
        public bool IsCalculated
        {
            get
            {
                if (!CanCalcPlan())
                {
                    return false;
                }
                return SelectedScenario.StampResult.IsAssembled && SelectedScenario.StampResult.IsCalculated;
            }
        }
        public void LaunchCalculationOptimise()
        {
            CalcPlanCommandController.LaunchCalculation();
        }
        public void LaunchCalculationAssemble()
        {
            AssemblePlanCommandController.LaunchCalculation();
        }

        #region CalcPlanCommandController
        /// <summary>
        /// Created on first read, so reading it after DisposeOfVM builds a new controller; its body
        /// runs the full optimise path, and its can-execute is CanCalcPlan.
        /// </summary>
        protected AsynchCommandController calcPlanCommandController = null;
        public AsynchCommandController CalcPlanCommandController
        {
            get
            {
                if (calcPlanCommandController == null)
                {
                    calcPlanCommandController = new AsynchCommandController("Generate StAMP", "Calculation Status",
                        CalcPlanExecuteBodyOptimise, CanCalcPlan, true);
                }
                return calcPlanCommandController;
            }
        }
        #endregion CalcPlanCommandController
        #region AssemblePlanCommandController
        /// <summary>
        /// Shares CanCalcPlan as its can-execute and runs the assemble-only path.
        /// </summary>
        protected AsynchCommandController assemblePlanCommandController = null;
        public AsynchCommandController AssemblePlanCommandController
        {
            get
            {
                if (assemblePlanCommandController == null)
                {
                    assemblePlanCommandController = new AsynchCommandController("Assemble StAMP", "Calculation Status",
                        CalcPlanExecuteBodyAssemble, CanCalcPlan, true);
                }
                return assemblePlanCommandController;
            }
        }
        #endregion AssemblePlanCommandController
        private bool CanAssemblePlan()
        {
            return StoryboardAdaptor.SelectedScenario != null && StoryboardAdaptor.SelectedScenario.WorkBankItems != null;
        }

        /// <summary>
        /// Needs a selected scenario whose WorkBankItems is not null, the same condition as
        /// CanAssemblePlan.
        /// </summary>
        private bool CanCalcPlan()
        {
            return StoryboardAdaptor.SelectedScenario != null && StoryboardAdaptor.SelectedScenario.WorkBankItems != null;
        }

        private void CalcPlanExecuteBodyAssemble()
        {
            CalcPlanExecuteBodyInternal(true);
        }

        private void CalcPlanExecuteBodyOptimise()
        {
            CalcPlanExecuteBodyInternal(false);
        }

        /// <summary>
        /// Runs validation, work bank calculation, assembly and, unless assembleOnly, optimisation,
        /// reporting progress on the matching controller; UI-bound work is passed through
        /// UIDispatcher.Invoke and the finally block settles the results.
        /// </summary>
        private void CalcPlanExecuteBodyInternal(bool assembleOnly)
        {
            // Set when a task calculation fails, so the loop stops and the finally block treats
            // the run as cancelled.
            bool cancelTaskCalcIgnoringErrors = false;
            bool exceptionOccurred = false;
            bool okToCalculate = false;
            string exception = string.Empty;
            AsynchCommandController asynchController = assembleOnly ? AssemblePlanCommandController : CalcPlanCommandController;
            try
            {
                #region 1. Stage - Validation Of Plan
                // Four stages for assemble-only and five for optimise, so messages read "Stage
                // 1/4" or "Stage 1/5".
                byte progressStages = (byte)(assembleOnly ? 4 : 5);
                asynchController.ReportMinorStatusMessage("");
                asynchController.ReportMajorStatusMessage(string.Format("Stage 1/{0} Validating Stamp", progressStages));
                DateTime startTimeTotal = DateTime.UtcNow;

                UIDispatcher.Invoke(() =>
                {
                    // The second reset argument is true only when optimising, and the third when
                    // ForceFeederRecalc or WorkbankNeedsRecalculate is set.
                    SelectedScenario.ResetResults(true, !assembleOnly, SelectedScenario.ForceFeederRecalc || SelectedScenario.WorkbankNeedsRecalculate);
                    StoryboardAdaptor.PrepareForCalc();
                    StoryboardAdaptor.ScenarioResultsController.CalcStarted();
                    SelectedStampDecision.Validate();
                    if (!SelectedStampDecision.IsValid)
                    {
                        DXMessageBox.Show("Stamp is invalid:\r\n" + SelectedStampDecision.ValidationErrorsString, "Stamp decision is invalid",
                            MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                });

                // Read after the dispatched validation, so an invalid decision, a missing scenario
                // or a null work bank skips every later stage.
                okToCalculate = SelectedStampDecision.IsValid && SelectedScenario != null && SelectedScenario.WorkBankItems != null;
                bool assembledOK = true;

                #endregion
                #region 2. Stage - Validation Of Work Bank Objects
                if (okToCalculate)
                {
                    asynchController.ReportMajorStatusMessage(string.Format("Stage 2/{0} Validating Workbank", progressStages));

                    UIDispatcher.Invoke(() =>
                    {
                        SelectedScenario.Validate(); //Important to see if a preserved work bank item has responses for the tasks
                        if (!SelectedScenario.IsValid)
                        {
                            okToCalculate = false;
                            DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.InvalidScenarioWtDash") + " " + SelectedScenario.ValidationErrorsString,
                                TranslationManager.GetTranslation("Stamp.Message.Editor.InvalidScenario"), MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                        else if (!SelectedScenario.WorkbankItemsActive.Any())
                        {
                            okToCalculate = false;
                            DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.InvalidScenarioNoTasks"),
                                TranslationManager.GetTranslation("Stamp.Message.Editor.InvalidScenario"), MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    });
                }
                #endregion
                #region 3. Stage - Recalculate Changed Tasks
                if (okToCalculate)
                {
                    SessionFactory sessionFactory = new SessionFactory();
                    DateTime startTimeStage = DateTime.UtcNow;
                    // The active item count sets the progress maximum, and progress advances once
                    // per item below.
                    int activeTasks = SelectedScenario.WorkbankItemsActive.Count();
                    asynchController.ReportMajorStatusMessage(string.Format("Stage 3/{0} Calculating Workbank", progressStages));
                    asynchController.SetMaxProgressNumber(activeTasks); //Progress set to max while calculating the schedule
                    asynchController.ReportTaskCalcProgress(0);
                    int taskCalcNumber = 1;
                    bool taskCalcErrorsFound = false;

                    // Results are cached by signature, so items with matching signatures share one
                    // calculation; if two of three items share signature S, the second finds S
                    // here and skips CalculateTask.
                    StampTaskResultSetCollection postResults = SelectedScenario.TaskResultsPost;

                    foreach (StampWorkBankItem wbi in SelectedScenario.WorkbankItemsActive)
                    {
                        // Cancellation is checked before each item, so the item being calculated
                        // always finishes.
                        if (asynchController.IsAsynchCancelled || cancelTaskCalcIgnoringErrors)
                        {
                            break;
                        }
                        // Every active item is marked for saving, whether or not it is
                        // recalculated.
                        wbi.MarkUpdatedForSaving();
                        // Minutes and Seconds are TimeSpan components, not totals, so 3725 seconds
                        // shows as "2m5s".
                        asynchController.ReportMinorStatusMessage(string.Format("Item: {0} {1}/{2}. Time elapsed: {3:N0}m{4:N0}s",
                                wbi.WorkBankItemRef,
                                taskCalcNumber,
                                activeTasks,
                                (DateTime.UtcNow - startTimeStage).Minutes,
                                (DateTime.UtcNow - startTimeStage).Seconds));

                        string signature;
                        // Items are recalculated when a feeder recalculation is forced, the whole
                        // work bank needs it, or the item itself needs it.
                        if (SelectedScenario.ForceFeederRecalc || SelectedScenario.WorkbankNeedsRecalculate || wbi.NeedsCalculation)
                        {
                            if (SelectedScenario.ForceFeederRecalc)
                            {
                                // A forced feeder recalculation reloads the feeder from the
                                // database and gives CalculateTask a fresh unit of work.
                                wbi.ReloadFeederFromDB(Uow);
                            }
                            // The signature is always stored as the A signature, and as the O
                            // signature only when optimising.
                            signature = wbi.TaskCalculateSignatureCurrent;
                            wbi.TaskCalculateSignatureA = signature; // save
                            if (!assembleOnly)
                            {
                                wbi.TaskCalculateSignatureO = signature; // save
                            }
                            if (!postResults.ContainsKey(signature))
                            {
                                bool foundResult;
                                string errorMessage;
                                if (SelectedScenario.ForceFeederRecalc)
                                {
                                    foundResult = wbi.CalculateTask(SelectedStampDecision.PlanningHorizon, out errorMessage, SALVODbUtilities.GetNewUnitOfWork());
                                }
                                else
                                {
                                    foundResult = wbi.CalculateTask(SelectedStampDecision.PlanningHorizon, out errorMessage);
                                }

                                // Only the first failure shows a message; it also sets the cancel
                                // flag and cancels the controller, so the loop breaks on the next
                                // item.
                                if (!taskCalcErrorsFound && !foundResult)
                                {
                                    taskCalcErrorsFound = true;
                                    UIDispatcher.Invoke(() =>
                                    {
                                        if (errorMessage.Length > 3000) //limit the maximum amount of information
                                        {
                                            errorMessage = errorMessage.Substring(0, 3000);
                                        }
                                        DXMessageBox.Show(
                                            TranslationManager.GetTranslation("Stamp.Message.Editor.TaskFailed", wbi.InfoFull),
                                            TranslationManager.GetTranslation("Stamp.Message.Editor.TaskCalculation"),
                                            MessageBoxButton.OK, MessageBoxImage.Error);
                                        cancelTaskCalcIgnoringErrors = true;
                                        asynchController.CancelExecution();
                                    });
                                }
                                else
                                {
                                    // Post, pre and residual results are stored under the same
                                    // signature, taken from the item's temporary fields.
                                    SelectedScenario.TaskResultsPost.Add(signature, wbi.tempResultsPost);
                                    SelectedScenario.TaskResultsPre.Add(signature, wbi.tempResultsPre);
                                    SelectedScenario.TaskResultsResidual.Add(signature, wbi.tempResultsResidual);
                                    SelectedScenario.MaxOptimiserIterations = SelectedScenario.MaxOptimiserIterations;
                                }
                            }
                        }
                        // Progress advances for cached and skipped items too, so it reaches the
                        // active item count.
                        asynchController.ReportTaskCalcProgress(taskCalcNumber++);
                    }
                    // Assembly runs only when the loop finished without cancellation or a task
                    // failure.
                    if (!asynchController.IsAsynchCancelled && !cancelTaskCalcIgnoringErrors)
                    {
                        #region Create Assembled Plan
                        asynchController.ReportMajorStatusMessage(string.Format("Stage 4/{0} Assembling plan", progressStages));
                        asynchController.ReportMinorStatusMessage("");
                        UIDispatcher.Invoke(() =>
                        {
                            SelectedScenario.WorkbankNeedsRecalculate = false; //Work Bank has just been recalculated
                            // A blank result name is replaced with the translated name before
                            // assembly.
                            if (string.IsNullOrWhiteSpace(SelectedScenario.StampAssembledResult.ResultName))
                            {
                                SelectedScenario.StampAssembledResult.ResultName = TranslationManager.GetTranslation("Stamp.Misc.Scenario.UnconstrainedOptimalPlan");
                            }
                            SelectedScenario.StampAssembledResult.Assemble(SchedulingSeedTimingEnum.Min, true, true, true);
                            SelectedScenario.StampAssembledResult.CalculateFullPlan(false, false, true, false, false);
                            // When the plain assembly misses dependencies, a dependency-aware
                            // assembly is tried and the full plan recalculated.
                            if (!SelectedScenario.StampAssembledResult.MeetsDependencies)
                            {
                                string msg = string.Empty;
                                assembledOK = SelectedScenario.StampAssembledResult.AssembleWithDependencies(SchedulingSeedTimingEnum.Min, false, out msg);
                                if (!assembledOK)
                                {
                                    SelectedScenario.StampAssembledResult.IsAssembled = false;
                                    DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.CouldntMeetDep") + msg + ")",
                                        TranslationManager.GetTranslation("Stamp.Message.Editor.InvalidScenario"), MessageBoxButton.OK, MessageBoxImage.Error);
                                    // This return leaves only the dispatched lambda; the method
                                    // carries on, and assembledOK being false keeps the later
                                    // stages from running.
                                    return;
                                }
                                SelectedScenario.StampAssembledResult.CalculateFullPlan(false, false, true, false, false);
                            }

                        });
                        // Assemble-only path: recalculates the assembled plan, notifies the
                        // results controller, marks the assembled result as assembled and the
                        // optimised result as not, and clears the optimised results.
                        if (assembledOK & assembleOnly)
                        {
                            UIDispatcher.Invoke(() =>
                            {
                                SelectedScenario.StampAssembledResult.CalculateFullPlan(true, true, true, false, false);
                                StoryboardAdaptor.ScenarioResultsController.PlanChanged(true, true, true, true, true);
                                SelectedScenario.StampAssembledResult.IsAssembled = true;
                                SelectedScenario.StampResult.IsAssembled = false;
                                SelectedScenario.ResetResults(false, true, false);
                            });
                            TimeSpan elapsedTimeBetweenIterations = (DateTime.UtcNow - startTimeTotal);
                            AssemblePlanCommandController.ReportMinorStatusMessage(string.Format("Total time {0:N2} mins.", elapsedTimeBetweenIterations.TotalMinutes));
                        }
                        else
                        #endregion
                        #region Optimise Plan(If Required)
                        //Move on if optimising, task calc progress is on 0
                        if (assembledOK)
                        {
                            #region 4. Create Assembled Plan
                            // Set on the calling thread, outside UIDispatcher, before optimisation
                            // starts.
                            SelectedScenario.StampAssembledResult.IsAssembled = true;
                            #endregion 4. Create Assembled Plan

                            #region S5. Optimise Plan
                            DateTime startTimeStage2 = DateTime.UtcNow;
                            // Always "5/5", since this path only runs when optimising.
                            asynchController.ReportMajorStatusMessage("Stage 5/5 Optimising plan");
                            asynchController.ReportTaskCalcProgress(0);
                            if (string.IsNullOrWhiteSpace(SelectedScenario.StampResult.ResultName))
                            {
                                SelectedScenario.StampResult.ResultName = TranslationManager.GetTranslation("Stamp.Misc.Editor.ConstrainedAndRationalisedPlan");
                            }
                            StampOptimiser optimiser = new StampOptimiser(SelectedStampDecision, SelectedScenario);

                            string error = "";
                            // On success the timing is reported and StampResult marked assembled;
                            // on failure the progress window stays open with the error.
                            if (optimiser.DoSimpleOptimiseV2(asynchController, SelectedScenario.MaxOptimiserIterations, ref error))
                            {
                                var finishTimeStage2 = DateTime.UtcNow;
                                var elapsedTimeStage2 = finishTimeStage2 - startTimeStage2;
                                TimeSpan elapsedTimeBetweenIterations = (finishTimeStage2 - startTimeTotal);
                                asynchController.ReportMinorStatusMessage(string.Format("Total time {0:N2} mins. Optimisation took {1:N2} mins.", elapsedTimeBetweenIterations.TotalMinutes, elapsedTimeStage2.TotalMinutes));
                                SelectedScenario.StampResult.IsAssembled = true;
                                // A cancelled optimisation returns before the full plan is
                                // calculated; the finally block still runs and resets the results.
                                if (asynchController.IsAsynchCancelled)
                                {
                                    return;
                                }
                                UIDispatcher.Invoke(() =>
                                {
                                    SelectedScenario.StampResult.CalculateFullPlan(true, true, true, false, false);
                                    // The decision's selected scenario is only set when it has
                                    // none, so an existing choice is kept.
                                    if (SelectedStampDecision.SelectedScenario == null)
                                    {
                                        SelectedStampDecision.SelectedScenario = SelectedScenario;
                                    }
                                });
                            }
                            else
                            {
                                asynchController.CloseWindowOnCompletion = false;
                                asynchController.ReportMinorStatusMessage("Optimisation failed - " + error);
                            }
                            #endregion S5. Optimise Plan
                            #endregion Optimise Plan(If Required)
                        }
                    }
                    // Reached after stage 3 whether or not assembly or optimisation ran, except
                    // after the early return on cancellation above.
                    UIDispatcher.Invoke(() =>
                    {
                        StoryboardAdaptor.ScenarioResultsController.PlanChanged(true, true, true, true, true);
                    });
                }
                #endregion 3. Stage - Recalculate Changed Tasks
            }
            catch (Exception e)
            {
                exceptionOccurred = true;
                // Message and stack trace are combined and cut to 3000 characters before being
                // shown.
                exception = e.Message + "\n" + e.StackTrace;
                if (exception.Length > 3000) //limit the maximum amount of information
                {
                    exception = exception.Substring(0, 3000);
                }
            }
            finally
            {
                // Cancellation or a task failure resets results; an exception cancels the
                // controller, shows the message and resets results; otherwise a run that passed
                // validation clears ForceFeederRecalc and reports completion, even after a failed
                // optimisation.
                if (asynchController.IsAsynchCancelled || cancelTaskCalcIgnoringErrors)
                {
                    //do not save scenario here, is removed when window closes
                    asynchController.ReportMinorStatusMessage("");
                    asynchController.ReportMajorStatusMessage(TranslationManager.GetTranslation("Stamp.Message.Editor.Cancelled"));
                    UIDispatcher.Invoke(() =>
                    {
                        SelectedScenario.ResetResults(false, !assembleOnly, false);
                    });
                }
                else
                {
                    if (exceptionOccurred)
                    {
                        asynchController.CancelExecution();
                        UIDispatcher.Invoke(() =>
                        {
                            DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Optimiser.ScenarioFailed", exception),
                                TranslationManager.GetTranslation("Stamp.Message.Editor.Error"), MessageBoxButton.OK, MessageBoxImage.Error);
                            SelectedScenario.ResetResults(false, !assembleOnly, false);
                        });
                    }
                    else if (okToCalculate)
                    {
                        SelectedScenario.ForceFeederRecalc = false;
                        asynchController.ReportMajorStatusMessage(TranslationManager.GetTranslation("Stamp.Message.Editor.Complete"));
                    }
                }
            }
        }
        #endregion
        #endregion CalculateCommand
        #region Optimiser Progress
        /// <summary>
        /// These optimiser progress properties raise PropertyChanged on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        private ObservableCollection<KeyValuePair<int, double>> optimiserProgressSeries;
        public ObservableCollection<KeyValuePair<int, double>> OptimiserProgressSeries
        {
            get => optimiserProgressSeries;
            set
            {
                optimiserProgressSeries = value;
                OnPropertyChanged(nameof(OptimiserProgressSeries));
            }
        }

        private string optimiserProgressYAxisTitle;
        public string OptimiserProgressYAxisTitle
        {
            get => optimiserProgressYAxisTitle;
            set
            {
                optimiserProgressYAxisTitle = value;
                OnPropertyChanged(nameof(OptimiserProgressYAxisTitle));
            }
        }
        private bool showOptimiserProgress;
        public bool ShowOptimiserProgress
        {
            get => showOptimiserProgress;
            set
            {
                showOptimiserProgress = value;
                OnPropertyChanged(nameof(ShowOptimiserProgress));
            }
        }
        #endregion
        public bool ShowOptimizer
        {
            get
            {
                return SelectedStampDecision == null;
            }
        }
        public bool OptimiserCalcIsExecuting { get; set; }

        /// <summary>
        /// Returns true without asking when the decision has no results; otherwise it asks Yes/No
        /// with No as the default, choosing the message by willDeleteAllIncPreserved, and returns
        /// true only for Yes.
        /// </summary>
        public static bool ConfirmOKToChangeValue(StampDecision stampDecision, bool willDeleteAllIncPreserved)
        {
            if (stampDecision.HasResults)
            {
                MessageBoxResult reply;
                if (willDeleteAllIncPreserved)
                {
                    reply = MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.ConfirmDelete"),
                        TranslationManager.GetTranslation("Stamp.Message.Editor.DeleteResults"), MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No);
                }
                else
                {
                    reply = MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.ConfirmExistingStampDelete"),
                        TranslationManager.GetTranslation("Stamp.Message.Editor.DeleteResults"), MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No);
                }
                return (reply == MessageBoxResult.Yes) ? true : false;
            }
            return true;
        }

        #region IImportExportCSV implementation

        public bool SupportsImportCSV { get => true; }

        #region ImportCSVCommand
        protected ALVERODelegateCommand<string> importCSVCommand;
        /// <summary>
        /// The command's string parameter is the path of the file to import.
        /// </summary>
        public ICommand ImportCSVCommand
        {
            get
            {
                if (!isDisposed)
                {
                    if (importCSVCommand == null)
                        importCSVCommand = new ALVERODelegateCommand<string>(
                            MainVM, true, ImportCSVExecute, ImportCSVCanExecute);
                    return importCSVCommand;
                }
                return null;
            }
        }
        #endregion ImportCSVCommand
        /// <summary>
        /// Returns false when saving is not allowed; a dirty session prompts and returns false on
        /// No, and a clean or confirmed session is saved, with the save result returned.
        /// </summary>
        public bool CheckToSaveBeforeAction()
        {
            bool saved = true;
            if (SaveDecisionCanExecute())
            {
                if (IsSessionDirty())
                {
                    saved = MessageBox.Show(TranslationManager.GetTranslation("General.DecisionEditor.CheckToSaveDialog.Message"),
                                     TranslationManager.GetTranslation("General.DecisionEditor.CheckToSaveDialog.Header"),
                                     MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
                }
                if (saved)
                {
                    return SaveDBChanges();
                }
                return saved;
            }
            return false;
        }

        /// <summary>
        /// Every save path goes through PrepareToSave, so only the entity types it keeps reach the
        /// base save.
        /// </summary>
        public override bool SaveDBChanges()
        {
            PrepareToSave();
            return base.SaveDBChanges();
        }

        public bool ImportCSVCanExecute(object value)
        {
            // Import is offered only under the work bank root pages (Scenarios, WorkBank) or the
            // Finals root page, and only for the specific child page types listed below.
            if (StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.Scenarios ||
                StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.WorkBank ||
                StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.Finals)
            {
                // This local hides the currentPageInstance field, so the field tracked by
                // PageChanged is not touched here.
                StoryboardPageInstance currentPageInstance = StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.SelectedPage;
                if (currentPageInstance == null)
                {
                    return false;
                }
                // The selected child page decides; the listed work bank and task pages allow
                // import, while Scenarios and Finals as the selected page break out and return
                // false.
                switch ((StampStoryboardItemTypeEnum)currentPageInstance.StoryboardItem.ItemType)
                {
                    case StampStoryboardItemTypeEnum.WorkBankItemHeader:
                    case StampStoryboardItemTypeEnum.WorkBankItemFinancialControls:
                    case StampStoryboardItemTypeEnum.WorkBankItemTimings:
                    case StampStoryboardItemTypeEnum.WorkBankDependencies:
                    case StampStoryboardItemTypeEnum.WorkBankMatrix:
                    case StampStoryboardItemTypeEnum.WorkBankItemSimpleDependencies:


                    case StampStoryboardItemTypeEnum.TaskInformation:
                    case StampStoryboardItemTypeEnum.TaskFinancials:
                    case StampStoryboardItemTypeEnum.TaskResponses:
                    case StampStoryboardItemTypeEnum.TaskDependencies:
                    case StampStoryboardItemTypeEnum.TaskAdvanced:

                        return true;
                    case StampStoryboardItemTypeEnum.Scenarios:
                        break;
                    case StampStoryboardItemTypeEnum.Finals:
                        break;
                }
            }
            return false;
        }
        /// <summary>
        /// After a Yes/No confirmation, picks an importer by page type, imports, then refreshes
        /// results and shows counts; exceptions are reported in a message box.
        /// </summary>
        private void ImportCSVExecute(string fileFullPath)
        {
            try
            {
                StoryboardPageInstance currentPageInstance = StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.SelectedPage;
                if (currentPageInstance == null)
                {
                    return;
                }
                if (System.Windows.MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.WishToContinue"),
                    TranslationManager.GetTranslation("Stamp.Message.Editor.ImportWorkbankData"), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    ICSVImportExporter csvIE = null;
                    StampWorkBankItemMatrixViewModel matrixVM = null;
                    bool recalc = true;
                    switch ((StampStoryboardItemTypeEnum)currentPageInstance.StoryboardItem.ItemType)
                    {
                        case StampStoryboardItemTypeEnum.WorkBankItemHeader:
                            csvIE = new WorkbankHeaderCSVImportExporter(SelectedScenario, true);
                            break;
                        case StampStoryboardItemTypeEnum.WorkBankItemFinancialControls:
                            csvIE = new WorkbankFinancialsCSVImportExporter(SelectedScenario, true);
                            break;
                        case StampStoryboardItemTypeEnum.WorkBankItemTimings:
                            csvIE = new WorkbankTimingsCSVImportExporter(SelectedScenario, true);
                            // Timings are imported without recalculation, and the result reset
                            // below passes true as its third argument only for this page.
                            recalc = false;
                            break;
                        case StampStoryboardItemTypeEnum.WorkBankDependencies:
                            csvIE = new WorkbankDependenciesCSVImportExporter(SelectedScenario);
                            break;
                        // The matrix importer works on the decision rather than the scenario, and
                        // the matrix view model is kept so it can be rebuilt after a successful
                        // import.
                        case StampStoryboardItemTypeEnum.WorkBankMatrix:
                            csvIE = new WorkbankMatrixCSVImportExporter(selectedStampDecision, false);
                            matrixVM = (StampWorkBankItemMatrixViewModel)currentPageInstance.ContentViewModel;
                            break;
                        case StampStoryboardItemTypeEnum.WorkBankItemSimpleDependencies:
                            csvIE = new WorkbankSimpleDependenciesCSVImportExporter(SelectedScenario);
                            break;
                        // Task pages and any type not listed leave csvIE null, so the import ends
                        // after the confirmation with no further action.
                        case StampStoryboardItemTypeEnum.TaskInformation:
                        case StampStoryboardItemTypeEnum.TaskFinancials:

                            break;
                    }

                    if (csvIE != null)
                    {
                        string msg = string.Empty;
                        int updatedCount = 0, createdCount = 0, notSelectedCount = 0;
                        if (!csvIE.ImportFromCSV(fileFullPath, ref msg, ref updatedCount, ref createdCount, ref notSelectedCount, recalc))
                        {
                            // Error text over 3000 characters is cut before it is shown.
                            if (msg.Length > 3000) //limit the maximum amount of information
                            {
                                DXMessageBox.Show(msg.Substring(0, 3000), TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
                            }
                            else
                            {
                                DXMessageBox.Show(msg, TranslationManager.GetTranslation("Stamp.Message.Editor.Error"));
                            }
                        }
                        else if (StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.Finals)
                        {
                            matrixVM?.BuildMatrix(false, true, true);
                            MessageBox.Show(
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, createdCount + notSelectedCount) + "\n" +
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemMatrix.WBIsAdded", createdCount) + ", " +
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemMatrix.WBIsRemoved", notSelectedCount) + ", " +
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItemMatrix.WBIsUnaffected", updatedCount),
                                TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                            SelectedStampDecision.ValidateMasterWorkbank();
                        }
                        else
                        {
                            // Other roots clear results, rebuild the scenario work bank and show a
                            // page-specific summary; a warning icon is used when createdCount is
                            // above zero.
                            SelectedScenario.ResetResults(true, true, currentPageInstance.StoryboardItem.ItemType == (int)StampStoryboardItemTypeEnum.WorkBankItemTimings);
                            StoryboardAdaptor.UpdateScenarioWorkBank(true);
                            if (currentPageInstance.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.WorkBankItemHeader)
                            {
                                if (createdCount > 0)
                                {
                                    MessageBox.Show(
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, updatedCount) + "\n" +
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemHeader.RecordsWithoutWBIs", createdCount) + "\n" +
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemHeader.WBIsWithoutRecords", notSelectedCount),
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"), MessageBoxButton.OK, MessageBoxImage.Warning);
                                }
                                else
                                {
                                    MessageBox.Show(
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, updatedCount) + "\n" +
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemHeader.WBIsWithoutRecords", notSelectedCount),
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                                }
                            }
                            else if (currentPageInstance.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.WorkBankItemFinancialControls)
                            {
                                if (createdCount > 0)
                                {
                                    MessageBox.Show(
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, updatedCount) + "\n" +
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemFinancial.CostTreatmentRecordsWithoutWBIs", createdCount) + "\n" +
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemFinancial.WBIsWithoutCostTreatmentRecords", notSelectedCount),
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"), MessageBoxButton.OK, MessageBoxImage.Warning);
                                }
                                else
                                {
                                    MessageBox.Show(
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, updatedCount) + "\n" +
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemFinancial.WBIsWithoutCostTreatmentRecords", notSelectedCount),
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                                }
                            }
                            else if (currentPageInstance.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.WorkBankItemTimings)
                            {
                                if (createdCount > 0)
                                {
                                    MessageBox.Show(
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, updatedCount) + "\n" +
                                        TranslationManager.GetTranslation("Stamp.Message.EditTaskTimingAndFlexiblities.TimingsWithoutWBIs", createdCount) + "\n" +
                                        TranslationManager.GetTranslation("Stamp.Message.EditTaskTimingAndFlexiblities.WBIsWithoutTimings", notSelectedCount),
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"), MessageBoxButton.OK, MessageBoxImage.Warning);
                                }
                                else
                                {
                                    MessageBox.Show(
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, updatedCount) + "\n" +
                                        TranslationManager.GetTranslation("Stamp.Message.EditTaskTimingAndFlexiblities.WBIsWithoutTimings", notSelectedCount),
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                                }
                            }
                            else
                            {
                                DXMessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.WorkBankItemNonALVERO.SuccessfullyImported", fileFullPath, updatedCount),
                                        TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Success"));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ImportCSVFailed"), ex.ToString()),
                        TranslationManager.GetTranslation("Batch.Message.ImportCSVCompleteTitle"), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        public bool SupportsExportCSV { get => true; }

        #region ExportCSVCommand
        protected ALVERODelegateCommand<string> exportCSVCommand;
        public ICommand ExportCSVCommand
        {
            get
            {
                if (!isDisposed)
                {
                    if (exportCSVCommand == null)
                        exportCSVCommand = new ALVERODelegateCommand<string>(
                            MainVM, true, ExportCSVExecute, ExportCSVCanExecute);
                    return exportCSVCommand;
                }
                return null;
            }
        }
        #endregion ExportCSVCommand
        public bool IsGuidanceAvailable
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Like import, with the Charts root, the advanced page and the two results pages added;
        /// Finals and Charts as the selected page require the assembled or optimised result to be
        /// calculated, and both read SelectedScenario directly.
        /// </summary>
        public bool ExportCSVCanExecute(object value)
        {
            if (StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.Scenarios ||
                StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.WorkBank ||
                StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.Finals ||
                StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.StoryboardItem?.ItemType == (int)StampStoryboardItemTypeEnum.Charts)
            {
                StoryboardPageInstance currentPageInstance = StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.SelectedPage;
                if (currentPageInstance == null)
                {
                    return false;
                }
                switch ((StampStoryboardItemTypeEnum)currentPageInstance.StoryboardItem.ItemType)
                {
                    case StampStoryboardItemTypeEnum.WorkBankItemHeader:
                    case StampStoryboardItemTypeEnum.WorkBankItemFinancialControls:
                    case StampStoryboardItemTypeEnum.WorkBankItemTimings:
                    case StampStoryboardItemTypeEnum.WorkBankDependencies:
                    case StampStoryboardItemTypeEnum.WorkBankMatrix:
                    case StampStoryboardItemTypeEnum.WorkBankItemAdvanced:
                    case StampStoryboardItemTypeEnum.WorkBankItemSimpleDependencies:
                    case StampStoryboardItemTypeEnum.ResultsPlan:
                    case StampStoryboardItemTypeEnum.ResultsPlanObjectiveHorizon:
                    case StampStoryboardItemTypeEnum.TaskInformation:
                    case StampStoryboardItemTypeEnum.TaskFinancials:
                    case StampStoryboardItemTypeEnum.TaskResponses:
                    case StampStoryboardItemTypeEnum.TaskDependencies:
                    case StampStoryboardItemTypeEnum.TaskAdvanced:
                        return true;
                    case StampStoryboardItemTypeEnum.Finals:
                        return SelectedScenario.StampAssembledResult.IsCalculated;
                    case StampStoryboardItemTypeEnum.Charts:
                        return SelectedScenario.StampResult.IsCalculated;
                }
            }
            return false;
        }
        /// <summary>
        /// Maps the selected page to an exporter and writes the file, reporting the record count;
        /// page types without an exporter here leave csvIE null and nothing is written.
        /// </summary>
        private void ExportCSVExecute(string fileFullPath)
        {
            try
            {
                StoryboardPageInstance currentPageInstance = StoryboardAdaptor?.StoryboardInstance?.SelectedRootPage?.SelectedPage;
                if (currentPageInstance == null)
                {
                    return;
                }
                ICSVImportExporter csvIE = null;
                switch ((StampStoryboardItemTypeEnum)currentPageInstance.StoryboardItem.ItemType)
                {
                    case StampStoryboardItemTypeEnum.WorkBankItemHeader:
                        csvIE = new WorkbankHeaderCSVImportExporter(SelectedScenario, true);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankItemFinancialControls:
                        csvIE = new WorkbankFinancialsCSVImportExporter(SelectedScenario, true);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankItemTimings:
                        csvIE = new WorkbankTimingsCSVImportExporter(SelectedScenario, true);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankDependencies:
                        csvIE = new WorkbankDependenciesCSVImportExporter(SelectedScenario);
                        break;
                    // The plain results page exports the assembled result, and the
                    // objective-horizon page exports the optimised result.
                    case StampStoryboardItemTypeEnum.ResultsPlan:
                        csvIE = new PlanResultsCSVImporterExporter(SelectedStampDecision, SelectedScenario, SelectedScenario.StampAssembledResult);
                        break;
                    case StampStoryboardItemTypeEnum.ResultsPlanObjectiveHorizon:
                        csvIE = new PlanResultsCSVImporterExporter(SelectedStampDecision, SelectedScenario, SelectedScenario.StampResult);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankMatrix:
                        // The matrix is rebuilt before export when the page's content is a matrix
                        // view model.
                        if (currentPageInstance.ContentViewModel as StampWorkBankItemMatrixViewModel is StampWorkBankItemMatrixViewModel matrixVM)
                        {
                            matrixVM.BuildWorkBankCommandExecute();
                        }
                        csvIE = new WorkbankMatrixCSVImportExporter(selectedStampDecision, false);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankItemAdvanced:
                        csvIE = new CandidateWorkbankCSVImportExporter(selectedStampDecision, false);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankItemSimpleDependencies:
                        csvIE = new WorkbankSimpleDependenciesCSVImportExporter(SelectedScenario);
                        break;
                }

                if (csvIE != null)
                {
                    string msg = string.Empty;
                    int updatedCount = 0;
                    if (!csvIE.ExportToCSV(fileFullPath, ref msg, ref updatedCount, false))
                    {
                        DXMessageBox.Show(msg, "Error");
                    }
                    else
                    {
                        DXMessageBox.Show(string.Format("Successfully exported to {0} ({1} records)", fileFullPath, updatedCount), "Success");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0}\r\n\r\n{1}", TranslationManager.GetTranslation("Batch.Message.ExportCSVFailed"), ex.ToString()),
                        TranslationManager.GetTranslation("Batch.Message.ExportCSVCompleteTitle"), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        #region ExportCommand
        /// <summary>
        /// Created on first read; unlike the CSV commands, this getter does not check isDisposed.
        /// </summary>
        protected DelegateCommand<string> exportCommand;
        public ICommand ExportCommand
        {
            get
            {
                if (exportCommand == null)
                    exportCommand = new DelegateCommand<string>(
                        ExportExecute, ExportCanExecute);
                return exportCommand;
            }
        }
        /// <summary>
        /// Standard file-dialog filter of description|pattern pairs: the stamp file type first,
        /// then all files.
        /// </summary>
        public override string ExportExtension
        {
            get
            {
                return string.Format("{0} (*.dstst)|*.dstst|{1} (*.*)|*.*",
                                     TranslationManager.GetTranslation("MessageBox.ImportExport.Export.Stamp"),
                                     TranslationManager.GetTranslation("MessageBox.ImportExport.Export.AllFiles"));
            }
        }
        /// <summary>
        /// Export requires the ImportExport permission.
        /// </summary>
        public bool ExportCanExecute(object notused)
        {
            if (!Permissions.UserHasPermission(PermissionActionEnum.ImportExport))
            {
                return false;
            }
            return this != null;
        }

        /// <summary>
        /// Needs a non-empty TempSourceID and a successful CheckToSaveBeforeAction; the assembled
        /// result is exported when the selected plan's name matches it, and the user confirms the
        /// scenario and result names first.
        /// </summary>
        private void ExportExecute(string fileFullPath)
        {
            if (!String.IsNullOrEmpty(selectedStampDecision.TempSourceID))
            {
                if (CheckToSaveBeforeAction())
                {
                    string scenarioName = SelectedStampDecision.SelectedScenario.Name;
                    bool useAssembled = false;
                    string resultsName = SelectedStampDecision.SelectedScenario.SelectedPlan.ResultName;
                    if (resultsName == SelectedStampDecision.SelectedScenario.StampAssembledResult.ResultName)
                    {
                        useAssembled = true;
                    }
                    if (System.Windows.MessageBox.Show(TranslationManager.GetTranslation("Stamp.Message.Editor.AreYouSure") + " " + scenarioName + ", " + resultsName,
                        TranslationManager.GetTranslation("Stamp.Message.Editor.AreYouSureTitle"), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        using UnitOfWork newUnitOfWork = SALVODbUtilities.GetNewUnitOfWork();
                        // The using declaration disposes newUnitOfWork when the enclosing if block
                        // ends, after ExportStampDecision has returned.
                        StampDecisionNotesCollation sdeNotesCollator = new(newUnitOfWork, SelectedStampDecision, new ViewModelDefaults());
                        SelectedStampDecision.ExportStampDecision(fileFullPath, scenarioName, useAssembled, sdeNotesCollator);
                    }
                }
            }
            else
            {
                MessageBox.Show(TranslationManager.GetTranslation("General.Validation.Stamp.MissingSourceID"),
                    TranslationManager.GetTranslation("General.Validation.Stamp.MissingSourceIDTitle"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion ExportCommand
        #endregion IImportExportCSV implementation
    }
}
