/*
 * Builds the Inspection storyboard as StoryboardDefinitionItem pages, each carrying
 * StoryboardDefinitionItemFrame entries, and links those pages in two ways. ChildPages arranges
 * them as a tree: five pages sit at the root, and the rest hang under FailureModes,
 * PredictedFailureRisks and SCENARIORESULTS. PrevItem and NextItem chain the selectable pages into
 * one linear sequence, running from the scenario header to the conclusion.
 * GetInspectionStoryboardInstance assembles a new graph on every call. GetInspectionStoryboard
 * builds one graph on first use and hands that same object to every later caller.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// Provides the Storyboard definition for the Inspection APT
    /// </summary>
    public static class InspectionStoryboardDefinition
    {
        /// <summary>
        /// Empty; nothing is built until GetInspectionStoryboard is first called.
        /// </summary>
        static InspectionStoryboardDefinition()
        {
        }

        /// <summary>
        /// Cache for GetInspectionStoryboard. It is null until that method first runs, then holds
        /// the one instance all its callers share, so a change made by one caller is visible to
        /// every other.
        /// </summary>
        private static Storyboard InspectionStoryboard { get; set; }

        /// <summary>
        /// Creates the storyboard on the first call and returns the cached object afterwards. A
        /// caller that needs a graph it can alter without affecting others should call
        /// GetInspectionStoryboardInstance instead.
        /// </summary>
        public static Storyboard GetInspectionStoryboard()
        {
            if (InspectionStoryboard == null)
            {
                InspectionStoryboard = GetInspectionStoryboardInstance();
            }

            return InspectionStoryboard;
        }

        /// <summary>
        /// Gets an instance of the storyboard definition for the Inspection APT
        /// </summary>
        public static Storyboard GetInspectionStoryboardInstance()
        {
            // The top level is a 'Scenario'
            Storyboard _inspectionStoryboard = new Storyboard("Inspection", true);

            // Create and Add the first Storyboard Definition Item
            StoryboardDefinitionItem _scenarioSbd = new StoryboardDefinitionItem(_inspectionStoryboard, "SCENARIODEFINITION", "InspectionStoryboard.SCENARIODEFINITION", (int)InspectionStoryboardItemTypeEnum.ScenarioHeader, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/photo_landscape2.ico", 1);

            // Only the scenario header gets the Scenario_Header frame; every other page's frames
            // are added further down, once all items exist.
            _scenarioSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Scenario_Header", "Header", true, true));

            // Planning Details
            StoryboardDefinitionItem _planningDetailsSbd = new StoryboardDefinitionItem(_inspectionStoryboard, "PlanningDetails", "InspectionStoryboard.PlanningDetails", (int)InspectionStoryboardItemTypeEnum.PlanningDetails, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear.png", 2);

            // Failure modes
            StoryboardDefinitionItem _failureModesSbd = new StoryboardDefinitionItem(_inspectionStoryboard, "FailureModes", "InspectionStoryboard.FailureModes", (int)InspectionStoryboardItemTypeEnum.FailureModes, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_bathtub_line.png", 3);

            // From here on, child items pass their parent page as the second constructor argument.
            // Across all twelve items, the last argument runs 1 to 12 in creation order, and the
            // two arguments before the icon path are always 1 and an empty string.
            StoryboardDefinitionItem _hiddenFailureRisksSbd = new StoryboardDefinitionItem(_inspectionStoryboard, _failureModesSbd, "HiddenFailureRisks", "InspectionStoryboard.HiddenFailureRisks", (int)InspectionStoryboardItemTypeEnum.HiddenFailureRisks, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 4);

            // PredictedFailureRisks is marked not selectable and is left out of the
            // PrevItem/NextItem chain, since HiddenFailureRisks leads straight to
            // PredictedMeasurement. It gets no frames and serves in the tree as the parent of the
            // three predicted pages.
            StoryboardDefinitionItem _predictedFailureRisksSbd = new StoryboardDefinitionItem(_inspectionStoryboard, _failureModesSbd, "PredictedFailureRisks", "InspectionStoryboard.PredictedFailureRisks", (int)InspectionStoryboardItemTypeEnum.PredictedFailureRisks, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 5) { IsSelectable = false };

            // The three predicted pages reuse their parent's icon and appear in the same order
            // (Measurement, Deterioration, Failure) both in ChildPages and in the NextItem chain.
            StoryboardDefinitionItem _predictedMeasurementSbd = new StoryboardDefinitionItem(_inspectionStoryboard, _predictedFailureRisksSbd, "PredictedMeasurement", "InspectionStoryboard.PredictedMeasurement", (int)InspectionStoryboardItemTypeEnum.PredictedMeasurement, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 6);

            StoryboardDefinitionItem _predictedDeteriorationSbd = new StoryboardDefinitionItem(_inspectionStoryboard, _predictedFailureRisksSbd, "PredictedDeterioration", "InspectionStoryboard.PredictedDeterioration", (int)InspectionStoryboardItemTypeEnum.PredictedDeterioration, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 7);

            StoryboardDefinitionItem _predictedFailureSbd = new StoryboardDefinitionItem(_inspectionStoryboard, _predictedFailureRisksSbd, "PredictedFailure", "InspectionStoryboard.PredictedFailure", (int)InspectionStoryboardItemTypeEnum.PredictedFailure, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_spikey_line.png", 8);

            // Only the planning details page sets IsUserDefinedTitle.
            _planningDetailsSbd.IsUserDefinedTitle = true;

            // Besides the parent passed to each child's constructor, the parent's ChildPages list
            // is filled explicitly here. The Add order puts HiddenFailureRisks before
            // PredictedFailureRisks, and Measurement, Deterioration, Failure under the latter.
            _failureModesSbd.ChildPages.Add(_hiddenFailureRisksSbd);
            _failureModesSbd.ChildPages.Add(_predictedFailureRisksSbd);
            _predictedFailureRisksSbd.ChildPages.Add(_predictedMeasurementSbd);
            _predictedFailureRisksSbd.ChildPages.Add(_predictedDeteriorationSbd);
            _predictedFailureRisksSbd.ChildPages.Add(_predictedFailureSbd);

            _failureModesSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_FailureModes", "FailureModes", true, true));

            _planningDetailsSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PlanningDetails_Details", "Details", true, true));
            // Factors and Opportunity are the only planning frames created with false as the third
            // argument; under PredictedMeasurement the same holds for Accuracy and NumberOfAssets.
            _planningDetailsSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PlanningDetails_Factors", "Factors", false, true));
            _planningDetailsSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PlanningDetails_Scheduling", "Scheduling", true, true));
            _planningDetailsSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PlanningDetails_Opportunity", "Opportunity", false, true));
            _planningDetailsSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PlanningDetails_TaskCosts", "TaskCosts", true, true));

            _hiddenFailureRisksSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_HiddenFailureRisks_IntroducedRisks", "IntroducedRisks", true, true));
            _hiddenFailureRisksSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_HiddenFailureRisks_FailureRisks", "FailureRisks", true, true));
            _hiddenFailureRisksSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_HiddenFailureRisks_BeneficialEffects", "BeneficialEffects", true, true));
            _hiddenFailureRisksSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_HiddenFailureRisks_Detection", "Detection", true, true));
            _hiddenFailureRisksSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_HiddenFailureRisks_FFCosts", "FFCosts", true, true));

            _predictedMeasurementSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PredictedMeasurement_SymptomsAndMeasurement", "SymptomsAndMeasurement", true, true));
            _predictedMeasurementSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PredictedMeasurement_Accuracy", "Accuracy", false, true));
            _predictedMeasurementSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PredictedMeasurement_NumberOfAssets", "NumberOfAssets", false, true));

            _predictedDeteriorationSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PredictedDeterioration_Commencement", "Commencement", true, true));
            _predictedDeteriorationSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PredictedDeterioration_CurrentCondition", "CurrentCondition", true, true));
            _predictedDeteriorationSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PredictedDeterioration_Progression", "Progression", true, true));

            _predictedFailureSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PredictedFailure_Limit", "Limit", true, true));
            _predictedFailureSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PredictedFailure_PointOfFailure", "PointOfFailure", true, true));
            _predictedFailureSbd.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_PredictedFailure_OFCosts", "OFCosts", true, true));

            // Compliance Page
            StoryboardDefinitionItem _complianceDefinition = new StoryboardDefinitionItem(_inspectionStoryboard, "Compliance", "InspectionStoryboard.Compliance", (int)InspectionStoryboardItemTypeEnum.Compliance, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Tunnel.png", 9);
            // Compliance is a root page with no children; it gets two frames and sits in the chain
            // between PredictedFailure and SCENARIORESULTS.
            _complianceDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_Compliance_Constraints", "Constraints", true, true));
            _complianceDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame("Inspection_Compliance_Shine", "Shine", true, true));

            // Results
            StoryboardDefinitionItem _results = new StoryboardDefinitionItem(_inspectionStoryboard, "SCENARIORESULTS", "InspectionStoryboard.SCENARIORESULTS", (int)InspectionStoryboardItemTypeEnum.ScenarioResults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 10);
            // Sensitivity and Conclusion are the two children of SCENARIORESULTS, and all three
            // use the same chart_gantt icon.
            StoryboardDefinitionItem _sensitivity = new StoryboardDefinitionItem(_inspectionStoryboard, _results, "Sensitivity", "InspectionStoryboard.Sensitivity", (int)InspectionStoryboardItemTypeEnum.ScenarioSensitivityResults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 11);
            StoryboardDefinitionItem _conclusion = new StoryboardDefinitionItem(_inspectionStoryboard, _results, "Conclusion", "InspectionStoryboard.Conclusion", (int)InspectionStoryboardItemTypeEnum.ScenarioConclusion, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 12);

            _results.ChildPages.Add(_sensitivity);
            // Both SCENARIORESULTS and Sensitivity have a frame titled Results, told apart by the
            // names InspectionResults_Results and InspectionSensitivityResults_Results.
            _results.ChildFrames.Add(new StoryboardDefinitionItemFrame("InspectionResults_Results", "Results", true, true));

            _sensitivity.ChildFrames.Add(new StoryboardDefinitionItemFrame("InspectionSensitivityResults_Results", "Results", true, true));

            _conclusion.ChildFrames.Add(new StoryboardDefinitionItemFrame("InspectionResults_Conclusions", "Conclusions", true, true));
            _conclusion.ChildFrames.Add(new StoryboardDefinitionItemFrame("InspectionResults_Conclusions_ConditionGrade", "ConditionGrade", true, true));

            // Sensitivity is added before the frames are set and Conclusion after them, so
            // ChildPages holds Sensitivity then Conclusion, matching the NextItem chain Results,
            // Sensitivity, Conclusion.
            _results.ChildPages.Add(_conclusion);

            // PrevItem and NextItem are set in pairs, forming a two-way sequence over eleven of
            // the twelve items: Scenario, PlanningDetails, FailureModes, HiddenFailureRisks,
            // PredictedMeasurement, PredictedDeterioration, PredictedFailure, Compliance,
            // SCENARIORESULTS, Sensitivity, Conclusion. The scenario header is given no PrevItem
            // here, and the conclusion no NextItem.
            _scenarioSbd.NextItem = _planningDetailsSbd;
            _planningDetailsSbd.PrevItem = _scenarioSbd;

            _planningDetailsSbd.NextItem = _failureModesSbd;
            // NextItemIfNotAvailable is set on only three items. For PlanningDetails it points to
            // SCENARIORESULTS, passing over every failure-mode and compliance page; for
            // FailureModes and HiddenFailureRisks it equals NextItem.
            _planningDetailsSbd.NextItemIfNotAvailable = _results;

            _failureModesSbd.PrevItem = _planningDetailsSbd;
            _failureModesSbd.NextItem = _hiddenFailureRisksSbd;
            _failureModesSbd.NextItemIfNotAvailable = _hiddenFailureRisksSbd;

            _hiddenFailureRisksSbd.PrevItem = _failureModesSbd;
            _hiddenFailureRisksSbd.NextItem = _predictedMeasurementSbd;
            _hiddenFailureRisksSbd.NextItemIfNotAvailable = _predictedMeasurementSbd;

            _predictedMeasurementSbd.PrevItem = _hiddenFailureRisksSbd;
            _predictedMeasurementSbd.NextItem = _predictedDeteriorationSbd;

            _predictedDeteriorationSbd.PrevItem = _predictedMeasurementSbd;
            _predictedDeteriorationSbd.NextItem = _predictedFailureSbd;

            _predictedFailureSbd.PrevItem = _predictedDeteriorationSbd;
            _predictedFailureSbd.NextItem = _complianceDefinition;

            _complianceDefinition.PrevItem = _predictedFailureSbd;
            _complianceDefinition.NextItem = _results;

            _results.PrevItem = _complianceDefinition;
            _results.NextItem = _sensitivity;

            _sensitivity.PrevItem = _results;
            _sensitivity.NextItem = _conclusion;

            _conclusion.PrevItem = _sensitivity;

            // Set up the ChildPages forming the n-ary tree
            _inspectionStoryboard.ChildPagesRoot.Add(_scenarioSbd);
            // Only these five items go into ChildPagesRoot, and their order matches the NextItem
            // chain; the other seven are reachable only through their parents' ChildPages.
            _inspectionStoryboard.ChildPagesRoot.Add(_planningDetailsSbd);
            _inspectionStoryboard.ChildPagesRoot.Add(_failureModesSbd);
            _inspectionStoryboard.ChildPagesRoot.Add(_complianceDefinition);
            _inspectionStoryboard.ChildPagesRoot.Add(_results);

            return _inspectionStoryboard;
        }
    }
}
