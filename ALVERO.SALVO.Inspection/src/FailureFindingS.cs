using System;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Inspection
{
	/// <summary>
	/// Data object for storing in object memory a set of input data for calculations of failure finding decision types only.
	/// </summary>
	internal class FailureFindingS
	{
		// investment unit
		public double IntroducedRisk; // current risk, "probability of failure" entered by the user before investment

		// input
		public double DetectionProbabilityPercent; // detection probability (calculated or specified by the user)
		/// <summary>
		/// Occasions per year on which the standby function is called on.
		/// </summary>
		public double RateCallOnSystem; // expected rate of use of the standby function
													// number of occasions that the standby function is required to be operational in a year.
													// Assume that if there is a need “on demand”, then it will be used
													// for the full period between inspections.
		public double FoundFailedPercentage;
		
		/// <summary>
		/// Time in years by which FoundFailedPercentage of the assets are found failed.
		/// </summary>
		public double FoundFailedByTime;  //  time in years by which x percent is found failed

		public CostsCurve2 DirectCostsCurve;
		public CostsCurve2 PenaltyCostsCurve;
		public DowntimeCostsCurve2 DowntimePenaltyCostsCurve;
		public double CustomCosts;

		public double ReductionInRiskPercentage;
		public double PeriodOfReducedRisk;

		public double GraphX;
		public double GraphY;

		// intermediate output
		public double FlatProbalility;
		public double FlatProbabilityFactor;
		public double FailureProbabilityFlatCurveX;
		public double FailureProbabilityFlatCurveY;

		public double GetFailureProbability()
		{
			// Scales the found failed fraction by detection probability, since failures can go
			// undetected; e.g. 10% found with 50% detection gives 0.2. A zero detection
			// probability falls back to the raw fraction instead of dividing by zero.
			if (DetectionProbabilityPercent != 0)
				return ((FoundFailedPercentage) / 100) * (1) / ((DetectionProbabilityPercent) / 100);
			else
				return (FoundFailedPercentage) / 100;
		}

		public double GetFlatProbability()
		{
			// Constant hazard rate from ln((1 - risk) / (1 - p)) / time; e.g. risk 0, p 0.2, time
			// 2 gives about 0.112 a year. Negative results are clamped to zero.
			double value = Math.Log(((1) - (IntroducedRisk)) / ((1) - (GetFailureProbability())))
							   / (FoundFailedByTime);

			if (value < 0)
				value = 0;

			return value;
		}

		public double GetHazardRate(double interval)
		{
			// Linear cumulative hazard up to FailureProbabilityFlatCurveX, with a cubic term added
			// beyond it that is scaled by FlatProbabilityFactor.
			double rate = FailureProbabilityFlatCurveY * interval;

			if (interval > FailureProbabilityFlatCurveX)
				rate = FailureProbabilityFlatCurveY
					   * interval + (FlatProbabilityFactor / 3 * Math.Pow(interval - FailureProbabilityFlatCurveX, 3));

			return rate;
		}

		public double GetProbabilityTau(double interval)
		{
			double hi = IntroducedRisk;
			double deltap = DetectionProbabilityPercent / 100;
			return deltap * (1 - hi) / (1 - (1 - deltap) * (1 - hi) * MathTools.SafeExponent(-GetHazardRate(interval)));
		}

		public double GetProbabilityCurveFactor()
		{
			double result = 0.0;
			double timeDifference = 0.0;

			// The cubic factor is only used when the flat section ends before FoundFailedByTime;
			// otherwise it is zero.
			timeDifference = FoundFailedByTime - FailureProbabilityFlatCurveX;
			if (timeDifference > 0)
			{
				result = GetFlatProbability()
						 * FoundFailedByTime - FailureProbabilityFlatCurveY * FoundFailedByTime;
				return 3.0 * result / Math.Pow(timeDifference, 3);
			}
			else
				return 0.0;
		}

		/// <summary>
		/// Currently calculates points of the graph for a given interval. Not resistant to exceptions, must be run within calculation framework of inspection dll.
		/// </summary>
		/// <param name="maxInterval">max interval straight from UI</param>
		internal void PreCalculate(double maxInterval)
		{
			// A risk reduction shortens the flat section to its period and scales its rate by the
			// remaining percentage; e.g. 30% over 2 years gives 0.7 times the flat rate up to year
			// 2.
			if (ReductionInRiskPercentage > 0 &&
			    PeriodOfReducedRisk > 0)
			{
				GraphX = PeriodOfReducedRisk;
				GraphY = ((100 - ReductionInRiskPercentage)/100)
				         *GetFlatProbability();
			}
			else
			{
				GraphX = maxInterval;
				GraphY = GetFlatProbability();
			}

			// A zero or infinite end point falls back to the largest interval to be calculated.
			if (GraphX == 0 || double.IsPositiveInfinity(GraphX))
				GraphX = maxInterval;

			if (double.IsPositiveInfinity(GraphY) || GraphY < 0)
			{
				GraphY = GetFlatProbability();
			}

			FailureProbabilityFlatCurveX = GraphX;
			FailureProbabilityFlatCurveY = GraphY;

			// Needs the flat curve X and Y set just above it.
			FlatProbabilityFactor = GetProbabilityCurveFactor();
		}

		/// <summary>
		/// Performs minimum sanity checks on all variables in this object. Throws exception on failure.
		/// Must be made stricter.
		/// </summary>
		public void Validate()
		{
			// The check compares the found failed fraction against a risk value.
			if (FoundFailedPercentage / 100 <= IntroducedRisk)
				throw new ArgumentOutOfRangeException("FoundFailedPercentage", "'Percentage failed' must be greater than 'introduced risk'");
		}
	}
}
