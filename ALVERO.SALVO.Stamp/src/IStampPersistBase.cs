namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The persistent objects of a stamp decision.
    /// </summary>
    public interface IStampPersistBase
    {
    }
}
