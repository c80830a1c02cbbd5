/*
 * Builds a fixed tree of change-evaluator decision pages once and hands it out through
 * GetDecisionVersionDefinition. The static constructor creates three top-level sections, puts
 * pages under the first and third, and gives each page its named frames. It then threads a
 * previous/next chain through the pages in display order and adds the sections to the storyboard's
 * root list. GetDecisionVersionDefinition only returns what the constructor stored.
 */
namespace ALVERO.SALVO.Common
{
    public static class ChangeEvaluatorDecisionVersionDefinition
    {
        /// <summary>
        /// Runs once, before the class is first used, so the tree is complete before any caller
        /// reads it. Items are created before any links are set because Defaults links forward to
        /// the Scenarios section, which is created later.
        /// </summary>
        static ChangeEvaluatorDecisionVersionDefinition()
        {
            DecisionStoryboard = new Storyboard("Decision");

            // Top-level items use the overload without a parent. Each key is the prefix plus the
            // item name, such as "ChangeEvaluatorDecisionStoryboard.DefinitionSection", and the
            // type number is the matching enum member cast to int.
            var section01 = new StoryboardDefinitionItem(DecisionStoryboard, "DefinitionSection", ("ChangeEvaluatorDecisionStoryboard." + "DefinitionSection"), (int)ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DefinitionSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            var step020 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Definition", ("ChangeEvaluatorDecisionStoryboard." + "Definition"), (int)ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DefinitionDetails, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/signpost_edit.ico");
            var step030 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Participants", ("ChangeEvaluatorDecisionStoryboard." + "Participants"), (int)ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.Participants, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/users3.png");
            var step040 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Defaults", ("ChangeEvaluatorDecisionStoryboard." + "Defaults"), (int)ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.Defaults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png");
            section01.ChildPages.Add(step020); section01.ChildPages.Add(step030); section01.ChildPages.Add(step040);
            // Frames whose identifiers name ChangeEvaluator are specific to this storyboard;
            // ScenariosAndForecast, Participants, NonFinancials, Resources and BenefitsCalculation
            // use the same identifiers as the other storyboards.
            step020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_ChangeEvaluator_DecisionHeader", "Header", true, true));
            step020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_ScenariosAndForecast", "ScenariosAndForecast", true, true));
            step030.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Participants", "Participants", true, true));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_ChangeEvaluator", "Defaults", true, true));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_ChangeEvaluator_Downtime", "Downtime", true, true));
            // The two flags differ here: NonFinancials and Resources pass true then false,
            // CustomImpact passes false then true, and the other frames pass true for both.
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_NonFinancials", "NonFinancials", true, false));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Resources", "Resources", true, false));
            step040.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_ChangeEvaluator_CustomImpact", "CustomImpact", false, true));

            // The Scenarios section has no child pages and no frames. Unlike the other two
            // sections, it is itself a link in the previous/next chain, placed between Defaults
            // and Results.
            var section02 = new StoryboardDefinitionItem(DecisionStoryboard, "Scenarios", ("ChangeEvaluatorDecisionStoryboard." + "Scenarios"), (int)ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.Scenarios, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");

            var section03 = new StoryboardDefinitionItem(DecisionStoryboard, "DecisionMakingSection", ("ChangeEvaluatorDecisionStoryboard." + "DecisionMakingSection"), (int)ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            var sub010 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "Results", ("ChangeEvaluatorDecisionStoryboard." + "Results"), (int)ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DecisionResults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Purple Ball.png");
            var sub030 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "BenefitsCalculation", ("ChangeEvaluatorDecisionStoryboard." + "BenefitsCalculation"), (int)ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.BenefitsCalculation, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Blue Ball.png");
            var sub040 = new StoryboardDefinitionItem(DecisionStoryboard, section03, "Status", ("ChangeEvaluatorDecisionStoryboard." + "Status"), (int)ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DecisionStatus, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Orange Ball.png");
            section03.ChildPages.Add(sub010);
            section03.ChildPages.Add(sub030);
            section03.ChildPages.Add(sub040);
            sub010.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_ChangeEvaluator_ScenarioConclusions", "ScenarioConclusions", true, true));
            sub010.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_ChangeEvaluator_ScenarioConclusions_Decision", "ScenarioConclusions_Decision", false, true));
            sub030.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_BenefitsCalculation_BenefitsCalculation", "BenefitsCalculation", true, true));
            sub040.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_ChangeEvaluator_StatusAuditing", "StatusAuditing", true, true));

            // The chain runs Definition, Participants, Defaults, Scenarios, Results,
            // BenefitsCalculation, Status. Definition gets no PrevItem and Status gets no NextItem
            // here. section01 and section03 are never linked.
            step020.NextItem = step030;

            step030.NextItem = step040;
            step030.PrevItem = step020;

            step040.NextItem = section02;
            step040.PrevItem = step030;

            section02.NextItem = sub010;
            section02.PrevItem = step040;

            sub010.NextItem = sub030;
            sub010.PrevItem = section02;
            sub030.PrevItem = sub010;
            sub030.NextItem = sub040;
            sub040.PrevItem = sub030;

            // Sections are added to the root list last, in the order definition, scenarios,
            // decision making, after their pages and links are in place.
            DecisionStoryboard.ChildPagesRoot.Add(section01);
            DecisionStoryboard.ChildPagesRoot.Add(section02);
            DecisionStoryboard.ChildPagesRoot.Add(section03);
        }


        static private Storyboard DecisionStoryboard { get; set; }
        /// <summary>
        /// Builds nothing. It returns the storyboard that the static constructor assigned, which is
        /// the only assignment through the private setter.
        /// </summary>
        public static Storyboard GetDecisionVersionDefinition()
        {
            return DecisionStoryboard;
        }
    }
}
