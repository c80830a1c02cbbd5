/*
 * Gives a hazard rate over time for a BasicUnplannedReplace. The rate is a constant random failure
 * rate, plus a parabola before the minimum burn-in time, plus another parabola once age-related
 * deterioration starts. YValueSensitive memoises its min, expected and max results for each exact
 * x value. Reset clears that memo, so it must be called after the inputs or HazardFactor2 change.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Common
{
	public class RestoreFailureHazardCurve : SimpleCurve
	{
		protected BasicUnplannedReplace restoreFailure;
		/// <summary>
		/// Burn-in parabola coefficient; it starts at zero, so the burn-in term adds nothing until
		/// it is set.
		/// </summary>
		private SampleRangeCalc hazardFactor2;
		protected Dictionary<double,SampleRangeCalc> cache = new Dictionary<double, SampleRangeCalc>();

		public RestoreFailureHazardCurve(BasicUnplannedReplace restoreFailure)
		{
			this.restoreFailure = restoreFailure;
			hazardFactor2 = new SampleRangeCalc(0);
		}

		public void Reset()
		{
			cache = new Dictionary<double, SampleRangeCalc>();
		}

		public SampleRangeCalc HazardFactor2 {
			get { return hazardFactor2; }
			set { hazardFactor2 = value; }
		}

		public override double YValue(double xValue)
		{
			double ret = restoreFailure.RandomFailRatePerPeriod.Expected;
			double burnPeriod = restoreFailure.MinBurnInTime;

			// Adds HazardFactor2·(x − burn)², which shrinks to zero as x approaches the burn-in
			// time.
			if (xValue < burnPeriod)
				ret = ret + HazardFactor2.Expected * Math.Pow(xValue - burnPeriod, 2);

			// The deterioration term applies only when the expected gamma life is positive. The
			// same rule gates the survival curve.
			if (xValue > restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected && restoreFailure.GetGammaLifeSensitive().Expected > 0)
				ret = ret + restoreFailure.GetHazardFactor1().Expected * Math.Pow(xValue - restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected, 2);

			return ret;
		}

        public override SampleRangeCalc YValueSensitive(double xValue)
		{
			SampleRangeCalc ret = null;

			// The cache is keyed on the exact double value, so nearby x values are computed
			// separately.
			if (cache.ContainsKey(xValue)) {
				ret = cache[xValue];
			} else {
				ret = new SampleRangeCalc(restoreFailure.RandomFailRatePerPeriod).GetInverted();
				SampleRangeCalc burnPeriod = new SampleRangeCalc(restoreFailure.MinBurnInTime).GetInverted();

				// Each bound is tested against its own burn-in and deterioration-start value, so
				// one bound can include a term that another omits.
				if (xValue < burnPeriod.Min)
					ret.Min = ret.Min + HazardFactor2.Min * Math.Pow(xValue - burnPeriod.Min, 2);
				if (xValue < burnPeriod.Expected)
					ret.Expected = ret.Expected + HazardFactor2.Expected * Math.Pow(xValue - burnPeriod.Expected, 2);
				if (xValue < burnPeriod.Max)
					ret.Max = ret.Max + HazardFactor2.Max * Math.Pow(xValue - burnPeriod.Max, 2);

				if (xValue > restoreFailure.AgeRelatedDeteriorationStartPeriod.Min && restoreFailure.GetGammaLifeSensitive().Min > 0)
					ret.Min = ret.Min + restoreFailure.GetHazardFactor1().Min * Math.Pow(xValue - restoreFailure.AgeRelatedDeteriorationStartPeriod.Min, 2);
				if (xValue > restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected && restoreFailure.GetGammaLifeSensitive().Expected > 0)
					ret.Expected = ret.Expected + restoreFailure.GetHazardFactor1().Expected * Math.Pow(xValue - restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected, 2);
				if (xValue > restoreFailure.AgeRelatedDeteriorationStartPeriod.Max && restoreFailure.GetGammaLifeSensitive().Max > 0)
					ret.Max = ret.Max + restoreFailure.GetHazardFactor1().Max * Math.Pow(xValue - restoreFailure.AgeRelatedDeteriorationStartPeriod.Max, 2);

				cache.Add(xValue,ret);
			}

			return ret;
		}
	}
}
