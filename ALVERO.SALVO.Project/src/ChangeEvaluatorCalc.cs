using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// The inputs of one change evaluator scenario (min, expected or max), as GetCalcStructure
	/// fills them, and the calculation of its results. Time runs in months from month 0: costs of
	/// change are paid at their offset month (discrete costs: year 0 at month 0, year N spread over
	/// months 12N-11 to 12N), benefits run monthly from the benefits start month to the end of the
	/// benefits horizon, or for ever when there is no horizon. Every month is discounted at the
	/// monthly rate equivalent to DiscountRatePerYear.
	/// </summary>
	internal class ChangeEvaluatorCalc
	{
		/// <summary>
		/// The months searched for a payback when the benefits have no horizon (300 years, the
		/// longest horizon a study accepts).
		/// </summary>
		private const int MaxMonthsWithoutHorizon = 300 * 12;

		public ChangeEvaluatorApprovalTypeEnum ApprovalType;
		public double ApprovalThreshold;

		/// <summary>
		/// A fraction per year: 0.08 is 8 %.
		/// </summary>
		public double DiscountRatePerYear;

		/// <summary>
		/// In months; set only for payback approval.
		/// </summary>
		public double RequiredPaybackPeriod;

		public double CurrentRiskedTotalPerYear;
		public double CurrentOperatingCostsTotalPerYear;
		public double CurrentOperatingIncomesTotalPerYear;

		/// <summary>
		/// Net discrete amounts by year: costs positive, incomes negative (see GetDiscreteOperating).
		/// </summary>
		public Dictionary<int, double> CurrentDiscreteOperatingCostsTotals = new Dictionary<int, double>();
		public Dictionary<int, double> CurrentDiscreteOperatingIncomesTotals = new Dictionary<int, double>();

		public double AfterRiskedTotalPerYear;
		public double AfterOperatingCostsTotalPerYear;
		public double AfterOperatingIncomesTotalPerYear;
		public Dictionary<int, double> AfterDiscreteOperatingCostsTotals = new Dictionary<int, double>();
		public Dictionary<int, double> AfterDiscreteOperatingIncomesTotals = new Dictionary<int, double>();

		/// <summary>
		/// The discounted benefits of the first year of benefits, the numerator of the FYRR.
		/// </summary>
		public double FirstYearBenefitsTotal;

		public int ProjectCompletionMonth;

		public double CostOfChange1;
		public double CostOfChange2;
		public double CostOfChange3;
		public double CostOfChangeDowntimeCost;
		public int CostOfChange1OffsetMonths;
		public int CostOfChange2OffsetMonths;
		public int CostOfChange3OffsetMonths;
		public int CostOfChangeDowntimeOffsetMonths;

		/// <summary>
		/// Discrete (lumpy) costs of change by year; they replace the single cost of the same number.
		/// </summary>
		public Dictionary<int, double> CostOfChange1Discrete = new Dictionary<int, double>();
		public Dictionary<int, double> CostOfChange2Discrete = new Dictionary<int, double>();
		public Dictionary<int, double> CostOfChange3Discrete = new Dictionary<int, double>();
		public Dictionary<int, double> CostOfChangeDowntimeDiscrete = new Dictionary<int, double>();

		/// <summary>
		/// In percent: 90 is 90 %.
		/// </summary>
		public double ConfidenceInBenefitsRealisationPercent = 100;

		/// <summary>
		/// Months after project completion before benefits start.
		/// </summary>
		public int BenefitsDelayMonths;

		/// <summary>
		/// When set, the month benefits start, in place of completion plus delay.
		/// </summary>
		public int? BenefitsDelayAbsoluteMonth;

		/// <summary>
		/// Null (or zero) when benefits run for ever.
		/// </summary>
		public int? BenefitsHorizonYears;

		/// <summary>
		/// A single cashflow at the end of the benefits horizon.
		/// </summary>
		public double BenefitsHorizonCashflow;

		#region Timing

		/// <summary>
		/// The first month with benefits: completion month plus delay plus 1, as the study's
		/// BenefitsStartMonth gives it, unless an absolute month is set.
		/// </summary>
		internal int BenefitsStartMonth
		{
			get { return BenefitsDelayAbsoluteMonth ?? ProjectCompletionMonth + BenefitsDelayMonths + 1; }
		}

		private bool HasHorizon
		{
			get { return BenefitsHorizonYears.HasValue && BenefitsHorizonYears.Value > 0; }
		}

		/// <summary>
		/// The last month with benefits; int.MaxValue when there is no horizon.
		/// </summary>
		private int BenefitsEndMonth
		{
			get { return HasHorizon ? BenefitsHorizonYears.Value * 12 : int.MaxValue; }
		}

		private double MonthlyRate
		{
			get { return Financial.ConvertDiscountRate(DiscountRatePerYear, 12); }
		}

		#endregion Timing

		#region Results

		/// <summary>
		/// The totals and yearly benefits of the scenario, before any discounting.
		/// </summary>
		internal ChangeEvaluatorResultsCalc SetUpResultsCalc()
		{
			var results = new ChangeEvaluatorResultsCalc();
			results.ConfidenceInBenefitsRealisation = ConfidenceInBenefitsRealisationPercent / 100;

			results.CurrentOperatingCostsTotal = CurrentOperatingCostsTotalPerYear;
			results.CurrentOperatingIncomesTotal = CurrentOperatingIncomesTotalPerYear;
			results.CurrentRiskedCostsTotal = CurrentRiskedTotalPerYear;
			results.AfterOperatingCostsTotal = AfterOperatingCostsTotalPerYear;
			results.AfterOperatingIncomesTotal = AfterOperatingIncomesTotalPerYear;
			results.AfterRiskedCostsTotal = AfterRiskedTotalPerYear;

			results.CostOfChange = GetCostsOfChange().Values.Sum();

			// A benefit is a fall in costs or risks, or a rise in incomes.
			results.BenefitsOfChangeOpCosts = CurrentOperatingCostsTotalPerYear - AfterOperatingCostsTotalPerYear;
			results.BenefitsOfChangeOpIncomes = AfterOperatingIncomesTotalPerYear - CurrentOperatingIncomesTotalPerYear;
			results.BenefitsOfChangeRisks = CurrentRiskedTotalPerYear - AfterRiskedTotalPerYear;
			results.BenefitsOfChangeTotal = results.BenefitsOfChangeOpCosts + results.BenefitsOfChangeOpIncomes + results.BenefitsOfChangeRisks;

			// Discrete incomes are held as negative amounts, so current minus after is the benefit
			// for incomes as well as for costs.
			results.DiscreteCostsChange = Difference(CurrentDiscreteOperatingCostsTotals, AfterDiscreteOperatingCostsTotals);
			results.DiscreteIncomesChange = Difference(CurrentDiscreteOperatingIncomesTotals, AfterDiscreteOperatingIncomesTotals);
			foreach (var year in results.DiscreteCostsChange.Keys.Union(results.DiscreteIncomesChange.Keys))
			{
				results.DiscreteBenefits.Add(year, ValueAt(results.DiscreteCostsChange, year) + ValueAt(results.DiscreteIncomesChange, year));
			}
			// The average is over the benefit years: the horizon, or else the years that have an
			// entry.
			var years = HasHorizon ? BenefitsHorizonYears.Value : results.DiscreteBenefits.Count;
			results.AverageDiscreteBenefit = years > 0 ? results.DiscreteBenefits.Where(b => !HasHorizon || b.Key < years).Sum(b => b.Value) / years : 0;

			results.TotalBenefit = (results.BenefitsOfChangeTotal + results.AverageDiscreteBenefit) * results.ConfidenceInBenefitsRealisation;
			return results;
		}

		/// <summary>
		/// The full results of the scenario: its totals and its discounted measures.
		/// </summary>
		internal ChangeEvaluatorResultsCalc Calculate()
		{
			var results = SetUpResultsCalc();
			var rate = MonthlyRate;
			var confidence = results.ConfidenceInBenefitsRealisation;

			var costs = GetCostsOfChange();
			var costsPV = PresentValue(costs, rate);

			var opCosts = GetLevelBenefit(results.BenefitsOfChangeOpCosts / 12 * confidence);
			var opIncomes = GetLevelBenefit(results.BenefitsOfChangeOpIncomes / 12 * confidence);
			var risks = GetLevelBenefit(results.BenefitsOfChangeRisks / 12 * confidence);
			var discrete = GetDiscreteBenefit(new[] { CurrentDiscreteOperatingCostsTotals, CurrentDiscreteOperatingIncomesTotals }, new[] { AfterDiscreteOperatingCostsTotals, AfterDiscreteOperatingIncomesTotals }, confidence);
			var horizon = GetHorizonCashflow();

			results.BenefitsNPVOpCosts = opCosts.PresentValue(rate);
			results.BenefitsNPVOpIncomes = opIncomes.PresentValue(rate);
			results.BenefitsNPVRisks = risks.PresentValue(rate);
			results.BenefitsNPV = results.BenefitsNPVOpCosts + results.BenefitsNPVOpIncomes + results.BenefitsNPVRisks
				+ PresentValue(discrete, rate) + PresentValue(horizon, rate);

			results.CostOfChangeNPV = -costsPV;
			results.NPV = results.BenefitsNPV - costsPV;

			// The flows of the whole scenario: one dictionary of single amounts by month and one
			// level monthly benefit.
			var flows = new Dictionary<int, double>();
			AddTo(flows, costs, -1);
			AddTo(flows, discrete, 1);
			AddTo(flows, horizon, 1);
			var level = GetLevelBenefit(opCosts.Amount + opIncomes.Amount + risks.Amount);

			results.DiscountedPaybackPeriod = GetDiscountedPaybackPeriod(flows, level, rate);
			// The premium is what the change falls short by: of paying back within the required
			// period for payback approval, else of breaking even.
			results.PremiumPaidForSafety = Math.Max(0, -(ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod
				? GetCumulativeNPV(flows, level, rate, Convert.ToInt32(Math.Floor(RequiredPaybackPeriod)))
				: results.NPV));
			results.ProfitabilityIndex = Financial.PI(results.BenefitsNPV, costsPV);
			results.EAC = HasHorizon
				? Financial.EAV(DiscountRatePerYear, BenefitsHorizonYears.Value, results.NPV)
				: results.NPV * DiscountRatePerYear;
			results.IRR = GetIRR(flows, level);
			results.FYRR = costsPV > 0 ? FirstYearBenefitsTotal / costsPV * 100 : 0;
			return results;
		}

		/// <summary>
		/// The NPV of each part of the scenario at the given yearly discount rate. The yearly
		/// benefits are passed in: the risk benefits with the confidence already applied, the
		/// operating ones without. The discrete changes passed are those SetUpResultsCalc gives;
		/// they are placed in time from this scenario's current and after amounts, as Calculate
		/// places them. Direct and downtime costs of change are negative. other holds the discounted
		/// end of horizon cashflow by month, and rLifeNPV is the NPV without it.
		/// </summary>
		internal void Calculate_Detailed(double discountRate, double benefitsOfChangeOpCosts, double benefitsOfChangeOpIncomes, double totalBenefitsNPV, double totalBenefitsNPV_Downtime, Dictionary<int, double> discreteCostsChange, Dictionary<int, double> discreteIncomesChange,
			out double projCostsDirect, out double projCostsDowntime, out double smoothOpCosts, out double lumpyOpCosts, out double smoothOpIncomes, out double lumpyOpIncomes, out double risksDirect, out double risksDowntime, out double npv, out double paybackPeriod, out double rLifeNPV, out Dictionary<int, double> other)
		{
			var rate = Financial.ConvertDiscountRate(discountRate, 12);
			var confidence = ConfidenceInBenefitsRealisationPercent / 100;

			var directCosts = new Dictionary<int, double>();
			AddCostOfChange(directCosts, CostOfChange1, CostOfChange1OffsetMonths, CostOfChange1Discrete);
			AddCostOfChange(directCosts, CostOfChange2, CostOfChange2OffsetMonths, CostOfChange2Discrete);
			AddCostOfChange(directCosts, CostOfChange3, CostOfChange3OffsetMonths, CostOfChange3Discrete);
			var downtimeCosts = new Dictionary<int, double>();
			AddCostOfChange(downtimeCosts, CostOfChangeDowntimeCost, CostOfChangeDowntimeOffsetMonths, CostOfChangeDowntimeDiscrete);
			projCostsDirect = -PresentValue(directCosts, rate);
			projCostsDowntime = -PresentValue(downtimeCosts, rate);

			var smoothCosts = GetLevelBenefit(benefitsOfChangeOpCosts / 12 * confidence);
			var smoothIncomes = GetLevelBenefit(benefitsOfChangeOpIncomes / 12 * confidence);
			var direct = GetLevelBenefit(totalBenefitsNPV / 12);
			var downtime = GetLevelBenefit(totalBenefitsNPV_Downtime / 12);
			var lumpyCosts = GetDiscreteBenefit(new[] { CurrentDiscreteOperatingCostsTotals }, new[] { AfterDiscreteOperatingCostsTotals }, confidence);
			var lumpyIncomes = GetDiscreteBenefit(new[] { CurrentDiscreteOperatingIncomesTotals }, new[] { AfterDiscreteOperatingIncomesTotals }, confidence);
			smoothOpCosts = smoothCosts.PresentValue(rate);
			smoothOpIncomes = smoothIncomes.PresentValue(rate);
			lumpyOpCosts = PresentValue(lumpyCosts, rate);
			lumpyOpIncomes = PresentValue(lumpyIncomes, rate);
			risksDirect = direct.PresentValue(rate);
			risksDowntime = downtime.PresentValue(rate);

			other = GetHorizonCashflow().ToDictionary(h => h.Key, h => h.Value * Financial.DF(rate, h.Key));
			rLifeNPV = projCostsDirect + projCostsDowntime + smoothOpCosts + smoothOpIncomes + lumpyOpCosts + lumpyOpIncomes + risksDirect + risksDowntime;
			npv = rLifeNPV + other.Values.Sum();

			var flows = new Dictionary<int, double>();
			AddTo(flows, directCosts, -1);
			AddTo(flows, downtimeCosts, -1);
			AddTo(flows, lumpyCosts, 1);
			AddTo(flows, lumpyIncomes, 1);
			AddTo(flows, GetHorizonCashflow(), 1);
			paybackPeriod = GetDiscountedPaybackPeriod(flows, GetLevelBenefit(smoothCosts.Amount + smoothIncomes.Amount + direct.Amount + downtime.Amount), rate);
		}

		#endregion Results

		#region Cashflows

		/// <summary>
		/// A benefit paid every month from the benefits start month to the horizon, or for ever.
		/// </summary>
		private struct LevelBenefit
		{
			public double Amount;
			public int StartMonth;
			public int EndMonth;

			public double PresentValue(double monthlyRate)
			{
				if (Amount == 0 || EndMonth < StartMonth)
				{
					return 0;
				}
				// Sum of Amount x DF(m) for m from StartMonth to EndMonth (for ever when EndMonth
				// is int.MaxValue).
				var fromStart = Math.Pow(1 + monthlyRate, -StartMonth);
				var afterEnd = EndMonth == int.MaxValue ? 0 : Math.Pow(1 + monthlyRate, -(EndMonth + 1.0));
				return Amount * (fromStart - afterEnd) / (1 - 1 / (1 + monthlyRate));
			}

			public double At(int month)
			{
				return month >= StartMonth && month <= EndMonth ? Amount : 0;
			}
		}

		private LevelBenefit GetLevelBenefit(double monthlyAmount)
		{
			return new LevelBenefit { Amount = monthlyAmount, StartMonth = BenefitsStartMonth, EndMonth = BenefitsEndMonth };
		}

		/// <summary>
		/// The costs of change by month, each positive.
		/// </summary>
		private Dictionary<int, double> GetCostsOfChange()
		{
			var costs = new Dictionary<int, double>();
			AddCostOfChange(costs, CostOfChange1, CostOfChange1OffsetMonths, CostOfChange1Discrete);
			AddCostOfChange(costs, CostOfChange2, CostOfChange2OffsetMonths, CostOfChange2Discrete);
			AddCostOfChange(costs, CostOfChange3, CostOfChange3OffsetMonths, CostOfChange3Discrete);
			AddCostOfChange(costs, CostOfChangeDowntimeCost, CostOfChangeDowntimeOffsetMonths, CostOfChangeDowntimeDiscrete);
			return costs;
		}

		/// <summary>
		/// A discrete cost of change is paid as the study's cashflows show it: year 0 at month 0,
		/// year N a twelfth in each of months 12N-11 to 12N. A single cost is paid at its offset.
		/// </summary>
		private static void AddCostOfChange(Dictionary<int, double> costs, double cost, int offsetMonths, Dictionary<int, double> discrete)
		{
			AddAt(costs, Math.Max(0, offsetMonths), cost);
			foreach (var yearCost in discrete)
			{
				if (yearCost.Key <= 0)
				{
					AddAt(costs, 0, yearCost.Value);
					continue;
				}
				for (var month = yearCost.Key * 12 - 11; month <= yearCost.Key * 12; month++)
				{
					AddAt(costs, month, yearCost.Value / 12);
				}
			}
		}

		/// <summary>
		/// The discrete operating changes by month, as the study's result cashflows place them: a
		/// twelfth of a current year's amount in each month of that year (year 0 being months 1 to
		/// 12), less a twelfth of an after year's amount, times the confidence, in each month of
		/// that year of benefits (year 0 being the first twelve months from the benefits start).
		/// Only months from the benefits start to the horizon count.
		/// </summary>
		private Dictionary<int, double> GetDiscreteBenefit(IEnumerable<Dictionary<int, double>> current, IEnumerable<Dictionary<int, double>> after, double confidence)
		{
			var benefits = new Dictionary<int, double>();
			foreach (var year in current.SelectMany(y => y))
			{
				for (var month = year.Key * 12 + 1; month <= year.Key * 12 + 12; month++)
				{
					if (month >= BenefitsStartMonth && month <= BenefitsEndMonth)
					{
						AddAt(benefits, month, year.Value / 12);
					}
				}
			}
			foreach (var year in after.SelectMany(y => y).Where(y => y.Key >= 0))
			{
				var firstMonth = BenefitsStartMonth + year.Key * 12;
				for (var month = firstMonth; month < firstMonth + 12 && month <= BenefitsEndMonth; month++)
				{
					AddAt(benefits, month, -year.Value / 12 * confidence);
				}
			}
			return benefits;
		}

		/// <summary>
		/// The end of horizon cashflow, at the last month of the horizon; none without a horizon.
		/// </summary>
		private Dictionary<int, double> GetHorizonCashflow()
		{
			var cashflow = new Dictionary<int, double>();
			if (HasHorizon && BenefitsHorizonCashflow != 0)
			{
				cashflow.Add(BenefitsEndMonth, BenefitsHorizonCashflow);
			}
			return cashflow;
		}

		private static double PresentValue(Dictionary<int, double> flows, double monthlyRate)
		{
			return flows.Sum(f => f.Value * Financial.DF(monthlyRate, f.Key));
		}

		/// <summary>
		/// The cumulative discounted cashflow at the end of the given month.
		/// </summary>
		private static double GetCumulativeNPV(Dictionary<int, double> flows, LevelBenefit level, double monthlyRate, int month)
		{
			var upTo = level;
			upTo.EndMonth = Math.Min(level.EndMonth, month);
			return flows.Where(f => f.Key <= month).Sum(f => f.Value * Financial.DF(monthlyRate, f.Key)) + upTo.PresentValue(monthlyRate);
		}

		/// <summary>
		/// The last month with a cashflow: the horizon, or 300 years when benefits run for ever.
		/// </summary>
		private int GetLastMonth(Dictionary<int, double> flows)
		{
			var last = flows.Count > 0 ? flows.Keys.Max() : 0;
			return HasHorizon ? Math.Max(last, BenefitsEndMonth) : Math.Max(last, MaxMonthsWithoutHorizon);
		}

		/// <summary>
		/// The month after the last month whose cumulative discounted cashflow is negative, so 0
		/// when it never is; double.MaxValue when it is still negative at the end of the cashflows.
		/// </summary>
		private double GetDiscountedPaybackPeriod(Dictionary<int, double> flows, LevelBenefit level, double monthlyRate)
		{
			var lastMonth = GetLastMonth(flows);
			double cumulative = 0;
			var lastNegativeMonth = -1;
			for (var month = 0; month <= lastMonth; month++)
			{
				var discountFactor = Financial.DF(monthlyRate, month);
				cumulative += (ValueAt(flows, month) + level.At(month)) * discountFactor;
				if (cumulative < 0)
				{
					lastNegativeMonth = month;
				}
			}
			if (lastNegativeMonth == lastMonth)
			{
				return double.MaxValue;
			}
			return lastNegativeMonth + 1;
		}

		/// <summary>
		/// The yearly internal rate of return in percent, from the monthly rate that makes the NPV
		/// zero; 0 when the cashflows have no positive rate of return.
		/// </summary>
		private double GetIRR(Dictionary<int, double> flows, LevelBenefit level)
		{
			Func<double, double> npv = r => PresentValue(flows, r) + level.PresentValue(r);
			var low = 1E-9;
			if (npv(low) <= 0)
			{
				return 0;
			}
			var high = 1.0;
			while (npv(high) > 0 && high < 1E6)
			{
				high *= 2;
			}
			for (var i = 0; i < 200 && high - low > 1E-12; i++)
			{
				var mid = (low + high) / 2;
				if (npv(mid) > 0)
				{
					low = mid;
				}
				else
				{
					high = mid;
				}
			}
			return (Math.Pow(1 + (low + high) / 2, 12) - 1) * 100;
		}

		#endregion Cashflows

		#region Helpers

		private static Dictionary<int, double> Difference(Dictionary<int, double> current, Dictionary<int, double> after)
		{
			return current.Keys.Union(after.Keys).ToDictionary(k => k, k => ValueAt(current, k) - ValueAt(after, k));
		}

		private static double ValueAt(Dictionary<int, double> values, int key)
		{
			double value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		private static void AddAt(Dictionary<int, double> values, int key, double amount)
		{
			if (amount != 0)
			{
				values[key] = ValueAt(values, key) + amount;
			}
		}

		private static void AddTo(Dictionary<int, double> values, Dictionary<int, double> added, int sign)
		{
			foreach (var value in added)
			{
				AddAt(values, value.Key, sign * value.Value);
			}
		}

		#endregion Helpers
	}
}
