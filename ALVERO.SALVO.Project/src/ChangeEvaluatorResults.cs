/*
 * Keeps one set of change-evaluation results inside an XPO Session, with a SampleRange for each
 * reported figure: current and after totals, cost and benefit of the change, and investment
 * measures such as NPV, IRR and BCR. The initialising constructor creates the ranges, and OnLoaded
 * fills in any that come back null. SmartReset takes three ChangeEvaluatorResultsCalc passes (min,
 * expected and max) and copies each figure into its range. Figures with a better or worse
 * direction go through the SampleRangeProject extensions, which sort the three values into a fixed
 * order. Reset instead passes 0 to each range's Reset.
 */
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// Each result is a separate SampleRange reference, so code that holds one of them sees later
	/// Reset and SmartReset calls on it; assigning a new range through a setter replaces that link
	/// instead.
	/// </summary>
	public class ChangeEvaluatorResults : Model
	{
		/// <summary>
		/// Backing field for NonFinancial; when it is null the set counts as the financial result
		/// set.
		/// </summary>
		DecisionNonFinancial nonFinancial;

		/// <summary>
		/// Derived, not stored: gives the linked non-financial decision's Name, or the translated
		/// default financial name when NonFinancial is null.
		/// </summary>
		public string ResultSetName
		{
			get
			{
				return NonFinancial != null ? NonFinancial.Name : TranslationManager.GetTranslation("General.Misc.Results.DefaultResultSetNameFinancial");
			}
		}


		public DecisionNonFinancial NonFinancial
		{
			get {return nonFinancial;}
			// Raises a notification for ResultSetName as well, because that name is derived from
			// this value and bound views would otherwise keep showing the old name.
			set
			{
				this.nonFinancial = value;
				OnPropertyChanged(nameof(NonFinancial));
				OnPropertyChanged(nameof(ResultSetName));
			}
		}

		/// <summary>
		/// Creates a new SampleRange in the same session for the result properties, so Reset and
		/// SmartReset can call them without null checks on a freshly built object.
		/// </summary>
		public ChangeEvaluatorResults(Session session, bool initialise) : base(session)
		{
			CurrentOperatingCostsTotal = new SampleRange(session);
			AfterOperatingCostsTotal = new SampleRange(session);
			CurrentOperatingIncomesTotal = new SampleRange(session);
			AfterOperatingIncomesTotal = new SampleRange(session);
			CurrentRiskedCostsTotal = new SampleRange(session);
			AfterOperatingCostsTotal = new SampleRange(session);
			this.afterOperatingIncomesTotal = new SampleRange(session);
			AfterRiskedCostsTotal = new SampleRange(session);
			CostOfChange = new SampleRange(session);
			CostOfChangeNPV = new SampleRange(session);
			BenefitsOfChange = new SampleRange(session);
			BenefitsOfChangeCustomCost = new SampleRange(session);
			PerformanceImprovement = new SampleRange(session);

			TotalBenefit = new SampleRange(session);
			TotalBenefitNPV = new SampleRange(session);
			TotalBenefitNPVOpCosts = new SampleRange(session);
			TotalBenefitNPVOpIncomes = new SampleRange(session);
			TotalBenefitNPVRisks = new SampleRange(session);
			TotalBenefitBCRNPV = new SampleRange(session);
			TotalContinuousBenefit = new SampleRange(session);
			AverageDiscreteBenefit = new SampleRange(session);
			TotalBenefitCustomCost = new SampleRange(session);

			NPV = new SampleRange(session);
			DiscountedPaybackPeriod = new SampleRange(session);
			PremiumPaidForSafety = new SampleRange(session);
			EAC = new SampleRange(session);
			IRR = new SampleRange(session);
			BCR = new SampleRange(session);
			BCR2 = new SampleRange(session);
			FYRR = new SampleRange(session);
			ProfitabilityIndex = new SampleRange(session);
		}

		/// <summary>
		/// Constructor used by XPO when it loads a stored object; the ranges then come from
		/// storage, and OnLoaded fills any that load as null.
		/// </summary>
		public ChangeEvaluatorResults(Session session) : base(session)
		{}

		/// <summary>
		/// After the base load, creates an empty range for any of these results that loaded as
		/// null, so later Reset and SmartReset calls on them do not hit a null reference; results
		/// not listed here are used as loaded.
		/// </summary>
		protected override void OnLoaded()
		{
			base.OnLoaded();
			if (CostOfChangeNPV == null)
				CostOfChangeNPV = new SampleRange(Session);
			if (TotalBenefitNPV == null)
				TotalBenefitNPV = new SampleRange(Session);
			if (TotalBenefitNPVOpCosts == null)
				TotalBenefitNPVOpCosts = new SampleRange(Session);
			if (TotalBenefitNPVOpIncomes == null)
				TotalBenefitNPVOpIncomes = new SampleRange(Session);
			if (TotalBenefitNPVRisks == null)
				TotalBenefitNPVRisks = new SampleRange(Session);
			if (TotalBenefitBCRNPV == null)
				TotalBenefitBCRNPV = new SampleRange(Session);
			if (TotalContinuousBenefit == null)
				TotalContinuousBenefit = new SampleRange(Session);
			if (AverageDiscreteBenefit == null)
				AverageDiscreteBenefit = new SampleRange(Session);
			if (BCR == null)
				BCR = new SampleRange(Session);
			if (BCR2 == null)
				BCR2 = new SampleRange(Session);
			if (FYRR == null)
				FYRR = new SampleRange(Session);
		}

		#region Fields

		private SampleRange currentOperatingCostsTotal;
		private SampleRange currentOperatingIncomesTotal;
		private SampleRange currentRiskedCostsTotal;

		private SampleRange afterOperatingCostsTotal;
		private SampleRange afterOperatingIncomesTotal;
		private SampleRange afterRiskedCostsTotal;

		private SampleRange costOfChange;
		private SampleRange costOfChangeNPV;

		private SampleRange benefitsOfChange;
		private SampleRange benefitsOfChangeCustomCost;
		private SampleRange performanceImprovement;

		private SampleRange totalBenefit;
		private SampleRange totalBenefitNPV;
		private SampleRange totalBenefitNPVOpCosts;
		private SampleRange totalBenefitNPVOpIncomes;
		private SampleRange totalBenefitNPVRisks;
		private SampleRange totalBenefitBCRNPV;
		private SampleRange totalContinuousBenefit;
		private SampleRange averageDiscreteBenefit;
		private SampleRange totalBenefitCustomCost;

		private SampleRange npv;
		private SampleRange discountedPaybackPeriod;
		private SampleRange premiumPaidForSafety;
		private SampleRange eac;
		private SampleRange irr;
		private SampleRange bcr;
		private SampleRange profitabilityIndex;
		private SampleRange bcr2;
		private SampleRange fyrr;

		#endregion

		#region Properties

		/// <summary>
		/// XPO association field linking these results to their owning ChangeEvaluatorStudy; the
		/// other end of the relationship is declared on that class.
		/// </summary>
		[Association]
		public ChangeEvaluatorStudy ChangeEvaluatorStudy;

		/// <summary>
		/// Every SampleRange setter below follows the same pattern: it stores the reference and
		/// raises OnPropertyChanged with the same three flag arguments.
		/// </summary>
		public SampleRange CurrentOperatingCostsTotal
		{
			get { return currentOperatingCostsTotal; }
			set
			{
				currentOperatingCostsTotal = value;
				OnPropertyChanged(nameof(CurrentOperatingCostsTotal), true, false, true);
			}
		}

		public SampleRange CurrentOperatingIncomesTotal
		{
			get { return currentOperatingIncomesTotal; }
			set
			{
				currentOperatingIncomesTotal = value;
				OnPropertyChanged(nameof(CurrentOperatingIncomesTotal), true, false, true);
			}
		}

		public SampleRange CurrentRiskedCostsTotal
		{
			get { return currentRiskedCostsTotal; }
			set
			{
				currentRiskedCostsTotal = value;
				OnPropertyChanged(nameof(CurrentRiskedCostsTotal), true, false, true);
			}
		}

		public SampleRange AfterOperatingCostsTotal
		{
			get { return afterOperatingCostsTotal; }
			set
			{
				afterOperatingCostsTotal = value;
				OnPropertyChanged(nameof(AfterOperatingCostsTotal), true, false, true);
			}
		}

		public SampleRange AfterOperatingIncomesTotal
		{
			get { return afterOperatingIncomesTotal; }
			set
			{
				afterOperatingIncomesTotal = value;
				OnPropertyChanged(nameof(AfterOperatingIncomesTotal), true, false, true);
			}
		}

		public SampleRange AfterRiskedCostsTotal
		{
			get { return afterRiskedCostsTotal; }
			set
			{
				afterRiskedCostsTotal = value;
				OnPropertyChanged(nameof(AfterRiskedCostsTotal), true, false, true);
			}
		}

		public SampleRange CostOfChange
		{
			get { return costOfChange; }
			set
			{
				costOfChange = value;
				OnPropertyChanged(nameof(CostOfChange), true, false, true);
			}
		}

		public SampleRange CostOfChangeNPV
		{
			get { return costOfChangeNPV; }
			set
			{
				costOfChangeNPV = value;
				OnPropertyChanged(nameof(CostOfChangeNPV), true, false, true);
			}
		}

		public SampleRange BenefitsOfChange
		{
			get { return benefitsOfChange;
			}
			set
			{
				benefitsOfChange = value;
				OnPropertyChanged(nameof(BenefitsOfChange), true, false, true);
			}
		}

		public SampleRange BenefitsOfChangeCustomCost
		{
			get { return benefitsOfChangeCustomCost; }
			set
			{
				benefitsOfChangeCustomCost = value;
				OnPropertyChanged(nameof(BenefitsOfChangeCustomCost), true, false, true);
			}
		}

		public SampleRange PerformanceImprovement
		{
			get { return performanceImprovement; }
			set
			{
				performanceImprovement = value;
				OnPropertyChanged(nameof(PerformanceImprovement), true, false, true);
			}
		}

		public SampleRange TotalBenefit
		{
			get { return totalBenefit; }
			set
			{
				totalBenefit = value;
				OnPropertyChanged(nameof(TotalBenefit), true, false, true);
			}
		}

		public SampleRange TotalBenefitNPV
		{
			get { return totalBenefitNPV; }
			set
			{
				totalBenefitNPV = value;
				OnPropertyChanged(nameof(TotalBenefitNPV), true, false, true);
			}
		}

		public SampleRange TotalBenefitNPVOpCosts
		{
			get { return totalBenefitNPVOpCosts; }
			set
			{
				totalBenefitNPVOpCosts = value;
				OnPropertyChanged(nameof(TotalBenefitNPVOpCosts), true, false, true);
			}
		}

		public SampleRange TotalBenefitNPVOpIncomes
		{
			get { return totalBenefitNPVOpIncomes; }
			set
			{
				totalBenefitNPVOpIncomes = value;
				OnPropertyChanged(nameof(TotalBenefitNPVOpIncomes), true, false, true);
			}
		}

		public SampleRange TotalBenefitNPVRisks
		{
			get { return totalBenefitNPVRisks; }
			set
			{
				totalBenefitNPVRisks = value;
				OnPropertyChanged(nameof(TotalBenefitNPVRisks), true, false, true);
			}
		}

		public SampleRange TotalBenefitBCRNPV
		{
			get { return totalBenefitBCRNPV; }
			set
			{
				totalBenefitBCRNPV = value;
				OnPropertyChanged(nameof(TotalBenefitBCRNPV), true, false, true);
			}
		}

		public SampleRange TotalContinuousBenefit
		{
			get { return totalContinuousBenefit; }
			set
			{
				totalContinuousBenefit = value;
				OnPropertyChanged(nameof(TotalContinuousBenefit), true, false, true);
			}
		}

		public SampleRange AverageDiscreteBenefit
		{
			get { return averageDiscreteBenefit; }
			set
			{
				averageDiscreteBenefit = value;
				OnPropertyChanged(nameof(AverageDiscreteBenefit), true, false, true);
			}
		}

		public SampleRange TotalBenefitCustomCost
		{
			get { return totalBenefitCustomCost; }
			set
			{
				totalBenefitCustomCost = value;
				OnPropertyChanged(nameof(TotalBenefitCustomCost), true, false, true);
			}
		}

		public SampleRange NPV
		{
			get { return npv; }
			set
			{
				npv = value;
				OnPropertyChanged(nameof(NPV), true, false, true);
			}
		}


		public SampleRange DiscountedPaybackPeriod
		{
			get { return discountedPaybackPeriod; }
			set
			{
				discountedPaybackPeriod = value;
				OnPropertyChanged(nameof(DiscountedPaybackPeriod), true, false, true);
			}
		}

		public SampleRange PremiumPaidForSafety
		{
			get { return premiumPaidForSafety; }
			set
			{
				premiumPaidForSafety = value;
				OnPropertyChanged(nameof(PremiumPaidForSafety), true, false, true);
			}
		}

		public SampleRange EAC
		{
			get { return eac; }
			set
			{
				eac = value;
				OnPropertyChanged(nameof(EAC), true, false, true);
			}
		}

		public SampleRange IRR
		{
			get { return irr; }
			set
			{
				irr = value;
				OnPropertyChanged(nameof(IRR), true, false, true);
			}
		}

		public SampleRange ProfitabilityIndex
		{
			get { return profitabilityIndex; }
			set
			{
				profitabilityIndex = value;
				OnPropertyChanged(nameof(ProfitabilityIndex), true, false, true);
			}
		}

		public SampleRange BCR2
		{
			get { return bcr2; }
			set
			{
				bcr2 = value;
				OnPropertyChanged(nameof(BCR2), true, false, true);
			}
		}

		public SampleRange FYRR
		{
			get { return fyrr; }
			set
			{
				fyrr = value;
				OnPropertyChanged(nameof(FYRR), true, false, true);
			}
		}

		public SampleRange BCR
		{
			get { return bcr; }
			set
			{
				bcr = value;
				OnPropertyChanged(nameof(BCR), true, false, true);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Clears every result by passing 0 to each range's Reset. Only the two operating-income
		/// totals are created here if null. All other ranges are dereferenced directly, so they
		/// must already exist before this is called.
		/// </summary>
		public void Reset()
		{
			if (CurrentOperatingIncomesTotal == null)
				CurrentOperatingIncomesTotal = new SampleRange(Session);
			if (AfterOperatingIncomesTotal == null)
				AfterOperatingIncomesTotal = new SampleRange(Session);
			// The order of these calls has no effect on the result, because each Reset touches
			// only its own range.
			CurrentOperatingCostsTotal.Reset(0);
			CurrentOperatingIncomesTotal.Reset(0);
			CurrentRiskedCostsTotal.Reset(0);
			AfterOperatingCostsTotal.Reset(0);
			AfterOperatingIncomesTotal.Reset(0);
			AfterRiskedCostsTotal.Reset(0);
			CostOfChange.Reset(0);
			CostOfChangeNPV.Reset(0);
			BenefitsOfChange.Reset(0);
			BenefitsOfChangeCustomCost.Reset(0);

			TotalBenefit.Reset(0);
			TotalBenefitNPV.Reset(0);
			TotalBenefitNPVOpCosts.Reset(0);
			TotalBenefitNPVOpIncomes.Reset(0);
			TotalBenefitNPVRisks.Reset(0);
			TotalBenefitBCRNPV.Reset(0);
			TotalContinuousBenefit.Reset(0);
			AverageDiscreteBenefit.Reset(0);
			TotalBenefitCustomCost.Reset(0);

			NPV.Reset(0);
			DiscountedPaybackPeriod.Reset(0);
			PerformanceImprovement.Reset(0);
			PremiumPaidForSafety.Reset(0);

			EAC.Reset(0);
			IRR.Reset(0);
			ProfitabilityIndex.Reset(0);
			BCR.Reset(0);
			BCR2.Reset(0);
			FYRR.Reset(0);
		}

		/// <summary>
		/// Fills the ranges from three calculation passes. Plain totals get the min, expected and
		/// max pass values in that order. Cost of change gets them in reverse order. Directional
		/// measures go through the extension SmartReset, which sorts the values and orders them by
		/// the higherIsBetter flag. BenefitsOfChangeCustomCost, TotalBenefitCustomCost and
		/// TotalBenefitBCRNPV are not touched here and keep their previous values.
		/// </summary>
		internal void SmartReset(ChangeEvaluatorResultsCalc resultsCalcMin, ChangeEvaluatorResultsCalc resultsCalc, ChangeEvaluatorResultsCalc resultsCalcMax)
		{
			// Only these five ranges are created if null; the rest are dereferenced directly and
			// must already exist.
			if (CurrentOperatingIncomesTotal == null)
				CurrentOperatingIncomesTotal = new SampleRange(Session);
			if (AfterOperatingIncomesTotal == null)
				AfterOperatingIncomesTotal = new SampleRange(Session);
			if (TotalBenefitNPVOpCosts == null)
				TotalBenefitNPVOpCosts = new SampleRange(Session);
			if (TotalBenefitNPVOpIncomes == null)
				TotalBenefitNPVOpIncomes = new SampleRange(Session);
			if (TotalBenefitNPVRisks == null)
				TotalBenefitNPVRisks = new SampleRange(Session);

			// The three-argument Reset receives the values exactly as given, with no sorting, so a
			// min pass that produced a larger total than the max pass is stored in that order.
			CurrentOperatingCostsTotal.Reset(resultsCalcMin.CurrentOperatingCostsTotal, resultsCalc.CurrentOperatingCostsTotal, resultsCalcMax.CurrentOperatingCostsTotal);
			CurrentOperatingIncomesTotal.Reset(resultsCalcMin.CurrentOperatingIncomesTotal, resultsCalc.CurrentOperatingIncomesTotal, resultsCalcMax.CurrentOperatingIncomesTotal);
			CurrentRiskedCostsTotal.Reset(resultsCalcMin.CurrentRiskedCostsTotal, resultsCalc.CurrentRiskedCostsTotal, resultsCalcMax.CurrentRiskedCostsTotal);
			AfterOperatingCostsTotal.Reset(resultsCalcMin.AfterOperatingCostsTotal, resultsCalc.AfterOperatingCostsTotal, resultsCalcMax.AfterOperatingCostsTotal);
			AfterOperatingIncomesTotal.Reset(resultsCalcMin.AfterOperatingIncomesTotal, resultsCalc.AfterOperatingIncomesTotal, resultsCalcMax.AfterOperatingIncomesTotal);
			AfterRiskedCostsTotal.Reset(resultsCalcMin.AfterRiskedCostsTotal, resultsCalc.AfterRiskedCostsTotal, resultsCalcMax.AfterRiskedCostsTotal);
			BenefitsOfChange.Reset(resultsCalcMin.BenefitsOfChangeTotal, resultsCalc.BenefitsOfChangeTotal, resultsCalcMax.BenefitsOfChangeTotal);

			TotalBenefit.Reset(resultsCalcMin.TotalBenefit, resultsCalc.TotalBenefit, resultsCalcMax.TotalBenefit);
			// Takes BenefitsOfChangeTotal from each pass, the same source as BenefitsOfChange
			// above, so both ranges hold the same three values.
			TotalContinuousBenefit.Reset(resultsCalcMin.BenefitsOfChangeTotal, resultsCalc.BenefitsOfChangeTotal, resultsCalcMax.BenefitsOfChangeTotal);
			AverageDiscreteBenefit.Reset(resultsCalcMin.AverageDiscreteBenefit, resultsCalc.AverageDiscreteBenefit, resultsCalcMax.AverageDiscreteBenefit);

			// The max pass goes in first and the min pass last, the reverse of the totals above.
			CostOfChange.Reset(resultsCalcMax.CostOfChange, resultsCalc.CostOfChange, resultsCalcMin.CostOfChange);
			CostOfChangeNPV.Reset(resultsCalcMax.CostOfChangeNPV, resultsCalc.CostOfChangeNPV, resultsCalcMin.CostOfChangeNPV);

			// The NPV benefit splits (overall, operating costs, operating incomes, risks) read the
			// Benefits* values of each calc and store them in min, expected, max order.
			TotalBenefitNPV.Reset(resultsCalcMin.BenefitsNPV, resultsCalc.BenefitsNPV, resultsCalcMax.BenefitsNPV);
			TotalBenefitNPVOpCosts.Reset(resultsCalcMin.BenefitsNPVOpCosts, resultsCalc.BenefitsNPVOpCosts, resultsCalcMax.BenefitsNPVOpCosts);
			TotalBenefitNPVOpIncomes.Reset(resultsCalcMin.BenefitsNPVOpIncomes, resultsCalc.BenefitsNPVOpIncomes, resultsCalcMax.BenefitsNPVOpIncomes);
			TotalBenefitNPVRisks.Reset(resultsCalcMin.BenefitsNPVRisks, resultsCalc.BenefitsNPVRisks, resultsCalcMax.BenefitsNPVRisks);

			// The max pass is given as the extension's min argument, but the extension only picks
			// the largest and smallest of the three values, so swapping them does not change the
			// result.
			NPV.SmartReset(resultsCalcMax.NPV, resultsCalc.NPV, resultsCalcMin.NPV, true);
			// Payback period and premium paid for safety pass false, so the smallest value goes
			// first and the largest last; the other measures pass true and get the reverse order.
			DiscountedPaybackPeriod.SmartReset(resultsCalcMax.DiscountedPaybackPeriod, resultsCalc.DiscountedPaybackPeriod, resultsCalcMin.DiscountedPaybackPeriod, false);
			PerformanceImprovement.SmartReset(resultsCalcMax.PerformanceImprovement, resultsCalc.PerformanceImprovement, resultsCalcMin.PerformanceImprovement, true);
			PremiumPaidForSafety.SmartReset(resultsCalcMax.PremiumPaidForSafety, resultsCalc.PremiumPaidForSafety, resultsCalcMin.PremiumPaidForSafety, false);

			ProfitabilityIndex.SmartReset(resultsCalcMax.ProfitabilityIndex, resultsCalc.ProfitabilityIndex, resultsCalcMin.ProfitabilityIndex, true);
			EAC.SmartReset(resultsCalcMax.EAC, resultsCalc.EAC, resultsCalcMin.EAC, true);
			IRR.SmartReset(resultsCalcMax.IRR, resultsCalc.IRR, resultsCalcMin.IRR, true);
			BCR.SmartReset(resultsCalcMax.BCR, resultsCalc.BCR, resultsCalcMin.BCR, true);
			BCR2.SmartReset(resultsCalcMax.BCR2, resultsCalc.BCR2, resultsCalcMin.BCR2, true);
			FYRR.SmartReset(resultsCalcMax.FYRR, resultsCalc.FYRR, resultsCalcMin.FYRR, true);
		}

		#endregion
	}

	/// <summary>
	/// Extension methods that reorder a three-point range. Each one finds the largest value
	/// (newWorst) and the smallest (newBest) among min, expected and max. It then resets the range
	/// as largest, expected, smallest when higherIsBetter is true, or smallest, expected, largest
	/// when it is false.
	/// </summary>
	static class SampleRangeProject
	{
		/// <summary>
		/// Works on raw values from the calcs rather than on the range's own values. For example,
		/// min 2, expected 7 and max 4 give newWorst 7 and newBest 2. With higherIsBetter that is
		/// Reset(7, 7, 2), so expected can coincide with an end point.
		/// </summary>
		internal static void SmartReset(this SampleRange sr, double min, double expected, double max, bool higherIsBetter)
		{
			// identify best
			double newBest = min;
			// The branches below always leave newWorst equal to the largest of the three values.
			// The default max is kept only when min equals max and neither is below expected.
			double newWorst = max;
			// Example: min 5, expected 3, max 1 takes this branch, so newWorst is 5; the newBest
			// checks below pick 1. That gives Reset(5, 3, 1) when higherIsBetter and Reset(1, 3,
			// 5) otherwise.
			if (min >= expected && min > max)
			{
				newWorst = min; //  we have to swap around because we are using higher is better as the base calc, and so the range needs to keep its order with respect to Expected. So what was the largest is now the lowest.
			}
			else if (expected > min && expected > max)
			{
				newWorst = expected;
			}
			else if (max > min && max >= expected)
			{
				newWorst = max;
			}

			// Mirror of the checks above: newBest ends up as the smallest of the three values.
			// With min, expected and max all equal to 3, no branch matches and both stay 3.
			if (max <= expected && max < min)
			{
				newBest = max;
			}
			else if (expected < min && expected < max)
			{
				newBest = expected;
			}
			else if (min <= expected && min < max)
			{
				newBest = min;
			}

			// Expected is always passed as the middle argument; only the end points swap with the
			// flag.
			if (higherIsBetter)
			{
				sr.Reset(newWorst, expected, newBest);
			}
			else
			{
				sr.Reset(newBest, expected, newWorst);
			}
		}


		/// <summary>
		/// Same ordering as the overload above, but it reads Min, Expected and Max from the range
		/// itself and rewrites it in place. Expected is read again as a call argument, before Reset
		/// runs, so it keeps its value.
		/// </summary>
		internal static void SmartReset(this SampleRange sr, bool higherIsBetter)
		{
			// Returns early when the range is not a range (IsRange false), leaving its values
			// untouched.
			if (!sr.IsRange)
				return;
			// identify best
			double newBest = sr.Min;
			double newWorst = sr.Max;
			if (sr.Min >= sr.Expected && sr.Min > sr.Max)
			{
				newWorst = sr.Min; //  we have to swap around because we are using higher is better as the base calc, and so the range needs to keep its order with respect to Expected. So what was the largest is now the lowest.
			}
			else if (sr.Expected > sr.Min && sr.Expected > sr.Max)
			{
				newWorst = sr.Expected;
			}
			else if (sr.Max > sr.Min && sr.Max >= sr.Expected)
			{
				newWorst = sr.Max;
			}

			if (sr.Max <= sr.Expected && sr.Max < sr.Min)
			{
				newBest = sr.Max;
			}
			else if (sr.Expected < sr.Min && sr.Expected < sr.Max)
			{
				newBest = sr.Expected;
			}
			else if (sr.Min <= sr.Expected && sr.Min < sr.Max)
			{
				newBest = sr.Min;
			}

			if (higherIsBetter)
			{
				sr.Reset(newWorst, sr.Expected, newBest);
			}
			else
			{
				sr.Reset(newBest, sr.Expected, newWorst);
			}
		}


		/// <summary>
		/// Copy of the in-place ordering for SampleRangeCalc. It has the same IsRange early return
		/// and gives the same largest, expected, smallest or reversed result, so a change to the
		/// ordering rule has to be made in all three methods to keep them consistent.
		/// </summary>
		internal static void SmartReset(this SampleRangeCalc sr, bool higherIsBetter)
		{
			if (!sr.IsRange)
				return;
			// identify best
			double newBest = sr.Min;
			double newWorst = sr.Max;
			if (sr.Min >= sr.Expected && sr.Min > sr.Max)
			{
				newWorst = sr.Min; //  we have to swap around because we are using higher is better as the base calc, and so the range needs to keep its order with respect to Expected. So what was the largest is now the lowest.
			}
			else if (sr.Expected > sr.Min && sr.Expected > sr.Max)
			{
				newWorst = sr.Expected;
			}
			else if (sr.Max > sr.Min && sr.Max >= sr.Expected)
			{
				newWorst = sr.Max;
			}

			if (sr.Max <= sr.Expected && sr.Max < sr.Min)
			{
				newBest = sr.Max;
			}
			else if (sr.Expected < sr.Min && sr.Expected < sr.Max)
			{
				newBest = sr.Expected;
			}
			else if (sr.Min <= sr.Expected && sr.Min < sr.Max)
			{
				newBest = sr.Min;
			}

			if (higherIsBetter)
			{
				sr.Reset(newWorst, sr.Expected, newBest);
			}
			else
			{
				sr.Reset(newBest, sr.Expected, newWorst);
			}
		}
	}
}
