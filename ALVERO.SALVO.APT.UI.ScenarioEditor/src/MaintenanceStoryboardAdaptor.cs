/*
 * Adapts a maintenance study to the shared storyboard base class. It builds one page instance per
 * storyboard definition item, or one per in-use unplanned-replace and patch-continue item. It
 * picks each page's view model by item type and keeps the pages in step with the study. The
 * constructor subscribes to the study's PropertyChanged through the MaintenanceStudy setter. Flag
 * changes then switch a page view model's IsEnabled, rebuild through SetupStoryboardInstance and
 * refresh the affected pages through RefreshPageByDefinition. StoryboardInstanceDict maps each
 * definition item to its page list and is read by several of these steps. Operating-costs pattern
 * frames exist once per SmoothCashflowSchedules entry and are kept in line by the collection
 * handlers near the end.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using SimpleModel = ALVERO.SALVO.Common.SimpleModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Storyboard adaptor for maintenance studies; page content depends on the study's Has* flags
    /// and on which sub-items are in use.
    /// </summary>
    public class MaintenanceStoryboardAdaptor : StudyStoryboardAdaptor
    {
        #region Properties
        /// <summary>
        /// Passed only into the unplanned-replace and patch-continue view models.
        /// </summary>
        public MaintenanceDecision Decision { get; set; }

        private MaintenanceStudy maintenanceStudy;
        public MaintenanceStudy MaintenanceStudy
        {
            get => maintenanceStudy;

            // Subscribing here means the constructor's assignment is what wires study property
            // changes into page refreshes; a null value clears the field without subscribing.
            set
            {
                maintenanceStudy = value;
                if (value != null)
                    maintenanceStudy.PropertyChanged += maintenanceStudy_PropertyChanged;
            }
        }
        #endregion

        #region Constructor(s)
        /// <summary>
        /// The base receives the "Maintenance" label, the unit of work, the study and the
        /// maintenance storyboard definition. MaintenanceStudy is assigned last so that its setter
        /// runs and attaches the property-changed handler.
        /// </summary>
        public MaintenanceStoryboardAdaptor(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow,
            MaintenanceDecision decision, Scenario scenario, MaintenanceStudy maintenanceStudy) : 
                base("Maintenance", uow, maintenanceStudy, MaintenanceStoryboardDefinition.GetMaintenanceStoryboard())
        {
            Defaults = defaults;
            Decision = decision;
            Scenario = scenario;
            MaintenanceStudy = maintenanceStudy;
        }
        #endregion

        /// <summary>
        /// Maps study property names to page updates. Names about in-use state, failure modes or
        /// item display names rebuild both per-item page types. Each flag name toggles and
        /// refreshes its own page type. Other names are ignored.
        /// </summary>
        private void maintenanceStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Matching is by suffix, so any property name ending in "InUse" matches whatever
            // precedes it. The DisplayName suffixes matter because per-item page captions are
            // copied from DisplayName on each refresh.
            if (e.PropertyName.EndsWith("InUse") ||
                e.PropertyName.Equals("FailureModes") ||
                e.PropertyName.EndsWith("UnplannedReplace.DisplayName") ||
                e.PropertyName.EndsWith("PatchContinue.DisplayName"))
            {
                // The instance is rebuilt before the refresh so that RefreshPageByDefinition works
                // on the current structure.
                SetupStoryboardInstance();
                RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.UnplannedReplace);
                RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.PatchContinue);
            }
            else
            {
                switch (e.PropertyName)
                {
                    // Each flag case follows the same order: set IsEnabled on an existing page
                    // view model, rebuild, then refresh that page type. The refresh creates the
                    // view model if the page has none yet.
                    case nameof(MaintenanceStudy.HasProlongation):
                        ToggleVMEnabled(MaintenanceStoryboardItemTypeEnum.Prolongation);
                        SetupStoryboardInstance();
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.Prolongation);
                        break;
                    case nameof(MaintenanceStudy.HasOperatingCosts):
                        ToggleVMEnabled(MaintenanceStoryboardItemTypeEnum.OperatingCosts);
                        SetupStoryboardInstance();
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.OperatingCosts);
                        break;
                    // The reliability flag also drives the unplanned-replace and patch-continue
                    // pages, because RefreshPageInstances builds those only while
                    // HasReliabilityCashflows is true.
                    case nameof(MaintenanceStudy.HasReliabilityCashflows):
                        ToggleVMEnabled(MaintenanceStoryboardItemTypeEnum.RiskAndReliability);
                        SetupStoryboardInstance();
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.RiskAndReliability);
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.UnplannedReplace);
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.PatchContinue);
                        break;
                    case nameof(MaintenanceStudy.HasFallingPerformanceCashflows):
                        ToggleVMEnabled(MaintenanceStoryboardItemTypeEnum.AssetPerformance);
                        SetupStoryboardInstance();
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.AssetPerformance);
                        break;
                    // Both flags feed the single Compliance page, whose enabled state is their OR,
                    // so either change takes the same path.
                    case nameof(MaintenanceStudy.HasConstraints):
                    case nameof(MaintenanceStudy.HasShine):
                        ToggleVMEnabled(MaintenanceStoryboardItemTypeEnum.Compliance);
                        SetupStoryboardInstance();
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.Compliance);
                        break;
                    // Only copies the time-unit labels into the shared defaults; no page is
                    // rebuilt or refreshed.
                    case nameof(MaintenanceStudy.CustomTimeUnitName):
                        Defaults.TimeUnitPluralLabel = MaintenanceStudy.TimeUnitPluralLabel;
                        Defaults.TimeUnitPluralLabelWithoutBrackets = MaintenanceStudy.TimeUnitPluralLabelWithoutBrackets;
                        Defaults.TimeUnitSingularLabel = MaintenanceStudy.TimeUnitSingularLabel;
                        break;
                    // Results pages are refreshed without rebuilding the storyboard instance.
                    case nameof(MaintenanceStudy.MaintenanceResults):
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.ScenarioResults);
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.ScenarioSensitivityResults);
                        RefreshPageByDefinition((int)MaintenanceStoryboardItemTypeEnum.ScenarioConclusion);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sets IsEnabled on the content view model of the first page for the given item type, read
        /// from the matching study flag. It does nothing if no definition has that item type, the
        /// page list is empty, the study is null, or the content is not a StoryBoardViewModel
        /// (including null). Item types not listed in the switch leave IsEnabled unchanged.
        /// </summary>
        private void ToggleVMEnabled(MaintenanceStoryboardItemTypeEnum storyboardEnum)
        {
            var definition = StoryboardInstanceDict.Keys.FirstOrDefault(sdi => sdi.ItemType == (int)storyboardEnum);
            if (definition != null)
            {
                var page = StoryboardInstanceDict[definition].FirstOrDefault();
                if (MaintenanceStudy != null && page != null)
                {
                    if (page.ContentViewModel is ALVERO.SALVO.APT.UI.Core.StoryBoardViewModel vm)
                    {
                        switch (storyboardEnum)
                        {
                            case MaintenanceStoryboardItemTypeEnum.RiskAndReliability:
                                vm.IsEnabled = MaintenanceStudy.HasReliabilityCashflows;
                                break;
                            case MaintenanceStoryboardItemTypeEnum.OperatingCosts:
                                vm.IsEnabled = MaintenanceStudy.HasOperatingCosts;
                                break;
                            case MaintenanceStoryboardItemTypeEnum.AssetPerformance:
                                vm.IsEnabled = MaintenanceStudy.HasFallingPerformanceCashflows;
                                break;
                            case MaintenanceStoryboardItemTypeEnum.Prolongation:
                                vm.IsEnabled = MaintenanceStudy.HasProlongation;
                                break;
                            case MaintenanceStoryboardItemTypeEnum.Compliance:
                                vm.IsEnabled = MaintenanceStudy.HasConstraints || MaintenanceStudy.HasShine;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base runs first, then the time-unit labels are taken from the study. They are
        /// written to the Defaults property, not to the parameter. MaintenanceStudy must be
        /// non-null here.
        /// </summary>
        public override void UpdateStudyDefaults(ViewModelDefaults defaults)
        {
            base.UpdateStudyDefaults(defaults);
            Defaults.TimeUnitPluralLabel = MaintenanceStudy.TimeUnitPluralLabel;
            Defaults.TimeUnitPluralLabelWithoutBrackets = MaintenanceStudy.TimeUnitPluralLabelWithoutBrackets;
            Defaults.TimeUnitSingularLabel = MaintenanceStudy.TimeUnitSingularLabel;
        }

        /// <summary>
        /// Fills or updates the page list for one definition item. Unplanned-replace and
        /// patch-continue items get one page per in-use sub-item. Every other item type gets a
        /// single page whose view model is created only when its flag allows it.
        /// </summary>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, System.Collections.Generic.List<StoryboardPageInstance> pageList)
        {
            #region UnplannedReplace & PatchContinue
            // This branch always returns. When HasReliabilityCashflows is false, nothing is added
            // and pages already in the list stay as they are.
            if (sdi.ItemType == (int)MaintenanceStoryboardItemTypeEnum.UnplannedReplace || sdi.ItemType == (int)MaintenanceStoryboardItemTypeEnum.PatchContinue)
            {
                if (MaintenanceStudy.HasReliabilityCashflows)
                {
                    switch (sdi.ItemType)
                    {
                        case (int)MaintenanceStoryboardItemTypeEnum.UnplannedReplace:
                            // A page is keyed to its item by AssociatedSubID equal to the item's
                            // UniqueID. Items not in use are skipped, and their existing pages are
                            // not removed here.
                            foreach (var ur in MaintenanceStudy.UnplannedReplaces)
                            {
                                if (ur.InUse)
                                {
                                    StoryboardPageInstance page = null;
                                    // A page already in the list for this item is reused;
                                    // otherwise a new instance is requested for this definition
                                    // and sub ID.
                                    if (pageList.Exists(x => x.AssociatedSubID == ur.UniqueID))
                                        page = pageList.Find(x => x.AssociatedSubID == ur.UniqueID);
                                    else
                                        page = GetPageInstance(sdi, ur.UniqueID);
                                    // The caption is reset on every refresh, so a renamed item
                                    // shows its new DisplayName.
                                    page.HeaderCaption = ur.DisplayName;
                                    page.AssetTypeString = "MaintenanceAsset";

                                    // The view model is built once per page, and a reused page
                                    // keeps the one it has.
                                    if (page.ContentViewModel == null)
                                    {
                                        // Receives the whole UnplannedReplaces collection as well
                                        // as the single item.
                                        var urVM = new MaintenanceUnplannedReplaceViewModel(Defaults, Uow, page, MaintenanceStudy, ur, MaintenanceStudy.UnplannedReplaces, Decision);
                                        page.ContentViewModel = urVM;
                                    }
                                    // The Contains check stops a reused page from being added a
                                    // second time.
                                    if (!pageList.Contains(page))
                                        pageList.Add(page);
                                    page.RefreshStoryboardProperties();
                                }
                            }
                            break;

                        case (int)MaintenanceStoryboardItemTypeEnum.PatchContinue:
                            // Follows the same reuse, caption and single-creation rules as
                            // unplanned replaces, but the view model is given only the single
                            // item.
                            foreach (var pc in MaintenanceStudy.PatchContinues)
                            {
                                if (pc.InUse)
                                {
                                    StoryboardPageInstance page = null;
                                    if (pageList.Exists(x => x.AssociatedSubID == pc.UniqueID))
                                        page = pageList.Find(x => x.AssociatedSubID == pc.UniqueID);
                                    else
                                        page = GetPageInstance(sdi, pc.UniqueID);
                                    page.HeaderCaption = pc.DisplayName;
                                    page.AssetTypeString = "MaintenanceAsset";

                                    if (page.ContentViewModel == null)
                                    {
                                        var urVM = new MaintenancePatchContinueViewModel(Defaults, Uow, page, MaintenanceStudy, pc, Decision);
                                        page.ContentViewModel = urVM;
                                    }
                                    if (!pageList.Contains(page))
                                        pageList.Add(page);
                                    page.RefreshStoryboardProperties();
                                }
                            }
                            break;
                    }
                }
                return;
            }
            #endregion


            // Single-page path, used for header, planning, flag-driven and results item types.
            StoryboardPageInstance spi = null;
            StoryBoardViewModel vm = null;

            bool check = true;
            // enabled stays true for item types without a flag, such as the header, planning and
            // results pages. Example: Prolongation with HasProlongation false gives a page that
            // has no view model.
            bool enabled = true;

            switch ((MaintenanceStoryboardItemTypeEnum)sdi.ItemType)
            {
                case MaintenanceStoryboardItemTypeEnum.OperatingCosts:
                    check = true;
                    enabled = MaintenanceStudy.HasOperatingCosts;
                    break;
                case MaintenanceStoryboardItemTypeEnum.RiskAndReliability:
                    check = true;
                    enabled = MaintenanceStudy.HasReliabilityCashflows;
                    break;
                case MaintenanceStoryboardItemTypeEnum.AssetPerformance:
                    check = true;
                    enabled = MaintenanceStudy.HasFallingPerformanceCashflows;
                    break;
                case MaintenanceStoryboardItemTypeEnum.Prolongation:
                    check = true;
                    enabled = MaintenanceStudy.HasProlongation;
                    break;
                case MaintenanceStoryboardItemTypeEnum.Compliance:
                    check = true;
                    enabled = MaintenanceStudy.HasShine || MaintenanceStudy.HasConstraints;
                    break;

            }

            if (check)
            {
                // The first refresh creates the only page, with the definition's title as caption.
                // Later refreshes work on pageList[0].
                if (!pageList.Any())
                {
                    spi = GetPageInstance(sdi);
                    spi.HeaderCaption = sdi.DisplayTitle;

                    // ScenarioHeader maps to "ScenarioDefinition", the three results types map to
                    // "Results", and everything else to "MaintenanceAsset". The string is later
                    // copied onto the view model.
                    switch ((MaintenanceStoryboardItemTypeEnum)sdi.ItemType)
                    {
                        case MaintenanceStoryboardItemTypeEnum.ScenarioHeader:
                            spi.AssetTypeString = "ScenarioDefinition";
                            break;
                        case MaintenanceStoryboardItemTypeEnum.PlanningDetails:
                            spi.AssetTypeString = "MaintenanceAsset";
                            break;
                        case MaintenanceStoryboardItemTypeEnum.ScenarioResults:
                        case MaintenanceStoryboardItemTypeEnum.ScenarioSensitivityResults:
                        case MaintenanceStoryboardItemTypeEnum.ScenarioConclusion:
                            spi.AssetTypeString = "Results";
                            break;

                        default:
                            spi.AssetTypeString = "MaintenanceAsset";
                            break;
                    }
                    pageList.Add(spi);
                }
                else
                    spi = pageList[0];

                // The view model is created only while the page is enabled and has none. Once
                // created, it stays when the flag turns off; ToggleVMEnabled then switches its
                // IsEnabled instead.
                if (enabled && spi.ContentViewModel == null)
                {
                    switch ((MaintenanceStoryboardItemTypeEnum)sdi.ItemType)
                    {
                        #region Header and Scenario Definition
                        case MaintenanceStoryboardItemTypeEnum.ScenarioHeader:
                            vm = new ScenarioHeaderViewModel(Defaults, Uow, spi, Scenario);
                            break;
                        #endregion

                        #region Maintenance Planning
                        case MaintenanceStoryboardItemTypeEnum.PlanningDetails:
                            vm = new MaintenancePlanningDetailsViewModel(Defaults, Uow, spi, Scenario);
                            break;
                        #endregion

                        #region OC
                        case MaintenanceStoryboardItemTypeEnum.OperatingCosts:
                            vm = new MaintenanceOperatingCostsViewModel(Defaults, Uow, spi, Scenario, MaintenanceStudy);
                            // These subscriptions let pattern frames follow schedules being added
                            // or removed, and follow a replacement of the SmoothCashflowSchedules
                            // collection itself.
                            MaintenanceStudy.SmoothCashflowSchedules.CollectionChanged += SmoothCashflowSchedules_CollectionChanged;
                            MaintenanceStudy.PropertyChanged += SelectedStudy_PropertyChanged;
                            break;
                        #endregion

                        #region Failure Modes
                        case MaintenanceStoryboardItemTypeEnum.RiskAndReliability:
                            vm = new MaintenanceFailureModesViewModel(Defaults, Uow, spi, MaintenanceStudy);
                            break;
                        #endregion

                        #region FP
                        case MaintenanceStoryboardItemTypeEnum.AssetPerformance:
                            vm = new MaintenanceFallingPerformanceViewModel(Defaults, Uow, spi, MaintenanceStudy);
                            break;
                        #endregion

                        #region Prolongation
                        case MaintenanceStoryboardItemTypeEnum.Prolongation:
                            vm = new MaintenanceProlongationViewModel(Defaults, Uow, spi, MaintenanceStudy);
                            break;
                        #endregion

                        #region Compliance & Shine
                        case MaintenanceStoryboardItemTypeEnum.Compliance:
                            vm = new MaintenanceComplianceViewModel(Defaults, Uow, spi, MaintenanceStudy);
                            break;
                        #endregion

                        #region Scenario Results
                        case MaintenanceStoryboardItemTypeEnum.ScenarioResults:
                            vm = new MaintenanceScenarioResultsViewModel(Defaults, Uow, spi, Scenario);
                            break;
                        #endregion

                        #region Scenario Results Sensitivities
                        case MaintenanceStoryboardItemTypeEnum.ScenarioSensitivityResults:
                            vm = new MaintenanceScenarioResultsSensitivityViewModel(Defaults, Uow, spi, Scenario);
                            break;
                        #endregion

                        #region Scenario Results Conclusions
                        case MaintenanceStoryboardItemTypeEnum.ScenarioConclusion:
                            vm = new MaintenanceScenarioResultsConclusionsViewModel(Defaults, Uow, spi, Scenario);
                            break;
                        #endregion

                        #region Default
                        default:
                            // Item types without a dedicated view model get the plain storyboard
                            // view model.
                            vm = new StoryBoardViewModel(Defaults, Uow, spi);
                            break;
                            #endregion
                    }
                    if (vm != null)
                        vm.AssetTypeString = spi.AssetTypeString;

                    spi.ContentViewModel = vm;
                }

                // Runs on every call, including for pages left without a view model.
                spi.RefreshStoryboardProperties();
            }
        }

        /// <summary>
        /// After the base builds the pages, this adjusts the notes on the operating-costs page. If
        /// the main frame has a note and there is exactly one pattern frame, the note moves there
        /// when that frame's note is blank or still the default scenario note. Example: main note
        /// "abc" and a single pattern frame holding the default note leave the pattern frame with
        /// "abc" and the main frame with an empty note.
        /// </summary>
        protected override System.Collections.Generic.List<StoryboardPageInstance> RefreshStoryboardInstances(StoryboardPageInstance parentSpi, StoryboardDefinitionItem sdi, bool reValidateVMs)
        {
            var result = base.RefreshStoryboardInstances(parentSpi, sdi, reValidateVMs);

            if (sdi.Key == "OpCosts" && result != null && result.Any())
            {
                var opPage = result.First();

                var mainNote = opPage.ChildFrames.FirstOrDefault(f => f.StoryboardFrameKey == "Maintenance_OperatingCosts");
                var patternNote = opPage.ChildFrames.Where(f => f.StoryboardFrameKey == "Maintenance_OperatingCosts_Pattern");

                // With zero or several pattern frames (one per schedule), the main note stays
                // where it is.
                if (mainNote != null && !string.IsNullOrWhiteSpace(mainNote.Note) && patternNote.Count() == 1)
                {
                    var framePattern = patternNote.FirstOrDefault();
                    if (framePattern != null)
                    {
                        if (string.IsNullOrWhiteSpace(framePattern.Note) ||
                            framePattern.Note == TranslationManager.GetTranslation("General.Default.ScenarioNote"))
                        {
                            framePattern.Note = mainNote.Note;
                            mainNote.Note = string.Empty;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Expands the operating-costs pattern frame into one instance per SmoothCashflowSchedules
        /// entry, tagged with that entry's UniqueID. Every other frame gets a single instance.
        /// Example: three schedules give three pattern frames; no schedules give none.
        /// </summary>
        protected override System.Collections.Generic.List<StoryboardPageFrameInstance> GetFrameInstances(StoryboardPageInstance page,
            System.Collections.Generic.List<StoryboardDefinitionItemFrame> frames)
        {
            var result = new System.Collections.Generic.List<StoryboardPageFrameInstance>();
            foreach (StoryboardDefinitionItemFrame frame in frames)
            {
                if (frame.Key.Equals("Maintenance_OperatingCosts_Pattern"))
                {
                    foreach (var opCosts in MaintenanceStudy.SmoothCashflowSchedules)
                    {
                        result.Add(GetFrameInstance(frame, page, opCosts.UniqueID));
                    }
                }
                else
                {
                    result.Add(GetFrameInstance(frame, page));
                }
            }
            return result;
        }

        /// <summary>
        /// When the study replaces its SmoothCashflowSchedules collection, the collection handler
        /// is attached to the new collection.
        /// </summary>
        private void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("SmoothCashflowSchedules"))
            {
                (sender as MaintenanceStudy).SmoothCashflowSchedules.CollectionChanged += SmoothCashflowSchedules_CollectionChanged;
            }
        }
        /// <summary>
        /// Keeps pattern frames aligned with the schedule collection, and acts only when exactly
        /// one operating-costs page exists. FirstOrDefault on the dictionary yields a default pair
        /// with a null Value when no such page type exists, which the null checks cover.
        /// </summary>
        private void SmoothCashflowSchedules_CollectionChanged(object sender, DevExpress.Xpo.XPCollectionChangedEventArgs e)
        {
            // After an operating-cost schedule is added, a frame instance for it is requested from
            // the definition frame whose internal name is "Pattern".
            if (e.CollectionChangedType == DevExpress.Xpo.XPCollectionChangedType.AfterAdd)
            {
                if (e.ChangedObject is MaintenanceOperatingCosts opCost)
                {
                    var opPages = this.StoryboardInstanceDict.Where(sdd => sdd.Key.ItemType == (int)MaintenanceStoryboardItemTypeEnum.OperatingCosts)
                        .FirstOrDefault();

                    if (opPages.Value != null && opPages.Value.Count == 1)
                    {
                        var spi = opPages.Value[0];
                        var frameDef = opPages.Key.ChildFrames.Where(f => f.FrameNameInternal == "Pattern").FirstOrDefault();
                        var newFrame = GetFrameInstance(frameDef, spi, opCost.UniqueID);
                    }
                }
            }
            else if(e.CollectionChangedType == DevExpress.Xpo.XPCollectionChangedType.BeforeRemove)
            {
                // Before a schedule is removed, every frame tagged with its UniqueID is gathered
                // from the page.
                if (e.ChangedObject is MaintenanceOperatingCosts opCost)
                {
                    var opPages = this.StoryboardInstanceDict.Where(sdd => sdd.Key.ItemType == (int)MaintenanceStoryboardItemTypeEnum.OperatingCosts)
                        .FirstOrDefault();

                    if (opPages.Value != null && opPages.Value.Count == 1)
                    {
                        // Frames are collected first, so the removal and deletion below happen
                        // after the loops over ChildFrames have finished.
                        var frames = new System.Collections.Generic.List<StoryboardPageFrameInstance>();

                        foreach(var page in opPages.Value)
                        {
                            foreach (var f in page.ChildFrames)
                            {
                                if (f.AssociatedSubID == opCost.UniqueID)
                                    frames.Add(f);
                            }
                        }

                        foreach (var f in frames)
                        {
                            // The frame is dropped from the storyboard instance's frame
                            // collection, if present, before it is deleted.
                            if (StoryboardInstance.StoryboardPageFrameInstances.Contains(f))
                            {
                                StoryboardInstance.StoryboardPageFrameInstances.Remove(f);
                            }
                            f.Delete();
                        }
                    }
                }
            }
        }
    }
}
