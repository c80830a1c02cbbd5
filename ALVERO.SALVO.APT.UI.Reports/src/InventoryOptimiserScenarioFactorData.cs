/*
 * Turns one scenario's inventory optimiser results into display strings for an inventory report.
 * The static factory checks the scenario and its study, copies the scenario, study and selection
 * flag into a new object, and then fills the string fields from the study's expected results
 * entry. Any field the results don't reach keeps its "-" placeholder, so the caller can bind every
 * field without checking for missing values. Which reorder fields and storage fields get filled
 * depends on the study's policy type and its storage settings.
 */
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maths;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Holds the report values for one scenario, each already rounded and formatted as a string.
    /// </summary>
    public class InventoryOptimiserScenarioFactorData
    {

        public Scenario ResultScenario { get; set; }

        /// <summary>
        /// Shortcut to the study cast back from the given ResultScenario
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy { get; set; }

        /// <summary>
        /// Is this data for a selected scenario?
        /// </summary>
        public bool IsSelectedScenario { get; set; }

        /// <summary>
        /// Every string field starts as "-", so a value that is not computed, or does not apply to
        /// the policy or storage setup, shows as a dash.
        /// </summary>
        public string TotalImpact { get; set; } = "-";


        /// <summary>
        /// The study's order policy decides which of these three get filled; the rest keep "-".
        /// </summary>
        public string ReOrderLevel { get; set; } = "-";
        public string ReOrderQuantiy { get; set; } = "-";
        public string ReOrderTarget { get; set; } = "-";


        public string StockoutRisksDC { get; set; } = "-";
        public string StockoutRisksPC { get; set; } = "-";
        public string PurchasingCosts { get; set; } = "-";
        public string MoneyTiedUpCost { get; set; } = "-";
        public string StorageNMaintenanceCost { get; set; } = "-";
        public string DepreciationCost { get; set; } = "-";
        public string ServiceLevel { get; set; } = "-";
        public string AvgStockLevel { get; set; } = "-";
        public string AvgAnnualUsage { get; set; } = "-";
        public string StockTurnover { get; set; } = "-";
        public string SROccasionsPerYear { get; set; } = "-";


        /// <summary>
        /// Space fields need a positive cubic-metre size per unit and container fields need a
        /// positive item count per container; each pair is checked on its own.
        /// </summary>
        public string AvgStorageSpaceUsed { get; set; } = "-";
        public string MaxStorageSpaceNeeded { get; set; } = "-";
        public string AvgContainersUsed { get; set; } = "-";
        public string MaxContainersNeeded { get; set; } = "-";


        /// <summary>
        /// Get a populated data object for the reporting purpose. All the values that the Invnetory Report can display.
        /// </summary>
        public static InventoryOptimiserScenarioFactorData GetSenarioFactorData(Scenario s, InventoryOptimiserResultsData data, string timeUnit, string downTimeUnit)
        {
            // A missing scenario or study gives null instead of an object full of dashes.
            if (s == null || s.Study == null)
            {
                return null;
            }

            InventoryOptimiserStudy ioStudy = s.Study as InventoryOptimiserStudy;

            InventoryOptimiserScenarioFactorData fdata = new InventoryOptimiserScenarioFactorData();
            fdata.InventoryOptimiserStudy = ioStudy;
            fdata.ResultScenario = s;
            // The selection flag comes from the results data, not from the scenario.
            fdata.IsSelectedScenario = data.IsSelectedScenario;

            // An uncalculated study, or one without stock results, returns the object with every
            // value still "-".
            if (s.Study.IsCalculated && ioStudy.StockResults != null)
            {
                //expected results (plus user results with look up expected index):
                if (ioStudy.StockResults.NamedResultsExpected.ContainsKey(InventoryOptimiserStockNamedResultEntryEnum.Selected) && ioStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected] != null)
                {

                    // Only the Selected entry of the expected results is read; a missing or null
                    // entry leaves every value as "-".
                    InventoryOptimiserStockResultEntry rslts = ioStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected];

                    // Every number goes through HybridRound with the same arguments 4 and 3 and
                    // then ToString, which formats with the current culture.
                    fdata.TotalImpact = MathTools.HybridRound(rslts.TotalImpact, 4, 3).ToString();

                    // Note need to use the IOStudy.StockPolicyType and NOT rslts.PolicyType - the results enum does NOT differentiat betwen RQ and RQxRL repheasing the Target = meaningless
                    if (ioStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel)
                    {
                        // For a reorder level policy, result 1 is the reorder level and result 2
                        // is the reorder quantity; the target stays "-".
                        fdata.ReOrderLevel = MathTools.HybridRound(((double)rslts.NumberOfResult1), 4, 3).ToString();
                        fdata.ReOrderQuantiy = MathTools.HybridRound(((double)rslts.NumberOfResult2), 4, 3).ToString();
                    }

                    if (ioStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                    {
                        // For a reorder cycle policy, only result 1 is used, as the target; the
                        // level and quantity stay "-".
                        fdata.ReOrderTarget = MathTools.HybridRound(((double)rslts.NumberOfResult1), 4, 3).ToString();
                    }

                    if (ioStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
                    {
                        // For min/max, result 1 is the level and result 2 is the target; the
                        // quantity stays "-". Other policies fill none of the three.
                        fdata.ReOrderLevel = MathTools.HybridRound(((double)rslts.NumberOfResult1), 4, 3).ToString();
                        fdata.ReOrderTarget = MathTools.HybridRound(((double)rslts.NumberOfResult2), 4, 3).ToString();
                    }



                    // The cost, service, stock and usage values are filled for every policy once a
                    // Selected entry exists.
                    fdata.StockoutRisksDC = MathTools.HybridRound(rslts.StockoutDirectCost, 4, 3).ToString(); // Direct cost 
                    fdata.StockoutRisksPC = MathTools.HybridRound(rslts.StockoutPenaltyCost, 4, 3).ToString(); // Penalty  cost
                    fdata.PurchasingCosts = MathTools.HybridRound(rslts.PurchasingCost, 4, 3).ToString();
                    fdata.MoneyTiedUpCost = MathTools.HybridRound(rslts.MoneyTiedUpCost, 4, 3).ToString();
                    fdata.StorageNMaintenanceCost = MathTools.HybridRound(rslts.StorageAndMaintenanceCost, 4, 3).ToString();
                    fdata.DepreciationCost = MathTools.HybridRound(rslts.DepreciationCost, 4, 3).ToString();
                    fdata.ServiceLevel = MathTools.HybridRound(rslts.ServiceLevelPercent, 4, 3).ToString();
                    fdata.AvgStockLevel = MathTools.HybridRound(rslts.AverageStock, 4, 3).ToString();
                    fdata.AvgAnnualUsage = MathTools.HybridRound(rslts.AnnualUsage, 4, 3).ToString();
                    fdata.StockTurnover = MathTools.HybridRound(rslts.StockTurnover, 4, 3).ToString();
                    fdata.SROccasionsPerYear = MathTools.HybridRound(rslts.StockoutOccasionsPerYear, 4, 3).ToString();

                    // For example, a study with 0 cubic metres per unit and 10 items per container
                    // fills only the container fields; the space fields stay "-".
                    if (ioStudy.StorageNumberOfItemsPerContainer > 0 || ioStudy.StorageCubicMetresPerUnit > 0)
                    {
                        if (ioStudy.StorageCubicMetresPerUnit > 0)
                        {
                            fdata.AvgStorageSpaceUsed = MathTools.HybridRound(rslts.AverageStorageSpace, 4, 3).ToString();
                            fdata.MaxStorageSpaceNeeded = MathTools.HybridRound(rslts.MaxStorageSpace, 4, 3).ToString();
                        }
                        if (ioStudy.StorageNumberOfItemsPerContainer > 0)
                        {
                            // The container count is followed by a space and the study's container
                            // name, so the field holds a number and a label, not only a number.
                            fdata.AvgContainersUsed = $"{MathTools.HybridRound(rslts.AverageStorageContainers, 4, 3)} {ioStudy.StorageContainerName}";
                            fdata.MaxContainersNeeded = $"{MathTools.HybridRound(rslts.MaxStorageContainers, 4, 3)} {ioStudy.StorageContainerName}";
                        }
                    }
                }
            }
            // The object is returned even when no result was applied.
            return fdata;
        }
    }
}
