/*
 * Holds a before-and-after study of a proposed change and turns it into a ChangeEvaluatorCalc:
 * risks, continuous and discrete operating costs and incomes for the current and after states,
 * costs of change, and the timing and confidence of benefits. Constructors given a session first
 * create the sample-range and lump-sum holders, then, when initialising, fill in defaults, and
 * then hook the operating and discrete lists. A loaded study reaches the same hooking through
 * OnLoaded. Property changes on the study and on any hooked object reset cached results unless a
 * calculation is running or the study is not yet loaded. GetCalcStructure reads the study's totals
 * in a chosen sample mode, and DetectInvertedChanges checks those totals for min and max given
 * back to front.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// Change Evaluator class.
	/// </summary>
	[Serializable]
	[LicenseProvider(typeof(MachineLicenseProvider))]
	public sealed partial class ChangeEvaluatorStudy : Study, ISerializable, IXmlSerializable
	{
		/// <summary>
		/// Set to BusinessJustification by Initialise; a study built only from a session keeps
		/// whatever loading gives it.
		/// </summary>
		private ChangeEvaluatorObjectiveEnum objective;

		private bool isStudyChangesRisk;
		private bool isStudyChangesCurrentRisk1;
		private bool isStudyChangesCurrentRisk2;
		private bool isStudyChangesCurrentRisk3;
		private bool isStudyChangesCurrentRiskBCR1;
		private bool isStudyChangesCurrentRiskBCR2;
		private bool isStudyChangesCurrentRiskBCR3;
		private bool isStudyChangesAfterRiskBCR1;
		private bool isStudyChangesAfterRiskBCR2;
		private bool isStudyChangesAfterRiskBCR3;
		private bool isStudyChangesAfterRisk1;
		private bool isStudyChangesAfterRisk2;
		private bool isStudyChangesAfterRisk3;
		private bool isStudyChangesOperatingCosts;
		private bool isStudyChangesOperatingCostsDiscrete;
		private bool isStudyChangesOperatingIncomes;
		private bool isStudyChangesOperatingIncomesDiscrete;

		private bool isStudyChangesPerformance;
		private bool isStudyChangesCompliance;
		private bool isStudyChangesShine;

		/// <summary>
		/// Discrete cashflows for cost of change 1, read by GetCalcStructure only when that cost is
		/// periodic and no non-financial decision is passed.
		/// </summary>
		private ChangeEvaluatorLumpyCashflowSchedule cost1Lumpy;

		private ChangeEvaluatorLumpyCashflowSchedule cost2Lumpy;

		private ChangeEvaluatorLumpyCashflowSchedule cost3Lumpy;

		private ChangeEvaluatorLumpyCashflowSchedule downtimeLumpy;

		private LumpSum customCost;

		/// <summary>
		/// Used only when cost 1 is not periodic, and then floored to whole months, so 2.7 becomes
		/// a 2-month offset.
		/// </summary>
		private double cost1Offset;

		private double cost2Offset;

		private double cost3Offset;

		/// <summary>
		/// Floored to whole months like the other offsets, and used only when downtime is not
		/// periodic.
		/// </summary>
		private double downtimeCostOffset;

		#region Current

		protected BasicCosts cost1;

		private BasicCosts cost2;

		private BasicCosts cost3;

		private DowntimeCosts downtimeCost;

		private DateTime? projectStartDate;

		private DateTime? earliestProjectStartDate;

		private DateTime? latestProjectStartDate;

		private ChangeEvaluatorRiskedEvent currentRisk1;

		private ChangeEvaluatorRiskedEvent currentRisk2;

		private ChangeEvaluatorRiskedEvent currentRisk3;

		private XPCollection<ChangeEvaluatorNamedCost> currentOperatingCosts;

		private XPCollection<ChangeEvaluatorLumpyCashflowSchedule> currentLumpyCosts;

		private XPCollection<ChangeEvaluatorNamedCost> currentOperatingIncomes;

		private XPCollection<ChangeEvaluatorLumpyCashflowSchedule> currentLumpyIncomes;

		private LumpSum currentOperatingCustomCost;

		private LumpSum currentOperatingCustomIncome;

		private string currentPerformanceDescription;

		private string currentPerformanceUnit;

		private SampleRange currentPerformance;

		private SampleRange currentPerformanceValue;

		#endregion Current

		#region After

		private ChangeEvaluatorRiskedEvent afterRisk1;

		private ChangeEvaluatorRiskedEvent afterRisk2;

		private ChangeEvaluatorRiskedEvent afterRisk3;

		private XPCollection<ChangeEvaluatorNamedCost> afterOperatingCosts;

		private XPCollection<ChangeEvaluatorLumpyCashflowSchedule> afterLumpyCosts;

		private XPCollection<ChangeEvaluatorNamedCost> afterOperatingIncomes;

		private XPCollection<ChangeEvaluatorLumpyCashflowSchedule> afterLumpyIncomes;

		private LumpSum afterOperatingCustomCost;

		private LumpSum afterOperatingCustomIncome;

		private string afterPerformanceDescription;

		private string afterPerformanceUnit;

		private SampleRange afterPerformance;

		private SampleRange afterPerformanceValue;

		#endregion After

		#region Compliance

		private string legalConstraintDescription;

		private string legalConstraintAuthority;

		#endregion Compliance

		#region Shine

		private string shineDescription;
		private string shineAuthority;

		#endregion Shine

		private SampleRange confidenceInBenefitsRealisationPercent;

		private SampleRange benefitsDelay;

		private SampleRange benefitsStart;

		/// <summary>
		/// Chooses how benefits are timed: true reads BenefitsDelay as a delay in months, false
		/// reads BenefitsStart as an absolute month.
		/// </summary>
		private bool useBenefitsDelay = true;

		/// <summary>
		/// Null leaves BenefitsHorizonYears unset in the calc, and makes DetectInvertedChanges fall
		/// back to the planning horizon.
		/// </summary>
		private double? benefitsHorizon;

		private SampleRange benefitsHorizonCashflow;

		#region Results

		/// <summary>
		/// While true, changes to the study or its objects leave results and caches in place;
		/// SetLoaded clears it.
		/// </summary>
		internal bool calculating;

		/// <summary>
		/// NaN marks the rate as not set; OnLoaded replaces NaN or any negative value with the
		/// enterprise default.
		/// </summary>
		private double discountRatePercentPerYear = double.NaN;

		#endregion Results

		#region Control

		private double requiredPaybackPeriod;

		private ChangeEvaluatorResults results;

		private string taskDescription;

		private ChangeEvaluatorApprovalTypeEnum approvalType;

		private double approvalThreshold;

		private bool customImpactInUse;

		private DowntimeUnitEnum downtimeUnit;

		private ChangeEvaluatorResults selectedResultSet;

		private XPCollection<ChangeEvaluatorResults> changeEvaluatorResultSets;

		/// <summary>
		/// Dropped by ResetResults whenever an input change invalidates the calculation.
		/// </summary>
		private Dictionary<string, ChangeEvaluatorCashflowResultCollection> cacheCashflows;

		/// <summary>
		/// Cleared on every property change, and on every object change made while loaded and not
		/// calculating, so it is never reused after inputs move.
		/// </summary>
		private Dictionary<string, string> copyFromOtherSourceList;

		#endregion Control

		#region Constructors
		/// <summary>
		/// Parameterless form for serializers; it creates no session objects, so every holder stays
		/// null until filled by reading.
		/// </summary>
		public ChangeEvaluatorStudy()
		{ }

		/// <summary>
		/// Builds a complete new study. CommonInitialise must run before Initialise, because
		/// Initialise resets ConfidenceInBenefitsRealisationPercent, which CommonInitialise
		/// creates.
		/// </summary>
		public ChangeEvaluatorStudy(Session session, bool initialise) : base(session, initialise)
		{
			CommonInitialise();
			Initialise();
			ChangeEvaluatorOnLoaded();
		}

		/// <summary>
		/// Same steps as the initialising constructor, with the name set first and the base always
		/// initialised.
		/// </summary>
		public ChangeEvaluatorStudy(Session session, string name) : base(session, true)
		{
			Name = name;
			CommonInitialise();
			Initialise();
			ChangeEvaluatorOnLoaded();
		}

		/// <summary>
		/// Used when a stored study is loaded: only the holders are created here, and OnLoaded
		/// later supplies defaults and hooks the lists.
		/// </summary>
		public ChangeEvaluatorStudy(Session session) : base(session)
		{
			CommonInitialise();
		}

		/// <summary>
		/// Creates the lump sums and sample ranges that every session-based constructor needs,
		/// before setters or loading write into them.
		/// </summary>
		private void CommonInitialise()
		{
			CustomCost = new LumpSum(Session);
			CurrentOperatingCustomCost = new LumpSum(Session);
			AfterOperatingCustomCost = new LumpSum(Session);
			CurrentOperatingCustomIncome = new LumpSum(Session);
			AfterOperatingCustomIncome = new LumpSum(Session);
			CurrentPerformance = new SampleRange(Session);
			CurrentPerformanceValue = new SampleRange(Session);
			AfterPerformance = new SampleRange(Session);
			AfterPerformanceValue = new SampleRange(Session);
			BenefitsDelay = new SampleRange(Session);
			BenefitsStart = new SampleRange(Session);
			BenefitsHorizonCashflow = new SampleRange(Session);
			ConfidenceInBenefitsRealisationPercent = new SampleRange(Session);
		}

		/// <summary>
		/// Default content for a new study: fresh cost objects, three named risks for each state
		/// from translated names, the enterprise confidence default, and one empty named cost in
		/// each of the four operating lists, so each list starts with an editable row.
		/// </summary>
		private void Initialise()
		{
			Objective = ChangeEvaluatorObjectiveEnum.BusinessJustification;
			ChangeEvaluatorResults = new ChangeEvaluatorResults(Session, true);

			Cost1 = new BasicCosts(Session, true);
			Cost2 = new BasicCosts(Session, true);
			Cost3 = new BasicCosts(Session, true);

			Cost1Lumpy = new ChangeEvaluatorLumpyCashflowSchedule(Session, true);
			Cost2Lumpy = new ChangeEvaluatorLumpyCashflowSchedule(Session, true);
			Cost3Lumpy = new ChangeEvaluatorLumpyCashflowSchedule(Session, true);
			DowntimeCost = new DowntimeCosts(Session, true);
			DowntimeLumpy = new ChangeEvaluatorLumpyCashflowSchedule(Session, true);

			DowntimeUnit = DowntimeUnitEnum.Hour;

			CurrentRisk1 = new ChangeEvaluatorRiskedEvent(Session, true) { Name = TranslationManager.GetTranslation("ChangeEvaluator.CurrentRisks.RiskEvents.Risk1") };
			CurrentRisk2 = new ChangeEvaluatorRiskedEvent(Session, true) { Name = TranslationManager.GetTranslation("ChangeEvaluator.CurrentRisks.RiskEvents.Risk2") };
			CurrentRisk3 = new ChangeEvaluatorRiskedEvent(Session, true) { Name = TranslationManager.GetTranslation("ChangeEvaluator.CurrentRisks.RiskEvents.Risk3") };

			AfterRisk1 = new ChangeEvaluatorRiskedEvent(Session, true) { Name = TranslationManager.GetTranslation("ChangeEvaluator.AfterRisks.RiskEvents.Risk1") };
			AfterRisk2 = new ChangeEvaluatorRiskedEvent(Session, true) { Name = TranslationManager.GetTranslation("ChangeEvaluator.AfterRisks.RiskEvents.Risk2") };
			AfterRisk3 = new ChangeEvaluatorRiskedEvent(Session, true) { Name = TranslationManager.GetTranslation("ChangeEvaluator.AfterRisks.RiskEvents.Risk3") };

			// Fills the confidence range from the enterprise defaults held by
			// ChangeEvaluatorDefaultManager.
			ConfidenceInBenefitsRealisationPercent.Reset(ChangeEvaluatorDefaultManager.EnterpriseDefaults.ConfidenceInBenefits);

			CurrentOperatingCosts.Add(new ChangeEvaluatorNamedCost(Session, true));
			AfterOperatingCosts.Add(new ChangeEvaluatorNamedCost(Session, true));

			CurrentOperatingIncomes.Add(new ChangeEvaluatorNamedCost(Session, true));
			AfterOperatingIncomes.Add(new ChangeEvaluatorNamedCost(Session, true));
		}

		#endregion Constructors

		#region Study overrides

		protected override void OnLoaded()
		{
			base.OnLoaded();

			// A stored rate that is missing (NaN) or negative is replaced before the lists are
			// hooked.
			if (double.IsNaN(DiscountRatePercentPerYear) || DiscountRatePercentPerYear < 0)
			{
				DiscountRatePercentPerYear = ChangeEvaluatorDefaultManager.EnterpriseDefaults.DiscountRatePercentPerYear;
			}

			ChangeEvaluatorOnLoaded();
		}

		/// <summary>
		/// Routes every study property change through the change-evaluator handler, so the result
		/// reset and the cache clearing apply to all of them.
		/// </summary>
		protected override void StudyPropertyChanged(string propertyName, bool invalidatesCalculation, bool isPersistent = true)
		{
			ChangeEvaluatorPropertyChanged(propertyName, invalidatesCalculation, isPersistent);
		}

		private void ChangeEvaluatorPropertyChanged(string propertyName, bool invalidatesCalculation, bool isPersistent = true)
		{
			#region Invalidate calculation if necessary
			// All three conditions must hold: changes made during a calculation or before loading
			// finishes keep the current results.
			if (!calculating && IsLoaded && invalidatesCalculation)
			{
				ResetResults();
			}
			#endregion

			// Cleared even when results are kept, since any change can alter what may be copied
			// from.
			copyFromOtherSourceList = null;

			base.OnPropertyChanged(propertyName, true, true, true, true, true);
		}

		/// <summary>
		/// Handler attached by HookObject to the study's own objects and list items. A change
		/// invalidates by default; ALVEROPropertyChangedEventArgs can switch that off, and
		/// CommonUtilities.ShouldInvalidateCalc then filters by property name. The base handler
		/// runs in every case.
		/// </summary>
		protected override void OnObjectChanged(object sender, PropertyChangedEventArgs e)
		{
			if (!calculating && IsLoaded)
			{
				bool invalidateCalc = true;

				if (e is ALVEROPropertyChangedEventArgs)
				{
					invalidateCalc = ((ALVEROPropertyChangedEventArgs)e).InvalidatesCalculation;
				}

				if (invalidateCalc && CommonUtilities.ShouldInvalidateCalc(e.PropertyName))
				{
					ResetResults();
				}

				copyFromOtherSourceList = null;
			}
			base.OnObjectChanged(sender, e);
		}

		/// <summary>
		/// Drops cached cashflows, marks the study as not calculated and clears the stored result
		/// set, so the next read has to recalculate.
		/// </summary>
		private void ResetResults()
		{
			cacheCashflows = null;
			IsCalculated = false;
			ChangeEvaluatorResults.Reset();
		}

		/// <summary>
		/// Name-only overload: the property name decides invalidation through ShouldInvalidateCalc.
		/// Even a name that passes does not invalidate until the study is loaded.
		/// </summary>
		private void ChangeEvaluatorPropertyChanged(string propertyName)
		{
			if (!CommonUtilities.ShouldInvalidateCalc(propertyName))
			{
				ChangeEvaluatorPropertyChanged(propertyName, false, true);
				return;
			}

			if (IsLoaded)
			{
				ChangeEvaluatorPropertyChanged(propertyName, true, true);
				return;
			}

			ChangeEvaluatorPropertyChanged(propertyName, false, true);
		}

		/// <summary>
		/// Resets the IsLoaded flag - this can be occasionally necessary during a long session after Project Import has queued loads
		/// without Session Reload
		/// </summary>
		public override void SetLoaded(bool force = false)
		{
			// Without a session, loads when not yet loaded or when forced. With a session, loads
			// whenever the session is not saving objects; force and IsLoaded are then ignored, so
			// this path can run again on a study that is already loaded.
			bool shouldLoad = Session is null ? !IsLoaded | force : !Session.IsObjectsSaving;
			if (shouldLoad)
			{
				base.SetLoaded();

				// Default downtime rates are applied before IsLoaded is set to true.
				SetDefaultDowntimeRates(DefaultDowntimeRatesPlanned, DefaultDowntimeRatesUnplanned);

				IsLoaded = true;
				// Clears any calculation flag left set, so later changes can invalidate results
				// again.
				calculating = false;
			}
			return;
		}

		/// <summary>
		/// Moves the study's change handler from the object a property held to the one it holds
		/// now, so that a change inside one of the study's own objects reaches OnObjectChanged.
		/// </summary>
		private T HookObject<T>(T oldValue, T newValue) where T : class, INotifyPropertyChanged
		{
			// Detaching before attaching lets HookObject(item, item) be called any number of times
			// while leaving the handler attached only once.
			if (oldValue != null)
			{
				oldValue.PropertyChanged -= OnObjectChanged;
			}
			if (newValue != null)
			{
				newValue.PropertyChanged += OnObjectChanged;
			}
			return newValue;
		}

		/// <summary>
		/// Runs on every way a study comes into being (construction, loading, reading). The items of
		/// the operating and discrete lists get the study's change handler, as the study's own
		/// objects get it from their setters, and so do items added to the lists later.
		/// </summary>
		private void ChangeEvaluatorOnLoaded()
		{
			// All eight lists are covered: continuous costs and incomes and discrete costs and
			// incomes, each for current and after.
			foreach (XPBaseCollection list in new XPBaseCollection[] { CurrentOperatingCosts, CurrentOperatingIncomes, AfterOperatingCosts, AfterOperatingIncomes, CurrentLumpyCosts, CurrentLumpyIncomes, AfterLumpyCosts, AfterLumpyIncomes })
			{
				foreach (INotifyPropertyChanged item in list)
				{
					HookObject(item, item);
				}
				// Removing before adding keeps a single subscription when this runs more than
				// once, as it does after construction and again after loading.
				list.CollectionChanged -= List_CollectionChanged;
				list.CollectionChanged += List_CollectionChanged;
			}
		}

		/// <summary>
		/// Items added to a hooked list get the handler after the add, and removed items lose it
		/// before the removal; other change kinds and items without change notification are
		/// ignored.
		/// </summary>
		private void List_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
		{
			var item = e.ChangedObject as INotifyPropertyChanged;
			if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd && item != null)
			{
				HookObject(item, item);
			}
			if (e.CollectionChangedType == XPCollectionChangedType.BeforeRemove && item != null)
			{
				HookObject(item, null);
			}
		}

		#endregion Study overrides

		#region Result processing

		/// <summary>
		/// True when min exceeds max and the expected value lies between them, e.g. min 10,
		/// expected 5, max 2. Equal min and max never count.
		/// </summary>
		private static bool MinMaxAreInverted(double min, double exp, double max)
		{

			return min > max && min >= exp && max <= exp;
		}

		/// <summary>
		/// True when the expected value lies outside the two bounds in either order, e.g. min 2,
		/// expected 10, max 5. The case 10, 5, 2 is inverted but not out of sequence.
		/// </summary>
		private static bool MinMaxExpectedAreOutOfSequence(double min, double exp, double max)
		{

			return exp > min && exp > max || exp < min && exp < max;
		}

		/// <summary>
		/// Builds one calc for a scenario. Operating values, risks and benefits are read in
		/// inputsMode, while costs of change are read in the mode that SampleRange.GetInvertedMode
		/// returns for costsMode. When nf is passed, periodic costs, offsets and the horizon
		/// cashflow are left out.
		/// </summary>
		internal static ChangeEvaluatorCalc GetCalcStructure(ChangeEvaluatorStudy study, SampleRangeValueType costsMode, SampleRangeValueType inputsMode, ChangeEvaluatorApprovalTypeEnum approvalType, double approvalThreshold, double firstYearBenefitsTotal, bool incNonBCR, bool incBCR, DecisionNonFinancial nf = null, double? discountRatePerYear = null)
		{
			var costsInvertedMode = SampleRange.GetInvertedMode(costsMode);
            var calc = new ChangeEvaluatorCalc
            {
                ApprovalType = approvalType,
                ApprovalThreshold = approvalThreshold
            };

            // An explicit rate is used as a fraction as given; otherwise the study's percentage is
            // divided by 100, so 8 becomes 0.08.
            if (discountRatePerYear.HasValue)
			{
				calc.DiscountRatePerYear = discountRatePerYear.Value;
			}
			else
			{
				calc.DiscountRatePerYear = study.DiscountRatePercentPerYear / 100;
			}

			// The threshold doubles as the required payback period only for that approval type;
			// other types leave the calc's default.
			if (approvalType == ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod)
			{
				calc.RequiredPaybackPeriod = approvalThreshold;
			}

			// For the operating totals, the third flag picks current (true) or after (false), and
			// the fourth and fifth pick costs or incomes, as the paired calls here show.
			calc.CurrentRiskedTotalPerYear = study.GetCurrentRiskedTotal(inputsMode, incNonBCR, incBCR, nf);
			calc.CurrentOperatingCostsTotalPerYear = study.GetContinuousOperatingTotal(incNonBCR, incBCR, true, true, false, nf).GetValue(inputsMode);
			calc.CurrentOperatingIncomesTotalPerYear = study.GetContinuousOperatingTotal(incNonBCR, incBCR, true, false, true, nf).GetValue(inputsMode);
			calc.CurrentDiscreteOperatingCostsTotals = study.GetDiscreteOperating(inputsMode, incNonBCR, incBCR, true, true, false, nf);
			calc.CurrentDiscreteOperatingIncomesTotals = study.GetDiscreteOperating(inputsMode, incNonBCR, incBCR, true, false, true, nf);

			calc.AfterRiskedTotalPerYear = study.GetAfterRiskedTotal(inputsMode, incNonBCR, incBCR, nf);
			calc.AfterOperatingCostsTotalPerYear = study.GetContinuousOperatingTotal(incNonBCR, incBCR, false, true, false, nf).GetValue(inputsMode);
			calc.AfterOperatingIncomesTotalPerYear = study.GetContinuousOperatingTotal(incNonBCR, incBCR, false, false, true, nf).GetValue(inputsMode);
			calc.AfterDiscreteOperatingCostsTotals = study.GetDiscreteOperating(inputsMode, incNonBCR, incBCR, false, true, false, nf);
			calc.AfterDiscreteOperatingIncomesTotals = study.GetDiscreteOperating(inputsMode, incNonBCR, incBCR, false, false, true, nf);

			calc.FirstYearBenefitsTotal = firstYearBenefitsTotal;

			// Non-periodic costs of change come from this detailed cost, taking the curve's value
			// at zero for the chosen mode.
			var detailedCostBase = study.GetDetailedCost(nf);
			calc.ProjectCompletionMonth = study.GetProjectCompletionMonth(costsInvertedMode);

			if (incNonBCR)
			{
				// A periodic cost fills a month-keyed dictionary from its discrete schedule;
				// otherwise a single amount plus a floored month offset is used.
				if (detailedCostBase.DirectCosts1.CostType == CostsTypeEnum.Periodic)
				{
					if (nf is null)
					{
						foreach (var cf in study.Cost1Lumpy.Cashflows)
						{
							// Cashflows whose time points convert to the same integer key are
							// added together rather than overwriting one another.
							var key = Convert.ToInt32(cf.TimePoint);
							if (calc.CostOfChange1Discrete.ContainsKey(key))
							{
								calc.CostOfChange1Discrete[key] += cf.Rate.GetValue(costsInvertedMode);
							}
							else
							{
								calc.CostOfChange1Discrete.Add(key, cf.Rate.GetValue(costsInvertedMode));
							}
						}
					}
				}
				else
				{
					calc.CostOfChange1 = ((SimpleCurve)detailedCostBase.DirectCosts1.GetCurve(costsInvertedMode)).YValue(0);
					if (nf is null)
					{
						calc.CostOfChange1OffsetMonths = Convert.ToInt32(Math.Floor(study.Cost1Offset));
					}
				}

				if (study.Cost2.CostType == CostsTypeEnum.Periodic)
				{
					if (nf is null)
					{
						foreach (var cf in study.Cost2Lumpy.Cashflows)
						{
							var key = Convert.ToInt32(cf.TimePoint);
							if (calc.CostOfChange2Discrete.ContainsKey(key))
							{
								calc.CostOfChange2Discrete[key] += cf.Rate.GetValue(costsInvertedMode);
							}
							else
							{
								calc.CostOfChange2Discrete.Add(key, cf.Rate.GetValue(costsInvertedMode));
							}
						}
					}
				}
				else
				{
					calc.CostOfChange2 = ((SimpleCurve)detailedCostBase.DirectCosts2.GetCurve(costsInvertedMode)).YValue(0);
					if (nf is null)
					{
						calc.CostOfChange2OffsetMonths = Convert.ToInt32(Math.Floor(study.Cost2Offset));
					}
				}

				if (study.Cost3.CostType == CostsTypeEnum.Periodic)
				{
					if (nf is null)
					{
						foreach (var cf in study.Cost3Lumpy.Cashflows)
						{
							var key = Convert.ToInt32(cf.TimePoint);
							if (calc.CostOfChange3Discrete.ContainsKey(key))
							{
								calc.CostOfChange3Discrete[key] += cf.Rate.GetValue(costsInvertedMode);
							}
							else
							{
								calc.CostOfChange3Discrete.Add(key, cf.Rate.GetValue(costsInvertedMode));
							}
						}
					}
				}
				else
				{
					calc.CostOfChange3 = ((SimpleCurve)detailedCostBase.DirectCosts3.GetCurve(costsInvertedMode)).YValue(0);
					if (nf is null)
					{
						calc.CostOfChange3OffsetMonths = Convert.ToInt32(Math.Floor(study.Cost3Offset));
					}
				}

				// Downtime follows the same periodic or single split, but in the periodic case the
				// summed amounts are then turned into money.
				if (study.DowntimeCost.Duration.CostType == CostsTypeEnum.Periodic)
				{
					if (nf is null)
					{
						foreach (var cf in study.DowntimeLumpy.Cashflows)
						{
							var key = Convert.ToInt32(cf.TimePoint);
							if (calc.CostOfChangeDowntimeDiscrete.ContainsKey(key))
							{
								calc.CostOfChangeDowntimeDiscrete[key] += cf.Rate.GetValue(costsInvertedMode);
							}
							else
							{
								calc.CostOfChangeDowntimeDiscrete.Add(key, cf.Rate.GetValue(costsInvertedMode));
							}
						}

						// Keys are copied first so each value can be rewritten without enumerating
						// the dictionary that is being changed.
						var colKeys = new List<int>(calc.CostOfChangeDowntimeDiscrete.Keys);

						foreach (var t in colKeys)
						{
							// With the default rate, each summed amount goes through the planned
							// default rate table; otherwise it is multiplied by the entered rate,
							// so 4 units at a rate of 500 give 2000.
							if (study.DowntimeCost.UseDefaultRate)
							{
								calc.CostOfChangeDowntimeDiscrete[t] = study.DefaultDowntimeRatesPlanned.GetRate(calc.CostOfChangeDowntimeDiscrete[t]);
							}
							else
							{
								calc.CostOfChangeDowntimeDiscrete[t] *= study.DowntimeCost.Rate.Cost.GetValue(costsInvertedMode);
							}
						}
					}
				}
				else
				{
					calc.CostOfChangeDowntimeCost = ((SimpleCurve)detailedCostBase.DowntimePenaltyCosts.GetCurve(costsInvertedMode)).YValue(0);
					if (nf is null)
					{
						calc.CostOfChangeDowntimeOffsetMonths = Convert.ToInt32(Math.Floor(study.DowntimeCostOffset));
					}
				}
			}

			// The confidence range is read in the same mode as the other inputs.
			calc.ConfidenceInBenefitsRealisationPercent = study.ConfidenceInBenefitsRealisationPercent.GetValue(inputsMode);

			if (study.UseBenefitsDelay)
			{
				// Flooring keeps only whole months, so a delay of 3.9 becomes 3; the absolute
				// start is cleared so that only one timing rule applies.
				calc.BenefitsDelayMonths = Convert.ToInt32(Math.Floor(study.BenefitsDelay.GetValue(inputsMode)));
				calc.BenefitsDelayAbsoluteMonth = null;
			}
			else
			{
				// With an absolute start the relative delay is zero; a start of 6.5 gives month 6.
				calc.BenefitsDelayMonths = 0;
				calc.BenefitsDelayAbsoluteMonth = Convert.ToInt32(Math.Floor(study.BenefitsStart.GetValue(inputsMode)));
			}

			if (study.BenefitsHorizon.HasValue)
			{
				// Rounded up to whole years, so 2.1 becomes 3; with no horizon the calc keeps its
				// own default.
				calc.BenefitsHorizonYears = Convert.ToInt32(Math.Ceiling(study.BenefitsHorizon.Value));
			}

			// Non-financial calcs return here, without the benefits horizon cashflow.
			if (!(nf is null))
			{
				return calc;
			}

			calc.BenefitsHorizonCashflow = study.BenefitsHorizonCashflow.GetValue(inputsMode);
			return calc;
		}

		/// <summary>
		/// Used to determine whether it is likely that the user has entered values for Cost of Change that have the min and max back to front.
		/// This is a warning for the user - Current should be bigger than After.
		/// </summary>
		/// <param name="study"></param>
		/// <param name="riskChangeIsInverted"></param>
		/// <param name="continuousCostChangeIsInverted"></param>
		/// <param name="continuousIncomeChangeIsInverted"></param>
		/// <param name="discreteCostChangeIsInverted"></param>
		/// <param name="discreteIncomeChangeIsInverted"></param>
		/// <param name="riskChangeIsOutOfSequence"></param>
		/// <param name="continuousCostChangeIsOutOfSequence"></param>
		/// <param name="continuousIncomeChangeIsOutOfSequence"></param>
		/// <param name="discreteCostChangeIsOutOfSequence"></param>
		/// <param name="discreteIncomeChangeIsOutOfSequence"></param>
		public static void DetectInvertedChanges(ChangeEvaluatorStudy study, bool incNonBCR, bool incBCR, DecisionNonFinancial nf,
			out bool riskChangeIsInverted,
			out bool continuousCostChangeIsInverted,
			out bool continuousIncomeChangeIsInverted,
			out bool discreteCostChangeIsInverted,
			out bool discreteIncomeChangeIsInverted,
			out bool riskChangeIsOutOfSequence,
			out bool continuousCostChangeIsOutOfSequence,
			out bool continuousIncomeChangeIsOutOfSequence,
			out bool discreteCostChangeIsOutOfSequence,
			out bool discreteIncomeChangeIsOutOfSequence
			)
		{
			// Each change is current minus after for risks and costs, and after minus current for
			// incomes, so a positive value means a gain. The variable named mid holds the Min-mode
			// change.
			var riskChange = study.GetCurrentRiskedTotal(SampleRangeValueType.Expected, incNonBCR, incBCR, nf) - study.GetAfterRiskedTotal(SampleRangeValueType.Expected, incNonBCR, incBCR, nf);
			var mid = study.GetCurrentRiskedTotal(SampleRangeValueType.Min, incNonBCR, incBCR, nf) - study.GetAfterRiskedTotal(SampleRangeValueType.Min, incNonBCR, incBCR, nf);
			var end = study.GetCurrentRiskedTotal(SampleRangeValueType.Max, incNonBCR, incBCR, nf) - study.GetAfterRiskedTotal(SampleRangeValueType.Max, incNonBCR, incBCR, nf);

			riskChangeIsInverted = MinMaxAreInverted(mid, riskChange, end);
			riskChangeIsOutOfSequence = MinMaxExpectedAreOutOfSequence(mid, riskChange, end);

			var continuousCostChange = study.GetContinuousOperatingTotal(incNonBCR, incBCR, true, true, false, nf) - study.GetContinuousOperatingTotal(incNonBCR, incBCR, false, true, false, nf);

			continuousCostChangeIsInverted = MinMaxAreInverted(continuousCostChange.Min, continuousCostChange.Expected, continuousCostChange.Max);
			continuousCostChangeIsOutOfSequence = MinMaxExpectedAreOutOfSequence(continuousCostChange.Min, continuousCostChange.Expected, continuousCostChange.Max);

			var continousIncomeChange = study.GetContinuousOperatingTotal(incNonBCR, incBCR, false, false, true, nf) - study.GetContinuousOperatingTotal(incNonBCR, incBCR, true, false, true, nf);

			continuousIncomeChangeIsInverted = MinMaxAreInverted(continousIncomeChange.Min, continousIncomeChange.Expected, continousIncomeChange.Max);
			continuousIncomeChangeIsOutOfSequence = MinMaxExpectedAreOutOfSequence(continousIncomeChange.Min, continousIncomeChange.Expected, continousIncomeChange.Max);

			// The discrete totals are spread over a horizon in years: the benefits horizon if set,
			// otherwise the planning horizon, both rounded up. A result of zero or less falls back
			// to 25.
			var horizon = Convert.ToInt32(Math.Ceiling(study.PlanningHorizon));
			if (study.BenefitsHorizon.HasValue)
			{
				horizon = Convert.ToInt32(Math.Ceiling(study.BenefitsHorizon.Value));
			}

			if (horizon <= 0)
			{
				horizon = 25;
			}

			var discreteCostChange = study.GetLumpyTotal(incNonBCR, incBCR, true, true, false, nf) - study.GetLumpyTotal(incNonBCR, incBCR, false, true, false, nf);
			// Turns the whole-horizon change into a yearly figure before checking it, e.g. 500
			// over 10 years gives 50.
			discreteCostChange = discreteCostChange / horizon;

			discreteCostChangeIsInverted = MinMaxAreInverted(discreteCostChange.Min, discreteCostChange.Expected, discreteCostChange.Max);
			discreteCostChangeIsOutOfSequence = MinMaxExpectedAreOutOfSequence(discreteCostChange.Min, discreteCostChange.Expected, discreteCostChange.Max);

			// Incomes are after minus current, matching the continuous income check above.
			var discreteIncomeChange = study.GetLumpyTotal(incNonBCR, incBCR, false, false, true, nf) - study.GetLumpyTotal(incNonBCR, incBCR, true, false, true, nf);
			discreteIncomeChange = discreteIncomeChange / horizon;

			discreteIncomeChangeIsInverted = MinMaxAreInverted(discreteIncomeChange.Min, discreteIncomeChange.Expected, discreteIncomeChange.Max);
			discreteIncomeChangeIsOutOfSequence = MinMaxExpectedAreOutOfSequence(discreteIncomeChange.Min, discreteIncomeChange.Expected, discreteIncomeChange.Max);
		}

		#endregion Result processing

		#region Additional costs Lumpy

		/// <summary>
		/// Makes sure a schedule has an entry for every whole period from 0 to numPeriods
		/// inclusive. Entries that already exist are kept, and entries beyond the range are never
		/// removed. With numPeriods 3 and time points 0 and 2, entries are added for 1 and 3.
		/// </summary>
		public static void SynchLumpyRowPeriods(ChangeEvaluatorLumpyCashflowSchedule lumpyCashflowRow, int numPeriods)
		{
			for (var i = 0; i <= numPeriods; i++)
			{
				// Time points are compared after conversion to a 16-bit integer, so a point that
				// converts to i counts as present.
				if (lumpyCashflowRow.Cashflows.FirstOrDefault(c => Convert.ToInt16(c.TimePoint) == i) == null)
				{
					lumpyCashflowRow.Cashflows.Add(new TimeRate(lumpyCashflowRow.Session, i, 0, i + 1));
				}
			}
		}
		#endregion Additional costs Lumpy
	}
}
