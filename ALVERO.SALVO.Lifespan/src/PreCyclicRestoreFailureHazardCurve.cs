/*
 * Computes a restore's failure hazard at age x. It is a constant random failure rate plus a second
 * term once age-related deterioration has started and its percentage is positive. That second term
 * grows with the square of the time past the deterioration start. YValue gives the expected value,
 * and YValueSensitive builds a min/expected/max range by running the same check on each bound
 * separately.
 */
using ALVERO.SALVO.Common;
using System;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Lifespan
{
    public class PreCyclicRestoreFailureHazardCurve : RestoreFailureHazardCurve
    { 
        public PreCyclicRestoreFailureHazardCurve(BasicUnplannedReplace restoreFailure) : base(restoreFailure)
        { 
        }

        /// <summary>
        /// Example: rate 0.01, start 10, factor 0.001 and x 20 give 0.01 + 0.001 * 10^2 = 0.11; at
        /// x 10 or below only 0.01 is returned.
        /// </summary>
        public override double YValue(double xValue)
        {
            double yValue = 0;
            yValue = restoreFailure.RandomFailRatePerPeriod.Expected;
            if (xValue > restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected && restoreFailure.AgeRelatedDeteriorationPercentFail.Expected > 0)
            {
                // A factor above 3e+38 replaces the whole value with 3.4e+38 instead of adding to
                // it, so factor times square cannot overflow.
                if (restoreFailure.GetHazardFactor1().Expected > 3e+38)
                {
                    yValue = 3.4e+38;
                }
                else
                {
                    yValue += restoreFailure.GetHazardFactor1().Expected * Math.Pow(xValue - restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected, 2);
                }
            }
            return yValue;
        }

        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            SampleRangeCalc ret = null;
            // A range already held in the inherited cache for this x is returned without
            // recomputation.
            if (cache.ContainsKey(xValue))
            {
                ret = cache[xValue];
            }
            else
            {
                // Every bound starts from the inverted random-rate range and is then raised by its
                // own deterioration check below.
                ret = (new SampleRangeCalc(restoreFailure.RandomFailRatePerPeriod)).GetInverted();

                // The lower bound pairs the earliest start with the largest percentage and the
                // smallest factor.
                if (xValue > restoreFailure.AgeRelatedDeteriorationStartPeriod.Min && restoreFailure.AgeRelatedDeteriorationPercentFail.Max > 0)
                {
                    if (restoreFailure.GetHazardFactor1().Min > 3e+38)
                    {
                        ret.Min = 3.4e+38;
                    }
                    else
                    {
                        ret.Min += restoreFailure.GetHazardFactor1().Min * Math.Pow(xValue - restoreFailure.AgeRelatedDeteriorationStartPeriod.Min, 2);
                    }
                }
                if (xValue > restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected && restoreFailure.AgeRelatedDeteriorationPercentFail.Expected > 0)
                {
                    if (restoreFailure.GetHazardFactor1().Expected > 3e+38)
                    {
                        ret.Expected = 3.4e+38;
                    }
                    else
                    {
                        ret.Expected += restoreFailure.GetHazardFactor1().Expected * Math.Pow(xValue - restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected, 2);
                    }
                }
                // The upper bound uses the latest start and the smallest percentage, so it gains a
                // deterioration term only when even the least deterioration is positive.
                if (xValue > restoreFailure.AgeRelatedDeteriorationStartPeriod.Max && restoreFailure.AgeRelatedDeteriorationPercentFail.Min > 0)
                {
                    if (restoreFailure.GetHazardFactor1().Max > 3e+38)
                    {
                        ret.Max = 3.4e+38;
                    }
                    else
                    {
                        ret.Max += restoreFailure.GetHazardFactor1().Max * Math.Pow(xValue - restoreFailure.AgeRelatedDeteriorationStartPeriod.Max, 2);
                    }
                }
            }


            return ret;
        }
    }
}
