/*
 * Holds one expected-results table for a report, with a heading and a unit label that switch to
 * financial wording when no non-financial decision is given.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
	using ALVERO.SALVO.Common;
	using ALVERO.SALVO.Inspection;
	using System.Collections.Generic;

	public class InspectionNonFinancialExpectedResultsTable
	{
		public InspectionNonFinancialExpectedResultsTable(DecisionNonFinancial decisionNonFinancial, List<InspectionResultsEntry> expectedResultsTable, string timeUnitSingularLabel, string currencySymbol)
		{ 
			DecisionNonFinancial = decisionNonFinancial;
			ExpectedResultsTable = expectedResultsTable;
			// Computed once here, e.g. currency "$" and time unit "year" give "$/year"; with a
			// decision, its Unit replaces the currency symbol.
			UnitPerTimeUnitLabel = (decisionNonFinancial == null) ? $"{currencySymbol}/{timeUnitSingularLabel}" : $"{decisionNonFinancial.Unit}/{timeUnitSingularLabel}";
		}

		public DecisionNonFinancial DecisionNonFinancial { get; set; }
		
		public List<InspectionResultsEntry> ExpectedResultsTable { get; set; }

		public string UnitPerTimeUnitLabel { get; set; }

		public string TableName
		{
			get
			{
				// A null decision means the financial table; unlike UnitPerTimeUnitLabel, the
				// title is recomputed on every read.
				if (DecisionNonFinancial == null)
				{
					return TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultsFinancial.Title");
				}
				return TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultsNonFinancial.Title", DecisionNonFinancial.Name);
			}
		}
	}
}
