/*
 * Builds the stamp editor's storyboard: for each definition item it gets a page instance, creates
 * the matching view model and sets it as the page's content. Items whose content depends on the
 * selected scenario are kept in ScenarioVMs. Choosing another scenario re-fetches their page
 * instances, passes the old scenario to work bank view models, restores the previously selected
 * page where it can and refreshes the results controller. Changes on the selected scenario are
 * forwarded to the same view models. One constructor serves the editor; the other creates no view
 * models and mirrors storyboard notes into NotesList.
 */
#region using statements
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using ALVERO.SALVO.Utils;
using System.IO;
#endregion using statements

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampStoryboardAdaptor : StoryboardAdaptor
    {
        public bool IsSetup = false;
        /// <summary>
        /// Editor constructor. It creates the results controller, which is given this adaptor. The
        /// first scenario is selected through the SelectedStampDecision setter, which sets the
        /// backing field directly and hooks the scenario's change handler.
        /// </summary>
        public StampStoryboardAdaptor(UnitOfWork uow, StampDecision stamp, IMainViewModel mainVM, StampEditorViewModel stampEditorViewModel, ViewModelDefaults defaults) :
            base("Stamp",uow, StampStoryboardDefinition.GetStampStoryboardDefinition(), stamp.UniqueID)
        {
            Defaults = defaults;
            MainVM = mainVM;
            StampEditorViewModel = stampEditorViewModel;
            SelectedStampDecision = stamp;
            // ScenarioResultsController is created only here and the other constructor leaves it
            // null, so the scenario setter reaches it through ?. and skips it in that case.
            ScenarioResultsController = new StampScenarioResultsController(uow, stamp, stampEditorViewModel, this);
        }

        /// <summary>
        /// Builds an adaptor that creates no view models: CreateVMs is cleared, and no main view
        /// model, editor view model or results controller is set. The decision setter first selects
        /// and hooks the decision's first scenario. Assigning SelectedScenario afterwards moves the
        /// handler to the given scenario if it differs, and with ScenarioResultsController null the
        /// results refresh is skipped.
        /// </summary>
        public StampStoryboardAdaptor(UnitOfWork uow, StampDecision stamp, ViewModelDefaults defaults, StampScenario selectedScenario) :
            base("Stamp",uow, StampStoryboardDefinition.GetStampStoryboardDefinition(), stamp.UniqueID)
        {
            Defaults = defaults;
            SelectedStampDecision = stamp;
            CreateVMs = false;
            SelectedScenario = selectedScenario;
            // Each note added to or removed from StoryboardNotes is mirrored into NotesList by
            // availableNotes_CollectionChanged, and only this constructor makes that hook.
            StoryboardNotes.CollectionChanged += new NotifyCollectionChangedEventHandler(availableNotes_CollectionChanged);
        }

        /// <summary>
        /// Read by RefreshPageInstances. When it is false, no view models are built, ScenarioVMs
        /// stays empty and pages get a null ContentViewModel. ScenarioPage, ResultsSectionPage,
        /// ScenarioVM and DecisionConclusionVM also stay unset, since they are assigned only inside
        /// that branch.
        /// </summary>
        public bool CreateVMs { get; set; } = true;

        /// <summary>
        /// View models whose page instance is keyed by the selected scenario, indexed by their
        /// definition item and filled by RefreshPageInstances. The SelectedScenario setter
        /// re-fetches each entry's page instance, and both it and the property-change handler
        /// notify the StampWorkBankVM entries. Dictionary.Add throws on a repeated key, so each
        /// item can be registered only once until DisposeOfPages clears the map.
        /// </summary>
        Dictionary<StoryboardDefinitionItem, StoryBoardViewModel> ScenarioVMs= new Dictionary<StoryboardDefinitionItem, StoryBoardViewModel>();

        private StampDecision selectedStampDecision;

        public StampDecision SelectedStampDecision
        {
            get
            {
                return selectedStampDecision;
            }
            set
            {
                // Assigning a new decision writes the scenario backing field directly. This skips
                // the SelectedScenario setter, so no page or results refresh runs; the
                // PropertyChanged handler is moved here instead.
                if (value != selectedStampDecision)
                {
                    selectedStampDecision = value;
                    if (selectedScenario != null)
                        selectedScenario.PropertyChanged -= new PropertyChangedEventHandler(SelectedScenario_PropertyChanged);
                    // FirstOrDefault yields null when the new decision is null, has no Scenarios
                    // collection or has an empty one; in that case no handler is attached.
                    selectedScenario = selectedStampDecision?.Scenarios?.FirstOrDefault();
                    // After the handler moves, the new decision is validated through SimpleModel,
                    // and a null decision skips that call. Assigning the same decision again does
                    // nothing.
                    if (selectedScenario != null)
                        selectedScenario.PropertyChanged += new PropertyChangedEventHandler(SelectedScenario_PropertyChanged);
                    ((SimpleModel)selectedStampDecision)?.Validate();
                }
            }
        }

        /// <summary>
        /// Picks the first scenario whose Name matches exactly. With no match SelectedScenario
        /// becomes null, which only unhooks the old scenario and skips the page and results
        /// refresh. SelectedStampDecision and its Scenarios must be set, as both are read without a
        /// null check.
        /// </summary>
        public void SelectScenario(string scenarioName)
        {
            SelectedScenario = SelectedStampDecision.Scenarios.FirstOrDefault(s => s.Name == scenarioName);
        }

        private StampScenario selectedScenario;
        public StampScenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                // Assigning the current scenario does nothing. The old scenario and the key of the
                // page selected under it are captured before the swap, because the results
                // controller and work bank view models need the old scenario and the page
                // selection is reset below.
                if (value != selectedScenario)
                {
                    //Store the original scenario!
                    var oldScenario = selectedScenario;

                    //store the current selected page
                    var originalSelectedPage = this.ScenarioPage?.SelectedPage?.StoryboardItemKey;
                    //Stop listening to property changes on the PREVIOUSLY selected scenario.
                    if (selectedScenario != null)
                        selectedScenario.PropertyChanged -= new PropertyChangedEventHandler(SelectedScenario_PropertyChanged);

                    selectedScenario = value;

                    if (value != null)
                        selectedScenario.PropertyChanged += new PropertyChangedEventHandler(SelectedScenario_PropertyChanged);


                    // Page reselection needs a non-null value and a known ScenarioPage, and
                    // ScenarioPage is set only when view models are created. The selection first
                    // falls back to the first child page. If a key was captured, a descendant with
                    // that key that is navigable, selectable, selection-enabled, visible and
                    // enabled replaces it. For example, with page K selected before the switch, K
                    // is selected again if it passes those checks; otherwise the first child stays
                    // selected.
                    if (value != null && this.ScenarioPage != null)
                    {
                        //Reset the selected page
                        this.ScenarioPage.SelectedPage = this.ScenarioPage.ChildPages.FirstOrDefault();
                        //Then if there was an original selected page
                        if (!string.IsNullOrWhiteSpace(originalSelectedPage))
                        {
                            //select that if available
                            var pageToSelect = this.ScenarioPage.DescendantPages.FirstOrDefault(p => p.IsNavigable && p.IsSelectable && p.IsSelectionEnabled && p.IsVisible && p.IsEnabled && p.StoryboardItemKey == originalSelectedPage);
                            if (pageToSelect != null)
                            {
                                this.ScenarioPage.SelectedPage = pageToSelect;
                            }
                        }
                    }

                    //update page instances associated with result/work bank page isntances
                    //that belong to a scenario
                    if (value != null)
                    {
                        // Each scenario-bound view model gets the page instance for its definition
                        // item under the new scenario's UniqueID, and work bank view models are
                        // also handed the old scenario. The results controller is refreshed last
                        // with the old scenario and true. Setting null skips this whole block.
                        foreach(KeyValuePair<StoryboardDefinitionItem, StoryBoardViewModel> pair in ScenarioVMs)
                        {
                            pair.Value.PageInstance = this.GetPageInstance(pair.Key, this.SelectedScenario?.UniqueID);

                            if(pair.Value is StampWorkBankVM view)
                            {
                                view.ScenarioChanged(oldScenario);
                            }
                        }
                        //refresh the scenario results
                        this.ScenarioResultsController?.ScenarioChanged(oldScenario, true);
                    }

                }
            }
        }
        /// <summary>
        /// Controller used to refresh the results part of the scenario UI 
        /// </summary>
        public StampScenarioResultsController ScenarioResultsController { get; set; }

        /// <summary>
        /// Hooked only on the selected scenario, by the two setters. Every property change is
        /// forwarded to each StampWorkBankVM in ScenarioVMs before the Name check below.
        /// </summary>
        private void SelectedScenario_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (KeyValuePair<StoryboardDefinitionItem, StoryBoardViewModel> pair in ScenarioVMs)
            {
                if (pair.Value is StampWorkBankVM view)
                {
                    view.ScenarioPropertyChanged(sender, e);
                }
            }
            	
            if (e.PropertyName == nameof(StampScenario.Name))
            {
                // scenarioVM is only set when view models are created, so a Name change with
                // CreateVMs false is not pushed to a scenario list.
                this.scenarioVM?.SelectedScenarioChangedName(this.selectedScenario.Name);
            }
        }

        /// <summary>
        /// Refreshes every work bank view model and the results controller as if the scenario had
        /// changed, passing null as the old scenario. ScenarioResultsController is called without
        /// ?., so this needs the editor constructor, the only one that creates it.
        /// </summary>
        public void UpdateScenarioWorkBank(bool refreshResults)
        {
            foreach (KeyValuePair<StoryboardDefinitionItem, StoryBoardViewModel> pair in ScenarioVMs)
            {
                if (pair.Value is StampWorkBankVM view)
                {
                    view.ScenarioChanged(null);
                }
            }
            //refresh the scenario results
            this.ScenarioResultsController.ScenarioChanged(null, refreshResults);
        }

        public ViewModelDefaults Defaults { get ; set ; }
        public IMainViewModel MainVM { get ; set ; }
        public StampEditorViewModel StampEditorViewModel { get; set; }

        /// <summary>
        /// Base pages are disposed first. Then the map, the scenario handlers, the child view
        /// models and the controller are dropped, and the controller is disposed before its
        /// reference is cleared.
        /// </summary>
        public override void DisposeOfPages()
        {
            base.DisposeOfPages();

            if(this.ScenarioVMs != null)
            {
                this.ScenarioVMs.Clear();
                this.ScenarioVMs = null;
            }

            this.Defaults = null;

            if (this.SelectedStampDecision != null)
            {
                // The handler is removed from every scenario of the decision, not only the
                // selected one; removing a handler that was never attached has no effect.
                foreach (var scenario in this.SelectedStampDecision.Scenarios)
                {
                    scenario.PropertyChanged -= this.SelectedScenario_PropertyChanged;
                }
            }

            this.DecisionConclusionVM = null;
            this.ScenarioResultsController?.Dispose();
            this.ScenarioResultsController = null;
            this.ScenarioVM = null;
            // Setting null here only unhooks the selected scenario. The setter's null path skips
            // the ScenarioVMs loop, which matters because the map is already null. Clearing the
            // decision afterwards finds no scenario and skips validation.
            this.SelectedScenario = null;
            this.SelectedStampDecision = null;
            this.StampEditorViewModel = null;
            this.MainVM = null;

        }

        protected StampScenarioListViewModel scenarioVM;

        /// <summary>
        /// Set when the Scenarios item's view model is built, and name changes on the selected
        /// scenario are passed to it. The setter also raises CombinedCharts, so views bound to the
        /// charts re-read them.
        /// </summary>
        public StampScenarioListViewModel ScenarioVM
        {
            get
            {
                return scenarioVM;
            }
            set
            {
                scenarioVM = value;
                this.OnPropertyChanged(nameof(ScenarioVM));
                this.OnPropertyChanged(nameof(this.CombinedCharts));
            }
        }

        protected StampConclusionViewModel decisionConclusionVM;
        /// <summary>
        /// Set when the Conclusion item's view model is built and cleared in DisposeOfPages.
        /// </summary>
        public StampConclusionViewModel DecisionConclusionVM
        {
            get
            {
                return decisionConclusionVM;
            }
            set
            {
                decisionConclusionVM = value;
                this.OnPropertyChanged(nameof(this.DecisionConclusionVM));
            }
        }

        /// <summary>
        /// The Scenarios page, kept so the SelectedScenario setter can restore a page selection
        /// among its descendants.
        /// </summary>
        private StoryboardPageInstance ScenarioPage { get; set; }
        /// <summary>
        /// The results root page, assigned in RefreshPageInstances when the ResultsRoot view model
        /// is built and reachable from elsewhere in the assembly.
        /// </summary>
        internal StoryboardPageInstance ResultsSectionPage { get; set; }

        #region create view models

        /// <summary>
        /// Handles one definition item per call and appends its page instance to pageList. The
        /// first switch picks the page instance: scenario-bound item types get the instance for the
        /// selected scenario's UniqueID (null when none is selected) and are enabled, while other
        /// types get the decision-level instance. The second switch runs only when CreateVMs is
        /// true and builds the content view model.
        /// </summary>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {
            StoryboardPageInstance spi = null;

            switch ((StampStoryboardItemTypeEnum)sdi.ItemType)
            {

                case StampStoryboardItemTypeEnum.WorkBankItemHeader:
                case StampStoryboardItemTypeEnum.WorkBankItemFinancialControls:
                case StampStoryboardItemTypeEnum.WorkBankItemTimings:
                case StampStoryboardItemTypeEnum.WorkBankDependencies:
                case StampStoryboardItemTypeEnum.WorkBankValidation:
                case StampStoryboardItemTypeEnum.ScenarioObjectives:
                case StampStoryboardItemTypeEnum.ScenarioConstraints:
                case StampStoryboardItemTypeEnum.ResultsRoot:
                case StampStoryboardItemTypeEnum.ResultsSummary:
                case StampStoryboardItemTypeEnum.ResultsPlan:
                case StampStoryboardItemTypeEnum.ResultsPlanObjectiveHorizon:
                case StampStoryboardItemTypeEnum.ResultsStandard:
                case StampStoryboardItemTypeEnum.ResultsAnalyser:
                case StampStoryboardItemTypeEnum.ResultsConditionGrade:
                case StampStoryboardItemTypeEnum.Observations:
                    spi = GetPageInstance(sdi, this.SelectedScenario?.UniqueID);
                    spi.IsEnabled = true;
                    break;
                default:
                    spi = GetPageInstance(sdi);
                    break;
            }

            StoryBoardViewModel svm = null;

            //Don't actually create view models if in whatif mode
            if (this.CreateVMs)
            {
                switch ((StampStoryboardItemTypeEnum)sdi.ItemType)
                {
                    case StampStoryboardItemTypeEnum.Section:
                        svm = new AccordionSubsectionViewModel(this.Defaults, Uow, spi, this);
                        break;
                    case StampStoryboardItemTypeEnum.Header:
                        svm = new StampHeaderViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.Participants:
                        svm = new StampParticipantsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision);
                        break;
                    case StampStoryboardItemTypeEnum.Planning:
                        svm = new StampPlanningControlsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.Financial:
                         svm = new StampFinancialControlsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.NonFinancial:
                        svm = new StampNonFinancialControlsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBank:
                        svm = new AccordionSubsectionViewModel(this.Defaults, Uow, spi, this);
                        break;
                    case StampStoryboardItemTypeEnum.Asset:
                        svm = new StampAssetsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankMatrix:
                        svm = new StampWorkBankItemMatrixViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankOtherStamps:
                        svm = new StampWorkBankItemOtherStampsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankOtherStampsWBIs:
                        svm = new StampWorkBankItemOtherStampWBIsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankNonALVERO:
                        svm = new StampWorkBankItemNonALVEROViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankItemAdvanced:
                        svm = new StampWorkBankItemMasterViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    case StampStoryboardItemTypeEnum.Scenarios:
                        // ScenarioPage must be stored here for the page reselection done by the
                        // SelectedScenario setter. ScenarioVM is assigned through its setter so
                        // both of its change notifications are raised.
                        this.ScenarioPage = spi;
                        svm = new StampScenarioListViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this);
                        this.ScenarioVM = svm as StampScenarioListViewModel;
                        break;
                    case StampStoryboardItemTypeEnum.ScenarioHeader:
                        svm = new StampScenarioHeaderViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        // From here on, view models that follow the selected scenario are added to
                        // ScenarioVMs, so the scenario setter can re-fetch their page instances.
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankItemHeader:
                        svm = new StampWorkBankItemHeaderViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankItemFinancialControls:
                        svm = new StampWorkBankItemFinancialControlsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankItemTimings:
                        svm = new StampWorkBankItemTimingsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankDependencies:
                        svm = new StampWorkBankDependenciesViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.WorkBankItemSimpleDependencies:
                        svm = new StampWorkBankItemSimpleDependenciesViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    // No view model is built for this type, so svm stays null and the page gets
                    // null content.
                    case StampStoryboardItemTypeEnum.WorkBankValidation:
                        break;
                    case StampStoryboardItemTypeEnum.ScenarioObjectives:
                        svm = new StampScenarioObjectivesViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.ScenarioConstraints:
                        svm = new StampScenarioConstraintsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.ResultsRoot:
                        this.ResultsSectionPage = spi;
                        svm = new StampScenarioResultsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel,this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.ResultsSummary:
                        svm = new StampScenarioResultsSummaryViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.Observations:
                        svm = new StampScenarioObservationsViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.ResultsPlan:
                        // ResultsPlan and ResultsPlanObjectiveHorizon use the same view model type
                        // and differ only in the first boolean argument, true here and false
                        // below.
                        svm = new StampScenarioResultsPlanViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.ResultsPlanObjectiveHorizon:
                        svm = new StampScenarioResultsPlanViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, false, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.ResultsStandard:
                        svm = new StampScenarioResultsStandardViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.ResultsAnalyser:
                        svm = new StampScenarioResultsAnalyserViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.ResultsConditionGrade:
                        svm = new StampScenarioResultsConditionGradeViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this, true);
                        this.ScenarioVMs.Add(sdi, svm);
                        break;
                    case StampStoryboardItemTypeEnum.ConclusionRoot:
                        svm = new AccordionSubsectionViewModel(this.Defaults, Uow, spi, this);
                        break;
                    case StampStoryboardItemTypeEnum.Conclusion:
                        svm = new StampConclusionViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel, this);
                        this.DecisionConclusionVM = svm as StampConclusionViewModel;
                        break;
                    case StampStoryboardItemTypeEnum.Auditing:
                        svm = new StampStatusAuditingViewModel(this.Defaults, Uow, spi, this.SelectedStampDecision, this.StampEditorViewModel);
                        break;
                    default:
                        // Item types not listed above get a plain StoryBoardViewModel.
                        svm = new StoryBoardViewModel(this.Defaults,Uow, spi);
                        break;
                }
            }

            // svm is null when CreateVMs is false or for WorkBankValidation, and the page is still
            // added to pageList in either case.
            spi.ContentViewModel = svm;
            pageList.Add(spi);
        }

        #endregion create view models

        /// <summary>
        /// Receives copies of the strings added to or removed from StoryboardNotes. The setter
        /// replaces the whole collection and raises its change notification.
        /// </summary>
        public ObservableCollection<string> NotesList
        {
            get { return notesList; }
            set
            {
                notesList = value;
                this.OnPropertyChanged(nameof(NotesList));
            }
        }

        protected ObservableCollection<string> notesList;

        /// <summary>
        /// Only Add and Remove actions are mirrored: each new item is appended, and each old item
        /// removes the first equal string from NotesList. Other actions such as Reset or Replace
        /// change nothing, yet a NotesList change notification is raised for every event.
        /// </summary>
        protected void availableNotes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (string item in e.NewItems)
                {
                    this.NotesList.Add(item);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (string item in e.OldItems)
                {
                    this.NotesList.Remove(item);
                }
            }
            OnPropertyChanged(nameof(NotesList));
        }
        protected ObservableCollection<ChartViewModel> combinedCharts;
        /// <summary>
        /// A plain notifying property whose change notification is also raised whenever ScenarioVM
        /// is assigned.
        /// </summary>
        public ObservableCollection<ChartViewModel> CombinedCharts
        {
            get 
            {
                return combinedCharts; 
            }
            set 
            { 
                combinedCharts = value;
                OnPropertyChanged(nameof(CombinedCharts));
            }
        }

        /// <summary>
        /// Builds a new list on each read. It starts with the ten asset-default attribute labels,
        /// empty ones dropped, followed by the decision's custom labels split on "||". Union keeps
        /// the first occurrence of each label in that order and drops repeats.
        /// </summary>
        public List<string> AttributeHeaders
        {
            get
            {
                IEnumerable<string> header = new List<string>() {DefaultManager.AssetDefaults.CustomAttributeLabel1, DefaultManager.AssetDefaults.CustomAttributeLabel2,DefaultManager.AssetDefaults.CustomAttributeLabel3, DefaultManager.AssetDefaults.CustomAttributeLabel4,DefaultManager.AssetDefaults.CustomAttributeLabel5,
                DefaultManager.AssetDefaults.CustomAttributeLabel6,DefaultManager.AssetDefaults.CustomAttributeLabel7, DefaultManager.AssetDefaults.CustomAttributeLabel8, DefaultManager.AssetDefaults.CustomAttributeLabel9 ,DefaultManager.AssetDefaults.CustomAttributeLabel10}.Where(h => !string.IsNullOrEmpty(h));
                // With no decision or no CustomLabels string, customLabels is empty.
                List<string> customLabels = this.SelectedStampDecision?.CustomLabels?.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).ToList() ?? new List<string>();
                // Example: defaults A, B and C with the rest empty, and CustomLabels "B||D", give
                // header A, B, C and customLabels B, D. Union yields A, B, C, D, and the loop adds
                // six empty strings to reach 10. With more than ten distinct labels the list is
                // returned longer, untrimmed.
                List<string> labels = header.Union(customLabels).ToList();
                //Make sure we always have 10 columns available even if not used
                //as this is what the import is based on
                while (labels.Count < 10)
                {
                    labels.Add(string.Empty);
                }
                return labels;
            }


        }

        public Stream WbGridStream { get; set; }

        /// <summary>
        /// The names of the adaptor's properties that the view models listen to.
        /// </summary>
        public static class PropertyNames
        {
            /// <summary>
            /// nameof yields the string "UseObjectiveHorizon", the same name the setter raises, so
            /// listeners can compare PropertyName against this constant.
            /// </summary>
            public const string UseObjectiveHorizon = nameof(StampStoryboardAdaptor.UseObjectiveHorizon);
        }

        private bool useObjectiveHorizon { get; set; }
        /// <summary>
        /// The change notification is raised only when the value actually changes.
        /// </summary>
        public bool UseObjectiveHorizon
        {
            get => useObjectiveHorizon;
            set
            {
                if (this.useObjectiveHorizon != value)
                {
                    this.useObjectiveHorizon = value;
                    OnPropertyChanged(nameof(UseObjectiveHorizon));
                }
            }
        }

        public void PrepareForCalc()
        {

        }
    }
}
