/*
 * Holds a calculation's results as public fields, with no methods of its own. Other code writes
 * and reads the fields directly, so nothing here enforces an order of assignment or keeps related
 * totals consistent.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Project
{
	internal class ChangeEvaluatorResultsCalc
	{
		/// <summary>
		/// Every double field starts at 0.0 until assigned, so an unset result reads as zero, not
		/// as missing.
		/// </summary>
		public double ConfidenceInBenefitsRealisation;

		public double CurrentOperatingCostsTotal;
		public double CurrentOperatingIncomesTotal;
		public double CurrentRiskedCostsTotal;
		
		public double AfterOperatingCostsTotal;
		public double AfterOperatingIncomesTotal;
		public double AfterRiskedCostsTotal;
		
		public double CostOfChange;
		public double CostOfChangeNPV;

		public double BenefitsOfChangeOpCosts;
		public double BenefitsOfChangeOpIncomes;
		public double BenefitsOfChangeRisks;
		public double BenefitsOfChangeTotal;

		public double PerformanceImprovement;
		public double AverageDiscreteBenefit;
		public double TotalBenefit;

		public double NPV;
		public double BenefitsNPV;
		public double BenefitsNPVOpCosts;
		public double BenefitsNPVOpIncomes;
		public double BenefitsNPVRisks;

		public double DiscountedPaybackPeriod;
		public double PremiumPaidForSafety;
		public double ProfitabilityIndex;
		public double EAC;

		public double IRR;
		public double BCR;
		public double BCR2;
		public double FYRR;

		/// <summary>
		/// These are created with each instance, so callers can add entries without a null check
		/// unless they replace a dictionary. Looking up a missing key with the indexer throws
		/// instead of returning zero.
		/// </summary>
		public Dictionary<int, double> DiscreteCostsChange = new Dictionary<int, double>();
		public Dictionary<int, double> DiscreteIncomesChange = new Dictionary<int, double>();
		public Dictionary<int, double> DiscreteBenefits = new Dictionary<int, double>();
	  }
}
