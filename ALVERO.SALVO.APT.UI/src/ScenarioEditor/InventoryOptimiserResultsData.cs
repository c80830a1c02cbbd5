/*
 * Turns a calculated inventory optimiser study into flat, nullable figures for one scenario, so
 * that scenarios can be compared and optionally charted. SetResults clears every figure, then
 * fills them from either the spares results or the stock results, depending on the study type. The
 * cost breakdown comes from the entry stored under the Selected name. Totals are then rounded to
 * fixed decimal places. Only IncludeInChart raises a change notification.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class InventoryOptimiserResultsData : Core.ObservableObject
    {
        private bool includeInChart = false;

        /// <summary>
        /// Every figure is reset before the study is read. A null study, an uncalculated study or a
        /// missing Selected entry therefore leaves nulls, not values from an earlier call, and
        /// IncludeInChart goes back to false.
        /// </summary>
        public void SetResults(Scenario scenario, InventoryOptimiserStudy study, bool isSeleceted = false)
        {
            ResultScenario = scenario;
            IsSelectedScenario = isSeleceted;
            SelectedResult1 = null;
            SelectedResult2 = null;
            NonFinancialImpact = null;
            TotalImpact = null;
            ServiceLevelPercent = null;
            RiskCost = null;
            HoldingCost = null;
            OtherCosts = null;
            MinResult = null;
            MaxResult = null;
            IncludeInChart = false;

            // Grab the results out of the study
            if (study != null && study.IsCalculated)
            {
                if (study.IsSpares)
                {
                    SelectedResult1 = study.SelectedNumberOfSpares;
                    SelectedResult2 = null;

                    // The cost breakdown is read only when a Selected entry exists. Without one,
                    // those figures stay null, while the selected count and the optimum range are
                    // still filled.
                    if (study.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
                    {
                        InventoryOptimiserSparesResultEntry entry = study.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected];
                        NonFinancialImpact = entry.CustomCost;
                        TotalImpact = entry.TotalImpact;
                        ServiceLevelPercent = entry.ServiceLevelPercent;
                        RiskCost = entry.RiskCost;
                        // Holding cost for spares sums money tied up, storage and maintenance, and
                        // write-off. The stock path uses depreciation in place of write-off.
                        HoldingCost = entry.MoneyTiedUpCost + entry.StorageAndMaintenanceCost + entry.WriteOffCost;
                        OtherCosts = entry.PMCost + entry.FailureCost;
                    }
                    MinResult = study.MinOptimumSpares;
                    MaxResult = study.MaxOptimumSpares;
                }
                else
                {
                    // Stock studies give two selected counts and no optimum range, so MinResult
                    // and MaxResult stay null on this path.
                    SelectedResult1 = study.SelectedNumberOfStockResult1;
                    SelectedResult2 = study.SelectedNumberOfStockResult2;

                    if (study.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected))
                    {
                        InventoryOptimiserStockResultEntry entry = study.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected];
                        NonFinancialImpact = entry.CustomCost;
                        TotalImpact = entry.TotalImpact;
                        ServiceLevelPercent = entry.ServiceLevelPercent;
                        RiskCost = entry.StockoutRiskCost;
                        HoldingCost = entry.MoneyTiedUpCost + entry.StorageAndMaintenanceCost + entry.DepreciationCost;
                        OtherCosts = entry.DirectCost;
                    }
                }
                // Rounding runs on both paths, and null figures pass through unchanged. Service
                // level keeps 2 places, other costs keep 3, and the rest use the default of 4.
                TotalImpact = roundResult(TotalImpact, "TotalImpact");
                ServiceLevelPercent = roundResult(ServiceLevelPercent, "ServiceLevelPercent", 2);
                RiskCost = roundResult(RiskCost, "RiskCost");
                HoldingCost = roundResult(HoldingCost, "HoldingCost");
                OtherCosts = roundResult(OtherCosts, "OtherCosts", 3);
            }
        }

        /// <summary>
        /// Rounds a present value to the given number of places. If the rounding call throws, the
        /// exception is swallowed and the unrounded value is returned.
        /// </summary>
        private double? roundResult(double? result, string resultName, int places = 4)
        {
            if (result.HasValue)
            {
                try
                {
                    result = Maths.MathTools.Round(result, places);
                }
                catch (Exception)
                {
                }
            }
            return result;
        }

        public Scenario ResultScenario { get; set; }
        public bool IsSelectedScenario { get; set; }
        public int? SelectedResult1 { get; set; }
        public int? SelectedResult2 { get; set; }
        public double? MinResult { get; set; }
        public double? MaxResult { get; set; }
        public double? NonFinancialImpact { get; set; }
        public double? TotalImpact { get; set; }
        public double? ServiceLevelPercent { get; set; }
        public double? RiskCost { get; set; }
        public double? HoldingCost { get; set; }
        public double? OtherCosts { get; set; }

        /// <summary>
        /// Joins the minimum and maximum optimum results with " - ", passing each through
        /// HybridRound with the arguments 4 and 3.
        /// </summary>
        public string RangeResult
        {
            get
            {
                return $"{Maths.MathTools.HybridRound(MinResult, 4, 3)} - {Maths.MathTools.HybridRound(MaxResult, 4, 3)}";
            }
        }

        /// <summary>
        /// Setting this raises a change notification so bound views refresh. The reset in
        /// SetResults also goes through this setter.
        /// </summary>
        public bool IncludeInChart
        {
            get
            {
                return includeInChart;
            }
            set
            {
                includeInChart = value;
                OnPropertyChanged("IncludeInChart");
            }
        }
    }
}
