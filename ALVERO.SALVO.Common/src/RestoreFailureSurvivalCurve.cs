/*
 * Gives the survival probability over time for a BasicUnplannedReplace as exp(−cumulative
 * failures). The cumulative failures add up a constant random failure rate, a burn-in loss and an
 * age-related deterioration term. YValueSensitive memoises min, expected and max results for each
 * exact x. Reset clears that memo and also calls ResetGammaLife on restoreFailure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Common
{
	public class RestoreFailureSurvivalCurve : SimpleCurve
	{
		protected BasicUnplannedReplace restoreFailure;
		protected Dictionary<double,SampleRangeCalc> cache = new Dictionary<double, SampleRangeCalc>();

		public RestoreFailureSurvivalCurve(BasicUnplannedReplace restoreFailure)
		{
			this.restoreFailure = restoreFailure;
		}

		public void Reset()
		{
			cache = new Dictionary<double, SampleRangeCalc>();
			restoreFailure.ResetGammaLife();
		}

		public override double YValue(double xValue)
		{
			return GetResult(xValue, restoreFailure.RandomFailRatePerPeriod.Expected, restoreFailure.MinBurnInTime, restoreFailure.BurnInPerenctage.Expected,
			                 restoreFailure.GetGammaLifeSensitive().Expected, restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected);
		}

		private static double GetResult(double xValue, double randomFailRatePerPeriod, double minBurnInTime, double burnInPerenctage,
		                                double gammaLife, double ageRelatedDeteriorationStartPeriod)
		{
			double retValue;
			// The random failures grow linearly: rate × x.
			double cumFailures = randomFailRatePerPeriod * xValue;

			// Burn-in is skipped when either the time or the percentage is zero.
			if ((minBurnInTime == 0) || (burnInPerenctage == 0)) {
				minBurnInTime = 0;
			} else {
				double maxFailRatePeriod = minBurnInTime;
				if (xValue < maxFailRatePeriod)
					maxFailRatePeriod = xValue;

				// With r = min(x, minBurn)/minBurn, this subtracts (r³ − 3r² + 3r)·ln(1 − p/100).
				// That factor is 1 once r reaches 1, so a full burn-in multiplies survival by (1 −
				// p/100); for example, p = 10 gives 0.9. At r = 0.5 the factor is 0.875.
				cumFailures = cumFailures - (Math.Pow(maxFailRatePeriod / minBurnInTime, 3) - (3 * (maxFailRatePeriod / minBurnInTime))
				              * ((maxFailRatePeriod / minBurnInTime) - 1)) * Math.Log(1 - burnInPerenctage / 100d);
			}

			// Adds (2/3)·((x − start)/(gamma − start))³; for example, start = 10, gamma = 40 and x
			// = 40 add 2/3, which scales survival by about 0.51.
			if (gammaLife > 0 && xValue > ageRelatedDeteriorationStartPeriod)
				cumFailures = cumFailures + Math.Pow((xValue - ageRelatedDeteriorationStartPeriod)
				                                     / (gammaLife - ageRelatedDeteriorationStartPeriod), 3) * 2d / 3d;

			retValue = MathTools.SafeExponent(-cumFailures);
			return retValue;
		}

        public override SampleRangeCalc YValueSensitive(double xValue)
		{
			SampleRangeCalc ret = null;

            if (cache.ContainsKey(xValue)) {
				ret = cache[xValue];
			} else {
				ret = new SampleRangeCalc();
				SampleRangeCalc gammaLife = restoreFailure.GetGammaLifeSensitive();
				// Min survival pairs the highest fail rate and burn-in percentage with the lowest
				// gamma life and start period. Max pairs the opposite bounds, and MinBurnInTime
				// has a single value.
				ret.Min = GetResult(xValue, restoreFailure.RandomFailRatePerPeriod.Max, restoreFailure.MinBurnInTime, restoreFailure.BurnInPerenctage.Max,
				               gammaLife.Min, restoreFailure.AgeRelatedDeteriorationStartPeriod.Min);
				ret.Expected = GetResult(xValue, restoreFailure.RandomFailRatePerPeriod.Expected, restoreFailure.MinBurnInTime, restoreFailure.BurnInPerenctage.Expected,
				                    gammaLife.Expected, restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected);
				ret.Max = GetResult(xValue, restoreFailure.RandomFailRatePerPeriod.Min, restoreFailure.MinBurnInTime, restoreFailure.BurnInPerenctage.Min,
				               gammaLife.Max, restoreFailure.AgeRelatedDeteriorationStartPeriod.Max);
				cache.Add(xValue,ret);
			}

			return ret;
		}
	}
}
