/*
 * Holds one asset and planned task row of financial treatment settings, as a plain property bag
 * with no logic. Each treatment is kept as raw text, so nothing here checks or parses the values.
 * The properties fall into three blocks: planned costs with end of life, operating, performance
 * and benefit items, and risk costs.
 */
namespace ALVERO.SALVO.Stamp
{
    public class StampFinancialCSVRecord
    {
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
        /// <summary>
        /// The three numbered direct-cost treatments pair with the single PlannedDirect1 entry of
        /// StampMeasureEnum; this class itself does nothing to link them.
        /// </summary>
        public string PlannedDirectCost1Treatment { get; set; }
        public string PlannedDirectCost2Treatment { get; set; }
        public string PlannedDirectCost3Treatment { get; set; }
        public string PlannedPenaltyCostTreatment { get; set; }
        public string PlannedDowntimeCostTreatment { get; set; }
        public string EndOfLifeCostTreatment { get; set; }

        public string ContinuousCostTreatment { get; set; }
        public string DiscreteCostTreatment { get; set; }
        public string PerformanceCostTreatment { get; set; }
        public string ContinuousBenefitTreatment { get; set; }
        public string DiscreteBenefitTreatment { get; set; }

        /// <summary>
        /// The risk block repeats the planned block's five cost kinds, direct 1 to 3, penalty and
        /// downtime, without end of life.
        /// </summary>
        public string RiskDirectCost1Treatment { get; set; }
        public string RiskDirectCost2Treatment { get; set; }
        public string RiskDirectCost3Treatment { get; set; }
        public string RiskPenaltyCostTreatment { get; set; }
        public string RiskDowntimeCostTreatment { get; set; }

        public string ValidationMessage { get; set; }

    }
}
