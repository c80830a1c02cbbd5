/*
 * Delay measured in time periods (0) or opportunity intervals (1); unlike the other enums, its
 * Descriptions are plain text.
 */
using System.ComponentModel;

namespace ALVERO.SALVO.Common
{
    public enum ImpactOfDelayTypeEnum
    {
        [Description ("Time periods")]
        TimePeriods=0,
        [Description("Opportunity intervals")]
        OpportunityIntervals=1
    }
}
