/*
 * Gathers scenario results into display strings for report tables. GetScenaroFactorsData reads the
 * composite expected results of the study's current asset and new asset and formats each figure as
 * text. Every string property starts as "-", so a figure whose guard fails prints as a dash, for
 * example when the study is not calculated or the asset lacks that cost kind.
 * LifespanScenarioFactorDataNF holds the translated titles and an empty row list for one
 * non-financial result set. GetNFDataRow builds one row per scenario by finding that set by name.
 * Both factory methods return null for a null scenario or a scenario without a study.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using System.Linq;
using System.Windows.Documents;

namespace ALVERO.SALVO.APT.UI.Reports
{
  public class LifespanScenarioFactorData
  {
    /// <summary>
    /// Gets the moving factors data for a scenario.
    /// </summary>
    /// <param name="s">Scenario.</param>
    /// <param name="naData">New asset results data. Set to null if the result is against a current asset.</param>
    /// <param name="caData">Current asset results data. Set to null if the reasult is agianst a new asset.</param>
    public static LifespanScenarioFactorData GetScenaroFactorsData(Scenario s, LifespanNAResultsData naData, LifespanCAResultsData caData, string timeUnit, string sTimeUnit)
    {
      // A null scenario, or one with no study, yields null rather than an all-dash object, so
      // callers must check the result for null.
      if (s == null)
        return null;
      if (s.Study == null)
        return null;

      // Everything below reads the study through this cast without checking it again, so s.Study
      // must be a LifespanStudy.
      var study = s.Study as LifespanStudy;
      var sfd = new LifespanScenarioFactorData();
      sfd.LifespanStudy = study;
      sfd.ResultScenario = s;
      double na;

      // Only one of caData and naData is read, depending on whether the study has a current asset,
      // and the one that is read must not be null.
      if (study.HasCurrentAsset)
      {
        sfd.CurrentAsset = study.CurrentAsset;
        sfd.IsSelectedScenario = caData.IsSelectedScenario;

        // Current asset figures are filled only when the study is calculated and the current asset
        // results hold a non-null Composite entry; otherwise those fields keep "-".
        if (s.Study.IsCalculated && study.CurrentAssetResults != null && study.CurrentAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Composite) && study.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Composite] != null)
        {
          var resultView = study.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Composite];
          // Costs are rounded to 4 places by MathTools.Round and then turned into text with the
          // default ToString, which follows the current culture's number format.
          sfd.TotalImpact = MathTools.Round(resultView.Total.Expected, 4).ToString();
          sfd.TotalImpactOfRemaningLife = MathTools.Round(resultView.PVPC.Expected, 4).ToString();

          // The time unit goes before the interval here: sTimeUnit "Year" and DisplayInterval "15"
          // give "Year 15". The new asset interval puts timeUnit after the value instead.
          sfd.CAReplacementInterval = sTimeUnit + " " + resultView.DisplayInterval;
          // Each cost kind is shown only if the current asset models it; a kind the asset lacks
          // stays "-" even when results exist.
          if (study.CurrentAsset.HasOperatingCosts)
          {
            sfd.CAOperatingCost = MathTools.Round(resultView.OperatingCostTotal.Expected, 4).ToString();
          }

          if (study.CurrentAsset.HasEndOfLifeCashflows)
          {
            sfd.CAEndOfLifeCost = MathTools.Round(resultView.EndOfLifeCost.Expected, 4).ToString();
          }

          if (study.CurrentAsset.HasFallingPerformanceCashflows)
          {
            sfd.CAPerformanceLossCost = MathTools.Round(resultView.FallingPerformanceCost.Expected, 4).ToString();
          }

          if (study.CurrentAsset.HasUnplannedReplaces)
          {
            sfd.CAUnplannedReplacementCost = MathTools.Round(resultView.UnplannedCosts.Total.Expected, 4).ToString();
          }

          if (study.CurrentAsset.HasPatchContinues)
          {
            sfd.CAPatchContinueCost = MathTools.Round(resultView.PatchContinueCosts.Total.Expected, 4).ToString();
          }

          // Unlike the other figures, cost of uncertainty comes from the whole result object
          // rather than from its Composite entry.
          sfd.CostOfUncertainty = MathTools.Round(study.CurrentAssetResults.CostOfUncertainty, 4).ToString();

          // Refurbishment fields are filled only for a refurbished current asset, and the interval
          // is taken from the asset itself rather than from the results.
          if (study.HasRefurbishedCurrentAsset)
          {
            sfd.CARefurbishInterval = string.Format("{0} {1}", sTimeUnit, study.CurrentAsset.RefurbishTimePointUI);
            sfd.CARefurbishCost = MathTools.Round(resultView.RefurbVREF.Expected, 4).ToString();
          }

          // Life, survival and performance rates go through MathTools.HybridRound with arguments 3
          // and 4, not through the plain 4-place rounding used for costs.
          sfd.CAAchivedLifeAvg = MathTools.HybridRound(resultView.AverageAchievedLife.Expected, 3, 4).ToString();

          if (study.CurrentAsset.HasUnplannedReplaces)
          {
            sfd.CAPlannedReplacementPC = MathTools.HybridRound(resultView.SurvivalPercent.Expected, 3, 4).ToString();
          }

          if (study.CurrentAsset.HasPatchContinues)
          {
            sfd.CAMeanTime = MathTools.HybridRound(resultView.Mtbf.Expected, 3, 4).ToString();
          }

          if (study.CurrentAsset.HasFallingPerformanceCashflows)
          {
            sfd.CAPerformanceLossAvg = MathTools.HybridRound(resultView.FallingPerformanceEfficiencyPercentage.Expected, 3, 4).ToString();
            sfd.CAPerfLossPlanReplacePC = MathTools.HybridRound(resultView.FallingPerformanceAtReplacementEfficiencyPercentage.Expected, 3, 4).ToString();
          }
        }
      }
      else // New Asset
      {
        sfd.IsSelectedScenario = naData.IsSelectedScenario;
        // With no current asset, cost of uncertainty is set whenever NewAssetResults exist, even
        // before the calculated check below.
        if (study.NewAssetResults != null)
          sfd.CostOfUncertainty = MathTools.Round(study.NewAssetResults.CostOfUncertainty, 4).ToString();
      }

      // This block runs whether or not there is a current asset. A calculated study with Composite
      // new asset results therefore also gets its new asset columns in the current asset case.
      if (s.Study.IsCalculated && study.NewAssetResults != null && study.NewAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Composite) && study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Composite] != null)
      {
        var complete = study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Composite];
        sfd.NAReplacementInterval = complete.DisplayInterval + " " + timeUnit;

        if (study.NewAsset.HasOperatingCosts)
        {
          sfd.NAOperatingCost = MathTools.Round(complete.OperatingCostTotal.Expected, 4).ToString();
        }

        if (study.NewAsset.HasEndOfLifeCashflows)
        {
          sfd.NAEndOfLifeCost = MathTools.Round(complete.EndOfLifeCost.Expected, 4).ToString();
        }

        if (study.NewAsset.HasFallingPerformanceCashflows)
        {
          sfd.NAPerformanceLossCost = MathTools.Round(complete.FallingPerformanceCost.Expected, 4).ToString();
        }

        if (study.NewAsset.HasUnplannedReplaces)
        {
          sfd.NAUnplannedReplacementCost = MathTools.Round(complete.UnplannedCosts.Total.Expected, 4).ToString();
        }

        if (study.NewAsset.HasPatchContinues)
        {
          sfd.NAPatchContinueCost = MathTools.Round(complete.PatchContinueCosts.Total.Expected, 4).ToString();
        }

        // Total life cycle impact comes from PVInfinityCyclic and equivalent annual cost from
        // Total, both in the same Composite entry.
        sfd.TotalLifeCycleImpact = MathTools.Round(complete.PVInfinityCyclic.Expected, 4).ToString();

        sfd.EquivalentAnnualCost = MathTools.Round(complete.Total.Expected, 4).ToString();
        sfd.AcquisitionsAndInstallations = MathTools.Round(complete.PlannedCosts.Total.Expected, 4).ToString();

        // The one-off cost total is turned into text without rounding, so it can show more
        // decimals than the figures around it.
        sfd.CostToChangeAssetType = study.GetOneOffCostsTotal(null).Expected.ToString();
        // Adds the new asset's expected direct, penalty and downtime penalty costs, e.g. 1000 +
        // 200 + 50 = 1250, then rounds to 3 places rather than 4.
        na = study.NewAsset.DirectCosts.Cost.Expected + study.NewAsset.PenaltyCosts.Cost.Expected + study.NewAsset.DowntimePenaltyCosts.Total.Expected;
        sfd.AcquisitionInstallation = MathTools.Round(na, 3).ToString();

        sfd.NAAchivedLifeAvg = MathTools.HybridRound(complete.AverageAchievedLife.Expected, 3, 4).ToString();

        if (study.NewAsset.HasUnplannedReplaces)
        {
          sfd.NAPlannedReplacementPC = MathTools.HybridRound(complete.SurvivalPercent.Expected, 3, 4).ToString();
        }

        if (study.NewAsset.HasPatchContinues)
        {
          sfd.NAMeanTime = MathTools.HybridRound(complete.Mtbf.Expected, 3, 4).ToString();
        }

        if (study.NewAsset.HasFallingPerformanceCashflows)
        {
          sfd.NAPerformanceLossAvg = MathTools.HybridRound(complete.FallingPerformanceEfficiencyPercentage.Expected, 3, 4).ToString();
          sfd.NAPerfLossPlanReplacePC = MathTools.HybridRound(complete.FallingPerformanceAtReplacementEfficiencyPercentage.Expected, 3, 4).ToString();
        }
      }

      // The returned object can mix filled values with "-" placeholders for anything the guards
      // skipped.
      return sfd;
    }

    /// <summary>
    /// GetScenaroFactorsData always sets ResultScenario and LifespanStudy. It sets CurrentAsset
    /// only when the study has a current asset, so CurrentAsset stays null otherwise.
    /// </summary>
    public Scenario ResultScenario { get; set; } = null;

    public LifespanStudy LifespanStudy { get; set; }

    public LifespanPreCyclicAsset CurrentAsset { get; set; } = null;

    /// <summary>
    /// Copied from caData when the study has a current asset, otherwise from naData.
    /// </summary>
    public bool IsSelectedScenario { get; set; }

    /// <summary>
    /// Every display string defaults to "-", which the report shows wherever the factory's guards
    /// skipped that figure.
    /// </summary>
    public string TotalImpact { get; set; } = "-";

    public string CostOfUncertainty { get; set; } = "-";

    public string TotalImpactOfRemaningLife { get; set; } = "-";

    public string CAReplacementInterval { get; set; } = "-";

    public string NAReplacementInterval { get; set; } = "-";

    public string CARefurbishInterval { get; set; } = "-";

    public string CARefurbishCost { get; set; } = "-";

    public string CAOperatingCost { get; set; } = "-";

    public string NAOperatingCost { get; set; } = "-";

    public string CAUnplannedReplacementCost { get; set; } = "-";

    public string NAUnplannedReplacementCost { get; set; } = "-";

    public string CAPatchContinueCost { get; set; } = "-";

    public string NAPatchContinueCost { get; set; } = "-";

    public string CAPerformanceLossCost { get; set; } = "-";

    public string NAPerformanceLossCost { get; set; } = "-";

    public string CAEndOfLifeCost { get; set; } = "-";

    public string NAEndOfLifeCost { get; set; } = "-";

    public string TotalLifeCycleImpact { get; set; } = "-";

    public string AcquisitionInstallation { get; set; } = "-";

    public string CostToChangeAssetType { get; set; } = "-";

    public string EquivalentAnnualCost { get; set; } = "-";

    public string AcquisitionsAndInstallations { get; set; } = "-";

    //Rates

    public string CAPlannedReplacementPC { get; set; } = "-";

    public string NAPlannedReplacementPC { get; set; } = "-";

    public string CAAchivedLifeAvg { get; set; } = "-";

    public string NAAchivedLifeAvg { get; set; } = "-";

    public string CAMeanTime { get; set; } = "-";

    public string NAMeanTime { get; set; } = "-";

    public string CAPerformanceLossAvg { get; set; } = "-";

    public string NAPerformanceLossAvg { get; set; } = "-";

    public string CAPerfLossPlanReplacePC { get; set; } = "-";

    public string NAPerfLossPlanReplacePC { get; set; } = "-";
  }

  public class LifespanScenarioFactorDataNF
  {
    /// <summary>
    /// Builds the header for one non-financial result set. Each column title is a translated label
    /// followed by the unit in parentheses, so unit "t" gives "&lt;label&gt; (t)".
    /// </summary>
    public static LifespanScenarioFactorDataNF GetNFData(string name, string unit, double discountRate)
    {
      var sfdnf = new LifespanScenarioFactorDataNF();
      sfdnf.Title = TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ResultSummary.NonFinancialSummaryTitle") + ": " + name;
      sfdnf.TotalImapctTitle = TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetResults.TotalImpact") + " (" + unit + ")";
      sfdnf.TotalImpactOfRLTitle = TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.TotalImpactofRemainingLife") + " (" + unit + ")";
      sfdnf.TotalLImpactTitle = TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.TotalLifecyclesImpact") + " (" + unit + ")";
      sfdnf.TotalEACImpactTitle = TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.EquivalentAnnualCost") + " (" + unit + ")";
      sfdnf.NFName = name;


      // The row list starts empty, and nothing in this method adds rows to it.
      sfdnf.LifespanScenarioFactorDataNFRows = new System.Collections.Generic.List<LifespanScenarioFactorDataNFRow>();

      // The pieces are joined as "{0} {1}. {2} {3}{4}", so a discount rate of 3.5 appears in its
      // default text form directly before the percent label, as in "... 3.5<label>".
      sfdnf.Subtitle = string.Format("{0} {1}. {2} {3}{4}", TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn"), unit
        , TranslationManager.GetTranslation("Lifespan.ReportCommon.SummaryFactors.SubTitle"), discountRate, TranslationManager.GetTranslation("General.Misc.Fragments.DiscountPercentPerYearUnitLabel"));
      return sfdnf;
    }

    public string NFName { get; set; } = null;

    public string Title { get; set; }

    public string TotalImapctTitle { get; set; }

    public string TotalImpactOfRLTitle { get; set; }

    public string TotalLImpactTitle { get; set; }

    public string TotalEACImpactTitle { get; set; }

    public string Subtitle { get; set; }

    public System.Collections.Generic.List<LifespanScenarioFactorDataNFRow> LifespanScenarioFactorDataNFRows { get; set; }


  }

  public class LifespanScenarioFactorDataNFRow
  {

    public static LifespanScenarioFactorDataNFRow GetNFDataRow(Scenario s, string name, LifespanNAResultsData naData, LifespanCAResultsData caData, string timeUnit, string sTimeUnit)
    {
      // The row is created before the null checks, but a null scenario or study still returns
      // null.
      var sfdr = new LifespanScenarioFactorDataNFRow();
      if (s == null)
        return null;
      if (s.Study == null)
        return null;

      // As in GetScenaroFactorsData, the study is used through this cast without further checking.
      var study = s.Study as LifespanStudy;

      //Scenario Name
      sfdr.ScenarioName = s.DisplayName;

      // caData is read only when there is a current asset and naData only when there is not, so
      // the one read must be non-null.
      if (study.HasCurrentAsset)
      {
        sfdr.IsSelectedScenario = caData.IsSelectedScenario;

        if (study.HasRefurbishedCurrentAsset)
        {
          sfdr.CARefurbishInterval = string.Format("{0} {1}", sTimeUnit, study.CurrentAsset.RefurbishTimePointUI);
        }

      }
      else // New Asset
      {
        sfdr.IsSelectedScenario = naData.IsSelectedScenario;
      }

      // Result figures are filled only for a calculated study. Otherwise the row keeps its dashes,
      // apart from the name, the selection flag and any refurbish interval.
      if (s.Study.IsCalculated)
      {
        // Either result set list may be null, and the ?. then makes the lookup yield null.
        // Otherwise the first set whose ResultSetName equals name is used.
        var nr = study.NewAssetResultSets?.Where(r => r.ResultSetName == name).FirstOrDefault();
        var car = study.CurrentAssetResultSets?.Where(r => r.ResultSetName == name).FirstOrDefault();
        if (nr != null && nr.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Composite))
        {
          // A matched set with no Composite entry is skipped, as in the guarded lookup in
          // GetScenaroFactorsData.
          var complete = nr.NamedResultsExpected[NamedResultEntryEnum.Composite];
          sfdr.NAReplacementInterval = complete.DisplayInterval + " " + timeUnit;
          sfdr.TotalLifeCycleImpact = MathTools.Round(complete.PVInfinityCyclic.Expected, 4).ToString();

          sfdr.EquivalentAnnualCost = MathTools.Round(complete.Total.Expected, 4).ToString();

        }

        // The current asset set is used whenever a matching set with a Composite entry exists,
        // independent of HasCurrentAsset.
        if (car != null && car.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Composite))
        {
          var complete = car.NamedResultsExpected[NamedResultEntryEnum.Composite];
          sfdr.TotalImpact = MathTools.Round(complete.Total.Expected, 4).ToString();

          // Remaining-life impact here comes from PV, whereas GetScenaroFactorsData reads PVPC for
          // its TotalImpactOfRemaningLife.
          sfdr.TotalImpactOfRemaningLife = MathTools.Round(complete.PV.Expected, 4).ToString();

          sfdr.CAReplacementInterval = sTimeUnit + " " + complete.DisplayInterval;
        }
      }

      return sfdr;
    }

    /// <summary>
    /// Copied from caData or naData, depending on whether the study has a current asset.
    /// </summary>
    public bool IsSelectedScenario { get; set; }

    public string ScenarioName { get; set; } = null;

    public string TotalImpact { get; set; } = "-";

    public string TotalImpactOfRemaningLife { get; set; } = "-";

    public string TotalLifeCycleImpact { get; set; } = "-";

    public string EquivalentAnnualCost { get; set; } = "-";

    public string CAReplacementInterval { get; set; } = "-";

    public string NAReplacementInterval { get; set; } = "-";

    public string CARefurbishInterval { get; set; } = "-";
  }

  /// <summary>
  /// Holds one line of text for a scenario detail list and has no logic of its own.
  /// </summary>
  public class SelectScenarioDetailRow
  {
    public string DetailRow { get; set; }
  }
}
