using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The decision editor's calculations of a whole decision: the studies of its scenarios,
    /// through the calls each scenario's own results page makes, and the benefits of its selected
    /// scenario against its base scenario, each cost group read as the reports' CalculateBenefits
    /// read it and booked to CapEx, OpEx, RiskEx or OtherEx as their AddToTotal books it.
    /// </summary>
    public static class DecisionCalculation
    {
        /// <summary>
        /// One cost group of a scenario with the decision's treatment of it, as passed to the
        /// reports' AddToTotal.
        /// </summary>
        private class CostGroup
        {
            public CostGroup(SampleRangeCalc amount, CostTreatmentEnum treatment, double multiplier = 1, bool useThreshold = false, double threshold = 0)
            {
                Amount = amount;
                Treatment = treatment;
                Multiplier = multiplier;
                UseThreshold = useThreshold;
                Threshold = threshold;
            }

            public SampleRangeCalc Amount { get; }
            public CostTreatmentEnum Treatment { get; }
            public double Multiplier { get; }
            public bool UseThreshold { get; }
            public double Threshold { get; }
        }

        /// <summary>
        /// Validates and calculates the study of each scenario of the decision. A lifespan study is
        /// calculated as its current asset results page does (its new asset first when that is not
        /// calculated), or as its new asset results page does when it has no current asset.
        /// Returns the scenarios refused, each by name with its validation errors.
        /// </summary>
        public static List<string> CalculateScenarios(DecisionVersion decision)
        {
            List<string> refused = new List<string>();
            foreach (Scenario scenario in decision.Scenarios.OfType<Scenario>().Where(s => s.Study != null))
            {
                scenario.Study.Validate();
                if (!scenario.Study.IsValid)
                {
                    refused.Add(scenario.Name + ": " + scenario.Study.ValidationErrorsString);
                    continue;
                }
                switch (scenario.Study)
                {
                    case LifespanStudy lifespanStudy:
                        if (!lifespanStudy.HasCurrentAsset || !lifespanStudy.IsNewAssetCalculated)
                        {
                            lifespanStudy.CalculateNewAsset(lifespanStudy.SensitivityType, decision.AvailableNonFinancials);
                        }
                        if (lifespanStudy.HasCurrentAsset)
                        {
                            lifespanStudy.CalculateCurrentAsset(lifespanStudy.SensitivityType, decision.AvailableNonFinancials);
                        }
                        break;
                    case InspectionStudy inspectionStudy:
                        inspectionStudy.Calculate();
                        break;
                    case ChangeEvaluatorStudy changeEvaluatorStudy:
                        changeEvaluatorStudy.Calculate(decision.DefaultAssetDowntimeUnitEnum, changeEvaluatorStudy.ApprovalType, changeEvaluatorStudy.ApprovalThreshold, ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled);
                        break;
                }
            }
            return refused;
        }

        /// <summary>
        /// Works out the benefits of the decision's selected scenario against its base scenario
        /// and stores them on the decision, marking them calculated and up to date. Each cost group
        /// is the selected scenario's less the base scenario's, so a saving is negative, which is
        /// what the threshold rule moves to CapEx. Returns false, storing nothing, when either
        /// scenario has no calculated lifespan, maintenance or change evaluator study.
        /// </summary>
        public static bool CalculateBenefits(DecisionVersion decision)
        {
            List<CostGroup> selected = CostGroups(decision, decision.SelectedScenario?.Study);
            List<CostGroup> baseline = CostGroups(decision, decision.BaseScenario?.Study);
            if (selected == null || baseline == null)
            {
                return false;
            }

            Dictionary<CostTreatmentEnum, SampleRangeCalc> totals = new Dictionary<CostTreatmentEnum, SampleRangeCalc>
            {
                { CostTreatmentEnum.CapEx, new SampleRangeCalc() },
                { CostTreatmentEnum.OpEx, new SampleRangeCalc() },
                { CostTreatmentEnum.RiskEx, new SampleRangeCalc() },
                { CostTreatmentEnum.OtherEx, new SampleRangeCalc() }
            };
            for (int i = 0; i < selected.Count; i++)
            {
                CostGroup group = selected[i];
                SampleRangeCalc amount = group.Amount - baseline[i].Amount;
                amount.Reset(MathTools.Round(amount.Min, 3), MathTools.Round(amount.Expected, 3), MathTools.Round(amount.Max, 3));
                if (amount.Min == amount.Expected && amount.Expected == amount.Max)
                {
                    amount.IsRange = false;
                }
                amount *= group.Multiplier;
                // A saving past the threshold goes to CapEx; a treatment outside the four
                // (Discount) is booked nowhere.
                CostTreatmentEnum treatment = group.UseThreshold && amount < -group.Threshold ? CostTreatmentEnum.CapEx : group.Treatment;
                if (totals.ContainsKey(treatment))
                {
                    totals[treatment] += amount;
                }
            }

            decision.CapEx.Reset(totals[CostTreatmentEnum.CapEx]);
            decision.OpEx.Reset(totals[CostTreatmentEnum.OpEx]);
            decision.RiskEx.Reset(totals[CostTreatmentEnum.RiskEx]);
            decision.OtherEx.Reset(totals[CostTreatmentEnum.OtherEx]);
            decision.BenefitsCalculated = true;
            decision.BenefitsNeedReCalc = false;
            return true;
        }

        /// <summary>
        /// The study's cost groups in a fixed order with the decision's treatments, read as the
        /// module's report reads them in CalculateBenefits; null when the study is not calculated
        /// or of another module.
        /// </summary>
        private static List<CostGroup> CostGroups(DecisionVersion decision, Study study)
        {
            if (study == null || !study.IsCalculated)
            {
                return null;
            }
            switch (study)
            {
                case LifespanStudy lifespanStudy:
                    double cyclicInterval = Math.Max(lifespanStudy.SelectedCyclicInterval, 1);
                    double replacementInterval = Math.Max(lifespanStudy.SelectedCurrentAssetReplacementInterval, 0);
                    lifespanStudy.PreCalculate(!lifespanStudy.HasCurrentAsset);
                    lifespanStudy.CalculateCashflows_Detailed(replacementInterval, cyclicInterval, out SampleRangeCalc total, out SampleRangeCalc plannedDirect,
                        out SampleRangeCalc plannedPenalty, out SampleRangeCalc plannedDowntime, out SampleRangeCalc plannedEndOfLife, out SampleRangeCalc smooth,
                        out SampleRangeCalc lumpy, out SampleRangeCalc performance, out SampleRangeCalc riskDirect, out SampleRangeCalc riskPenalty,
                        out SampleRangeCalc riskDowntime, out SampleRangeCalc unplannedEndOfLife);
                    return new List<CostGroup>
                    {
                        new CostGroup(plannedDirect, decision.PlannedDirectCost1Treatment, 1, decision.PlannedDirectCost1UseThreshold, decision.PlannedDirectCost1Threshold),
                        new CostGroup(plannedPenalty, decision.PlannedPenaltyCostTreatment, 1, decision.PlannedPenaltyCostUseThreshold, decision.PlannedPenaltyCostThreshold),
                        new CostGroup(plannedDowntime, decision.PlannedDowntimeCostTreatment),
                        new CostGroup(plannedEndOfLife + unplannedEndOfLife, decision.EndOfLifeCostTreatment),
                        new CostGroup(smooth, decision.ContinuousCostTreatment),
                        new CostGroup(lumpy, decision.DiscreteCostTreatment, 1, decision.DiscreteCostUseThreshold, decision.DiscreteCostThreshold),
                        new CostGroup(performance, decision.PerformanceCostTreatment),
                        new CostGroup(riskDirect, decision.RiskDirectCost1Treatment, 1, decision.RiskDirectCost1UseThreshold, decision.RiskDirectCost1Threshold),
                        new CostGroup(riskPenalty, decision.RiskPenaltyCostTreatment, 1, decision.RiskPenaltyCostUseThreshold, decision.RiskPenaltyCostThreshold),
                        new CostGroup(riskDowntime, decision.RiskDowntimeCostTreatment)
                    };

                case MaintenanceStudy maintenanceStudy:
                    MaintenanceResultsEntry result = maintenanceStudy.MaintenanceResults.Results.FirstOrDefault(r => r.Interval == maintenanceStudy.SelectedInterval);
                    if (result == null)
                    {
                        return null;
                    }
                    MaintenanceDecision maintenanceDecision = (MaintenanceDecision)decision;
                    double multiplier = maintenanceDecision.BenefitsMultiplier;
                    return new List<CostGroup>
                    {
                        new CostGroup(result.PlannedCosts.DirectCost.ForCalc(), decision.PlannedDirectCost1Treatment, multiplier, decision.PlannedDirectCost1UseThreshold, decision.PlannedDirectCost1Threshold),
                        new CostGroup(result.PlannedCosts.PenaltyCost, decision.PlannedPenaltyCostTreatment, multiplier, decision.PlannedPenaltyCostUseThreshold, decision.PlannedPenaltyCostThreshold),
                        new CostGroup(result.PlannedCosts.DowntimePenaltyCost.ForCalc(), decision.PlannedDowntimeCostTreatment, multiplier),
                        new CostGroup(result.OperatingCosts.ForCalc(), decision.ContinuousCostTreatment, multiplier),
                        new CostGroup(result.FallingPerformanceCosts.ForCalc(), decision.PerformanceCostTreatment, multiplier),
                        new CostGroup(result.UnplannedCosts.DirectCost.ForCalc() + result.PatchContinueCosts.DirectCost.ForCalc(), decision.RiskDirectCost1Treatment, multiplier, decision.RiskDirectCost1UseThreshold, decision.RiskDirectCost1Threshold),
                        new CostGroup(result.UnplannedCosts.PenaltyCost + result.PatchContinueCosts.PenaltyCost, decision.RiskPenaltyCostTreatment, multiplier, decision.RiskPenaltyCostUseThreshold, decision.RiskPenaltyCostThreshold),
                        new CostGroup(result.UnplannedCosts.DowntimePenaltyCost.ForCalc() + result.PatchContinueCosts.DowntimePenaltyCost.ForCalc(), decision.RiskDowntimeCostTreatment, multiplier),
                        new CostGroup(result.ProlongationCosts.ForCalc(), maintenanceDecision.ProlongationCostTreatment, multiplier)
                    };

                case ChangeEvaluatorStudy changeEvaluatorStudy:
                    changeEvaluatorStudy.Calculate_Detailed(out SampleRangeCalc projectDirect, out SampleRangeCalc projectDowntime, out SampleRangeCalc smoothCosts,
                        out SampleRangeCalc lumpyCosts, out SampleRangeCalc smoothIncomes, out SampleRangeCalc lumpyIncomes, out SampleRangeCalc risksDirect,
                        out SampleRangeCalc risksDowntime, out SampleRangeCalc npvTotal, out SampleRangeCalc paybackPeriod, out SampleRangeCalc rLifeNpv);
                    return new List<CostGroup>
                    {
                        new CostGroup(projectDirect, decision.PlannedDirectCost1Treatment, 1, decision.PlannedDirectCost1UseThreshold, decision.PlannedDirectCost1Threshold),
                        new CostGroup(projectDowntime, decision.PlannedDowntimeCostTreatment),
                        new CostGroup(smoothCosts, decision.ContinuousCostTreatment),
                        new CostGroup(lumpyCosts, decision.DiscreteCostTreatment, 1, decision.DiscreteCostUseThreshold, decision.DiscreteCostThreshold),
                        new CostGroup(smoothIncomes, decision.ContinuousBenefitTreatment),
                        new CostGroup(lumpyIncomes, decision.DiscreteBenefitTreatment),
                        new CostGroup(risksDirect, decision.RiskDirectCost1Treatment, 1, decision.RiskDirectCost1UseThreshold, decision.RiskDirectCost1Threshold),
                        new CostGroup(risksDowntime, decision.RiskDowntimeCostTreatment)
                    };
            }
            return null;
        }
    }
}
