/*
 * Builds the inspection decision storyboard once in a static constructor and returns it from
 * GetDecisionVersionDefinition. There are three sections: a definition section with Definition,
 * Participants and Defaults pages, a Scenarios section with no pages, and a decision-making
 * section with Results, BenefitsCalculation and Status pages. After the frames are attached, the
 * pages are joined by previous/next links, and the sections go into the root list.
 */
namespace ALVERO.SALVO.Common
{
    public static class InspectionDecisionVersionDefinition
    {
        /// <summary>
        /// Runs before the first access to the class. Every item is created before the
        /// NextItem/PrevItem assignments because links such as Defaults to Scenarios point at items
        /// created further down.
        /// </summary>
        static InspectionDecisionVersionDefinition()
        {
            DecisionStoryboard = new Storyboard("Decision");

            // Keys are the "InspectionDecisionStoryboard." prefix joined to the item name, for
            // example "InspectionDecisionStoryboard.Participants". The type numbers come from
            // InspectionDecisionVersionStoryboardItemTypeEnum.
            var section01 = new StoryboardDefinitionItem(DecisionStoryboard, "DefinitionSection", ("InspectionDecisionStoryboard." + "DefinitionSection"), (int)InspectionDecisionVersionStoryboardItemTypeEnum.DefinitionSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            var step020 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Definition", ("InspectionDecisionStoryboard." + "Definition"), (int)InspectionDecisionVersionStoryboardItemTypeEnum.DefinitionDetails, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/signpost_edit.ico");
            var step030 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Participants", ("InspectionDecisionStoryboard." + "Participants"), (int)InspectionDecisionVersionStoryboardItemTypeEnum.Participants, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/users3.png");
            var step040 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Defaults", ("InspectionDecisionStoryboard." + "Defaults"), (int)InspectionDecisionVersionStoryboardItemTypeEnum.Defaults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png");
            // Giving section01 as the parent and adding each page to section01.ChildPages are
            // separate calls, and both are made for every page.
            section01.ChildPages.Add(step020); section01.ChildPages.Add(step030); section01.ChildPages.Add(step040);
            step020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_Inspection_DecisionHeader", "Header", true, true));
            step020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_ScenariosAndForecast", "ScenariosAndForecast", true, true));
            step030.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Participants", "Participants", true, true));
            // The Defaults page gets five frames. NonFinancials and Resources pass true then
            // false, CustomImpact passes false then true, and the Inspection defaults and downtime
            // frames pass true for both.
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Inspection", "Defaults", true, true));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Inspection_Downtime", "Downtime", true, true));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_NonFinancials", "NonFinancials", true, false));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Resources", "Resources", true, false));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Inspection_CustomImpact", "CustomImpact", false, true));

            // Scenarios has no child pages or frames but takes part in the page chain, between
            // Defaults and Results.
            var section02 = new StoryboardDefinitionItem(DecisionStoryboard, "Scenarios", ("InspectionDecisionStoryboard." + "Scenarios"), (int)InspectionDecisionVersionStoryboardItemTypeEnum.Scenarios, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");

            var section03 = new StoryboardDefinitionItem(DecisionStoryboard, "DecisionMakingSection", ("InspectionDecisionStoryboard." + "DecisionMakingSection"), (int)InspectionDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            var sub010 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "Results", ("InspectionDecisionStoryboard." + "Results"), (int)InspectionDecisionVersionStoryboardItemTypeEnum.DecisionResults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Purple Ball.png");
            var sub030 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "BenefitsCalculation", ("InspectionDecisionStoryboard." + "BenefitsCalculation"), (int)InspectionDecisionVersionStoryboardItemTypeEnum.BenefitsCalculation, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Blue Ball.png");
            var sub040 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "Status", ("InspectionDecisionStoryboard." + "Status"), (int)InspectionDecisionVersionStoryboardItemTypeEnum.DecisionStatus, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Orange Ball.png");
            section03.ChildPages.Add(sub010);
            section03.ChildPages.Add(sub030);
            section03.ChildPages.Add(sub040);
            sub010.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Inspection_ScenarioConclusions", "ScenarioConclusions", true, true));
            sub010.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Inspection_ScenarioConclusions_Decision", "ScenarioConclusions_Decision", false, true));
            sub030.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_BenefitsCalculation_BenefitsCalculation", "BenefitsCalculation", true, true));
            sub040.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Inspection_StatusAuditing", "StatusAuditing", true, true));

            // The forward order is Definition, Participants, Defaults, Scenarios, Results,
            // BenefitsCalculation, Status. No PrevItem is set on Definition and no NextItem on
            // Status, and the two container sections get no links.
            step020.NextItem = step030;

            step030.NextItem = step040;
            step030.PrevItem = step020;

            step040.NextItem = section02;
            step040.PrevItem = step030;

            // This link crosses sections: back to the last definition page and forward to the
            // first decision-making page.
            section02.NextItem = sub010;
            section02.PrevItem = step040;

            sub010.NextItem = sub030;
            sub010.PrevItem = section02;
            sub030.PrevItem = sub010;
            sub030.NextItem = sub040;
            sub040.PrevItem = sub030;

            // The root list receives the sections in display order only after everything beneath
            // them is built.
            DecisionStoryboard.ChildPagesRoot.Add(section01);
            DecisionStoryboard.ChildPagesRoot.Add(section02);
            DecisionStoryboard.ChildPagesRoot.Add(section03);
        }


        static private Storyboard DecisionStoryboard { get; set; }
        /// <summary>
        /// Only returns the storyboard stored by the static constructor; no copy is built per call.
        /// </summary>
        public static Storyboard GetDecisionVersionDefinition()
        {
            return DecisionStoryboard;
        }
    }
}
