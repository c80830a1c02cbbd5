namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Keys of the named entries of a lifespan result set (NamedResultsExpected, NamedResultsMin,
    /// NamedResultsMax) and of the summary rows built from them.
    /// </summary>
    public enum NamedResultEntryEnum
    {
        Optimum,
        Constrained,
        Recommended,
        Preferred,
        Current,
        Predicted,
        Selected,
        DesignLife,
        Composite,
        TotalImpact,
        MinimumTotalCost,
        RecommendedTiming,
        RecommendedTimingForReplacement,
        OptimumInTime,
        OptimumInTimeTotalMaxImpact,
        OptimumConstraint,
        ExpectedConstrained,
        ExpectedCurrent,
        ExpectedPenalty,
        ExpectedRecommended,
        ExpectedSelected,
        ExpectedUnroundedTotal
    }
}
