using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// How the first occurrence of an item must fall against that of the item it depends on
    /// (StampObjective.IsSimpleDependencyMet).
    /// </summary>
    public enum StampDependencySimpleTypeEnum
    {
        [DescriptionNeedsTranslation("None")] None = 0,
        [DescriptionNeedsTranslation("Before")] Before = 1,
        [DescriptionNeedsTranslation("Before or same")] BeforeOrSame = 2,
        [DescriptionNeedsTranslation("Same")] Same = 3,
        [DescriptionNeedsTranslation("After")] After = 4,
        [DescriptionNeedsTranslation("After or same")] AfterOrSame = 5
    }

    /// <summary>
    /// How the members of a dependency group must occur (StampObjective.CalculateDependencies).
    /// Stored as its number.
    /// </summary>
    public enum StampDependencyTypeEnum
    {
        [DescriptionNeedsTranslation("All in parallel")] ParallelAll = 0,
        [DescriptionNeedsTranslation("Not in parallel")] NotParallel = 1,
        [DescriptionNeedsTranslation("Unordered series")] UnorderedSeries = 2,
        [DescriptionNeedsTranslation("Ordered series")] OrderedSeries = 3
    }

    /// <summary>
    /// Which assets, asset groups or tasks a dependency group affects; no member is named by the
    /// code.
    /// </summary>
    public enum StampDependencyAffectedEnum
    {
    }
}
