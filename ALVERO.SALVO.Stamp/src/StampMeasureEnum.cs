/*
 * The full set of measure identifiers, and the one the other measure enums mirror by name and
 * number. Numbers are grouped by range: negatives for non-financial measures, 0 to 15 for cost and
 * benefit components, 20 to 24 and 30 to 33 for totals, and 50 to 59 for metric financials. Both
 * StampMeasureItem and StampMetricMeasure key on this enum, and StampMetricMeasure multiplies the
 * number by 10000 to build its Id.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public enum StampMeasureEnum
    {
        /// <summary>
        /// None is placed far outside every other range, and StampMeasureItem.Measure starts at
        /// this value until a real measure is assigned.
        /// </summary>
        [DescriptionNeedsTranslation("None")] None = -9999,

        // Total values

        [DescriptionNeedsTranslation("Total Business Impact")] TotalBusinessImpact = 30,
        /// <summary>
        /// The entries 30 to 33 are repeated in StampMeasureDirectIndirectEnum, and 20 to 23 in
        /// StampMeasurePlannedUnplannedEnum.
        /// </summary>
        [DescriptionNeedsTranslation("Total Direct")] TotalDirect = 31,
        [DescriptionNeedsTranslation("Total Penalty")] TotalPenalty = 32,
        [DescriptionNeedsTranslation("Total Downtime Impact")] TotalDowntimeImpact = 33,

        [DescriptionNeedsTranslation("Total Planned")] TotalPlanned = 20,
        [DescriptionNeedsTranslation("Total Operating")] TotalOperating = 21,
        [DescriptionNeedsTranslation("Total Performance")] TotalPerformance = 22,
        [DescriptionNeedsTranslation("Total Risk")] TotalRisk = 23,

        // Non-financial values

        [DescriptionNeedsTranslation("Downtime duration")] NonFinancialDowntimeDuration = -10,
        /// <summary>
        /// The condition grade aggregates take -20 to -50, with -31 set just after the average. The
        /// per-grade counts below take -101 to -105, so grade n maps to -(100 + n).
        /// </summary>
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

        // Planned Direct financial values

        [DescriptionNeedsTranslation("Planned Direct")] PlannedDirect1 = 0,

        [DescriptionNeedsTranslation("Planned Penalty")] PlannedPenalty = 3,

        [DescriptionNeedsTranslation("Planned Downtime")] PlannedDowntime = 4,

        // Operating financial values

        [DescriptionNeedsTranslation("Continuous Operating")] ContinuousOperating = 5,

        [DescriptionNeedsTranslation("Discrete Operating")] DiscreteOperating = 6,

        // Performance financial values

        [DescriptionNeedsTranslation("Performance Losses")] PerformanceLosses = 7,

        [DescriptionNeedsTranslation("Continuous Benefits")] ContinuousBenefits = 8,

        [DescriptionNeedsTranslation("Discrete Benefits")] DiscreteBenefits = 9,

        /// <summary>
        /// TotalBenefits is listed with the performance items but takes 24, inside the totals
        /// range, so the declaration order does not follow number order.
        /// </summary>
        [DescriptionNeedsTranslation("Total Benefits")] TotalBenefits = 24,

        // Risk financial values

        [DescriptionNeedsTranslation("Risk Direct")] RiskDirect1 = 10,

        [DescriptionNeedsTranslation("Risk Penalty")] RiskPenalty = 13,

        [DescriptionNeedsTranslation("Risk Downtime")] RiskDowntime = 14,

        // End of Life financial values

        [DescriptionNeedsTranslation("End Of Life")] EndOfLife = 15,

        // Metric financials

        [DescriptionNeedsTranslation("OpEx")] OpEx = 50,

        /// <summary>
        /// The entries 50 to 53 and 57 to 59 match StampMeasureFinancialBudgetEnum; 54 to 56 are
        /// not defined in either enum.
        /// </summary>
        [DescriptionNeedsTranslation("CapEx")] CapEx = 51,

        [DescriptionNeedsTranslation("RiskEx")] RiskEx = 52,

        [DescriptionNeedsTranslation("OtherEx")] OtherEx = 53,

        // Custom Ex

        [DescriptionNeedsTranslation("CustomEx1")] CustomEx1 = 57,
        [DescriptionNeedsTranslation("CustomEx2")] CustomEx2 = 58,
        [DescriptionNeedsTranslation("CustomEx3")] CustomEx3 = 59
    }
}
