/*
 * Downtime units numbered from 1, so the zero default matches no member. Minute takes 5, after
 * UserDefined, rather than sitting before Hour.
 */
using System;
using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    public enum DowntimeUnitEnum
    {
        [Description("General.Enum.DowntimeUnit.Hour")]
        Hour = 1,

        [Description("General.Enum.DowntimeUnit.Day")]
        Day = 2,

        [Description("General.Enum.DowntimeUnit.Week")]
        Week = 3,

        [Description("General.Enum.DowntimeUnit.UserDefined")]
        UserDefined = 4,

        [Description("General.Enum.DowntimeUnit.Minute")]
        Minute = 5,
    }
}
