namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// How a plan period is named (the stamp decision's GetPeriodName).
    /// </summary>
    public enum PeriodDisplayTypeEnum
    {
        /// <summary>The time unit with its number and the calendar start, e.g. "Year 2 (2026)".</summary>
        Detailed = 0,
        /// <summary>The time unit with its number, e.g. "Year 2".</summary>
        Short = 1,
        /// <summary>The calendar start of the period, e.g. "2026" or "Mar 2026".</summary>
        Calendar = 2,
        /// <summary>The 1-based period number alone.</summary>
        PeriodNumber = 3
    }
}
