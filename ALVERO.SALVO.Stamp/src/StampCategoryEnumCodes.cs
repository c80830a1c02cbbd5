/*
 * Gives every result category one integer code, grouped by sign and range: negative codes for
 * non-financial measures, 0 to 16 for core components, 20 to 33 for totals, and 50 upward for
 * budgets. The core, special and budget enums copy their codes from here so that values can be
 * cast across. Members are listed by group, not by code, so the order of declaration says nothing
 * about numeric order.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The category codes a plan's results are kept under (StampResultSet, StampPlanResultEntry,
    /// StampRule.Category). The codes follow StampMeasureEnum, with the unplanned end of life and
    /// custom budgets 4 to 10 added. StampObjective classifies a category by its code: core 0 to
    /// 16, special -50 to -10, simple aggregate 20 to 49, budget aggregate from 50.
    /// </summary>
    public enum StampCategoryEnum
    {
        /// <summary>
        /// None is -9999 rather than 0, so default(StampCategoryEnum) is PlannedDirect1; a value
        /// meant to start empty has to be set to None explicitly.
        /// </summary>
        [DescriptionNeedsTranslation("None")] None = -9999,

        /// <summary>
        /// TotalBusinessImpact to TotalDowntimeImpact take 30 to 33, above the 20 to 23 totals
        /// listed after them; TotalBenefits, declared further down, takes 24.
        /// </summary>
        [DescriptionNeedsTranslation("Total Business Impact")] TotalBusinessImpact = 30,
        [DescriptionNeedsTranslation("Total Direct")] TotalDirect = 31,
        [DescriptionNeedsTranslation("Total Penalty")] TotalPenalty = 32,
        [DescriptionNeedsTranslation("Total Downtime Impact")] TotalDowntimeImpact = 33,
        [DescriptionNeedsTranslation("Total Planned")] TotalPlanned = 20,
        [DescriptionNeedsTranslation("Total Operating")] TotalOperating = 21,
        [DescriptionNeedsTranslation("Total Performance")] TotalPerformance = 22,
        [DescriptionNeedsTranslation("Total Risk")] TotalRisk = 23,

        /// <summary>
        /// The single measures step by ten from -10 to -50, with the count at -31 next to the
        /// average at -30. The per-grade counts use -101 to -105, with the grade as the last digit
        /// (-103 counts grade 3).
        /// </summary>
        [DescriptionNeedsTranslation("Downtime duration")] NonFinancialDowntimeDuration = -10,
        [DescriptionNeedsTranslation("Condition Grade")] NonFinancialConditionGrade = -20,
        [DescriptionNeedsTranslation("Average Condition Grade")] NonFinancialAvgConditionGrade = -30,
        [DescriptionNeedsTranslation("Condition Grade Count")] NonFinancialCntConditionGrade = -31,
        [DescriptionNeedsTranslation("Min Condition Grade")] NonFinancialMinConditionGrade = -40,
        [DescriptionNeedsTranslation("Max Condition Grade")] NonFinancialMaxConditionGrade = -50,
        [DescriptionNeedsTranslation("Condition Grade 1 Count")] NonFinancialConditionGrade1Count = -101,
        [DescriptionNeedsTranslation("Condition Grade 2 Count")] NonFinancialConditionGrade2Count = -102,
        [DescriptionNeedsTranslation("Condition Grade 3 Count")] NonFinancialConditionGrade3Count = -103,
        [DescriptionNeedsTranslation("Condition Grade 4 Count")] NonFinancialConditionGrade4Count = -104,
        [DescriptionNeedsTranslation("Condition Grade 5 Count")] NonFinancialConditionGrade5Count = -105,

        /// <summary>
        /// The core codes leave 1, 2, 11 and 12 free. A new core category can take one of them only
        /// if StampCategoryCoreEnum gets the same code.
        /// </summary>
        [DescriptionNeedsTranslation("Planned Direct")] PlannedDirect1 = 0,
        [DescriptionNeedsTranslation("Planned Penalty")] PlannedPenalty = 3,
        [DescriptionNeedsTranslation("Planned Downtime")] PlannedDowntime = 4,
        [DescriptionNeedsTranslation("Continuous Operating")] ContinuousOperating = 5,
        [DescriptionNeedsTranslation("Discrete Operating")] DiscreteOperating = 6,
        [DescriptionNeedsTranslation("Performance Losses")] PerformanceLosses = 7,
        [DescriptionNeedsTranslation("Continuous Benefits")] ContinuousBenefits = 8,
        [DescriptionNeedsTranslation("Discrete Benefits")] DiscreteBenefits = 9,
        [DescriptionNeedsTranslation("Total Benefits")] TotalBenefits = 24,
        [DescriptionNeedsTranslation("Risk Direct")] RiskDirect1 = 10,
        [DescriptionNeedsTranslation("Risk Penalty")] RiskPenalty = 13,
        [DescriptionNeedsTranslation("Risk Downtime")] RiskDowntime = 14,
        [DescriptionNeedsTranslation("End Of Life")] EndOfLife = 15,
        [DescriptionNeedsTranslation("End Of Life Unplanned")] EndOfLifeUnplanned = 16,

        [DescriptionNeedsTranslation("OpEx")] OpEx = 50,
        [DescriptionNeedsTranslation("CapEx")] CapEx = 51,
        [DescriptionNeedsTranslation("RiskEx")] RiskEx = 52,
        [DescriptionNeedsTranslation("OtherEx")] OtherEx = 53,
        /// <summary>
        /// After a gap at 54 to 56, CustomEx1 to CustomEx3 take 57 to 59. CustomEx4 onward jump to
        /// 600 in steps of ten, so CustomEx10 is 660.
        /// </summary>
        [DescriptionNeedsTranslation("CustomEx1")] CustomEx1 = 57,
        [DescriptionNeedsTranslation("CustomEx2")] CustomEx2 = 58,
        [DescriptionNeedsTranslation("CustomEx3")] CustomEx3 = 59,
        [DescriptionNeedsTranslation("CustomEx4")] CustomEx4 = 600,
        [DescriptionNeedsTranslation("CustomEx5")] CustomEx5 = 610,
        [DescriptionNeedsTranslation("CustomEx6")] CustomEx6 = 620,
        [DescriptionNeedsTranslation("CustomEx7")] CustomEx7 = 630,
        [DescriptionNeedsTranslation("CustomEx8")] CustomEx8 = 640,
        [DescriptionNeedsTranslation("CustomEx9")] CustomEx9 = 650,
        [DescriptionNeedsTranslation("CustomEx10")] CustomEx10 = 660
    }
}
