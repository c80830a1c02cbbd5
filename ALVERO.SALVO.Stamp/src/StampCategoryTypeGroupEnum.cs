/*
 * Numbers the groups out of declaration order. The financial groups take 0 and 10 to 15, while
 * NonFinancial and Special take 1 and 2. Sorting by value therefore puts NonFinancial and Special
 * between FinancialComponent (0) and FinancialPlannedVsUnplanned (10).
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The groups the result filter shows categories in.
    /// </summary>
    public enum StampCategoryTypeGroupEnum
    {
        [DescriptionNeedsTranslation("FinancialComponent")] FinancialComponent = 0,
        [DescriptionNeedsTranslation("FinancialPlannedVsUnplanned")] FinancialPlannedVsUnplanned = 10,
        [DescriptionNeedsTranslation("FinancialDirectIndirect")] FinancialDirectIndirect = 11,
        [DescriptionNeedsTranslation("FinancialBudget")] FinancialBudget = 12,
        [DescriptionNeedsTranslation("FinancialGrandTotal")] FinancialGrandTotal = 13,
        [DescriptionNeedsTranslation("Non Financial")] NonFinancial = 1,
        [DescriptionNeedsTranslation("Special")] Special = 2,

        // The groups of the standard results chart's subtotals (StampScenarioResultsStandardViewModel).
        [DescriptionNeedsTranslation("FinancialSubTotalDirectIndirect")] FinancialSubTotalDirectIndirect = 14,
        [DescriptionNeedsTranslation("FinancialSubTotalPlanDowntime")] FinancialSubTotalPlanDowntime = 15
    }
}
