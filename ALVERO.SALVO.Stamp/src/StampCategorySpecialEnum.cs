/*
 * Holds only the condition-grade aggregates: average, minimum and maximum at -30, -40 and -50, and
 * the five per-grade counts at -101 to -105. StampCategoryEnum's other negative codes, -10, -20
 * and -31, have no member here, so casting one of them to this enum gives an unnamed value.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The built-in non-financial categories; the codes equal those of StampCategoryEnum.
    /// </summary>
    public enum StampCategorySpecialEnum
    {
        [DescriptionNeedsTranslation("Average Condition Grade")] NonFinancialAvgConditionGrade = -30,
        [DescriptionNeedsTranslation("Min Condition Grade")] NonFinancialMinConditionGrade = -40,
        [DescriptionNeedsTranslation("Max Condition Grade")] NonFinancialMaxConditionGrade = -50,
        [DescriptionNeedsTranslation("Condition Grade 1 Count")] NonFinancialConditionGrade1Count = -101,
        [DescriptionNeedsTranslation("Condition Grade 2 Count")] NonFinancialConditionGrade2Count = -102,
        [DescriptionNeedsTranslation("Condition Grade 3 Count")] NonFinancialConditionGrade3Count = -103,
        [DescriptionNeedsTranslation("Condition Grade 4 Count")] NonFinancialConditionGrade4Count = -104,
        [DescriptionNeedsTranslation("Condition Grade 5 Count")] NonFinancialConditionGrade5Count = -105,
    }
}
