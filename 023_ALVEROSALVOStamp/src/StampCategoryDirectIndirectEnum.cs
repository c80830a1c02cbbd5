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
    }
}
