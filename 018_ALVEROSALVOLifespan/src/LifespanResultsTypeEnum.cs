namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Why an interval is in a lifespan result set: a point of the regular grid, an extra point
    /// for an opportunity, a filler point beside another, or one of the three run-to-failure
    /// points. Basic is the name the calculation uses for a regular grid point; the result tables
    /// select those points as Standard, so both names share one value.
    /// </summary>
    public enum LifespanResultsTypeEnum
    {
        Standard = 0,
        Basic = Standard,
        ExtraOportunityAndMultiple = 1,
        OtherExtra = 2,
        RTFExpected = 3,
        RTFMin = 4,
        RTFMax = 5
    }
}
