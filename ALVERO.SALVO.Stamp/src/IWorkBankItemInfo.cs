namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// A work bank item as the candidate (master) work bank and a scenario's work bank both have
    /// it.
    /// </summary>
    public interface IWorkBankItemInfo
    {
        string AssetID { get; }

        string PlannedTaskID { get; }

        string SourceID { get; }
    }
}
