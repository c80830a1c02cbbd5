/*
 * The metric financial measures only, with the same names and numbers as the 50 to 59 entries of
 * StampMeasureEnum. That includes the gap where 54 to 56 are not defined, so a cast through int
 * stays on the same-named member.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public enum StampMeasureFinancialBudgetEnum
    {
        // Metric financials

        [DescriptionNeedsTranslation("OpEx")] OpEx = 50,

        [DescriptionNeedsTranslation("CapEx")] CapEx = 51,

        [DescriptionNeedsTranslation("RiskEx")] RiskEx = 52,

        [DescriptionNeedsTranslation("OtherEx")] OtherEx = 53,

        // Custom Ex

        [DescriptionNeedsTranslation("CustomEx1")] CustomEx1 = 57,
        [DescriptionNeedsTranslation("CustomEx2")] CustomEx2 = 58,
        [DescriptionNeedsTranslation("CustomEx3")] CustomEx3 = 59

    }
}
