/*
 * Lists what a blob can show, each value with a Description attribute holding its display text;
 * None is zero, so it is the default value.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
    public enum BlobDisplayTypeEnum
    {
        [System.ComponentModel.Description("None")]
        None = 0,
        [System.ComponentModel.Description("Downtime Duration")]
        DowntimeDuration = 1,
        [System.ComponentModel.Description("Planned Cost")]
        PlannedCost = 2,
        [System.ComponentModel.Description("Planned Cost minus shared overheads")]
        NetPlannedCost = 3,
        [System.ComponentModel.Description("Timings (before/after)")]
        Timings = 4
    }
}
