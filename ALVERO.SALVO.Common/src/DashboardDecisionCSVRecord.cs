/*
 * One flat CSV row describing a decision version, filled by DashboardDecisionCSVImportExporter.
 */
using System;

namespace ALVERO.SALVO.Common {
	public class DashboardDecisionCSVRecord {
		public string DecisionRef { get; set; }
		public string DecisionVersion { get; set; }
		public string DecisionName { get; set; }
		public string Context { get; set; }
		public string DecisionType { get; set; }
		public string AssetGroupID { get; set; }
		public string AssetGroupName { get; set; }
		public string Hierarchy { get; set; }
		public string Author { get; set; }
		public string Status { get; set; }
		public string Approver { get; set; }
		/// <summary>
		/// The three date columns hold text already formatted as dd/MM/yyyy, and are empty when
		/// there is no date.
		/// </summary>
		public string StatusChangeDate { get; set; }
		public string CreatedDate { get; set; }
		public string NextReviewDate { get; set; }
		public string SelectedScenario { get; set; }
		public string DecisionExplanation { get; set; }
		public string ImplementationActions { get; set; }
		public bool IsCalculated { get; set; }
		public bool BenefitsCalculated { get; set; }
		public string CurrencySymbol { get; set; }
		/// <summary>
		/// The five cost columns are rounded to three decimals and are zero when BenefitsCalculated
		/// is false. TotalExpected is the sum of the four category samples.
		/// </summary>
		public Double CapExExpected { get; set; }
		public Double OpExExpected { get; set; }
		public Double RiskExExpected { get; set; }
		public Double OtherExExpected { get; set; }
		public Double TotalExpected { get; set; }
	}
}
