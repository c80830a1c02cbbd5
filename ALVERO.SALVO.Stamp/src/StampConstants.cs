namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Limits of stamp planning.
    /// </summary>
    public static class StampConstants
    {
        /// <summary>
        /// The most time units a stamp decision plans over (its planning horizon) and a chart of
        /// its results shows.
        /// </summary>
        public const int MaxForecastPeriods = 100;
    }
}
