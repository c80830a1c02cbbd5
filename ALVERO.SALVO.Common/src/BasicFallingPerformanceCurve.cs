/*
 * Turns the falling-performance pattern of a FallingPerformanceActuals into a loss fraction over
 * time, capped at 1. Reset either fits min, expected and max curve types and parameter ranges
 * through SimpleCurve.CurvFitSensitive, or picks a triangular ramp for the delayed biting point
 * format. YValue and YValueSensitive then pass those fitted values, with the pattern's anchor time
 * points and rates, into the shared static GetResult formula. Reset must run before either
 * evaluation method, because the parameter fields stay null until it does.
 */
using System;
using System.Linq;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
	public class BasicFallingPerformanceCurve : SimpleCurve
	{
		protected FallingPerformanceActuals fallingPerformance;
		/// <summary>
		/// Min, expected and max curve shapes, each paired with the matching Min, Expected or Max
		/// of the three parameter ranges below.
		/// </summary>
		protected CurveType curveTypeMin;
		protected CurveType curveTypeExpected;
		protected CurveType curveTypeMax;
		protected SampleRangeCalc curveTypeParam1;
		protected SampleRangeCalc curveTypeParam2;
		protected SampleRangeCalc curveTypeParam3;
		/// <summary>
		/// Shift added to x and to both anchor time points in GetResult; it is non-zero only after
		/// a three-point fit, and zero otherwise.
		/// </summary>
		private double xOffset;
		/// <summary>
		/// Defaults to true, which makes the evaluation methods anchor on TimeRate2 and TimeRate3
		/// instead of TimeRate1 and TimeRate2.
		/// </summary>
		private bool isLockedZeroFirstPoint = true;
		public bool IsLockedZeroFirstPoint {
			get { return isLockedZeroFirstPoint; }
			set { isLockedZeroFirstPoint = value; }
		}

		public BasicFallingPerformanceCurve(FallingPerformanceActuals fallingPerformance)
		{
			this.fallingPerformance = fallingPerformance;
			xScaleFactor = 1.25;
		}

		/// <summary>
		/// Recomputes every fitted field from the current state of fallingPerformance, so it must
		/// be called again after that state changes.
		/// </summary>
		public virtual void Reset()
		{
			xOffset = 0;
			// For the delayed biting point format no fit is made: all parameters are zero and
			// every bound is Triangular, so the shape comes only from the biting point values
			// passed in at evaluation time.
			if (fallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.DelayedBitingPoint) {
				curveTypeParam1 = new SampleRangeCalc(0);
				curveTypeParam2 = new SampleRangeCalc(0);
				curveTypeParam3 = new SampleRangeCalc(0);
				curveTypeMin = CurveType.Triangular;
				curveTypeExpected = CurveType.Triangular;
				curveTypeMax = CurveType.Triangular;
			} else {
				// A straight-line pattern is fitted through TimeRate1 and TimeRate2, with
				// TimeRate2 passed again as the third point.
				if (fallingPerformance.Pattern.Count > 1 && fallingPerformance.StraightLine) {
					SimpleCurve.CurvFitSensitive(
						new SampleRangeCalc(fallingPerformance.TimeRate1.TimePoint),
						fallingPerformance.TimeRate1.Rate.ForCalc(),
						new SampleRangeCalc(fallingPerformance.TimeRate2.TimePoint),
						fallingPerformance.TimeRate2.Rate.ForCalc(),
						new SampleRangeCalc(fallingPerformance.TimeRate2.TimePoint),
						fallingPerformance.TimeRate2.Rate.ForCalc(),
						out curveTypeParam1, out curveTypeParam2, out curveTypeParam3,
						out curveTypeMin, out curveTypeExpected, out curveTypeMax);
				} else if (fallingPerformance.Pattern.Count > 2) {
					// Moves the first pattern point to x = 0 before fitting; for example, if
					// TimeRate1.TimePoint is 3, xOffset is -3, and an x of 5 is later evaluated as
					// 2.
					xOffset = -fallingPerformance.TimeRate1.TimePoint;
					SimpleCurve.CurvFitSensitive(
						new SampleRangeCalc(fallingPerformance.TimeRate1.TimePoint + xOffset),
						fallingPerformance.TimeRate1.Rate.ForCalc(),
						new SampleRangeCalc(fallingPerformance.TimeRate2.TimePoint + xOffset),
						fallingPerformance.TimeRate2.Rate.ForCalc(),
						new SampleRangeCalc(fallingPerformance.TimeRate3.TimePoint + xOffset),
						fallingPerformance.TimeRate3.Rate.ForCalc(),
						out curveTypeParam1, out curveTypeParam2, out curveTypeParam3,
						out curveTypeMin, out curveTypeExpected, out curveTypeMax);
				} else {
					// With too few pattern points, the fit is made on all-zero inputs.
					SimpleCurve.CurvFitSensitive(
						new SampleRangeCalc(0),
						new SampleRangeCalc(0),
						new SampleRangeCalc(0),
						new SampleRangeCalc(0),
						new SampleRangeCalc(0),
						new SampleRangeCalc(0),
						out curveTypeParam1, out curveTypeParam2, out curveTypeParam3,
						out curveTypeMin, out curveTypeExpected, out curveTypeMax);
				}
			}
		}

		public double[,] XValue2D()
		{
            return XValue2D(fallingPerformance.GetMaxInterval());
		}
		
		/// <summary>
		/// Returns only the expected bound; YValueSensitive gives all three.
		/// </summary>
		public override double YValue(double xValue)
		{
			if (fallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.DelayedBitingPoint) {
				return GetResult(xValue, curveTypeExpected, curveTypeParam1.Expected, curveTypeParam2.Expected, curveTypeParam3.Expected,
					fallingPerformance.BitingPointPercentLost.Expected, 0, fallingPerformance.BitingPointPeriod.Expected, fallingPerformance.BitingPointPeriodBy.Expected,
					IsLockedZeroFirstPoint);
			} else {
				// locked first point, so need to use the second pattern time/rate
				SampleRange sr1 = fallingPerformance.TimeRate1.Rate;
				SampleRange sr2 = fallingPerformance.TimeRate2.Rate;
				double tp1 = fallingPerformance.TimeRate1.TimePoint;
				double tp2 = fallingPerformance.TimeRate2.TimePoint;
				// When the first point is locked, TimeRate2 becomes the first anchor. CurveStr
				// therefore always anchors on TimeRate2: through rate0 and timePoint0 when locked,
				// and through rate1 and timePoint1 when not.
				if (IsLockedZeroFirstPoint) {
					sr1 = fallingPerformance.TimeRate2.Rate;
					sr2 = fallingPerformance.TimeRate3.Rate;
					tp1 = fallingPerformance.TimeRate2.TimePoint;
					tp2 = fallingPerformance.TimeRate3.TimePoint;
				}

				return GetResult(xValue, curveTypeExpected, curveTypeParam1.Expected, curveTypeParam2.Expected, curveTypeParam3.Expected, sr1.Expected, sr2.Expected,
					tp1 , tp2, IsLockedZeroFirstPoint, xOffset);

			}
		}
		/// <summary>
		/// Evaluates one bound of the curve in percent, then converts the result to a fraction by
		/// dividing by 100 and capping it at 1; it has no lower cap.
		/// </summary>
		public static double GetResult(double xValue, CurveType curveType, double curveTypeParam1, double curveTypeParam2, double curveTypeParam3,
		    double rate0, double rate1, double timePoint0, double timePoint1, bool isZeroFirstPoint, double xOffset = 0)
		{
            // Shifts x and both anchors together, so they stay in the same frame as a fit made on
            // shifted points.
            xValue += xOffset;
            timePoint0 += xOffset;
            timePoint1 += xOffset;

			double ret = 0;
			switch (curveType) {
				case CurveType.NotEntered:
					ret = 0;
					break;

				case CurveType.Curve:
					// Curve is p1·e^(p2·x) + p3. StraightLine is p1 + p2·x; for example, p1 = 10,
					// p2 = 2 and x = 5 give 20, which is returned as 0.2.
					ret = curveTypeParam1 * MathTools.SafeExponent(xValue * curveTypeParam2) + curveTypeParam3;
					break;

				case CurveType.StraightLine:
					ret = curveTypeParam1 + curveTypeParam2 * xValue;
					break;

				// Flat at the anchor rate from the anchor time onward, with a parabola p2·(x − t)²
				// added before that time.
				case CurveType.CurveStr:
					if (isZeroFirstPoint) {
						ret = rate0;
						if (xValue < timePoint0)
							ret = ret + curveTypeParam2 * Math.Pow(xValue - timePoint0, 2);
					} else {
						ret = rate1;
						if (xValue < timePoint1)
							ret = ret + curveTypeParam2 * Math.Pow(xValue - timePoint1, 2);
					}
					break;

				// The mirror of CurveStr: flat at rate0 up to the anchor time, with the parabola
				// added after it.
				case CurveType.StrCurve:
                    ret = rate0;
					if (isZeroFirstPoint) {
						if (xValue > timePoint0)
							ret = ret + curveTypeParam2 * Math.Pow(xValue - timePoint0, 2);
					} else {
						if (xValue > timePoint1)
							ret = ret + curveTypeParam2 * Math.Pow(xValue - timePoint1, 2);
					}
					break;

				// Rises linearly from 0 at timePoint0 and reaches rate0 at timePoint1, then keeps
				// rising; for example, with timePoint0 = 2, timePoint1 = 6 and rate0 = 40, x = 4
				// gives 20 (0.2), and x = 12 gives 100, which caps at 1.
				case CurveType.Triangular:
					if (timePoint0 < xValue) {
						ret = ((xValue - timePoint0) / (timePoint1 - timePoint0)) * rate0;
					} else  {
						ret = 0;
					}
					break;

				// Equals e^p3 · x^p2 + p1; for x ≤ 0, where the log is undefined, it returns p1
				// alone.
				case CurveType.PowerLaw:
					if (xValue > 0) {
						ret = MathTools.SafeExponent(curveTypeParam3 + Math.Log(xValue) * curveTypeParam2) + curveTypeParam1;
					} else {
						ret = curveTypeParam1;
					}
					break;
			}

			ret = ret / 100;
			if (ret > 1)
				ret = 1;
			return ret;
		}

		public override SampleRangeCalc YValueSensitive(double xValue)
		{
			SampleRangeCalc ret = new SampleRangeCalc();
			if (fallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.DelayedBitingPoint) {
				// The Min result uses BitingPointPercentLost.Max and the Max result uses its Min;
				// the periods keep the same bound as the result.
				ret.Min = GetResult(xValue, curveTypeMin, curveTypeParam1.Min, curveTypeParam2.Min, curveTypeParam3.Min,
					fallingPerformance.BitingPointPercentLost.Max, 0, fallingPerformance.BitingPointPeriod.Min, fallingPerformance.BitingPointPeriodBy.Min,
					IsLockedZeroFirstPoint);
				ret.Expected = GetResult(xValue, curveTypeExpected, curveTypeParam1.Expected, curveTypeParam2.Expected, curveTypeParam3.Expected,
					fallingPerformance.BitingPointPercentLost.Expected, 0, fallingPerformance.BitingPointPeriod.Expected, fallingPerformance.BitingPointPeriodBy.Expected,
					IsLockedZeroFirstPoint);
				ret.Max = GetResult(xValue, curveTypeMax, curveTypeParam1.Max, curveTypeParam2.Max, curveTypeParam3.Max,
					fallingPerformance.BitingPointPercentLost.Min, 0, fallingPerformance.BitingPointPeriod.Max, fallingPerformance.BitingPointPeriodBy.Max,
					IsLockedZeroFirstPoint);
			} else {
				// locked first point, so need to use the second pattern time/rate
				SampleRange sr1 = fallingPerformance.TimeRate1.Rate;
				SampleRange sr2 = fallingPerformance.TimeRate2.Rate;
				double tp1 = fallingPerformance.TimeRate1.TimePoint;
				double tp2 = fallingPerformance.TimeRate2.TimePoint;
				if (IsLockedZeroFirstPoint) {
					sr1 = fallingPerformance.TimeRate2.Rate;
					sr2 = fallingPerformance.TimeRate3.Rate;
					tp1 = fallingPerformance.TimeRate2.TimePoint;
					tp2 = fallingPerformance.TimeRate3.TimePoint;
				}

				// Each bound is computed independently, with the curve type, parameters and anchor
				// rates taken from that same bound.
				ret.Min = GetResult(xValue, curveTypeMin, curveTypeParam1.Min, curveTypeParam2.Min, curveTypeParam3.Min, sr1.Min, sr2.Min,
					tp1, tp2, IsLockedZeroFirstPoint, xOffset);
				ret.Expected = GetResult(xValue, curveTypeExpected, curveTypeParam1.Expected, curveTypeParam2.Expected, curveTypeParam3.Expected, sr1.Expected, sr2.Expected,
					tp1, tp2, IsLockedZeroFirstPoint, xOffset);
				ret.Max = GetResult(xValue, curveTypeMax, curveTypeParam1.Max, curveTypeParam2.Max, curveTypeParam3.Max, sr1.Max, sr2.Max,
					tp1, tp2, IsLockedZeroFirstPoint, xOffset);
			}

			return ret;
		}
	}
}
