/*
 * Lists the budgets under the same codes as StampCategoryEnum, so a budget value casts to the
 * category of the same name. It then appends chart totals at 100 to 113. Those totals have no
 * member in StampCategoryEnum, so casting one there gives an unnamed value; for example,
 * TotalBasic cast across prints as 101.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The budgets; the codes equal those of StampCategoryEnum.
    /// </summary>
    public enum StampCategoryFinancialBudgetEnum
    {
        /// <summary>
        /// OpEx is 50 and CapEx is 51, the reverse of BlobDisplayTypeEnum's order. The custom
        /// budgets keep the jump from 59 to 600.
        /// </summary>
        [DescriptionNeedsTranslation("OpEx")] OpEx = 50,
        [DescriptionNeedsTranslation("CapEx")] CapEx = 51,
        [DescriptionNeedsTranslation("RiskEx")] RiskEx = 52,
        [DescriptionNeedsTranslation("OtherEx")] OtherEx = 53,
        [DescriptionNeedsTranslation("CustomEx1")] CustomEx1 = 57,
        [DescriptionNeedsTranslation("CustomEx2")] CustomEx2 = 58,
        [DescriptionNeedsTranslation("CustomEx3")] CustomEx3 = 59,
        [DescriptionNeedsTranslation("CustomEx4")] CustomEx4 = 600,
        [DescriptionNeedsTranslation("CustomEx5")] CustomEx5 = 610,
        [DescriptionNeedsTranslation("CustomEx6")] CustomEx6 = 620,
        [DescriptionNeedsTranslation("CustomEx7")] CustomEx7 = 630,
        [DescriptionNeedsTranslation("CustomEx8")] CustomEx8 = 640,
        [DescriptionNeedsTranslation("CustomEx9")] CustomEx9 = 650,
        [DescriptionNeedsTranslation("CustomEx10")] CustomEx10 = 660,

        // The totals the standard results chart gives colours to (StampScenarioResultsStandardViewModel);
        // no budget has these codes.
        [DescriptionNeedsTranslation("Total Economic Impact")] TotalEconomicImpact = 100,
        /// <summary>
        /// The totals' codes 100 to 113 lie between CustomEx3 (59) and CustomEx4 (600). A check by
        /// numeric range alone therefore cannot tell these totals from budgets.
        /// </summary>
        [DescriptionNeedsTranslation("Total Basic")] TotalBasic = 101,
        [DescriptionNeedsTranslation("Total Lost Margin Gain")] TotalLostMarginGain = 102,
        [DescriptionNeedsTranslation("Total Offset Margin Gain")] TotalOffsetMarginGain = 103,
        [DescriptionNeedsTranslation("Total Direct Cost")] TotalDirectCost = 104,
        [DescriptionNeedsTranslation("Total Indirect Costs")] TotalIndirectCosts = 105,
        [DescriptionNeedsTranslation("Total Intangibles")] TotalIntangibles = 106,
        [DescriptionNeedsTranslation("Total Planned")] TotalPlanned = 107,
        [DescriptionNeedsTranslation("Total Unplanned")] TotalUnplanned = 108,
        [DescriptionNeedsTranslation("Total Dns Margin")] TotalDnsMargin = 109,
        [DescriptionNeedsTranslation("Total Take Or Pay")] TotalTakeOrPay = 110,
        [DescriptionNeedsTranslation("Total Lost Commodity Margin")] TotalLostCommodityMargin = 111,
        [DescriptionNeedsTranslation("Total Offset Commodity Margin")] TotalOffsetCommodityMargin = 112,
        [DescriptionNeedsTranslation("Total Cost Of Capital")] TotalCostOfCapital = 113
    }
}
