/*
 * Builds the results summary of the selected scenario from the assembled and optimised plans held
 * by the results controller. RefreshResult does all the work: it runs on construction, on a
 * scenario change and on any totals change, and each time it replaces the summary rows, chart data
 * and budget labels wholesale. Each calculated plan gets one row, and each budget gets one chart
 * point for that plan. The totals filter decides whether budget sums and plan totals are
 * discounted.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// The results summary of the selected scenario: a row for each calculated plan (assembled
    /// and optimised) with its total, number of items and whether it keeps its rules and
    /// dependencies, and a chart of each plan's spend per budget, as the totals filter shows
    /// them (discounted or not).
    /// </summary>
    public class StampScenarioResultsSummaryViewModel : StampResultsBaseVM
    {
        /// <summary>
        /// Budget colours are assigned by index and wrap around, so with these 14 entries the
        /// fifteenth budget label reuses the first colour.
        /// </summary>
        private static readonly string[] palette = { "#FF1E90FF", "#FFFF8C00", "#FFDC143C", "#FF808080", "#FF2E8B57", "#FF9370DB", "#FFDAA520", "#FF20B2AA", "#FFCD5C5C", "#FF6B8E23", "#FF4682B4", "#FFD2691E", "#FF708090", "#FFBA55D3" };

        /// <summary>
        /// The colour of each series of the chart, by the series' tag (the budget's label).
        /// </summary>
        public Dictionary<string, string> SeriesColours = new Dictionary<string, string>();

        public StampScenarioResultsSummaryViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor, bool isScenarioLevel = false)
            : base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, isScenarioLevel)
        {
            // The page is filled at construction, so it shows results before any scenario or
            // totals change.
            RefreshResult();
        }

        public ObservableCollection<StampConclusionRow> SummaryRows { get; private set; } = new ObservableCollection<StampConclusionRow>();

        public ObservableCollection<GraphRow> GraphData { get; private set; } = new ObservableCollection<GraphRow>();

        public List<string> BudgetLabels { get; private set; } = new List<string>();

        public override void ScenarioChanged(StampScenario oldScenario)
        {
            base.ScenarioChanged(oldScenario);
            RefreshResult();
        }

        public override void TotalsChanged(bool fullRefresh)
        {
            base.TotalsChanged(fullRefresh);
            // Every totals change rebuilds the whole summary, whatever fullRefresh says.
            RefreshResult();
        }

        /// <summary>
        /// Rebuilds the rows and the chart; the page is enabled once the assembled plan is
        /// assembled and calculated.
        /// </summary>
        public void RefreshResult()
        {
            var assembled = ScenarioResultsController?.AssembledPlan;
            // Only the assembled plan gates the page, so an optimised plan alone shows nothing.
            IsEnabled = assembled != null && assembled.IsAssembled && assembled.IsCalculated;
            var rows = new ObservableCollection<StampConclusionRow>();
            var graph = new ObservableCollection<GraphRow>();
            if (IsEnabled)
            {
                bool discounted = ScenarioResultsController.ResultFilter?.ShowDiscountedValues ?? false;
                var budgets = StampObjective.c_allFinancialBudgetCategories;
                // BudgetLabels and SeriesColours are only set on the enabled path, so a disabled
                // page keeps the labels from its last refresh.
                BudgetLabels = budgets.Select(b => StampBusiness.GetBudgetLabel((StampCategoryFinancialBudgetEnum)(int)b)).ToList();
                for (int n = 0; n < BudgetLabels.Count; n++)
                {
                    SeriesColours[BudgetLabels[n]] = palette[n % palette.Length];
                }
                // Plans that are null or not yet calculated get no row and no chart points.
                foreach (var plan in new[] { assembled, ScenarioResultsController.OptimisedPlan }.Where(p => p != null && p.IsCalculated))
                {
                    var factors = discounted ? plan.Objective.DiscountFactors : plan.Objective.UndiscountedFactors;
                    var row = new StampConclusionRow(SelectedScenario, plan, plan.ResultName, budgets.Count, 0, 0)
                    {
                        Total = discounted ? plan.NPVHorizon : plan.Total,
                        ItemCount = plan.ItemCount,
                        MeetsConstraints = plan.MeetsConstraints,
                        MeetsObjectives = plan.MeetsObjectives,
                        MeetsDependencies = plan.MeetsDependencies
                    };
                    for (int n = 0; n < budgets.Count; n++)
                    {
                        // Only periods with a factor are summed, so an entry outside the factors
                        // is dropped. For example, 100 in period 0 with factor 1 plus 100 in
                        // period 1 with factor 0.9 gives 190.
                        row.ScenarioCategoryValues[n] = plan.PlanResults
                            .Where(r => r.Category == budgets[n] && r.MetricId == 0 && factors.ContainsKey(r.PeriodNumber))
                            .Sum(r => r.AmountUndiscounted * factors[r.PeriodNumber]);
                        graph.Add(new GraphRow(plan.ResultName, BudgetLabels[n], (double)row.ScenarioCategoryValues[n], SeriesColours[BudgetLabels[n]]));
                    }
                    rows.Add(row);
                }
            }
            // The collections are replaced rather than edited, so the change notifications below
            // are what make bindings re-read them.
            SummaryRows = rows;
            GraphData = graph;
            OnPropertyChanged(nameof(BudgetLabels));
            OnPropertyChanged(nameof(SummaryRows));
            OnPropertyChanged(nameof(GraphData));
        }
    }
}
