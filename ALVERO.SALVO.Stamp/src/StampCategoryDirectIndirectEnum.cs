using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The direct / indirect subtotals; the codes equal those of StampCategoryEnum.
    /// </summary>
    public enum StampCategoryDirectIndirectEnum
    {
        [DescriptionNeedsTranslation("Total Direct")] TotalDirect = 31,
        [DescriptionNeedsTranslation("Total Penalty")] TotalPenalty = 32,
        [DescriptionNeedsTranslation("Total Downtime Impact")] TotalDowntimeImpact = 33,

        // The subtotals the standard results chart gives colours to (StampScenarioResultsStandardViewModel);
        // their series come with the codes above, in this order.
        [DescriptionNeedsTranslation("Sub Total Direct Margin")] SubTotalDirectMargin = 31,
        [DescriptionNeedsTranslation("Sub Total Operating Cost")] SubTotalOperatingCost = 32,
        [DescriptionNeedsTranslation("Sub Total Asset Maintenance")] SubTotalAssetMaintenance = 33,
    }
}
