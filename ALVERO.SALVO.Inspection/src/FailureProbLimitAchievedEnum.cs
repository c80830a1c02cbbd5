/*
 * Four outcome values numbered from 1, so the default zero matches no member.
 */
namespace ALVERO.SALVO.Inspection
{
    public enum FailureProbLimitAchievedEnum
    {
        Achieved = 1,
        NotAchieved = 2,
        NotRequired = 3,
        StartsBelow = 4
    }
}
