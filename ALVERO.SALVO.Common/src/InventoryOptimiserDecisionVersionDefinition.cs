/*
 * Builds the page tree of the inventory optimiser decision layout once, and returns the same
 * Storyboard to every caller. The static constructor creates three root sections: a definition
 * section with Definition, Participants and Defaults pages; a Scenarios section with no pages or
 * frames of its own; and a decision-making section with Results and Status pages. It attaches
 * named frames to each leaf page and links the pages into one forward-and-back chain with NextItem
 * and PrevItem. It adds the three sections to ChildPagesRoot last.
 */
namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Builds the inventory optimiser decision layout once; every caller gets and shares the same
    /// object. It has the pages of the other decision layouts but no benefits calculation
    /// (InventoryOptimiserDecisionVersionStoryboardItemTypeEnum has none).
    /// </summary>
    public static class InventoryOptimiserDecisionVersionDefinition
    {
        /// <summary>
        /// Runs once, before the class is first used, so every caller of
        /// GetDecisionVersionDefinition shares the result and sees any change made to it
        /// afterwards.
        /// </summary>
        static InventoryOptimiserDecisionVersionDefinition()
        {
            DecisionStoryboard = new Storyboard("Decision");

            // Unlike the batch layout, these items take no trailing order number. The key is the
            // storyboard prefix plus the item name, so step020's key is
            // "InventoryOptimiserDecisionStoryboard.Definition" even though its enum value is
            // DefinitionDetails.
            var section01 = new StoryboardDefinitionItem(DecisionStoryboard, "DefinitionSection", ("InventoryOptimiserDecisionStoryboard." + "DefinitionSection"), (int)InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DefinitionSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            var step020 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Definition", ("InventoryOptimiserDecisionStoryboard." + "Definition"), (int)InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DefinitionDetails, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/signpost_edit.ico");
            var step030 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Participants", ("InventoryOptimiserDecisionStoryboard." + "Participants"), (int)InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.Participants, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/users3.png");
            var step040 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Defaults", ("InventoryOptimiserDecisionStoryboard." + "Defaults"), (int)InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.Defaults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png");
            section01.ChildPages.Add(step020); section01.ChildPages.Add(step030); section01.ChildPages.Add(step040);
            // The two flags differ between frames: NonFinancials and Resources pass true then
            // false, CustomImpact and ScenarioConclusions_Decision pass false then true, and all
            // the others pass true and true.
            step020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_InventoryOptimiser_DecisionHeader", "Header", true, true));
            step020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_ScenariosAndForecast", "ScenariosAndForecast", true, true));
            step030.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Participants", "Participants", true, true));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_InventoryOptimiser", "Defaults", true, true));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_InventoryOptimiser_Downtime", "Downtime", true, true));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_NonFinancials", "NonFinancials", true, false));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Resources", "Resources", true, false));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_InventoryOptimiser_CustomImpact", "CustomImpact", false, true));

            // Scenarios is a root section that is itself a step in the chain: it has no child
            // pages or frames, and both step040 and sub010 point to it.
            var section02 = new StoryboardDefinitionItem(DecisionStoryboard, "Scenarios", ("InventoryOptimiserDecisionStoryboard." + "Scenarios"), (int)InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.Scenarios, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");

            var section03 = new StoryboardDefinitionItem(DecisionStoryboard, "DecisionMakingSection", ("InventoryOptimiserDecisionStoryboard." + "DecisionMakingSection"), (int)InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            var sub010 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "Results", ("InventoryOptimiserDecisionStoryboard." + "Results"), (int)InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DecisionResults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Purple Ball.png");
            var sub040 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "Status", ("InventoryOptimiserDecisionStoryboard." + "Status"), (int)InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DecisionStatus, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Orange Ball.png");
            section03.ChildPages.Add(sub010);
            section03.ChildPages.Add(sub040);
            sub010.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_InventoryOptimiser_ScenarioConclusions", "ScenarioConclusions", true, true));
            sub010.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_InventoryOptimiser_ScenarioConclusions_Decision", "ScenarioConclusions_Decision", false, true));
            sub040.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_InventoryOptimiser_StatusAuditing", "StatusAuditing", true, true));

            // Definition → Participants → Defaults → Scenarios, then Results → Status.
            step020.NextItem = step030;

            // The chain skips the section items section01 and section03 and runs from the last
            // definition page into Scenarios and on into Results. It ends at both sides because
            // step020 has no PrevItem and sub040 has no NextItem.
            step030.NextItem = step040;
            step030.PrevItem = step020;

            step040.NextItem = section02;
            step040.PrevItem = step030;

            section02.NextItem = sub010;
            section02.PrevItem = step040;

            sub010.NextItem = sub040;
            sub010.PrevItem = section02;
            sub040.PrevItem = sub010;

            // The root order is Definition, Scenarios, Decision making. The NextItem and PrevItem
            // links are set separately from this order, so adding or moving a page means changing
            // both its place here and its links above.
            DecisionStoryboard.ChildPagesRoot.Add(section01);
            DecisionStoryboard.ChildPagesRoot.Add(section02);
            DecisionStoryboard.ChildPagesRoot.Add(section03);
        }


        static private Storyboard DecisionStoryboard { get; set; }

        public static Storyboard GetDecisionVersionDefinition()
        {
            return DecisionStoryboard;
        }
    }
}
