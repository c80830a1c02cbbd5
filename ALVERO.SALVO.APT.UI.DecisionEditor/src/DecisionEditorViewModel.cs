using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The editor of one decision version, opened as a document of the shell: the decision's
    /// storyboard (DecisionVersionStoryboardAdaptor of its module) whose pages are the header,
    /// participants, defaults, the scenario list with the scenario editor's pages, the results,
    /// benefits and status pages; saving, reverting and authorising the decision. Opened for a new
    /// decision it first shows the header only (NewDecisionVersionStoryboardAdaptor) and makes the
    /// decision with CreateDecision.
    /// </summary>
    public class DecisionEditorViewModel : DataViewModelBase, IDecisionEditorViewModel, IChartProvider, INotesProvider
    {
        #region Fields

        /// <summary>
        /// The shell the editor belongs to.
        /// </summary>
        public IMainViewModel mainVM;

        private DecisionVersion selectedDecision;
        private DecisionVersionStoryboardAdaptor storyboardAdaptor;
        private DecisionEditModeEnum editMode;
        private OrganisationalObject newDecisionParent;
        private DecisionStatusEnum savedStatus;
        private ChartViewModel selectedChart;
        private ObservableCollection<StoryboardPageInstance> followedScenarioRootPages;
        private bool chartLocked;
        public bool isDisposed;

        protected ALVERODelegateCommand saveDecisionCommand;
        protected DelegateCommand revertDecisionCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// The editor of an existing decision version, which the caller has loaded into uow
        /// (SALVODbUtilities.LoadDecisionVersion); the scenario, when given, is shown first.
        /// </summary>
        public DecisionEditorViewModel(UnitOfWork uow, DecisionVersion decision, Scenario selectedScenario, IMainViewModel mainVM)
            : base(uow)
        {
            this.mainVM = mainVM;
            Defaults = new ViewModelDefaults();
            EditMode = DecisionEditModeEnum.Edit;
            SelectedDecision = decision;
            savedStatus = decision.DecisionStatus;
            UpdateDefaultsObject();
            SetupStoryboard(selectedScenario);
        }

        /// <summary>
        /// The editor of a new decision under parent (the default asset group when null): a
        /// decision of the module is sketched in uow, which is never saved, until CreateDecision
        /// makes the real one.
        /// </summary>
        public DecisionEditorViewModel(UnitOfWork uow, OrganisationalObject parent, ModuleTypeEnum moduleType, IMainViewModel mainVM)
            : base(uow)
        {
            this.mainVM = mainVM;
            Defaults = new ViewModelDefaults();
            EditMode = DecisionEditModeEnum.New;
            newDecisionParent = parent;

            Decision decision = new Decision(uow, true);
            decision.ModuleType = moduleType;
            DecisionVersion sketch = new DecisionVersion(uow, true) { ModuleType = moduleType, VersionRef = "v0.1" };
            sketch.Parent = decision;
            SelectedDecision = sketch;
            HeaderCaption = TranslationManager.NeedsTranslation("New decision");

            StoryboardAdaptor = new NewDecisionVersionStoryboardAdaptor(uow, sketch, Defaults, this);
            StoryboardAdaptor.SetupStoryboardInstance(false);
            RefreshNotes();
            PageChanged();
        }

        public override void Dispose()
        {
            if (isDisposed)
                return;
            isDisposed = true;
            if (selectedDecision != null)
                selectedDecision.PropertyChanged -= SelectedDecision_PropertyChanged;
            StoryboardAdaptor?.DisposeOfPages();
            base.Dispose();
        }

        #endregion

        #region Properties

        public ViewModelDefaults Defaults { get; private set; }

        public DecisionEditModeEnum EditMode
        {
            get { return editMode; }
            private set
            {
                editMode = value;
                OnPropertyChanged("EditMode");
            }
        }

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            set
            {
                if (selectedDecision != null)
                    selectedDecision.PropertyChanged -= SelectedDecision_PropertyChanged;
                selectedDecision = value;
                if (selectedDecision != null)
                {
                    selectedDecision.PropertyChanged += SelectedDecision_PropertyChanged;
                    UpdateHeaderCaption();
                }
                OnPropertyChanged("SelectedDecision");
            }
        }

        private void SelectedDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DecisionName":
                case "VersionRef":
                case "DisplayName":
                    UpdateHeaderCaption();
                    break;
                case "DefaultCurrencySymbol":
                case "DefaultAssetDowntimeUnit":
                case "DefaultCustomTimeUnitName":
                case "CustomTimeUnitName":
                case "TimeUnit":
                case "CustomImpactInUse":
                case "DefaultCustomImpactTracking":
                case "DefaultCustomImpactUnits":
                    UpdateDefaultsObject();
                    break;
            }
        }

        private void UpdateHeaderCaption()
        {
            if (EditMode == DecisionEditModeEnum.Edit)
                HeaderCaption = SelectedDecision.DecisionName + " - " + SelectedDecision.VersionRef;
        }

        /// <summary>
        /// The decision's storyboard: its pages and the charts and notes of the decision and of
        /// the scenario shown.
        /// </summary>
        public DecisionVersionStoryboardAdaptor StoryboardAdaptor
        {
            get { return storyboardAdaptor; }
            private set
            {
                if (storyboardAdaptor != null)
                {
                    storyboardAdaptor.SelectedContentChanged -= StoryboardAdaptor_SelectedContentChanged;
                    storyboardAdaptor.PropertyChanged -= StoryboardAdaptor_PropertyChanged;
                }
                storyboardAdaptor = value;
                if (storyboardAdaptor != null)
                {
                    storyboardAdaptor.SelectedContentChanged += StoryboardAdaptor_SelectedContentChanged;
                    storyboardAdaptor.PropertyChanged += StoryboardAdaptor_PropertyChanged;
                }
                OnPropertyChanged("StoryboardAdaptor");
                OnPropertyChanged("Pages");
                OnPropertyChanged("Charts");
            }
        }

        private void StoryboardAdaptor_SelectedContentChanged(object sender, EventArgs e)
        {
            PageChanged();
        }

        private void StoryboardAdaptor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CombinedCharts")
            {
                OnPropertyChanged("Charts");
                OnPropertyChanged("ChartEnabled");
            }
        }

        /// <summary>
        /// The decision's pages in storyboard order: each root page followed by the pages under
        /// it.
        /// </summary>
        public IEnumerable<StoryboardPageInstance> Pages
        {
            get { return StoryboardAdaptor?.StoryboardInstance?.RootPages.SelectMany(p => new[] { p }.Concat(p.DescendantPages)).ToList(); }
        }

        /// <summary>
        /// The page shown; choosing a page in the list shows it.
        /// </summary>
        public StoryboardPageInstance SelectedContentPage
        {
            get { return StoryboardAdaptor?.StoryboardInstance?.SelectedPage; }
            set
            {
                if (value != null && StoryboardAdaptor?.StoryboardInstance != null && value.IsSelectionEnabled)
                {
                    StoryboardAdaptor.StoryboardInstance.SelectedPage = value;
                }
                OnPropertyChanged("SelectedContentPage");
            }
        }

        /// <summary>
        /// The scenario list page: the scenarios and the scenario editor's pages of the one shown.
        /// </summary>
        public DecisionScenarioListViewModel ScenarioVM
        {
            get { return StoryboardAdaptor?.ScenarioVM; }
        }

        /// <summary>
        /// The scenario editor's pages of the scenario shown, in storyboard order.
        /// </summary>
        public IEnumerable<StoryboardPageInstance> ScenarioPages
        {
            get { return ScenarioVM?.StoryboardAdaptor?.StoryboardInstance?.RootPages.SelectMany(p => new[] { p }.Concat(p.DescendantPages)).ToList(); }
        }

        /// <summary>
        /// Follows the page tree of the scenario shown (its root pages and their child pages), so
        /// pages its adaptor adds or drops later (e.g. the refurbished asset's) are announced.
        /// </summary>
        private void FollowScenarioPages()
        {
            if (followedScenarioRootPages != null)
            {
                FollowPages(followedScenarioRootPages, false);
            }
            followedScenarioRootPages = ScenarioVM?.StoryboardAdaptor?.StoryboardInstance?.RootPages;
            if (followedScenarioRootPages != null)
            {
                FollowPages(followedScenarioRootPages, true);
            }
        }

        private void FollowPages(ObservableCollection<StoryboardPageInstance> pages, bool follow)
        {
            pages.CollectionChanged -= ScenarioPageList_CollectionChanged;
            if (follow)
            {
                pages.CollectionChanged += ScenarioPageList_CollectionChanged;
            }
            foreach (StoryboardPageInstance page in pages)
            {
                FollowPages(page.ChildPages, follow);
            }
        }

        private void ScenarioPageList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (StoryboardPageInstance page in e.NewItems)
                {
                    FollowPages(page.ChildPages, true);
                }
            }
            OnPropertyChanged("ScenarioPages");
        }

        #endregion

        #region Storyboard

        /// <summary>
        /// Builds the storyboard of the decision's module; with a scenario given, the scenario
        /// list page is shown with that scenario.
        /// </summary>
        private void SetupStoryboard(Scenario selectedScenario)
        {
            switch (SelectedDecision.ModuleType)
            {
                case ModuleTypeEnum.Lifespan:
                    StoryboardAdaptor = new LifespanDecisionVersionStoryboardAdaptor(Uow, SelectedDecision, Defaults, this, selectedScenario);
                    break;
                case ModuleTypeEnum.Maintenance:
                    StoryboardAdaptor = new MaintenanceDecisionVersionStoryboardAdaptor(Uow, SelectedDecision, Defaults, this, selectedScenario);
                    break;
                case ModuleTypeEnum.Inspection:
                    StoryboardAdaptor = new InspectionDecisionVersionStoryboardAdaptor(Uow, SelectedDecision, Defaults, this, selectedScenario);
                    break;
                case ModuleTypeEnum.Project:
                    StoryboardAdaptor = new ChangeEvaluatorDecisionVersionStoryboardAdaptor(Uow, SelectedDecision, Defaults, this, selectedScenario);
                    break;
                case ModuleTypeEnum.InventoryOptimiser:
                    StoryboardAdaptor = new InventoryOptimiserDecisionVersionStoryboardAdaptor(Uow, SelectedDecision, Defaults, this, selectedScenario);
                    break;
                default:
                    throw new NotSupportedException(SelectedDecision.ModuleType.ToString());
            }
            StoryboardAdaptor.SetupStoryboardInstance(false);

            if (selectedScenario != null)
            {
                StoryboardPageInstance scenariosPage = StoryboardAdaptor.StoryboardInstance.StoryboardPageInstances.FirstOrDefault(p => p.ContentViewModel is DecisionScenarioListViewModel);
                if (scenariosPage != null)
                {
                    StoryboardAdaptor.StoryboardInstance.SelectedPage = scenariosPage;
                }
            }
            OnPropertyChanged("Pages");
            OnPropertyChanged("ScenarioVM");
            FollowScenarioPages();
            OnPropertyChanged("ScenarioPages");
            RefreshNotes();
            PageChanged();
        }

        /// <summary>
        /// The fields are editable unless the decision's saved status locks edits (Authorised,
        /// Archived); the labels follow the decision's currency and units.
        /// </summary>
        private void UpdateDefaultsObject()
        {
            if (SelectedDecision == null)
                return;
            Defaults.FieldsEnabled = savedStatus != DecisionStatusEnum.Authorised && savedStatus != DecisionStatusEnum.Archived
                && SelectedDecision.SyncStatus != SyncStatusEnum.Remote;
            Defaults.CurrencySymbol = SelectedDecision.DefaultCurrencySymbol;
            Defaults.DowntimeUnitPluralLabel = SelectedDecision.DowntimeUnitPluralLabel;
            Defaults.DowntimeUnitSingularLabel = SelectedDecision.DowntimeUnitSingularLabel;
            Defaults.CustomImpactInUse = SelectedDecision.CustomImpactInUse;
            Defaults.CustomImpactLabel = SelectedDecision.DefaultCustomImpactTracking;
            Defaults.CustomImpactUnitLabel = SelectedDecision.DefaultCustomImpactUnits;

            if (SelectedDecision is LifespanDecision ld)
                SetTimeUnitLabels(ld.TimeUnitSingularLabel, ld.TimeUnitPluralLabel, ld.TimeUnitPluralLabelWithoutBrackets);
            else if (SelectedDecision is MaintenanceDecision md)
                SetTimeUnitLabels(md.TimeUnitSingularLabel, md.TimeUnitPluralLabel, md.TimeUnitPluralLabelWithoutBrackets);
            else if (SelectedDecision is InspectionDecision id)
                SetTimeUnitLabels(id.TimeUnitSingularLabel, id.TimeUnitPluralLabel, id.TimeUnitPluralLabelWithoutBrackets);
            else if (SelectedDecision is ChangeEvaluatorDecision cd)
                SetTimeUnitLabels(cd.TimeUnitSingularLabel, cd.TimeUnitPluralLabel, cd.TimeUnitPluralLabelWithoutBrackets);
            else if (SelectedDecision is InventoryOptimiserDecision iod)
                SetTimeUnitLabels(iod.TimeUnitSingularLabel, iod.TimeUnitPluralLabel, iod.TimeUnitPluralLabel);
        }

        private void SetTimeUnitLabels(string singular, string plural, string pluralWithoutBrackets)
        {
            Defaults.TimeUnitSingularLabel = singular;
            Defaults.TimeUnitPluralLabel = plural;
            Defaults.TimeUnitPluralLabelWithoutBrackets = pluralWithoutBrackets;
        }

        /// <summary>
        /// The scenario shown has changed (scenario list): its charts join the editor's.
        /// </summary>
        public void ScenarioChanged()
        {
            FollowScenarioPages();
            OnPropertyChanged("ScenarioPages");
            OnPropertyChanged("Charts");
            OnPropertyChanged("ChartEnabled");
            RefreshNotes();
            mainVM?.NotifyContextChange();
        }

        /// <summary>
        /// Another page is shown, of the decision or of the scenario shown.
        /// </summary>
        public void PageChanged()
        {
            OnPropertyChanged("SelectedContentPage");
            if (!ChartLocked)
            {
                OnPropertyChanged("Charts");
            }
            if (!NoteLocked)
            {
                var shown = AllNotesDict.FirstOrDefault(n => n.Key != null && n.Key == SelectedContentPage?.SelectedFrame);
                if (shown.Key != null)
                    SelectedFrameWithNoteTitle = shown;
            }
            OnPropertyChanged("GuidanceLanguageString");
            OnPropertyChanged("FrameName");
        }

        #endregion

        #region New decision

        /// <summary>
        /// Makes the new decision of the module and type, with the options and the name, refs and
        /// description entered on the header, under the parent the editor was opened for, in a
        /// unit of work of its own; the module must be licensed and allow one more decision. The
        /// editor then edits it and saves it.
        /// </summary>
        public void CreateDecision(ModuleTypeEnum moduleType, DecisionTypeEnum decisionType, ModuleOptions options)
        {
            if (!SALVOBusiness.ModuleIsLicensed(moduleType))
            {
                MessageBox.Show(TranslationManager.NeedsTranslation("The module is not licensed on this machine."), TranslationManager.NeedsTranslation("New decision"), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork();
            OrganisationalObject parent = newDecisionParent != null
                ? uow.GetObjectByKey<OrganisationalObject>(newDecisionParent.Oid)
                : SALVODbUtilities.GetDefaultAssetGroup(uow, true);

            DecisionVersion decision = DecisionFactory.CreateDecision(uow, parent, moduleType, decisionType, DefaultManager.EnterpriseDefaults, options);
            decision.DecisionName = SelectedDecision.DecisionName;
            decision.DecisionRef = SelectedDecision.DecisionRef;
            decision.Description = SelectedDecision.Description;

            if (!SALVODbUtilities.ModuleAllowanceCheckOK(decision, true))
            {
                MessageBox.Show(TranslationManager.NeedsTranslation("The licence allows no more decisions of this module."), TranslationManager.NeedsTranslation("New decision"), MessageBoxButton.OK, MessageBoxImage.Warning);
                uow.Dispose();
                return;
            }

            // The sketch and its unit of work are dropped unsaved.
            StoryboardAdaptor.DisposeOfPages();
            Uow = uow;
            EditMode = DecisionEditModeEnum.Edit;
            SelectedDecision = decision;
            savedStatus = decision.DecisionStatus;
            UpdateDefaultsObject();
            SetupStoryboard(null);
            SaveDecisionExecute();
        }

        #endregion

        #region Save and revert

        public ICommand SaveDecisionCommand
        {
            get
            {
                if (isDisposed)
                    return null;
                if (saveDecisionCommand == null)
                    saveDecisionCommand = new ALVERODelegateCommand(mainVM, true, SaveDecisionExecute, SaveDecisionCanExecute);
                return saveDecisionCommand;
            }
        }

        /// <summary>
        /// A decision being defined is not saved (it is made by CreateDecision); otherwise the
        /// user needs the edit permission and the module.
        /// </summary>
        public bool SaveDecisionCanExecute()
        {
            return EditMode == DecisionEditModeEnum.Edit && SelectedDecision != null
                && Permissions.UserHasPermission(SelectedDecision, PermissionActionEnum.EditDecision)
                && Permissions.UserHasModule(SelectedDecision.ModuleType)
                && SelectedDecision.SyncStatus != SyncStatusEnum.Remote;
        }

        /// <summary>
        /// Saves only with the module's licence lease.
        /// </summary>
        public void SaveDecisionExecute()
        {
            if (!DBConcurrencyManager.GetLease((ModulesEnum)SelectedDecision.ModuleTypeInt, true))
            {
                return;
            }
            if (SaveDBChanges())
            {
                savedStatus = SelectedDecision.DecisionStatus;
                UpdateDefaultsObject();
                mainVM?.NotifyContextChange();
            }
        }

        public ICommand RevertDecisionCommand
        {
            get
            {
                if (revertDecisionCommand == null)
                    revertDecisionCommand = new DelegateCommand(RevertDecisionExecute, RevertDecisionCanExecute);
                return revertDecisionCommand;
            }
        }

        public bool RevertDecisionCanExecute()
        {
            return EditMode == DecisionEditModeEnum.Edit && Uow != null && IsSessionDirty();
        }

        /// <summary>
        /// Drops the unsaved changes and builds the pages again from the decision as saved.
        /// </summary>
        private void RevertDecisionExecute()
        {
            string message;
            if (!SALVODbUtilities.UndoDBChanges(Uow, out message))
            {
                MessageBox.Show(message, TranslationManager.NeedsTranslation("Revert"), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            UpdateDefaultsObject();
            SetupStoryboard(null);
        }

        #endregion

        #region Authorise

        internal bool CanAuthorise()
        {
            return EditMode == DecisionEditModeEnum.Edit;
        }

        /// <summary>
        /// The decision is approved only if it validates: the approver details, status and dates
        /// are set and saved. With no date given, the current standard time is used.
        /// </summary>
        internal void AuthoriseDecision(Approver approverTemplate, DateTime? date = null)
        {
            SelectedDecision.Validate();
            if (SelectedDecision.IsValid)
            {
                SelectedDecision.ApprovedByID = approverTemplate.Identifier;
                SelectedDecision.ApprovedByFirstName = approverTemplate.FirstName;
                SelectedDecision.ApprovedByLastName = approverTemplate.LastName;
                SelectedDecision.ApprovedByRole = approverTemplate.Role;
                SelectedDecision.ApprovedByOrganisation = approverTemplate.Organisation;

                SelectedDecision.DecisionStatus = DecisionStatusEnum.Authorised;
                SelectedDecision.ApprovalDate = date.HasValue ? date : CommonUtilities.GetCurrentStandardTime();
                SelectedDecision.LastModifiedDate = CommonUtilities.GetCurrentStandardTime();
                SaveDecisionExecute();
                PageChanged();
            }
            else
            {
                MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.PleaseCorrectBeforeAuthorise")
                    + "\r\n" + SelectedDecision.ValidationErrorsString, "Authorise", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// The status has been set to one that locks edits: the decision is saved, after which
        /// its fields are read-only.
        /// </summary>
        internal void LockEdits()
        {
            SelectedDecision.LastModifiedDate = CommonUtilities.GetCurrentStandardTime();
            SaveDecisionExecute();
            PageChanged();
        }

        #endregion

        #region Charts

        /// <summary>
        /// The charts of the decision's pages and of the scenario shown.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get { return StoryboardAdaptor?.CombinedCharts; }
        }

        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        public bool ChartLocked
        {
            get { return chartLocked; }
            set
            {
                chartLocked = value;
                OnPropertyChanged("ChartLocked");
            }
        }

        public bool ChartEnabled
        {
            get { return Charts != null && Charts.Any(); }
        }

        #endregion

        #region Notes

        private ObservableCollection<KeyValuePair<StoryboardPageFrameInstance, string>> allNotesDict;
        private KeyValuePair<StoryboardPageFrameInstance, string> selectedFrameWithNoteTitle;
        private bool noteLocked;

        /// <summary>
        /// The notes the storyboards keep, in the order of NotesList: the frames that take a note
        /// on the enabled pages of the scenario shown, then of the decision, each with its title.
        /// </summary>
        public ObservableCollection<KeyValuePair<StoryboardPageFrameInstance, string>> AllNotesDict
        {
            get
            {
                if (allNotesDict == null)
                {
                    allNotesDict = new ObservableCollection<KeyValuePair<StoryboardPageFrameInstance, string>>(
                        new[] { ScenarioVM?.StoryboardAdaptor?.StoryboardInstance, StoryboardAdaptor?.StoryboardInstance }
                            .Where(storyboard => storyboard != null)
                            .SelectMany(storyboard => storyboard.StoryboardPageFrameInstances.OrderBy(f => f.StoryboardPageInstance?.StoryboardItem?.StoryboardOrder))
                            .Where(f => f.StoryboardPageInstance != null && f.StoryboardPageInstance.IsEnabled && f.ShowNote)
                            .Select(f => new KeyValuePair<StoryboardPageFrameInstance, string>(f, GetNoteTitle(f))));
                }
                return allNotesDict;
            }
        }

        /// <summary>
        /// The note shown; it follows the page shown unless NoteLocked.
        /// </summary>
        public KeyValuePair<StoryboardPageFrameInstance, string> SelectedFrameWithNoteTitle
        {
            get { return selectedFrameWithNoteTitle; }
            set
            {
                selectedFrameWithNoteTitle = value;
                OnPropertyChanged("SelectedFrameWithNoteTitle");
                OnPropertyChanged("NoteTitle");
                OnPropertyChanged("Note");
                OnPropertyChanged("IsNoteAvailable");
            }
        }

        public string FrameName
        {
            get { return SelectedContentPage?.SelectedFrame?.StoryboardFrameKey ?? string.Empty; }
        }

        public string NoteTitle
        {
            get { return SelectedFrameWithNoteTitle.Value ?? string.Empty; }
        }

        /// <summary>
        /// The shown frame's note, saved with the decision.
        /// </summary>
        public string Note
        {
            get { return SelectedFrameWithNoteTitle.Key?.Note ?? string.Empty; }
            set
            {
                if (SelectedFrameWithNoteTitle.Key != null && SelectedFrameWithNoteTitle.Key.Note != value)
                {
                    SelectedFrameWithNoteTitle.Key.Note = value;
                    OnPropertyChanged("Note");
                }
            }
        }

        public bool IsNoteAvailable
        {
            get { return SelectedFrameWithNoteTitle.Key != null; }
        }

        /// <summary>
        /// The guidance key of the frame of the page shown; guidance is read-only.
        /// </summary>
        public string GuidanceLanguageString
        {
            get { return SelectedContentPage?.SelectedFrame != null ? "GuidanceNotes." + SelectedContentPage.SelectedFrame.StoryboardFrameKey : string.Empty; }
            set { }
        }

        public bool GuidanceOnly
        {
            get { return false; }
        }

        public bool IsGuidanceAvailable
        {
            get { return SelectedContentPage?.SelectedFrame != null; }
        }

        public bool NoteLocked
        {
            get { return noteLocked; }
            set
            {
                noteLocked = value;
                OnPropertyChanged("NoteLocked");
            }
        }

        private static string GetNoteTitle(StoryboardPageFrameInstance frame)
        {
            string title = TranslationManager.GetTranslation("NoteTitle." + frame.LanguageStringKey);
            return string.IsNullOrWhiteSpace(frame.StoryboardPageInstance.HeaderCaption) ? title : frame.StoryboardPageInstance.HeaderCaption + " > " + title;
        }

        /// <summary>
        /// Another storyboard or scenario is shown: its notes are listed again and the note shown
        /// is dropped unless it is still among them.
        /// </summary>
        private void RefreshNotes()
        {
            allNotesDict = null;
            OnPropertyChanged("AllNotesDict");
            if (!AllNotesDict.Contains(SelectedFrameWithNoteTitle))
                SelectedFrameWithNoteTitle = new KeyValuePair<StoryboardPageFrameInstance, string>();
        }

        #endregion
    }
}
