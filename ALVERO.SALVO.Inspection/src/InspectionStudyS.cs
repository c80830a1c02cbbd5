/*
 * Collects one inspection study's interval range, costs, flags and options, and links the failure
 * finding and failure prediction input sets that the calculation reads. Each of the two
 * probability curves is built on first access with this object passed in, then reused.
 * PreCalculate passes the last interval of the range to the failure finding inputs, so
 * FailureFinding must be set whenever HasFindingHiddenFailures is true.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Inspection
{
	/// <summary>
	/// Summary description for InspectionStudyInput.
	/// </summary>
	internal class InspectionStudyS
	{
		private ProbabilityOfBeingInFailedStateCurve beingInFailureStateProbabilityCurve;
		public ProbabilityOfBeingInFailedStateCurve BeingInFailureStateProbabilityCurve
		{
			get
			{
				if (beingInFailureStateProbabilityCurve == null)
				{
					beingInFailureStateProbabilityCurve = new ProbabilityOfBeingInFailedStateCurve(this);
				}
				return beingInFailureStateProbabilityCurve;
			}
		}


		private ProbabilityOfFailureCurve probabilityOfFailureCurve;
		public ProbabilityOfFailureCurve ProbabilityOfFailureCurve
		{
			get
			{
				if (probabilityOfFailureCurve == null)
				{
					probabilityOfFailureCurve = new ProbabilityOfFailureCurve(this);
				}
				return probabilityOfFailureCurve;
			}
		}

		public double? CurrentInterval;
		public double? PredictedInterval;
		public double? OpportunityInterval;

		// DecisionGeneralSharedPars database
		public CostsCurve2 DirectCostsCurve;
		public CostsCurve2 PenaltyCostsCurve;
		public DowntimeCostsCurve2 DowntimePenaltyCostsCurve;
		public double CustomCosts;

		public bool HasFindingHiddenFailures;
		public bool HasMonitoringToPredictFailure;

		public FailureFindingS FailureFinding;
		public FailurePredictionS FailurePrediction;

		public double CalculationStartInterval; // StandardInterval
		public double CalculationIntervalStep; // InspectionDifference 
		public int NumberOfIntervals;

		/// <summary>
		/// Prediction uses the measured asset count, which needs FailurePrediction to be set; every
		/// other study counts as one asset.
		/// </summary>
		public int NumberOfAssets
		{
			
			get
			{
				// Failure Finding number of assets is 1
				if (HasMonitoringToPredictFailure)
					return FailurePrediction.MeasurementNumberOfAssets;
				else 
					return 1;
			}
		}

		public double FailureFindingProbFactor;

		
		public bool CustomImpactInUse;

		public bool OpportunityAffectsPerOccasion;
		public bool OpportunityAffectsDowntime;

		public bool HasShine;
		public bool HasConstraints;

		public double? PreferredIntervalForShine;

		public double? MaxCustomCost;

		public double? MaxInterval;            // MaxCandidate - could not set

		/// <summary>
		/// Currently calculates points of the graph for a given interval. Not resistant to exceptions, must be run within calculation framework of inspection dll.
		/// </summary>
		public void PreCalculate()
		{
			// The last interval evaluated is start + step × (count − 1); for example, a start of
			// 1, a step of 0.5 and 5 intervals give 3.
			if (HasFindingHiddenFailures)
				FailureFinding.PreCalculate(CalculationStartInterval + CalculationIntervalStep * (NumberOfIntervals - 1));
		}
	}
}
