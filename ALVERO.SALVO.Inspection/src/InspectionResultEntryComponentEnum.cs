/*
 * Thirty-four result entry components, numbered 0 to 33: an interval, a total, five cost groups
 * each split into Direct, Penalty, Downtime and DowntimeDuration parts, then probability measures
 * and custom costs.
 */
namespace ALVERO.SALVO.Inspection
{
    public enum InspectionResultEntryComponentEnum
    {
        Interval = 0,
        Total = 1,
        InspectionCosts = 2,
        HiddenFailureRisks = 3,
        OutsideLimitsCosts = 4,
        OperationFailureRiskCosts = 5,
        TotalImpactCosts = 6,
        /// <summary>
        /// Breakdowns follow the group totals at 2 to 6 in the same order, four per group, so a
        /// group at value g starts at 7 + 4*(g-2); OutsideLimitsCosts at 4 gives 15.
        /// </summary>
        InspectionCostsDirect = 7,
        InspectionCostsPenalty = 8,
        InspectionCostsDowntime = 9,
        InspectionCostsDowntimeDuration = 10,
        HiddenFailureRisksDirect = 11,
        HiddenFailureRisksPenalty = 12,
        HiddenFailureRisksDowntime = 13,
        HiddenFailureRisksDowntimeDuration = 14,
        OutsideLimitsCostsDirect = 15,
        OutsideLimitsCostsPenalty = 16,
        OutsideLimitsCostsDowntime = 17,
        OutsideLimitsCostsDowntimeDuration = 18,
        OperationFailureRiskCostsDirect = 19,
        OperationFailureRiskCostsPenalty = 20,
        OperationFailureRiskCostsDowntime = 21,
        OperationFailureRiskCostsDowntimeDuration = 22,
        TotalImpactCostsDirect = 23,
        TotalImpactCostsPenalty = 24,
        TotalImpactCostsDowntime = 25,
        TotalImpactCostsDowntimeDuration = 26,
        ProbabilityInFailedState = 27,
        FractionalDeadTime = 28,
        FractionalDeadTimePercent = 29,
        ProbabilityFailureOnDemand = 30,
        ProbabilityFindingOutsideLimits = 31,
        ProbabilityOperationalFailure = 32,
        /// <summary>
        /// TotalCustomCosts sits last, after the probabilities, not beside the other totals.
        /// </summary>
        TotalCustomCosts = 33
    }
}
