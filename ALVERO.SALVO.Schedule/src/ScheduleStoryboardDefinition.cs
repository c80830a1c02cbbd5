/*
 * Builds both storyboard trees once, in the static constructor, which runs before the class is
 * first used, so GetScheduleStoryboardDefinition never sees them unset. Each tree puts four
 * section items on its root. The sections own page items through ChildPages, and the pages own
 * StoryboardDefinitionItemFrame entries through ChildFrames. The two trees come from parallel code
 * with the same item types, final numbers, image paths, page layout and frame lists. They differ
 * only in the storyboard name, the dotted-name prefix and the frame key prefix.
 */
using System;

using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// Defines two static storyboards;
    /// 1) a storyboard for schedule analyses,
    /// 2) a storyboard for asset management plans (StAMP);
    /// GetScheduleStoryboardDefinition returns the one requested.
    /// </summary>
    public static class ScheduleStoryboardDefinition
    {
        /// <summary>
        /// Builds each storyboard in three regions: create the items, link pages under sections and
        /// sections under the root, then attach frames to pages. Items must exist before they can
        /// be linked or given frames.
        /// </summary>
        static ScheduleStoryboardDefinition()
        {
            // Created first because every item constructor below takes the storyboard as its first
            // argument.
            ScheduleStoryboard = new Storyboard("Schedule");

            #region Define items
            // Definition
            StoryboardDefinitionItem definitionSection = new StoryboardDefinitionItem(ScheduleStoryboard, "DefinitionSection",
                "ScheduleStoryboard.DefinitionSection", (int)ScheduleStoryboardItemTypeEnum.DefinitionSection, 1, @"", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 1);

            // A child page passes its section as the second argument and is also added to that
            // section's ChildPages in the hierarchy region. This file does both for each parented
            // page, so a new page should follow the same pattern. The enum cast supplies the item
            // type. The final argument runs 1 to 7 across the definition and tasks items, then 50
            // to 53 for the results and decision items.
            StoryboardDefinitionItem analysisDefinition = new StoryboardDefinitionItem(ScheduleStoryboard, definitionSection, "AnalysisDefinition",
                "ScheduleStoryboard.AnalysisDefinition", (int)ScheduleStoryboardItemTypeEnum.AnalysisDefinition, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/table_column_edit.ico", 2);

            // The dotted-name string joins the storyboard's property name with the item name, as
            // ScheduleStoryboard.Participants here and AssetManagementPlanStoryboard.Participants
            // in the second tree; keep both in step when renaming an item.
            StoryboardDefinitionItem participants = new StoryboardDefinitionItem(ScheduleStoryboard, definitionSection, "Participants",
                "ScheduleStoryboard.Participants", (int)ScheduleStoryboardItemTypeEnum.Participants, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/users3.png", 3);

            StoryboardDefinitionItem defaults = new StoryboardDefinitionItem(ScheduleStoryboard, definitionSection, "ScheduleDefaults",
                "ScheduleStoryboard.ScheduleDefaults", (int)ScheduleStoryboardItemTypeEnum.ScheduleDefaults, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png", 4);

            // constraintsEditor uses the same image path as analysisDefinition; its frames below
            // cover constraints, resources and budget.
            StoryboardDefinitionItem constraintsEditor = new StoryboardDefinitionItem(ScheduleStoryboard, definitionSection, "Constraints",
                "ScheduleStoryboard.Constraints", (int)ScheduleStoryboardItemTypeEnum.Constraints, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/table_column_edit.ico", 5);



            // Tasks
            StoryboardDefinitionItem tasksSection = new StoryboardDefinitionItem(ScheduleStoryboard, "TasksSection",
                "ScheduleStoryboard.TasksSection", (int)ScheduleStoryboardItemTypeEnum.TasksSection, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 6);

            // tasksGrid is the only page of the tasks section and gets three frames below: the
            // grid, task actions and required resources.
            StoryboardDefinitionItem tasksGrid = new StoryboardDefinitionItem(ScheduleStoryboard, tasksSection, "TasksGrid",
                "ScheduleStoryboard.TasksGrid", (int)ScheduleStoryboardItemTypeEnum.TasksGrid, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 7);

            // Results
            StoryboardDefinitionItem resultsSection = new StoryboardDefinitionItem(ScheduleStoryboard, "ResultsSection",
                "ScheduleStoryboard.ResultsSection", (int)ScheduleStoryboardItemTypeEnum.ResultsSection, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 50);

            // Unlike the other pages, resultsHeader and result are built without a parent item and
            // become children of resultsSection only through the ChildPages.Add calls below. Both
            // share the final number 50 with resultsSection, so that number does not tell these
            // three items apart.
            StoryboardDefinitionItem resultsHeader = new StoryboardDefinitionItem(ScheduleStoryboard, "ResultsHeader",
                "ScheduleStoryboard.ResultsHeader", (int)ScheduleStoryboardItemTypeEnum.ResultsHeader, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 50);

            StoryboardDefinitionItem result = new StoryboardDefinitionItem(ScheduleStoryboard, "Result",
                "ScheduleStoryboard.Result", (int)ScheduleStoryboardItemTypeEnum.Result, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 50);
            // Result is the only item in each tree marked IsUserDefinedTitle; the StAMP tree
            // repeats this on StAMP_result.
            result.IsUserDefinedTitle = true;



            // Decision making
            StoryboardDefinitionItem decisions = new StoryboardDefinitionItem(ScheduleStoryboard, "DecisionMakingSection",
                "ScheduleStoryboard.DecisionMakingSection", (int)ScheduleStoryboardItemTypeEnum.DecisionMakingSection, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 51);

            // The variable is named link but holds the ScheduleConclusion page, whose frames below
            // are conclusions, comparison and decision.
            StoryboardDefinitionItem link = new StoryboardDefinitionItem(ScheduleStoryboard, decisions, "ScheduleConclusion",
                "ScheduleStoryboard.ScheduleConclusion", (int)ScheduleStoryboardItemTypeEnum.ScheduleConclusion, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Purple Ball.png", 52);

            // Status and authorisation is the last page, with the highest final number, 53, and a
            // single status-auditing frame.
            StoryboardDefinitionItem statusAndAuthorisation = new StoryboardDefinitionItem(ScheduleStoryboard, decisions, "StatusAndAuthorisation",
                "ScheduleStoryboard.StatusAndAuthorisation", (int)ScheduleStoryboardItemTypeEnum.StatusAndAuthorisation, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Orange Ball.png", 53);
            #endregion

            #region Define hierarchy
            // Entries go into the definition section in this sequence: analysis definition,
            // participants, defaults, constraints.
            definitionSection.ChildPages.Add(analysisDefinition);
            definitionSection.ChildPages.Add(participants);
            definitionSection.ChildPages.Add(defaults);
            definitionSection.ChildPages.Add(constraintsEditor);

            tasksSection.ChildPages.Add(tasksGrid);

            // resultsHeader is added before result, so the header page comes first in the
            // section's list.
            resultsSection.ChildPages.Add(resultsHeader);
            resultsSection.ChildPages.Add(result);

            decisions.ChildPages.Add(link);
            decisions.ChildPages.Add(statusAndAuthorisation);

            // Only the four sections go on ChildPagesRoot, added in the order definition, tasks,
            // results, decisions; pages are reached only through their section.
            ScheduleStoryboard.ChildPagesRoot.Add(definitionSection);
            ScheduleStoryboard.ChildPagesRoot.Add(tasksSection);
            ScheduleStoryboard.ChildPagesRoot.Add(resultsSection);
            ScheduleStoryboard.ChildPagesRoot.Add(decisions);
            #endregion

            #region Pages and frames

            // Each frame takes a key made of storyboard prefix, page segment and frame name, then
            // the bare frame name, then two flags that every frame in this file sets to true. Only
            // pages get frames; none of the four sections receives one.
            analysisDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_AnalysisDefinition_AnalysisDefinition",
                "AnalysisDefinition", true, true));
            analysisDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_AnalysisDefinition_KeyDates",
                "KeyDates", true, true));
            analysisDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_AnalysisDefinition_DecisionStatus",
                "DecisionStatus", true, true));

            participants.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_Participants_Participants",
                "Participants", true, true));

            defaults.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_ScheduleDefaults_Defaults",
                "Defaults", true, true));


            // The key's page segment is Constraints, the item name, not the variable name
            // constraintsEditor.
            constraintsEditor.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_Constraints_Constraints",
                "Constraints", true, true));
            constraintsEditor.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_Constraints_Resources",
                "Resources", true, true));
            constraintsEditor.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_Constraints_Budget",
                "Budget", true, true));

            // The StAMP tree attaches these same three frames to its tasks page, but only after
            // its result frames.
            tasksGrid.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_TasksGrid_TasksGrid",
                "TasksGrid", true, true));
            tasksGrid.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_TasksGrid_TaskActions",
                "TaskActions", true, true));
            tasksGrid.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_TasksGrid_ResourcesRequired",
                "ResourcesRequired", true, true));

            // These keys use the segment Results, not the item name ResultsHeader; the result
            // page's single frame below uses Results as well.
            resultsHeader.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_Results_ScheduleAssembly",
                "ScheduleAssembly", true, true));
            resultsHeader.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_Results_BundleOptimizer",
                "BundleOptimizer", true, true));

            result.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_Results_ResultView",
                "ResultView", true, true));


            // These keys use ScheduleConclusions, plural, while the item is named
            // ScheduleConclusion.
            link.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_ScheduleConclusions_ScheduleConclusions",
                "ScheduleConclusions", true, true));
            link.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_ScheduleConclusions_Comparison",
                "Comparison", true, true));
            link.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_ScheduleConclusions_Decision",
                "Decision", true, true));

            // Last frame of the Schedule tree; the StAMP code below mirrors every frame with the
            // StAMP_ prefix.
            statusAndAuthorisation.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "Schedule_StatusAndAuthorisation_StatusAuditing",
                "StatusAuditing", true, true));
            #endregion



            // create StAMP storyboard
            AssetManagementPlanStoryboard = new Storyboard("StAMP");

            #region Define items
            // Definition
            StoryboardDefinitionItem StAMP_definitionSection = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, "DefinitionSection",
                "AssetManagementPlanStoryboard.DefinitionSection", (int)ScheduleStoryboardItemTypeEnum.DefinitionSection, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 1);

            // The StAMP items repeat the Schedule items one for one, with the same parent
            // argument, enum value, image path and final number; only the storyboard and the
            // dotted-name prefix change. To keep the two trees alike, a structural change here
            // needs the matching change above.
            StoryboardDefinitionItem StAMP_analysisDefinition = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, StAMP_definitionSection, "AnalysisDefinition",
                "AssetManagementPlanStoryboard.AnalysisDefinition", (int)ScheduleStoryboardItemTypeEnum.AnalysisDefinition, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/table_column_edit.ico", 2);

            StoryboardDefinitionItem StAMP_participants = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, StAMP_definitionSection, "Participants",
                "AssetManagementPlanStoryboard.Participants", (int)ScheduleStoryboardItemTypeEnum.Participants, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/users3.png", 3);

            StoryboardDefinitionItem StAMP_defaults = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, StAMP_definitionSection, "ScheduleDefaults",
                "AssetManagementPlanStoryboard.ScheduleDefaults", (int)ScheduleStoryboardItemTypeEnum.ScheduleDefaults, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png", 4);

            StoryboardDefinitionItem StAMP_constraintsEditor = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, StAMP_definitionSection, "Constraints",
                "AssetManagementPlanStoryboard.Constraints", (int)ScheduleStoryboardItemTypeEnum.Constraints, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/table_column_edit.ico", 5);



            // Tasks
            StoryboardDefinitionItem StAMP_tasksSection = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, "TasksSection",
                "AssetManagementPlanStoryboard.TasksSection", (int)ScheduleStoryboardItemTypeEnum.TasksSection, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 6);

            StoryboardDefinitionItem StAMP_tasksGrid = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, StAMP_tasksSection, "TasksGrid",
                "AssetManagementPlanStoryboard.TasksGrid", (int)ScheduleStoryboardItemTypeEnum.TasksGrid, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 7);

            // Results
            StoryboardDefinitionItem StAMP_resultsSection = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, "ResultsSection",
                "AssetManagementPlanStoryboard.ResultsSection", (int)ScheduleStoryboardItemTypeEnum.ResultsSection, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 50);

            // Like their Schedule counterparts, these two result pages are built without a parent
            // item and share the number 50 with their section.
            StoryboardDefinitionItem StAMP_resultsHeader = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, "ResultsHeader",
                "AssetManagementPlanStoryboard.ResultsHeader", (int)ScheduleStoryboardItemTypeEnum.ResultsHeader, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 50);

            StoryboardDefinitionItem StAMP_result = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, "Result",
                "AssetManagementPlanStoryboard.Result", (int)ScheduleStoryboardItemTypeEnum.Result, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 50);
            StAMP_result.IsUserDefinedTitle = true;



            // Decision making
            StoryboardDefinitionItem StAMP_decisions = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, "DecisionMakingSection",
                "AssetManagementPlanStoryboard.DecisionMakingSection", (int)ScheduleStoryboardItemTypeEnum.DecisionMakingSection, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 51);

            // StAMP_link is this tree's ScheduleConclusion page.
            StoryboardDefinitionItem StAMP_link = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, StAMP_decisions, "ScheduleConclusion",
                "AssetManagementPlanStoryboard.ScheduleConclusion", (int)ScheduleStoryboardItemTypeEnum.ScheduleConclusion, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Purple Ball.png", 52);

            StoryboardDefinitionItem StAMP_statusAndAuthorisation = new StoryboardDefinitionItem(AssetManagementPlanStoryboard, StAMP_decisions, "StatusAndAuthorisation",
                "AssetManagementPlanStoryboard.StatusAndAuthorisation", (int)ScheduleStoryboardItemTypeEnum.StatusAndAuthorisation, 1, @"", @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Orange Ball.png", 53);
            #endregion

            #region Define hierarchy
            // The hierarchy mirrors the Schedule tree entry for entry and in the same order,
            // including the four root sections.
            StAMP_definitionSection.ChildPages.Add(StAMP_analysisDefinition);
            StAMP_definitionSection.ChildPages.Add(StAMP_participants);
            StAMP_definitionSection.ChildPages.Add(StAMP_defaults);
            StAMP_definitionSection.ChildPages.Add(StAMP_constraintsEditor);

            StAMP_tasksSection.ChildPages.Add(StAMP_tasksGrid);

            StAMP_resultsSection.ChildPages.Add(StAMP_resultsHeader);
            StAMP_resultsSection.ChildPages.Add(StAMP_result);

            StAMP_decisions.ChildPages.Add(StAMP_link);
            StAMP_decisions.ChildPages.Add(StAMP_statusAndAuthorisation);

            AssetManagementPlanStoryboard.ChildPagesRoot.Add(StAMP_definitionSection);
            AssetManagementPlanStoryboard.ChildPagesRoot.Add(StAMP_tasksSection);
            AssetManagementPlanStoryboard.ChildPagesRoot.Add(StAMP_resultsSection);
            AssetManagementPlanStoryboard.ChildPagesRoot.Add(StAMP_decisions);
            #endregion

            #region Pages and frames

            // StAMP frame keys swap the Schedule_ prefix for StAMP_ and keep the rest of the key,
            // so no key is shared between the two trees.
            StAMP_analysisDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_AnalysisDefinition_AnalysisDefinition",
                "AnalysisDefinition", true, true));
            StAMP_analysisDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_AnalysisDefinition_KeyDates",
                "KeyDates", true, true));
            StAMP_analysisDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_AnalysisDefinition_DecisionStatus",
                "DecisionStatus", true, true));

            StAMP_participants.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_Participants_Participants",
                "Participants", true, true));

            StAMP_defaults.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_ScheduleDefaults_Defaults",
                "Defaults", true, true));


            StAMP_constraintsEditor.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_Constraints_Constraints",
                "Constraints", true, true));
            StAMP_constraintsEditor.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_Constraints_Resources",
                "Resources", true, true));
            StAMP_constraintsEditor.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_Constraints_Budget",
                "Budget", true, true));

            // The StAMP result frames are attached before its tasks frames, the reverse of the
            // Schedule tree. Each frame still lands on the matching page, because ChildFrames
            // belongs to the page item it is called on.
            StAMP_resultsHeader.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_Results_ScheduleAssembly",
                "ScheduleAssembly", true, true));
            StAMP_resultsHeader.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_Results_BundleOptimizer",
                "BundleOptimizer", true, true));

            StAMP_result.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_Results_ResultView",
                "ResultView", true, true));

            StAMP_tasksGrid.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_TasksGrid_TasksGrid",
                "TasksGrid", true, true));
            StAMP_tasksGrid.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_TasksGrid_TaskActions",
                "TaskActions", true, true));
            StAMP_tasksGrid.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_TasksGrid_ResourcesRequired",
                "ResourcesRequired", true, true));


            StAMP_link.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_ScheduleConclusions_ScheduleConclusions",
                "ScheduleConclusions", true, true));
            StAMP_link.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_ScheduleConclusions_Comparison",
                "Comparison", true, true));
            StAMP_link.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_ScheduleConclusions_Decision",
                "Decision", true, true));

            // Last frame; both trees are now complete and held in the static properties below.
            StAMP_statusAndAuthorisation.ChildFrames.Add(new StoryboardDefinitionItemFrame(
                "StAMP_StatusAndAuthorisation_StatusAuditing",
                "StatusAuditing", true, true));

            #endregion
        }

        /// <summary>
        /// Both properties are private and assigned only in the static constructor, so the method
        /// below is the only way out of the class.
        /// </summary>
        private static Storyboard ScheduleStoryboard { get; set; }
        private static Storyboard AssetManagementPlanStoryboard { get; set; }

        /// <summary>
        /// Returns one of the two prebuilt instances, not a new one: true selects the StAMP tree,
        /// false the Schedule tree. Every caller shares the same object, so anything added through
        /// it is seen by later callers too.
        /// </summary>
        public static Storyboard GetScheduleStoryboardDefinition(bool isAssetManagementPlan)
        {
            if (isAssetManagementPlan)
            {
                return AssetManagementPlanStoryboard;
            }

            return ScheduleStoryboard;
        }
    }
}
