/*
 * Six probability result kinds, 0 to 5; members 1 to 5 share names, but not values, with
 * InspectionResultEntryComponentEnum's 27, 28, 30, 31 and 32.
 */
namespace ALVERO.SALVO.Inspection
{
    public enum InspectionResultProbabilityType
    {
        TimeToNextInspection = 0,
        ProbabilityInFailedState = 1,
        FractionalDeadTime = 2,
        ProbabilityFailureOnDemand = 3,
        ProbabilityFindingOutsideLimits = 4,
        ProbabilityOperationalFailure = 5
    }
}
