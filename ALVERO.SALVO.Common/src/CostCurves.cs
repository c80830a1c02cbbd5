/*
 * Cost curves over time, each a SimpleCurve giving a value at x. Some are constant and some are
 * fitted through three (time, rate) points and held flat before the first point. CostsCurve and
 * IncreasingCostsCurve wrap stored cost structures and support min, expected and max, with
 * IncreasingCostsCurve passing its fit to CostsIncreasingWithTimeCurve. The classes ending in 2
 * take plain doubles, and their YValueSensitive throws NotSupportedException. DiscountFactorCurve
 * discounts by period. EndOfLifeCurve subtracts a discounted recovery cost and needs PreCalculate
 * before use.
 */
using System;
using System.Linq;

using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Builds a four shape mathematical curve representation of a costs structure.
    /// </summary>
    public class CostsCurve : SimpleCurve
    {
        /// <summary>
        /// The structure whose CostType selects between a stored constant and its own increasing
        /// curve.
        /// </summary>
        BasicCosts costsStructure = null;
        /// <summary>
        /// The constant returned for LumpSum and Varying costs. For Increasing costs Reset leaves
        /// it as it was.
        /// </summary>
        SampleRangeCalc staticValue;

        public CostsCurve(BasicCosts costsStructure)
        {
            // Set before Reset so the field is never null, even for Increasing costs, which Reset
            // does not assign.
            staticValue = new SampleRangeCalc(0);
            this.costsStructure = costsStructure;
            Reset();
        }

        public void Reset()
        {
            switch (costsStructure.CostType)
            {
                case CostsTypeEnum.Varying:
                    // Varying rates are reduced to their average, so the curve is flat at that
                    // average.
                    staticValue = costsStructure.VaryingRates.GetAverageSensitive();
                    break;

                case CostsTypeEnum.Increasing:
                    // The increasing curve belongs to costsStructure; only it is refitted here,
                    // and evaluation is delegated to it.
                    costsStructure.IncreasingRates.Curve.Reset();
                    break;

                case CostsTypeEnum.LumpSum:
                default:
                    // LumpSum and any unlisted type use the fixed Cost.
                    staticValue = new SampleRangeCalc(costsStructure.Cost);
                    break;
            }
        }

        public override double YValue(double xValue)
        {
            switch (costsStructure.CostType)
            {
                case CostsTypeEnum.Increasing:
                    return costsStructure.IncreasingRates.Curve.YValue(xValue);

                case CostsTypeEnum.LumpSum:
                case CostsTypeEnum.Varying:
                default:
                    return staticValue.Expected;
            }
        }

        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            switch (costsStructure.CostType)
            {
                case CostsTypeEnum.Increasing:
                    return costsStructure.IncreasingRates.Curve.YValueSensitive(xValue);

                case CostsTypeEnum.LumpSum:
                case CostsTypeEnum.Varying:
                default:
                    // The stored object itself is returned, so any change a caller makes to it
                    // stays in this curve.
                    return staticValue;
            }
        }
    }
    /// <summary>
    /// Downtime cost at x is duration times rate. With useDefaultRate, the rate comes from a
    /// function of the duration instead of rateCurve. Example: a duration of 4 and a default rate
    /// of 50 give 200.
    /// </summary>
    public class DowntimeCostsCurve2 : SimpleCurve
    {
        bool useDefaultRate = false;
        CostsCurve2 durationCurve = null;
        CostsCurve2 rateCurve = null;
        Func<double, double> getDefaultRateForDurationFunction;

        public DowntimeCostsCurve2(bool useDefaultRate, CostsCurve2 durationCurve, CostsCurve2 rateCurve, Func<double, double> getDefaultRateForDuration)
        {
            this.useDefaultRate = useDefaultRate;
            this.durationCurve = durationCurve;
            this.rateCurve = rateCurve;
            this.getDefaultRateForDurationFunction = getDefaultRateForDuration;
        }
        public override double YValue(double xValue)
        {
            if (useDefaultRate)
            {
                double duration = durationCurve.YValue(xValue);
                // The duration is computed once and used both as the multiplier and as the
                // function's input.
                return duration * getDefaultRateForDurationFunction(duration);
            }
            return durationCurve.YValue(xValue) * rateCurve.YValue(xValue);
        }
        /// <summary>
        /// Duration alone, without any rate.
        /// </summary>
        public double DowntimeDuration(double xValue)
        {
            return durationCurve.YValue(xValue);
        }
        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Either a constant cost or a fitted increasing rate, chosen by the constructor used. Only
    /// expected values are supported.
    /// </summary>
    public class CostsCurve2 : SimpleCurve
    {
        double staticValue = 0;
        IncreasingCostsCurve2 increasingRatesCurve = null;

        CostsTypeEnum costType = CostsTypeEnum.LumpSum;

        public CostsCurve2(double cost)
        {
            costType = CostsTypeEnum.LumpSum;
            staticValue = cost;
        }

        public CostsCurve2(double time0, double rate0, double time1, double rate1, double time2, double rate2)
        {
            costType = CostsTypeEnum.Increasing;
            // The six values form three (time, rate) points.
            increasingRatesCurve = new IncreasingCostsCurve2(time0, rate0, time1, rate1, time2, rate2);
            this.increasingRatesCurve.Reset();
        }
        /// <summary>
        /// Calculates the value of the function at a point.
        /// </summary>
        /// <param name="xValue">the point we want to query</param>
        /// <returns>a floating point value</returns>
        public override double YValue(double xValue)
        {
            switch (costType)
            {
                case CostsTypeEnum.Increasing:
                    return increasingRatesCurve.YValue(xValue);

                case CostsTypeEnum.LumpSum:
                case CostsTypeEnum.Varying:
                default:
                    return staticValue;
            }
        }
        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Fits three cost points separately for each sensitivity level and evaluates them through a
    /// CostsIncreasingWithTimeCurve, holding values before the first point flat and clamping
    /// negatives to 0.
    /// </summary>
    public class IncreasingCostsCurve : SimpleCurve
    {
        private CurveType curveTypeMin = CurveType.NotEntered;
        private CurveType curveTypeExpected = CurveType.NotEntered;
        private CurveType curveTypeMax = CurveType.NotEntered;

        private SampleRangeCalc curveTypeParam1 = null;
        private SampleRangeCalc curveTypeParam2 = null;
        private SampleRangeCalc curveTypeParam3 = null;

        double xOffset = 0;

        IncreasingRatesCost costsStructure = null;
        CostsIncreasingWithTimeCurve increasingCurve = null;

        public IncreasingCostsCurve(IncreasingRatesCost costsStructure)
        {
            this.costsStructure = costsStructure;
            Reset();
        }
        public void Reset()
        {
            // A fit is made only for exactly three points. Any other count, or a null structure,
            // matches no case and leaves the earlier state unchanged.
            switch (costsStructure?.Count)
            {
                case 3:
                    curveTypeParam1 = new SampleRangeCalc();
                    curveTypeParam2 = new SampleRangeCalc();
                    curveTypeParam3 = new SampleRangeCalc();

                    CurvFitSensitive(new SampleRangeCalc(costsStructure[0].TimePoint), costsStructure[0].Rate.ForCalc(),
                                       new SampleRangeCalc(costsStructure[1].TimePoint), costsStructure[1].Rate.ForCalc(),
                                       new SampleRangeCalc(costsStructure[2].TimePoint), costsStructure[2].Rate.ForCalc(),
                                       out curveTypeParam1, out curveTypeParam2, out curveTypeParam3,
                                       out curveTypeMin, out curveTypeExpected, out curveTypeMax);
                    // The first point's time is the left edge. Queries before it return the value
                    // at this time.
                    xOffset = costsStructure[0].TimePoint;
                    // The SampleRangeCalc objects are handed over by reference, so the evaluating
                    // curve shares them.
                    increasingCurve = new CostsIncreasingWithTimeCurve(curveTypeMin, curveTypeExpected, curveTypeMax, curveTypeParam1, curveTypeParam2, curveTypeParam3, xOffset);
                    break;
            }
        }
        public override double YValue(double xValue)
        {
            double r = 0;
            if (xValue >= xOffset)
                r = increasingCurve.YValue(xValue);
            else
                r = increasingCurve.YValue(xOffset);

            // The fitted shape can go negative, and a cost is never reported below 0.
            return Math.Max(0.0, r);
        }
        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            SampleRangeCalc r = new SampleRangeCalc(0);
            if (xValue >= xOffset)
                r = increasingCurve.YValueSensitive(xValue);
            else
                r = increasingCurve.YValueSensitive(xOffset);

            // The same non-negative clamp is passed to Alter for the sensitivity result.
            r.Alter(d => Math.Max(0.0, d));
            return r;
        }
    }
    /// <summary>
    /// Plain-double version of IncreasingCostsCurve. Reset fits one shape to the three stored
    /// points through CurvFit, and YValue evaluates it with x held at the first time at most.
    /// </summary>
    public class IncreasingCostsCurve2 : SimpleCurve
    {
        CurveType curveType = CurveType.NotEntered;

        private double curveTypeParam1 = 0;
        private double curveTypeParam2 = 0;
        private double curveTypeParam3 = 0;
        double xOffset = 0;

        double time0;
        double rate0;
        double time1;
        double rate1;
        double time2;
        double rate2;

        public IncreasingCostsCurve2(double time0, double rate0, double time1, double rate1, double time2, double rate2)
        {
            this.time0 = time0;
            this.rate0 = rate0;
            this.time1 = time1;
            this.rate1 = rate1;
            this.time2 = time2;
            this.rate2 = rate2;
            Reset();
        }
        public void Reset()
        {

            CurvFit(time0, rate0,
                    time1, rate1,
                    time2, rate2,
                     out curveTypeParam1, out curveTypeParam2, out curveTypeParam3, out curveType); 

            // Points before the first time are evaluated at that time, which keeps the curve flat
            // there.
            xOffset = time0;
        }

        public override double YValue(double xValue)
        {
            if (xValue < xOffset)
                xValue = xOffset;

            double r = 0;
            switch (curveType)
            {
                case CurveType.Curve:
                    r = (curveTypeParam1 * MathTools.SafeExponent(curveTypeParam2 * (xValue)) + curveTypeParam3);
                    break;

                case CurveType.StraightLine:
                    r = (curveTypeParam1 + curveTypeParam2 * (xValue));
                    break;

                case CurveType.CurveStr:
                    r = curveTypeParam3;
                    if (xValue < curveTypeParam1)
                    {
                        r = r + curveTypeParam2 * Math.Pow((xValue - curveTypeParam1), 2);
                    }

                    break;

                case CurveType.StrCurve:
                    r = curveTypeParam3;
                    if (xValue > curveTypeParam1)
                    {
                        // Here the StrCurve quadratic is centred on param1, the switch point
                        // itself.
                        r = r + (curveTypeParam2 * Math.Pow(xValue - curveTypeParam1, 2));
                    }

                    break;

                case CurveType.PowerLaw:
                    // The PowerLaw case is measured from xOffset. Because x was raised to xOffset
                    // above, the argument is never negative, and at exactly xOffset the result is
                    // param1.
                    if( xValue - xOffset > 0)
                    {
                        r = (MathTools.SafeExponent(curveTypeParam3 + Math.Log(xValue - xOffset) * curveTypeParam2) + curveTypeParam1);
                    }
                    else
                    {
                        r = curveTypeParam1;
                    }
                    break;
                    
                default:
                    throw new System.NotSupportedException("Wrong Shape sent to Increasing curve.");

            }

            return Math.Max(0.0, r);
        }
        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Evaluates already fitted shapes for each sensitivity level. It does no clamping; the owner
    /// does that.
    /// </summary>
    public class CostsIncreasingWithTimeCurve : SimpleCurve
    {
        private CurveType curveTypeMin = CurveType.NotEntered;
        private CurveType curveTypeExpected = CurveType.NotEntered;
        private CurveType curveTypeMax = CurveType.NotEntered;

        private SampleRangeCalc curveTypeParam1 = null;
        private SampleRangeCalc curveTypeParam2 = null;
        private SampleRangeCalc curveTypeParam3 = null;
        double xOffset = 0;

        public CostsIncreasingWithTimeCurve(CurveType curveTypeMin, CurveType curveTypeExpected, CurveType curveTypeMax, SampleRangeCalc curveTypeParam1, SampleRangeCalc curveTypeParam2, SampleRangeCalc curveTypeParam3, double xOffset)
        {
            Reset(curveTypeMin, curveTypeExpected, curveTypeMax, curveTypeParam1, curveTypeParam2, curveTypeParam3, xOffset);
        }
        /// <summary>
        /// Only references are stored, so changes to the passed SampleRangeCalc objects show up
        /// here too.
        /// </summary>
        protected void Reset(CurveType curveTypeMin, CurveType curveTypeExpected, CurveType curveTypeMax, SampleRangeCalc curveTypeParam1, SampleRangeCalc curveTypeParam2, SampleRangeCalc curveTypeParam3, double xOffset)
        {
            this.curveTypeMin = curveTypeMin;
            this.curveTypeExpected = curveTypeExpected;
            this.curveTypeMax = curveTypeMax;

            this.curveTypeParam1 = curveTypeParam1;
            this.curveTypeParam2 = curveTypeParam2;
            this.curveTypeParam3 = curveTypeParam3;
            this.xOffset = xOffset;
        }
        /// <summary>
        /// Calculates the value of the function at a point.
        /// </summary>
        /// <param name="xValue">the point we want to query</param>
        /// <returns>a floating point value</returns>
        public override double YValue(double xValue)
        {
            return GetResult(xValue, curveTypeParam1.Expected, curveTypeParam2.Expected, curveTypeParam3.Expected, curveTypeExpected, xOffset);
        }

        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            return new SampleRangeCalc() {
                Min = GetResult(xValue, curveTypeParam1.Min, curveTypeParam2.Min, curveTypeParam3.Min, curveTypeMin, xOffset),
                Expected = GetResult(xValue, curveTypeParam1.Expected, curveTypeParam2.Expected, curveTypeParam3.Expected, curveTypeExpected, xOffset),
                Max = GetResult(xValue, curveTypeParam1.Max, curveTypeParam2.Max, curveTypeParam3.Max, curveTypeMax, xOffset)
            };
        }
        /// <summary>
        /// Same shape formulas as IncreasingCostsCurve2, except that PowerLaw alone is offset by
        /// xOffset and negatives are not clamped.
        /// </summary>
        private static double GetResult(double xValue, double curveTypeParam1, double curveTypeParam2, double curveTypeParam3, CurveType curveType, double xOffset)
        {
            double r = 0;
            switch (curveType)
            {
                case CurveType.Curve:
                    r = (curveTypeParam1 * MathTools.SafeExponent(curveTypeParam2 * xValue) + curveTypeParam3);
                    break;

                case CurveType.StraightLine:
                    r = (curveTypeParam1 + curveTypeParam2 * xValue);
                    break;

                case CurveType.CurveStr:

                    r = curveTypeParam3;
                    if (xValue < curveTypeParam1)
                    {
                        r += (curveTypeParam2 * Math.Pow(xValue - curveTypeParam1, 2));
                    }
                    break;

                case CurveType.StrCurve:

                    r = curveTypeParam3;
                    if (xValue > curveTypeParam1)
                    {
                        r += curveTypeParam2 * Math.Pow(xValue - curveTypeParam1, 2);
                    }

                    break;

                case CurveType.PowerLaw:
                    if (xValue - xOffset > 0)
                    {
                        r = (MathTools.SafeExponent(curveTypeParam3 + Math.Log(xValue - xOffset) * curveTypeParam2) + curveTypeParam1);
                    }
                    else
                    {
                        r = curveTypeParam1;
                    }
                    break;

                default:
                    throw new System.NotSupportedException("Wrong Shape sent to Increasing curve.");

            }
            return r;
        }
    }

    /// <summary>
    /// A discount factor curve defined by the equation
    /// 1/((1+r)^t)
    /// where r is the discount percentage
    /// </summary>
    public class DiscountFactorCurve : SimpleCurve
    {
        /// <summary>
        /// A percentage, so 5 means 5% per period.
        /// </summary>
        protected double discountRatePercent = 1.0;
        public DiscountFactorCurve(double discountRatePercent)
        {
            this.discountRatePercent = discountRatePercent;
        }
        public override double YValue(double xValue)
        {
            return DiscountFactor(discountRatePercent, xValue);
        }
        public static double DiscountFactor(double discountRatePercent, double period)
        {
            // A zero rate gives a factor of 1 for every period.
            if (discountRatePercent == 0)
            {
                return 1;
            }

            double d = discountRatePercent / 100.0;

            // Example: at 5%, period 2 gives 1/1.05^2, about 0.907. Negative periods give factors
            // above 1.
            return (1.0 / Math.Pow((1.0 + d), period));
        }
        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            return new SampleRangeCalc(DiscountFactor(discountRatePercent, xValue));
        }
    }

    /// <summary>
    ///   Calculates a net costs (TotalToPoint - Recovery costs) depending on a discount curve. 
    /// </summary>
    public class EndOfLifeCurve : SimpleCurve
    {
        EndOfLife endOfLifeStructure = null;
        /// <summary>
        /// Not serialized; PreCalculate builds it again.
        /// </summary>
        [NonSerialized]
        DiscountFactorCurve depreciationCurve = null;

        public EndOfLifeCurve(EndOfLife endOfLifeStructure)
        {
            this.endOfLifeStructure = endOfLifeStructure;
        }
        /// <summary>
        /// Must run before evaluation when the depreciation percent is positive, because
        /// depreciationCurve is used only on that path and starts as null.
        /// </summary>
        public void PreCalculate(LifespanTimeUnitEnum timeUnit, double customTimeUnitsPerYear)
        {
            endOfLifeStructure.DecommissioningCosts.Curve.Reset();
            this.depreciationCurve = new DiscountFactorCurve(GetDepreciationPercentPerTimeUnit(timeUnit, customTimeUnitsPerYear));
        }
        /// <summary>
        /// Converts the yearly rate into a per-unit rate that compounds back to it over a year.
        /// Example: a DepreciationRate of 0.1 with months gives 1.1^(1/12)-1, about 0.797%. Year
        /// returns the stored percent directly.
        /// </summary>
        private double GetDepreciationPercentPerTimeUnit(LifespanTimeUnitEnum timeUnit, double customTimeUnitsPerYear)
        {
            switch (timeUnit)
            {
                case LifespanTimeUnitEnum.Month:
                    return (Math.Pow(1 + endOfLifeStructure.DepreciationRate, 1.0/12.0) - 1) * 100.0; 

                case LifespanTimeUnitEnum.Custom:
                    return (Math.Pow(1 + endOfLifeStructure.DepreciationRate, 1.0 / customTimeUnitsPerYear) - 1) * 100.0;

                case LifespanTimeUnitEnum.Year:
                default:
                    return endOfLifeStructure.DepreciationRatePercent;
            }
        }
        /// <summary>
        /// The decommissioning cost is clamped to 0, then the recovery cost, discounted to x, is
        /// subtracted. The result can be negative. Example: cost 100, recovery 50, 10% and x = 1
        /// give 100-50/1.1, about 54.5.
        /// </summary>
        public override double YValue(double xValue)
        {
            double r = endOfLifeStructure.DecommissioningCosts.Curve.YValue(xValue);
            if( r < 0)
            {
                r = 0;
            }
            // With no positive depreciation the full expected recovery cost is subtracted, and
            // depreciationCurve is not needed.
            if (endOfLifeStructure.DepreciationRatePercent <= 0)
            {
                r = r - endOfLifeStructure.RecoveryCost.Expected;
            }
            else
            {
                r = r - (endOfLifeStructure.RecoveryCost.Expected * depreciationCurve.YValue(xValue));
            }
            return r;
        }
        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            SampleRangeCalc r = endOfLifeStructure.DecommissioningCosts.Curve.YValueSensitive(xValue);
            // Min and Max are clamped only for a range, while Expected is always clamped.
            if (r.IsRange && r.Min < 0)
            {
                r.Min = 0;
            }
            if (r.IsRange && r.Max < 0)
            {
                r.Max = 0;
            }
            if (r.Expected < 0)
            {
                r.Expected = 0;
            }

            if (endOfLifeStructure.DepreciationRatePercent <= 0)
            {
                r = r - endOfLifeStructure.RecoveryCost.ForCalc();
            }
            else
            {
                // The sensitivity version applies SampleRangeCalc arithmetic to the recovery cost
                // and the discount factor.
                r = r - (endOfLifeStructure.RecoveryCost.ForCalc() * depreciationCurve.YValueSensitive(xValue));
            }
            return r;
        }
    }
}
