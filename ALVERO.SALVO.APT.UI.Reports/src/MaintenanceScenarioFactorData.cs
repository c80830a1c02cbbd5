using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Class that represents one entry in the maintenance report, i.e. an entry in the table in the design, summarising the results for a single scenario
    /// </summary>
    public class MaintenanceScenarioFactorData
    {
        /// <summary>
        /// The scenario
        /// </summary>
        public Scenario ResultScenario { get; set; }
        /// <summary>
        /// The study associated with the results in this row
        /// </summary>
        public MaintenanceStudy MaintenanceStudy { get; set; }

        /// <summary>
        /// Is the results set for the scenario the same as the results set to be used for graphics, reports etc
        /// </summary>
        public bool IsSelectedScenario { get; set; }
        #region Summary data fields

        /// <summary>
        /// Total impact of failures, missions and acquisitions
        /// </summary>
        public string TotalImpact { get; set; } = "-";
        /// <summary>
        /// The cost of uncertainty
        /// </summary>
        public string CostOfUncertainty { get; set; } = "-";

        /// <summary>
        /// The maintenance interval selected for the results
        /// </summary>
        public string SelectedMaintenanceInterval { get; set; } = "-";
        /// <summary>
        /// Planned Maintenance costs - including penalties, downtime
        /// </summary>
        public string PlannedMaintenance { get; set; } = "-";
        /// <summary>
        /// Risks cost - not including failures rectified cost
        /// </summary>
        public string Risks { get; set; } = "-";
        /// <summary>
        /// Cost of Operating Assets with failures
        /// </summary>
        public string OperatingCosts { get; set; } = "-";
        /// <summary>
        /// Rate at which performance falls off
        /// </summary>
        public string PerformanceLosses { get; set; } = "-";
        /// <summary>
        /// Effect on Asset life - cost of life shortened or prolonged
        /// </summary>
        public string EffectsOnAssetLife { get; set; } = "-";
        /// <summary>
        /// Percent of assets Surviving to maintenence interval
        /// </summary>
        public string PercentSurvivingToPlannedMaintenance { get; set; } = "-";
        /// <summary>
        /// Average age the assets remain in service 
        /// </summary>
        public string AverageAchievedLife { get; set; } = "-";
        /// <summary>
        /// Average period between failures resulting in a clock reset
        /// </summary>
        public string MeanTimeBetweenClockReset { get; set; } = "-";
        /// <summary>
        /// Average time between all failures with patch and continue elements
        /// </summary>
        public string MeanTimeBetweenPatchContinue { get; set; } = "-";
        /// <summary>
        /// Average time between all failures
        /// </summary>
        public string MeanTimeBetweenFailuresOverall { get; set; } = "-";
        /// <summary>
        /// Operating costs of the asset when overhauled
        /// </summary>
        public string OperatingCostAtTimeOfPlannedMain { get; set; } = "-";
        /// <summary>
        /// The average rate at which performance falls when no maintenance occurs
        /// </summary>
        public string PerformanceLossesAverageRate { get; set; } = "-";
        /// <summary>
        /// The fall in performance when the assets are maintained
        /// </summary>
        public string PerformanceLossAtPlannedMain { get; set; } = "-";
        /// <summary>
        /// The amount of life remaining when the asset are maintained 
        /// </summary>
        public string AffectedAssetAchievedLifeCycle { get; set; } = "-";
        #endregion

        /// <summary>
        /// Gets the required summary data for the scenario in a <see cref="MaintenanceScenarioFactorData"/>
        /// </summary>
        /// <param name="s">the scenario</param>
        /// <param name="data">The calculated results for the scenario</param>
        /// <param name="timeUnit">The singular form of the time unit used in the results, i.e. Years or Hours</param>
        /// <returns>The summary data in a <see cref="MaintenanceScenarioFactorData"/></returns>
        public static MaintenanceScenarioFactorData GetScenarioFactorsData(Scenario s, MaintenanceResultsData data, string timeUnit)
        {
            // A scenario without a study yields no row at all, so callers must cope with null
            // rather than a row of dashes.
            if (s?.Study == null) return null;
            // The cast gives null if the study is not a maintenance study, and the lines below
            // then dereference it, so only maintenance studies should reach here.
            var study = s.Study as MaintenanceStudy;

            var ret = new MaintenanceScenarioFactorData();
            ret.MaintenanceStudy = study;
            ret.ResultScenario = s;
            // The data argument is read before any check, so it must not be null even when the
            // study is uncalculated.
            ret.IsSelectedScenario = data.IsSelectedScenario;
            // An uncalculated study still gets a row naming the scenario, with every figure left
            // at the "-" default.
            if (!s.Study.IsCalculated) return ret;
            // Every figure below comes from the planned maintenance entry, so without it the row
            // keeps its dashes rather than showing partial results.
            if (study.MaintenanceResults == null || !study.MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Selected) || study.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected] == null) return ret;
            {
                var main = study.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected];
                ret.TotalImpact = MathTools.Round(main.Total.Expected, 3).ToString();
                ret.CostOfUncertainty = MathTools.Round(main.MaintenanceResults.CostOfUncertainty, 3).ToString();
                // Planned maintenance is the sum of direct, penalty and downtime penalty costs,
                // rounded once after adding; for example 10.0004 + 2.0003 + 0.5 gives 12.5007,
                // shown as 12.501.
                ret.PlannedMaintenance = MathTools.Round(main.PlannedCosts.DirectCost.Expected + main.PlannedCosts.PenaltyCost.Expected + main.PlannedCosts.DowntimePenaltyCost.Expected, 3).ToString();
                ret.Risks = MathTools.Round(main.RiskAndReliabilityTotal.Expected, 3).ToString();
                ret.OperatingCosts = MathTools.Round(main.OperatingCosts.Expected, 3).ToString();
                ret.PerformanceLosses = MathTools.Round(main.FallingPerformanceCosts.Expected, 3).ToString();
                ret.EffectsOnAssetLife = MathTools.Round(main.ProlongationCosts.Expected, 3).ToString();
                // The interval is shown as stored with the plural time unit of the study appended,
                // not the timeUnit argument, which this method never reads.
                ret.SelectedMaintenanceInterval = main.DisplayInterval + " " + study.TimeUnitPluralLabelWithoutBrackets;
                ret.PercentSurvivingToPlannedMaintenance = MathTools.Round(main.SurvivalPercent.Expected, 3).ToString();
                // Life and operating cost at overhaul keep four decimals, one more than the cost
                // totals.
                ret.AverageAchievedLife = MathTools.Round(main.MeanAchievedLife.Expected, 4).ToString();
                // The mean times and percentages use HybridRound with two precision arguments
                // rather than plain rounding, and the pairs differ by measure, so keep each pair
                // with its field when editing.
                ret.MeanTimeBetweenClockReset = MathTools.HybridRound(main.MeanTimeBetweenRestoreFailures.Expected, 3, 4).ToString();
                ret.MeanTimeBetweenPatchContinue = MathTools.HybridRound(main.MeanTimeBetweenContinueFailures.Expected, 2, 3).ToString();
                ret.MeanTimeBetweenFailuresOverall = MathTools.HybridRound(main.OverallMeanTimeBetweenFailures.Expected, 2, 3).ToString();
                ret.OperatingCostAtTimeOfPlannedMain = MathTools.Round(main.OperatingCostsAtOverhaul.Expected, 4).ToString();
                ret.PerformanceLossesAverageRate = MathTools.HybridRound(main.FallingPerformanceEfficiencyPercentage.Expected, 3, 3).ToString();
                ret.PerformanceLossAtPlannedMain = MathTools.HybridRound(main.FallingPerformanceAtOverhaulEfficiencyPercentage.Expected, 3, 3).ToString();
                ret.AffectedAssetAchievedLifeCycle = MathTools.Round(main.ExpectedLife.Expected, 3).ToString();
            }
            return ret;
        }
        /// <summary>
        /// Simple internal class to display a scenario name in a script repeater in the report
        /// </summary>
        public class SelectScenarioDetailRow
        {
            /// <summary>
            /// Name of the scenario, could be appended with 'selected scenario'
            /// </summary>
            public string DetailRow { get; set; }
        }
    }

    /// <summary>
    /// Data for the section of the report that summarises the performance of scenarios on a single non financial cost
    /// </summary>
    public class MaintenanceScenarioFactorDataNF
    {
        /// <summary>
        /// Gets the data for a specified non financial
        /// </summary>
        /// <param name="name">NonFinancial Name</param>
        /// <param name="unit">repeated for each NF for display</param>
        /// <param name="timeUnit">Some with unit ($/Yr) and some without ($) </param>
        /// <returns>Data for the sectionin a <see cref="MaintenanceScenarioFactorDataNF"/></returns>
        public static MaintenanceScenarioFactorDataNF GetNFData(string name, string unit, string timeUnit, bool commonUnits)
        {
            // The title appends the name and a full stop to the translated lead-in text.
            var ret = new MaintenanceScenarioFactorDataNF();
            ret.Title = TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.NFSummaryFactorTitle") + " " + name + ".";
            // With common units the subtitle gives a rate such as unit/Years; otherwise only the
            // bare unit is shown.
            if (commonUnits)
            {
                ret.SubTitle =
                    TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn") + " " + unit +
                    "/" + timeUnit;
            }
            else
            {
                ret.SubTitle =
                    TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn") + " " + unit;
            }

            ret.NFName = name;
            // Rows start empty; the caller fills one per scenario.
            ret.MaintenanceScenarioFactorDataNFRows = new List<MaintenanceScenarioFactorDataNFRow>();
            return ret;
        }
        /// <summary>
        /// Title for the section
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// The NF name
        /// </summary>
        public string NFName { get; set; }
        /// <summary>
        /// A reminder of units used
        /// </summary>
        public string SubTitle { get; set; }
        /// <summary>
        /// The list of rows of data describing the cost of this NF for each scenario
        /// </summary>
        public List<MaintenanceScenarioFactorDataNFRow> MaintenanceScenarioFactorDataNFRows { get; set; }
    }
    /// <summary>
    /// A row of data that represents the cost per scenario of one NF in the system
    /// </summary>
    public class MaintenanceScenarioFactorDataNFRow
    {
        /// <summary>
        /// True if the scenario is the special scenario for which results currently displayed
        /// </summary>
        public bool IsSelectedScenario { get; set; }
        /// <summary>
        /// Gets the row representing the specified NF in the given scenario
        /// </summary>
        /// <param name="s">Scenario in which the NF is representad</param>
        public static MaintenanceScenarioFactorDataNFRow GetNFDataRow(Scenario s, string name, MaintenanceResultsData data, string timeUnit)
        {
            // A row is produced only for a scenario that has a study; otherwise null is returned.
            if (s == null || s.Study == null)
                return null;
            // The cast gives null for a study that is not a maintenance study, and study is
            // dereferenced below without a check.
            var study = s.Study as MaintenanceStudy;
            var ret = new MaintenanceScenarioFactorDataNFRow();
            ret.ScenarioName = s.DisplayName;

            // The data argument must not be null, because it is read before the results are looked
            // up.
            ret.IsSelectedScenario = data.IsSelectedScenario;
            // Only the first result set whose name matches the NF name is used; if there is none,
            // or the study is uncalculated, the row keeps its name and "-" figures.
            if (study.IsCalculated && study.MaintenanceResultSets?.Where(r => r.ResultSetName == name).FirstOrDefault() is
                MaintenanceResults res)
            {
                // The indexer assumes the planned maintenance entry exists in the matched set and
                // throws if it does not.
                var pm = res.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected];
                // The total is rounded with HybridRound(3, 3), unlike the plain Round used for the
                // total in the scenario summary.
                ret.TotalImpact = MathTools.HybridRound(pm.Total.Expected, 3, 3).ToString();
                ret.SelectedMaintenanceInterval = pm.DisplayInterval + " " + study.TimeUnitPluralLabelWithoutBrackets;
                // The time unit is set only when results exist, so it stays "-" alongside the dash
                // figures.
                ret.TimeUnit = study.TimeUnitSingularLabel;
            }

            return ret;
        }
        /// <summary>
        /// Name of teh scenario in which cost represented
        /// </summary>
        public string ScenarioName { get; set; }
        /// <summary>
        /// total value of NF required
        /// </summary>
        public string TotalImpact { get; set; } = "-";
        /// <summary>
        /// Selected maintenance interval to which costs determined
        /// </summary>
        public string SelectedMaintenanceInterval { get; set; } = "-";
        /// <summary>
        /// For per unit costs
        /// </summary>
        public string TimeUnit { get; set; } = "-";
    }
}
