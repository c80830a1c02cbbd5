namespace ALVERO.SALVO.Inspection
{
	/// <summary>
	/// One calculated interval of an inspection study, as plain values for a single sample run.
	/// InspectionCalc fills it; InspectionResultsEntry takes the likely, min and max runs into its
	/// ranges.
	/// </summary>
	internal class InspectionResultsEntryS
	{
		public InspectionResultsEntryS(InspectionResultsTypeEnum resultType)
		{
			ResultType = resultType;
		}

		public InspectionResultsTypeEnum ResultType;
		public double Interval;

		public double ProbabilityOfOperationalFailure;
		public double ProbabilityOfFindingOutsideLimits;
		public double ProbabilityOfFailureOnDemand;
		public double ProbabilityInFailedState;
		public double ProbabilityInFailedStateMean;
		public double FractionalDeadTime;
		public double AverageAchievedLife;
		public double ProportionSurviving;
		public double BroughtForwardFactor;
		public double PresentValueOfRemainingCycle;

		public double InspectionDirectCostResult;
		public double InspectionPenaltyCostResult;
		public double InspectionDowntimeCostResult;
		public double InspectionDowntimeDurationResult;
		public double InspectionCustomCostResult;

		public double FFDirectCostResult;
		public double FFPenaltyCostResult;
		public double FFDowntimeCostResult;
		public double FFDowntimeDurationResult;
		public double FFCustomCostResult;

		public double FPOperationalDirectCostResult;
		public double FPOperationalPenaltyCostResult;
		public double FPOperationalDowntimeCostResult;
		public double FPOperationalDowntimeDurationResult;
		public double FPOperationalCustomCostResult;

		public double FPPermissibleLimitDirectCostResult;
		public double FPPermissibleLimitPenaltyCostResult;
		public double FPPermissibleLimitDowntimeCostResult;
		public double FPPermissibleLimitDowntimeDurationResult;
		public double FPPermissibleLimitCustomCostResult;

		/// <summary>
		/// Total business impact per time unit at this interval, summed as InspectionResultsEntry
		/// sums its TotalBusinessImpact: the inspection costs weighted by the proportion surviving,
		/// the outside-limits and operational failure costs weighted by their probabilities, all
		/// over the average achieved life, plus the hidden failure costs times the probability of
		/// failure on demand. Custom costs are not part of it.
		/// </summary>
		public double Total
		{
			get
			{
				return (InspectionDirectCostResult + InspectionPenaltyCostResult + InspectionDowntimeCostResult) * ProportionSurviving / AverageAchievedLife
					+ (FPPermissibleLimitDirectCostResult + FPPermissibleLimitPenaltyCostResult + FPPermissibleLimitDowntimeCostResult) * ProbabilityOfFindingOutsideLimits / AverageAchievedLife
					+ (FPOperationalDirectCostResult + FPOperationalPenaltyCostResult + FPOperationalDowntimeCostResult) * ProbabilityOfOperationalFailure / AverageAchievedLife
					+ (FFDirectCostResult + FFPenaltyCostResult + FFDowntimeCostResult) * ProbabilityOfFailureOnDemand;
			}
		}
	}
}
