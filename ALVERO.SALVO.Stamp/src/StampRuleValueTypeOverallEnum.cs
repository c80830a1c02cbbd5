using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// What a rule asks of its category: the objectives Lowest and Highest, the constraints Max,
    /// Min, Range and Target. StampRuleValueTypeEnum and StampRuleValueContraintTypeEnum share
    /// these numbers.
    /// </summary>
    public enum StampRuleValueTypeOverallEnum
    {
        [DescriptionNeedsTranslation("Lowest")] Lowest = 0,
        [DescriptionNeedsTranslation("Highest")] Highest = 1,
        [DescriptionNeedsTranslation("Max")] Max = 2,
        [DescriptionNeedsTranslation("Min")] Min = 3,
        [DescriptionNeedsTranslation("Range")] Range = 4,
        [DescriptionNeedsTranslation("Target")] Target = 5
    }

    /// <summary>
    /// The objective rule types, numbered as in StampRuleValueTypeOverallEnum.
    /// </summary>
    public enum StampRuleValueTypeEnum
    {
        [DescriptionNeedsTranslation("Lowest")] Lowest = 0,
        [DescriptionNeedsTranslation("Highest")] Highest = 1
    }

    /// <summary>
    /// The constraint rule types, numbered as in StampRuleValueTypeOverallEnum.
    /// </summary>
    public enum StampRuleValueContraintTypeEnum
    {
        [DescriptionNeedsTranslation("Max")] Max = 2,
        [DescriptionNeedsTranslation("Min")] Min = 3,
        [DescriptionNeedsTranslation("Range")] Range = 4,
        [DescriptionNeedsTranslation("Target")] Target = 5
    }
}
