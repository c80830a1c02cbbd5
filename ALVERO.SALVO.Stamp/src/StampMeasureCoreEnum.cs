/*
 * Lists just the component cost and benefit measures. Each member has the same name and number as
 * its match in StampMeasureEnum, so a cast through int lands on the same-named member there.
 * Numbers 1, 2, 11 and 12 are left out, so the values are not contiguous.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public enum StampMeasureCoreEnum
    {
        [DescriptionNeedsTranslation("Planned Direct")] PlannedDirect1 = 0,
        [DescriptionNeedsTranslation("Planned Penalty")] PlannedPenalty = 3,
        [DescriptionNeedsTranslation("Planned Downtime")] PlannedDowntime = 4,
        [DescriptionNeedsTranslation("Continuous Operating")] ContinuousOperating = 5,
        [DescriptionNeedsTranslation("Discrete Operating")] DiscreteOperating = 6,
        [DescriptionNeedsTranslation("Performance Losses")] PerformanceLosses = 7,
        [DescriptionNeedsTranslation("Continuous Benefits")] ContinuousBenefits = 8,
        [DescriptionNeedsTranslation("Discrete Benefits")] DiscreteBenefits = 9,
        [DescriptionNeedsTranslation("Risk Direct")] RiskDirect1 = 10,
        [DescriptionNeedsTranslation("Risk Penalty")] RiskPenalty = 13,
        [DescriptionNeedsTranslation("Risk Downtime")] RiskDowntime = 14,
        [DescriptionNeedsTranslation("End Of Life")] EndOfLife = 15,
    }
}
