/*
 * Builds the lifespan decision storyboard once and serves it through GetDecisionVersionDefinition.
 * It has the same three-section layout as the other decision storyboards: definition pages, a
 * standalone Scenarios item, and decision-making pages. Its decision-making section adds a
 * Cashflow page between Results and BenefitsCalculation, and its frame identifiers carry no
 * decision-type prefix. The static constructor creates the items, attaches frames, links pages
 * previous/next, and adds the sections to the root list in that order.
 */
namespace ALVERO.SALVO.Common
{
    public static class LifespanDecisionVersionDefinition
    {
        /// <summary>
        /// Runs once, before the class is first used. Links are assigned only after all items exist
        /// because several point forward, for example Defaults to Scenarios and Results to
        /// Cashflow.
        /// </summary>
        static LifespanDecisionVersionDefinition()
        {
            DecisionStoryboard = new Storyboard("Decision");

            // Keys join the "LifespanDecisionStoryboard." prefix to the item name, for example
            // "LifespanDecisionStoryboard.Cashflow". The type number is the
            // LifespanDecisionVersionStoryboardItemTypeEnum member cast to int.
            var section01 = new StoryboardDefinitionItem(DecisionStoryboard, "DefinitionSection", ("LifespanDecisionStoryboard." + "DefinitionSection"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.DefinitionSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            var step020 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Definition", ("LifespanDecisionStoryboard." + "Definition"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.DefinitionDetails, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/signpost_edit.ico");
            var step030 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Participants", ("LifespanDecisionStoryboard." + "Participants"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.Participants, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/users3.png");
            var step040 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Defaults", ("LifespanDecisionStoryboard." + "Defaults"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.Defaults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png");
            section01.ChildPages.Add(step020); section01.ChildPages.Add(step030); section01.ChildPages.Add(step040);
            step020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_DecisionHeader", "Header", true, true));
            step020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_ScenariosAndForecast", "ScenariosAndForecast", true, true));
            step030.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Participants", "Participants", true, true));
            // Frames here use plain identifiers such as "DecisionDefaults" and
            // "DecisionDefaults_Downtime", where the inspection and change-evaluator storyboards
            // add their type name. NonFinancials and Resources pass true then false; CustomImpact
            // passes false then true.
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults", "Defaults", true, true));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Downtime", "Downtime", true, true));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_NonFinancials", "NonFinancials", true, false));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Resources", "Resources", true, false));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_CustomImpact", "CustomImpact", false, true));

            // Scenarios carries no pages or frames of its own but is still a stop in the
            // navigation chain.
            var section02 = new StoryboardDefinitionItem(DecisionStoryboard, "Scenarios", ("LifespanDecisionStoryboard." + "Scenarios"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.Scenarios, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");

            var section03 = new StoryboardDefinitionItem(DecisionStoryboard, "DecisionMakingSection", ("LifespanDecisionStoryboard." + "DecisionMakingSection"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            var sub010 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "Results", ("LifespanDecisionStoryboard." + "Results"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.DecisionResults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Purple Ball.png");
            // Cashflow uses the same icon as Results. Its type number is DecisionCashflowResults.
            var sub020 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "Cashflow", ("LifespanDecisionStoryboard." + "Cashflow"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.DecisionCashflowResults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Purple Ball.png");
            var sub030 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "BenefitsCalculation", ("LifespanDecisionStoryboard." + "BenefitsCalculation"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.BenefitsCalculation, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Blue Ball.png");
            var sub040 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "Status", ("LifespanDecisionStoryboard." + "Status"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.DecisionStatus, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Orange Ball.png");
            // The decision-making pages are added in the same order as the forward links below:
            // Results, Cashflow, BenefitsCalculation, Status.
            section03.ChildPages.Add(sub010);
            section03.ChildPages.Add(sub020);
            section03.ChildPages.Add(sub030);
            section03.ChildPages.Add(sub040);
            sub010.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_ScenarioConclusions", "ScenarioConclusions", true, true));
            sub010.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_ScenarioConclusions_Decision", "ScenarioConclusions_Decision", false, true));
            sub020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_CashflowResults", "CashflowResults", true, true));
            sub030.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_BenefitsCalculation_BenefitsCalculation", "BenefitsCalculation", true, true));
            sub040.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_StatusAuditing", "StatusAuditing", true, true));

            // The full forward chain has seven stops: Definition, Participants, Defaults,
            // Scenarios, Results, Cashflow, BenefitsCalculation, Status. Definition gets no
            // PrevItem and Status no NextItem in this code.
            step020.NextItem = step030;

            step030.NextItem = step040;
            step030.PrevItem = step020;

            step040.NextItem = section02;
            step040.PrevItem = step030;

            section02.NextItem = sub010;
            section02.PrevItem = step040;

            // Because Cashflow sits between Results and BenefitsCalculation, both of its
            // neighbours point at it, and it points back at them.
            sub010.NextItem = sub020;
            sub010.PrevItem = section02;
            sub020.PrevItem = sub010;
            sub020.NextItem = sub030;
            sub030.PrevItem = sub020;
            sub030.NextItem = sub040;
            sub040.PrevItem = sub030;

            // Sections join the root list last, in the order definition, scenarios, decision
            // making.
            DecisionStoryboard.ChildPagesRoot.Add(section01);
            DecisionStoryboard.ChildPagesRoot.Add(section02);
            DecisionStoryboard.ChildPagesRoot.Add(section03);
        }


        static private Storyboard DecisionStoryboard { get; set; }
        /// <summary>
        /// Returns the stored storyboard. It is assigned only in the static constructor, through
        /// the private setter.
        /// </summary>
        public static Storyboard GetDecisionVersionDefinition()
        {
            return DecisionStoryboard;
        }
    }
}
