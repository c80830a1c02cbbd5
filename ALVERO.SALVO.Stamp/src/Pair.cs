namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// A plan period with the number of occurrences counted in it (StampObjective's dependency
    /// checks).
    /// </summary>
    public class Pair<TPeriod, TCount>
    {
        public Pair(TPeriod periodNumber, TCount itemCount)
        {
            PeriodNumber = periodNumber;
            ItemCount = itemCount;
        }

        public TPeriod PeriodNumber { get; }
        public TCount ItemCount { get; }
    }
}
