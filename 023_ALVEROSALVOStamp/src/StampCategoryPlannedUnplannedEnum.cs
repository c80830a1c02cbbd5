using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The planned / unplanned subtotals; the codes equal those of StampCategoryEnum.
    /// </summary>
    public enum StampCategoryPlannedUnplannedEnum
    {
        [DescriptionNeedsTranslation("Total Planned")] TotalPlanned = 20,
        [DescriptionNeedsTranslation("Total Operating")] TotalOperating = 21,
        [DescriptionNeedsTranslation("Total Performance")] TotalPerformance = 22,
        [DescriptionNeedsTranslation("Total Risk")] TotalRisk = 23,
    }
}
