using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common {
    /// <summary>
    /// Base class for curves that relate to a single deterministic input variable.
    /// That is, a function that is the relationship f(x) = y
    /// </summary>
    public abstract class SimpleCurve : ALVERO.SALVO.Maths.IFunction<double, double> {

        #region member variables
        /// <summary>
        /// Dictionary of integrals.
        /// </summary>
        private Dictionary<double, Dictionary<double, double>> integralPool;
        /// <summary>
        /// Dictionary of function values.
        /// </summary>
        private Dictionary<double, double> valuePool;

        /// <summary>
        /// A value to be applied to all x values when for integration and evaluating a function.
        /// 1.0 is the default (no scaling).
        /// </summary>
        /// 
        protected double xScaleFactor = 1.0;

        /// <summary>
        /// The scale factor applied to x values.
        /// </summary>
        public double XScaleFactor {
            get { return this.xScaleFactor; }
        }

        #endregion

        #region constants
        /// <summary>
        /// The number of points to plot (for graphing the curve) 
        /// </summary>
        public const int NumberOfPointsToPlot = 40;

        #endregion

        #region abstract methods

        /// <summary>
        /// Evaluates for the single parameter (typically 'x' for the curve Y = f(x) )
        /// </summary>
        /// <param name="xValue"></param>
        /// <returns>The YValue for the supplied xValue</returns>
        public abstract double YValue(double xValue);

        /// <summary>
        /// Evaluate the y value by sensitivity analysis.
        /// In principle a different sensitivity approach (such as interval) could be used e.g. in derived classes.
        /// </summary>
        /// <param name="xValue"></param>
        /// <param name="transformY"></param>
        /// <returns>The YValue for the supplied xValue with calculation method that provides lower and upper error bands.</returns>
        public abstract SampleRangeCalc YValueSensitive(double xValue);

        #endregion

        #region virtual methods

        /// <summary>
        /// Integrates the curve function sensitively using SampleRangeCalc defaults
        /// </summary>
        /// 
        public virtual SampleRangeCalc IntegralOfSensitive(double lowerLimit, double upperLimit) {
            var result = new SampleRangeCalc();
            result.Min = IntegralOf(lowerLimit, upperLimit, x => YValueSensitive(x).Min);
            result.Expected = IntegralOf(lowerLimit, upperLimit, x => YValueSensitive(x).Expected);
            result.Max = IntegralOf(lowerLimit, upperLimit, x => YValueSensitive(x).Max);
            return result;
        }

        /// <summary>
        /// General case integration method.
        /// For efficiency, but with possible inaccuracy for large gradient, use the Using Results Pool method.
        /// </summary>
        /// <param name="lowerLimit">x value below which the curve is ignored in the calcs.</param>
        /// <param name="upperLimit">x value above which the curve is ignored in the calcs.</param>
        public virtual double IntegralOf(double lowerLimit, double upperLimit, Func<double, double> yValueFunction) {
            // Composite Simpson's rule that starts with 8 intervals and triples the interval count
            // each pass until two successive estimates agree to 4 significant figures. The result
            // is returned as soon as they agree, or once 17496 intervals are reached.
            int count;

            double fAreaPrevious;

            double fXCurrent;
            double fXIncrement;

            double fArea0;
            double fArea1;

            double fArea2;
            bool stop = false;
            double integralValue = 0;

            // An empty range integrates to zero without calling yValueFunction at all.
            if (lowerLimit == upperLimit) {
                return 0;
            }
            fArea2 = 0;
            fArea1 = 0;

            // The count must stay even for Simpson weights to apply. Tripling an even count keeps
            // it even, so the refinement never breaks that rule.
            count = 8;
            fXIncrement = (upperLimit - lowerLimit) / Convert.ToDouble(count);

            // fAreaPrevious and fArea0 hold the two end ordinates. They are evaluated once and
            // reused, unchanged, in every refinement pass.
            fAreaPrevious = yValueFunction(lowerLimit);
            fXCurrent = lowerLimit + fXIncrement;
            
            //first pass
            while (fXCurrent <= upperLimit) {
                fArea1 = fArea1 + yValueFunction(fXCurrent);
                fXCurrent = fXCurrent + 2.0 * fXIncrement;
            }
            // fArea2 accumulates the interior even-index ordinates, which take weight 2. The loop
            // stops one increment short of upperLimit so the end ordinate is not counted here.
            fXCurrent = lowerLimit + 2.0 * fXIncrement;
            while (fXCurrent <= upperLimit - fXIncrement) {
                fArea2 = fArea2 + yValueFunction(fXCurrent);
                fXCurrent = fXCurrent + 2.0 * fXIncrement;
            }
            fArea0 = yValueFunction(upperLimit);

            // This is h/3 * (f0 + 4*odd + 2*even + fn) with h = (upper - lower) / count. For
            // example, with count 8 over [0, 8], h is 1 and the bracket is divided by 3.
            integralValue = (fAreaPrevious + 2.0 * fArea2 + 4.0 * fArea1 + fArea0) / Convert.ToDouble(count) * (upperLimit - lowerLimit) / 3.0;
            
            // Each pass triples count: 8, 24, 72, 216, 648, 1944, 5832, 17496, so at most seven
            // refinement passes run. Old points keep their parity and weight after tripling. Only
            // the new points at offsets 1 and 5 (mod 6) are added as odd, and those at 2 and 4
            // (mod 6) as even. Because of this, the running sums are extended rather than
            // recomputed.
            while (!stop) {
                double prevResult = integralValue;
                // Changing this factor from 3 would break both the parity bookkeeping of the four
                // loops below and the 17496 cap in the stop test.
                count = count * 3;
                fXIncrement = (upperLimit - lowerLimit) / Convert.ToDouble(count);

                // New odd-index points, at offsets 1, 7, 13, and so on, of the new increment.
                fXCurrent = lowerLimit + fXIncrement;
                while (fXCurrent <= upperLimit) {
                    fArea1 = fArea1 + yValueFunction(fXCurrent);
                    fXCurrent = fXCurrent + 6.0 * fXIncrement;
                }
                // New odd-index points at offsets 5, 11, 17, and so on. Offset 3 (mod 6) is an old
                // odd point that is already summed.
                fXCurrent = lowerLimit + 5.0 * fXIncrement;
                while (fXCurrent <= upperLimit) {
                    fArea1 = fArea1 + yValueFunction(fXCurrent);
                    fXCurrent = fXCurrent + 6.0 * fXIncrement;
                }
                // New even-index points at offsets 2 and 4 (mod 6). Offset 0 (mod 6) is an old
                // even point or an end point.
                fXCurrent = lowerLimit + 2.0 * fXIncrement;
                while (fXCurrent <= upperLimit) {
                    fArea2 = fArea2 + yValueFunction(fXCurrent);
                    fXCurrent = fXCurrent + 6.0 * fXIncrement;
                }
                fXCurrent = lowerLimit + 4.0 * fXIncrement;
                while (fXCurrent <= upperLimit) {
                    fArea2 = fArea2 + yValueFunction(fXCurrent);
                    fXCurrent = fXCurrent + 6.0 * fXIncrement;
                }

                integralValue = (fAreaPrevious + 2.0 * fArea2 + 4.0 * fArea1 + fArea0) / Convert.ToDouble(count) * (upperLimit - lowerLimit) / 3.0;

                // Two successive zero estimates end the loop with 0. A zero previous estimate
                // followed by a nonzero one always forces another pass, because the string
                // comparison is never reached.
                if (prevResult == 0 && integralValue == 0) {
                    break;
                } else if (prevResult == 0) {
                    stop = false; // will have stopped by 0 values already if not passed 1E-12
                } else if (string.Format("{0:G4}", prevResult) == string.Format("{0:G4}", integralValue) || count == 17496) {
                    stop = true;
                }
            }

            return integralValue;
        }


        /// <summary>
        /// General case integration method.
        /// </summary>
        /// <param name="lowerLimit">x value below which the curve is ignored in the calcs.</param>
        /// <param name="upperLimit">x value above which the curve is ignored in the calcs.</param>
        public virtual double IntegralOf(double lowerLimit, double upperLimit) {
            double fAreaPrevious;

            double fXCurrent;
            double fXIncrement;

            double fArea0;
            double fArea1;

            double fArea2;
            bool stop = false;
            double integralValue = 0;

            if (lowerLimit == upperLimit)
                return 0;

            fArea2 = 0;
            fArea1 = 0;

            // Starts at 8 intervals. Tripling keeps the count even, so the odd and even sums stay
            // valid across passes.
            int count = 8;
            fXIncrement = (upperLimit - lowerLimit) / System.Convert.ToDouble(count);

            fAreaPrevious = YValue(lowerLimit);
            fXCurrent = lowerLimit + fXIncrement;
            // First pass: odd ordinates (weight 4).
            while (fXCurrent <= upperLimit) {
                fArea1 = fArea1 + YValue(fXCurrent);
                fXCurrent = fXCurrent + 2.0 * fXIncrement;
            }
            // First pass: interior even ordinates (weight 2). The loop stops one increment below
            // upperLimit so the end point is excluded.
            fXCurrent = lowerLimit + 2.0 * fXIncrement;
            while (fXCurrent <= upperLimit - fXIncrement) {
                fArea2 = fArea2 + YValue(fXCurrent);
                fXCurrent = fXCurrent + 2.0 * fXIncrement;
            }
            fArea0 = YValue(upperLimit);

            integralValue = (fAreaPrevious + 2.0 * fArea2 + 4.0 * fArea1 + fArea0) / System.Convert.ToDouble(count) * (upperLimit - lowerLimit) / 3.0;

            while (!stop) {
                double prevResult = integralValue;
                // 8, 24, 72, ..., 17496. This sequence is what the count cap in the stop test
                // relies on.
                count = count * 3;
                fXIncrement = (upperLimit - lowerLimit) / System.Convert.ToDouble(count);

                // Only new points are evaluated. Those at offsets 1 and 5 (mod 6) are odd; those
                // at 2 and 4 (mod 6) are even.
                fXCurrent = lowerLimit + fXIncrement;
                while (fXCurrent <= upperLimit) {
                    fArea1 = fArea1 + YValue(fXCurrent);
                    fXCurrent = fXCurrent + 6.0 * fXIncrement;
                }
                fXCurrent = lowerLimit + 5.0 * fXIncrement;
                while (fXCurrent <= upperLimit) {
                    fArea1 = fArea1 + YValue(fXCurrent);
                    fXCurrent = fXCurrent + 6.0 * fXIncrement;
                }
                fXCurrent = lowerLimit + 2.0 * fXIncrement;
                while (fXCurrent <= upperLimit) {
                    fArea2 = fArea2 + YValue(fXCurrent);
                    fXCurrent = fXCurrent + 6.0 * fXIncrement;
                }
                fXCurrent = lowerLimit + 4.0 * fXIncrement;
                while (fXCurrent <= upperLimit) {
                    fArea2 = fArea2 + YValue(fXCurrent);
                    fXCurrent = fXCurrent + 6.0 * fXIncrement;
                }

                integralValue = (fAreaPrevious + 2.0 * fArea2 + 4.0 * fArea1 + fArea0) / System.Convert.ToDouble(count) * (upperLimit - lowerLimit) / 3.0;

                // Rounding to 4 decimal places makes this test absolute rather than relative. Any
                // two estimates below 0.00005 in magnitude round to 0 and are treated as
                // converged. For example, 0.00001 and 0.00002 stop the loop after the first
                // refinement.
                if (prevResult == 0 && integralValue == 0)
                    break;
                else if (prevResult == 0)
                    stop = false; // will have stopped by 0 values already if not passed 1E-12
                else if (System.Math.Round(prevResult, 4) == System.Math.Round(integralValue, 4) || count == 17496)
                    stop = true;
            }

            return integralValue;
        }

        #endregion

        #region virtual methods - using pool

        /// <summary>
        /// General case integration method (using results pool)
        /// Uses results from a private pool if results are directly available,
        /// else recalculates.
        /// </summary>
        /// <param name="lowerLimit">x value below which the curve is ignored in the calcs.</param>
        /// <param name="upperLimit">x value above which the curve is ignored in the calcs.</param>
        public double IntegralOf(double lowerLimit, double upperLimit, bool useResultsPool) {
            //if not using pool, just return function call...
            if (!useResultsPool)
                return IntegralOf(lowerLimit, upperLimit);

            //return curve result if found in pool...
            if (this.integralPool == null)
                this.ResetIntegralPool();

            Dictionary<double, double> uCurvePool;
            double valueResult;
            // Only the default YValue-based IntegralOf fills the pool. Results from the delegate
            // overload are never cached here.
            if (this.integralPool.TryGetValue(lowerLimit, out uCurvePool)) {
                if (!uCurvePool.TryGetValue(upperLimit, out valueResult)) {
                    //don't look in pool, not initialised...
                    valueResult = IntegralOf(lowerLimit, upperLimit);
                    uCurvePool.Add(upperLimit, valueResult);
                }
            } else {
                // First request for this lowerLimit creates its inner dictionary before storing
                // the value, so later lookups with the same lower limit find it.
                uCurvePool = new Dictionary<double, double>();
                valueResult = IntegralOf(lowerLimit, upperLimit);  //don't look in pool, not initialised...
                uCurvePool.Add(upperLimit, valueResult);
                this.integralPool.Add(lowerLimit, uCurvePool);
            }
            return valueResult;
        }

        /// <summary>
        /// Resets the pool so that the curve is re-evaluated as required.
        /// </summary>
        private void ResetIntegralPool() {
            this.integralPool = new Dictionary<double, Dictionary<double, double>>();
        }

        #endregion

        #region static methods

        /// <summary>
        /// Gets the function of value fit for the supplied 3 points.
        /// </summary>
        /// <returns></returns>
        public static void CurvFitSensitive(SampleRangeCalc X1, SampleRangeCalc Y1,
                                            SampleRangeCalc X2, SampleRangeCalc Y2,
                                            SampleRangeCalc X3, SampleRangeCalc Y3,
                                            out SampleRangeCalc curveTypeParam1, out SampleRangeCalc curveTypeParam2,
                                            out SampleRangeCalc curveTypeParam3,
                                            out CurveType curveTypeMin, out CurveType curveTypeExpected,
                                            out CurveType curveTypeMax) {
            curveTypeParam1 = new SampleRangeCalc();
            curveTypeParam2 = new SampleRangeCalc();
            curveTypeParam3 = new SampleRangeCalc();
            double cp1, cp2, cp3;

            //Minimum
            CurvFit(X1.Min, Y1.Min, X2.Min, Y2.Min, X3.Min, Y3.Min, out cp1, out cp2, out cp3, out curveTypeMin);
            curveTypeParam1.Min = cp1;
            curveTypeParam2.Min = cp2;
            curveTypeParam3.Min = cp3;

            //Expected
            CurvFit(X1.Expected, Y1.Expected, X2.Expected, Y2.Expected, X3.Expected, Y3.Expected, out cp1, out cp2, out cp3, out curveTypeExpected); 
            curveTypeParam1.Expected = cp1;
            curveTypeParam2.Expected = cp2;
            curveTypeParam3.Expected = cp3;

            //Maximum
            CurvFit(X1.Max, Y1.Max, X2.Max, Y2.Max, X3.Max, Y3.Max, out cp1, out cp2, out cp3, out curveTypeMax);
            curveTypeParam1.Max = cp1;
            curveTypeParam2.Max = cp2;
            curveTypeParam3.Max = cp3;

        }

        /// <summary>
        /// Gets the function of value fit for the supplied 3 points.
        /// </summary>
        /// <returns></returns>
        public static void CurvFit(double X1, double Y1,
                                    double X2, double Y2,
                                    double X3, double Y3,
                                    out double curveTypeParam1, out double curveTypeParam2,
                                    out double curveTypeParam3,
                                    out CurveType curveType) {
            // Loop1 is read after its loop ends. When the loop runs all 301 iterations without
            // breaking, Loop1 is 301, and the "Loop1 > 300" test then forces the power-law
            // fallback.
            int Loop1;
            int Loop2 = 0;
            double TestVal;
            int SignTest;

            double Sign;
            double DerivEstimate;
            double Delta;
            double LastLowVal;

            double Ratio;

            // Coincident X2 and X3 make the later slope terms divide by zero. A straight line
            // through points 1 and 2 is used instead. For example, (0, 1) and (2, 5) give param2 =
            // 2 (slope) and param1 = 1 (intercept).
            if (MathTools.ApproximatelyEquals(X3, X2)) {
                //this test was to avoid division by zero using straight line...
                curveType = CurveType.StraightLine;
                curveTypeParam2 = (Y2 - Y1) / (X2 - X1);
                curveTypeParam1 = Y1 - curveTypeParam2 * X1;
                curveTypeParam3 = 0.0;
                return;
            } else if (!(Math.Abs((Y3 - Y2) / (X3 - X2) - (Y2 - Y1) / (X2 - X1)) > (Y3 - Y1) / (100.0 * (X3 - X1)))) {
                //this test was to avoid negative or zero equations using power law...
                curveType = CurveType.StraightLine;
                curveTypeParam2 = (Y2 - Y1) / (X2 - X1);
                curveTypeParam1 = Y1 - curveTypeParam2 * X1;
                curveTypeParam3 = 0.0;
                return;
            } else if (MathTools.ApproximatelyEquals(Y2, Y3)) {
                //this test was to avoid division by zero using "Curve/Str"...
                curveType = CurveType.CurveStr;
                curveTypeParam3 = Y2; //const
                curveTypeParam2 = (Y1 - Y2) / Math.Pow((X2 - X1), 2.0); //a term on xsq
                curveTypeParam1 = X2;
                return;
            } else if (MathTools.ApproximatelyEquals(Y2, Y1)) { //avoid divide by 0 indeterminate error, use Str-Curve instead
                //this test was to avoid division by zero using "Curve/Str"...
                curveType = CurveType.StrCurve;
                curveTypeParam3 = Y2; //const
                curveTypeParam1 = X2;
                curveTypeParam2 = (Y3 - Y2) / Math.Pow((X3 - X2), 2.0);  //a term on X-X2 sq
                return;

            } else {

                // Exponential form y = param3 + param1 * e^(param2 * x), with param3 the
                // asymptote. For an exponential through the three points, (p3 - Y1) / (p3 - Y2) =
                // ((p3 - Y2) / (p3 - Y3))^Ratio must hold, and the search below looks for the p3
                // that makes this true.
                curveType = CurveType.Curve;

                // Ratio is the spacing of the first x gap relative to the second. Equal spacing
                // gives 1.
                Ratio = (X2 - X1) / (X3 - X2);
                // Sign is positive when the change in slope has the same sign as the first rise
                // (Y2 - Y1). It decides on which side of the data the asymptote is sought and in
                // which direction the step moves.
                Sign = Math.Sign((((Y3 - Y2) / (X3 - X2) - (Y2 - Y1) / (X2 - X1)) * (Y2 - Y1)));

                double correction = 1.00001;

                if (Y2 < Y1) {
                    correction = 0.99999;
                }

                //method gradually increases the const for as long as the function does not pass over the required value or
                //as long as it is too far away from the required point, others are used tightch curvees quickly...
                curveTypeParam3 = Y1 - (Y2 - Y1) / 100.0;
                Loop2 = 0;
                // DerivEstimate is |Y2 - Y1|. It also scales the acceptance tolerance used after
                // the fit. Delta is the search step: fixed before the first sign change, halved
                // after each step once the sign has changed.
                DerivEstimate = Math.Abs(Y2 - Y1);
                Delta = DerivEstimate;
                if (Sign <= 0.0) {
                    curveTypeParam3 = Y3 + (Y3 - Y2) / 100.0;
                }
                // This residual is zero at the wanted asymptote. Only its sign is tracked, to
                // detect when the search has stepped across the root.
                correction = (curveTypeParam3 - Y1) / (curveTypeParam3 - Y2) - Math.Pow(((curveTypeParam3 - Y2) / (curveTypeParam3 - Y3)), Ratio);
                SignTest = Math.Sign(correction);

                //seems to halt on a whim if the below tolerance is removed
                //suggest looking for quicker method to terminate the algorithm
                for (Loop1 = 0; Loop1 <= 300; Loop1++) {
                    LastLowVal = curveTypeParam3;
                    correction = (curveTypeParam3 - Y1) / (curveTypeParam3 - Y2) - Math.Pow(((curveTypeParam3 - Y2) / (curveTypeParam3 - Y3)), Ratio);

                    // Once the residual changes sign the root has been bracketed. Loop2 latches to
                    // 1 and the search switches from fixed steps to halving steps for the
                    // remaining iterations.
                    if (SignTest != Math.Sign(correction)) {
                        Loop2 = 1;
                    }

                    SignTest = Math.Sign(correction);

                    if (Loop2 == 1) {
                        // Steps back toward the root with the current Delta, and stops when p3
                        // changes by less than 1e-5 relative to its new value.
                        curveTypeParam3 = curveTypeParam3 + Sign * Delta * Math.Sign(correction) * Math.Sign(Y2 - Y1);
                        if (Math.Abs(LastLowVal / curveTypeParam3 - 1.0) < 0.00001) {
                            break;
                        } else {
                            Delta = Delta / 2.0;
                        }

                    } else {
                        // Before a sign change the search keeps marching with a fixed Delta, away
                        // from Y1 when Sign is positive and toward the other side otherwise.
                        curveTypeParam3 = curveTypeParam3 + Delta * Math.Sign(Y2 - Y1);
                        if (Sign > 0.0) {
                            curveTypeParam3 = LastLowVal - Delta * Math.Sign(Y2 - Y1);
                        }
                    }
                }


                // With the asymptote fixed, param2 and param1 follow from points 1 and 2. For
                // example, p3 = 0, (0, 1), (1, 2) give param2 = ln(1 / 2) / (0 - 1) = ln 2, and
                // param1 = 1.
                curveTypeParam2 = Math.Log(((curveTypeParam3 - Y1) / (curveTypeParam3 - Y2))) / (X1 - X2);
                curveTypeParam1 = (Y1 - curveTypeParam3) / MathTools.SafeExponent(curveTypeParam2 * X1);

                // Checks the exponential against point 3. A miss larger than 2% of |Y2 - Y1|, or a
                // search that ran out of iterations, rejects it.
                TestVal = curveTypeParam3 + curveTypeParam1 * MathTools.SafeExponent(curveTypeParam2 * X3) - Y3;
                if ((Math.Abs(TestVal) > 0.02 * DerivEstimate) || Loop1 > 300) {
                    // Power-law fallback, with parameters consistent with y = Y1 + e^param3 * (x -
                    // X1)^param2, which passes through points 1, 2 and 3. For example, at x = X2
                    // the term equals Y2 - Y1. The logarithms need Y2 > Y1, Y3 > Y1 and X1 < X2 <
                    // X3 to be finite.
                    curveType = CurveType.PowerLaw;

                    curveTypeParam1 = Y1;
                    curveTypeParam2 = Math.Log((Y2 - Y1) / (Y3 - Y1)) / Math.Log((X2 - X1) / (X3 - X1));
                    curveTypeParam3 = Math.Log(Y2 - Y1) - Math.Log(X2 - X1) * curveTypeParam2;

                    return;
                }

            }
        }

        #endregion

        #region public methods

       
        #region X values

        /// <summary>
        /// Returns a 2D array of the X values (by count, starting at zero)
        /// </summary>
        /// <param name="maxX">The max X value</param>
        /// <returns></returns>
        public double[,] XValue2D(double minX, double maxX) {
            // Default 200 rows from minX to maxX, with maxX multiplied by the curve's
            // xScaleFactor.
            return this.XValue2D(minX, maxX, 200);
        }

        /// <summary>
        /// Returns a 2D array of the X values (by count, starting at zero)
        /// </summary>
        /// <param name="maxX">The max X value</param>
        /// <returns></returns>
        public double[,] XValue2D(double maxX) {
            // Same as the overload above but starting at zero.
            return this.XValue2D(0.0, maxX, 200);
        }


        /// <summary>
        /// Returns a 2D array of the X values (by count, starting at zero)
        /// </summary>
        /// <param name="maxX">The max X value</param>
        /// <param name="count">Number of items to return</param>
        /// <returns></returns>
        public double[,] XValue2D(double maxX, int count) {
            // Starts at zero, with the given row count and the curve's xScaleFactor applied to
            // maxX.
            return this.XValue2D(0, maxX, count);
        }

        /// <summary>
        /// Returns a 2D array of the X values (by count, starting at zero)
        /// </summary>
        /// <param name="minX"></param>
        /// <param name="count">Number of items that will be returned - ignored if maxX is set before this function is called</param>
        /// <param name="step">the x increment</param>
        /// <returns></returns>
        public double[,] XValue2D(double minX, uint? count, double step) {

            // A null count gives 200 rows. The array has a single column, so callers index it as
            // [i, 0].
            int localCount = count != null ? (int)count : 200;
            double[,] result = new double[localCount, 1];
            for (int i = 0; i < localCount; i++) {
                // Evenly spaced from minX by step, so the last value is minX + (count - 1) * step.
                result[i, 0] = minX + i * step;
            }
            return result;
        }


        /// <summary>
        /// Returns a 2D array of the X values (by count)
        /// </summary>
        /// <param name="minX"></param>
        /// <param name="maxX"></param>
        /// <param name="count">Number of items to return</param>
        /// <returns></returns>
        public double[,] XValue2D(double minX, double maxX, int count) {
            // Uses the curve's own xScaleFactor, which callers cannot change through the public
            // property.
            return this.XValue2D(minX, maxX, count, this.xScaleFactor);     
        }

        /// <summary>
        /// Returns a 2D array of the X values (by count)
        /// </summary>
        /// <param name="minX"></param>
        /// <param name="maxX"></param>
        /// <param name="count">Number of items to return</param>
        /// <returns></returns>
        public double[,] XValue2D(double minX, double maxX, int count, double xScaleFactor) {

            // Only maxX is scaled, not minX. For example, minX 0, maxX 2, scale 1000 and count 5
            // give an increment of 500 and values 0, 500, 1000, 1500, 2000. count must be at least
            // 2 for the division to give a finite step.
            double increment = ((maxX * xScaleFactor) - minX) / (count - 1);

            return this.XValue2D(minX, (uint)count, increment);

        }

        /// <summary>
        /// Returns an 1D array of the X values (by count, starting at zero)
        /// </summary>
        /// <param name="maxX">The max X value</param>
        /// <returns></returns>
        public double[] XValue(double maxX) {
            // Default 200 points from zero to maxX, using the curve's xScaleFactor via the
            // three-argument overload.
            return this.XValue(0.0, maxX, 200);
        }

        /// <summary>
        /// Returns an 1D array of the X values (by count, starting at zero)
        /// </summary>
        /// <param name="maxX">The max X value</param>
        /// <returns></returns>
        public double[] XValue(double minX, double maxX) {
            // Default 200 points from minX to maxX, using the curve's xScaleFactor.
            return this.XValue(minX, maxX, 200);
        }


        /// <summary>
        /// Returns an 1D array of the X values (by count, starting at zero)
        /// </summary>
        /// <param name="maxX">The max X value</param>
        /// <param name="count">Number of items to return</param>
        /// <returns></returns>
        public double[] XValue(double maxX, int count) {
            // Starts at zero and scales maxX by the curve's own factor.
            return this.XValue(0.0, maxX, count, this.xScaleFactor);
        }

        /// <summary>
        /// Returns an 1D array of the X values (by count)
        /// </summary>
        /// <param name="minX"></param>
        /// <param name="maxX"></param>
        /// <param name="count">Number of items to return</param>
        /// <returns></returns>
        public double[] XValue(double minX, double maxX, int count) {
            return this.XValue(minX, maxX, count, this.xScaleFactor);
        }

        /// <summary>
        /// Returns an 1D array of the X values (by count, starting at zero)
        /// </summary>
        /// <param name="maxX">The max X value</param>
        /// <param name="count">Number of items to return</param>
        /// <returns></returns>
        public double[] XValue(double maxX, int count, double xScaleFactor) {
            // Starts at zero and scales maxX by the supplied factor rather than the curve's.
            return this.XValue(0.0, maxX, count, xScaleFactor);
        }

        /// <summary>
        /// Returns an 1D array of the X values (by count)
        /// </summary>
        /// <param name="minX"></param>
        /// <param name="maxX"></param>
        /// <param name="count">Number of items to return</param>
        /// <param name="xScaleFactor"></param>
        /// <returns></returns>
        public double[] XValue(double minX, double maxX, int count, double xScaleFactor) {
            //put the xscale factor applied here
            double increment = ((maxX * xScaleFactor) - minX) / (count - 1);
            // First value is minX and last is maxX * xScaleFactor, up to rounding. For example, 0
            // to 10 with count 3 and scale 1 gives 0, 5, 10.
            double[] xValueArray = new double[count];
            for (int i = 0; i < count; i++) {
                xValueArray[i] = minX + i * increment;
            }
            return xValueArray;
        }

        

        #endregion

        #region YValue

        /// <summary>
        /// Returns a double vector containing the y values for each x value of the input Vector.
        /// </summary>
        /// <param name="xValue"></param>
        /// <param name="transformY"></param>
        /// <returns></returns>
        public Vector YValue(Vector xValue) {
            // One YValue call per element, in index order. No pool is used.
            int count = xValue.Length;
            Vector resultVector = new Vector(count);
            for (int i = 0; i < count; i++) {
                resultVector[i] = YValue(xValue[i]);
            }
            return resultVector;
        }

        /// <summary>
        /// Evaluate the y value by sensitivity analysis and apply a transform to the result.
        /// In principle a different sensitivity approach (such as interval) could be used e.g. in derived classes.
        /// </summary>
        /// <param name="xValue"></param>
        /// <param name="transformY"></param>
        /// <returns>The YValue for the supplied xValue with calculation method that provides lower and upper error bands.</returns>
        public SampleRangeCalc YValueSensitive(double xValue, Func<double, double> transformY) {
            // The transform is applied through SampleRangeCalc.Alter to the object returned by the
            // abstract YValueSensitive.
            SampleRangeCalc result = this.YValueSensitive(xValue);
            result.Alter(transformY);
            return result;
        }

        /// <summary>
        /// Gets the Function Value, but gets the result from a results pool if it 
        /// has already been calculated.
        /// USE ONLY when x, y relationship is not changing!!!
        /// e.g. during graphing, but not when calculating a centre point in the gradient analysis.
        /// </summary>
        /// <param name="xValue"></param>
        /// <returns></returns>
        public double YValue(double xValue, bool usePool) {
            if (!usePool)
                return this.YValue(xValue);
            // The pool is created lazily on first pooled call. Unpooled calls never touch it.
            if (this.valuePool == null) 
                ResetValuePool();
            
            if (!this.valuePool.TryGetValue(xValue, out double result)) {
                result = this.YValue(xValue);
                this.valuePool.Add(xValue, result);
            }
            return result;
        }

        /// <summary>
        /// Will reset the YValue pool to empty. 
        /// </summary>
        public void ResetValuePool() {
            // Replaces the dictionary rather than clearing it, so a dictionary obtained earlier is
            // not affected.
            this.valuePool = new Dictionary<double, double>();
        }

        #endregion

        #region YValueEnumerable

        /// <summary>
        /// Returns an enumerable containing the output for each input in xValues
        /// </summary>
        /// <param name="xValues">Input values to itterate through</param>
        /// <returns>Output per input</returns>
        public IEnumerable<double> YValueEnumerable(IEnumerable<double> xValues) {
            // Lazy: YValue runs each time the result is enumerated, not when this method returns.
            return xValues.Select(x => YValue(x));
        }

        #endregion

        #region YValue2D

        /// <summary>
        /// Evaluate with no transform of the y value, with the option to set a transfor, i.e. 1-x or x*10.
        /// </summary>
        /// <param name="xValue"></param>
        /// <param name="transformY"></param>
        /// <returns></returns>
        public double[,] YValue2D(IEnumerable<double> xValues) {
            return this.YValue2D(xValues, x => x);
        }

        /// <summary>
        /// Evaluate with no transform of the y value, with the option to set a transfor, i.e. 1-x or x*10.
        /// </summary>
        /// <param name="intervals"></param>
        /// <returns></returns>
        public double[,] YValue2D(IEnumerable<double> xValues, Func<double, double> transformY) {
            // xValues is enumerated twice, once to count and once to fill, so a sequence that
            // changes between passes can overrun or underfill the array.
            double[,] data = new double[xValues.Count(), 1];

            int i = 0;
            foreach (var item in xValues) {
                data[i, 0] = transformY(YValue(item));
                ++i;
            }

            return data;
        }

        /// <summary>
        /// Evaluate with no transform of the y value, with the option to set a transfor, i.e. 1-x or x*10.
        /// </summary>
        /// <param name="intervals"></param>
        /// <returns></returns>
        public double[,] YValue2D(double[,] intervals) {
            return this.YValue2D(intervals, x => x);
        }

        /// <summary>
        /// Evaluate with no transform of the y value, with the option to set a transfor, i.e. 1-x or x*10.
        /// </summary>
        /// <param name="intervals"></param>
        /// <param name="transformY"></param>
        /// <returns></returns>
        public double[,] YValue2D(double[,] intervals, Func<double, double> transformY) {

            //row count
            int rowCount = intervals.GetLength(0);
            //lower bound
            int lowerBoundI = intervals.GetLowerBound(0);
            //row count should increase with the lower bound...
            double[,] result = new double[rowCount + lowerBoundI, 1];

            // Reads the column whose index equals the row lower bound, so for the usual zero-based
            // arrays only column 0 is evaluated.
            for (int i = lowerBoundI; i < lowerBoundI + rowCount; i++) {
                result[i - lowerBoundI, 0] = transformY(this.YValue(intervals[i, lowerBoundI]));
            }
            return result;
        }
        #endregion

        #region YValue

        /// <summary>
        /// Get the double[] of y values for the supplied vector of x values 
        /// </summary>
        /// <param name="intervals"></param>
        /// <returns></returns>
        public double[] YValue(IEnumerable<double> xValues) {
            return this.YValue(xValues, x => x);
        }

        /// <summary>
        /// Get the double[] of y values for the supplied vector of x values 
        /// and apply the transform to the result if required.
        /// </summary>
        /// <param name="intervals"></param>
        /// <returns>the totalised curve values</returns>
        public double[] YValue(IEnumerable<double> xValues, Func<double, double> transformY) {

            //count
            double[] result = new double[xValues.Count()];
            int i = 0;

            double x;
            foreach (var item in xValues) {
                x = YValue(item);
                result[i] = transformY(x);
                ++i;
            }
            return result;
        }

        #endregion


        #region XYCollection

        /// <summary>
        /// Gets a single value for x and the equivalent y-value as a VALUE PAIR.
        /// </summary>
        /// <param name="xValue"></param>
        /// <param name="transformY"></param>
        /// <returns></returns>
        public KeyValuePair<double, double> XY(double xValue, Func<double, double> transformY) {
            return new KeyValuePair<double, double>(xValue, transformY(this.YValue(xValue)));
        }

        /// <summary>
        /// Gets a single value for x and the equivalent y-value as a VALUE PAIR.
        /// </summary>
        /// <param name="xValue"></param>
        /// <returns></returns>
        public KeyValuePair<double, double> XY(double xValue) {
            return this.XY(xValue, x => x);
        }

        /// <summary>
        /// Returns a list of key value pairs contain an ordered pair for
        /// each x supplied mapped to its corresponding y value.
        /// </summary>
        /// <param name="xValues"></param>
        /// <returns>Ordered pair values</returns>
        public List<KeyValuePair<double, double>> XY(double[,] xValues) {
            List<KeyValuePair<double, double>> result = new List<KeyValuePair<double, double>>();

            int upperBound = xValues.GetUpperBound(0);
            int upperBoundInner = xValues.GetUpperBound(1);

            for (int i = xValues.GetLowerBound(0); i <= upperBound; i++) {
                for (int j = xValues.GetLowerBound(1); j <= upperBoundInner; j++) {
                    double x = xValues[i, j];
                    result.Add(this.XY(x));
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a list of key value pairs contain an ordered pair for
        /// each x supplied mapped to its corresponding y value (with a supplied transform). 
        /// </summary>
        /// <param name="xValues"></param>
        /// <returns>Ordered pair values</returns>
        public List<KeyValuePair<double, double>> XY(double[,] xValues, Func<double, double> transformY) {
            List<KeyValuePair<double, double>> result = new List<KeyValuePair<double, double>>();
            // Same traversal as the untransformed overload, with transformY applied to each y.
            for (int i = xValues.GetLowerBound(0); i <= xValues.GetUpperBound(0); i++) {
                for (int j = xValues.GetLowerBound(1); j <= xValues.GetUpperBound(1); j++) {
                    result.Add(this.XY(xValues[i, j], transformY));
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a list of key value pairs contain an ordered pair for
        /// each x supplied mapped to its corresponding y value (with a supplied transform). 
        /// </summary>
        /// <param name="xValues"></param>
        /// <param name="transformY">function to transform y values with</param>
        /// <returns>Ordered pair values</returns>
        public List<KeyValuePair<double, double>> XY(IEnumerable<double> xValues, Func<double, double> transformY) {
            List<KeyValuePair<double, double>> result;
            result = new List<KeyValuePair<double, double>>();
            foreach (var item in xValues) {
                result.Add(this.XY(item, transformY));
            }
            return result;
        }

        /// <summary>
        /// Returns a list of key value pairs contain an ordered pair for
        /// each x supplied mapped to its corresponding y value (with a supplied transform). 
        /// </summary>
        /// <param name="xValues"></param>
        /// <returns>Ordered pair values</returns>
        public List<KeyValuePair<double, double>> XY(IEnumerable<double> xValues) {
            return XY(xValues, x => x);
        }


        /// <summary>
        /// Returns an array of { x_1, y_1 } , ..., { x_n, y_n} for the corresponding x and y-values passed into the method.
        /// This can be passed as a DataSource for a graph.
        /// </summary>
        /// <param name="xValues"></param>
        /// <returns></returns>
        public double[,] XYArray(double[,] xValues) {
            return XYArray(xValues, x => x);
        }

        /// <summary>
        /// Returns an array of { x_1, y_1 } , ..., { x_n, y_n} for the corresponding x and y-values passed into the method.
        /// This can be passed as a DataSource for a graph.
        /// This method also allows a function for the y-value to be applied to those calculated using <see cref="YValue(double)"/> method.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="useTool"></param>
        /// <returns></returns>
        public double[,] XYArray(double[,] xValues, Func<double, double> transformY) {

            //row count
            int rowCount = xValues.GetLength(0);
            //lower bound
            int lowerBoundI = xValues.GetLowerBound(0);
            double x;
            //row count should increase with the lower bound...
            double[,] result = new double[rowCount + lowerBoundI, 2];
            //for loop needs to be sequencially {0,1...n}
            for (int i = lowerBoundI; i < lowerBoundI + rowCount; i++) {
                x = xValues[i, lowerBoundI];
                result[i - lowerBoundI, 0] = x;
                result[i - lowerBoundI, 1] = transformY(this.YValue(x));
            }
            return result;
        }
        /// <summary>
        /// Returns an array of { x_1, y_1 } , ..., { x_n, y_n} for the corresponding x and y-values passed into the method.
        /// This can be passed as a DataSource for a graph.
        /// This method also allows a function for the y-value to be applied to those calculated using <see cref="YValue(double)"/> method.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="useTool"></param>
        /// <returns></returns>
        public double[,] XYArray(IEnumerable<double> xValues, Func<double, double> transformY) {

            // Counting and filling are separate enumerations of xValues.
            double[,] result = new double[xValues.Count(), 2];
            int i = 0;

            foreach (var item in xValues) {
                result[i, 0] = item;
                result[i, 1] = transformY(this.YValue(item));
                ++i;
            }
            return result;
        }

        /// <summary>
        /// Returns an array of { x_1, y_1 } , ..., { x_n, y_n} for the corresponding x and y-values passed into the method.
        /// This can be passed as a DataSource for a graph.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="useTool"></param>
        /// <returns></returns>
        public double[,] XYArray(IEnumerable<double> xValues) {
            return XYArray(xValues, x => x);
        }

        /// <summary>
        /// Returns an array of { x_1, y_1 } , ..., { x_n, y_n} for the corresponding x and y-values passed into the method.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="useTool"></param>
        /// <returns></returns>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public ObservableCollection<KeyValuePair<double, double>> XYObservableCollection(IEnumerable<double> xValues) {
            return this.XYCollection<ObservableCollection<KeyValuePair<double, double>>>(xValues);
        }

        /// <summary>
        /// Returns an array of { x_1, y_1 } , ..., { x_n, y_n} for the corresponding x and y-values passed into the method.
        /// This method also allows a function for the y-value to be applied to those calculated using <see cref="YValue(double)"/> method.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="transformY">The transform to be applied to y value</param>
        /// <param name="useTool"></param>
        /// <returns></returns>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public ObservableCollection<KeyValuePair<double, double>> XYObservableCollection(IEnumerable<double> xValues, Func<double, double> transformY) {
            return this.XYCollection<ObservableCollection<KeyValuePair<double, double>>>(xValues, transformY);
        }

        /// <summary>
        /// Returns a generic collection { x_1, y_1 } , ..., { x_n, y_n} for the corresponding x and y-values passed into the method.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="x"></param>
        /// <param name="useTool"></param>
        /// <returns></returns>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public T XYCollection<T>(IEnumerable<double> xValues) where T : ICollection<KeyValuePair<double, double>> {
            T result = Activator.CreateInstance<T>();
            double x;
            double y;

            foreach (var item in xValues) {
                x = item;
                y = this.YValue(x);
                result.Add(new KeyValuePair<double, double>(x, y));
            }

            return result;

        }

        /// <summary>
        /// Returns a generic collection { x_1, y_1 } , ..., { x_n, y_n} for the corresponding x and y-values passed into the method.
        /// This method also allows a function for the y-value to be applied to those calculated using <see cref="YValue(double)"/> method.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="x"></param>
        /// <param name="transformY">The transform to be applied to y value</param>
        /// <param name="useTool"></param>
        /// <returns></returns>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public T XYCollection<T>(IEnumerable<double> xValues, Func<double, double> transformY) where T : ICollection<KeyValuePair<double, double>> {
            T result = Activator.CreateInstance<T>();

            double x;
            double y;

            foreach (var item in xValues) {
                x = item;
                y = this.YValue(x);
                result.Add(new KeyValuePair<double, double>(x, transformY(y)));
            }

            return result;
        }
        #endregion


        #region UpdateDataForGraphing - excel version

        /// <summary>
        /// Updates the supplied ObservableCollection with data that can be used for graphing the curve
        /// between the given ranges.
        /// </summary>
        /// <param name="series">The ObservableCollection to update</param>
        /// <param name="xValues">x values to evaluate</param>
        /// <param name="convertYToPercent">if true, converts the Y value to % (i.e. by multiplying by 100)</param>
        /// <param name="inverseY">If true, calculates as 100 - value (think reliability)</param>
        public void UpdateDataForGraphing(ObservableCollection<KeyValuePair<double, double>> series, IEnumerable<double> xValues, 
                                            bool convertYToPercent = false, bool inverseY = false) {

            // Clears first, so the series only ever holds points from this call. Observers see a
            // reset followed by one add per point.
            series.Clear();
            foreach (var item in xValues) {
                if (convertYToPercent) {
                    // The inversion is 1 - y, taken before scaling to percent. For example, y =
                    // 0.2 plots as 80.
                    if (inverseY)
                        series.Add(new KeyValuePair<double, double>(item, (1 - this.YValue(item)) * 100.0));
                    else
                        series.Add(new KeyValuePair<double, double>(item, this.YValue(item) * 100.0));
                } else {
                    if (inverseY)
                        series.Add(new KeyValuePair<double, double>(item, 1 - this.YValue(item)));
                    else
                        series.Add(new KeyValuePair<double, double>(item, this.YValue(item)));
                }
            }
        }

        /// <summary>
        /// Updates the supplied ObservableCollection with data that can be used for graphing the curve
        /// between the given ranges.
        /// </summary>
        /// <param name="series">The ObservableCollection to update</param>
        /// <param name="xValues">x values to evaluate</param>
        public void UpdateDataForGraphing(ObservableCollection<KeyValuePair<double, double>> series, IEnumerable<double> xValues,
                                    Func<double, double> transformY) {
            series.Clear();
            foreach (var item in xValues) {
                series.Add(new KeyValuePair<double, double>(item, transformY(this.YValue(item))));
            }
        }


        /// <summary>
        /// Updates the supplied ObservableCollection with data that can be used for graphing the curve
        /// between the given ranges.
        /// </summary>
        /// <param name="series">The ObservableCollection to update</param>
        /// <param name="xValues">x values to evaluate</param>
        public void UpdateDataForGraphing(ObservableCollection<KeyValuePair<double, double>> series, IEnumerable<double> xValues) {
            // Plain y with no transform, one point per x in order.
            series.Clear();
            foreach (double item in xValues) {
                series.Add(new KeyValuePair<double, double>(item, this.YValue(item)));
            }
        }

        /// <summary>
        /// Updates the supplied ObservableCollection with data that can be used for graphing the curve
        /// between the given ranges.
        /// </summary>
        /// <param name="series">The ObservableCollection to update</param>
        /// <param name="xValues">x values to evaluate</param>
        public void UpdateDataForGraphing(ObservableCollection<KeyValuePair<double, double>> series, double[,] intervals, Func<double, double> transformY) {

            // One point per row, with x read from the column whose index equals the row lower
            // bound.
            series.Clear();

            //row count
            int rowCount = intervals.GetLength(0);
            //lower bound
            int lowerBoundI = intervals.GetLowerBound(0);
            //row count should increase with the lower bound...
            double[,] result = new double[rowCount + lowerBoundI, 1];
            for (int i = lowerBoundI; i < lowerBoundI + rowCount; i++) {
                double xValue = intervals[i, lowerBoundI];
                series.Add(new KeyValuePair<double, double>(xValue, transformY(this.YValue(xValue))));
            }

        }

        /// <summary>
        /// Updates the supplied ObservableCollection with data that can be used for graphing the curve
        /// between the given ranges.
        /// </summary>
        /// <param name="series">The ObservableCollection to update</param>
        /// <param name="xValues">x values to evaluate</param>
        public void UpdateDataForGraphing(ObservableCollection<KeyValuePair<double, double>> series, double[,] intervals) {

            // Same as the transformed overload, without a transform.
            series.Clear();

            //row count
            int rowCount = intervals.GetLength(0);
            //lower bound
            int lowerBoundI = intervals.GetLowerBound(0);
            //row count should increase with the lower bound...
            double[,] result = new double[rowCount + lowerBoundI, 1];
            for (int i = lowerBoundI; i < lowerBoundI + rowCount; i++) {
                double xValue = intervals[i, lowerBoundI];
                series.Add(new KeyValuePair<double, double>(xValue, this.YValue(xValue)));
            }

        }

        #endregion

        #region UpdateDataForGraphing - commercial version

        /// <summary>
        ///     Updates a series of points sets to be plotted on a graph
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="minX">Lower bound for Expected, Min and Max points</param>
        /// <param name="maxX">Upper bound for Expected, Min and Max points</param>
        /// <param name="GraphType">The type graph, use GraphTypeSensitive for Graph Distribution like 50% Loss Vs Gun Range</param>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            double minX, double maxX) {
            // Uses NumberOfPointsToPlot (40) points and the curve's own xScaleFactor.
            this.UpdateDataForGraphingSensitive(seriesExpected, seriesMin, seriesMax, minX, maxX, SimpleCurve.NumberOfPointsToPlot, this.xScaleFactor);
        }

        /// <summary>
        /// Shifts the x of every point in all three bands by the same amount, leaving y unchanged.
        /// </summary>
        public void SubtractTranslationFromXValues(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            double translation) {
            SubtractTranslationFromXValues(seriesExpected, translation);
            SubtractTranslationFromXValues(seriesMin, translation);
            SubtractTranslationFromXValues(seriesMax, translation);
        }

        private void SubtractTranslationFromXValues(ObservableCollection<KeyValuePair<double, double>> series, double translation) {
            // KeyValuePair is immutable, so each point is replaced by index. Each replacement
            // raises a separate collection-changed notification.
            for (int i = 0; i < series.Count; i++) {
                series[i] = new KeyValuePair<double, double>((series[i].Key - translation), series[i].Value);
            }
        }

        /// <summary>
        ///     Updates a series of points sets to be plotted on a graph
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="minX">Lower bound for Expected, Min and Max points</param>
        /// <param name="maxX">Upper bound for Expected, Min and Max points</param>
        /// <param name="numberOfPointsToPlot">The number of points to plot.  Defaults to NUMBER_OF_POINTS_TO_PLOT if not specified.</param>
        /// <param name="GraphType">The type graph, use GraphTypeSensitive for Graph Distribution like 50% Loss Vs Gun Range</param>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax, 
            double minX, double maxX, int numberOfPointsToPlot) {
            // Uses the curve's own xScaleFactor.
            this.UpdateDataForGraphingSensitive(seriesExpected, seriesMin, seriesMax, minX, maxX, numberOfPointsToPlot, this.xScaleFactor);
        }

        /// <summary>
        ///     Overload. Updates a series of points sets to be plotted on a graph
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="minX">Lower bound for Expected, Min and Max points</param>
        /// <param name="maxX">Upper bound for Expected, Min and Max points</param>
        /// <param name="transformY"></param>
        /// <param name="GraphType">The type graph, use GraphTypeSensitive for Graph Distribution like 50% Loss Vs Gun Range</param>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            double minX, double maxX, Func<double, double> transformY) {
            // 40 points, the curve's xScaleFactor, and the transform applied to every band.
            this.UpdateDataForGraphingSensitive(seriesExpected, seriesMin, seriesMax, minX, maxX, SimpleCurve.NumberOfPointsToPlot, this.xScaleFactor, transformY);
        }
        /// <summary>
        ///     Overload. Updates a series of points sets to be plotted on a graph
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="minX">Lower bound for Expected, Min and Max points</param>
        /// <param name="maxX">Upper bound for Expected, Min and Max points</param>
        /// <param name="numberOfPointsToPlot">The number of points to plot.  Defaults to NUMBER_OF_POINTS_TO_PLOT if not specified.</param>
        /// <param name="transformY"></param>
        /// <param name="GraphType">The type graph, use GraphTypeSensitive for Graph Distribution like 50% Loss Vs Gun Range</param>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            double minX, double maxX, int numberOfPointsToPlot, Func<double, double> transformY) {
            // Uses the curve's own xScaleFactor, with the transform applied to every band.
            this.UpdateDataForGraphingSensitive(seriesExpected, seriesMin, seriesMax, minX, maxX, numberOfPointsToPlot, this.xScaleFactor, transformY);
        }

        /// <summary>
        ///     Overload. Updates a series of points sets to be plotted on a graph
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="minX">Lower bound for Expected, Min and Max points</param>
        /// <param name="maxX">Upper bound for Expected, Min and Max points</param>
        /// <param name="numberOfPointsToPlot">The number of points to plot.  Defaults to NUMBER_OF_POINTS_TO_PLOT if not specified.</param>
        /// <param name="xScaleFactor">The scale factor to be applied to the x values - defaults to 1.0 (IF USING METRES-KM CONVERSION SET AS 1000.0)</param>
        /// <param name="GraphType">The type graph, use GraphTypeSensitive for Graph Distribution like 50% Loss Vs Gun Range</param>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax, 
            double minX, double maxX, int numberOfPointsToPlot, double xScaleFactor) {

            // All three series are cleared together so their point counts and x values stay
            // aligned.
            seriesMin.Clear();
            seriesExpected.Clear();
            seriesMax.Clear();

            // Only maxX is scaled. For example, minX 0, maxX 3, scale 1000 and 4 points give dx =
            // 1000 and x = 0, 1000, 2000, 3000. numberOfPointsToPlot must be at least 2 for a
            // finite dx.
            double dx = (((maxX * xScaleFactor) - minX) / ((double)numberOfPointsToPlot - 1.0));

            double graphMin = minX;

            double i;
            SampleRangeCalc result;
            for (int step = 0; step < numberOfPointsToPlot; ++step) {
                i = graphMin + (double)step * dx; 
                // One sensitive evaluation supplies all three bands at the same x.
                result = this.YValueSensitive(i);
                seriesMin.Add(new KeyValuePair<double, double>(i, result.Min));
                seriesExpected.Add(new KeyValuePair<double, double>(i, result.Expected));
                seriesMax.Add(new KeyValuePair<double, double>(i, result.Max));
            }
        }

        /// <summary>
        ///     Overload. Updates a series of points sets to be plotted on a graph
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="minX">Lower bound for Expected, Min and Max points</param>
        /// <param name="maxX">Upper bound for Expected, Min and Max points</param>
        /// <param name="numberOfPointsToPlot">The number of points to plot.  Defaults to NUMBER_OF_POINTS_TO_PLOT if not specified.</param>
        /// <param name="xScaleFactor">The scale factor to be applied to the x values - defaults to 1.0 (IF USING METRES-KM CONVERSION SET AS 1000.0)</param>
        /// <param name="transformY"></param>
        /// <param name="GraphType">The type graph, use GraphTypeSensitive for Graph Distribution like 50% Loss Vs Gun Range</param>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            double minX, double maxX, int numberOfPointsToPlot, double xScaleFactor, Func<double, double> transformY) {
            seriesMin.Clear();
            seriesExpected.Clear();
            seriesMax.Clear();

            // Same spacing rule as the untransformed overload: only maxX is scaled.
            double dx = (((maxX * xScaleFactor) - minX) / ((double)numberOfPointsToPlot - 1.0));

            double graphMin = minX;

            double i;
            SampleRangeCalc result;
            for (int step = 0; step < numberOfPointsToPlot; ++step) {
                i = graphMin + (double)step * dx;
                result = this.YValueSensitive(i);
                seriesMin.Add(new KeyValuePair<double, double>(i, transformY(result.Min)));
                seriesExpected.Add(new KeyValuePair<double, double>(i, transformY(result.Expected)));
                seriesMax.Add(new KeyValuePair<double, double>(i, transformY(result.Max)));
            }
        }
        
        #endregion

        #region UpdateDataForGraphing - slower

        /// <summary>
        ///     Updates a series of points to be plotted on a graph - slower than same method with a start, end and number of points.
        /// </summary>
        /// <param name="series">The series of points to update</param>
        /// <param name="minX">Lower bound for x</param>
        /// <param name="maxX">Upper bound for x</param>
        public void UpdateDataForGraphing(ObservableCollection<KeyValuePair<double, double>> series, double minX, double maxX, double numberOfPointsToPlot) {
            // Neither percent nor inversion.
            UpdateDataForGraphing(series, minX, maxX, numberOfPointsToPlot, false, false);
        }

        /// <summary>
        /// Updates a series of points to be plotted on a graph - slower than same method with a start, end and number of points.
        /// </summary>
        /// <param name="series">The series of points to update</param>
        /// <param name="minX">Lower bound for x</param>
        /// <param name="maxX">Upper bound for x</param>
        /// <param name="convertYToPercent">if true, converts the Y value to % </param>
        /// <param name="inverseY">If true, calculates as 100 - value (think reliability)</param>
        public void UpdateDataForGraphing(ObservableCollection<KeyValuePair<double, double>> series, double minX, double maxX, double numberOfPointsToPlot,
            bool convertYToPercent = false, bool inverseY = false) {
            series.Clear();

            // An empty or reversed range leaves the series empty.
            if (maxX <= minX)
                return;

            //Note the step will vary depending on the number of points needed in the graph
            double step = (maxX - minX) / numberOfPointsToPlot; 
            for (double i = minX; i <= maxX; i = i + step) {
                // The inversion is 1 - y, taken before scaling to percent.
                if (convertYToPercent) {
                    if (inverseY)
                        series.Add(new KeyValuePair<double, double>(i, (1.0 - this.YValue(i)) * 100.0));
                    else
                        series.Add(new KeyValuePair<double, double>(i, this.YValue(i) * 100.0));
                } else {
                    if (inverseY)
                        series.Add(new KeyValuePair<double, double>(i, 1.0 - this.YValue(i)));
                    else
                        series.Add(new KeyValuePair<double, double>(i, this.YValue(i)));
                }
            }
        }
        #endregion

        #region UpdateDataForGraphingSensitive - slower

        /// <summary>
        /// Updates a series of points sets to be plotted on a graph
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="minX"></param>
        /// <param name="maxX"></param>
        /// <param name="stepX"></param>
        /// <param name="convertYToPercent"></param>
        /// <param name="inverseY"></param>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            double minX, double maxX, double stepX, bool convertYToPercent = false, bool inverseY = false) {

            seriesMin.Clear();
            seriesExpected.Clear();
            seriesMax.Clear();

            // Equal limits give empty series. A reversed range also gives empty series, because
            // the loop condition fails at once.
            if (minX.Equals(maxX)) {
                return;
            }

            SampleRangeCalc result;
            // stepX is the number of intervals, not the x increment. For example, 0 to 1 with
            // stepX 4 steps by 0.25. The step is recomputed from the limits on every iteration.
            for (double x = minX; x <= maxX; x = x + (maxX - minX) / stepX) {
                result = this.YValueSensitive(x);
                if (convertYToPercent) {
                    // Percent and inversion rely on the arithmetic operators of SampleRangeCalc,
                    // applied to all three bands at once.
                    result = inverseY ? (100.0 - (result * 100)) : result * 100.0;
                } else if (inverseY) {
                    result = 1.0 - result;
                }
                seriesMin.Add(new KeyValuePair<double, double>(x, result.Min));
                seriesExpected.Add(new KeyValuePair<double, double>(x, result.Expected));
                seriesMax.Add(new KeyValuePair<double, double>(x, result.Max));
            }
        }

        /// <summary>
        /// Updates a series of points sets to be plotted on a graph
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="xValues">x Values to evaluate</param>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            IEnumerable<double> xValues) {
            // One sensitive evaluation per x, and the three series stay index-aligned.
            seriesMin.Clear();
            seriesExpected.Clear();
            seriesMax.Clear();

            SampleRangeCalc result;

            foreach (var item in xValues) {
                result = this.YValueSensitive(item);
                seriesMin.Add(new KeyValuePair<double, double>(item, result.Min));
                seriesExpected.Add(new KeyValuePair<double, double>(item, result.Expected));
                seriesMax.Add(new KeyValuePair<double, double>(item, result.Max));
            }
        }

        /// <summary>
        /// Updates a series of points sets to be plotted on a graph
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="xValues">x Values to evaluate</param>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            IEnumerable<double> xValues, Func<double, double> transformY) {
            // As above, with transformY applied separately to Min, Expected and Max.
            seriesMin.Clear();
            seriesExpected.Clear();
            seriesMax.Clear();

            SampleRangeCalc result;

            foreach (var item in xValues) {
                result = this.YValueSensitive(item);
                seriesMin.Add(new KeyValuePair<double, double>(item, transformY(result.Min)));
                seriesExpected.Add(new KeyValuePair<double, double>(item, transformY(result.Expected)));
                seriesMax.Add(new KeyValuePair<double, double>(item, transformY(result.Max)));
            }
        }

        /// <summary>
        /// Updates a series of points sets to be plotted on a graph
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </summary>
        /// <param name="seriesExpected">The series of points where the average Expected outcome happens</param>
        /// <param name="seriesMin">The series of points where the Minimum outcome happens</param>
        /// <param name="seriesMax">The series of points where the Maximum outcome happens</param>
        /// <param name="xValues">x Values to evaluate</param>
        /// <remarks>
        /// Note x is a double (not a double) i.e. this function won't yet work for scenario/gradient analyses.
        /// </remarks>
        public void UpdateDataForGraphingSensitive(ObservableCollection<KeyValuePair<double, double>> seriesExpected,
            ObservableCollection<KeyValuePair<double, double>> seriesMin, ObservableCollection<KeyValuePair<double, double>> seriesMax,
            IEnumerable<double> xValues, Func<double, double> transformY, 
            double seekYValueMin, double xShift) {

            seriesMin.Clear();
            seriesExpected.Clear();
            seriesMax.Clear();

            int rangeCount = 0;// Used for loop when required
            // nextMax ends as the smallest, over all plotted x, of the largest y among the three
            // bands at that x.
            double nextMax = double.MaxValue;

            double value = 0.0;
            // min and max track the last two x values. After the loop, min is the final x and max
            // is the one before it. With a single x, max keeps the starting 1.0.
            double min = 1.0;
            double max = 0.0;

            foreach (var item in xValues) {

                double yMax = double.MinValue;
                //record previous values to increment/decrement
                max = min;
                min = item;

                //Keep count of the range incremented
                rangeCount++;

                SampleRangeCalc result;

                result = this.YValueSensitive(item);
                // Only the plotted x is shifted. The curve is evaluated at the unshifted item.
                double xValueCurve = item + xShift;

                value = transformY(result.Min);
                yMax = Math.Max(yMax, value);
                seriesMin.Add(new KeyValuePair<double, double>(xValueCurve, value));

                value = transformY(result.Expected);
                yMax = Math.Max(yMax, value);
                seriesExpected.Add(new KeyValuePair<double, double>(xValueCurve, value));

                value = transformY(result.Max);
                yMax = Math.Max(yMax, value);
                seriesMax.Add(new KeyValuePair<double, double>(xValueCurve, value));

                nextMax = Math.Min(nextMax, yMax);

            }

            //limit to minimum y axis - seek out the first point 
            if (nextMax > seekYValueMin) {

                //Measure difference between last two plotted points - value is Min yOut
                //Note this distance changes depending on the calculated curve
                double range = min - max;
                // The floor keeps the extension loop from stalling on a zero step.
                range = Math.Max(0.1, range);

                // The extension adds at most rangeCount further points, spaced by range, starting
                // one step past max.
                for (double x = (max + range); x <= max + (rangeCount * range); x = x + range) {
                    SampleRangeCalc result = this.YValueSensitive(x);
                    double yMax = double.MinValue;
                    double xValueCurve = x + xShift;

                    value = transformY(result.Min);
                    yMax = Math.Max(yMax, value);
                    seriesMin.Add(new KeyValuePair<double, double>(xValueCurve, value));

                    value = transformY(result.Expected);
                    yMax = Math.Max(yMax, value);
                    seriesExpected.Add(new KeyValuePair<double, double>(xValueCurve, value));

                    value = transformY(result.Max);
                    yMax = Math.Max(yMax, value);
                    seriesMax.Add(new KeyValuePair<double, double>(xValueCurve, value));

                    nextMax = Math.Min(nextMax, yMax);
                    // Stops as soon as every band's largest y at some point has reached the floor.
                    if (nextMax <= seekYValueMin)
                        break;
                }
            }
        }

        #endregion

        #endregion

    }
}
