/*
 * Two failure mode kinds, each with a dotted Description string; Hidden is zero and so the
 * default.
 */
using System;

using System.ComponentModel;

namespace ALVERO.SALVO.Inspection
{
    public enum InspectionFailureModeTypeEnum
    {
        [Description("Inspection.Enum.FailureModeType.Hidden")]
        Hidden = 0,
        [Description("Inspection.Enum.FailureModeType.Evident")]
        Evident = 1
    }
}
