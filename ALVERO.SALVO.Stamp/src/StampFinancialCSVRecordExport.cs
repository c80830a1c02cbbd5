/*
 * Describes one exported row of per-item financial treatment settings. It holds the asset and
 * planned task the row belongs to, a treatment text for each planned, operating, benefit,
 * end-of-life and risk cost category, a validation message, descriptive asset and decision
 * details, and ten custom attribute values.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Every property is a string, so dates such as AssetInstallDate and AssetRemoveDate are
    /// carried as text. StampFinancialCSVRecordImport repeats AssetID, PlannedTaskID, SourceID and
    /// the twelve treatment columns under the same names.
    /// </summary>
    public class StampFinancialCSVRecordExport
    {
        public string AssetPath { get; set; }
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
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
        public string ValidationMessage { get; set; }
        public string AssetInstallDate { get; set; }
        public string AssetRemoveDate { get; set; }
        public string AssetDescription { get; set; }
        public string AssetType { get; set; }
        public string AssetLocation { get; set; }
        public string DecisionRef { get; set; }
        public string VersionRef { get; set; }
        public string DecisionName { get; set; }
        public string ModuleType { get; set; }

        public string SourceID { get; set; }
        public string PrimaryDriver { get; set; }
        public string DecisionExplanation { get; set; }
        public string ImplementationActions { get; set; }

        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        public string Custom7 { get; set; }
        public string Custom8 { get; set; }
        public string Custom9 { get; set; }
        public string Custom10 { get; set; }
    }
}
