/*
 * Builds one report row from a scenario result. GetScenarioData labels the row, marks it as
 * recommended, and adds up each expense category across periods using either discounted or
 * undiscounted per-period factors. It then takes the total from the result's own figures. Which
 * categories are filled depends on global label flags in the defaults manager, so a category whose
 * label is off stays 0.
 */
using System.Linq;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public class ScenariosResultDataRow
    {
        public string Name { get; set; }

        public string PlanName { get; set; }

        public decimal Total { get; set; }

        public decimal CapEx { get; set; }

        public decimal OpEx { get; set; }

        public decimal RiskEx { get; set; }

        public decimal OtherEx { get; set; }

        /// <summary>
        /// Each custom field is set only when its OtherExpenseLabel flag is in use; otherwise it
        /// keeps the decimal default of 0.
        /// </summary>
        public decimal CustomEx1 { get; set; }
        public decimal CustomEx2 { get; set; }

        public decimal CustomEx3 { get; set; }

        public bool isRecommended { get; set; }


        public static ScenariosResultDataRow GetScenarioData(ALVERO.SALVO.Stamp.StampResult result, bool isSelected, string scenarioName, bool useDiscountedValues = false)
        {

            var data = new ScenariosResultDataRow();

            // Both factor lists are indexed by each plan result's PeriodNumber, so the chosen list
            // needs an entry for every period that appears in PlanResults.
            var discountFactors = useDiscountedValues ? result.Objective.DiscountFactors : result.Objective.UndiscountedFactors;
            // The marks are added when a check fails, e.g. "Base : Plan A †" when constraints are
            // not met. When both checks pass, the name ends in a trailing space.
            data.Name = $"{scenarioName} : {result.ResultName} {(result.MeetsConstraints ? "" : "†")}{(result.MeetsObjectives ? "" : "‡")}";
            data.PlanName = result.ResultName;
            // A row is recommended only when the caller selected it and the result is the
            // constrained-and-optimised plan.
            data.isRecommended = isSelected && (result.IsConstrainedAndOptimisedPlan);

            // Only rows with MetricId 0 are counted, and each amount is weighted by its period's
            // factor. For example, 100 in period 1 at 0.9 plus 50 in period 2 at 0.8 gives 130.
            if (ALVERO.SALVO.Common.DefaultManager.StampDefaults.CapExLabelInUse)
                data.CapEx = result.PlanResults.Where(r => r.Category == ALVERO.SALVO.Stamp.StampCategoryEnum.CapEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (ALVERO.SALVO.Common.DefaultManager.StampDefaults.OpExLabelInUse)
                data.OpEx = result.PlanResults.Where(r => r.Category == ALVERO.SALVO.Stamp.StampCategoryEnum.OpEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (ALVERO.SALVO.Common.DefaultManager.StampDefaults.RiskExLabelInUse)
                data.RiskEx = result.PlanResults.Where(r => r.Category == ALVERO.SALVO.Stamp.StampCategoryEnum.RiskEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (ALVERO.SALVO.Common.DefaultManager.StampDefaults.OtherExLabelInUse)
                data.OtherEx = result.PlanResults.Where(r => r.Category == ALVERO.SALVO.Stamp.StampCategoryEnum.OtherEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (ALVERO.SALVO.Common.DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
                data.CustomEx1 = result.PlanResults.Where(r => r.Category == ALVERO.SALVO.Stamp.StampCategoryEnum.CustomEx1 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (ALVERO.SALVO.Common.DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
                data.CustomEx2 = result.PlanResults.Where(r => r.Category == ALVERO.SALVO.Stamp.StampCategoryEnum.CustomEx2 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (ALVERO.SALVO.Common.DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
                data.CustomEx3 = result.PlanResults.Where(r => r.Category == ALVERO.SALVO.Stamp.StampCategoryEnum.CustomEx3 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);


            // The total is read directly from the result (NPVHorizon or Total), not added up from
            // the category fields above.
            if (useDiscountedValues)
                data.Total = result?.NPVHorizon ?? 0;
            else
                data.Total = result?.Total ?? 0;
            return data;
        }
    }
}
