/*
 * Supplies fixed validation bounds for maintenance falling-performance actuals and ignores the
 * object passed in: time periods run from 0 to double.MaxValue and percent lost from 0 to 100,
 * each built with both flags false.
 */
using System;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Maintenance
{
    public class MaintenanceFallingPerformanceValidator : FallingPerformanceValidator
    {
        public MaintenanceFallingPerformanceValidator()
        {
        }

        public override Range<double> GetTimePeriodValidRange(FallingPerformanceActuals fpToValidate)
        {
            return new Range<double>(0, double.MaxValue, false, false);
        }

        public override Range<double> GePercentLostValidRange(FallingPerformanceActuals fpToValidate)
        {
            return new Range<double>(0, 100, false, false);
        }
    }
}
