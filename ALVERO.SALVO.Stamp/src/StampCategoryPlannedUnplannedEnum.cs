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
        // their series come with the codes above, in this order.
        [DescriptionNeedsTranslation("Sub Total Planned")] SubTotalPlanned = 20,
        [DescriptionNeedsTranslation("Sub Total Unplanned")] SubTotalUnplanned = 21,
        [DescriptionNeedsTranslation("Sub Total HSE")] SubTotalHSE = 22,
        [DescriptionNeedsTranslation("Sub Total Other Costs")] SubTotalOtherCosts = 23,
    }
}
