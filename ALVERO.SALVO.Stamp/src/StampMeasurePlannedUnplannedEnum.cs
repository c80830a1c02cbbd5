/*
 * The four planned and unplanned totals, numbered 20 to 23 exactly as in StampMeasureEnum.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public enum StampMeasurePlannedUnplannedEnum
    {
        // Total values

        [DescriptionNeedsTranslation("Total Planned")] TotalPlanned = 20,
        [DescriptionNeedsTranslation("Total Operating")] TotalOperating = 21,
        [DescriptionNeedsTranslation("Total Performance")] TotalPerformance = 22,
        [DescriptionNeedsTranslation("Total Risk")] TotalRisk = 23,

    }
}
