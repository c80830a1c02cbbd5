/*
 * Holds the fields read back from a financial treatment CSV row: AssetID and PlannedTaskID, the
 * twelve treatment texts and SourceID. All are strings, with the same names as the matching
 * properties of StampFinancialCSVRecordExport.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public class StampFinancialCSVRecordImport
    {
        public string AssetID { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedDirectCost1Treatment { get; set; }
        public string PlannedPenaltyCostTreatment { get; set; }
        public string PlannedDowntimeCostTreatment { get; set; }
        public string EndOfLifeCostTreatment { get; set; }
        public string ContinuousCostTreatment { get; set; }
        public string DiscreteCostTreatment { get; set; }
        public string PerformanceCostTreatment { get; set; }
        public string ContinuousBenefitTreatment { get; set; }
        public string DiscreteBenefitTreatment { get; set; }
        public string RiskDirectCost1Treatment { get; set; }
        public string RiskPenaltyCostTreatment { get; set; }
        public string RiskDowntimeCostTreatment { get; set; }

        public string SourceID { get; set; }
    }
}
