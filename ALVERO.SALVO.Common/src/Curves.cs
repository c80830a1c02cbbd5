using System;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// This class defines a curve consisting of the <value>YValue</value> function and the <value>YValueSensitive</value> function, taking a given
    /// x value in the curve's XUnits and returning the corresponding y value.
    /// </summary>
    public class CombinedCurve : SimpleCurve
    {
        private Func<double, double> combinedYValueFunction;
        private Func<double, SampleRangeCalc> combinedYValueFunctionSensitive;

        /// <summary>
        /// Create a new curve object
        /// </summary>
        public CombinedCurve(Func<double, double> combinedYValueFunction, Func<double, SampleRangeCalc> combinedYValueFunctionSensitive)
        {
            this.combinedYValueFunction = combinedYValueFunction;
            this.combinedYValueFunctionSensitive = combinedYValueFunctionSensitive;
        }

        /// <summary>
        /// "Internal" method with <value>xValue</value> argument value for computing a y value of a given x.
        /// </summary>
        public override double YValue(double xValue)
        {
            // The x value is passed straight to the supplied function; no unit conversion is done
            // here.
            return combinedYValueFunction(xValue);
        }

        /// <summary>
        /// "Internal" method with <value>xValue</value> argument value for computing a y value of a given x.
        /// </summary>
        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            return combinedYValueFunctionSensitive(xValue);
        }
    }

    /// <summary>
    /// This class defines a curve comprising of two functions which return the y value independently of the value of x.
    /// </summary>
    public class FuncCurve : SimpleCurve
    {
        protected Func<double> interceptY;
        protected Func<SampleRangeCalc> interceptYSensitive;

        public FuncCurve(Func<double> function, Func<SampleRangeCalc> sensitiveFunction)
        {
            Reset(function, sensitiveFunction);
        }

        /// <summary>
        /// Allow the internal functions backing the curve to be reset.
        /// </summary>
        public void Reset(Func<double> function, Func<SampleRangeCalc> sensitiveFunction)
        {
            interceptY = function;
            interceptYSensitive = sensitiveFunction;
        }

        public override double YValue(double xValue)
        {
            // The x value is ignored, so the curve is flat at whatever the function returns at
            // call time.
            return interceptY();
        }

        public override double IntegralOf(double lowerLimit, double upperLimit)
        {
            // A flat line integrates to height times width. Example: y 3 from 2 to 5 gives 9;
            // reversed limits give a negative area.
            return interceptY() * (upperLimit - lowerLimit);
        }

        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            return interceptYSensitive();
        }
    }
}
