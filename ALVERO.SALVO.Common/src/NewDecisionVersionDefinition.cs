/*
 * Builds, once, a minimal decision storyboard: one definition section holding a single Definition
 * page that has only a header frame. GetDecisionVersionDefinition returns it. Its keys and item
 * types reuse the lifespan prefix and LifespanDecisionVersionStoryboardItemTypeEnum. No
 * previous/next links are set because there is only one page.
 */
namespace ALVERO.SALVO.Common
{
    public static class NewDecisionVersionDefinition
    {
        static NewDecisionVersionDefinition()
        {
            DecisionStoryboard = new Storyboard("Decision");

            var section01 = new StoryboardDefinitionItem(DecisionStoryboard, "DefinitionSection", ("LifespanDecisionStoryboard." + "DefinitionSection"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.DefinitionSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            // Unlike the Definition pages in the other storyboards, this call passes the icon path
            // as the second-to-last argument and an empty string as the last.
            var step020 = new StoryboardDefinitionItem(DecisionStoryboard, section01, "Definition", ("LifespanDecisionStoryboard." + "Definition"), (int)LifespanDecisionVersionStoryboardItemTypeEnum.DefinitionDetails, 1, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/signpost_edit.ico","");
            section01.ChildPages.Add(step020);
            step020.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_DecisionHeader", "Header", true, true));

            DecisionStoryboard.ChildPagesRoot.Add(section01);
        }


        static private Storyboard DecisionStoryboard { get; set; }
        public static Storyboard GetDecisionVersionDefinition()
        {
            return DecisionStoryboard;
        }
    }
}
