/*
 * Numbers the outcomes 0 to 9 in list order. None at 0 is the default, so a result never set reads
 * as None, not OK. NA (2) is a separate outcome from None.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// How a plan's value stands against a rule (StampRule.GetResult).
    /// </summary>
    public enum StampRuleValueResultEnum
    {
        [DescriptionNeedsTranslation("None")] None = 0,
        [DescriptionNeedsTranslation("OK")] OK = 1,
        [DescriptionNeedsTranslation("N/A")] NA = 2,
        [DescriptionNeedsTranslation("Too low")] TooLow = 3,
        [DescriptionNeedsTranslation("Too high")] TooHigh = 4,
        [DescriptionNeedsTranslation("Above target")] AboveTarget = 5,
        [DescriptionNeedsTranslation("Below target")] BelowTarget = 6,
        [DescriptionNeedsTranslation("Equal to target")] EqualTarget = 7,
        [DescriptionNeedsTranslation("No")] No = 8,
        [DescriptionNeedsTranslation("Numeric")] Numeric = 9
    }
}
