/*
 * Change evaluator storyboard sections and items, numbered 1 to 10, so the zero default matches no
 * member.
 */
namespace ALVERO.SALVO.Common
{
    public enum ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum
    {
        DefinitionSection = 1,
        DefinitionDetails,
        Participants,
        Defaults,
        Scenarios,
        DecisionMakingSection,
        DecisionResults,
        DecisionCashflowResults,
        DecisionStatus,
        BenefitsCalculation
    }
}
