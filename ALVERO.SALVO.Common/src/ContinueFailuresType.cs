/*
 * Two ways of continuing failures, numbered 0 and 1, each with a dotted Description key.
 */
using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    public enum ContinueFailuresType
    {
        [Description("General.Enum.ContinueFailuresType.ByExample")]
        ByExample = 0,

        [Description("General.Enum.ContinueFailuresType.ByFailuresInPeriods")]
        ByFailuresInPeriods = 1
    }
}
