namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Why an interval is in a lifespan result set: a point of the regular grid (Basic), an extra
    /// point for an opportunity, a filler point beside another, or one of the three run-to-failure
    /// points.
    /// </summary>
    public enum LifespanResultsTypeEnum
    {
        Basic = 0,
        ExtraOportunityAndMultiple = 1,
        OtherExtra = 2,
        RTFExpected = 3,
        RTFMin = 4,
        RTFMax = 5
    }
}
