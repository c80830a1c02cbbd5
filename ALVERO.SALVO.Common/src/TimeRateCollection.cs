using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A described series of amounts (ranges) by time point, as results cashflows are built: an
    /// amount added or subtracted at a time point already held is summed into it.
    /// </summary>
    public class TimeRateCollection
    {
        public string Description { get; set; }

        /// <summary>
        /// The time points, in the order they were first used.
        /// </summary>
        public List<TimeRatePair> Cashflows { get; } = new List<TimeRatePair>();

        public void Add(double timePoint, double amount)
        {
            Add(timePoint, new SampleRangeCalc(amount));
        }

        public void Add(double timePoint, SampleRangeCalc amount)
        {
            GetPair(timePoint).Rate.Add(amount);
        }

        public void Subtract(double timePoint, SampleRangeCalc amount)
        {
            GetPair(timePoint).Rate.Subtract(amount);
        }

        /// <summary>
        /// The amount at the time point; zero when there is none.
        /// </summary>
        public SampleRangeCalc GetCostAt(double timePoint)
        {
            var pair = Cashflows.FirstOrDefault(c => c.TimePoint == timePoint);
            return pair != null ? new SampleRangeCalc(pair.Rate) : new SampleRangeCalc(0);
        }

        private TimeRatePair GetPair(double timePoint)
        {
            var pair = Cashflows.FirstOrDefault(c => c.TimePoint == timePoint);
            if (pair == null)
            {
                pair = new TimeRatePair(timePoint);
                Cashflows.Add(pair);
            }
            return pair;
        }
    }

    /// <summary>
    /// An amount of a TimeRateCollection at its time point.
    /// </summary>
    public class TimeRatePair
    {
        public TimeRatePair(double timePoint)
        {
            TimePoint = timePoint;
        }

        public double TimePoint { get; }

        public SampleRangeCalc Rate { get; } = new SampleRangeCalc(0);
    }
}
