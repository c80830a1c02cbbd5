using System;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Opportunities (shutdowns at a fixed interval) during which planned work costs no penalty or
    /// downtime of its own.
    /// </summary>
    public static class OpportunityUtilities
    {
        /// <summary>
        /// The share of planned occasions at the interval that do not fall on an opportunity, so
        /// still carry their penalty and downtime: 0 when the interval is a multiple of the
        /// opportunity interval, 1 - 1/k when every k-th occasion falls on one (1/2 at half the
        /// opportunity interval, 2/3 at a third), 1 when none does or there is no opportunity.
        /// A point placed beside an interval only to draw the graph (isExtraPoint) gets 1.
        /// </summary>
        public static double GetOpportunityCostFraction(double interval, double? opportunityInterval, bool isExtraPoint = false)
        {
            if (isExtraPoint || opportunityInterval == null || opportunityInterval.Value <= 0 || interval <= 0)
            {
                return 1;
            }

            // The k-th occasion falls on an opportunity when k * interval is a whole number of
            // opportunity intervals.
            for (int k = 1; k <= 100; k++)
            {
                double multiples = k * interval / opportunityInterval.Value;
                if (Math.Abs(multiples - Math.Round(multiples)) < 1e-9 * Math.Max(1, multiples))
                {
                    return 1 - 1.0 / k;
                }
            }
            return 1;
        }

        /// <summary>
        /// With isTimePoint, whether planned work at the given time still carries its penalty and
        /// downtime: 0 when the time falls on an opportunity (the offset plus a whole number of
        /// opportunity intervals; a missing offset is 0), 1 otherwise or with no opportunity.
        /// Without isTimePoint the value is the share of occasions at the interval, as above.
        /// </summary>
        public static double GetOpportunityCostFraction(double time, double? opportunityInterval, double? opportunityOffset, bool isTimePoint, bool isExtraPoint = false)
        {
            if (!isTimePoint)
            {
                return GetOpportunityCostFraction(time, opportunityInterval, isExtraPoint);
            }
            if (isExtraPoint || opportunityInterval == null || opportunityInterval.Value <= 0)
            {
                return 1;
            }
            double multiples = (time - (opportunityOffset ?? 0)) / opportunityInterval.Value;
            if (Math.Abs(multiples - Math.Round(multiples)) < 1e-9 * Math.Max(1, Math.Abs(multiples)))
            {
                return 0;
            }
            return 1;
        }
    }
}
