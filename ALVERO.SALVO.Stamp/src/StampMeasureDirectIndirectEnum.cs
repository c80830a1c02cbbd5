/*
 * The three direct and indirect totals, with the same names and numbers (31 to 33) as in
 * StampMeasureEnum.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public enum StampMeasureDirectIndirectEnum
    {
        [DescriptionNeedsTranslation("Total Direct")] TotalDirect = 31,
        [DescriptionNeedsTranslation("Total Penalty")] TotalPenalty = 32,
        [DescriptionNeedsTranslation("Total Downtime Impact")] TotalDowntimeImpact = 33,

    }
}
