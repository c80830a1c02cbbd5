/*
 * Two mandatory sensitivity kinds, MinMax at 1 and ShortLong at 2, so the zero default matches
 * neither.
 */
using System;
using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    public enum InspectionSensitivityTypeMandatoryEnum
    {
        [Description("Inspection.Enum.SensitivityTypeMandatory.MinMax")]
        MinMax = 1,

        [Description("Inspection.Enum.SensitivityTypeMandatory.ShortLong")]
        ShortLong,

    }
}
