/*
 * Keeps a decision version's storyboard in step with the storyboard of the scenario list it hosts,
 * and builds one page instance for each storyboard definition item. Two merged collections,
 * CombinedCharts and NotesList, hold the study adaptor's charts or notes first and this
 * storyboard's own after them. RefreshCombinedCharts and RefreshNotesList rebuild them in full.
 * Handlers on both sources then apply adds and removes in place, and a Reset on either side
 * triggers a full rebuild. Setting ScenarioVM or SelectedScenario, or a StoryboardAdaptor change
 * on the scenario list, also forces a rebuild, while subclasses pick each page's view model
 * through CreateViewModels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Specialized;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.APT.UI.ScenarioEditor;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Base for decision version storyboards; the chart and notes merging only does work once
    /// ScenarioVM has been assigned, because both refresh methods return early while it is null.
    /// </summary>
    public abstract class DecisionVersionStoryboardAdaptor : StoryboardAdaptor
    {
        #region Attributes

        private ViewModelDefaults defaults = null;
        private DecisionEditorViewModel decisionEditorVM = null;
        private Scenario selectedScenario = null;
        protected DecisionScenarioListViewModel scenarioVM = null;
        /// <summary>
        /// Adaptor whose StoryboardCharts this instance is subscribed to, kept so the chart handler
        /// can be detached when the scenario list switches adaptors.
        /// </summary>
        private StudyStoryboardAdaptor studyStoryboardAdaptor = null;
        /// <summary>
        /// Adaptor whose StoryboardNotes this instance is subscribed to, kept apart from
        /// studyStoryboardAdaptor so the notes handler is detached from the collection it was
        /// attached to.
        /// </summary>
        private StudyStoryboardAdaptor notesStoryboardAdaptor = null;
        /// <summary>
        /// Study charts followed by this storyboard's charts; stays null until a refresh finds a
        /// scenario list whose adaptor has charts.
        /// </summary>
        protected ObservableCollection<ChartViewModel> combinedCharts = null;
        /// <summary>
        /// Study notes followed by this storyboard's notes; stays null until a refresh finds a
        /// scenario list whose adaptor has notes.
        /// </summary>
        protected ObservableCollection<string> notesList = null;

        #endregion

        #region Construction and destruction

        protected DecisionVersionStoryboardAdaptor(string storyboardKey, UnitOfWork uow, Storyboard storyboard, Guid guid)
            : base(storyboardKey, uow, storyboard, guid)
        {
        }

        /// <summary>
        /// Editor constructor: the editor view model is cast with as, so any other implementation
        /// leaves DecisionEditorVM null; the storyboard's unique ID comes from the decision
        /// version.
        /// </summary>
        protected DecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario, Storyboard storyboard)
            : base("DecisionVersion", uow, storyboard, decisionVersion.UniqueID)
        {
            this.Defaults = defaults;
            this.DecisionVersion = decisionVersion;
            this.DecisionEditorVM = decisionEditorVM as DecisionEditorViewModel;
            // ScenarioVM is still null here, so this assignment only raises change notifications.
            this.SelectedScenario = selectedScenario;

            // From here on, changes to this storyboard's own charts and notes are mirrored into
            // the merged lists.
            this.StoryboardCharts.CollectionChanged += new NotifyCollectionChangedEventHandler(this.availableCharts_CollectionChanged);
            this.StoryboardNotes.CollectionChanged += this.availableNotes_CollectionChanged;
        }

        /// <summary>
        /// True by default, so the editor constructor builds view models; only the import
        /// constructor clears it.
        /// </summary>
        private bool createVMs = true;

        /// <summary>
        /// Constructor for ImportDecision
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="selectedScenario"></param>
        /// <param name="storyboard"></param>
        protected DecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, Scenario selectedScenario, Storyboard storyboard)
            : base("DecisionVersion", uow, storyboard, decisionVersion.UniqueID)
        {
            this.Defaults = defaults;
            this.DecisionVersion = decisionVersion;
            // With CreateVMs false, RefreshPageInstances never calls CreateViewModels.
            this.CreateVMs = false;
            this.SelectedScenario = selectedScenario;

            this.StoryboardCharts.CollectionChanged += new NotifyCollectionChangedEventHandler(this.availableCharts_CollectionChanged);
            this.StoryboardNotes.CollectionChanged += this.availableNotes_CollectionChanged;
        }

        /// <summary>
        /// Handles creation of view models from the storyboard item configuration.
        /// Passes the vm as null if there is no configurable viewmodel defined
        /// </summary>
        /// <returns></returns>
        protected abstract StoryBoardViewModel CreateViewModels(StoryboardDefinitionItem sdi, StoryboardPageInstance pageInstance, StoryBoardViewModel vm);

        #endregion

        #region Public properties

        /// <summary>
        /// View model defaults object
        /// </summary>
        public ViewModelDefaults Defaults
        {
            get { return this.defaults; }
            set { this.defaults = value; }
        }

        /// <summary>
        /// DVVM for use when more services are needed.
        /// </summary>
        public DecisionEditorViewModel DecisionEditorVM
        {
            get { return decisionEditorVM; }
            set { decisionEditorVM = value; }
        }

        /// <summary>
        /// flag can be set for import so that no features are created in the program
        /// </summary>
        public bool CreateVMs
        {
            get { return createVMs; }
            set { createVMs = value; }
        }

        /// <summary>
        /// The decision version for this storyboard
        /// </summary>
        public DecisionVersion DecisionVersion { get; protected set; }

        /// <summary>
        /// The scenario selected
        /// </summary>
        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                // Both refreshes only do work once ScenarioVM is set; the notifications are raised
                // either way so bindings reread both lists.
                this.selectedScenario = value;
                RefreshCombinedCharts();
                RefreshNotesList();
                OnPropertyChanged("CombinedCharts");
                OnPropertyChanged("NotesList");
            }
        }

        /// <summary>
        /// The DecisionScenarioListViewModel, to give access to scenario storyboard stuff
        /// </summary>
        public DecisionScenarioListViewModel ScenarioVM
        {
            get
            {
                return scenarioVM;
            }
            set
            {
                // Handlers are detached from the adaptor the outgoing scenario list exposes now,
                // before the field is overwritten and that reference is lost.
                if (scenarioVM != null && scenarioVM.StoryboardAdaptor != null && scenarioVM.StoryboardAdaptor.StoryboardCharts != null)
                {
                    // Unregister from old storyboardAdaptor
                    scenarioVM.StoryboardAdaptor.StoryboardCharts.CollectionChanged -= this.scenarioVM_AvailableCharts_CollectionChanged;
                }
                if (scenarioVM != null && scenarioVM.StoryboardAdaptor != null && scenarioVM.StoryboardAdaptor.StoryboardNotes != null)
                {
                    // Unregister from old storyboardAdaptor
                    scenarioVM.StoryboardAdaptor.StoryboardNotes.CollectionChanged -= this.scenarioVM_AvailableNotes_CollectionChanged;
                }

                scenarioVM = value;

                // Assigning null skips the refresh, so the merged lists keep their last contents.
                if (scenarioVM != null)
                {
                    RefreshCombinedCharts();
                    RefreshNotesList();
                    // Lets a later StoryboardAdaptor swap on the scenario list rebuild both merged
                    // lists.
                    scenarioVM.PropertyChanged += scenarioVM_PropertyChanged;
                }

                OnPropertyChanged("ScenarioVM");
                OnPropertyChanged("CombinedCharts");
                OnPropertyChanged("NotesList");
            }
        }

        private void scenarioVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a StoryboardAdaptor change matters; other property names on the scenario list
            // are ignored.
            if (e.PropertyName.Equals("StoryboardAdaptor"))
            {
                RefreshCombinedCharts();
                RefreshNotesList();
            }
        }

        /// <summary>
        /// Detaches from the previously held study adaptor, hooks the scenario list's current one
        /// and builds CombinedCharts as a new collection with study charts first. Example: study
        /// charts A, B and own chart X give A, B, X. If the new adaptor or its charts are null, the
        /// old combined list stays as it was and nothing is hooked.
        /// </summary>
        protected void RefreshCombinedCharts()
        {
            if (scenarioVM != null)
            {
                if (studyStoryboardAdaptor != null && studyStoryboardAdaptor.StoryboardCharts != null)
                {
                    // Unregister from old storyboardAdaptor
                    studyStoryboardAdaptor.StoryboardCharts.CollectionChanged -= this.scenarioVM_AvailableCharts_CollectionChanged;
                }

                studyStoryboardAdaptor = scenarioVM.StoryboardAdaptor;
                if (studyStoryboardAdaptor != null && studyStoryboardAdaptor.StoryboardCharts != null)
                {
                    studyStoryboardAdaptor.StoryboardCharts.CollectionChanged += new NotifyCollectionChangedEventHandler(this.scenarioVM_AvailableCharts_CollectionChanged);
                    
                    CombinedCharts = new ObservableCollection<ChartViewModel>(
                        studyStoryboardAdaptor.StoryboardCharts.Concat(StoryboardCharts));

                    OnPropertyChanged("CombinedCharts");
                }
            }
        }

        /// <summary>
        /// Own charts sit after the study charts in CombinedCharts, so an added own chart is
        /// appended at the end. Move and Replace actions are not handled; a Reset rebuilds the
        /// whole list.
        /// </summary>
        protected void availableCharts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (ChartViewModel cvm in e.NewItems)
                {
                    CombinedCharts.Add(cvm);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (ChartViewModel cvm in e.OldItems)
                {
                    CombinedCharts.Remove(cvm);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                RefreshCombinedCharts();
            }
            OnPropertyChanged("CombinedCharts");
        }

        /// <summary>
        /// Because study charts lead the merged list, a chart's index in the study collection is
        /// also its index in CombinedCharts. Example: combined A, B, X with study A, B; adding C to
        /// the study list gives index 2, so C goes in before X, giving A, B, C, X.
        /// </summary>
        protected void scenarioVM_AvailableCharts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (ChartViewModel cvm in e.NewItems)
                {
                    var index = (sender as ObservableCollection<ChartViewModel>).IndexOf(cvm);
                    // Insert accepts an index equal to Count, hence >=; a chart the sender does
                    // not contain (index -1), or an index past the end, is appended instead.
                    if (index >= 0 && CombinedCharts.Count >= index)
                    {
                        CombinedCharts.Insert(index, cvm);
                    }
                    else
                    {
                        CombinedCharts.Add(cvm);
                    }
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (ChartViewModel cvm in e.OldItems)
                {
                    CombinedCharts.Remove(cvm);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Reset on the study side rebuilds the combined list, keeping this
                // storyboard's own charts.
                RefreshCombinedCharts();
            }
            OnPropertyChanged("CombinedCharts");
        }

        /// <summary>
        /// Works like RefreshCombinedCharts, but for notes. Both methods reassign
        /// studyStoryboardAdaptor, so notes keep their own record of the adaptor they are hooked to.
        /// </summary>
        protected void RefreshNotesList()
        {
            // Same steps as the chart refresh, in a new collection with study notes first.
            // Example: study notes n1, n2 and own note m give n1, n2, m.
            if (scenarioVM != null)
            {
                if (notesStoryboardAdaptor != null && notesStoryboardAdaptor.StoryboardNotes != null)
                {
                    // Unregister from old storyboardAdaptor
                    notesStoryboardAdaptor.StoryboardNotes.CollectionChanged -= this.scenarioVM_AvailableNotes_CollectionChanged;
                }

                studyStoryboardAdaptor = scenarioVM.StoryboardAdaptor;
                // Records which adaptor now carries the notes handler, so the next refresh
                // detaches from that one.
                notesStoryboardAdaptor = studyStoryboardAdaptor;
                if (studyStoryboardAdaptor != null && studyStoryboardAdaptor.StoryboardNotes != null)
                {
                    studyStoryboardAdaptor.StoryboardNotes.CollectionChanged += this.scenarioVM_AvailableNotes_CollectionChanged;
                    
                    NotesList = new ObservableCollection<string>(
                        studyStoryboardAdaptor.StoryboardNotes.Concat(StoryboardNotes));

                    OnPropertyChanged("NotesList");
                }
            }
        }

        /// <summary>
        /// Own notes follow the study notes, so new ones go to the end. Notes are matched by value,
        /// so a removal drops the first equal string anywhere in NotesList.
        /// </summary>
        protected void availableNotes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (string s in e.NewItems)
                {
                    NotesList.Add(s);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (string s in e.OldItems)
                {
                    NotesList.Remove(s);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                RefreshNotesList();
            }
            OnPropertyChanged("NotesList");
        }

        protected void scenarioVM_AvailableNotes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (string s in e.NewItems)
                {
                    // Study notes lead NotesList, so a note's index in the study collection gives
                    // its place in the merged list; a note not found, or an index past Count, is
                    // appended.
                    var index = (sender as ObservableCollection<string>).IndexOf(s);
                    if (index >= 0 && NotesList.Count >= index)
                    {
                        NotesList.Insert(index, s);
                    }
                    else
                    {
                        NotesList.Add(s);
                    }
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (string s in e.OldItems)
                {
                    NotesList.Remove(s);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                RefreshNotesList();
            }
            OnPropertyChanged("NotesList");
        }

        public ObservableCollection<ChartViewModel> CombinedCharts
        {
            get 
            {
                // Built lazily on first read; the result can still be null when there is no
                // scenario list or no study charts yet.
                if (combinedCharts == null)
                {
                    RefreshCombinedCharts();
                }
                return combinedCharts; 
            }
            set
            {
                combinedCharts = value;
                OnPropertyChanged("CombinedCharts");
            }
        }

        public ObservableCollection<string> NotesList
        {
            get
            {
                // Built lazily on first read; can still be null when there is no scenario list or
                // no study notes yet.
                if (notesList == null)
                {
                    RefreshNotesList();
                }
                return notesList;
            }
            set
            {
                notesList = value;
                OnPropertyChanged("NotesList");
            }
        }

        /// <summary>
        /// Pass the study result chart provider to the decision version charts
        /// </summary>
        public StoryboardPageInstance DefaultDecisionChartProvider { get; set; }

        /// <summary>
        /// Pass the study result notes provider to the decision version charts
        /// </summary>
        public StoryboardPageInstance DefaultDecisionNotesProvider { get; set; }

        #endregion

        #region Protected/private methods

        /// <summary>
        /// Refreshes the page instances, creating where necessary, based on the collection of storyboard definition items.
        /// Derived classes of this type define which view models are created for each item type. 
        /// </summary>
        /// <param name="sdi"></param>
        /// <param name="pageList"></param>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {
            StoryboardPageInstance pageInstance = null;
            StoryBoardViewModel vm = null;

            // Each definition item gets its page instance from GetPageInstance, whether or not a
            // view model is then created.
            pageInstance = GetPageInstance(sdi);

            if (CreateVMs == true)
            {
                vm = CreateViewModels(sdi, pageInstance, null);
            }

            // A page is listed only if it got a view model or ForImport is set. With CreateVMs
            // false, pages are added only under ForImport, each with a null ContentViewModel.
            if (vm != null || this.ForImport)
            {
                pageInstance.ContentViewModel = vm;
                pageList.Add(pageInstance);
            }
        }

        #endregion
    }
}
