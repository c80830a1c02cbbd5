/*
 * Lists the scenarios of one decision version, tracks which scenario is being edited, and keeps
 * one storyboard adaptor per scenario so each scenario's pages are built once and reused. Setting
 * SelectedDecision picks a starting scenario. The SelectedScenario setter then swaps the adaptor,
 * tries to keep the user on an equivalent page, and notifies the owning decision editor view
 * model. Commands add, duplicate, mark and delete scenarios. Duplicating saves first, clones the
 * scenario and its stored storyboard, then re-points cloned page links at the copy's own items by
 * matching names. Dispose unhooks the current adaptor and releases the selected scenario.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.InventoryOptimiser;
using System.Windows.Documents;
using DevExpress.Xpo;
using System.Data;
using System.Data.Odbc;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// View model for the scenario list of a decision; the base class receives the defaults, unit
    /// of work and page instance passed to the constructor.
    /// </summary>
    public class DecisionScenarioListViewModel : StoryBoardViewModel
    {
        #region Constructors

        /// <summary>
        /// Base disposal runs first; afterwards only the current adaptor is unhooked and has its
        /// pages disposed, while adaptors held in scenarioStoryboardAdaptors are not touched here.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (storyboardAdaptor != null)
            {
                // Detaching before disposing the pages stops page changes raised during teardown
                // from reaching decisionEditorVM.PageChanged.
                storyboardAdaptor.SelectedContentChanged -= storyboardAdaptor_SelectedContentChanged;
                storyboardAdaptor.DisposeOfPages();
            }

            if (selectedScenario != null)
            {
                selectedScenario.PropertyChanged -= SelectedScenario_PropertyChanged;
                selectedScenario.CleanUp();
                // The field is cleared directly rather than through the property, so no
                // ScenarioChanged call or property notification is raised while disposing.
                selectedScenario = null;
            } 
        }

        public DecisionScenarioListViewModel(IDecisionEditorViewModel decisionEditorVM, ViewModelDefaults defaults,
                                                UnitOfWork uow, StoryboardPageInstance pageInstance,
                                                DecisionVersion decision, Scenario manuallySelectedScenario = null) : base(defaults, uow, pageInstance)
        {
            this.decisionEditorVM = decisionEditorVM;
            this.manuallySelectedScenario = manuallySelectedScenario;
            // A null scenario argument switches on auto-selection of the decision's first
            // scenario; passing a scenario pins the initial selection to it instead.
            this.autoSelectScenario = manuallySelectedScenario == null;
            SelectedDecision = decision;
        }
        #endregion

        #region Private members
        
        protected DelegateCommand addScenarioCommand;
        protected DelegateCommand duplicateScenarioCommand;
        protected DelegateCommand editScenarioCommand;
        protected DelegateCommand selectScenarioCommand;
        protected DelegateCommand delScenarioCommand;

        /// <summary>
        /// Defaults handed to GetStudyStoryboardAdaptor whenever a new adaptor is built; the
        /// current adaptor is later refreshed from the base Defaults by UpdateScenarioDefaults.
        /// </summary>
        private ViewModelDefaults scenarioDefaults = new ViewModelDefaults();

        //Contains a StorybardAdaptor for each scenario, so that the admin views can be cached
        internal Dictionary<Scenario, StudyStoryboardAdaptor> scenarioStoryboardAdaptors = new Dictionary<Scenario, StudyStoryboardAdaptor>();

        /// <summary>
        /// Fixed at construction; decides which branch of the SelectedDecision setter runs each
        /// time a decision is assigned.
        /// </summary>
        private bool autoSelectScenario;
        private Scenario manuallySelectedScenario;
        private IDecisionEditorViewModel decisionEditorVM;
        private DecisionVersion selectedDecision;
        private StudyStoryboardAdaptor storyboardAdaptor;
        /// <summary>
        /// Last display name accepted for the selected scenario; SelectedScenario_PropertyChanged
        /// restores it when a rename would duplicate another scenario's name.
        /// </summary>
        private string currentScenarioName = "";
        private Scenario selectedScenario;

        #endregion

        #region Properties

        public DecisionVersion SelectedDecision
        {
            get
            {
                return selectedDecision;
            }
            // With auto-selection, the decision's first scenario becomes selected. For example, a
            // decision with scenarios A and B selects A. If the decision has no scenarios, the
            // current selection stays as it was. Without auto-selection, the scenario passed to
            // the constructor is selected whenever a non-null decision is set. The setter does not
            // check that this scenario belongs to the decision.
            set
            {
                selectedDecision = value;
                if (autoSelectScenario && selectedDecision != null)
                {
                    if (selectedDecision.Scenarios.Any())
                    {
                        SelectedScenario = (Scenario)selectedDecision.Scenarios.First();
                    }
                }
                else if (!autoSelectScenario && manuallySelectedScenario != null && selectedDecision != null)
                {
                    SelectedScenario = manuallySelectedScenario;
                }

                OnPropertyChanged("SelectedDecision");
            }
        }


        /// <summary>
        /// Chooses between an enabled and a disabled translation key, so the tooltip text follows
        /// IsEnabled each time it is read.
        /// </summary>
        public override string ToolTip
        {
            get
            {
                if (IsEnabled)
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.ScenarioResultConslusion.Header");
                else
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.ScenarioResultConslusion.Header.Disabled");
            }
        }

        public StudyStoryboardAdaptor StoryboardAdaptor
        {
            get
            {
                return storyboardAdaptor;
            }
            // The equality check keeps the same adaptor from being subscribed twice. Unhooking the
            // old adaptor before hooking the new one means only the adaptor on display can raise
            // PageChanged on the editor.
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

        /// <summary>
        /// Forwards every page change in the displayed storyboard to the owning decision editor.
        /// </summary>
        private void storyboardAdaptor_SelectedContentChanged(object sender, EventArgs e)
        {
            decisionEditorVM.PageChanged();
        }

        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            UpdateScenarioDefaults();
        }

        private ViewModelDefaults ScenarioDefaults
        {
            get
            {
                return scenarioDefaults;
            }
            set
            {
                scenarioDefaults = value;
            }
        }

        /// <summary>
        /// Update the storyboard adaptor ViewModelDefaults and use these as the defaults for scenario editors. Just assigning to the ScenarioDefaults member won't update the real item referenced by the adaptor
        /// </summary>
        private void UpdateScenarioDefaults()
        {
            // With no adaptor yet, there is nothing to update; the next adaptor built or reused
            // calls this method again.
            if (StoryboardAdaptor != null)
            {
                StoryboardAdaptor.UpdateStudyDefaults(Defaults);
            }
        }

        /// <summary>
        /// Resets and discards all retained StoryboardAdaptor instances. This function should be called if the study definitions are modified (e.g. user activates / inactivates non financials).
        /// </summary>
        public void ResetAdaptorCache()
        {
            // The old dictionary is simply replaced, so earlier adaptors are dropped from the
            // cache but not disposed here. Only the selected scenario gets a fresh adaptor, and it
            // opens on the first root page rather than on the previously shown page.
            scenarioStoryboardAdaptors = new Dictionary<Scenario, StudyStoryboardAdaptor>();
            if (SelectedScenario != null && SelectedScenario.Study != null)
            {
                StoryboardAdaptor = StudyStoryboardAdaptor.GetStudyStoryboardAdaptor(ScenarioDefaults, Uow, SelectedDecision, SelectedScenario, SelectedScenario.Study);
                UpdateScenarioDefaults();
                StoryboardAdaptor.SetupStoryboardInstance(false);
                scenarioStoryboardAdaptors.Add(SelectedScenario, StoryboardAdaptor);
                StoryboardAdaptor.StoryboardInstance.SelectedPage = StoryboardAdaptor.StoryboardInstance.RootPages.FirstOrDefault();
            }
        }
        public Scenario SelectedScenario
        {
            get
            {
                // Lazy fallback: when nothing is selected yet, the first scenario of the decision
                // flagged IsSelected and not deleted is taken. If none qualifies, the field stays
                // null and the lookup runs again on every read.
                if (selectedScenario == null)
                {
                    SelectedScenario = SelectedDecision?.Scenarios?.OfType<Scenario>().FirstOrDefault(s => s.IsSelected && !s.IsDeleted);

                    // Raised in addition to the setter's own notification, so a lazy selection
                    // produces two SelectedScenario change events.
                    OnPropertyChanged("SelectedScenario");
                }

                return selectedScenario;
            }
            set
            {
                // Re-assigning the same scenario returns early, so no adaptor swap, page restore
                // or ScenarioChanged call happens.
                if (selectedScenario == value)
                {
                    return;
                }

                if (selectedScenario != null)
                {
                    selectedScenario.PropertyChanged -= SelectedScenario_PropertyChanged;
                }

                // Store the nav path from root to current selected page and match to new path on new scenario shown (if matching page exists)
                List<string> currentCrawlPath = new List<string>();
                // The path must be read before the adaptor is replaced, because it comes from the
                // adaptor still on display. Keys are collected from the selected page up to the
                // root, so the deepest page comes first. For example, page Costs under Inputs
                // gives ["Costs", "Inputs"].
                var spi = StoryboardAdaptor?.StoryboardInstance?.SelectedPage;
                while (spi != null)
                {
                    currentCrawlPath.Add(spi.StoryboardItemKey);
                    spi = spi.ParentItem;
                }

                selectedScenario = value;
                if (value != null)
                {
                    selectedScenario.PropertyChanged += SelectedScenario_PropertyChanged;
                    // After the assignment above, the property getter returns the new non-null
                    // field without triggering its lazy lookup.
                    currentScenarioName = SelectedScenario.DisplayName;
                }
                else
                {
                    currentScenarioName = "";
                }

                if (selectedScenario != null)
                {
                    // A scenario without a Study gets no adaptor work, so StoryboardAdaptor keeps
                    // whatever it held before.
                    if (selectedScenario.Study != null)
                    {
                        // On a cache hit, the stored adaptor is reused and only its defaults are
                        // refreshed. On a miss, an adaptor is built, set up and cached, so
                        // switching back to a scenario keeps its built pages.
                        if (scenarioStoryboardAdaptors.ContainsKey(selectedScenario))
                        {
                            StoryboardAdaptor = scenarioStoryboardAdaptors[selectedScenario];
                            UpdateScenarioDefaults();
                        }
                        else
                        {
                            StoryboardAdaptor = StudyStoryboardAdaptor.GetStudyStoryboardAdaptor(ScenarioDefaults, Uow, SelectedDecision, selectedScenario, selectedScenario.Study);
                            UpdateScenarioDefaults();
                            StoryboardAdaptor.SetupStoryboardInstance(false);
                            scenarioStoryboardAdaptors.Add(selectedScenario, StoryboardAdaptor);
                        }

                        // Try to reset the currently selected page (if any) to what it was before for this new scenario
                        bool hasFoundSelectedPage = false;
                        // The deepest key is tried first, and only pages that are navigable,
                        // selectable, selection-enabled, visible and enabled can match. With
                        // ["Costs", "Inputs"], if the new scenario has no usable Costs page but
                        // has Inputs, Inputs is selected. Once a page matches, the flag stops any
                        // further lookups.
                        foreach (var originalSelectedPage in currentCrawlPath)
                        {
                            if (!hasFoundSelectedPage)
                            {
                                var newSelectedPage = StoryboardAdaptor?.StoryboardInstance?.StoryboardPageInstances?.FirstOrDefault(
                                    p => p.IsNavigable && p.IsSelectable && p.IsSelectionEnabled && p.IsVisible && p.IsEnabled && p.StoryboardItemKey == originalSelectedPage);

                                if (newSelectedPage != null)
                                {
                                    StoryboardAdaptor.StoryboardInstance.SelectedPage = newSelectedPage;
                                    hasFoundSelectedPage = true;
                                }
                            }
                        }
                        // Fall back on first storyboard page for this scenario if there was no matching page found
                        if (!hasFoundSelectedPage)
                        {
                            // Reached when the crawl path was empty or no key matched; the first
                            // root page is selected, or null if the storyboard has no root pages.
                            if (StoryboardAdaptor?.StoryboardInstance != null)
                            {
                                StoryboardAdaptor.StoryboardInstance.SelectedPage = StoryboardAdaptor.StoryboardInstance.RootPages.FirstOrDefault();
                            }
                        }
                    }
                }

                // Called on every real change, including a change to null, so the editor can react
                // to the new scenario.
                decisionEditorVM.ScenarioChanged();
                OnPropertyChanged("SelectedScenario");
            }
        }

        /// <summary>
        /// Selected scenario has changed and scenario display name is updated
        /// </summary>
        private void SelectedScenario_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only DisplayName changes are checked. The comparison uses UniqueID to leave out the
            // scenario itself. If another scenario already shows the same name, Name is reset to
            // the last accepted name. For example, renaming "Option 1" to an existing "Base"
            // reverts it to "Option 1". Otherwise the new name becomes the accepted one.
            if (e.PropertyName == "DisplayName")
            {
                if (SelectedDecision.Scenarios.Where(s => s.UniqueID != SelectedScenario.UniqueID).Select(s => s.DisplayName).Any(s => s == SelectedScenario.DisplayName))
                {
                    SelectedScenario.Name = currentScenarioName;
                }
                else
                {
                    currentScenarioName = SelectedScenario.DisplayName;
                }
            }
        }

        #endregion

        #region Scenario Add - Duplicate - Edit

        /// <summary>
        /// Created on first read and then reused, so bindings always see the same command object.
        /// </summary>
        public ICommand AddScenarioCommand
        {
            get
            {
                if (addScenarioCommand == null)
                    addScenarioCommand = new DelegateCommand(AddScenarioExecute, AddScenarioCanExecute);

                return addScenarioCommand;
            }
        }

        /// <summary>
        /// Adding requires the EditDecision permission on the selected decision.
        /// </summary>
        public bool AddScenarioCanExecute()
        {
            if (!Permissions.UserHasPermission(SelectedDecision, PermissionActionEnum.EditDecision))
                return false;

            return true;
        }

        /// <summary>
        /// The scenario is created with a placeholder name and then renamed with NextFreeName,
        /// using the existing display names and the translated scenario fragment. If renaming
        /// throws, the placeholder name stays.
        /// </summary>
        private void AddScenarioExecute()
        {
            Scenario newScenario = DecisionFactory.AddNewScenarioToDecision(SelectedDecision, "New Scenario");
            try
            {
                newScenario.Name = CommonUtilities.NextFreeName(SelectedDecision.Scenarios.Select(s => s.DisplayName).ToList(), TranslationManager.GetTranslation("General.Misc.Fragments.Scenario") ?? "");
            }
            catch (Exception)
            {
                // A naming failure is ignored; the new scenario has already been added to the decision
            }
            // Selecting the new scenario builds and caches its adaptor. The next line then
            // overrides any carried-over page, so a new scenario always opens on its first root
            // page.
            SelectedScenario = newScenario;
            StoryboardAdaptor.StoryboardInstance.SelectedPage = StoryboardAdaptor.StoryboardInstance.RootPages.FirstOrDefault();
        }

        public ICommand DuplicateScenarioCommand
        {
            get
            {
                if (duplicateScenarioCommand == null)
                    duplicateScenarioCommand = new DelegateCommand(DuplicateScenarioExecute, DuplicateScenarioCanExecute);

                return duplicateScenarioCommand;
            }
        }

        /// <summary>
        /// Duplicating needs both the EditDecision permission and a selected scenario to copy.
        /// </summary>
        public bool DuplicateScenarioCanExecute()
        {
            if (!Permissions.UserHasPermission(SelectedDecision, PermissionActionEnum.EditDecision))
                return false;

            return SelectedScenario != null;
        }

        private void DuplicateScenarioExecute()
        {
            // Nothing happens unless the user answers Yes. The pending changes are saved before
            // the clone is taken.
            if (MessageBox.Show(TranslationManager.GetTranslation("General.DecisionEditor.CheckToSaveDialog.Message"), TranslationManager.GetTranslation("General.DecisionEditor.CheckToSaveDialog.Header"),
                                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                SaveDBChanges();

                Scenario newScenario = (Scenario)SelectedScenario.Clone();
                // The source name is cut to 90 characters before the translated copy suffix is
                // added, which leaves room for it. NextFreeName then avoids existing display
                // names, and the result is capped at 100 characters.
                newScenario.Name = CommonUtilities.Truncate(CommonUtilities.NextFreeName(SelectedDecision.Scenarios.Select(s => s.DisplayName).ToList(), CommonUtilities.Truncate(SelectedScenario.DisplayName, 90, true) + " " + TranslationManager.GetTranslation("General.Misc.Fragments.Copy")), 100, true);
                SelectedDecision.Scenarios.Add(newScenario);

                // The clone's study is re-linked to the decision's available non-financials before
                // its predicted value is reset.
                newScenario.Study.RewireDecisionNonFinancials(SelectedDecision.AvailableNonFinancials); // Update all financial and non-financial models (e.g. simple cost)

                newScenario.Study.ResetPredictedValue(false);
                // SelectedScenario is still the source here, so the storyboard is cloned from the
                // original. This call must stay before the reassignment on the next line.
                CloneStoryboard(SelectedScenario, newScenario);
                SelectedScenario = newScenario;

                // For lifespan decisions, the clone's new asset, and its current asset when
                // present, are pointed at the decision after the clone has been selected.
                LifespanDecision ld = SelectedDecision as LifespanDecision;
                if (ld != null)
                {
                    LifespanStudy ls = newScenario.Study as LifespanStudy;
                    if (ls != null)
                    {
                        if (ls.HasCurrentAsset)
                        {
                            ls.CurrentAsset.SetLifespanDecision(ld);
                        }

                        ls.NewAsset.SetLifespanDecision(ld);
                    }
                }
            }
        }

        /// <summary>
        /// Clone the storyboard from the old scenario to new using a serialising / deserialising strategy as built in to the StoryboardInstance and StoryboardPageInstance
        /// </summary>
        private void CloneStoryboard(Scenario old, Scenario newS)
        {
            // The stored storyboard instance is found by AssociatedID equal to the old study's
            // UniqueID. If none exists, nothing is cloned.
            XPQuery<StoryboardInstance> instances = new XPQuery<StoryboardInstance>(Uow);
            StoryboardInstance oldSI = instances.Where(si => si.AssociatedID == old.Study.UniqueID).FirstOrDefault();

            if (oldSI != null)
            {
                // An XML serialise and deserialise round trip into the same unit of work gives a
                // separate copy, which is then attached to the new study by ID.
                StoryboardInstance newSSI = SerialisationUtils.XmlDeserialise<StoryboardInstance>(SerialisationUtils.XmlSerialise(oldSI), Uow);

                if (newS != null)
                {
                    newSSI.AssociatedID = newS.Study.UniqueID;
                }

                // The copied pages and frames still carry the old study's sub-item IDs. Each one
                // is re-pointed to the new study's item with the same name. Items with no name
                // match keep their old ID, and when names repeat, the first match wins.
                if (old.Study is LifespanStudy)
                {
                    LifespanStudy oldStudy = old.Study as LifespanStudy;
                    LifespanStudy newStudy = newS.Study as LifespanStudy;

                    if (newStudy.HasCurrentAsset)
                    {
                        CloneStoryboardUpdateLifespanAssetGuids(newSSI, oldStudy.CurrentAsset, newStudy.CurrentAsset);
                    }

                    if (newStudy.HasRefurbishedCurrentAsset)
                    {
                        CloneStoryboardUpdateLifespanAssetGuids(newSSI, oldStudy.RefurbishedCurrentAsset, newStudy.RefurbishedCurrentAsset);
                    }

                    CloneStoryboardUpdateLifespanAssetGuids(newSSI, oldStudy.NewAsset, newStudy.NewAsset);
                }
                else if (old.Study is MaintenanceStudy)
                {
                    MaintenanceStudy oldStudy = old.Study as MaintenanceStudy;
                    MaintenanceStudy newStudy = newS.Study as MaintenanceStudy;

                    // Patch-continue and unplanned-replace links sit on page instances, matched by
                    // DisplayName. Cashflow schedule links sit on frame instances, matched by
                    // CashflowName.
                    foreach (var pc in oldStudy.PatchContinues)
                    {
                        foreach (var spi in newSSI.StoryboardPageInstances.Where(spi => spi.AssociatedSubID == pc.UniqueID))
                        {
                            MaintenancePatchContinue npc = newStudy.PatchContinues.Where(npc => npc.DisplayName == pc.DisplayName).FirstOrDefault();
                            if (npc != null)
                            {
                                spi.AssociatedSubID = npc.UniqueID;
                            }
                        }
                    }

                    foreach (var ur in oldStudy.UnplannedReplaces)
                    {
                        foreach (var spi in newSSI.StoryboardPageInstances.Where(spi => spi.AssociatedSubID == ur.UniqueID))
                        {
                            MaintenanceUnplannedReplace nur = newStudy.UnplannedReplaces.Where(nur => nur.DisplayName == ur.DisplayName).FirstOrDefault();
                            if (nur != null)
                            {
                                spi.AssociatedSubID = nur.UniqueID;
                            }
                        }
                    }

                    foreach (var scs in oldStudy.SmoothCashflowSchedules)
                    {
                        foreach (var spfi in newSSI.StoryboardPageFrameInstances.Where(spfi => spfi.AssociatedSubID == scs.UniqueID))
                        {
                            MaintenanceOperatingCosts nsc = newStudy.SmoothCashflowSchedules.Where(nsc => nsc.CashflowName == scs.CashflowName).FirstOrDefault();
                            if (nsc != null)
                            {
                                spfi.AssociatedSubID = nsc.UniqueID;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Establish the asset patch, continue, unplanned replace and cashflow links for the storyboard instance of the new scenario from the previous instance 
        /// </summary>
        private static void CloneStoryboardUpdateLifespanAssetGuids(StoryboardInstance newSSI, LifespanAsset oldAsset, LifespanAsset newAsset)
        {
            // The same remapping for one lifespan asset, called separately for the current,
            // refurbished current and new assets. Pages are matched by DisplayName, and cashflow
            // frames by Description.
            foreach (var pc in oldAsset.PatchContinues)
            {
                foreach (var spi in newSSI.StoryboardPageInstances.Where(spi => spi.AssociatedSubID == pc.UniqueID))
                {
                    PatchContinue npc = newAsset.PatchContinues.Where(npc => npc.DisplayName == pc.DisplayName).FirstOrDefault();
                    if (npc != null)
                    {
                        spi.AssociatedSubID = npc.UniqueID;
                    }
                }
            }

            foreach (var ur in oldAsset.UnplannedReplaces)
            {
                foreach (var spi in newSSI.StoryboardPageInstances.Where(spi => spi.AssociatedSubID == ur.UniqueID))
                {
                    UnplannedReplace nur = newAsset.UnplannedReplaces.Where(nur => nur.DisplayName == ur.DisplayName).FirstOrDefault();
                    if (nur != null)
                    {
                        spi.AssociatedSubID = nur.UniqueID;
                    }
                }
            }

            foreach (var scs in oldAsset.SmoothCashflowSchedules)
            {
                foreach (var spfi in newSSI.StoryboardPageFrameInstances.Where(spfi => spfi.AssociatedSubID == scs.UniqueID))
                {
                    SmoothCashflowSchedule nsc = newAsset.SmoothCashflowSchedules.Where(nsc => nsc.Description == scs.Description).FirstOrDefault();
                    if (nsc != null)
                    {
                        spfi.AssociatedSubID = nsc.UniqueID;
                    }
                }
            }
        }

        public ICommand EditScenarioCommand
        {
            get
            {
                if (editScenarioCommand == null)
                    editScenarioCommand = new DelegateCommand(EditScenarioExecute, EditScenarioCanExecute);

                return editScenarioCommand;
            }
        }

        /// <summary>
        /// Enabled whenever a scenario is selected, with no permission check.
        /// </summary>
        public bool EditScenarioCanExecute()
        {
            if (SelectedScenario != null)
                return true;

            return false;
        }

        private void EditScenarioExecute()
        {
        }

        #endregion

        #region Delete

        public ICommand SelectScenarioCommand
        {
            get
            {
                if (selectScenarioCommand == null)
                    selectScenarioCommand = new DelegateCommand(SelectScenarioExecute, SelectScenarioCanExecute);

                return selectScenarioCommand;
            }
        }

        /// <summary>
        /// Requires both a decision and a selected scenario, because the execute method writes one
        /// into the other.
        /// </summary>
        public bool SelectScenarioCanExecute()
        {
            if (SelectedDecision != null && SelectedScenario != null)
                return true;

            return false;
        }

        /// <summary>
        /// Copies this list's selection into the decision's own SelectedScenario, which is separate
        /// from the selection held by this view model.
        /// </summary>
        private void SelectScenarioExecute()
        {
            SelectedDecision.SelectedScenario = SelectedScenario;
        }

        public ICommand DelScenarioCommand
        {
            get
            {
                if (delScenarioCommand == null)
                    delScenarioCommand = new DelegateCommand(DelScenarioExecute, DelScenarioCanExecute);

                return delScenarioCommand;
            }
        }

        public bool DelScenarioCanExecute()
        {
            // Deleting uses the same EditDecision permission as adding and duplicating.
            if (!Permissions.UserHasPermission(SelectedDecision, PermissionActionEnum.EditDecision))
                return false;

            // The count check runs through UIDispatcher.Invoke, and the closure writes retVal. Any
            // exception there leaves the command disabled.
            bool retVal = false;

            // Deleting is blocked while the decision is calculating.
            if (SelectedDecision.IsCalculating)
            {
                return false;
            }

            UIDispatcher.Invoke(() => {

                try
                {
                    // At least two scenarios are required, so the last scenario can never be
                    // deleted. For example, a count of 2 enables the command and a count of 1
                    // disables it.
                    if (SelectedScenario != null && SelectedDecision.Scenarios.Count > 1)
                    {
                        retVal = true;
                    }
                }
                catch (Exception)
                {
                    retVal = false;
                }
            });

            return retVal;
        }

        private void DelScenarioExecute()
        {
            // The confirmation text is a fixed string rather than a translation key.
            if (MessageBox.Show("Are you sure you want to delete this scenario?", "Delete scenario", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // The decision's selected and predicted references are cleared before Delete if
                // they point at the scenario being removed.
                if (SelectedDecision.SelectedScenario == SelectedScenario)
                {
                    SelectedDecision.SelectedScenario = null;
                }
                if (SelectedDecision.PredictedScenario == SelectedScenario)
                {
                    SelectedDecision.PredictedScenario = null;
                }

                SelectedScenario.Delete();

                // Afterwards, the first scenario in the decision's list becomes selected both here
                // and on the decision itself.
                if (SelectedDecision.Scenarios.Any())
                {
                    SelectedScenario = SelectedDecision.Scenarios[0] as Scenario;
                    SelectedDecision.SelectedScenario = SelectedScenario;
                }
            }
        }

        #endregion
    }
}
