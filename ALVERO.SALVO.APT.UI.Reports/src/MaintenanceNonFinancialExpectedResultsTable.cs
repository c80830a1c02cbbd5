/*
 * Pairs a list of maintenance result entries with a title and a per-time-unit label. A null
 * decision marks the table as financial, which gives a currency-based label and the financial
 * title; otherwise both come from the decision.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using System.Collections.Generic;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public class MaintenanceNonFinancialExpectedResultsTable
    {
        public MaintenanceNonFinancialExpectedResultsTable(DecisionNonFinancial decisionNonFinancial, List<MaintenanceResultsEntry> expectedResultsTable, string timeUnitSingularLabel, string currencySymbol)
        {
            DecisionNonFinancial = decisionNonFinancial;
            ExpectedResultsTable = expectedResultsTable;
            // Example: with no decision, currency "$" and time label "year", the label is
            // "$/year"; a decision with unit "kg" gives "kg/year".
            UnitPerTimeUnitLabel = decisionNonFinancial == null ? currencySymbol + "/" + timeUnitSingularLabel : decisionNonFinancial.Unit + "/" + timeUnitSingularLabel;
        }

        public DecisionNonFinancial DecisionNonFinancial { get; set; }
        public List<MaintenanceResultsEntry> ExpectedResultsTable { get; set; }
        public string UnitPerTimeUnitLabel { get; set; }
        public string TableName
        {
            get
            {
                if (DecisionNonFinancial != null)
                    return TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultsNonFinancial.Title", new object[] { DecisionNonFinancial.Name });
                return TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultsFinancial.Title");
            }
        }
    }
}
