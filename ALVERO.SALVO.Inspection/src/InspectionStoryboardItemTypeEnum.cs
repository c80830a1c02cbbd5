/*
 * Twelve storyboard item kinds numbered 0 to 11 in one unbroken run, from ScenarioHeader through
 * the predicted items and results to ScenarioConclusion.
 */
namespace ALVERO.SALVO.Inspection
{
    public enum InspectionStoryboardItemTypeEnum
    {
        ScenarioHeader = 0,
        PlanningDetails = 1,
        FailureModes = 2,
        HiddenFailureRisks = 3,
        PredictedFailureRisks = 4,
        PredictedMeasurement = 5,
        PredictedDeterioration = 6,
        PredictedFailure = 7,
        Compliance = 8,
        ScenarioResults = 9,
        ScenarioSensitivityResults = 10,
        ScenarioConclusion = 11
    }
}
