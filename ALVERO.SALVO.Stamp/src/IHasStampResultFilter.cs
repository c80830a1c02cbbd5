namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Holder of a result filter that a totals filter view model edits (a decision's conclusion,
    /// the scenario results controller); the holder is marked for saving once the filter has
    /// been applied or reset.
    /// </summary>
    public interface IHasStampResultFilter
    {
        StampResultFilter ResultFilter { get; }

        void MarkUpdatedForSaving();
    }
}
