/*
 * Connects an inspection study to the scenario editor's storyboard so that the study's flags
 * decide which inspection pages get a working view model. The constructor hands the inspection
 * storyboard definition to the base adaptor and subscribes to the study's PropertyChanged. The
 * handler reacts to a fixed set of property names: it updates the enabled state of existing view
 * models, calls SetupStoryboardInstance(false), then refreshes the affected pages by definition.
 * The RefreshPageInstances override creates or reuses the single page instance for a definition
 * item and builds its view model on first need. The refreshing flag, shared by the override and
 * the handler, makes study changes raised during a refresh go unanswered, so a refresh cannot
 * start nested refreshes.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Inspection pages are never hidden here; study flags only decide whether a page gets a view
    /// model, whether an existing one is enabled, and whether the PredictedFailureRisks page is
    /// enabled.
    /// </summary>
    public class InspectionStoryboardAdaptor : StudyStoryboardAdaptor
    {
        /// <summary>
        /// Backing field for InspectionStudy; the setter also subscribes the change handler.
        /// </summary>
        private InspectionStudy inspectionStudy;
        /// <summary>
        /// True only while RefreshPageInstances runs (reset in its finally block); the study change
        /// handler does nothing while it is set.
        /// </summary>
        private bool refreshing;

        /// <summary>
        /// The base receives the "Inspection" key, the study and the inspection storyboard
        /// definition before any property here is assigned. Defaults is assigned before
        /// InspectionStudy, so Defaults already exists once the handler is subscribed.
        /// </summary>
        public InspectionStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, InspectionDecision decision, Scenario scenario, InspectionStudy inspectionStudy)
            : base("Inspection", uow, inspectionStudy, InspectionStoryboardDefinition.GetInspectionStoryboard())
        {
            Defaults = defaults;
            Decision = decision;
            Scenario = scenario;
            InspectionStudy = inspectionStudy;
        }

        public InspectionDecision Decision { get; set; }

        public InspectionStudy InspectionStudy
        {
            get { return this.inspectionStudy; }
            // A null study is stored but nothing is subscribed, so no page reacts to study changes
            // until a non-null study is set.
            set
            {
                this.inspectionStudy = value;

                if (value != null)
                {
                    InspectionStudy.PropertyChanged += InspectionStudy_PropertyChanged;
                }
            }
        }


        /// <summary>
        /// Turns a study property change into page updates. Names not listed hit the default branch
        /// and return with no work done. In each flag branch the order matters: ToggleVMEnabled
        /// first updates any view model that already exists, SetupStoryboardInstance(false) runs
        /// next, and only then are the affected pages refreshed.
        /// </summary>
        private void InspectionStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!this.refreshing)
            {
                string propertyName = e.PropertyName;

                switch (propertyName)
                {
                    // Both flags go to the Compliance page because its enablement is the OR of the
                    // two.
                    case "HasShine":
                    case "HasConstraints":
                        this.ToggleVMEnabled(InspectionStoryboardItemTypeEnum.Compliance);
                        this.SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.Compliance);
                        break;
                    // The PlanningDetails header is rebuilt from TaskName on every refresh of that
                    // page, so a refresh is all a rename needs.
                    case "TaskName":
                        this.RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.PlanningDetails);
                        break;
                    case "HasFindingHiddenFailures":
                        this.ToggleVMEnabled(InspectionStoryboardItemTypeEnum.HiddenFailureRisks);
                        this.SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.HiddenFailureRisks);
                        break;
                    // PredictedFailureRisks is refreshed too, because its page enablement follows this
                    // same flag inside RefreshPageInstances.
                    case "HasMonitoringToPredictFailure":
                        this.ToggleVMEnabled(InspectionStoryboardItemTypeEnum.PredictedFailure);
                        this.ToggleVMEnabled(InspectionStoryboardItemTypeEnum.PredictedDeterioration);
                        this.ToggleVMEnabled(InspectionStoryboardItemTypeEnum.PredictedMeasurement);
                        this.SetupStoryboardInstance(false);
                        RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.PredictedFailureRisks);
                        RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.PredictedMeasurement);
                        RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.PredictedDeterioration);
                        RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.PredictedFailure);
                        break;
                    case "CustomTimeUnitName":
                        // Only the three time-unit labels in Defaults change, read back from the
                        // study's label properties; no page is refreshed for this change.
                        this.Defaults.TimeUnitPluralLabel = this.InspectionStudy.TimeUnitPluralLabel;
                        this.Defaults.TimeUnitPluralLabelWithoutBrackets = this.InspectionStudy.TimeUnitPluralLabelWithoutBrackets;
                        this.Defaults.TimeUnitSingularLabel = this.InspectionStudy.TimeUnitSingularLabel;
                        break;
                    case "InspectionResults":
                        // A change to the inspection results refreshes the three results pages and
                        // nothing else.
                        this.RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.ScenarioResults);
                        this.RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.ScenarioSensitivityResults);
                        this.RefreshPageByDefinition((int)InspectionStoryboardItemTypeEnum.ScenarioConclusion);
                        break;
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Sets IsEnabled on the view model already attached to the first page instance of the
        /// matching definition item. It does nothing when no definition item has that type, the
        /// item has no page yet, the study is null, or the page's content is not a
        /// StoryBoardViewModel. For example, when HasFindingHiddenFailures starts false,
        /// RefreshPageInstances never builds that page's view model, so this call has nothing to
        /// toggle until a later refresh creates one.
        /// </summary>
        private void ToggleVMEnabled(InspectionStoryboardItemTypeEnum storyboardEnum)
        {
            // Only the first definition item with this ItemType is used if several share it.
            StoryboardDefinitionItem sdi = this.StoryboardInstanceDict.Keys.FirstOrDefault(item => item.ItemType == (Int32)storyboardEnum);
            if (sdi != null)
            {
                // Only the first instance is read, matching RefreshPageInstances, which keeps at
                // most one page per definition item.
                StoryboardPageInstance pi = this.StoryboardInstanceDict[sdi].FirstOrDefault();
                if (this.InspectionStudy != null && pi != null)
                {
                    StoryBoardViewModel sbvm = pi.ContentViewModel as StoryBoardViewModel;
                    if (sbvm != null)
                    {
                        // Item types without a case here, PredictedFailureRisks among them, keep
                        // their IsEnabled value unchanged.
                        switch (storyboardEnum)
                        {
                            case InspectionStoryboardItemTypeEnum.HiddenFailureRisks:
                                sbvm.IsEnabled = this.InspectionStudy.HasFindingHiddenFailures;
                                break;
                            case InspectionStoryboardItemTypeEnum.PredictedMeasurement:
                            case InspectionStoryboardItemTypeEnum.PredictedDeterioration:
                            case InspectionStoryboardItemTypeEnum.PredictedFailure:
                                sbvm.IsEnabled = this.InspectionStudy.HasMonitoringToPredictFailure;
                                break;
                            case InspectionStoryboardItemTypeEnum.Compliance:
                                // Example: HasConstraints false and HasShine true gives true, so
                                // the compliance view model stays enabled.
                                sbvm.IsEnabled = this.InspectionStudy.HasConstraints || this.InspectionStudy.HasShine;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls the base first, then writes the study's time-unit labels into the Defaults
        /// property, so these labels override whatever the base left there. This dereferences
        /// InspectionStudy, so the study must be set before this is called.
        /// </summary>
        public override void UpdateStudyDefaults(ViewModelDefaults defaults)
        {
            base.UpdateStudyDefaults(defaults);
            this.Defaults.TimeUnitPluralLabel = this.InspectionStudy.TimeUnitPluralLabel;
            this.Defaults.TimeUnitPluralLabelWithoutBrackets = this.InspectionStudy.TimeUnitPluralLabelWithoutBrackets;
            this.Defaults.TimeUnitSingularLabel = this.InspectionStudy.TimeUnitSingularLabel;
        }

        /// <summary>
        /// Every inspection page is always shown. The study flags only decide whether a page
        /// receives a view model, and for PredictedFailureRisks whether the page itself is enabled.
        /// </summary>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {
            try
            {
                // Set for the whole refresh so study changes raised while pages and view models
                // are built are ignored; the finally block clears it even if an exception is
                // thrown.
                refreshing = true;
                StoryboardPageInstance pageInstance = null;
                StoryBoardViewModel storyboardViewModel = null;
                // Both default to true, so item types with no case in the next switch, such as
                // ScenarioHeader, PlanningDetails and the three results pages, always get a page
                // and a view model.
                bool shouldPageBeShown = true;
                bool shouldViewModelBeShown = true;

                switch ((InspectionStoryboardItemTypeEnum)sdi.ItemType)
                {
                    case InspectionStoryboardItemTypeEnum.FailureModes:
                        {
                            //must be always shown - no need for regenerate etc.
                            shouldPageBeShown = true;
                        }
                        break;
                    case InspectionStoryboardItemTypeEnum.HiddenFailureRisks:
                        {
                            shouldPageBeShown = true;
                            // Example: with HasFindingHiddenFailures false the page is still
                            // created but keeps a null ContentViewModel. Setting the flag later
                            // refreshes the page, which builds the view model then. Clearing the
                            // flag does not remove a view model that already exists;
                            // ToggleVMEnabled disables it instead.
                            shouldViewModelBeShown = this.InspectionStudy.HasFindingHiddenFailures;
                        }
                        break;
                    case InspectionStoryboardItemTypeEnum.PredictedFailureRisks:
                        {
                            shouldPageBeShown = true;
                            // PredictedFailureRisks never gets a view model of its own. Its page
                            // enablement is set further down instead.
                            shouldViewModelBeShown = false;
                        }
                        break;
                    case InspectionStoryboardItemTypeEnum.Compliance:
                        {
                            //page must be always shown
                            shouldPageBeShown = true;
                            shouldViewModelBeShown = this.InspectionStudy.HasShine || this.InspectionStudy.HasConstraints;
                        }
                        break;
                    case InspectionStoryboardItemTypeEnum.PredictedMeasurement:
                        {
                            //because this can be calculated outside the inspection object via the inspection query manager
                            shouldPageBeShown = true;
                            shouldViewModelBeShown = this.InspectionStudy.HasMonitoringToPredictFailure;
                        }
                        break;
                    case InspectionStoryboardItemTypeEnum.PredictedDeterioration:
                        {
                            shouldPageBeShown = true;
                            shouldViewModelBeShown = this.InspectionStudy.HasMonitoringToPredictFailure;
                        }
                        break;
                    case InspectionStoryboardItemTypeEnum.PredictedFailure:
                        {
                            shouldPageBeShown = true;
                            shouldViewModelBeShown = this.InspectionStudy.HasMonitoringToPredictFailure;
                        }
                        break;
                    case InspectionStoryboardItemTypeEnum.ScenarioHeader:
                        break;
                    case InspectionStoryboardItemTypeEnum.PlanningDetails:
                        break;
                    case InspectionStoryboardItemTypeEnum.ScenarioResults:
                        break;
                    case InspectionStoryboardItemTypeEnum.ScenarioSensitivityResults:
                        break;
                    case InspectionStoryboardItemTypeEnum.ScenarioConclusion:
                        break;
                }

                // Every branch above leaves this true, so in this class the block below always
                // runs.
                if (shouldPageBeShown) //if page should be displayed at all
                {
                    // The first refresh creates the page and adds it to pageList. Later refreshes
                    // reuse pageList[0], so the header caption and AssetTypeString set in this
                    // block are fixed at creation.
                    if (!pageList.Any())//page does not contain instances of the contentViewModel
                    {
                        pageInstance = GetPageInstance(sdi); //create new instance to be displayed (stored in pageList)
                        pageInstance.HeaderCaption = sdi.DisplayTitle;

                        switch ((InspectionStoryboardItemTypeEnum)sdi.ItemType)
                        {
                            case InspectionStoryboardItemTypeEnum.ScenarioHeader:
                                pageInstance.AssetTypeString = "ScenarioDefinition";
                                break;
                            case InspectionStoryboardItemTypeEnum.PlanningDetails:
                                pageInstance.AssetTypeString = "InspectionAsset";
                                break;
                            case InspectionStoryboardItemTypeEnum.ScenarioResults:
                            case InspectionStoryboardItemTypeEnum.ScenarioSensitivityResults:
                            case InspectionStoryboardItemTypeEnum.ScenarioConclusion:
                                //only should update on opening the page
                                pageInstance.AssetTypeString = "Results";
                                break;
                            default:
                                pageInstance.AssetTypeString = "InspectionAsset";
                                break;
                        }
                        pageList.Add(pageInstance);
                    }
                    else
                    {
                        pageInstance = pageList[0];
                    }

                    //now expand enabled property of the individual pages
                    if (sdi.ItemType == (int)InspectionStoryboardItemTypeEnum.PredictedFailureRisks)
                    {
                        // Set on every refresh, so this page's enablement always matches the
                        // current HasMonitoringToPredictFailure value.
                        pageInstance.IsEnabled = this.InspectionStudy.HasMonitoringToPredictFailure;
                    }

                    //this one gets from the inspection interval...
                    if (sdi.ItemType == (int)InspectionStoryboardItemTypeEnum.PlanningDetails)
                        pageInstance.HeaderCaption = TranslationManager.GetTranslation("InspectionStoryboard.PlanningDetailsDynamic.Title", this.InspectionStudy.TaskName);

                    //now define the viewModel associated with that page instance
                    if (shouldViewModelBeShown)
                    {
                        // A view model is only built when the page has none, so an existing view
                        // model is never replaced here, even when the study changes.
                        if (pageInstance.ContentViewModel == null) //create a new viewModel instance to be displayed within the page above
                        {
                            switch ((InspectionStoryboardItemTypeEnum)sdi.ItemType)
                            {
                                case InspectionStoryboardItemTypeEnum.ScenarioHeader: //no underlying inspection object
                                    storyboardViewModel = new ScenarioHeaderViewModel(Defaults, Uow, pageInstance, Scenario);
                                    break;
                                case InspectionStoryboardItemTypeEnum.PlanningDetails: //no underlying inspection object
                                    storyboardViewModel = new InspectionPlanningDetailsViewModel(Defaults, Uow, pageInstance, Scenario);
                                    break;
                                case InspectionStoryboardItemTypeEnum.FailureModes:
                                    storyboardViewModel = new InspectionFailureModesViewModel(Defaults, Uow, pageInstance, this.InspectionStudy);
                                    break;
                                case InspectionStoryboardItemTypeEnum.HiddenFailureRisks:
                                    storyboardViewModel = new InspectionHiddenFailureViewModel(Defaults, Uow, pageInstance, this.InspectionStudy);
                                    break;
                                case InspectionStoryboardItemTypeEnum.PredictedMeasurement: //uses the inspection object which is already on the Inspection object
                                    storyboardViewModel = new InspectionPredictedMeasurementViewModel(Defaults, Uow, pageInstance, InspectionStudy);
                                    break;
                                case InspectionStoryboardItemTypeEnum.PredictedDeterioration: //uses the inspection object which is already on the Inspection object
                                    storyboardViewModel = new InspectionPredictedDeteriorationViewModel(Defaults, Uow, pageInstance, InspectionStudy);
                                    break;
                                case InspectionStoryboardItemTypeEnum.PredictedFailure: //uses the inspection object which is already on the Inspection object
                                    storyboardViewModel = new InspectionPredictedFailureViewModel(Defaults, Uow, pageInstance, InspectionStudy);
                                    break;
                                case InspectionStoryboardItemTypeEnum.Compliance:
                                    storyboardViewModel = new InspectionComplianceViewModel(Defaults, Uow, pageInstance, InspectionStudy);
                                    break;
                                case InspectionStoryboardItemTypeEnum.ScenarioResults: //no underlying inspection object
                                    storyboardViewModel = new InspectionScenarioResultsViewModel(Defaults, Uow, pageInstance, Scenario);
                                    break;
                                case InspectionStoryboardItemTypeEnum.ScenarioSensitivityResults: //no underlying inspection object
                                    storyboardViewModel = new InspectionScenarioResultsSensitivityViewModel(Defaults, Uow, pageInstance, Scenario);
                                    break;
                                case InspectionStoryboardItemTypeEnum.ScenarioConclusion: //no underlying inspection object
                                    storyboardViewModel = new InspectionScenarioResultsConclusionsViewModel(Defaults, Uow, pageInstance, Scenario);
                                    break;
                                default:
                                    storyboardViewModel = new StoryBoardViewModel(Defaults, Uow, pageInstance);
                                    break;
                            }

                            // Copies the page's asset type string to the new view model so both
                            // carry the same value.
                            if (storyboardViewModel != null) //initial value of null means that no new copy of the viewModel instance was generated, therefore skipping this step - e.g. results pages
                            {
                                storyboardViewModel.AssetTypeString = pageInstance.AssetTypeString;
                            }

                            // Stored only inside this branch, so a page that already had a view
                            // model keeps it unchanged.
                            pageInstance.ContentViewModel = storyboardViewModel;
                        }
                    }
                    // Runs for every page on every refresh, including pages left without a view
                    // model.
                    pageInstance.RefreshStoryboardProperties();
                }
            }
            finally
            {
                this.refreshing = false;
            }
        }

        /// <summary>
        /// Builds one frame instance per definition frame through GetFrameInstance, in the same
        /// order as the input list; an empty frame list gives an empty result.
        /// </summary>
        protected override List<StoryboardPageFrameInstance> GetFrameInstances(StoryboardPageInstance page, List<StoryboardDefinitionItemFrame> frames)
        {
            List<StoryboardPageFrameInstance> result = new List<StoryboardPageFrameInstance>();

            foreach (StoryboardDefinitionItemFrame sif in frames)
            {
                result.Add(GetFrameInstance(sif, page));
            }

            return result;
        }
    }
}
