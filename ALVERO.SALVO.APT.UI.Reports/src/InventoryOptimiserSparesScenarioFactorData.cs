/*
 * Builds one row of display strings for a spares scenario report from an inventory optimiser
 * study. The static GetResultsData takes a scenario and reads its study's Optimum spares result
 * entry. It rounds each figure and turns it into a string property, adding the currency unit as a
 * prefix or the downtime unit as a suffix. Any string property it does not fill keeps its "-"
 * default, so a study with no calculated Optimum entry yields a row of dashes.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public class InventoryOptimiserSparesScenarioFactorData
    {
        #region Public properties

        /// <summary>
        /// GetResultsData sets this to the scenario passed in, and InventoryOptimiserStudy to that
        /// scenario's study cast with as.
        /// </summary>
        public Scenario ResultScenario { get; set; }

        public InventoryOptimiserStudy InventoryOptimiserStudy { get; set; }

        public bool IsSelectedScenario { get; set; } = false;

        /// <summary>
        /// Every figure property starts as "-" so that a report cell shows a dash rather than a
        /// blank when no Optimum result exists.
        /// </summary>
        public string TotalImpact { get; set; } = "-";

        public string SelectedNoOfSpares { get; set; } = "-";

        public string SparesUnavailabilityRisk { get; set; } = "-";

        public string FailureCosts { get; set; } = "-";

        public string FailureCostsRepairs { get; set; } = "-";

        public string FailureCostsNewUnits { get; set; } = "-";

        public string PMUsageDowntime { get; set; } = "-";

        public string MoneyTiedUp { get; set; } = "-";

        public string StorageAndMaintenance { get; set; } = "-";

        public string WriteOffsAndDeprec { get; set; } = "-";

        public string ChangeFromCurrent { get; set; } = "-";

        public string InvestmentNeeded { get; set; } = "-";

        public string ServiceLevelPercent { get; set; } = "-";

        public string SparesUnavailabilityDowntime { get; set; } = "-";

        public string AvgSystemDowntime { get; set; } = "-";

        public string DowntimeSaved { get; set; } = "-";

        public string PMUsageNetBenefitsCost { get; set; } = "-";

        public string PercentOfFailuresTransferUsed { get; set; } = "-";

        public string CostsOfTransfers { get; set; } = "-";

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Returns null when the scenario or its study is null. The selection flag is copied from
        /// data before results are checked, so a scenario whose figures stay "-" can still be
        /// marked as selected.
        /// </summary>
        public static InventoryOptimiserSparesScenarioFactorData GetResultsData(Scenario s, ScenarioEditor.InventoryOptimiserResultsData data, string downtimeUnit, string currencyUnit)
        {
            if (s == null || s.Study == null) { return null; }

            InventoryOptimiserStudy istudy = s.Study as InventoryOptimiserStudy;
            InventoryOptimiserSparesScenarioFactorData result = new InventoryOptimiserSparesScenarioFactorData();
            result.InventoryOptimiserStudy = istudy;
            result.ResultScenario = s;
            result.IsSelectedScenario = data.IsSelectedScenario;
            // All figures come from the Optimum entry, the spares level with the lowest total
            // cost. The key must be present and its value non-null, or every field keeps "-".
            if (s.Study.IsCalculated && istudy.SparesResults != null && istudy.SparesResults.NamedResultsExpected.ContainsKey(InventoryOptimiserSparesNamedResultEntryEnum.Optimum) && istudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum] != null)
            {
                InventoryOptimiserSparesResultEntry rEntryToShow = istudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum];
                // Each figure gets its own precision through MathTools.Round or HybridRound.
                // Changing these arguments changes only what the report prints, not the stored
                // result entry.
                result.TotalImpact = MathTools.Round(rEntryToShow.TotalImpact, 5).ToString();
                result.SelectedNoOfSpares = rEntryToShow.NumberOfSpares.ToString();
                result.SparesUnavailabilityRisk = MathTools.HybridRound(rEntryToShow.RiskCost, 4, 2).ToString();
                result.FailureCosts = MathTools.Round(rEntryToShow.FailureCost, 3).ToString();
                result.PMUsageDowntime = MathTools.Round(rEntryToShow.PMCost, 4).ToString();
                result.MoneyTiedUp = MathTools.Round(rEntryToShow.MoneyTiedUpCost, 3).ToString();
                result.StorageAndMaintenance = MathTools.Round(rEntryToShow.StorageAndMaintenanceCost, 3).ToString();
                result.WriteOffsAndDeprec = MathTools.Round(rEntryToShow.WriteOffCost, 3).ToString();
                // The format has sections for positive, negative and zero values. A change of 2
                // becomes "+2", -3 stays "-3", and 0 prints "0" with no sign.
                result.ChangeFromCurrent = rEntryToShow.ChangeToCurrentNumberOfSpares.ToString("+#;-#;0");
                // The currency unit goes directly in front with no space. The downtime unit in
                // AvgSystemDowntime and DowntimeSaved follows the number after a space.
                result.InvestmentNeeded = currencyUnit + MathTools.Round(rEntryToShow.InvestmentNeeded, 3).ToString();
                result.ServiceLevelPercent = MathTools.Round(rEntryToShow.ServiceLevelPercent, 3).ToString();
                result.SparesUnavailabilityDowntime = MathTools.HybridRound(rEntryToShow.UnavailableDowntimePercent, 3, 3).ToString();
                result.AvgSystemDowntime = MathTools.HybridRound(rEntryToShow.AverageClusterDowntime, 3, 3).ToString() + " " + downtimeUnit;
                result.DowntimeSaved = MathTools.HybridRound(rEntryToShow.PMAvailabilityBenefit, 3, 3).ToString() + " " + downtimeUnit;
                // Signed format with up to two decimals, applied after HybridRound, then prefixed
                // with the currency unit. A benefit of 12.5 gives currencyUnit followed by
                // "+12.5".
                result.PMUsageNetBenefitsCost = currencyUnit + MathTools.HybridRound(rEntryToShow.PMAvailabilityBenefitCost, 3, 3).ToString("+#.##;-#.##;0");
                result.PercentOfFailuresTransferUsed = MathTools.HybridRound(rEntryToShow.RobbingUsedPercent, 3, 3).ToString();
                result.CostsOfTransfers = currencyUnit + MathTools.HybridRound(rEntryToShow.RobbingCost, 3, 3).ToString();
            }
            return result;
        }

        #endregion Public methods

        #region Public classes

        public class SelectScenarioDetailRow
        {
            public string DetailRow { get; set; }
        }

        #endregion Public classes
    }
}
