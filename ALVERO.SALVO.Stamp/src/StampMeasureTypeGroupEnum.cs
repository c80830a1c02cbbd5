/*
 * Names the groups that measures are sorted into. The numbers are not in declaration order: the
 * financial subgroups take 10 to 13, while NonFinancial and Resource take 1 and 2.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public enum StampMeasureTypeGroupEnum
    {
        [DescriptionNeedsTranslation("FinancialComponent")] FinancialComponent = 0,
        [DescriptionNeedsTranslation("FinancialPlannedVsUnplanned")] FinancialPlannedVsUnplanned = 10,
        [DescriptionNeedsTranslation("FinancialDirectIndirect")] FinancialDirectIndirect = 11,
        [DescriptionNeedsTranslation("FinancialBudget")] FinancialBudget = 12, // metric
        [DescriptionNeedsTranslation("FinancialGrandTotal")] FinancialGrandTotal = 13,
        [DescriptionNeedsTranslation("Non Financial")] NonFinancial = 1,
        [DescriptionNeedsTranslation("Resource")] Resource = 2
    }
}
