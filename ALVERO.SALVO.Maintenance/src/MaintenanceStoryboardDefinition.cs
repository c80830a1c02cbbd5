/*
 * Builds the page tree and the previous/next navigation for the maintenance scenario storyboard.
 * GetMaintenanceStoryboardInstance creates twelve StoryboardDefinitionItem pages and attaches
 * their named frames. It then links the pages into one forward chain, from the scenario header
 * through the planning pages to the results, and registers three of them as root pages; the others
 * hang under those roots as child pages. GetMaintenanceStoryboard caches the first instance in a
 * private static property and returns it on every later call.
 */
using System.Linq;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Maintenance
{
    public static class MaintenanceStoryboardDefinition
    {
        /// <summary>
        /// Null until GetMaintenanceStoryboard first runs; after that it holds the shared instance.
        /// </summary>
        private static Storyboard MaintenanceStoryboard { get; set; }

        /// <summary>
        /// Returns a new, uncached Storyboard on each call, unlike GetMaintenanceStoryboard. All
        /// items are created first and wired up afterwards, because some links point at items
        /// declared later, such as Planning.NextItemIfNotAvailable pointing at Results.
        /// </summary>
        public static Storyboard GetMaintenanceStoryboardInstance()
        {
            Storyboard sb = new Storyboard("Maintenance", true);

            // The last constructor argument runs from 1 to 12 across the items, in the same order
            // as the forward NextItem chain. Only this header item takes its type from
            // MaintenanceStoryboardItemTypeEnum; the rest use ScenarioStoryboardItemEnum.
            var Scenario = new StoryboardDefinitionItem(sb, "SCENARIODEFINITION", "MaintenanceStoryboard.SCENARIODEFINITION", (int)MaintenanceStoryboardItemTypeEnum.ScenarioHeader, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/photo_landscape2.ico", 1);
            Scenario.ChildFrames.Add(new StoryboardDefinitionItemFrame("Scenario_Header", "Header", true, true));

            var Planning = new StoryboardDefinitionItem(sb, "PlanningDetails", "MaintenanceStoryboard.PlanningDetails", (int)ScenarioStoryboardItemEnum.PlanningDetails, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear.png", 2);

            // The overload with a parent item argument is used for Risk, OpCosts, Performance and
            // Prolongation (under Planning), UnplannedReplace (under Risk), and Sensitivity and
            // Conclusion (under Results). PatchContinue and Compliance use the overload without
            // one, though both are still added below as child pages of Risk and Planning.
            var Risk = new StoryboardDefinitionItem(sb, Planning, "RiskReliability", "MaintenanceStoryboard.RiskReliability", (int)ScenarioStoryboardItemEnum.Risk, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_bathtub_line.png", 3);
            // UnplannedReplace and PatchContinue sit in groups Sub1 and Sub2; every other item
            // uses group First.
            var UnplannedReplace = new StoryboardDefinitionItem(sb, Risk, "UnplannedReplace", "MaintenanceStoryboard.UnplannedReplace", (int)ScenarioStoryboardItemEnum.UnplannedReplace, (int)ScenarioStoryboardDefinitionGroupEnum.Sub1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_unplanned.png", 4);
            var PatchContinue = new StoryboardDefinitionItem(sb, "PatchContinue", "MaintenanceStoryboard.PatchContinue", (int)ScenarioStoryboardItemEnum.PatchContinue, (int)ScenarioStoryboardDefinitionGroupEnum.Sub2, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/arrow_patchcontinue.png", 5);

            var OpCosts = new StoryboardDefinitionItem(sb, Planning, "OpCosts", "MaintenanceStoryboard.OpCosts", (int)ScenarioStoryboardItemEnum.OpCosts, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 6);
            var Performance = new StoryboardDefinitionItem(sb, Planning, "Performance", "MaintenanceStoryboard.Performance", (int)ScenarioStoryboardItemEnum.Performance, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_decreasing_line.png", 7);
            var Prolongation = new StoryboardDefinitionItem(sb, Planning, "Prolongation", "MaintenanceStoryboard.Prolongation", (int)ScenarioStoryboardItemEnum.Prolongation, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 8);
            var Compliance = new StoryboardDefinitionItem(sb, "Compliance", "MaintenanceStoryboard.Compliance", (int)ScenarioStoryboardItemEnum.Compliance, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Tunnel.png", 9);
            // Compliance gets its frames right at creation, while the other planning pages have
            // theirs added further down.
            Compliance.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_Opportunities_Constraints", "Constraints", true, true));
            Compliance.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_Opportunities_Shine", "Shine", true, true));

            // Only these two items have IsUserDefinedTitle set.
            UnplannedReplace.IsUserDefinedTitle = true;
            PatchContinue.IsUserDefinedTitle = true;

            var Results = new StoryboardDefinitionItem(sb, "SCENARIORESULTS", "MaintenanceStoryboard.SCENARIORESULTS", (int)ScenarioStoryboardItemEnum.Results, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 10);
            var Sensitivity = new StoryboardDefinitionItem(sb, Results, "Sensitivity", "MaintenanceStoryboard.Sensitivity", (int)ScenarioStoryboardItemEnum.ResultsSensitivity, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 11);
            var Conclusion = new StoryboardDefinitionItem(sb, Results, "Conclusion", "MaintenanceStoryboard.Conclusion", (int)ScenarioStoryboardItemEnum.ResultsConclusion, (int)ScenarioStoryboardDefinitionGroupEnum.First, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 12);

            // Scenario data entry frames
            Scenario.NextItem = Planning;

            // Planning's child pages are added in the same order as the NextItem chain that walks
            // through them, from Risk to Compliance.
            Planning.ChildPages.Add(Risk);
            Planning.ChildPages.Add(OpCosts);
            Planning.ChildPages.Add(Performance);
            Planning.ChildPages.Add(Prolongation);
            Planning.ChildPages.Add(Compliance);
            // The second flag is true on every frame in this method. The first is false only on
            // Factors, EffectsUponNextMaintenance, PatternEntryMethod, Schedule, the performance
            // Pattern, ValueOfProcess and CalculationRange.
            Planning.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PlanningDetails_Details", "Details", true, true));
            Planning.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PlanningDetails_Factors", "Factors", false, true));
            Planning.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PlanningDetails_Scheduling", "Scheduling", true, true));
            Planning.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PlanningDetails_Opportunity", "Opportunity", true, true));
            Planning.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PlanningDetails_TaskCosts", "TaskCosts", true, true));
            Planning.PrevItem = Scenario;
            Planning.NextItem = Risk;
            // If Planning itself is not available, the wizard jumps straight to Results,
            // skipping the data entry pages under it.
            Planning.NextItemIfNotAvailable = Results;

            Risk.ChildPages.Add(UnplannedReplace);
            Risk.ChildPages.Add(PatchContinue);
            Risk.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_FailureModes", "FailureModes", true, true));
            Risk.PrevItem = Planning;
            Risk.NextItem = UnplannedReplace;
            // When Risk is not available, navigation goes straight to OpCosts, passing over
            // UnplannedReplace and PatchContinue beneath it.
            Risk.NextItemIfNotAvailable = OpCosts;

            UnplannedReplace.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_UnplannedReplaces", "UnplannedReplaces", true, true));
            UnplannedReplace.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_UnplannedReplaces_IntroducedRisks", "IntroducedRisks", true, true));
            UnplannedReplace.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_UnplannedReplaces_RandomRisks", "RandomRisks", true, true));
            UnplannedReplace.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_UnplannedReplaces_DeteriorationRisks", "DeteriorationRisks", true, true));
            UnplannedReplace.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_UnplannedReplaces_CostsAndConsequences", "CostsAndConsequences", true, true));
            UnplannedReplace.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_UnplannedReplaces_EffectsUponNextMaintenance", "EffectsUponNextMaintenance", false, true));
            UnplannedReplace.PrevItem = Risk;
            UnplannedReplace.NextItem = PatchContinue;
            // UnplannedReplace leads to PatchContinue whether or not it is available, since both
            // of its next links point there.
            UnplannedReplace.NextItemIfNotAvailable = PatchContinue;

            PatchContinue.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PatchContinues", "PatchContinues", true, true));
            PatchContinue.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PatchContinues_InitialFailures", "InitialFailures", true, true));
            PatchContinue.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PatchContinues_PatternEntryMethod", "PatternEntryMethod", false, true));
            PatchContinue.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PatchContinues_PatternOfFailures_ByExample", "PatternOfFailures_ByExample", true, true));
            PatchContinue.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PatchContinues_PatternOfFailures_BySpecifiedPeriod", "PatternOfFailures_BySpecifiedPeriod", true, true));
            PatchContinue.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_PatchContinues_CostsAndConsequences", "CostsAndConsequences", true, true));
            PatchContinue.PrevItem = UnplannedReplace;
            // Going back from PatchContinue lands on UnplannedReplace in both cases. PatchContinue
            // sets no NextItemIfNotAvailable.
            PatchContinue.PrevItemIfNotAvailable = UnplannedReplace;
            // The chain leaves the Risk subtree here and continues at OpCosts, back at Planning's
            // child level.
            PatchContinue.NextItem = OpCosts;

            OpCosts.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_OperatingCosts", "SmoothCashflows", true, true));
            OpCosts.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_OperatingCosts_Schedules", "Schedule", false, true));
            OpCosts.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_OperatingCosts_Pattern", "Pattern", true, true));
            OpCosts.PrevItem = PatchContinue;
            OpCosts.NextItem = Performance;

            Performance.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_FallingPerformance_Details", "Details", true, true));
            Performance.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_FallingPerformance", "FallingPerformance", true, true));
            Performance.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_FallingPerformance_Pattern", "Pattern", false, true));
            Performance.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_FallingPerformance_SpareCapacity", "SpareCapacity", true, true));
            Performance.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_FallingPerformance_ValueOfProcess", "ValueOfProcess", false, true));
            Performance.PrevItem = OpCosts;
            Performance.NextItem = Prolongation;

            Prolongation.ChildFrames.Add(new StoryboardDefinitionItemFrame("Maintenance_Prolongation", "Prolongation", true, true));
            Prolongation.PrevItem = Performance;
            Prolongation.NextItem = Compliance;

            // Compliance is the last planning page; its next item crosses over to the Results
            // root.
            Compliance.PrevItem = Prolongation;
            Compliance.NextItem = Results;

            // Scenario results frames
            Results.PrevItem = Compliance;
            // Results leads on to its own first child page, Sensitivity, just as Planning leads on
            // to Risk.
            Results.NextItem = Sensitivity;

            Results.ChildPages.Add(Sensitivity);
            Results.ChildFrames.Add(new StoryboardDefinitionItemFrame("MaintenanceResults_Results", "Results", true, true));
            Results.ChildFrames.Add(new StoryboardDefinitionItemFrame("MaintenanceResults_CalculationRange", "CalculationRange", false, true));
            Sensitivity.ChildFrames.Add(new StoryboardDefinitionItemFrame("MaintenanceSensitivityResults_Results", "Results", true, true));
            Conclusion.ChildFrames.Add(new StoryboardDefinitionItemFrame("MaintenanceResults_Conclusions", "Conclusions", true, true));
            Conclusion.ChildFrames.Add(new StoryboardDefinitionItemFrame("MaintenanceResults_Conclusions_ConditionGrade", "ConditionGrade", true, true));

            Sensitivity.PrevItem = Results;
            Sensitivity.NextItem = Conclusion;

            // Conclusion is added after Sensitivity, so Results ends up with the child pages
            // Sensitivity then Conclusion, matching the chain.
            Results.ChildPages.Add(Conclusion);
            // Conclusion gets no NextItem, so it ends the forward chain, just as Scenario has no
            // PrevItem at the start.
            Conclusion.PrevItem = Sensitivity;

            // Only Scenario, Planning and Results are roots; the other nine items are reached
            // through ChildPages.
            sb.ChildPagesRoot.Add(Scenario);
            sb.ChildPagesRoot.Add(Planning);
            sb.ChildPagesRoot.Add(Results);

            return sb;
        }

        /// <summary>
        /// Builds the storyboard on the first call and returns that same object afterwards. Callers
        /// therefore share one instance, and any change one caller makes to it is seen by the
        /// others.
        /// </summary>
        public static Storyboard GetMaintenanceStoryboard()
        {
            if (MaintenanceStoryboard == null)
                MaintenanceStoryboard = GetMaintenanceStoryboardInstance();
            return MaintenanceStoryboard;
        }
    }
}
