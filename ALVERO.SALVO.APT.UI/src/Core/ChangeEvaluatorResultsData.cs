/*
 * Wraps one scenario's change evaluator study so a results summary can bind to display-ready
 * values and pass/fail flags. GetResultsSummaryData builds instances, and the ResultStudy setter
 * subscribes to the study's PropertyChanged so that a change to its approval criterion result
 * re-raises notifications for MinMax and the two approval comparison flags. Most getters return a
 * neutral value (false, 0, an empty string or "-") until the study reports IsCalculated. The
 * static GetDetailRow builds one eleven-cell table row from a SampleRange and adds confidence
 * statistics when the decision asks for them.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using DevExpress.Xpf.Editors.Settings;

namespace ALVERO.SALVO.APT.UI.Core
{
	/// <summary>
	/// Representation of a single result set from the change evaluator. Can generate Results
	/// Summary data.
	/// </summary>
    public class ChangeEvaluatorResultsData : ObservableObject
	{
		#region Statics

		/// <summary>
		/// Returns null when the scenario or its Study is null, so callers must handle a missing
		/// row.
		/// </summary>
		public static ChangeEvaluatorResultsData GetResultsSummaryData(Scenario s, bool isSelected)
		{
			if (s==null || s.Study==null) return null;

			// A study of another type gives null here rather than an exception, so the instance is
			// still built and its getters fall back to their neutral values.
			ChangeEvaluatorStudy evalStudy = s.Study as ChangeEvaluatorStudy;

			// The object initializer goes through the ResultStudy setter, so the event
			// subscription is made at construction.
			return new ChangeEvaluatorResultsData
			{
				IsSelectedScenario = isSelected,
				ResultScenario = s,
				ResultStudy = evalStudy
			};
		}

		#endregion

		#region Basic Properties
		private ChangeEvaluatorStudy resultStudy;
        private bool includeInChart;

        public Scenario ResultScenario {get;set;}

        public ChangeEvaluatorStudy ResultStudy
        {
            get { return resultStudy; }
            set
            {
	            // Unsubscribing first stops a replaced study from raising events into this object
	            // and, through its handler reference, keeping this object reachable.
	            if (resultStudy!=null)
		            resultStudy.PropertyChanged -= resultStudy_PropertyChanged;

	            resultStudy = value;
                if (resultStudy!=null)
                    resultStudy.PropertyChanged += resultStudy_PropertyChanged;
                // MinMax and the approval flags are computed from the study, so bindings must be
                // told they changed whenever the study is swapped.
                OnPropertyChanged("ResultStudy"); 
                OnPropertyChanged("MinMax");
                OnPropertyChanged("ApprovalCriterionResultIsWorseThan");
	            OnPropertyChanged("ApprovalCriterionResultIsBetterThan");
            }
        }

		void resultStudy_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the ApprovalCriterionResult property triggers re-notification; every other
			// study property change is ignored here.
			if (e.PropertyName == "ApprovalCriterionResult")
			{
				OnPropertyChanged("MinMax");
				OnPropertyChanged("ApprovalCriterionResultIsWorseThan");
				OnPropertyChanged("ApprovalCriterionResultIsBetterThan");
			}
		}

        public bool IncludeInChart
        {
            get { return includeInChart; }
            set { includeInChart = value; OnPropertyChanged("IncludeInChart"); }
        }

        public bool IsSelectedScenario {get;set;}

		#endregion

		#region Useful Properties

        /// <summary>
        /// Returns object because the result is either translated text or a rounded number. NaN
        /// shows as "0". Any value beyond plus or minus 1E12 counts as infinite, so 5E12 shows the
        /// infinite text.
        /// </summary>
        private object SpecialRound(double val, int sigFigs)
        {
            if (double.IsNaN(val))
                return "0";
            else if (double.IsNegativeInfinity(val) || val < -1E12)
                return TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.SpecialRoundNegativeInfinite");
            else if (double.IsPositiveInfinity(val) || val > 1E12)
                return TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.SpecialRoundInfinite");
            else
                return ALVERO.SALVO.Maths.MathTools.HybridRound(val, sigFigs, 3);
        }
        /// <summary>
        /// True only when neither end of the approval criterion range beats the threshold. When one
        /// end passes and the other fails, both this flag and ApprovalCriterionResultIsBetterThan
        /// are false.
        /// </summary>
        public bool ApprovalCriterionResultIsWorseThan
        {
            get {
	            if (ResultStudy == null || !ResultStudy.IsCalculated)
		            return false;
	            // Shine and compliance studies are reported through FailsShine and FailsCompliance
	            // instead.
	            if (ResultStudy.IsStudyChangesShine || ResultStudy.IsStudyChangesCompliance)
		            return false;//Will rely on the Pass/Fail checkbox
	            var range = ResultStudy.GetApprovalCriterionResult();
				bool maxIsWorseThanApproval = !ResultStudy.ResultIsBetterThanApprovalThreshold(range.Min);
				bool minIsWorseThanApproval = !ResultStudy.ResultIsBetterThanApprovalThreshold(range.Max);

				return (maxIsWorseThanApproval && minIsWorseThanApproval); 
			    //In other words, the lower of the min/max ranges does not meet the criteria
            }
        }

		/// <summary>
		/// Unlike ApprovalCriterionResultIsWorseThan, this check does not exclude shine or
		/// compliance studies. It is true only when both ends of the range beat the threshold.
		/// </summary>
		public bool ApprovalCriterionResultIsBetterThan
	    {
			get
			{
				if (ResultStudy == null || !ResultStudy.IsCalculated)
					return false;
				var range = ResultStudy.GetApprovalCriterionResult();
				bool maxIsBetterThanApproval = ResultStudy.ResultIsBetterThanApprovalThreshold(range.Min);
				bool minIsBetterThanApproval = ResultStudy.ResultIsBetterThanApprovalThreshold(range.Max);

				return (maxIsBetterThanApproval && minIsBetterThanApproval);
			}
		}

		/// <summary>
		/// Also requires ChangeEvaluatorResults to be non-null. The range ends may come in either
		/// order, so the smaller is printed first. For example, Min 12.3 and Max 4.5 print with the
		/// 4.5 end on the left.
		/// </summary>
		public string MinMax
        {
            get
            {
	            if (ResultStudy != null && ResultStudy.ChangeEvaluatorResults != null && ResultStudy.IsCalculated)
	            {
		            double first = ResultStudy.GetApprovalCriterionResult().Min;
					double second = ResultStudy.GetApprovalCriterionResult().Max;
		            if (first<=second)
			            return string.Format("{0}-{1}", SpecialRound(first, 3), SpecialRound(second, 3));
		            return string.Format("{0}-{1}", SpecialRound(second, 3), SpecialRound(first, 3));
	            }
	            return "";
            }
        }
        /// <summary>
        /// Shows a warning that Prohibit Shine is turned ON and the Result is over the limit (could be reported as Close To Limit by the Approval Limit stats)
        /// </summary>
        public bool FailsShine
        {
            get
            {
                if (ResultStudy == null || !ResultStudy.IsCalculated)
                {
                    return false;
                }
                // True only for a calculated study that changes shine and does not pass the
                // approval threshold.
                return ResultStudy.IsStudyChangesShine && !ResultStudy.PassesApprovalThreshold;
            }
        }
        public bool FailsCompliance
        {
            get
            {
                if (ResultStudy == null || !ResultStudy.IsCalculated)
                {
                    return false;
                }
                // Same rule as FailsShine, applied to compliance studies.
                return ResultStudy.IsStudyChangesCompliance && !ResultStudy.PassesApprovalThreshold;
            }
        }
        public double CostsNPV
        {
            get
            {
                // An uncalculated study shows as 0 rather than blank. The expected value is
                // rounded with the same HybridRound arguments used by CostsNPV, BenefitsNPV,
                // PremiumPaid and NPV.
                return (ResultStudy != null && ResultStudy.IsCalculated) ? ALVERO.SALVO.Maths.MathTools.HybridRound(ResultStudy.ChangeEvaluatorResults.CostOfChangeNPV.Expected, 4, 3) : 0;
            }
        }
        public double BenefitsNPV
        {
            get
            {
                return (ResultStudy != null && ResultStudy.IsCalculated) ? ALVERO.SALVO.Maths.MathTools.HybridRound(ResultStudy.ChangeEvaluatorResults.TotalBenefitNPV.Expected, 4, 3) : 0;
            }
        }
        public object ApprovalResult
        {
            get
            {
                // Uses SpecialRound so infinite results show as text. Returns "-" when there is no
                // calculated study, which is why the type is object.
                return (ResultStudy != null && ResultStudy.IsCalculated) ? SpecialRound(ResultStudy.ApprovalCriterionResult.Value,4) :"-";
            }
        }

        public double PremiumPaid
        {
            get
            {
                return (ResultStudy != null && ResultStudy.IsCalculated) ? MathTools.HybridRound(ResultStudy.ChangeEvaluatorResults.PremiumPaidForSafety.Expected, 4, 3) : 0;
            }
        }

        public double NPV
        {
            get
            {
                return (ResultStudy != null && ResultStudy.IsCalculated) ? MathTools.HybridRound(ResultStudy.ChangeEvaluatorResults.NPV.Expected, 4, 3) : 0;
            }
        }

        /// <summary>
        /// This is used to display results in a way that handles inifinite values
        /// </summary>
        /// <param name="header">The row header</param>
        /// <param name="leftUnit">The left-hand unit (use blanks where none required)</param>
        /// <param name="rightUnit">The right-hand unit (use blanks where none required)</param>
        /// <param name="resultComponent">The value to display</param>
        /// <param name="sigFigs">The number of significant figures</param>
        public static object[] GetDetailRow(string header, string leftUnit, string rightUnit,
            SampleRange resultComponent, int sigFigs, ChangeEvaluatorDecision decision,
            bool displayPositiveInfinityAsDash = false,
            bool isInvertedSense = false, double? approvalCriterion = null)
        {
	        // Cells 0 to 4 hold the header, the joined units and the min, expected and max values.
	        // Cells 5 to 10 stay "-" unless the statistics below fill them.
	        object[] retVal = new object[]
	        {
		        header,
		        leftUnit + rightUnit,
		        SpecialRound(resultComponent.Min, sigFigs, displayPositiveInfinityAsDash),
		        SpecialRound(resultComponent.Expected, sigFigs, displayPositiveInfinityAsDash),
		        SpecialRound(resultComponent.Max, sigFigs, displayPositiveInfinityAsDash),
				"-","-","-","-","-","-"  //Stats stuff -- to be filled in if necessary
	        };

	        // Statistics are only computed when the decision enables them.
	        if (decision.UseStatsFunctions)
	        {
		        SampleRangeCalc rangeForCalc = resultComponent.ForCalc();
		        // An inverted calc range is put back through Invert before Confidence receives it.
		        // The isInvertedSense flag is passed to Confidence separately.
		        if (rangeForCalc.IsInverted)
					rangeForCalc.Invert();

		        // When the value is not a range, or Confidence rejects the min, expected and max
		        // triple, the statistics cells keep their "-".
		        if (rangeForCalc.IsRange && Confidence.IsValidForConfidence(rangeForCalc.Min, rangeForCalc.Expected, rangeForCalc.Max))
		        {
			        Confidence c = new Confidence(decision.StatsWeightingFactor, decision.StatsConfidenceLevelPercent,
										rangeForCalc.Min, rangeForCalc.Expected, rangeForCalc.Max, isInvertedSense);
			        // Statistics cells pass 2 as rightDigits and always show positive infinity as
			        // "-".
			        retVal[5] = SpecialRound(c.Mean, 2, true);
			        retVal[6] = SpecialRound(c.LowerConfidenceLimit, 2, true);
			        retVal[7] = SpecialRound(c.UpperConfidenceLimit, 2, true);
			        // Percentages get a "%" suffix, so a mode confidence of 87.5 becomes "87.5%"
			        // after rounding.
			        retVal[8] = string.Format("{0}%", SpecialRound(c.ModeConfidencePercent, 2, true));
			        retVal[9] = string.Format("{0}%", SpecialRound(c.MeanConfidencePercent, 2, true));
			        // Cell 10 is filled only when the caller supplies an approval criterion.
			        if (approvalCriterion != null)
				        retVal[10] = string.Format("{0}%", SpecialRound(c.GetConfidencePercentAt((double)approvalCriterion), 2, true));
		        }
	        }

            return retVal;
        }

        /// <summary>
        /// Differs from the instance overload in two ways. Significant figures are fixed at 4 and
        /// the second argument feeds HybridRound's third parameter, so the sigFigs value that
        /// GetDetailRow passes arrives here as rightDigits. Positive infinity can also be shown as
        /// "-".
        /// </summary>
        private static object SpecialRound(double val, int rightDigits, bool displayPositiveInfinityAsDash)
        {
	        if (double.IsNaN(val))
		        return "0";
	        if (double.IsNegativeInfinity(val) || val < -1E12)
		        return TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.SpecialRoundNegativeInfinite");
	        if (double.IsPositiveInfinity(val) || val > 1E12)
		        return displayPositiveInfinityAsDash ? "-" : TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.SpecialRoundInfinite");

	        return ALVERO.SALVO.Maths.MathTools.HybridRound(val, 4, rightDigits);
        }

        #endregion
    }
}
