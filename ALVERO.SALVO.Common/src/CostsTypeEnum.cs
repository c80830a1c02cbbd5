using System;
using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Declaration order differs from value order; Enum.GetValues yields None, LumpSum, Increasing,
    /// Varying, Periodic.
    /// </summary>
    public enum CostsTypeEnum
    {
        [Description("General.Enum.CostsType.None")]
        None = 0,

        [Description("General.Enum.CostsType.LumpSum")]
        LumpSum = 1,

        [Description("General.Enum.CostsType.Varying")]
        Varying = 3,

        [Description("General.Enum.CostsType.Increasing")]
        Increasing = 2,

        [Description("General.Enum.CostsType.Periodic")]
        Periodic = 4
    }
}
