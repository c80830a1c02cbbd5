/*
 * Inspection storyboard sections and items, numbered 1 to 10, so the zero default matches no
 * member.
 */
namespace ALVERO.SALVO.Common
{
    public enum InspectionDecisionVersionStoryboardItemTypeEnum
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
