/*
 * A subset of the non-financial measures of StampMeasureEnum: average, min and max grade and the
 * five per-grade counts. The numbers match there, but the first three names end in ID, so
 * converting by name fails where converting by number works. It leaves out -10, -20 and -31.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public enum StampMeasureSpecialEnum
    {
        [DescriptionNeedsTranslation("Average Condition Grade")] NonFinancialAvgConditionGradeID = -30,
        [DescriptionNeedsTranslation("Min Condition Grade")] NonFinancialMinConditionGradeID = -40,
        [DescriptionNeedsTranslation("Max Condition Grade")] NonFinancialMaxConditionGradeID = -50,

        /// <summary>
        /// The count for grade n is -(100 + n), so grade 3 gives -103.
        /// </summary>
        [DescriptionNeedsTranslation("Condition Grade 1 Count")] NonFinancialConditionGrade1Count = -101,
        [DescriptionNeedsTranslation("Condition Grade 2 Count")] NonFinancialConditionGrade2Count = -102,
        [DescriptionNeedsTranslation("Condition Grade 3 Count")] NonFinancialConditionGrade3Count = -103,
        [DescriptionNeedsTranslation("Condition Grade 4 Count")] NonFinancialConditionGrade4Count = -104,
        [DescriptionNeedsTranslation("Condition Grade 5 Count")] NonFinancialConditionGrade5Count = -105,

    }
}
