/*
 * Numbers the rule periods 0 to 5 in list order, with InTimeUnit at 0, so an unset value means
 * judging within one time unit. A new period can be appended at 6 without clashing.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The periods a rule is judged over (see StampObjective.IsInPhase).
    /// </summary>
    public enum StampRuleTimeTypeEnum
    {
        [DescriptionNeedsTranslation("In time unit")] InTimeUnit = 0,
        [DescriptionNeedsTranslation("Within planning horizon")] Horizon = 1,
        [DescriptionNeedsTranslation("By objective time")] ByObjectiveTime = 2,
        [DescriptionNeedsTranslation("Per time unit")] PerTimeUnit = 3,
        [DescriptionNeedsTranslation("Up to time unit")] UpToTimeUnit = 4,
        [DescriptionNeedsTranslation("Up to each time unit")] UpToEachTimeUnit = 5
    }
}
