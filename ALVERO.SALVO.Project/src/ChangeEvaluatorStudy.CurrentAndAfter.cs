/*
 * Holds the current-state and after-change inputs of a change evaluation study as persistent
 * members: operating cost and income collections, lumpy cashflow schedules, lump sums, performance
 * ranges, after-state risk events, benefits timing, and the calculated results with the approval
 * criterion read from them. Most setters pass the new object through HookObject and then call
 * ChangeEvaluatorPropertyChanged, so edits are reported to the rest of the study. Changing the
 * benefits or planning horizon while the study is loaded resizes lumpy cashflow schedules to the
 * new year count. CopyCurrentToAfter rebuilds the after side from the current side with IsLoaded
 * cleared while it runs, then restores the loaded state and raises change notices for the computed
 * after totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;

using DevExpress.Xpo;

namespace ALVERO.SALVO.Project
{
    #region ChangeEvaluatorStudy
    /// <summary>
    /// This is the main class for the Change Evaluator.
    /// </summary>
	public sealed partial class ChangeEvaluatorStudy : Study, ISerializable, IXmlSerializable
	{
		#region Operating Costs
		/// <summary>
		/// Current-state operating costs, paired with CurrentOperatingIncomes below. The collection
		/// is fetched from the persistent association on first access and cached in the field, so
		/// later reads return the same instance; every collection property in this class follows
		/// that pattern.
		/// </summary>
		[Association("CurrentOC")]
		[Aggregated]
		public XPCollection<ChangeEvaluatorNamedCost> CurrentOperatingCosts { get { if (currentOperatingCosts == null) { currentOperatingCosts = GetCollection<ChangeEvaluatorNamedCost>("CurrentOperatingCosts"); } return currentOperatingCosts; } }

		/// <summary>
		/// Current Operating Incomes
		/// </summary>
		[Association("CurrentOI")]
		[Aggregated]
		public XPCollection<ChangeEvaluatorNamedCost> CurrentOperatingIncomes { get { if (currentOperatingIncomes == null) { currentOperatingIncomes = GetCollection<ChangeEvaluatorNamedCost>("CurrentOperatingIncomes"); } return currentOperatingIncomes; } }

		/// <summary>
		/// Returns the sum total of the operating costs.
		/// </summary>
		public SampleRangeCalc CurrentPerformanceCostsTotal { get { return new SampleRangeCalc(GetCurrentPerformanceCosts(SampleRangeValueType.Min), GetCurrentPerformanceCosts(SampleRangeValueType.Expected), GetCurrentPerformanceCosts(SampleRangeValueType.Max)); } }

		/// <summary>
		/// Gets all the lumpy cashflows for the appropriate state (current/after), type (cost/income) and non financial (can only be one)
		/// </summary>
		/// <param name="current">current</param>
		/// <param name="operating">operating</param>
		/// <param name="nf">nf</param>
		/// <returns>IEnumerable of lumpy cashflows.</returns>
		public IEnumerable<ChangeEvaluatorLumpyCashflowSchedule> GetLumpyCashflows(bool current, bool operating, DecisionNonFinancial nf)
		{
			// Current costs are the default, so current=true with operating=true falls through
			// every branch. operating=false selects incomes and current=false selects the after
			// collections, so (false, false) gives AfterLumpyIncomes.
			var lumpyProfile = CurrentLumpyCosts;
			if (current && !operating)
			{
				lumpyProfile = CurrentLumpyIncomes;
			}
			else if (!current && operating)
			{
				lumpyProfile = AfterLumpyCosts;
			}
			else if (!current && !operating)
			{
				lumpyProfile = AfterLumpyIncomes;
			}

			// Without a usable non-financial definition, only schedules with no NonFinancial at
			// all are returned. A schedule whose NonFinancial has a null definition matches
			// neither this branch nor the next one.
			if (nf == null || nf.NonFinancialDefinition == null)
			{
				return lumpyProfile.Where(lc => lc.NonFinancial == null);
			}
			// Matching uses the definition's UniqueID, not object reference. Both Where calls are
			// deferred, so the filter runs against the collection's contents at the moment the
			// caller enumerates the result.
			return lumpyProfile.Where(lc => lc.NonFinancial != null && lc.NonFinancial.NonFinancialDefinition != null && lc.NonFinancial.NonFinancialDefinition.UniqueID == nf.NonFinancialDefinition.UniqueID);
		}

		#region Current Lumpy Cost Profile
		/// <summary>
		/// Current Lumpy Cost
		/// </summary>
		[Association("CurrentLC")]
		[Aggregated]
		public XPCollection<ChangeEvaluatorLumpyCashflowSchedule> CurrentLumpyCosts { get { if (currentLumpyCosts == null) { currentLumpyCosts = GetCollection<ChangeEvaluatorLumpyCashflowSchedule>("CurrentLumpyCosts"); } return currentLumpyCosts; } }

		/// <summary>
		/// Current Lumpy Income
		/// </summary>
		[Association("CurrentLOI")]
		[Aggregated]
		public XPCollection<ChangeEvaluatorLumpyCashflowSchedule> CurrentLumpyIncomes { get { if (currentLumpyIncomes == null) { currentLumpyIncomes = GetCollection<ChangeEvaluatorLumpyCashflowSchedule>("CurrentLumpyIncomes"); } return currentLumpyIncomes; } }
		#endregion

		/// <summary>
		/// The Lump Sum of the Current Operating Custom Cost
		/// </summary>
        public LumpSum CurrentOperatingCustomCost { get { return currentOperatingCustomCost; } set { currentOperatingCustomCost = HookObject(currentOperatingCustomCost, value); ChangeEvaluatorPropertyChanged("CurrentOperatingCustomCost", true, true); } }

		/// <summary>
		/// The Lump Sum of the Custom Operating Income
		/// </summary>
		public LumpSum CurrentOperatingCustomIncome { get { return currentOperatingCustomIncome; } set { currentOperatingCustomIncome = HookObject(currentOperatingCustomIncome, value); ChangeEvaluatorPropertyChanged("CurrentOperatingCustomIncome", true, true); } }
		#endregion

		#region Performance variables
		/// <summary>
		/// The cost per module for the current option.
		/// </summary>
		public SampleRange CurrentPerformance { get { return currentPerformance; } set { currentPerformance = HookObject(currentPerformance, value); ChangeEvaluatorPropertyChanged("CurrentPerformance", true, true); } }

		/// <summary>
		/// The value per module for the current option.
		/// </summary>
		public SampleRange CurrentPerformanceValue { get { return currentPerformanceValue; } set { currentPerformanceValue = HookObject(currentPerformanceValue, value); ChangeEvaluatorPropertyChanged("CurrentPerformanceValue", true, true); } }

		/// <summary>
		/// Current Performance Description
		/// </summary>
		[Size(250)]
		public string CurrentPerformanceDescription { get { return !string.IsNullOrWhiteSpace(currentPerformanceDescription) ? currentPerformanceDescription : "Asset performance"; } set { if (currentPerformanceDescription != value) { currentPerformanceDescription = value; ChangeEvaluatorPropertyChanged("CurrentPerformanceDescription", false, true); } } }

		/// <summary>
		/// Current Performance Unit
		/// </summary>
		[Size(250)]
		public string CurrentPerformanceUnit { get { return !string.IsNullOrWhiteSpace(currentPerformanceUnit) ? currentPerformanceUnit : "units"; } set { if (currentPerformanceUnit != value) { currentPerformanceUnit = value; ChangeEvaluatorPropertyChanged("CurrentPerformanceUnit", false, true); } } }
		#endregion

		#region Risk Events
		/// <summary>
		/// The risk event definition for after risk 1.
		/// </summary>
		public ChangeEvaluatorRiskedEvent AfterRisk1 { get { return afterRisk1; } set { afterRisk1 = HookObject(afterRisk1, value); ChangeEvaluatorPropertyChanged("AfterRisk1", true, true); } }

		/// <summary>
		/// The risk event definition for after risk 2.
		/// </summary>
		public ChangeEvaluatorRiskedEvent AfterRisk2 { get { return afterRisk2; } set { afterRisk2 = HookObject(afterRisk2, value); ChangeEvaluatorPropertyChanged("AfterRisk2", true, true); } }

		/// <summary>
		/// The risk event definition for after risk 3.
		/// </summary>
		public ChangeEvaluatorRiskedEvent AfterRisk3 { get { return afterRisk3; } set { afterRisk3 = HookObject(afterRisk3, value); ChangeEvaluatorPropertyChanged("AfterRisk3", true, true); } }
		#endregion

		#region After Option
		#region Operating Costs
		/// <summary>
		/// Returns the sum total of the operating risked costs, this is for plotting
		/// as the total of all recurring costs and one time occurrences.
		/// </summary>
		public SampleRangeCalc AfterRiskedCostsTotal { get { return new SampleRangeCalc(GetAfterRiskedTotal(SampleRangeValueType.Min, true, true, null), GetAfterRiskedTotal(SampleRangeValueType.Expected, true, true, null), GetAfterRiskedTotal(SampleRangeValueType.Max, true, true, null)); } }

		/// <summary>
		/// Returns the sum total of the operating risked costs, this is for plotting
		/// as the total of all recurring costs and one time occurrences.
		/// </summary>
		public SampleRangeCalc AfterRiskedCostsTotalNonBCRifBCREnabled { get { var isIncludeNonBCR = true; var isIncludeBCR = false; if (!BCREnabled) { isIncludeBCR = true; } return new SampleRangeCalc(GetAfterRiskedTotal(SampleRangeValueType.Min, isIncludeNonBCR, isIncludeBCR, null), GetAfterRiskedTotal(SampleRangeValueType.Expected, isIncludeNonBCR, isIncludeBCR, null), GetAfterRiskedTotal(SampleRangeValueType.Max, isIncludeNonBCR, isIncludeBCR, null)); } }

		/// <summary>
		/// Returns the sum total of the operating risked costs, this is for plotting
		/// as the total of all recurring costs and one time occurrences.
		/// </summary>
		public SampleRangeCalc AfterRiskedCostsTotalBCR { get { return new SampleRangeCalc(GetAfterRiskedTotal(SampleRangeValueType.Min, false, true, null), GetAfterRiskedTotal(SampleRangeValueType.Expected, false, true, null), GetAfterRiskedTotal(SampleRangeValueType.Max, false, true, null)); } }

		/// <summary>
		/// Returns the sum total of the operating performance costs, this is for plotting
		/// as the total of all recurring costs.
		/// </summary>
		public SampleRangeCalc AfterPerformanceCostsTotal { get { return new SampleRangeCalc(GetAfterPerformanceCosts(SampleRangeValueType.Min), GetAfterPerformanceCosts(SampleRangeValueType.Expected), GetAfterPerformanceCosts(SampleRangeValueType.Max)); } }

		/// <summary>
		/// Operating Costs
		/// </summary>
		[Association("AfterOC")]
		[Aggregated]
		public XPCollection<ChangeEvaluatorNamedCost> AfterOperatingCosts { get { if (afterOperatingCosts == null) { afterOperatingCosts = GetCollection<ChangeEvaluatorNamedCost>("AfterOperatingCosts"); } return afterOperatingCosts; } }

		/// <summary>
		/// Operating Incomes
		/// </summary>
		[Association("AfterOI")]
		[Aggregated]
		public XPCollection<ChangeEvaluatorNamedCost> AfterOperatingIncomes { get { if (afterOperatingIncomes == null) { afterOperatingIncomes = GetCollection<ChangeEvaluatorNamedCost>("AfterOperatingIncomes"); } return afterOperatingIncomes; } }

		/// <summary>
		/// The After Lumpy Cost Schedules.
		/// </summary>
		[Association("AfterLC")]
		[Aggregated]
		public XPCollection<ChangeEvaluatorLumpyCashflowSchedule> AfterLumpyCosts { get { if (afterLumpyCosts == null) { afterLumpyCosts = GetCollection<ChangeEvaluatorLumpyCashflowSchedule>("AfterLumpyCosts"); } return afterLumpyCosts; } }

		/// <summary>
		/// The After Lumpy Income Schedules.
		/// </summary>
		[Association("AfterLOI")]
		[Aggregated]
		public XPCollection<ChangeEvaluatorLumpyCashflowSchedule> AfterLumpyIncomes { get { if (afterLumpyIncomes == null) { afterLumpyIncomes = GetCollection<ChangeEvaluatorLumpyCashflowSchedule>("AfterLumpyIncomes"); } return afterLumpyIncomes; } }

		/// <summary>
		/// The Lump Sum of the After Operating Custom Cost
		/// </summary>
        public LumpSum AfterOperatingCustomCost { get { return afterOperatingCustomCost; } set { afterOperatingCustomCost = HookObject(afterOperatingCustomCost, value); ChangeEvaluatorPropertyChanged("AfterOperatingCustomCost", true, true); } }

		/// <summary>
		/// The Lump Sum of the After Custom Operating Income
		/// </summary>
		public LumpSum AfterOperatingCustomIncome { get { return afterOperatingCustomIncome; } set { afterOperatingCustomIncome = HookObject(afterOperatingCustomIncome, value); ChangeEvaluatorPropertyChanged("AfterOperatingCustomIncome", true, true); } }

		#endregion

		#region Performance variables
		/// <summary>
		/// The cost per module.
		/// </summary>
		public SampleRange AfterPerformance { get { return afterPerformance; } set { afterPerformance = HookObject(afterPerformance, value); ChangeEvaluatorPropertyChanged("AfterPerformance", true, true); } }

		/// <summary>
		/// The value per module for the after option.
		/// </summary>
		public SampleRange AfterPerformanceValue { get { return afterPerformanceValue; } set { afterPerformanceValue = HookObject(afterPerformanceValue, value); ChangeEvaluatorPropertyChanged("AfterPerformanceValue", true, true); } }

		/// <summary>
		/// After Performance Description
		/// </summary>
		[Size(250)]
		public string AfterPerformanceDescription { get { return !string.IsNullOrWhiteSpace(afterPerformanceDescription) ? afterPerformanceDescription : "Asset performance"; } set { if (afterPerformanceDescription != value) { afterPerformanceDescription = value; ChangeEvaluatorPropertyChanged("AfterPerformanceDescription", false, true); } } }

		/// <summary>
		/// After Performance Unit
		/// </summary>
		[Size(250)]
		public string AfterPerformanceUnit { get { return !string.IsNullOrWhiteSpace(afterPerformanceUnit) ? afterPerformanceUnit : "units"; } set { if (afterPerformanceUnit != value) { afterPerformanceUnit = value; ChangeEvaluatorPropertyChanged("AfterPerformanceUnit", false, true); } } }
		#endregion
		#endregion

        /// <summary>
        /// The likelihood that the changes will actually result in the benefits being realised.
        /// </summary>
        public SampleRange ConfidenceInBenefitsRealisationPercent { get { return confidenceInBenefitsRealisationPercent; } set { confidenceInBenefitsRealisationPercent = HookObject(confidenceInBenefitsRealisationPercent, value); ChangeEvaluatorPropertyChanged("ConfidenceInBenefitsRealisationPercent", true, true); } }

        #region RBI Justification

        /// <summary>
        /// Why are these benefits needed - duty owner.
        /// </summary>
        [Size(-1)] // unlimited
        public string LegalConstraintAuthority { get { return legalConstraintAuthority; } set { if (legalConstraintAuthority != value) { legalConstraintAuthority = value; OnPropertyChanged("LegalConstraintAuthority", true, false, true); } } }

        /// <summary>
        /// Why are these benefits needed - description.
        /// </summary>
        [Size(-1)] // unlimited
        public string LegalConstraintDescription { get { return legalConstraintDescription; } set { if (legalConstraintDescription != value) { legalConstraintDescription = value; OnPropertyChanged("LegalConstraintDescription", true, false, true); } } }

        /// <summary>
        /// SHINE Justification - duty owner.
        /// </summary>
        [Size(-1)] // unlimited
        public string ShineAuthority { get { return shineAuthority; } set { if (shineAuthority != value) { shineAuthority = value; OnPropertyChanged("ShineAuthority", true, false, true); } } }

        /// <summary>
        /// SHINE Justification - description.
        /// </summary>
        [Size(-1)] // unlimited
        public string ShineDescription { get { return shineDescription; } set { if (shineDescription != value) { shineDescription = value; OnPropertyChanged("ShineDescription", true, false, true); } } }

        #endregion
        /// <summary>
        /// Gets and sets the BenefitsDelay in years.
        /// </summary>
        public SampleRange BenefitsDelay
        {
            get
            {
                return benefitsDelay;
            }
            set
            {
                // Compared by reference: assigning the same instance does nothing, while a
                // different instance moves the event subscription across.
                if (benefitsDelay != value)
                {
                    // Detaching from the outgoing range matters because the handler reads the
                    // BenefitsDelay property rather than the sender. A stale subscription would
                    // let edits on the old range rewrite bounds on the new one.
                    if (benefitsDelay != null) { benefitsDelay.PropertyChanged -= BenefitsDelay_PropertyChanged; }
                    benefitsDelay = value;
                    // Only a non-null range is subscribed, so after assigning null no
                    // normalisation happens until a new range is set.
                    if (value != null) { benefitsDelay.PropertyChanged += BenefitsDelay_PropertyChanged; }

                    ChangeEvaluatorPropertyChanged("BenefitsDelay", true, true);
                }
            }
        }

        /// <summary>
        /// Keeps each bound of the delay range whole. When Min, Expected or Max changes, the value
        /// is passed through CommonUtilities.ConvertToInt and written back only if the integer
        /// differs. If that write raises PropertyChanged again, the second pass finds an equal
        /// value and stops, so the inequality check is what ends the re-entry. Other property names
        /// are ignored.
        /// </summary>
        private void BenefitsDelay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Min":
                    var minInt = CommonUtilities.ConvertToInt(BenefitsDelay.Min, 0, false);
                    if (minInt != BenefitsDelay.Min)
                    {
                        BenefitsDelay.Min = minInt;
                    }
                    break;
                case "Expected":
                    var expectedInt = CommonUtilities.ConvertToInt(BenefitsDelay.Expected, 0, false);
                    if (expectedInt != BenefitsDelay.Expected)
                    {
                        BenefitsDelay.Expected = expectedInt;
                    }
                    break;
                case "Max":
                    var maxInt = CommonUtilities.ConvertToInt(BenefitsDelay.Max, 0, false);
                    if (maxInt != BenefitsDelay.Max)
                    {
                        BenefitsDelay.Max = maxInt;
                    }
                    break;
            }
        }

        /// <summary>
        /// Benefits Start
        /// </summary>
        public SampleRange BenefitsStart
        {
            get
            {
                return benefitsStart;
            }
            set
            {
                // Same reference check and subscription move as BenefitsDelay, so only the
                // currently assigned start range is normalised.
                if (benefitsStart != value)
                {
                    if (benefitsStart != null) { benefitsStart.PropertyChanged -= BenefitsStart_PropertyChanged; }
                    benefitsStart = value;
                    if (value != null) { benefitsStart.PropertyChanged += BenefitsStart_PropertyChanged; }

                    ChangeEvaluatorPropertyChanged("BenefitsStart", true, true);
                }
            }
        }

        /// <summary>
        /// Same whole-number normalisation as BenefitsDelay_PropertyChanged, applied to
        /// BenefitsStart. It also reads the property instead of the sender, so keep the two
        /// handlers in step when changing either.
        /// </summary>
        private void BenefitsStart_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Min":
                    var minInt = CommonUtilities.ConvertToInt(BenefitsStart.Min, 0, false);
                    if (minInt != BenefitsStart.Min)
                    {
                        BenefitsStart.Min = minInt;
                    }
                    break;
                case "Expected":
                    var expectedInt = CommonUtilities.ConvertToInt(BenefitsStart.Expected, 0, false);
                    if (expectedInt != BenefitsStart.Expected)
                    {
                        BenefitsStart.Expected = expectedInt;
                    }
                    break;
                case "Max":
                    var maxInt = CommonUtilities.ConvertToInt(BenefitsStart.Max, 0, false);
                    if (maxInt != BenefitsStart.Max)
                    {
                        BenefitsStart.Max = maxInt;
                    }
                    break;
            }
        }

        /// <summary>
        /// Should the results be calculating considering a benefits delay.
        /// </summary>
        public bool UseBenefitsDelay
        {
            get
            {
                return useBenefitsDelay;
            }
            set
            {
                // Only a real change raises ChangeEvaluatorPropertyChanged; assigning the same
                // flag again is silent.
                if (useBenefitsDelay != value)
                {
                    useBenefitsDelay = value;
                    ChangeEvaluatorPropertyChanged("UseBenefitsDelay", true, true);
                }
            }
        }

        /// <summary>
        /// The cost benefit horizon in a range of good to bad scenarios in years.
        /// </summary>
        public double? BenefitsHorizon
        {
            get
            {
                return benefitsHorizon;
            }
            set
            {
                // The incoming value is converted to an integer before comparison and storage, so
                // the horizon only ever holds a whole number or null. A null value stays null.
                int? valueInt = null;
                if (value.HasValue)
                {
                    valueInt = CommonUtilities.ConvertToInt(value.Value, 0, false);
                }

                // Comparing against the converted value means a write that converts to what is
                // already stored, such as 10.0 over a stored 10, changes nothing and raises no
                // notice.
                if (benefitsHorizon != (double?) valueInt)
                {
                    benefitsHorizon = (double?)valueInt;

                    // Resizing happens only outside loading, for a positive horizon shorter than
                    // the planning horizon, and only for the operating lumpy schedules, since
                    // planningCosts is false. Example: with a planning horizon of 20, setting 10
                    // resizes every current and after lumpy schedule to 10 years, while setting 25
                    // or 0 leaves them alone. Math.Ceiling changes nothing here because the value
                    // is already whole.
                    if (!IsLoading && IsLoaded && valueInt != null && benefitsHorizon.Value > 0 && (benefitsHorizon.Value < PlanningHorizon))
                    {
                        // Update the Lumpy Cashflow distributions
                        UpdatePlanningHorizonLumpy(Convert.ToInt32(Math.Ceiling(benefitsHorizon.Value)), false, true);
                    }
                    ChangeEvaluatorPropertyChanged("BenefitsHorizon", true, true);
                }
            }
        }

        /// <summary>
        /// Cashflow over customised benefits horizon (if used).
        /// </summary>
        public SampleRange BenefitsHorizonCashflow
        {
            get
            {
                return benefitsHorizonCashflow;
            }
            set
            {
                // This setter has no equality check of its own, so the notice is raised on every
                // assignment, including the same instance.
                benefitsHorizonCashflow = HookObject(benefitsHorizonCashflow, value);
                ChangeEvaluatorPropertyChanged("BenefitsHorizonCashflow", true, true);
            }
        }
        
        /// <summary>
        /// The planning horizon of the decision.
        /// </summary>
        public override double PlanningHorizon
        {
            get
            {
                return base.PlanningHorizon;
            }

            set
            {
                // The base value is stored before the resize, so the schedules and the notice both
                // follow the new horizon.
                base.PlanningHorizon = value;
                // Fractional horizons round up for the schedules, so 12.3 years gives 13 yearly
                // slots. Both the planning-cost schedules and all operating lumpy schedules are
                // resized, even when a shorter BenefitsHorizon is set. A zero or negative value,
                // or a write during loading, is stored without any resize.
                if (!IsLoading && IsLoaded && value > 0)
                {
                    // Update the Lumpy Cashflow distributions
                    UpdatePlanningHorizonLumpy(Convert.ToInt32(Math.Ceiling(value)), true, true);
                }
                // Raised on every assignment, because this setter does not compare with the old
                // value.
                ChangeEvaluatorPropertyChanged("PlanningHorizon", true, true);
            }
        }

        /// <summary>
        /// Resizes lumpy schedules to numberOfYears in two independent groups. planningCosts covers
        /// the three cost schedules and the downtime schedule. opCashflows covers every schedule in
        /// the four current and after cost and income collections. PlanningHorizon passes both
        /// flags; BenefitsHorizon passes only the second.
        /// </summary>
        private void UpdatePlanningHorizonLumpy(int numberOfYears, bool planningCosts, bool opCashflows)
        {
            if (planningCosts)
            {
                SynchLumpyCashflowToPlanningHorizon(Cost1Lumpy, numberOfYears);
                SynchLumpyCashflowToPlanningHorizon(Cost2Lumpy, numberOfYears);
                SynchLumpyCashflowToPlanningHorizon(Cost3Lumpy, numberOfYears);
                SynchLumpyCashflowToPlanningHorizon(DowntimeLumpy, numberOfYears);
            }

            if (opCashflows)
            {
                foreach (var lc in CurrentLumpyCosts)
                {
                    SynchLumpyCashflowToPlanningHorizon(lc, numberOfYears);
                }
                foreach (var lc in CurrentLumpyIncomes)
                {
                    SynchLumpyCashflowToPlanningHorizon(lc, numberOfYears);
                }
                foreach (var lc in AfterLumpyCosts)
                {
                    SynchLumpyCashflowToPlanningHorizon(lc, numberOfYears);
                }
                foreach (var lc in AfterLumpyIncomes)
                {
                    SynchLumpyCashflowToPlanningHorizon(lc, numberOfYears);
                }
            }
        }

        /// <summary>
        /// The single point where a schedule is resized; it hands the year count straight to
        /// SetupCashflows.
        /// </summary>
        private void SynchLumpyCashflowToPlanningHorizon(ChangeEvaluatorLumpyCashflowSchedule lc, int numberOfYears)
        {
            lc.SetupCashflows(numberOfYears);
        }


        /// <summary>
        /// A convenience property used for the UI.
        /// </summary>
        [NonPersistent]
        public ChangeEvaluatorResults SelectedResultSet
        {
            get
            {
                // Falls back to the main results while no saved set is selected, so assigning null
                // returns the view to ChangeEvaluatorResults.
                return selectedResultSet ?? ChangeEvaluatorResults;
            }

            set
            {
                if (value != selectedResultSet)
                {
                    selectedResultSet = value;
                    ChangeEvaluatorPropertyChanged("SelectedResultSet", false, false);
                }
            }
        }

        /// <summary>
        /// The results of the cost benefit analysis - this is the main results set.
        /// </summary>
        [Aggregated]
        public ChangeEvaluatorResults ChangeEvaluatorResults
        {
            get
            {
                return results;
            }
            set
            {
                // No equality check, so the notice is raised even when the same results object is
                // assigned again.
                results = value;
                ChangeEvaluatorPropertyChanged("ChangeEvaluatorResults", false, true);
            }
        }
        
        /// <summary>
        /// Saved results sets
        /// </summary>
        [Association(typeof(ChangeEvaluatorResults))]
        public XPCollection<ChangeEvaluatorResults> ChangeEvaluatorResultSets { get { if (changeEvaluatorResultSets == null) { changeEvaluatorResultSets = GetCollection<ChangeEvaluatorResults>("ChangeEvaluatorResultSets"); } return changeEvaluatorResultSets; } }

        /// <summary>
        /// A convenience method to get the expected result for the Approval criterion.
        /// </summary>
        /// <returns>Approval Criterion result or null if study non-calculated.</returns>
        public double? ApprovalCriterionResult
        {
            get
            {
                // Null when the study is not calculated or the approval type is not one of the
                // listed cases. Once calculated, ChangeEvaluatorResults and the chosen metric are
                // dereferenced without a null check, so both must be present. This reads the main
                // results, not SelectedResultSet.
                if (IsCalculated)
                {
                    switch (ApprovalType)
                    {
                        case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                            return ChangeEvaluatorResults.IRR.Expected;

                        case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                            return ChangeEvaluatorResults.DiscountedPaybackPeriod.Expected;

                        case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                            return ChangeEvaluatorResults.ProfitabilityIndex.Expected;

                        case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                            return ChangeEvaluatorResults.FYRR.Expected;

                        case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                            return ChangeEvaluatorResults.NPV.Expected;

                        // The plain and compliance variants read the same metric; only their
                        // thresholds differ.
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                            return ChangeEvaluatorResults.BCR.Expected;

                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                        case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                            return ChangeEvaluatorResults.BCR2.Expected;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// A convenience method to get the sample range result for the Approval criterion.
        /// </summary>
        /// <returns>Approval Criterion result sample range or null if study non-calculated.</returns>
        public SampleRange GetApprovalCriterionResult()
        {
            // Uses the same mapping as ApprovalCriterionResult but returns the whole range instead
            // of its expected value. Keep the two switches in step so the scalar and the range
            // always describe the same metric.
            if (IsCalculated)
            {
                switch (ApprovalType)
                {
                    case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                        return ChangeEvaluatorResults.IRR;

                    case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                        return ChangeEvaluatorResults.DiscountedPaybackPeriod;

                    case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                        return ChangeEvaluatorResults.ProfitabilityIndex;

                    case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                        return ChangeEvaluatorResults.FYRR;

                    case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                        return ChangeEvaluatorResults.NPV;

                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                        return ChangeEvaluatorResults.BCR;

                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                    case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                        return ChangeEvaluatorResults.BCR2;
                }
            }

            return null;
        }

        /// <summary>
        /// False unless the study is calculated and the approval type maps to a metric with a
        /// value. The comparison itself, including its direction for each criterion, is made by
        /// ResultIsBetterThanApprovalThreshold. ApprovalCriterionResult is recomputed on each of
        /// its two reads here.
        /// </summary>
        public bool PassesApprovalThreshold
        {
            get 
            {
                if (IsCalculated)
                {
                    if (ApprovalCriterionResult.HasValue)
                    {
                        return ResultIsBetterThanApprovalThreshold(ApprovalCriterionResult.Value);
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Picks the translated label by precedence: compliance with Shine first, then compliance
        /// alone, then Shine alone, and the plain safety label when neither flag is set.
        /// </summary>
        public string SafetyLabel
        {
            get
            {
                if (IsStudyChangesCompliance && IsStudyChangesShine)
                {
                    return TranslationManager.GetTranslation("ChangeEvaluator.Results.KeyResults.PremiumPaidComplianceShine");
                }

                if (IsStudyChangesCompliance)
                {
                    return TranslationManager.GetTranslation("ChangeEvaluator.Results.KeyResults.PremiumPaidCompliance");
                }

                if (IsStudyChangesShine)
                {
                    return TranslationManager.GetTranslation("ChangeEvaluator.Results.KeyResults.PremiumPaidShine");
                }

                return TranslationManager.GetTranslation("ChangeEvaluator.Results.KeyResults.PremiumPaidSafety");
            }
        }

        public double DiscountRatePercentPerYear
        {
            get
            {
                return discountRatePercentPerYear;
            }

            // No equality check, so every assignment raises the notice, unlike
            // RequiredPaybackPeriod below.
            set
            {
                discountRatePercentPerYear = value;
                ChangeEvaluatorPropertyChanged("DiscountRatePercentPerYear", true, true);
            }
        }

        public double RequiredPaybackPeriod
        {
            get
            {
                return requiredPaybackPeriod;
            }

            set
            {
                if (requiredPaybackPeriod != value)
                {
                    requiredPaybackPeriod = value;
                    ChangeEvaluatorPropertyChanged("RequiredPaybackPeriod", true, true);
                }
            }
        }
	
		

		/// <summary>
		/// Replaces the after state with a copy of the current state. It covers risks and their
		/// flags, operating costs and incomes, lumpy schedules, lump sums and performance settings,
		/// then reconnects non-financial links.
		/// </summary>
		public void CopyCurrentToAfter()
		{
			// Cleared for the whole copy and restored by SetLoaded(true) near the end. Code that
			// checks IsLoaded, such as the horizon setters' resize step, therefore stays inactive
			// while the after side is only partly built.
			IsLoaded = false;
			// Risk definitions are copied into the existing after risk objects rather than
			// replacing them, so all six risk instances must already exist. The six flags that
			// follow carry over which current risks the study changes.
			CurrentRisk1.CopyTo(AfterRisk1);
			CurrentRisk2.CopyTo(AfterRisk2);
			CurrentRisk3.CopyTo(AfterRisk3);
			IsStudyChangesAfterRiskBCR1 = IsStudyChangesCurrentRiskBCR1;
			IsStudyChangesAfterRiskBCR2 = IsStudyChangesCurrentRiskBCR2;
			IsStudyChangesAfterRiskBCR3 = IsStudyChangesCurrentRiskBCR3;
			IsStudyChangesAfterRisk1 = IsStudyChangesCurrentRisk1;
			IsStudyChangesAfterRisk2 = IsStudyChangesCurrentRisk2;
			IsStudyChangesAfterRisk3 = IsStudyChangesCurrentRisk3;

			// Operating Costs
			AfterOperatingCosts.Clear(true);
			AfterOperatingIncomes.Clear(true);
			// Each operating cost is rebuilt as a new object in the same session instead of being
			// moved, so the current and after lists stay independent. The non-financial link is
			// carried over only as a name in tempDecisionNonFinancialName, which is null when the
			// source has none. RewireDecisionNonFinancials runs only after all copying is done.
			foreach (var oc in CurrentOperatingCosts)
			{
                var noc = new ChangeEvaluatorNamedCost(Session, true);
				noc.Name = oc.Name;
				noc.IsBCR = oc.IsBCR;
				noc.Cost.Reset(oc.Cost);
				noc.tempDecisionNonFinancialName = oc.NonFinancial?.Name;
				noc.IsLoaded = true;

				AfterOperatingCosts.Add(noc);
			}
			// Incomes go through the same steps as costs; when a field is added to the named cost,
			// update both loops the same way.
			foreach (var oi in CurrentOperatingIncomes)
			{
                var noi = new ChangeEvaluatorNamedCost(Session, true);
				noi.Name = oi.Name;
				noi.IsBCR = oi.IsBCR;
				noi.Cost.Reset(oi.Cost);
				noi.tempDecisionNonFinancialName = oi.NonFinancial?.Name;
				noi.IsLoaded = true;

				AfterOperatingIncomes.Add(noi);
			}
			// Lumpy Costs
			if (CurrentLumpyCosts != null)
			{
				// Lumpy schedules are cloned as a whole collection instead of field by field like
				// the named costs above.
				SerialisationUtils.XPCollectionClone(CurrentLumpyCosts, AfterLumpyCosts, true);
			}
            if (CurrentLumpyIncomes != null)
            {
                SerialisationUtils.XPCollectionClone(CurrentLumpyIncomes, AfterLumpyIncomes, true);
            }
            // Lump Sums
            AfterOperatingCustomCost.Reset(CurrentOperatingCustomCost);
            // Lump sums and performance ranges are reset in place from their current counterparts,
            // so the after objects keep their identity and must not be null.
            AfterOperatingCustomIncome.Reset(CurrentOperatingCustomIncome);
			AfterPerformance.Reset(CurrentPerformance);
            AfterPerformanceValue.Reset(CurrentPerformanceValue);
			// Copies the raw field, so a blank current description stays blank on the after side
			// and still reads as the default text.
			AfterPerformanceDescription = currentPerformanceDescription;
			// Reads through the property, so a blank current unit is stored on the after side as
			// the literal default text.
			AfterPerformanceUnit = CurrentPerformanceUnit;
			// With every after cost in place, the stored non-financial names are matched against
			// the decision's available non-financials. When ChangeEvaluatorDecision is null, null
			// is passed.
			RewireDecisionNonFinancials(ChangeEvaluatorDecision?.AvailableNonFinancials, true);
			
			// Restored before the notices below, so they are raised with the study in its loaded
			// state.
			SetLoaded(true);

			// Raise property changed for calculated property so it updates UI.
			OnPropertyChanged($"AfterOperatingCostsTotal", true, true, true, true, true);
			// Each of these totals is a getter that builds a fresh SampleRangeCalc on every read
			// and has no setter to raise its own notice. The names must therefore match the
			// property names exactly for listeners to refresh.
			OnPropertyChanged($"AfterRiskedCostsTotal", true, true, true, true, true);
			// This total includes only non-BCR risked costs when BCREnabled is true, and equals
			// AfterRiskedCostsTotal when it is false. AfterRiskedCostsTotalBCR on the next line
			// covers only BCR costs.
			OnPropertyChanged($"AfterRiskedCostsTotalNonBCRifBCREnabled", true, true, true, true, true);
			OnPropertyChanged($"AfterRiskedCostsTotalBCR", true, true, true, true, true);
			OnPropertyChanged($"AfterPerformanceCostsTotal", true, true, true, true, true);
		}
	}
    #endregion
}
