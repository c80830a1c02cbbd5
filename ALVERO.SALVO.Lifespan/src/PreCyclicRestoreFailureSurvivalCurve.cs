/*
 * Computes the chance that a restore survives to age x as the exponential of minus a cumulative
 * hazard. The hazard is a linear random-failure term plus a cubic deterioration term, which
 * applies only when the deterioration percentage is positive. That term is scaled by the span from
 * deterioration start to gamma life. YValue evaluates this on expected inputs, and YValueSensitive
 * evaluates it three times on bound combinations and caches the range per x.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System;

namespace ALVERO.SALVO.Lifespan
{
    public class PreCyclicRestoreFailureSurvivalCurve : RestoreFailureSurvivalCurve
    {
        public PreCyclicRestoreFailureSurvivalCurve(BasicUnplannedReplace restoreFailure) : base(restoreFailure)
        {
        }

        public override double YValue(double xValue)
        {
            return GetResult(xValue,restoreFailure.RandomFailRatePerPeriod.Expected,restoreFailure.MinBurnInTime,
                restoreFailure.BurnInPerenctage.Expected,restoreFailure.GetGammaLifeSensitive().Expected,
                restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected,restoreFailure.AgeRelatedDeteriorationPercentFail.Expected);
        }

        /// <summary>
        /// The product with 2 is formed as a double before dividing by 3, so 2/3 never collapses to
        /// integer zero.
        /// </summary>
        private static double GetResult(double xValue,double randomFailRatePerPeriod,double minBurnInTime,double burnInPerenctage,double gammaLife,double ageRelatedDeteriorationStartPeriod,double ageRelatedDeteriorationPercent)
        {
            // Random failures accumulate linearly: rate 0.01 at x 25 contributes 0.25.
            double equationSum = randomFailRatePerPeriod * xValue;

            //Restores that just fail for random reasons generally do not have precyclic deterioration.
            //So only do this if there is mode than 0% deterioration. And we are calcing for over the
            //deterioration start time.
            if (ageRelatedDeteriorationPercent > 0)
            {
                if (xValue > ageRelatedDeteriorationStartPeriod)
                {
                    // A start equal to gamma life gives a zero span, so a huge value is added
                    // instead of dividing by zero.
                    if (gammaLife == ageRelatedDeteriorationStartPeriod)
                    {
                        equationSum += 3.4e+38;
                    }
                    else
                    {
                        // Example: start 10, gamma life 40, x 25 adds (15/30)^3 * 2/3 = 0.0833,
                        // giving a sum of 0.3333 with the random term above.
                        equationSum += Math.Pow((xValue-ageRelatedDeteriorationStartPeriod)/(gammaLife-ageRelatedDeteriorationStartPeriod),3) * 2/3;
                    }
				}
                // A negative start adds a negative cube: start -10 and gamma life 20 give
                // (-10/30)^3 * 2/3 = -0.0247, lowering the sum.
                if (ageRelatedDeteriorationStartPeriod < 0)
                {
                    if (gammaLife == ageRelatedDeteriorationStartPeriod)
                    {
                        // Unlike the branch above, this overwrites the sum rather than adding to
                        // it.
                        equationSum = 3.4e+38;
                    }
                    else
                    {
                        equationSum += Math.Pow(ageRelatedDeteriorationStartPeriod/(gammaLife-ageRelatedDeteriorationStartPeriod),3) * 2/3;
                    }
				}

            }
            // Survival is e raised to minus the sum, computed through MathTools.SafeExponent.
            return MathTools.SafeExponent(-equationSum);
        }

        public override SampleRangeCalc YValueSensitive(double xValue)
        {
            SampleRangeCalc ret = null;
            if (cache.ContainsKey(xValue))
            {
                ret = cache[xValue];
            }
            else
            {
                ret = new SampleRangeCalc();
                // The lowest survival comes from the highest rate, shortest gamma life, earliest
                // start and largest percentage, each a full GetResult call.
                ret.Min = GetResult(xValue, restoreFailure.RandomFailRatePerPeriod.Max, restoreFailure.MinBurnInTime,
                    restoreFailure.BurnInPerenctage.Max, restoreFailure.GetGammaLifeSensitive().Min, restoreFailure.AgeRelatedDeteriorationStartPeriod.Min,
                    restoreFailure.AgeRelatedDeteriorationPercentFail.Max);
                ret.Expected = GetResult(xValue, restoreFailure.RandomFailRatePerPeriod.Expected, restoreFailure.MinBurnInTime,
                    restoreFailure.BurnInPerenctage.Expected, restoreFailure.GetGammaLifeSensitive().Expected, restoreFailure.AgeRelatedDeteriorationStartPeriod.Expected,
                    restoreFailure.AgeRelatedDeteriorationPercentFail.Expected);					
                // The highest survival uses the opposite extremes of every input.
                ret.Max = GetResult(xValue, restoreFailure.RandomFailRatePerPeriod.Min, restoreFailure.MinBurnInTime,
                    restoreFailure.BurnInPerenctage.Min, restoreFailure.GetGammaLifeSensitive().Max, restoreFailure.AgeRelatedDeteriorationStartPeriod.Max,
                    restoreFailure.AgeRelatedDeteriorationPercentFail.Min);

                // The ContainsKey check above keeps this Add from meeting a duplicate x.
                cache.Add(xValue, ret);

            }
                return ret;
        }
    }
}
