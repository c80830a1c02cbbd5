/*
 * Lists three kinds of planned inspection task, each tagged with a dotted Description string.
 */
using System;

using System.ComponentModel;


namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// Inspection = 0 is the default; descriptions follow
    /// Inspection.Enum.PlannedTaskType.&lt;Member&gt;.
    /// </summary>
    public enum InspectionPlannedTaskTypeEnum
    {
        [Description("Inspection.Enum.PlannedTaskType.Inspection")]
        Inspection = 0,
        [Description("Inspection.Enum.PlannedTaskType.Measurement")]
        Measurement = 1,
        /// <summary>
        /// Values are set explicitly, so reordering the members leaves each numeric value
        /// unchanged.
        /// </summary>
        [Description("Inspection.Enum.PlannedTaskType.Test")]
        Test = 2
    }
}
