/*
 * Four assist kinds, numbered from Risk at zero to FailureRate at three.
 */
namespace ALVERO.SALVO.Common
{
    public enum AssistsTypeEnum
    {
        Risk,

        Cost,

        Downtime,

        FailureRate
    }
}
