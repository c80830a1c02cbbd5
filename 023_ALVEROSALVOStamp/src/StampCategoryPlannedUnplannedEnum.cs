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

        // The subtotals the standard results chart gives colours to (StampScenarioResultsStandardViewModel);
        // no category has these codes.
        [DescriptionNeedsTranslation("Sub Total Planned")] SubTotalPlanned = 130,
        [DescriptionNeedsTranslation("Sub Total Unplanned")] SubTotalUnplanned = 131,
        [DescriptionNeedsTranslation("Sub Total HSE")] SubTotalHSE = 132,
        [DescriptionNeedsTranslation("Sub Total Other Costs")] SubTotalOtherCosts = 133,
    }
}
