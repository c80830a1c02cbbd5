/*
 * Builds row objects for reports on stamp results. SelectedStampPlanSummaryRow.PlanSummaryData
 * turns one result into a summary row with a cost total per expense category and an overall total.
 * NonFinancialGraphRow.GetScenarioData picks one category and metric from a result's plan entries
 * and makes the titles and totals for a chart. Both read StampResult.PlanResults and scale each
 * entry's AmountUndiscounted by the factor stored for its PeriodNumber. PlannedTaksRow and
 * SelectedPlanRow only hold values and have no logic.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ALVERO.SALVO.APT.UI.Reports;
using ALVERO.SALVO.Stamp;
using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Pairs a task type name with a count of tasks.
    /// </summary>
    public class PlannedTaksRow
    {
        public string TaskType { get; set; }
        public int NumberOfTasks { get; set; }
    }

    public class SelectedStampPlanSummaryRow
    {
        /// <summary>
        /// Fills one row from a result, using discounted factors when useDiscountedValues is true
        /// and undiscounted factors otherwise. Each category property is set only when its label
        /// flag in StampDefaults is on. A category whose flag is off keeps the decimal default of
        /// 0.
        /// </summary>
        public static SelectedStampPlanSummaryRow PlanSummaryData(StampResult result, bool useDiscountedValues = false)
        {

            var row = new SelectedStampPlanSummaryRow();

            // The chosen factor array is indexed by each entry's PeriodNumber, so it must have a
            // slot for every period that appears in PlanResults. For example, an entry of 100 in
            // period 2 with factor 0.9 adds 90 to its category.
            var discountFactors = useDiscountedValues ? result.Objective.DiscountFactors : result.Objective.UndiscountedFactors;
            row.PlanName = result.StampScenario.Name + " / " + result.ResultName;
            // Only entries with MetricId 0 count toward the money columns, so entries for other
            // metrics of the same category are left out.
            if (Common.DefaultManager.StampDefaults.CapExLabelInUse)
                row.CapEx = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CapEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.OpExLabelInUse)
                row.OpEx = result.PlanResults.Where(r => r.Category == StampCategoryEnum.OpEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.RiskExLabelInUse)
                row.RiskEx = result.PlanResults.Where(r => r.Category == StampCategoryEnum.RiskEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.OtherExLabelInUse)
                row.OtherEx = result.PlanResults.Where(r => r.Category == StampCategoryEnum.OtherEx && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            // User-defined expense categories
            if (Common.DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
                row.CustomEx1 = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx1 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
                row.CustomEx2 = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx2 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
                row.CustomEx3 = result.PlanResults.Where(r => r.Category == StampCategoryEnum.CustomEx3 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            // Custom categories 4 to 10 are matched by casting Category to int and comparing it
            // with a fixed value. Categories 1 to 3 are matched by named enum members instead.
            if (Common.DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
                row.CustomEx4 = result.PlanResults.Where(r => (int)r.Category == 600 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
                row.CustomEx5 = result.PlanResults.Where(r => (int)r.Category == 610 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
                row.CustomEx6 = result.PlanResults.Where(r => (int)r.Category == 620 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
                row.CustomEx7 = result.PlanResults.Where(r => (int)r.Category == 630 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
                row.CustomEx8 = result.PlanResults.Where(r => (int)r.Category == 640 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if(Common.DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
                row.CustomEx9 = result.PlanResults.Where(r => (int)r.Category == 650 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            if (Common.DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
                row.CustomEx10 = result.PlanResults.Where(r => (int)r.Category == 660 && r.MetricId == 0).Sum(r => r.AmountUndiscounted * discountFactors[r.PeriodNumber]);

            // Total comes straight from the result's own NPVHorizon or Total figure. It is not the
            // sum of the category columns above, so it can differ from that sum when some labels
            // are off.
            if (useDiscountedValues)
                row.Total = result?.NPVHorizon ?? 0;
            else 
                row.Total = result?.Total ?? 0;

            return row;

        }

        public string PlanName { get; set; }
        public decimal Total { get; set; }

        public decimal CapEx { get; set; }
        public decimal OpEx { get; set; }
        public decimal RiskEx { get; set; }
        public decimal OtherEx { get; set; }
        public decimal CustomEx1 { get; set; }
        public decimal CustomEx2 { get; set; }
        public decimal CustomEx3 { get; set; }
        public decimal CustomEx4 { get; set; }
        public decimal CustomEx5 { get; set; }
        public decimal CustomEx6 { get; set; }
        public decimal CustomEx7 { get; set; }
        public decimal CustomEx8 { get; set; }
        public decimal CustomEx9 { get; set; }
        public decimal CustomEx10 { get; set; }

    }

    public class NonFinancialGraphRow
    {
        /// <summary>
        /// Returns null when the undiscounted total for the item's category and metric is zero, so
        /// callers must check for null before using the row. The NPV text uses the same entries,
        /// scaled by DiscountFactors instead.
        /// </summary>
        public static NonFinancialGraphRow GetScenarioData(StampCategoryItem item, StampResult result, StampDecision stampDecision)
        {
            var row = new NonFinancialGraphRow();
            // GraphCData keeps the raw matching entries for plotting.
            row.GraphCData = result.PlanResults.Where(dg => dg.Category == item.Category && dg.MetricId == item.MetricId).ToList();
            var totalC = result.PlanResults.Where(r => r.Category == item.Category && r.MetricId == item.MetricId).Sum(r => r.AmountUndiscounted * result.Objective.UndiscountedFactors[r.PeriodNumber]);

            // A zero total here can also come from positive and negative entries that cancel out,
            // not only from having no matching entries.
            if (totalC != 0)
            {
                // The total is shown with "N0", meaning no decimals and with group separators. The
                // unit and a translated label follow, so 12345.6 becomes "12,346 <unit> <label>"
                // in the current culture.
                row.TotalCVal = totalC.ToString("N0") + " " + item.Unit + " " + Common.TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Total");
                row.NPVCVal = "(" + result.PlanResults.Where(r => r.Category == item.Category && r.MetricId == item.MetricId).Sum(r => r.AmountUndiscounted * result.Objective.DiscountFactors[r.PeriodNumber]).ToString("N0") + " " + item.Unit + " " + Common.TranslationManager.GetTranslation("General.Misc.Fragments.NPV") + ")";
                // Falls back to an empty title when DisplayNameFull is null.
                row.Title = item.DisplayNameFull != null ? item.DisplayNameFull : "";
                row.YaxisLabel = "(" + item.Unit + ")";
                return row;
            }

            return null;
        }

        public string Title { get; set; }
        public string YaxisLabel { get; set; }
        public string TotalCVal { get; set; }
        public string NPVCVal { get; set; }
        public string TotalUCVal { get; set; }
        public string NPVUCVal { get; set; }
        public List<StampPlanResultEntry> GraphCData { get; set; }
        public List<StampPlanResultEntry> GraphUCData { get; set; }
    }

    /// <summary>
    /// Holds one titled row of decimal values, with a colour and a currency text, for a report.
    /// </summary>
    public class SelectedPlanRow
    {
        public string Title { get; set; }
        public decimal FPlanValue { get; set; }
        public decimal SPlanValue { get; set; }
        public decimal TPlanValue { get; set; }
        public decimal LastPlanValue { get; set; }
        public string Color { get; set; }
        public string Currency { get; set; }
    }
}
