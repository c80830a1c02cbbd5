using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public partial class StampDecision
    {
        /// <summary>
        /// The categories a rule can be given: for the financial values (metric 0) the core
        /// categories, the totals, the budgets in use and the condition grade ones; for each
        /// non-financial metric in use its core categories.
        /// </summary>
        [NonPersistent]
        public IEnumerable<StampCategoryItem> AllCategoriesForRules
        {
            get
            {
                var items = new List<StampCategoryItem>();
                var financial = StampObjective.c_allCoreCategories.Select(c => (StampCategoryEnum)c)
                    .Concat(StampObjective.c_allFinancialAggregateCategories.Where(c => !StampObjective.IsBudgetAggregateCategory(c)))
                    .Concat(StampObjective.c_allFinancialBudgetCategories)
                    .Concat(StampObjective.c_allSpecialCategories);
                foreach (var category in financial)
                    items.Add(NewCategoryItem(items.Count, category, 0, StampObjective.IsSpecialCategory(category) ? string.Empty : DefaultCurrencySymbol));
                foreach (var nonFinancial in AvailableNonFinancialsInUse)
                    foreach (var category in StampObjective.c_allCoreCategories)
                        items.Add(NewCategoryItem(items.Count, (StampCategoryEnum)category, nonFinancial.MetricId, nonFinancial.Unit));
                return items;
            }
        }

        /// <summary>
        /// The category a rule takes when it has none that fits: the total business impact.
        /// </summary>
        [NonPersistent]
        public StampCategoryItem AllCategoriesForRulesDefaultItem =>
            AllCategoriesForRules.First(i => i.Category == StampCategoryEnum.TotalBusinessImpact && i.MetricId == 0);

        private static StampCategoryItem NewCategoryItem(int id, StampCategoryEnum category, int metricId, string unit)
        {
            return new StampCategoryItem()
            {
                Id = id,
                Category = category,
                MetricId = metricId,
                DisplayName = category.GetDescriptionLocalised(),
                Unit = unit,
                IsSelectable = true
            };
        }
    }
}
