/*
 * Selects which date a filter uses, numbered 0 to 2, each member with a dotted Description key.
 */
using System;
using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    public enum DateFilterTypeEnum
    {
        [Description("General.Enum.DateFilterType.Created")]
        Created,

        [Description("General.Enum.DateFilterType.LastEdited")]
        LastEdited,

        [Description("General.Enum.DateFilterType.ReviewDueDate")]
        ReviewDueDate
    }
}
