namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The metric a plan result entry is for (StampPlanResultEntry.MetricId): Actual, 0, is the
    /// money; the non-financial metrics have their own ids.
    /// </summary>
    public enum PeriodMetricTypeEnum
    {
        Actual = 0
    }
}
