/*
 * Six result cost categories, 0 to 5, with TimeToNextInspection first at zero.
 */
namespace ALVERO.SALVO.Inspection
{
    public enum InspectionResultCostType
    {
        TimeToNextInspection = 0,
        Inspection = 1,
        HiddenFailureRisks = 2,
        OutsideLimitsRisk = 3,
        OperationalFailureRisk = 4,
        TotalImpact = 5
    }
}
