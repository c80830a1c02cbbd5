/*
 * Seven named result entries, numbered 0 to 6 without gaps, each carrying a dotted Description
 * string under the same Inspection.Results prefix.
 */
using System.ComponentModel;

namespace ALVERO.SALVO.Inspection
{
    public enum InspectionNamedResultEntryEnum
    {
        /// <summary>
        /// Current is zero, so an unset field of this type reads as Current.
        /// </summary>
        [Description("Inspection.Results.Current")]
        Current = 0,
        [Description("Inspection.Results.Optimum")]
        Optimum = 1,
        [Description("Inspection.Results.Constrained")]
        Constrained = 2,
        [Description("Inspection.Results.Recommended")]
        Recommended = 3,
        [Description("Inspection.Results.Preferred")]
        Preferred = 4,
        [Description("Inspection.Results.Selected")]
        Selected = 5,
        [Description("Inspection.Results.Predicted")]
        Predicted = 6
    }
}
