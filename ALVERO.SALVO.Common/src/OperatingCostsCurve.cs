/*
 * Builds a cost-over-time curve from an operating-costs schedule. The base constructor starts a
 * not-entered placeholder curve. When the schedule has cashflows, Reset curve-fits its time and
 * rate points and replaces the base definition, starting at the first point's time. The X-value
 * methods sample between the earliest and latest cashflow time points.
 */
using System.Linq;

namespace ALVERO.SALVO.Common
{
    public class OperatingCostsCurve : CostsIncreasingWithTimeCurve
    {
        /// <summary>
        /// The schedule is read on every Reset and X-value call rather than copied, so later edits
        /// to it are seen on the next call.
        /// </summary>
        protected BasicOperatingCosts cashflowSchedule;

        public OperatingCostsCurve(BasicOperatingCosts operatingCosts)
            : base(CurveType.NotEntered, CurveType.NotEntered, CurveType.NotEntered,
            new SampleRangeCalc(0), new SampleRangeCalc(0), new SampleRangeCalc(0),
            0
            )
        {
            cashflowSchedule = operatingCosts;
            xScaleFactor = 1.5;
            //The base() constructor sets up the default curve, lets set up the one the user wants using the cash flow sitting in cashflowSchedule
            if (operatingCosts.Cashflows.Count > 0)
                Reset();
        }

        public void Reset()
        {
            SampleRangeCalc a, b, c;
            CurveType abType, bcType, cendType;
            // A straight-line schedule passes its second point twice, once as the third point, so
            // the fit rests on two distinct points.
            if (cashflowSchedule.StraightLine)
            {
                //do curve-fit using the first and second values
                SimpleCurve.CurvFitSensitive(new SampleRangeCalc(cashflowSchedule.TimeRate1.TimePoint), cashflowSchedule.TimeRate1.Rate.ForCalc(),
                new SampleRangeCalc(cashflowSchedule.TimeRate2.TimePoint), cashflowSchedule.TimeRate2.Rate.ForCalc(),
                new SampleRangeCalc(cashflowSchedule.TimeRate2.TimePoint), cashflowSchedule.TimeRate2.Rate.ForCalc(),
                out a, out b, out c, out abType, out bcType, out cendType);
            }
            else
            {
                //do curve-fit using the first,second & third values
                SimpleCurve.CurvFitSensitive(new SampleRangeCalc(cashflowSchedule.TimeRate1.TimePoint), cashflowSchedule.TimeRate1.Rate.ForCalc(),
                new SampleRangeCalc(cashflowSchedule.TimeRate2.TimePoint), cashflowSchedule.TimeRate2.Rate.ForCalc(),
                new SampleRangeCalc(cashflowSchedule.TimeRate3.TimePoint), cashflowSchedule.TimeRate3.Rate.ForCalc(),
                out a, out b, out c, out abType, out bcType, out cendType);
            }

            // Applies the fitted segment types and breakpoints, anchored at the first point's
            // time.
            Reset(abType, bcType, cendType, a, b, c, cashflowSchedule.TimeRate1.TimePoint);

        }


        /// <summary>
        /// Min and Max throw on an empty sequence, so both X-value methods need at least one
        /// cashflow.
        /// </summary>
        public double[,] XValue2D()
        {
            var timeValues = cashflowSchedule.Cashflows.Select(e => e.TimePoint);
            return XValue2D(timeValues.Min(), timeValues.Max());
        }

        public double[] XValue()
        {
            var timeValues = cashflowSchedule.Cashflows.Select(e => e.TimePoint);
            return XValue(timeValues.Min(), timeValues.Max());
        }
    }
}
