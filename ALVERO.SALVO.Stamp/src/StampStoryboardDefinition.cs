/*
 * Builds the page tree of a single Storyboard named "StAMP" once and hands it out through one
 * getter. The static constructor creates four top-level section items and then each page, passing
 * the storyboard and, for pages, a parent item. It adds every page to a ChildPages list and the
 * four sections to ChildPagesRoot, and last attaches StoryboardDefinitionItemFrame entries to most
 * pages. Nothing outside the constructor writes the stored Storyboard, and the runtime runs a
 * static constructor before the first access to the class, so GetStampStoryboardDefinition returns
 * a tree that is already built. ChildPages receive pages in the order of the Add calls, which in
 * places differs from the numeric arguments.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public static class StampStoryboardDefinition
    {
        /// <summary>
        /// Runs once per application domain, before the first access to the class. If anything in
        /// it throws, the type fails to initialise and every later call to the getter throws
        /// TypeInitializationException instead of returning a partial tree.
        /// </summary>
        static StampStoryboardDefinition()
        {
            // The storyboard name "StAMP" is also the prefix of every frame key set further down.
            // Nothing links them, so renaming one does not rename the other.
            StampStoryboard = new Storyboard("StAMP");

            // Section items use the constructor that takes no parent argument. In every item here
            // the second string is "StampStoryboard." followed by the page key. Each icon is a WPF
            // pack path into the ALVERO.SALVO.APT.UI.Core assembly, so the image is looked up
            // there. The first and last integers usually match but differ on several pages (12 and
            // 13 for CandidateMatrix), so neither can be worked out from the other.
            StoryboardDefinitionItem AnalysisDefinitionBookmark = new StoryboardDefinitionItem(StampStoryboard, "DefinitionSection", "StampStoryboard.DefinitionSection", 1, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 1);
                // The deeper indentation only mirrors the tree. Nesting comes from the parent
                // argument and from the ChildPages.Add calls below, so moving a page means
                // changing both.
                StoryboardDefinitionItem AnalysisDefinitionItem = new StoryboardDefinitionItem(StampStoryboard, AnalysisDefinitionBookmark, "AnalysisDefinition", "StampStoryboard.AnalysisDefinition", 2, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/table_column_edit.ico", 2);
                StoryboardDefinitionItem ParticipantsItem = new StoryboardDefinitionItem(StampStoryboard, AnalysisDefinitionBookmark, "Participants", "StampStoryboard.Participants", 3, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/users3.png", 3);
                StoryboardDefinitionItem PlanningControlsItem = new StoryboardDefinitionItem(StampStoryboard, AnalysisDefinitionBookmark, "PlanningControls", "StampStoryboard.PlanningControls", 4, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png", 4);
                StoryboardDefinitionItem FinancialControlsItem = new StoryboardDefinitionItem(StampStoryboard, AnalysisDefinitionBookmark, "FinancialControls", "StampStoryboard.FinancialControls", 5, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/money2_edit.png", 5);
                StoryboardDefinitionItem NonFinancialControlsItem = new StoryboardDefinitionItem(StampStoryboard, AnalysisDefinitionBookmark, "NonFinancialControls", "StampStoryboard.NonFinancialControls", 6, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png", 6);

                // These pages are added in the order they were created, and their first integers 2
                // to 6 rise in that same order.
                AnalysisDefinitionBookmark.ChildPages.Add(AnalysisDefinitionItem);
                AnalysisDefinitionBookmark.ChildPages.Add(ParticipantsItem);
                AnalysisDefinitionBookmark.ChildPages.Add(PlanningControlsItem);
                AnalysisDefinitionBookmark.ChildPages.Add(FinancialControlsItem);
                AnalysisDefinitionBookmark.ChildPages.Add(NonFinancialControlsItem);

            // The first integers of this section's pages run from 11 to 16, but the pages are
            // neither created nor added in that order.
            StoryboardDefinitionItem WorkBankBookmark = new StoryboardDefinitionItem(StampStoryboard, "WorkBankItemPlanningSection", "StampStoryboard.WorkBankItemPlanningSection", 10, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 10);
                StoryboardDefinitionItem AssetSelection = new StoryboardDefinitionItem(StampStoryboard, WorkBankBookmark, "AssetSelection", "StampStoryboard.AssetSelection", 11, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear.png", 11);
                StoryboardDefinitionItem CandidateMatrix = new StoryboardDefinitionItem(StampStoryboard, WorkBankBookmark, "CandidateMatrix", "StampStoryboard.CandidateMatrix", 12, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/table_ok.png", 13);
                StoryboardDefinitionItem OtherStamps = new StoryboardDefinitionItem(StampStoryboard, WorkBankBookmark, "OtherStamps", "StampStoryboard.OtherStamps", 15, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/table_ok.png", 14);
                StoryboardDefinitionItem OtherStampWBIs = new StoryboardDefinitionItem(StampStoryboard, WorkBankBookmark, "OtherStampWBIs", "StampStoryboard.OtherStampWBIs", 16, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/table_ok.png", 15);
                // The variable is named AmendALVERO but the page key is NonALVEROItems, and its
                // frame is WorkBankNonALVERO. The three names are not interchangeable.
                StoryboardDefinitionItem AmendALVERO = new StoryboardDefinitionItem(StampStoryboard, WorkBankBookmark, "NonALVEROItems", "StampStoryboard.NonALVEROItems", 14, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/table_ok.png", 16);
                // The variable name differs from both the page key CandidateWorkBankItems and the
                // frame WorkBankItemMaster, so search by key rather than by variable when changing
                // this page.
                StoryboardDefinitionItem WorkBankMaster = new StoryboardDefinitionItem(StampStoryboard, WorkBankBookmark, "CandidateWorkBankItems", "StampStoryboard.CandidateWorkBankItems", 13, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/table_ok.png", 17);

                // ChildPages receive AssetSelection, CandidateMatrix, OtherStamps, OtherStampWBIs,
                // NonALVEROItems and CandidateWorkBankItems in that order, with first integers 11,
                // 12, 15, 16, 14 and 13. Nothing here sorts them, so reordering these calls
                // reorders the list.
                WorkBankBookmark.ChildPages.Add(AssetSelection);
                WorkBankBookmark.ChildPages.Add(CandidateMatrix);
                WorkBankBookmark.ChildPages.Add(OtherStamps);
                WorkBankBookmark.ChildPages.Add(OtherStampWBIs);
                WorkBankBookmark.ChildPages.Add(AmendALVERO);
                WorkBankBookmark.ChildPages.Add(WorkBankMaster);

            // This section is the only one nested deeper than two levels; the results branch
            // reaches four levels through the Analyser and ConditionGrade pages.
            StoryboardDefinitionItem ScenariosSectionBookmark = new StoryboardDefinitionItem(StampStoryboard, "ScenariosSection", "StampStoryboard.ScenariosSection", 30, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 30);
                StoryboardDefinitionItem ScenarioHeaderItem = new StoryboardDefinitionItem(StampStoryboard, ScenariosSectionBookmark, "ScenarioHeader", "StampStoryboard.ScenarioHeader", 31, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/photo_landscape2.ico", 31);
                // Unlike the other sections, which add their pages in one block, each header here
                // is added to the section right after it is created.
                ScenariosSectionBookmark.ChildPages.Add(ScenarioHeaderItem);

                StoryboardDefinitionItem ScenarioWorkBankHeaderItem = new StoryboardDefinitionItem(StampStoryboard, ScenariosSectionBookmark, "ScenarioWorkBankHeader", "StampStoryboard.ScenarioWorkBankHeader", 32, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/table_column_edit.ico", 32);
                ScenariosSectionBookmark.ChildPages.Add(ScenarioWorkBankHeaderItem);
                    // Children of the work bank header take first integers 34, 36 and 38 but last
                    // integers 34, 36 and 37.
                    StoryboardDefinitionItem ScenarioWorkBankItemFinancialControls = new StoryboardDefinitionItem(StampStoryboard, ScenarioWorkBankHeaderItem, "ScenarioWorkBankItemFinancialControls", "StampStoryboard.ScenarioWorkBankItemFinancialControls", 34, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/money2_edit.png", 34);
                    StoryboardDefinitionItem ScenarioWorkBankItemTimings = new StoryboardDefinitionItem(StampStoryboard, ScenarioWorkBankHeaderItem, "ScenarioWorkBankItemTimings", "StampStoryboard.ScenarioWorkBankItemTimings", 36, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/text_rich_colored.png", 36);
                    StoryboardDefinitionItem ScenarioWorkBankItemSimpleDependencies = new StoryboardDefinitionItem(StampStoryboard, ScenarioWorkBankHeaderItem, "ScenarioWorkBankItemSimpleDependencies", "StampStoryboard.ScenarioWorkBankItemSimpleDependencies", 38, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/code_colored.png", 37);

                    ScenarioWorkBankHeaderItem.ChildPages.Add(ScenarioWorkBankItemFinancialControls);
                    ScenarioWorkBankHeaderItem.ChildPages.Add(ScenarioWorkBankItemTimings);
                    ScenarioWorkBankHeaderItem.ChildPages.Add(ScenarioWorkBankItemSimpleDependencies);

                StoryboardDefinitionItem ScenarioGoalsHeaderItem = new StoryboardDefinitionItem(StampStoryboard, ScenariosSectionBookmark, "ScenarioGoalsHeader", "StampStoryboard.ScenarioGoalsHeader", 40, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/table_column_edit.ico", 40);
                // This is the only item here marked as not selectable, and it gets no frame below;
                // its two child pages carry the frames.
                ScenarioGoalsHeaderItem.IsSelectable = false;
                ScenariosSectionBookmark.ChildPages.Add(ScenarioGoalsHeaderItem);
                    StoryboardDefinitionItem ScenarioObjectivesItem = new StoryboardDefinitionItem(StampStoryboard, ScenarioGoalsHeaderItem, "ScenarioObjectives", "StampStoryboard.ScenarioObjectives", 41, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Target.png", 41);
                    StoryboardDefinitionItem ScenarioConstraintsItem = new StoryboardDefinitionItem(StampStoryboard, ScenarioGoalsHeaderItem, "ScenarioConstraints", "StampStoryboard.ScenarioConstraints", 42, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Constraint.png", 42);

                    ScenarioGoalsHeaderItem.ChildPages.Add(ScenarioObjectivesItem);
                    ScenarioGoalsHeaderItem.ChildPages.Add(ScenarioConstraintsItem);

                StoryboardDefinitionItem ScenarioResultsHeaderItem = new StoryboardDefinitionItem(StampStoryboard, ScenariosSectionBookmark, "ScenarioResultsHeader", "StampStoryboard.ScenarioResultsHeader", 50, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 50);
                ScenariosSectionBookmark.ChildPages.Add(ScenarioResultsHeaderItem);
                    StoryboardDefinitionItem ScenarioResultsSummaryItem = new StoryboardDefinitionItem(StampStoryboard, ScenarioResultsHeaderItem, "ScenarioResultsSummary", "StampStoryboard.ScenarioResultsSummary", 51, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 51);
                    // Assembled and Optimised are the only items with IsUserDefinedTitle set. The
                    // object initializer runs after the constructor, so its value replaces
                    // whatever the constructor left. Both share the last integer 51 with the
                    // Summary page.
                    StoryboardDefinitionItem ScenarioResultsAssembledItem = new StoryboardDefinitionItem(StampStoryboard, ScenarioResultsHeaderItem, "ScenarioResultsAssembled", "StampStoryboard.ScenarioResultsAssembled", 52, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/blobs.png", 51) { IsUserDefinedTitle = true };
                    StoryboardDefinitionItem ScenarioResultsOptimisedItem = new StoryboardDefinitionItem(StampStoryboard, ScenarioResultsHeaderItem, "ScenarioResultsOptimised", "StampStoryboard.ScenarioResultsOptimised", 53, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/blobs.png", 51) { IsUserDefinedTitle = true };
                    StoryboardDefinitionItem ScenarioResultsStandardItem = new StoryboardDefinitionItem(StampStoryboard, ScenarioResultsHeaderItem, "ScenarioResultsStandard", "StampStoryboard.ScenarioResultsStandard", 54, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_column.png", 52);
                    StoryboardDefinitionItem ScenarioResultsAnalyserItem = new StoryboardDefinitionItem(StampStoryboard, ScenarioResultsHeaderItem, "ScenarioResultsAnalyser", "StampStoryboard.ScenarioResultsAnalyser", 55, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_bar.png", 53);
                    StoryboardDefinitionItem ScenarioResultsConditionGradeItem = new StoryboardDefinitionItem(StampStoryboard, ScenarioResultsHeaderItem, "ScenarioResultsConditionGrade", "StampStoryboard.ScenarioResultsConditionGrade", 56, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_bar.png", 53);
                    // The variable ScenarioObservations holds the page keyed Conclusion. Its frame
                    // key ends in ScenarioObservations while its frame name is Conclusion.
                    StoryboardDefinitionItem ScenarioObservations = new StoryboardDefinitionItem(StampStoryboard, ScenarioResultsHeaderItem, "Conclusion", "StampStoryboard.Conclusion", 57, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 54);

                    // Results pages are added as Assembled, Optimised, Summary, Standard and then
                    // Conclusion, so Summary (first integer 51) comes after the two pages with 52
                    // and 53.
                    ScenarioResultsHeaderItem.ChildPages.Add(ScenarioResultsAssembledItem);
                    ScenarioResultsHeaderItem.ChildPages.Add(ScenarioResultsOptimisedItem);
                    ScenarioResultsHeaderItem.ChildPages.Add(ScenarioResultsSummaryItem);
                    ScenarioResultsHeaderItem.ChildPages.Add(ScenarioResultsStandardItem);
                    // Analyser and ConditionGrade go into the Standard page's ChildPages rather
                    // than the header's, one level below the other result pages.
                    ScenarioResultsStandardItem.ChildPages.Add(ScenarioResultsAnalyserItem);
                    ScenarioResultsStandardItem.ChildPages.Add(ScenarioResultsConditionGradeItem);
                    ScenarioResultsHeaderItem.ChildPages.Add(ScenarioObservations);

            // The two decision pages are keyed StampConclusion and StatusAndAuthorisation, despite
            // the CommitControls and ProductionGeneration variable names.
            StoryboardDefinitionItem DecisionMakingSection = new StoryboardDefinitionItem(StampStoryboard, "DecisionMakingSection", "StampStoryboard.DecisionMakingSection", 90, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 90);
                StoryboardDefinitionItem DecisionMakingSectionItem_CommitControls = new StoryboardDefinitionItem(StampStoryboard, DecisionMakingSection, "StampConclusion", "StampStoryboard.StampConclusion", 91, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Purple Ball.png", 91);
                StoryboardDefinitionItem DecisionMakingSectionItem_ProductionGeneration = new StoryboardDefinitionItem(StampStoryboard, DecisionMakingSection, "StatusAndAuthorisation", "StampStoryboard.StatusAndAuthorisation", 92, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Orange Ball.png", 92);

                DecisionMakingSection.ChildPages.Add(DecisionMakingSectionItem_CommitControls);
                DecisionMakingSection.ChildPages.Add(DecisionMakingSectionItem_ProductionGeneration);


            // Only the four sections go into ChildPagesRoot, in this order; every other page is
            // reached through its section's ChildPages.
            StampStoryboard.ChildPagesRoot.Add(AnalysisDefinitionBookmark);
            StampStoryboard.ChildPagesRoot.Add(WorkBankBookmark);
            StampStoryboard.ChildPagesRoot.Add(ScenariosSectionBookmark);
            StampStoryboard.ChildPagesRoot.Add(DecisionMakingSection);

            // Frames are attached only after the whole tree is linked. Each frame gets a key
            // starting "StAMP_", a frame name and two flags. Of all the frames here, only
            // DecisionStatus and Comparison pass false as the first flag, and every frame passes
            // true as the second.
            AnalysisDefinitionItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_AnalysisDefinition_AnalysisDefinition", "AnalysisDefinition", true, true));
            AnalysisDefinitionItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_AnalysisDefinition_DecisionStatus", "DecisionStatus", false, true));
            ParticipantsItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_Participants_Participants", "Participants", true, true));
            PlanningControlsItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_PlanningControls_PlanningControls", "PlanningControls", true, true));
            FinancialControlsItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_FinancialControls_FinancialControls", "FinancialControls", true, true));
            NonFinancialControlsItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_NonFinancialControls_NonFinancialControls", "NonFinancialControls", true, true));

            // Work Bank
            AssetSelection.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_AssetSelection_AssetSelection", "AssetSelection", true, true));
            // Frame keys do not always repeat the page key: this page is CandidateMatrix but its
            // frame is WorkBankItemMatrix, so neither key can be built from the other.
            CandidateMatrix.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_WorkBankItemMatrix_WorkBankItemMatrix", "WorkBankItemMatrix", true, true));
            OtherStamps.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_OtherStamps_OtherStamps", "OtherStamps", true, true));
            OtherStampWBIs.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_OtherStampWBIs_OtherStampWBIs", "OtherStampWBIs", true, true));
            AmendALVERO.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_WorkBankNonALVERO_WorkBankNonALVERO", "WorkBankNonALVERO", true, true));
            WorkBankMaster.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_WorkBankItemMaster_WorkBankItemMaster", "WorkBankItemMaster", true, true));
            // Every scenario page given a frame in this group gets exactly one.
            ScenarioHeaderItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioHeader_ScenarioHeader", "ScenarioHeader", true, true));
            ScenarioWorkBankHeaderItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioWorkBankHeader_ScenarioWorkBankHeader", "ScenarioWorkBankHeader", true, true));
            ScenarioWorkBankItemFinancialControls.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioWorkBankItemFinancialControls_ScenarioWorkBankItemFinancialControls", "ScenarioWorkBankItemFinancialControls", true, true));
            ScenarioWorkBankItemTimings.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioWorkBankItemTimings_ScenarioWorkBankItemTimings", "ScenarioWorkBankItemTimings", true, true));
            ScenarioObjectivesItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioObjectives_ScenarioObjectives", "ScenarioObjectives", true, true));
            ScenarioConstraintsItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioConstraints_ScenarioConstraints", "ScenarioConstraints", true, true));

            // The results header carries a frame of its own, unlike the goals header and the four
            // sections.
            ScenarioResultsHeaderItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioResultsHeader_ScenarioResultsHeader", "ScenarioResultsHeader", true, true));
            ScenarioResultsSummaryItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioResultsSummary_ScenarioResultsSummary", "ScenarioResultsSummary", true, true));
            ScenarioResultsAssembledItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioResultsAssembled_ScenarioResultsAssembled", "ScenarioResultsAssembled", true, true));
            ScenarioResultsOptimisedItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioResultsOptimised_ScenarioResultsOptimised", "ScenarioResultsOptimised", true, true));
            ScenarioResultsStandardItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioResultsStandard_ScenarioResultsStandard", "ScenarioResultsStandard", true, true));
            ScenarioResultsAnalyserItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioResultsAnalyser_ScenarioResultsAnalyser", "ScenarioResultsAnalyser", true, true));
            ScenarioResultsConditionGradeItem.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_ScenarioResultsConditionGrade_ScenarioResultsConditionGrade", "ScenarioResultsConditionGrade", true, true));
            ScenarioObservations.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_Conclusion_ScenarioObservations", "Conclusion", true, true));

            // The StampConclusion page carries three frames, the most of any page here. Its frame
            // keys use the plural StampConclusions rather than the page key.
            DecisionMakingSectionItem_CommitControls.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_StampConclusions_StampConclusions", "StampConclusions", true, true));
            DecisionMakingSectionItem_CommitControls.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_StampConclusions_Comparison", "Comparison", false, true));
            DecisionMakingSectionItem_CommitControls.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_StampConclusions_Decision", "Decision", true, true));
            // The status page has a single frame, StatusAuditing, whose name differs from the page
            // key StatusAndAuthorisation.
            DecisionMakingSectionItem_ProductionGeneration.ChildFrames.Add(new StoryboardDefinitionItemFrame("StAMP_StatusAndAuthorisation_StatusAuditing", "StatusAuditing", true, true));


        }

        /// <summary>
        /// Returns the stored tree rather than building a new one, so every call yields the same
        /// stored value.
        /// </summary>
        public static Storyboard GetStampStoryboardDefinition()
        {
            return StampStoryboard;
        }

        /// <summary>
        /// The setter is private, and the static constructor is the only place that assigns it.
        /// </summary>
        private static Storyboard StampStoryboard { get; set; }
    }
}
