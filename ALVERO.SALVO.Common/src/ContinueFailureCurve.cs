/*
 * Models a failure rate over time as one of several fitted shapes, plus a quadratic term that adds
 * extra failures before time0. Reset reads the linked continueFailure and fills the shared fields:
 * time0, time2, xshift, EA, and a shape type with three coefficients for each of the min, expected
 * and max levels. Example points go through CurvFitSensitive, while period counts go through
 * CurvFitBP once per level. YValue and YValueSensitive pass those fields to the static GetResult,
 * which calls GetCurveHgt. Reset must run before any evaluation; the constructor and Validate both
 * call it.
 */
using System;
using System.Linq;

using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The failure intensity modelling class for the ContinueFailure module. The class equation contains four shapes
    /// represented by a polynomial function whose coefficients are determined at creation time to match the given failure type specification.
    /// In addition a quadratic shape is added between points 0 and 1 of the curve controlled by a variable EA.
    /// </summary>
    /// <remarks>
    /// The curve is defined by equation:
    /// 
    ///                s[x] = CurveType + (EA * (x - time0)^2 for x &lt; time0)  {time0 != 0}
    ///                s[x] = CurveType {time0 = 0}
    /// 
    /// </remarks>
    public class ContinueFailureCurve : SimpleCurve
    {
        /// <summary>
        /// Source of every input Reset reads. Reset reads it again on each call, so edits to it
        /// take effect only after the next Reset.
        /// </summary>
        protected FailureModePatchContinue continueFailure;

        /// <summary>
        /// This is the first example time point, or the start of the first period. Below it the
        /// quadratic EA term is added, and Reset divides by its cube to get EA.
        /// </summary>
        protected double time0;
        /// <summary>
        /// This is the second example time point, or the end of the second period. It is passed to
        /// GetCurveHgt, where the StrCurve shape uses it as the vertex of its quadratic.
        /// </summary>
        private double time2;

        /// <summary>
        /// Coefficient of the quadratic term for each sensitivity level. It is recomputed only when
        /// time0 is non-zero; otherwise it keeps the freshly created instance from Reset.
        /// </summary>
        protected SampleRangeCalc EA = null;

        /// <summary>
        /// Shape chosen per sensitivity level. Each level is fitted separately, so the three may
        /// differ. NotEntered makes GetCurveHgt return 0.
        /// </summary>
        protected CurveType curveTypeMin = CurveType.NotEntered;
        protected CurveType curveTypeExpected = CurveType.NotEntered;
        protected CurveType curveTypeMax = CurveType.NotEntered;

        /// <summary>
        /// Shape coefficients per level. Their meaning depends on the shape, as given in
        /// GetCurveHgt; for CurveStr, for example, param1 is a time and not a factor.
        /// </summary>
        protected SampleRangeCalc curveTypeParam1 = null;
        protected SampleRangeCalc curveTypeParam2 = null;
        protected SampleRangeCalc curveTypeParam3 = null;

        /// <summary>
        /// Offset added to x, time0 and time2 before evaluation. It is non-zero only when a
        /// ByExample first point is negative, and then equals the size of that point.
        /// </summary>
        protected double xshift = 0;

        /// <summary>
        /// Sets up the four curve shape parameters and compute the curvature
        /// depending on the two or three insert points.
        /// </summary>
        public ContinueFailureCurve(FailureModePatchContinue continueFailure)
        {
            this.continueFailure = continueFailure;
            // Reset dereferences continueFailure, so the field has to be assigned first.
            this.Reset();
        }

        public void Reset()
        {
            // New instances are created on each call so that no coefficient from an earlier fit
            // survives. In particular, EA stays unset when time0 is 0, and the period branch
            // writes Min, Expected and Max into these objects one by one.
            EA = new SampleRangeCalc();
            curveTypeParam1 = new SampleRangeCalc();
            curveTypeParam2 = new SampleRangeCalc();
            curveTypeParam3 = new SampleRangeCalc();

            // Cleared so that a shift from an earlier negative first point does not carry into a
            // fit that has none.
            xshift = 0;

            double timePoint1;
            double timePoint3;
            SampleRangeCalc timeRateParam1, timeRateparam2, timeRateparam3;

            switch (continueFailure.ContinueFailureType)
            {
                //Live OID entered
                case ContinueFailuresType.ByExample:
                    timePoint1 = continueFailure.TimeRate1.TimePoint;
                    timeRateParam1 = new SampleRangeCalc(continueFailure.TimeRate1.Rate);

                    time2 = continueFailure.TimeRate2.TimePoint;
                    timeRateparam2 = new SampleRangeCalc(continueFailure.TimeRate2.Rate);

                    // With a straight line, the third point repeats the second, so the fit sees
                    // only two distinct points.
                    if (continueFailure.StraightLine)
                    {
                        timePoint3 = time2;
                        timeRateparam3 = timeRateparam2;
                    }
                    else
                    {
                        timePoint3 = continueFailure.TimeRate3.TimePoint;
                        timeRateparam3 = new SampleRangeCalc(continueFailure.TimeRate3.Rate);
                    }

                    // The fit works on non-negative times, so all three points are moved right by
                    // the size of the first one. Example: points at -2, 3 and 8 are fitted at 0, 5
                    // and 10, and xshift becomes 2.
                    if (timePoint1 < 0)
                    {
                        double shift = Math.Abs(timePoint1);

                        timePoint1 = timePoint1 + shift;
                        time2 = time2 + shift;
                        timePoint3 = timePoint3 + shift;
                       
                        ContinueFailureCurve.CurvFitSensitive(new SampleRangeCalc(timePoint1), timeRateParam1,
                                                           new SampleRangeCalc(time2), timeRateparam2,
                                                           new SampleRangeCalc(timePoint3), timeRateparam3,
                                                           out curveTypeParam1, out curveTypeParam2, out curveTypeParam3,
                                                           out curveTypeMin, out curveTypeExpected, out curveTypeMax);
                        // GetResult adds xshift back to x, time0 and time2, so evaluation happens
                        // in the same shifted frame the coefficients were fitted in.
                        xshift = shift;

                        // The times are restored so that time0 and time2 are stored in the
                        // caller's frame. In the example above, time0 is -2 and time2 is 3.
                        timePoint1 = timePoint1 - shift;
                        time2 = time2 - shift;
                        timePoint3 = timePoint3 - shift;
                    }
                    else
                    {
                        ContinueFailureCurve.CurvFitSensitive(new SampleRangeCalc(timePoint1), timeRateParam1,
                                                           new SampleRangeCalc(time2), timeRateparam2,
                                                           new SampleRangeCalc(timePoint3), timeRateparam3,
                                                           out curveTypeParam1, out curveTypeParam2, out curveTypeParam3,
                                                           out curveTypeMin, out curveTypeExpected, out curveTypeMax);
                    }
                    time0 = timePoint1;

                    break;

                //Standard Failure mode entered
                case ContinueFailuresType.ByFailuresInPeriods:
                    // Each pair gives a period and a failure count (Value). Only the first pair's
                    // FromPeriod is read. Later periods are taken to start where the previous one
                    // ends, since only their ToPeriod is used.
                    TimePeriodRatePair periodRatepair1;
                    periodRatepair1 = continueFailure.TimePeriodRate1;
                    time0 = periodRatepair1.FromPeriod;
                    timePoint1 = periodRatepair1.ToPeriod;
                    SampleRangeCalc avRate1 = new SampleRangeCalc(continueFailure.TimePeriodRate1.Value);

                    TimePeriodRatePair periodRatepair2;
                    periodRatepair2 = continueFailure.TimePeriodRate2;
                    time2 = periodRatepair2.ToPeriod;
                    SampleRangeCalc avRate2 = new SampleRangeCalc(continueFailure.TimePeriodRate2.Value);

                    SampleRangeCalc avRate3;
                    if (continueFailure.StraightLine)
                    {
                        timePoint3 = time2;
                        avRate3 = avRate2;
                    }
                    else
                    {
                        TimePeriodRatePair periodRatepair3;
                        periodRatepair3 = continueFailure.TimePeriodRate3;
                        timePoint3 = periodRatepair3.ToPeriod;
                        avRate3 = new SampleRangeCalc(continueFailure.TimePeriodRate3.Value);
                    }

                    double fitParam1, fitParam2, fitParam3;
                    
                    // CurvFitBP works on plain doubles, so it runs once per sensitivity level.
                    // Each run may choose a different shape.
                    CurvFitBP(time0, timePoint1, avRate1.Min,
                              time2, avRate2.Min,
                              timePoint3, avRate3.Min,
                              out curveTypeMin, out fitParam1, out fitParam2, out fitParam3);
                    curveTypeParam1.Min = fitParam1;
                    curveTypeParam2.Min = fitParam2;
                    curveTypeParam3.Min = fitParam3;

                    CurvFitBP(time0, timePoint1, avRate1.Expected,
                              time2, avRate2.Expected,
                              timePoint3, avRate3.Expected,
                              out curveTypeExpected, out fitParam1, out fitParam2, out fitParam3);
                    curveTypeParam1.Expected = fitParam1;
                    curveTypeParam2.Expected = fitParam2;
                    curveTypeParam3.Expected = fitParam3;

                    CurvFitBP(time0, timePoint1, avRate1.Max,
                              time2, avRate2.Max,
                              timePoint3, avRate3.Max,
                              out curveTypeMax, out fitParam1, out fitParam2, out fitParam3);
                    curveTypeParam1.Max = fitParam1;
                    curveTypeParam2.Max = fitParam2;
                    curveTypeParam3.Max = fitParam3;

                    break;
            }
            //Computation of the initial failures at birth
            if( time0 != 0)
            {
                // The integral of EA*(x-time0)^2 from 0 to time0 is EA*time0^3/3, so this makes
                // the extra area under the curve equal the initial replacement count. Example: a
                // count of 4 and time0 = 2 give EA = 12/8 = 1.5, and 1.5*8/3 = 4.
                EA.Min = 3 * continueFailure.InitialReplacementNumberPerOccasion.Min / (Math.Pow(time0, 3));
                EA.Expected = 3 * continueFailure.InitialReplacementNumberPerOccasion.Expected / (Math.Pow(time0, 3));
                EA.Max = 3 * continueFailure.InitialReplacementNumberPerOccasion.Max / (Math.Pow(time0, 3));
            }
        }

        /// <summary>
        /// Returns a pair of vectors that contain time slot pairs ready to be graphed.
        /// </summary>
        /// <returns>a 2 dimensional floating point array containing 2 list of coordinates</returns>
        public double[,] XValue2D()
        {
            // Rebuilds the fit from the current continueFailure before sampling up to its maximum
            // interval, so stale coefficients are never graphed.
            Validate();
            return XValue2D(continueFailure.GetMaxInterval());
        }
        public void Validate()
        {
            // Validation here is only a full refit. It also discards any EA set by
            // SetMinInducedFailures.
            Reset();
        }
        /// <summary>
        ///  Calculates the value of the function at a point.
        /// </summary>
        /// <param name="xValue">the point we want to query</param>
        /// <returns>a floating point value</returns>
        public override double YValue(double xValue)
        {
            // Only the expected level is evaluated here. YValueSensitive evaluates all three.
            return GetResult(xValue, time0, continueFailure.ContinueFailureType, curveTypeExpected, curveTypeParam1.Expected, curveTypeParam2.Expected, curveTypeParam3.Expected, time2, EA.Expected, xshift);
        }

        /// <summary>
        /// This is static so the same formula serves each sensitivity level with that level's
        /// shape, coefficients and EA. The result is the shape height plus the quadratic trend term
        /// below t0.
        /// </summary>
        public static double GetResult(double xValue,
                    double time0,
                    ContinueFailuresType continueFailureType,
                    CurveType curveType,
                    double curveTypeParam1, double curveTypeParam2, double curveTypeParam3,
                    double time2,
                    double ea,
                    double xshift)
        {
            double TrendEffect;
            double r;
            double t0 = time0;
            double dlowerlimit = 0; //Note: no requirement to have lower limit = 0

            // t0 is the unshifted time0, raised to 0 when negative, while the comparison further
            // down uses the shifted xValue.
            if ((time0 != 0) && (time0 < dlowerlimit))
            {
                t0 = dlowerlimit; //ensures no initial failures but then just follows the standard rate thereafter.
            }

            // The inputs move into the frame the coefficients were fitted in. With xshift = 2 and
            // x = 1, the shape is evaluated at 3.
            xValue = xValue + xshift;
            time0 = time0 + xshift;
            time2 = time2 + xshift;

            // For example data, x below time0 holds the shape at its value at time0, so an
            // exponential shape is never evaluated far outside the fitted points.
            if ((continueFailureType == ContinueFailuresType.ByExample) && (xValue < time0))
            {
                // to prevent e^(250) generated in curve function
                r = GetCurveHgt(time0, curveType, curveTypeParam1, curveTypeParam2, curveTypeParam3, time2);
            }
            else
            {
                //calculate the shape from the combined parameters
                r = GetCurveHgt(xValue, curveType, curveTypeParam1, curveTypeParam2, curveTypeParam3, time2);
            }

            //Calculate the initial failures curvature between 0 and Time0
            if (xValue < t0)
                TrendEffect = ea * Math.Pow(xValue - t0, 2);
            else
                TrendEffect = 0;
            

            // r is already clamped to zero or more by GetCurveHgt. The trend term is not clamped.
            return r + TrendEffect;
        }

        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            // There are three independent evaluations, each with its own shape, coefficients and
            // EA.
            return new SampleRangeCalc() {
                Min = GetResult(xValue, time0, continueFailure.ContinueFailureType, curveTypeMin, curveTypeParam1.Min, curveTypeParam2.Min, curveTypeParam3.Min, time2, EA.Min, xshift),
                Expected = GetResult(xValue, time0, continueFailure.ContinueFailureType, curveTypeExpected, curveTypeParam1.Expected, curveTypeParam2.Expected, curveTypeParam3.Expected, time2, EA.Expected, xshift),
                Max = GetResult(xValue, time0, continueFailure.ContinueFailureType, curveTypeMax, curveTypeParam1.Max, curveTypeParam2.Max, curveTypeParam3.Max, time2, EA.Max, xshift)
            };
        }
        /// <summary>
        /// Evaluates one shape at x. Curve is p1*e^(p2*x)+p3, StraightLine is p1+p2*x, CurveStr is
        /// p3 plus a quadratic before p1, StrCurve is p3 plus a quadratic after p1, and PowerLaw is
        /// e^p3*x^p2+p1. Negative heights become 0, and an unknown shape throws
        /// NotSupportedException.
        /// </summary>
        private static double GetCurveHgt(double xValue, CurveType curveType, double curveTypeParam1, double curveTypeParam2, double curveTypeParam3, double time2)
        {
            double r;
            switch (curveType)
            {
                case CurveType.NotEntered:
                    r = 0;
                    break;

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
                        // The quadratic is zero at p1 and flat at p3 after it. Example: p1 = 2, p2
                        // = 1.5, p3 = 3 and x = 0 give 3+6 = 9.
                        r += curveTypeParam2 * Math.Pow((xValue - curveTypeParam1), 2);
                    }
                    break;

                case CurveType.StrCurve:
                    r = curveTypeParam3;
                    if (xValue > curveTypeParam1)
                    {
                        // The quadratic is centred on the time2 argument, while the switch point
                        // is p1. CurvFitBP sets p1 to its ContFailTime2, which Reset passes as
                        // time2, so the two coincide for period data.
                        r = r + curveTypeParam2 * Math.Pow(xValue - time2, 2);
                    }

                    break;

                case CurveType.PowerLaw:
                    if( xValue > 0)
                    {
                        // e^(p3+p2*ln x) equals e^p3*x^p2. Example: p1 = 0, p2 = 2, p3 = 0 and x =
                        // 3 give 9. The log needs x > 0, so other x fall back to p1.
                        r = MathTools.SafeExponent(curveTypeParam3 + Math.Log(xValue) * curveTypeParam2) + curveTypeParam1;
                    }
                    else
                    {
                        r = curveTypeParam1;
                    }
                    break;
                    
                default:
                    throw new NotSupportedException("Wrong Shape sent to Continue Module.");

            }

            if (r < 0)
                r = 0;

            return r;
        }



        /// <summary>
        /// Fits a shape to three consecutive periods. ContFailTime1 to ContFailTime4 is period 1,
        /// ContFailTime4 to ContFailTime2 is period 2, and ContFailTime2 to ContFailTime3 is period
        /// 3. Each rate argument is a failure count for its period, not a rate.
        /// </summary>
        private static void CurvFitBP(double ContFailTime1, double ContFailTime4,
                                  double ContFailRate1, double ContFailTime2, double ContFailRate2,
                                  double ContFailTime3, double ContFailRate3,
                              out CurveType curveType, out double curveTypeParam1, out double curveTypeParam2, out double curveTypeParam3)
        {
            int sign1, sign2, sign3, sign4;
            double x1, x2, y1, y2, y3, d1, d2, d3, r1, r2, r3, Ra, Rb;
            double avRate1Adj; // Adjusted average rates
            double AvRate2Adj; // Adjusted average rates

            // Dividing each count by its period length gives the average rate. Example: 10
            // failures over 0..5 give 2. Periods 1 and 2 need a non-zero length.
            avRate1Adj = ContFailRate1 / (ContFailTime4 - ContFailTime1);
            AvRate2Adj = ContFailRate2 / (ContFailTime2 - ContFailTime4);

            // A third period of zero length, as the straight-line option produces, keeps an
            // average of 0 instead of dividing by zero.
            double AvRate3Adj1 = 0;
            if (!MathTools.ApproximatelyEquals(ContFailTime3, ContFailTime2))
            {
                AvRate3Adj1 = ContFailRate3 / (ContFailTime3 - ContFailTime2);
            }

            // Averages that rise then fall, or fall then rise, cannot be matched by any of the
            // monotone shapes, so they throw ArithmeticException.
            if ((AvRate3Adj1 > AvRate2Adj) & (AvRate2Adj < avRate1Adj))
            {
                throw new ArithmeticException("Patch and Continue  curve goes from Low to High to Low");
            }
            else if ((AvRate3Adj1 < AvRate2Adj) & (AvRate2Adj > avRate1Adj))
            {
                throw new ArithmeticException("Patch and Continue  curve goes from High to Low to high");
            }
            else if (MathTools.ApproximatelyEquals(ContFailTime2, ContFailTime3) || (MathTools.ApproximatelyEquals(avRate1Adj, AvRate2Adj) && MathTools.ApproximatelyEquals(AvRate2Adj, AvRate3Adj1)))
            {
                //Straight line
                StraightLineFitting(ContFailRate2, ContFailTime1, ContFailTime2, ContFailTime3, ContFailTime4, avRate1Adj, AvRate2Adj, out curveType, out curveTypeParam1, out curveTypeParam2, out curveTypeParam3);
                return;
            }
            else if (MathTools.ApproximatelyEquals(avRate1Adj, AvRate2Adj))
            {
                //Straight line from Time 1 - 2. Then curve from - 4. back to rate 3 at 3.
                curveType = CurveType.StrCurve;

                // Flat at the shared average, then a quadratic after ContFailTime2. Since the
                // integral of a(x-t)^2 over length L is aL^3/3, the coefficient makes the excess
                // over period 3 equal count3 - average*L. Example: average 2, L = 3 and count 15
                // give 9*3/27 = 1.
                curveTypeParam3 = avRate1Adj; //Using curveTypeParam3 as a temporary variable to reduce costs.
                curveTypeParam2 = (ContFailRate3 - (curveTypeParam3 * (ContFailTime3 - ContFailTime2))) * 3 / Math.Pow(ContFailTime3 - ContFailTime2, 3);
                curveTypeParam1 = ContFailTime2;
                return;
            }
            else if (MathTools.ApproximatelyEquals(AvRate2Adj, AvRate3Adj1))
            {
                // The last two averages are equal: a quadratic excess over the first period decays
                // to a flat level. param1 is the end of the first period.
                curveType = CurveType.CurveStr;

                // The mirror case, with a quadratic that falls to the flat level at the end of
                // period 1. Example: period 0..2, count 10 and average 3 give an excess of 4, so
                // param2 = 12/8 = 1.5.
                curveTypeParam3 = AvRate3Adj1;
                curveTypeParam2 = (ContFailRate1 - (curveTypeParam3 * (ContFailTime4 - ContFailTime1))) * 3 / Math.Pow(ContFailTime4 - ContFailTime1, 3);
                curveTypeParam1 = ContFailTime4;
                return;
            }

            // x1 and x2 scale the change between successive averages by the span of the two
            // periods involved. Values within 1% of each other mean the averages lie close to a
            // line.
            x1 = (AvRate2Adj - avRate1Adj) / (ContFailTime2 - ContFailTime1);
            x2 = ((AvRate3Adj1 - AvRate2Adj) / (ContFailTime3 - ContFailTime4));

            // Because && binds tighter than ||, this is either an empty third period, or both
            // relative differences under 1%.
            if (MathTools.ApproximatelyEquals(ContFailTime2, ContFailTime3) || (Math.Abs(x1 - x2) < Math.Abs(x1) / 100) && (Math.Abs(x1 - x2) < Math.Abs(x2) / 100))
            {
                //most common case so first evaluate straight line fitting within 1% to avoid wasted calculations.
                //Straight line
                StraightLineFitting(ContFailRate2, ContFailTime1, ContFailTime2, ContFailTime3, ContFailTime4, avRate1Adj, AvRate2Adj, out curveType, out curveTypeParam1, out curveTypeParam2, out curveTypeParam3);
                return;
            }

            // y1, y2 and y3 are cumulative counts at the ends of periods 1, 2 and 3. d1, d2 and d3
            // combine them with the period spans for the exponential fit below.
            y1 = ContFailRate1;
            y2 = y1 + ContFailRate2;
            y3 = y2 + ContFailRate3;

            sign1 = Math.Sign(avRate1Adj - AvRate3Adj1);

            d1 = (ContFailTime4 - ContFailTime1) * y2 - (ContFailTime2 - ContFailTime1) * y1;
            d2 = (ContFailTime2 - ContFailTime1) * y3 - (ContFailTime3 - ContFailTime1) * y2;
            d3 = (ContFailTime3 - ContFailTime1) * y1 - (ContFailTime4 - ContFailTime1) * y3;

            r1 = (Math.Pow(ContFailTime4 - ContFailTime1, 2) * d2 + Math.Pow(ContFailTime2 - ContFailTime1, 2) * d3) +
                  (Math.Pow(ContFailTime3 - ContFailTime1, 2) * d1);

            // The search for the exponent starts at plus or minus 1e-5. It becomes 0, and falls
            // back to a straight line, when sign1 or the sign of r1 is 0.
            curveTypeParam2 = sign1 * 0.00001 * Math.Sign(r1);

            r2 = 3;
            sign2 = 1;
            sign3 = Math.Sign(curveTypeParam2);

            if (MathTools.ApproximatelyEquals(curveTypeParam2, 0))
            {
                //Straight line
                StraightLineFitting(ContFailRate2, ContFailTime1, ContFailTime2,
                                               ContFailTime3, ContFailTime4, avRate1Adj,
                                                AvRate2Adj, out curveType, out curveTypeParam1, out curveTypeParam2, out curveTypeParam3);
                return;
            }

            // Each pass multiplies the exponent by r2. When the sign test shows the target has
            // been passed, the direction flips and r2 becomes 1/((r2-1)/2+1), so 3 turns into 0.5,
            // then 1.333, then 0.857. The loop ends once r2 is within 1e-5 of 1.
            int cnt = 0;
            do
            {
                curveTypeParam2 = curveTypeParam2 * r2;
                sign4 = Math.Sign(d2 * (1 - MathTools.SafeExponent(curveTypeParam2 * (ContFailTime4 - ContFailTime1))) + d3 * (1 - MathTools.SafeExponent(curveTypeParam2 * (ContFailTime2 - ContFailTime1))) + d1 * (1 - MathTools.SafeExponent(curveTypeParam2 * (ContFailTime3 - ContFailTime1))));
                if (sign3 * sign4 * sign2 * sign1 == 1)
                {
                    sign2 = -sign2;
                    r2 = 1 / (((r2 - 1) / 2) + 1);
                }
                cnt = cnt + 1;
            }
            while ((Math.Abs(r2 - 1) > 0.00001));


            // With the exponent k fixed, r3 comes from d1, and param3 is chosen so that y1 =
            // param3*L1 + r3*(e^(k*L1)-1).
            Ra = (ContFailTime4 - ContFailTime1) * (1 - MathTools.SafeExponent(curveTypeParam2 * (ContFailTime2 - ContFailTime1)));
            Rb = (ContFailTime2 - ContFailTime1) * (1 - MathTools.SafeExponent(curveTypeParam2 * (ContFailTime4 - ContFailTime1)));
            r3 = d1 / (Rb - Ra);
            curveTypeParam3 = (y1 + r3 - r3 * MathTools.SafeExponent(curveTypeParam2 * (ContFailTime4 - ContFailTime1))) / (ContFailTime4 - ContFailTime1);

            // param1 = k*r3*e^(-k*t1) makes the integral of param1*e^(kx)+param3 over period 1
            // equal r3*(e^(k*L1)-1)+param3*L1, which is exactly count1.
            curveTypeParam1 = curveTypeParam2 * r3;
            curveTypeParam1 = curveTypeParam1 * MathTools.SafeExponent(-curveTypeParam2 * ContFailTime1);
            curveType = CurveType.Curve;
        }



        private static void StraightLineFitting(double ContFailRate2, double ContFailTime1, double ContFailTime2, double ContFailTime3, double ContFailTime4, double AvRate1, double AvRate2, out CurveType curveType, out double curveTypeParam1, out double curveTypeParam2, out double curveTypeParam3)
        {
            //Straight line
            curveType = CurveType.StraightLine;

            //a is the gradient
            curveTypeParam2 = (2 * (AvRate2 - AvRate1)) / (ContFailTime2 - ContFailTime1);

            // b is the Yintercept
            curveTypeParam1 = ((ContFailRate2 / (ContFailTime2 - ContFailTime4)) - (curveTypeParam2 * (ContFailTime4 + ContFailTime2) / 2));

            // The StraightLine shape does not read param3.
            curveTypeParam3 = 0;
        }
        /// <summary>
        /// Adjusts the curvature derivation so that a minimum number of failures occur in pervious to patching.
        /// </summary>
        /// <param name="time"></param>
        public void SetMinInducedFailures(double time)
        {
            double min = time / 5;
            EA = 3 * new SampleRangeCalc(continueFailure.InitialReplacementNumberPerOccasion) / (Math.Pow(time0 < min ? min : time0, 3));
        }
    }
}
