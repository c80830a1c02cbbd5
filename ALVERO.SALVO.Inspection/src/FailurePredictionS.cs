/*
 * Holds the measurement, deterioration and failure-point inputs for failure prediction and turns
 * them into the distribution parameters the calculation uses. InitialiseCalculate derives the
 * standard deviations, the failure mean and the deterioration start. When measurements do not rise
 * towards failure, it negates the measurement fields so the rest of the calculation can treat
 * deterioration as rising, and PostCalculate negates the threshold, limit and current measurement
 * back, so the two are called as a pair. The CalcMuSigma overloads fit a lognormal
 * deterioration-rate distribution to the average, the extreme case and that case's exceedance
 * percentage by iterative search.
 */
using System;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Inspection
{
	/// <summary>
	///  Data object for storing in object memory a set of input data for calculations of failure prediction decision types only.
	/// </summary>
	internal class FailurePredictionS
	{
		// Costing data taken from inspection study
		public SimpleCurve PermissibleLimitDirectCostsCurve;
		public CostsCurve2 PermissibleLimitPenaltyCostsCurve;
		public DowntimeCostsCurve2 PermissibleLimitDowntimePenaltyCostsCurve;
		public CostsCurve2 OperationalFailureDirectCostsCurve;
		public CostsCurve2 OperationalFailurePenaltyCostsCurve;
		public DowntimeCostsCurve2 OperationalFailureDowntimePenaltyCostsCurve;

		// Measurement data taken from inspection study
		public bool MeasurementIncreaseToFailure;
		public double MeasurementAccuracy;
		public int MeasurementNumberOfAssets;

		private double failureStandardDeviation;
		public double FailureStandardDeviation
		{
			get { return failureStandardDeviation; }
			set { failureStandardDeviation = value; }
		}

		private double failureMean;
		public double FailureMean
		{
			get { return failureMean; }
			set { failureMean = value; }
		}

		private double measureStandardDeviation;
		public double MeasureStandardDeviation
		{
			get { return measureStandardDeviation; }
			set { measureStandardDeviation = value; }
		}

		private double failureInitiation;
		public double FailureInitiation
		{
			get { return failureInitiation; }
			set { failureInitiation = value; }
		}

		// Operational data taken from inspection decision
		public bool DeteriorationRandomInitiation;
		// Overwrite 0 (Start)
		public double DeteriorationCurrentMeasurement;
		public bool DeteriorationSingleStart;


		public double DeteriorationThreshouldOfDiagnosis;
		public double DeteriorationInitiationFrequency;

		public double DeteriorationAverage;
		public double DeteriorationExtremeCase;
		public double DeteriorationExtremeExceededPercentage;

		public DeteriorationRateDistributionCurve DeteriorationCurve;

		public bool FailureHasPermissibleLimit;
		public double FailurePermissibleLimit;
		public bool FailureHasCostsIfPassingLimit;

		// financial defaults overwritten by inspection decision
		public bool FailureIsFailureByPermissibleLimit;
		public double FailureFailurePointUncertaintyFactor;

		public double FailureAveragePointOfFailure;
		public double FailureAveragePointOfFailureUncertainty;

		/// <summary>
		/// Percentage passed with each uncertainty figure to OneStandardDeviation when converting
		/// it to one standard deviation.
		/// </summary>
		private const double gcsngDefPercentWI = 95;

		// Temporary data calculated in initialisation method
		public double CalcDeteriorationStart;
		/// <summary>
		/// Root-sum-square of the failure and measurement standard deviations, set by
		/// InitialiseCalculate; for example 3 and 4 give 5.
		/// </summary>
		public double CalcCombinedStandardDeviation; // Combined

		internal void InitialiseCalculate()
		{
			MeasureStandardDeviation = InspectionCalc.OneStandardDeviation(MeasurementAccuracy, gcsngDefPercentWI);

			if (DeteriorationRandomInitiation)
				FailureInitiation = DeteriorationInitiationFrequency;
			else
				FailureInitiation = 0;

			// With a permissible limit, the failure point is spread between factor × limit and the
			// limit: a limit of 10 and a factor of 0.6 give a mean of 10 × 1.6 / 2 = 8 and a
			// standard deviation of 10 × 0.4 / 8 = 0.5.
			if (FailureIsFailureByPermissibleLimit)
			{
				FailureMean = FailurePermissibleLimit
				                     *(1 + FailureFailurePointUncertaintyFactor)/2;
				FailureStandardDeviation = FailurePermissibleLimit
				                                  * (1 - FailureFailurePointUncertaintyFactor) / 8;
			}
			else
			{
				FailureMean = FailureAveragePointOfFailure;
				FailureStandardDeviation = InspectionCalc.OneStandardDeviation(
					FailureAveragePointOfFailureUncertainty, gcsngDefPercentWI);
			}

			// Calling this method again before PostCalculate would negate these fields a second
			// time and undo the flip. FailureMean is not flipped back later, because it is
			// recomputed here on every call.
			if (!MeasurementIncreaseToFailure)
			{
				DeteriorationThreshouldOfDiagnosis = -DeteriorationThreshouldOfDiagnosis;
				FailureMean = -FailureMean;
				FailurePermissibleLimit = -FailurePermissibleLimit;
				DeteriorationCurrentMeasurement = -DeteriorationCurrentMeasurement;
			}

			CalcDeteriorationStart = DeteriorationCurrentMeasurement;
			// With random initiation, deterioration starts no lower than the diagnosis threshold,
			// so a current value of 2 and a threshold of 5 give a start of 5.
			if (DeteriorationRandomInitiation &&
			    DeteriorationThreshouldOfDiagnosis > DeteriorationCurrentMeasurement)
				CalcDeteriorationStart = DeteriorationThreshouldOfDiagnosis;

			// "Combined"
			CalcCombinedStandardDeviation =
				Math.Sqrt(Math.Pow(FailureStandardDeviation, 2) + Math.Pow(MeasureStandardDeviation, 2));
		}


		/// <summary>
		/// Restores the entered signs of the three fields that InitialiseCalculate negated.
		/// </summary>
		internal void PostCalculate()
		{
			if (!MeasurementIncreaseToFailure)
			{
				DeteriorationThreshouldOfDiagnosis = -DeteriorationThreshouldOfDiagnosis;
				FailurePermissibleLimit = -FailurePermissibleLimit;
				DeteriorationCurrentMeasurement = -DeteriorationCurrentMeasurement;
			}
		}

		/// <summary>
		/// Keeps mu = ln(average) − factor and sigma = √(2·factor), so mu + sigma²/2 stays
		/// ln(average) and the lognormal mean stays at sngFPAverage. The factor grows 5% per step
		/// from 0.0001 until LogNCDF_Positive at the extreme case reaches sngFPNotMore/100. sngMode
		/// returns the flag −1 or −2, or the peak value × 100.
		/// </summary>
		private void CalcMuSigma(double sngFPAverage,
		                         double sngFPNotMore,
		                         double sngFPExtreme,
		                         ref double sngMu,
		                         ref double sngSigma,
		                         ref double sngMode,
		                         ref double sngEMinus6Rate)
		{
			// Mu,Sigma
			// FPAverage, FPNotMore, FPExtreme
			// Mode
			// EMinus6Rate


			double sngFactor;
			double sngLnFPAve;
			double sngTest;
			double sngPrObs;
			const double gcsngRateStep = 1.05;

			const double gcsngEMinus6Rate = 1.03;

			sngLnFPAve = Math.Log(sngFPAverage);

			sngFactor = 0.000100;

			sngPrObs = 0.0;
			do
			{
				sngFactor *= gcsngRateStep;
				sngMu = sngLnFPAve - sngFactor;
				sngSigma = Math.Sqrt(2.0*(sngLnFPAve - sngMu));
				sngTest = sngPrObs;
				sngPrObs = MathTools.LogNCDF_Positive(sngFPExtreme, sngMu, sngSigma);
				// A drop between steps means the value peaked below the target, so the peak is
				// found by stepping back and forth with halving steps until successive values
				// differ by at most 0.00001.
				if (sngTest > sngPrObs)
				{
					// Perform a backsearch since jumps instead of having continuous curve

					var sngDelta = 0.05;
					do
					{
						if (sngTest > sngPrObs)
							sngFactor /= 1 + sngDelta;
						else
							sngFactor /= 1 - sngDelta;

						sngMu = sngLnFPAve - sngFactor;
						sngSigma = Math.Sqrt(2.0*(sngLnFPAve - sngMu));
						sngTest = sngPrObs;
						sngPrObs = MathTools.LogNCDF_Positive(sngFPExtreme, sngMu, sngSigma);

						sngDelta = sngDelta/2;
					} while (Math.Abs(sngPrObs - sngTest) > 0.00001);

					sngMode = sngPrObs*100;
					// if mode is to close to fp not more then can't have mode
					if (MathTools.ApproximatelyEquals(sngMode, sngFPNotMore))
					{
						sngMode = -1; //Modal value 2
					}

					// Steps the rate up by 3% until the lognormal tail above it is no more than
					// 1E-09.
					sngEMinus6Rate = sngFPAverage;
					while (MathTools.LogNCDF_Positive(sngEMinus6Rate, sngMu, sngSigma) > 1E-09)
					{
						sngEMinus6Rate = sngEMinus6Rate*gcsngEMinus6Rate;
					}

					return;
				}
			} while (sngPrObs < sngFPNotMore/100);

			// this is executed when the not more than not satisfied within the average before the loop
			// so run a negative adjusting loop
			//
			// ---> this is where the condition CInt(.FlatCurve.PercentageOfMaxValue) = 100) is being satisfied
			// 

			double delta = 0.026;
			// The target was met or passed. The factor is refined with a step that starts at 2.6%
			// and halves each pass, and after 100 passes the search stops and the result is
			// flagged −2.
			int counter = 0;
			do
			{
				counter++;
				if (sngPrObs > sngFPNotMore/100)
					sngFactor /= 1 + delta;
				else
					sngFactor /= 1 - delta;

				sngMu = sngLnFPAve - sngFactor;
				sngSigma = Math.Sqrt(2.0*(sngLnFPAve - sngMu));
				sngTest = sngPrObs;
				sngPrObs = MathTools.LogNCDF_Positive(sngFPExtreme, sngMu, sngSigma);

				delta = delta/2;
			} while (Math.Abs(sngPrObs - sngFPNotMore/100) > 0.00001 && counter < 100);

			if (counter>=100)
				sngMode = -2; //Modal value 1
			else
				sngMode = -1; //Modal value 1						

			sngEMinus6Rate = sngFPAverage;
			while (MathTools.LogNCDF_Positive(sngEMinus6Rate, sngMu, sngSigma) > 0.000000001)
			{
				sngEMinus6Rate = sngEMinus6Rate*gcsngEMinus6Rate;
			}
		}



		/// <summary>
		/// Fits from DeteriorationAverage, DeteriorationExtremeCase and
		/// DeteriorationExtremeExceededPercentage, and also returns the rate whose tail is at most
		/// 1E-09.
		/// </summary>
		internal void CalcMuSigma(ref double mu, ref double sigma, ref double muSigmaMode, ref double sngEMinus6Rate)
		{

			CalcMuSigma(DeteriorationAverage,
						DeteriorationExtremeExceededPercentage,
						DeteriorationExtremeCase,
						ref mu,
						ref sigma,
						ref muSigmaMode,
						ref sngEMinus6Rate);
		}

		/// <summary>
		/// Same fit; the 1E-09 rate is still computed but discarded.
		/// </summary>
		internal void CalcMuSigma(ref double mu, ref double sigma, ref double mode)
		{
			double sngEMinus6Rate = 0;
			CalcMuSigma(DeteriorationAverage,
			            DeteriorationExtremeExceededPercentage,
			            DeteriorationExtremeCase,
			            ref mu,
			            ref sigma,
			            ref mode,
			            ref sngEMinus6Rate);
		}
	}
}
