namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Where a work bank item comes from: a manual (imported) task, recurring or one-off, or the
    /// study of a feeder decision. The CSV files hold the number.
    /// </summary>
    public enum StampTaskType
    {
        CyclicManual = 0,
        OneOff = 1,
        Lifespan = 2,
        Maintenance = 3,
        Inspection = 4,
        ChangeEvaluator = 5,
        Schedule = 6
    }
}
