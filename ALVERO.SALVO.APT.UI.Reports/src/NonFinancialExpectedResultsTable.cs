/*
 * Holds the expected-results rows for the new asset under one decision non-financial, with labels
 * built from its unit. The constructor reads decisionNonFinancial.Unit, so a non-null
 * non-financial is required.
 */
using System.Collections.Generic;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.Reports
{
	public class NonFinancialExpectedResultsTable
	{
		public NonFinancialExpectedResultsTable(
			DecisionNonFinancial decisionNonFinancial,
			List<LifespanCyclicResultsEntry> expectedResultsTableNewAsset,
			string timeUnitSingularLabel)
		{
			this.DecisionNonFinancial = decisionNonFinancial;
			this.ExpectedResultsTableNewAsset = expectedResultsTableNewAsset;
			// For example unit "kWh" and time label "year" give "kWh/year".
			this.UnitPerTimeUnitLabel = $"{decisionNonFinancial.Unit}/{timeUnitSingularLabel}";
		}

		public DecisionNonFinancial DecisionNonFinancial { get; set; }

		public List<LifespanCyclicResultsEntry> ExpectedResultsTableNewAsset { get; set; }

		public string UnitPerTimeUnitLabel { get; set; }

		public string CurrencyNPVHeader
		{
			// The header is read from translation each time, with the non-financial's unit as its
			// argument.
			get => TranslationManager.GetTranslation(
				"Lifespan.DecisionResultsAndConclusions.Scenario.TotalImpactUnit",
				this.DecisionNonFinancial.Unit);
		}
	}
}
