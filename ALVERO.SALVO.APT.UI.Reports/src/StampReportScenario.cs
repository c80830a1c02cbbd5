/*
 * Wraps one stamp scenario for a report by copying its decision, optimised and assembled results,
 * active work-bank items, objectives and constraints. It also sums the scenario's plan results
 * into per-category totals. The constructor does all of this once. ShowSection then answers named
 * section queries by combining the shared StampDefaults label flags with those stored totals and
 * with the assembled and calculated state of the two results. As a result, sections for labels not
 * in use or for zero totals are hidden.
 */
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Report element for one scenario of a StampDecision; its values are snapshots taken in the
    /// constructor, and nothing in the class recalculates them.
    /// </summary>
    internal class StampReportScenario : ReportElementViewModelBase
    {
        /// <summary>
        /// scenarioNumber is stored as given rather than derived. IsSelected is true only when the
        /// scenario's Oid equals that of the decision's SelectedScenario.
        /// </summary>
        public StampReportScenario(StampScenario scenario, StampDecision stampDecision, bool isDetailMode,
            int scenarioNumber)
        {
            StampScenario = scenario;
            ScenarioNumber = scenarioNumber;
            Decision = stampDecision;
            StampResult = scenario.StampResult;
            StampAssembledResult = scenario.StampAssembledResult;
            // ToList gives each collection its own list, so adding or removing items on the
            // scenario later doesn't change these lists, though the items themselves are shared.
            WorkbankItemsActive = scenario.WorkbankItemsActive.ToList();
            Objectives = scenario.ObjectivesInUse.ToList();
            Consraints = scenario.ConstraintsInUse.ToList();
            IsSelected = scenario.Oid == stampDecision.SelectedScenario.Oid;
            // Every total sums AmountUndiscounted over the plan results of one category with
            // MetricId 0, and results with any other metric id are skipped. For example, CapEx
            // rows of 100 (metric 0), 50 (metric 0) and 30 (metric 2) give TotalCCapEx 150. A
            // category with no matching rows sums to 0.
            TotalCCapEx = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.CapEx && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCOpEx = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.OpEx && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCRiskEx = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.RiskEx && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCOtherEx = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.OtherEx && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCCustomEx1 = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.CustomEx1 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCCustomEx2 = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.CustomEx2 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCCustomEx3 = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.CustomEx3 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            // From here through TotalCCustomEx10, the category is matched by its integer value
            // instead of a named StampCategoryEnum member, using codes 600 to 660 in steps of 10,
            // one code per total.
            TotalCCustomEx4 = scenario.StampResult.PlanResults
                .Where(r => (int)r.Category == 600 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCCustomEx5 = scenario.StampResult.PlanResults
                .Where(r => (int)r.Category == 610 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCCustomEx6 = scenario.StampResult.PlanResults
                .Where(r => (int)r.Category == 620 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCCustomEx7 = scenario.StampResult.PlanResults
                .Where(r => (int)r.Category == 630 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCCustomEx8 = scenario.StampResult.PlanResults
                .Where(r => (int)r.Category == 640 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCCustomEx9 = scenario.StampResult.PlanResults
                .Where(r => (int)r.Category == 650 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCCustomEx10 = scenario.StampResult.PlanResults
                .Where(r => (int)r.Category == 660 && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            // The direct, downtime-impact and penalty totals are filtered the same way, and they
            // alone decide the three unplanned graph cases in ShowSection, with no label flag
            // involved.
            TotalCDirectCost = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.TotalDirect && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCDI = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.TotalDowntimeImpact && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
            TotalCPenaltyCost = scenario.StampResult.PlanResults
                .Where(r => r.Category == StampCategoryEnum.TotalPenalty && r.MetricId == 0)
                .Sum(r => r.AmountUndiscounted);
        }


        public StampScenario StampScenario { get; set; }
        public int ScenarioNumber { get; set; }

        /// <summary>
        /// Unrecognised section names fall to the default branch and return true, so a name not
        /// listed in this switch is always shown. The Has... cases depend only on the label flags
        /// in StampDefaults, not on any total.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch (name)
            {
                case "HasCapEx":
                    return DefaultManager.StampDefaults.CapExLabelInUse;
                case "HasOpEx":
                    return DefaultManager.StampDefaults.OpExLabelInUse;
                case "HaRiskEx":
                    return DefaultManager.StampDefaults.RiskExLabelInUse;
                case "HasOtherEx":
                    return DefaultManager.StampDefaults.OtherExLabelInUse;
                case "HasExpenseLabel1":
                    return DefaultManager.StampDefaults.OtherExpenseLabel1InUse;
                case "HasExpenseLabel2":
                    return DefaultManager.StampDefaults.OtherExpenseLabel2InUse;
                case "HasExpenseLabel3":
                    return DefaultManager.StampDefaults.OtherExpenseLabel3InUse;
                case "IsCalculated":
                    // && binds tighter than ||, so this is true when either the optimised result
                    // or the assembled result is both assembled and calculated.
                    return StampResult.IsAssembled && StampResult.IsCalculated ||
                           StampAssembledResult.IsAssembled && StampAssembledResult.IsCalculated;
                case "ShowOptimisedPlan":
                    // The optimised plan and optimal grade read only StampResult, while the asset
                    // grade reads only StampAssembledResult, so each can show without the other.
                    // Both grade cases also require ScenarioHasConditionGrade.
                    return StampResult.IsAssembled && StampResult.IsCalculated;
                case "ShowOptimalConditionGrade":
                    return StampScenario.ScenarioHasConditionGrade && StampResult.IsAssembled &&
                           StampResult.IsCalculated;
                case "ShowAssetConditionGrade":
                    return StampScenario.ScenarioHasConditionGrade && StampAssembledResult.IsAssembled &&
                           StampAssembledResult.IsCalculated;
                case "ShowUnPlannedDIGraph":
                    // Graph cases test for non-zero, so a negative total still shows its graph and
                    // only an exact 0 hides it.
                    return TotalCDI != 0m;
                case "ShowUnPlannedDCGraph":
                    return TotalCDirectCost != 0m;
                case "ShowUnPlannedPCGraph":
                    return TotalCPenaltyCost != 0m;
                case "ShowCapExGraph":
                    // Expense graphs need both the label in use and a non-zero total. With
                    // CapExLabelInUse true but TotalCCapEx 0, the CapEx graph is hidden; with the
                    // label off, it is hidden whatever the total.
                    return DefaultManager.StampDefaults.CapExLabelInUse && TotalCCapEx != 0m;
                case "ShowOpExGraph":
                    return DefaultManager.StampDefaults.OpExLabelInUse && TotalCOpEx != 0m;
                case "ShowRiskExGraph":
                    return DefaultManager.StampDefaults.RiskExLabelInUse && TotalCRiskEx != 0m;
                case "ShowOtherExGraph":
                    return DefaultManager.StampDefaults.OtherExLabelInUse && TotalCOtherEx != 0m;
                case "ShowSpecialProject1Graph":
                    return DefaultManager.StampDefaults.OtherExpenseLabel1InUse && TotalCCustomEx1 != 0m;
                case "ShowSpecialProject2Graph":
                    return DefaultManager.StampDefaults.OtherExpenseLabel2InUse && TotalCCustomEx2 != 0m;
                case "ShowSpecialProject3Graph":
                    return DefaultManager.StampDefaults.OtherExpenseLabel3InUse && TotalCCustomEx3 != 0m;
                case "ShowSpecialProject4Graph":
                    // Custom labels 4 to 10 are checked through OtherExpenseLabelNInUse with the
                    // label number, paired with the total of the same number.
                    return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4) && TotalCCustomEx4 != 0m;
                case "ShowSpecialProject5Graph":
                    return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5) && TotalCCustomEx5 != 0m;
                case "ShowSpecialProject6Graph":
                    return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6) && TotalCCustomEx6 != 0m;
                case "ShowSpecialProject7Graph":
                    return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7) && TotalCCustomEx7 != 0m;
                case "ShowSpecialProject8Graph":
                    return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8) && TotalCCustomEx8 != 0m;
                case "ShowSpecialProject9Graph":
                    return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9) && TotalCCustomEx9 != 0m;
                case "ShowSpecialProject10Graph":
                    return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10) && TotalCCustomEx10 != 0m;
                default:
                    return true;
            }
        }

        public StampDecision Decision { get; set; }
        public StampResult StampResult { get; set; }
        public StampResult StampAssembledResult { get; set; }
        public List<StampRule> Objectives { get; set; }
        public List<StampRule> Consraints { get; set; }
        public List<StampWorkBankItem> WorkbankItemsActive { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// The totals are computed in the constructor, and ShowSection reads these stored values.
        /// Reassigning StampResult afterwards therefore doesn't change which graphs show.
        /// </summary>
        public decimal TotalCCapEx { get; set; }

        public decimal TotalCOpEx { get; set; }

        public decimal TotalCRiskEx { get; set; }

        public decimal TotalCOtherEx { get; set; }

        public decimal TotalCCustomEx1 { get; set; }

        public decimal TotalCCustomEx2 { get; set; }

        public decimal TotalCCustomEx3 { get; set; }

        public decimal TotalCCustomEx4 { get; set; }

        public decimal TotalCCustomEx5 { get; set; }

        public decimal TotalCCustomEx6 { get; set; }

        public decimal TotalCCustomEx7 { get; set; }

        public decimal TotalCCustomEx8 { get; set; }

        public decimal TotalCCustomEx9 { get; set; }

        public decimal TotalCCustomEx10 { get; set; }

        public decimal TotalCDirectCost { get; set; }

        public decimal TotalCDI { get; set; }

        public decimal TotalCPenaltyCost { get; set; }
    }
}
