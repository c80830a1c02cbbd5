/*
 * Turns a set of work bank items and their scheduled task occurrences into per-period result
 * series by category and metric, then checks rules and dependencies against them, storing
 * everything in the given StampResult. CalculateObjectiveFull or CalculateObjectiveFiltered choose
 * the items. CalculateObjectiveInternal pairs each item with its sorted occurrence periods, and
 * CalculateObjectiveSlice adds up cached pre-event, post-event and residual result sets from the
 * scenario. UpdateResultObject flattens the totals into entries, then rules, dependencies and
 * cumulative series follow in that order. Discount factors are shared state, rebuilt when the
 * decision's horizon or rate changes, and CalculateObjectiveSliceKPI reuses the slice to score
 * rules as one number.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Holds no result data of its own apart from the discount factors; every output goes into the
    /// StampResult given at construction, so one instance serves both the full and the filtered
    /// calculations of that result, each writing its own set of collections.
    /// </summary>
    public class StampObjective : IDisposable
    {
        /// <summary>
        /// Inclusive integer ranges of StampCategoryEnum values used by IsCoreCategory,
        /// IsSpecialCategory, IsSimpleAggregateCategory and IsBudgetAggregateCategory; values
        /// outside all four ranges, such as 17 to 19 or -9 to -1, match none of the tests.
        /// </summary>
        private const int c_CoreCategoryMinID = 0;
        private const int c_CoreCategoryMaxID = 16;
        private const int c_SpecialCategoryMinID = -50;
        private const int c_SpecialCategoryMaxID = -10;
        private const int c_SimpleAggregateCategoryMinID = 20;
        private const int c_SimpleAggregateCategoryMaxID = 49;
        private const int c_BudgetAggregateCategoryMinID = 50;
        private const int c_BudgetAggregateCategoryMaxID = 660;

        // The following is the basic set that will always exist,
        // although values can be both positive and negative.
		public static readonly StampCategoryCoreEnum[] c_unplannedCategoryTypes = new StampCategoryCoreEnum[]
		{
			StampCategoryCoreEnum.ContinuousOperating,
			StampCategoryCoreEnum.DiscreteOperating,
			StampCategoryCoreEnum.PerformanceLosses,
			StampCategoryCoreEnum.ContinuousBenefits,
			StampCategoryCoreEnum.DiscreteBenefits,
			StampCategoryCoreEnum.RiskDirect1,
			StampCategoryCoreEnum.RiskPenalty,
			StampCategoryCoreEnum.RiskDowntime,
			StampCategoryCoreEnum.EndOfLifeUnplanned
		};

		/// <summary>
		/// Planned counterpart of c_unplannedCategoryTypes; together the two arrays hold the same
		/// 13 core categories as c_allCoreCategories, so GetPlannedCategories and
		/// GetUnplannedCategories split a category set into two disjoint parts that
		/// CalculateObjectiveSlice reads from different result sets and at different offsets.
		/// </summary>
		public static readonly StampCategoryCoreEnum[] c_plannedCategoryTypes = new StampCategoryCoreEnum[]
		{
			StampCategoryCoreEnum.PlannedDirect1,
			StampCategoryCoreEnum.PlannedPenalty,
			StampCategoryCoreEnum.PlannedDowntime,
			StampCategoryCoreEnum.EndOfLife
		};

        /// <summary>
        /// All 13 core categories; GetAllMetricCategories casts each to StampCategoryEnum to seed
        /// metric 0, and once more for each non-financial metric in use.
        /// </summary>
        public static readonly StampCategoryCoreEnum[] c_allCoreCategories = new StampCategoryCoreEnum[]
        {
			StampCategoryCoreEnum.PlannedDirect1,
			StampCategoryCoreEnum.PlannedPenalty,
			StampCategoryCoreEnum.PlannedDowntime,
			StampCategoryCoreEnum.ContinuousOperating,
			StampCategoryCoreEnum.DiscreteOperating,
			StampCategoryCoreEnum.PerformanceLosses,
			StampCategoryCoreEnum.ContinuousBenefits,
			StampCategoryCoreEnum.DiscreteBenefits,
			StampCategoryCoreEnum.RiskDirect1,
			StampCategoryCoreEnum.RiskPenalty,
			StampCategoryCoreEnum.RiskDowntime,
			StampCategoryCoreEnum.EndOfLife,
            StampCategoryCoreEnum.EndOfLifeUnplanned
		};

        /// <summary>
        /// Same order as c_allCoreCategories but without EndOfLifeUnplanned, so it holds 12
        /// entries.
        /// </summary>
        public static readonly StampCategoryCoreEnum[] c_allCoreCategoriesDisplay = new StampCategoryCoreEnum[]
        {

			StampCategoryCoreEnum.PlannedDirect1,
			StampCategoryCoreEnum.PlannedPenalty,
			StampCategoryCoreEnum.PlannedDowntime,
			StampCategoryCoreEnum.ContinuousOperating,
			StampCategoryCoreEnum.DiscreteOperating,
			StampCategoryCoreEnum.PerformanceLosses,
			StampCategoryCoreEnum.ContinuousBenefits,
			StampCategoryCoreEnum.DiscreteBenefits,
			StampCategoryCoreEnum.RiskDirect1,
			StampCategoryCoreEnum.RiskPenalty,
			StampCategoryCoreEnum.RiskDowntime,
			StampCategoryCoreEnum.EndOfLife,
		};

        /// <summary>
        /// The 13 core categories typed as StampCategoryEnum rather than StampCategoryCoreEnum, so
        /// they can be added directly to c_allCumulativeCategories without a cast.
        /// </summary>
        public static readonly StampCategoryEnum[] c_allCoreCategoriesCumulativeCompatible = new StampCategoryEnum[]
        {

			StampCategoryEnum.PlannedDirect1,
			StampCategoryEnum.PlannedPenalty,
			StampCategoryEnum.PlannedDowntime,
			StampCategoryEnum.ContinuousOperating,
			StampCategoryEnum.DiscreteOperating,
			StampCategoryEnum.PerformanceLosses,
			StampCategoryEnum.ContinuousBenefits,
			StampCategoryEnum.DiscreteBenefits,
			StampCategoryEnum.RiskDirect1,
			StampCategoryEnum.RiskPenalty,
			StampCategoryEnum.RiskDowntime,
			StampCategoryEnum.EndOfLife,
            StampCategoryEnum.EndOfLifeUnplanned
		};

        // These defined aggregate metrics are compatible with Value rules and suppressions
        public static readonly StampCategoryEnum[] c_allFinancialSubTotalCategoriesDirectIndirect = new StampCategoryEnum[]
		{
            StampCategoryEnum.TotalDirect,
            StampCategoryEnum.TotalPenalty,
            StampCategoryEnum.TotalDowntimeImpact,
        };

        /// <summary>
        /// Totals grouped by planned, operating, performance and risk; GetComponentCategories
        /// expands each of these four into its core parts, e.g. TotalOperating into
        /// ContinuousOperating and DiscreteOperating for the same metric.
        /// </summary>
        public static readonly StampCategoryEnum[] c_allFinancialSubTotalCategoriesPlannedUnplanned = new StampCategoryEnum[]
        {
            StampCategoryEnum.TotalPlanned,
            StampCategoryEnum.TotalOperating,
            StampCategoryEnum.TotalPerformance,
            StampCategoryEnum.TotalRisk
        };

        /// <summary>
        /// Every financial aggregate that GetAllMetricCategories seeds for metric 0: eight totals,
        /// four expense categories and ten custom expense categories. It is also the middle part of
        /// c_allCumulativeCategories.
        /// </summary>
        public static readonly StampCategoryEnum[] c_allFinancialAggregateCategories = new StampCategoryEnum[]
        {
            StampCategoryEnum.TotalBusinessImpact,
            StampCategoryEnum.TotalDirect,
            StampCategoryEnum.TotalPenalty,
            StampCategoryEnum.TotalDowntimeImpact,
            StampCategoryEnum.TotalPlanned,
            StampCategoryEnum.TotalOperating,
            StampCategoryEnum.TotalPerformance,
            StampCategoryEnum.TotalRisk,
			StampCategoryEnum.CapEx,
			StampCategoryEnum.OpEx,
			StampCategoryEnum.RiskEx,
			StampCategoryEnum.OtherEx,
            StampCategoryEnum.CustomEx1,
            StampCategoryEnum.CustomEx2,
			StampCategoryEnum.CustomEx3,
            StampCategoryEnum.CustomEx4,
            StampCategoryEnum.CustomEx5,
            StampCategoryEnum.CustomEx6,
            StampCategoryEnum.CustomEx7,
            StampCategoryEnum.CustomEx8,
            StampCategoryEnum.CustomEx9,
            StampCategoryEnum.CustomEx10,
        };

        /// <summary>
        /// Non-financial special categories, seeded at metric 0 only; in CalculateRuleKPI the Max,
        /// Min and Avg condition grade variants are combined across periods by keeping an extreme
        /// or a mean rather than a sum.
        /// </summary>
        public static readonly StampCategoryEnum[] c_allSpecialCategories = new StampCategoryEnum[]
        {
            StampCategoryEnum.NonFinancialDowntimeDuration,
            StampCategoryEnum.NonFinancialConditionGrade,
            StampCategoryEnum.NonFinancialAvgConditionGrade,
            StampCategoryEnum.NonFinancialMinConditionGrade,
            StampCategoryEnum.NonFinancialMaxConditionGrade
        };

        /// <summary>
        /// Rebuilt on every read: CapEx, OpEx and RiskEx always, then OtherEx and CustomEx1 to
        /// CustomEx10 only when DefaultManager.StampDefaults reports the matching label as in use,
        /// so the list follows the current defaults each time it is read.
        /// </summary>
        public static List<StampCategoryEnum> c_allFinancialBudgetCategories
        {
            get
            {
                List<StampCategoryEnum> categories = new List<StampCategoryEnum>()
                {
                    StampCategoryEnum.CapEx,
                    StampCategoryEnum.OpEx,
                    StampCategoryEnum.RiskEx,
                };
                if (DefaultManager.StampDefaults.OtherExLabelInUse)
                    categories.Add(StampCategoryEnum.OtherEx);
                if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
                    categories.Add(StampCategoryEnum.CustomEx1);
                if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
                    categories.Add(StampCategoryEnum.CustomEx2);
                if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
                    categories.Add(StampCategoryEnum.CustomEx3);
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
                    categories.Add(StampCategoryEnum.CustomEx4);
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
                    categories.Add(StampCategoryEnum.CustomEx5);
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
                    categories.Add(StampCategoryEnum.CustomEx6);
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
                    categories.Add(StampCategoryEnum.CustomEx7);
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
                    categories.Add(StampCategoryEnum.CustomEx8);
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
                    categories.Add(StampCategoryEnum.CustomEx9);
                if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
                    categories.Add(StampCategoryEnum.CustomEx10);
                return categories;
            }
        }

        /// <summary>
        /// Also rebuilt on every read, in this order: the 13 core categories, the 22 financial
        /// aggregates, then the budget categories currently in use; CalculateObjectiveInternal
        /// builds one cumulative series per entry and metric.
        /// </summary>
        public static List<StampCategoryEnum> c_allCumulativeCategories
        {
            get
            {
                List<StampCategoryEnum> results = new List<StampCategoryEnum>();
                results.AddRange(c_allCoreCategoriesCumulativeCompatible);
                results.AddRange(c_allFinancialAggregateCategories);
                results.AddRange(c_allFinancialBudgetCategories);
                return results;
            }
        }


        // This region contains sets calculated from the Dataset (All Calcs, or Filtered)
        #region Public Objects

        public Dictionary<int, decimal> DiscountFactors = new Dictionary<int, decimal>();
        /// <summary>
        /// Both dictionaries are keyed by period 0 to Horizon - 1 and filled together by
        /// BuildDiscountFactors; DiscountFactors holds each period's factor and UndiscountedFactors
        /// holds decimal.One for every period. After a build, a lookup at Horizon or beyond throws
        /// KeyNotFoundException.
        /// </summary>
        public Dictionary<int, decimal> UndiscountedFactors = new Dictionary<int, decimal>();

		#endregion
		#region Local Variables

		/// <summary>
		/// The decision supplies horizon, objective period, discount rate and the non-financial
		/// metrics in use; the scenario supplies cached per-task result sets, rules and dependency
		/// groups; the result receives every output. All three are set by the constructor and
		/// cleared by Dispose.
		/// </summary>
		StampDecision StampDecision;
        StampScenario StampScenario;
        StampResult StampResult;

        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// stampResult must not be null, since its StampScenario is read here; the factors are
        /// built at once so DiscountFactors is usable as soon as construction returns, and the
        /// PropertyChanged subscription keeps them current afterwards.
        /// </summary>
        public StampObjective(StampDecision stampDecision, StampResult stampResult)
        {
            StampDecision = stampDecision;
            StampDecision.PropertyChanged += StampDecision_PropertyChanged;
            StampResult = stampResult;
            StampScenario = StampResult.StampScenario;

            BuildDiscountFactors();
        }

        /// <summary>
        /// Unsubscribes before dropping the decision so the decision's event no longer holds a
        /// reference to this object; any calculation called after Dispose meets the null fields and
        /// throws NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            StampResult = null;
            StampScenario = null;
            if (StampDecision != null)
            {
                StampDecision.PropertyChanged -= StampDecision_PropertyChanged;
                StampDecision = null;
            }
        }

        /// <summary>
        /// adjRate converts the annual percentage into an equivalent rate per custom time unit by
        /// compounding: ((1 + r/100)^(1/n) - 1) * 100. With 12.6825 percent a year and 12 units a
        /// year, 1.126825^(1/12) is 1.01, so adjRate is 1 and period 3 gets 1 / 1.01^3, about
        /// 0.9706. A zero annual rate gives adjRate 0 and a factor of 1 everywhere.
        /// </summary>
        private void BuildDiscountFactors()
        {
            // Evaluate Discount Factors
            DiscountFactors.Clear();
			// Both dictionaries are cleared first because the loop uses Add, which throws
			// ArgumentException on a key already present when the factors are rebuilt after a
			// property change.
			UndiscountedFactors.Clear();
			var adjRate = (Math.Pow((1 + (double)StampDecision.DiscountRatePercentPerYear / 100), 1 / (double)StampDecision.CustomTimeUnitsPerYear) - 1) * 100;

			// Discount Factor inconsistencies, reverting back to fractional DiscountFact calculation
			for (int i = 0; i < Horizon; i++)
            {
                // Period 0 always gets 1, since any base raised to the power zero is 1; the double
                // factor is converted to decimal before storing.
                DiscountFactors.Add(i, (decimal)DiscountFact(i, adjRate));
                UndiscountedFactors.Add(i, decimal.One);
            }
        }

        /// <summary>
        /// Only these two property names trigger a rebuild; any other property change,
        /// CustomTimeUnitsPerYear included, leaves both dictionaries untouched.
        /// </summary>
        private void StampDecision_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(StampDecision.PlanningHorizon):
                case nameof(StampDecision.DiscountRatePercentPerYear):
                    BuildDiscountFactors();
                    break;
            }
        }

        /// <summary>
        /// Read from the decision on each access, so every loop bounded by Horizon follows the
        /// current PlanningHorizon.
        /// </summary>
        private int Horizon { get { return StampDecision.PlanningHorizon; } }

        #endregion

        #region Filtered Calcs

        /// <summary>
        /// Narrows items lazily: each non-empty filter list adds another Where, so filters combine
        /// with AND, and nothing is evaluated until the caller enumerates, which is also when
        /// DefaultManager labels are read. A null or empty filter list leaves the sequence
        /// unchanged.
        /// </summary>
        public static IEnumerable<StampWorkBankItem> GetFilteredWorkbankItems(
            StampWorkBankPreFilter preFilter,
            IEnumerable<StampWorkBankItem> allWorkbankItems,
            bool filterExcludedItems)
        {
            IEnumerable<StampWorkBankItem> results = allWorkbankItems;
            // Apply filter
            if (preFilter.TaskTypes != null && preFilter.TaskTypes.Any())
                results = results.GetWhereIn(preFilter.TaskTypes, wbi => t => wbi.WorkBankItemType == t);

            if (preFilter.CustomAssetFields != null && preFilter.CustomAssetFields.Count > 0)
            {
                foreach (StampCustomColumnFilter customAssetfield in preFilter.CustomAssetFields)
                {
                    switch (customAssetfield.ActualColumnName)
                    {
                        case "AssetId":
                            // The first five columns compare the item field with the trimmed
                            // filter value; a null CustomValue stays null and then matches items
                            // whose field is null.
                            results = results.Where(wbi => wbi.AssetID == customAssetfield.CustomValue?.Trim());
                            break;
                        case "Name":
                            results = results.Where(wbi => wbi.AssetName == customAssetfield.CustomValue?.Trim());
                            break;
                        case "Description":
                            results = results.Where(wbi => wbi.AssetDescription == customAssetfield.CustomValue?.Trim());
                            break;
                        case "Location":
                            results = results.Where(wbi => wbi.AssetLocation == customAssetfield.CustomValue?.Trim());
                            break;
                        case "AssetType":
                            results = results.Where(wbi => wbi.AssetType == customAssetfield.CustomValue?.Trim());
                            break;
                        // Custom columns compare the untrimmed value with the asset's own field,
                        // or through AttributeMatches under the label configured for that column,
                        // so an item without an Asset can still pass by the attribute test.
                        case "Custom1":
                            results = results.Where(x => x.Asset?.Custom1 == customAssetfield.CustomValue 
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel1, customAssetfield.CustomValue));
                            break;
                        case "Custom2":
                            results = results.Where(x => x.Asset?.Custom2 == customAssetfield.CustomValue
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel2, customAssetfield.CustomValue));
                            break;
                        case "Custom3":
                            results = results.Where(x => x.Asset?.Custom3 == customAssetfield.CustomValue
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel3, customAssetfield.CustomValue));
                            break;
                        case "Custom4":
                            results = results.Where(x => x.Asset?.Custom4 == customAssetfield.CustomValue
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel4, customAssetfield.CustomValue));
                            break;
                        case "Custom5":
                            results = results.Where(x => x.Asset?.Custom5 == customAssetfield.CustomValue
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel5, customAssetfield.CustomValue));
                            break;
                        case "Custom6":
                            results = results.Where(x => x.Asset?.Custom6 == customAssetfield.CustomValue
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel6, customAssetfield.CustomValue));
                            break;
                        case "Custom7":
                            results = results.Where(x => x.Asset?.Custom7 == customAssetfield.CustomValue
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel7, customAssetfield.CustomValue));
                            break;
                        case "Custom8":
                            results = results.Where(x => x.Asset?.Custom8 == customAssetfield.CustomValue
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel8, customAssetfield.CustomValue));
                            break;
                        case "Custom9":
                            results = results.Where(x => x.Asset?.Custom9 == customAssetfield.CustomValue
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel9, customAssetfield.CustomValue));
                            break;
                        case "Custom10":
                            results = results.Where(x => x.Asset?.Custom10 == customAssetfield.CustomValue
                                                        || x.AttributeMatches(DefaultManager.AssetDefaults.CustomAttributeLabel10, customAssetfield.CustomValue));
                            break;
                        // Any other column is matched by attribute alone, using the filter's
                        // CustomColumnName rather than ActualColumnName.
                        default:
                            results = results.Where(x => x.AttributeMatches(customAssetfield.CustomColumnName, customAssetfield.CustomValue));
                            break;
                    }
                }
            }
            // Groups are matched on the text "ID Name" joined by one space, so an item with
            // AssetGroupID "G1" and AssetGroupName "Pumps" is matched by the filter entry "G1
            // Pumps".
            if (preFilter.AssetGroups != null && preFilter.AssetGroups.Any())
                results = results.GetWhereIn(preFilter.AssetGroups,
                    wbi => ag => wbi.AssetGroupID + " " + wbi.AssetGroupName == ag);

            if (preFilter.SourceIDs != null && preFilter.SourceIDs.Any())
                results = results.GetWhereIn(preFilter.SourceIDs, wbi => t => wbi.SourceID == t);
            if (preFilter.Drivers != null && preFilter.Drivers.Any())
                results = results.GetWhereIn(preFilter.Drivers, wbi => t => wbi.PrimaryDriver == t);

            // When filterExcludedItems is false, only items with IncludeInPlan true survive; when
            // true, this test is skipped and excluded items stay in.
            if (!filterExcludedItems)
                results = results.Where(wbi => wbi.IncludeInPlan == true);

            return results;
        }

        /// <summary>
        /// endPeriod is inclusive: the full horizon ends at Horizon - 1, while ByObjectiveTime
        /// stops at PlanningObjectivePeriod - 1, so an objective period of 5 covers periods 0 to 4.
        /// Results go only into the filtered collections of StampResult.
        /// </summary>
        public void CalculateObjectiveFiltered(
            StampTimeTypeEnum timeType,
            StampWorkBankPreFilter preFilter,
            IEnumerable<StampWorkBankItem> allWorkBankItems,
            IEnumerable<StampResultTaskOccurrence> occurrences,
            bool calcCumulative,
            bool calcCumulativeDiscounted)
        {
            int endPeriod = Horizon - 1;
            if (timeType == StampTimeTypeEnum.ByObjectiveTime)
                endPeriod = StampDecision.PlanningObjectivePeriod - 1;

			// this should be a pre-filter ONLY i.e. to include items that were specifically excluded in the ribbon
			if (preFilter == null || preFilter.IsDefault)
                CalculateObjectiveInternal(allWorkBankItems.Where(wbi => wbi.Include == true && wbi.Hidden == false), occurrences, 0, endPeriod, true, calcCumulative, calcCumulativeDiscounted);
            else
            {
                // Only a non-default prefilter reaches here; GetFilteredWorkbankItems replaces the
                // Include/Hidden test of the default path, and its false argument drops items
                // whose IncludeInPlan is not true.
                allWorkBankItems = GetFilteredWorkbankItems(preFilter, allWorkBankItems, false);
                CalculateObjectiveInternal(allWorkBankItems, occurrences, 0, endPeriod, true, calcCumulative, calcCumulativeDiscounted);
            }
        }

        #endregion

        #region Local Variables
        public static long cos = 0;
        #endregion

        #region Normal Calculations

        /// <summary>
        /// Runs over the whole horizon for items with Include true and Hidden false, writing the
        /// unfiltered collections; the two static SliceManager call counters are zeroed after the
        /// run.
        /// </summary>
        public void CalculateObjectiveFull(IEnumerable<StampWorkBankItem> allWorkBankItems,
            IEnumerable<StampResultTaskOccurrence> occurrences,
            bool calcCumulative,
            bool calcCumulativeDiscounted)
        {
            CalculateObjectiveInternal(allWorkBankItems.Where(wbi => wbi.Include == true && wbi.Hidden == false), occurrences, 0, Horizon - 1, false, calcCumulative, calcCumulativeDiscounted);
            SliceManager.addToTotalCallCount = 0;
            SliceManager.addResultEntrySliceCallCount = 0;
        }

        /// <summary>
        /// Builds the category set every full calculation reports: the 13 core, 22 financial
        /// aggregate and 5 special categories under metric id 0, then the core categories again
        /// under each non-financial metric in use.
        /// </summary>
        internal static IEnumerable<StampMetricCategory> GetAllMetricCategories(StampDecision stampDecision)
        {
            List<StampMetricCategory> categories = new List<StampMetricCategory>();
            categories.AddRangeIfNotPresent(c_allCoreCategories.Select(m => new StampMetricCategory((StampCategoryEnum)m, 0)));
            categories.AddRangeIfNotPresent(c_allFinancialAggregateCategories.Select(m => new StampMetricCategory(m, 0)));
            categories.AddRangeIfNotPresent(c_allSpecialCategories.Select(m => new StampMetricCategory(m, 0)));

            foreach (DecisionNonFinancial nonFinancial in stampDecision.AvailableNonFinancialsInUse)
            {
                categories.AddRangeIfNotPresent(c_allCoreCategories.Select(m => new StampMetricCategory((StampCategoryEnum)m, nonFinancial.MetricId)));
            }

            return categories;
        }

        /// <summary>
        /// Order matters: old outputs are cleared, the slice is computed, UpdateResultObject fills
        /// the per-period entries, CalculateRules stamps constraint results onto those entries, and
        /// only then does the cumulative pass copy each entry's constraint result into the
        /// cumulative series. isFilteredResults picks which StampResult collections and totals
        /// every step reads and writes.
        /// </summary>
        private void CalculateObjectiveInternal(IEnumerable<StampWorkBankItem> allWorkBankItems,
            IEnumerable<StampResultTaskOccurrence> occurrences,
            int startPeriod,
            int endPeriod,
            bool isFilteredResults,
            bool calcCumulative = false,
            bool calcCumulativeDiscounted = false
            )
        {
            if (isFilteredResults)
            {
                StampResult.PlanFilteredResults.Clear();
                StampResult.PlanFilteredResultsCumulative.Clear();
                StampResult.TotalFiltered = decimal.Zero;
                StampResult.NPVHorizonFiltered = decimal.Zero;
                StampResult.rulesFilteredSet = false;
            }
            else
            {
                StampResult.PlanResults.Clear();
                StampResult.PlanResultsCumulative.Clear();
                StampResult.Total = decimal.Zero;
                StampResult.NPVHorizon = decimal.Zero;
                StampResult.rulesSet = false;
            }
            // Evaluate all categories
            IEnumerable<StampMetricCategory> allCategories = GetAllMetricCategories(StampDecision);

            // Create WBIInfos for all
            IEnumerable<IGrouping<StampWorkBankItem, StampResultTaskOccurrence>> groupedOccurences = occurrences.GroupBy(o => o.Task);

            // Occurences Info for those that have occurences
            List<StampWorkbankObjectiveInfo> allWBIInfos = new List<StampWorkbankObjectiveInfo>();
            foreach (IGrouping<StampWorkBankItem, StampResultTaskOccurrence> item in groupedOccurences)
            {
                // Occurrences are grouped by task object, and a group is kept only when its task
                // is one of the selected items, so occurrences of filtered-out tasks are ignored;
                // each kept group's periods are sorted ascending.
                if (allWorkBankItems.Contains(item.Key))
                    allWBIInfos.Add(
                        new StampWorkbankObjectiveInfo(item.Key)
                        {
                            occurrences = item.Select(o => o.PeriodNumber).OrderBy(o => o).ToList()
                        });
            }

            // No Occurences Info for the rest
            foreach (StampWorkBankItem allTasks in allWorkBankItems.GetWhereNotIn(allWBIInfos, wbi => info => ReferenceEquals(wbi, info.wbi)).ToList())
            {
                // Items without any occurrence are found by reference comparison and still added,
                // so they contribute results even though nothing is scheduled for them.
                allWBIInfos.Add(new StampWorkbankObjectiveInfo(allTasks));
            }

            // Calculate Objective Info Slice

            StampResultSetCollection totals = CalculateObjectiveSlice(allWBIInfos, Enumerable.Range(startPeriod, endPeriod - startPeriod + 1), allCategories);


            // total and npvTotal receive the undiscounted and discounted sums of
            // TotalBusinessImpact for metric 0. The slice above covers startPeriod to endPeriod
            // inclusive, so 0 and 9 give Enumerable.Range(0, 10).
            decimal total = decimal.Zero;
            decimal npvTotal = decimal.Zero;
            ObservableCollection<StampPlanResultEntry> resultsOutput = isFilteredResults ? StampResult.PlanFilteredResults : StampResult.PlanResults;
            UpdateResultObject(totals, resultsOutput, out total, out npvTotal);

            // ItemCount counts every selected item, including those with no occurrence;
            // constraints and objectives share the current discount factors, and the dependency
            // checks get the selected items and all occurrences passed in.
            if (isFilteredResults)
            {
                StampResult.ItemCountFiltered = allWorkBankItems.Count();
                StampResult.TotalFiltered = total;
                StampResult.NPVHorizonFiltered = npvTotal;
                CalculateRules(StampScenario.ConstraintsInUse, StampResult.ConstraintResultsFiltered, StampResult.PlanFilteredResults,
                  true, DiscountFactors);
                CalculateRules(StampScenario.ObjectivesInUse, StampResult.ObjectiveResultsFiltered, StampResult.PlanFilteredResults,
                  false, DiscountFactors);
                CalculateDependencies(StampScenario.DependencyGroups, StampResult.DependencyResultsFiltered, allWorkBankItems, occurrences);
                CalculateDependenciesSimple(StampResult.DependencySimpleResultsFiltered, allWorkBankItems, occurrences);
            }
            else
            {
                StampResult.ItemCount = allWorkBankItems.Count();
                StampResult.Total = total;
                StampResult.NPVHorizon = npvTotal;
                CalculateRules(StampScenario.ConstraintsInUse, StampResult.ConstraintResults, StampResult.PlanResults,
                  true, DiscountFactors);
                CalculateRules(StampScenario.ObjectivesInUse, StampResult.ObjectiveResults, StampResult.PlanResults,
                  false, DiscountFactors);
                CalculateDependencies(StampScenario.DependencyGroups, StampResult.DependencyResults, allWorkBankItems, occurrences);
                CalculateDependenciesSimple(StampResult.DependencySimpleResults, allWorkBankItems, occurrences);
            }

            //Cumulative calculations
            ObservableCollection<StampPlanResultEntry> resultsOutputC = isFilteredResults ? StampResult.PlanFilteredResultsCumulative : StampResult.PlanResultsCumulative;

            // Each cumulative category gets a series for metric 0 and one for every non-financial
            // metric in use.
            foreach (StampCategoryEnum category in c_allCumulativeCategories)
            {
                CalcCumulativeEntry(calcCumulativeDiscounted, totals, resultsOutput, resultsOutputC, category, 0);

                foreach (DecisionNonFinancial nonFinancial in StampDecision.AvailableNonFinancialsInUse)
                {
                    CalcCumulativeEntry(calcCumulativeDiscounted, totals, resultsOutput, resultsOutputC, category, nonFinancial.MetricId);
                }
            }

            // Add the entries for all Result categories that don't exist in the cumulative
            resultsOutputC.AddRange(resultsOutput.GetWhereNotIn(resultsOutputC,
                r => c => r.PeriodNumber == c.PeriodNumber && r.MetricId == c.MetricId && r.Category == c.Category));
        }

        // These are supplemented by cumulative results;
        private void CalcCumulativeEntry(bool calcCumulativeDiscounted, StampResultSetCollection totals, ObservableCollection<StampPlanResultEntry> results, ObservableCollection<StampPlanResultEntry> resultsC, StampCategoryEnum category, int metricId)
        {
            // Builds a running total from period 0 to Horizon - 1; with calcCumulativeDiscounted,
            // later periods are weighted by their factor while period 0 is taken as is, its factor
            // being 1. Amounts 100, 50, 50 with factors 1, 0.9, 0.81 give 100, 145, 185.5;
            // undiscounted they give 100, 150, 200.
            decimal dblTotal = totals[metricId][category, 0];
            StampPlanResultEntry entry = new StampPlanResultEntry(0, category, metricId, dblTotal);
            // Each cumulative entry copies the constraint result that CalculateRules set on the
            // matching per-period entry, so cumulative views show the same rule status for that
            // period.
            StampPlanResultEntry periodResult = results.FirstOrDefault(r => r.PeriodNumber == 0 && r.Category == category && r.MetricId == metricId);
            if (periodResult != null)
                entry.SetConstraintResult(periodResult.ConstraintResult, false);
            resultsC.Add(entry);
            // Persists the accumulated values across the years, so we
            // need to take it from the previous year, not from 0.
            decimal dblTemp;
            for (int j = 1; j < Horizon; j++)
            {
                dblTemp = totals[metricId][category, j];
                if (calcCumulativeDiscounted)
                    dblTotal += dblTemp * DiscountFactors[j];
                else
                    dblTotal += dblTemp;

                entry = new StampPlanResultEntry(j, category, metricId, dblTotal);
                periodResult = results.FirstOrDefault(r => r.PeriodNumber == j && r.Category == category && r.MetricId == metricId);
                if (periodResult != null)
                    entry.SetConstraintResult(periodResult.ConstraintResult, false);
                resultsC.Add(entry);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Inclusive range tests on the enum's integer value, e.g. 16 is core and 20 is a simple
        /// aggregate.
        /// </summary>
        public static bool IsCoreCategory(StampCategoryEnum category)
        {
            int catInt = (int)category;
            return c_CoreCategoryMinID <= catInt && catInt <= c_CoreCategoryMaxID;
        }
        public static bool IsSpecialCategory(StampCategoryEnum category)
        {
            int catInt = (int)category;
            return c_SpecialCategoryMinID <= catInt && catInt <= c_SpecialCategoryMaxID;
        }
        public static bool IsSimpleAggregateCategory(StampCategoryEnum category)
        {
            int catInt = (int)category;
            return c_SimpleAggregateCategoryMinID <= catInt && catInt <= c_SimpleAggregateCategoryMaxID;
        }
        public static bool IsBudgetAggregateCategory(StampCategoryEnum category)
        {
            int catInt = (int)category;
            return c_BudgetAggregateCategoryMinID <= catInt && catInt <= c_BudgetAggregateCategoryMaxID;
        }

        /// <summary>
        /// Reduces requested categories to what the slice must compute: core ones are kept with
        /// their metric ids, any special category adds NonFinancialConditionGrade at metric 0, and
        /// each simple or budget aggregate is replaced by its core components under the aggregate's
        /// metric id. TotalPenalty for metric 3 becomes PlannedPenalty and RiskPenalty for metric
        /// 3; since the aggregate ranges do not overlap the core range, the aggregate itself is not
        /// returned.
        /// </summary>
        internal static IEnumerable<StampMetricCategory> GetNecessaryCoreCategories(IEnumerable<StampMetricCategory> categories)
        {
            List<StampMetricCategory> necessaryCategories = new List<StampMetricCategory>();
            // add all core negative
            necessaryCategories.AddRangeIfNotPresent(categories.Where(m => IsCoreCategory(m.category)));

            // if is contained in rules clauses, add its components core positive
            if (categories.Any(m => IsSpecialCategory(m.category)))
            {
                necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.NonFinancialConditionGrade, 0));
            }

            // if is contained in rules clauses, add its components core positive
            IEnumerable<StampMetricCategory> aggregates = categories.Where(m => IsSimpleAggregateCategory(m.category) || IsBudgetAggregateCategory(m.category)).ToList();
            foreach (StampMetricCategory aggregateCat in aggregates)
            {
                necessaryCategories.AddRangeIfNotPresent(GetComponentCategories(aggregateCat.category, aggregateCat.metricId));
            }
            return necessaryCategories;
        }

        /// <summary>
        /// Maps an aggregate to the core categories it is built from, keeping the metric id.
        /// TotalBusinessImpact and every expense category expand to all 13 core categories, the
        /// other totals to two to four parts, and TotalBenefits is handled here as well; any other
        /// category yields an empty list.
        /// </summary>
        internal static IEnumerable<StampMetricCategory> GetComponentCategories(StampCategoryEnum category, int metricId)
        {
            List<StampMetricCategory> necessaryCategories = new List<StampMetricCategory>();
            switch (category)
            {
                case StampCategoryEnum.TotalBusinessImpact:
                case StampCategoryEnum.OpEx:
                case StampCategoryEnum.CapEx:
                case StampCategoryEnum.RiskEx:
                case StampCategoryEnum.OtherEx:
                case StampCategoryEnum.CustomEx1:
                case StampCategoryEnum.CustomEx2:
                case StampCategoryEnum.CustomEx3:
                case StampCategoryEnum.CustomEx4:
                case StampCategoryEnum.CustomEx5:
                case StampCategoryEnum.CustomEx6:
                case StampCategoryEnum.CustomEx7:
                case StampCategoryEnum.CustomEx8:
                case StampCategoryEnum.CustomEx9:
                case StampCategoryEnum.CustomEx10:
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PlannedDirect1, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PlannedPenalty, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PlannedDowntime, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.ContinuousOperating, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.DiscreteOperating, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PerformanceLosses, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.ContinuousBenefits, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.DiscreteBenefits, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.RiskDirect1, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.RiskPenalty, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.RiskDowntime, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.EndOfLife, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.EndOfLifeUnplanned, metricId));
                    break;
                case StampCategoryEnum.TotalDirect:
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PlannedDirect1, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.RiskDirect1, metricId));

                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.EndOfLife, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.EndOfLifeUnplanned, metricId));
                    break;
                case StampCategoryEnum.TotalPenalty:
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PlannedPenalty, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.RiskPenalty, metricId));
                    break;
                case StampCategoryEnum.TotalDowntimeImpact:
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PlannedDowntime, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.RiskDowntime, metricId));
                    break;
                case StampCategoryEnum.TotalPlanned:
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PlannedDirect1, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PlannedPenalty, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PlannedDowntime, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.EndOfLife, metricId));
                    break;
                case StampCategoryEnum.TotalOperating:
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.ContinuousOperating, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.DiscreteOperating, metricId));
                    break;
                case StampCategoryEnum.TotalBenefits:
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.ContinuousBenefits, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.DiscreteBenefits, metricId));
                    break;
                case StampCategoryEnum.TotalPerformance:
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.PerformanceLosses, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.ContinuousBenefits, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.DiscreteBenefits, metricId));
                    break;
                case StampCategoryEnum.TotalRisk:
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.RiskDirect1, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.RiskPenalty, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.RiskDowntime, metricId));
                    necessaryCategories.AddIfNotPresent(new StampMetricCategory(StampCategoryEnum.EndOfLifeUnplanned, metricId));
                    break;
            }
            return necessaryCategories;
        }

        /// <summary>
        /// Keeps only categories whose integer value equals one of the planned core types,
        /// comparing the two enum types by value, then drops repeated entries with Distinct.
        /// </summary>
        private static IEnumerable<StampMetricCategory> GetPlannedCategories(IEnumerable<StampMetricCategory> categories)
        {
            return categories.GetWhereIn(c_plannedCategoryTypes, m => p => (int)m.category == (int)p).Distinct();
        }

        private static IEnumerable<StampMetricCategory> GetUnplannedCategories(IEnumerable<StampMetricCategory> categories)
        {
            return categories.GetWhereIn(c_unplannedCategoryTypes, m => p => (int)m.category == (int)p).Distinct();
        }

        /// <summary>
        /// One StampMetricCategory per rule's category and metric id, with repeats dropped by
        /// Distinct.
        /// </summary>
        internal static IEnumerable<StampMetricCategory> GetRuleCategories(IEnumerable<StampRule> rules)
        {
            return rules.Select(r => new StampMetricCategory(r.Category, r.MetricId)).Distinct();
        }

        /// <summary>
        /// Joins every rule's periods in first-seen order; CalculateObjectiveSlice uses only
        /// whether this set is empty and its maximum.
        /// </summary>
        internal static IEnumerable<int> GetRulePeriods(IEnumerable<StampRule> rules, StampDecision stampDecision)
        {
            List<int> periods = new List<int>();
            foreach (StampRule aConstraintRule in rules)
            {
                periods.AddRangeIfNotPresent(aConstraintRule.GetRulePeriods(stampDecision));
            }

            return periods;
        }
        #endregion

        #region KPI Rules

        /// <summary>
        /// Turns one rule into a score where higher is better. Per-period rule types score each
        /// period, sum the scores, subtract MathTools.Std of them, then add the lowest score once
        /// more scaled by 1 + ties/10000, so uneven or poor periods weigh extra. Horizon-type rules
        /// combine all periods first and score the combined value once. With isSignificanceCalc, no
        /// rule-type scoring is applied.
        /// </summary>
        private decimal CalculateRuleKPI(StampResultSetCollection results, StampRule rule, StampDecision stampDecision, bool isSignificanceCalc)
        {
            var ruleRelevantPeriods = rule.GetRulePeriods(stampDecision);

            decimal value = decimal.Zero;

            if (rule.TimeType == StampRuleTimeTypeEnum.PerTimeUnit)
            {
                decimal? bestResult = null;
                int ties = 0;
                List<double> periodScores = new List<double>();
                foreach (int periodNumber in ruleRelevantPeriods)
                {
                    // Results are indexed by the rule's metric id, then by category and period;
                    // the value is discounted only for discountable rules.
                    decimal val = results[rule.MetricId][rule.Category, periodNumber];
                    if (rule.IsDiscountable) val *= DiscountFactors[periodNumber];

                    var current = val;

                    if (!isSignificanceCalc)
                    {
                        switch (rule.RuleType)
                        {
                            case StampRuleValueTypeOverallEnum.Highest:
                                current = val;
                                break;
                            case StampRuleValueTypeOverallEnum.Lowest:
                                current = decimal.Zero - val;
                                break;
                            // Max and Min score only the excess beyond the limit, as a negative
                            // number: with ValueMax 100, a value of 120 scores -20 and 80 scores
                            // 0.
                            case StampRuleValueTypeOverallEnum.Max:
                                current = decimal.Zero - Math.Max(val - rule.ValueMax, decimal.Zero);
                                break;
                            case StampRuleValueTypeOverallEnum.Min:
                                current = decimal.Zero - Math.Max(rule.ValueMin - val, decimal.Zero);
                                break;
                            case StampRuleValueTypeOverallEnum.Range:
                                // Range scores the distance outside ValueMin to ValueMax and,
                                // inside it, the relative position (val - ValueMin) / (ValueMax -
                                // ValueMin), then negates: with 10 and 20, values 5 and 25 both
                                // score -5 and 15 scores -0.5. A zero-width range scores 0 for a
                                // value on it.
                                if (val < rule.ValueMin)
                                    current = rule.ValueMin - val;
                                else
                                    if (val > rule.ValueMax)
                                    current = val - rule.ValueMax;
                                else
                                        if (val > rule.ValueMin && rule.ValueMax - rule.ValueMin > decimal.Zero)
                                    current = (val - rule.ValueMin) / (rule.ValueMax - rule.ValueMin);
                                else
                                    current = decimal.Zero;
                                current = decimal.Zero - current;
                                break;
                            case StampRuleValueTypeOverallEnum.Target:
                                // Target scores minus the absolute distance, e.g. target 50 and
                                // value 47 give -3.
                                current = decimal.Zero - Math.Abs(val - rule.ValueTarget);
                                break;
                        }

                        // bestResult keeps the lowest score and ties counts how many periods share
                        // it; the final step adds bestResult * (1 + ties/10000), so a score of -4
                        // in two periods adds -4.0008.
                        if (!(bestResult.HasValue) || current < bestResult)
                        {
                            bestResult = current;
                            ties = 1;
                        }
                        else
                            if (current == bestResult)
                        {
                            ties++;
                        }
                        periodScores.Add(Convert.ToDouble(current));
                        value += current;
                    }
                }
                value -= Convert.ToDecimal(MathTools.Std(periodScores));
                // bestResult stays null when the rule has no periods or when isSignificanceCalc
                // skipped the scoring, and then no extra term is added; in the latter case nothing
                // is summed per period either.
                if (bestResult.HasValue)
                    value += bestResult.Value * (decimal.One + ties / 10000M);
            }
            else
                if (rule.TimeType == StampRuleTimeTypeEnum.UpToEachTimeUnit)
            {
                // Scores the running total up to each period rather than each period alone,
                // discounting each added amount for discountable rules; amounts 10, 10, 10 under
                // Highest give scores 10, 20, 30 before the Std and lowest-score terms are
                // applied.
                decimal? bestResult = null;
                int ties = 0;

                List<double> periodScores = new List<double>();
                decimal total = decimal.Zero;
                foreach (int periodNumber in ruleRelevantPeriods)
                {
                    // current starts as the total before this period's amount and is replaced by
                    // the rule-type score below unless isSignificanceCalc is set, in which case
                    // that earlier running total is what gets recorded.
                    decimal current = total;

                    if (IsSpecialCategory(rule.Category))
                    {
                        switch ((StampCategoryEnum)rule.Category)
                        {
                            case StampCategoryEnum.NonFinancialMaxConditionGrade:
                                if ((value) == 0M || total > (value))
                                { value = total; }
                                break;
                            case StampCategoryEnum.NonFinancialMinConditionGrade:
                                if ((value) == 0M || total < (value))
                                { value = total; }
                                break;
                            case StampCategoryEnum.NonFinancialAvgConditionGrade:
                                value += total / ruleRelevantPeriods.Count();
                                break;
                        }
                    }
                    else
                    if (rule.IsDiscountable)
                        total += results[rule.MetricId][rule.Category, periodNumber] * DiscountFactors[periodNumber];
                    else
                        total += results[rule.MetricId][rule.Category, periodNumber];

                    if (!isSignificanceCalc)
                    {
                        switch (rule.RuleType)
                        {
                            case StampRuleValueTypeOverallEnum.Highest:
                                current = total;
                                break;
                            case StampRuleValueTypeOverallEnum.Lowest:
                                current = decimal.Zero - total;
                                break;
                            case StampRuleValueTypeOverallEnum.Max:
                                current = decimal.Zero - Math.Max(total - rule.ValueMax, decimal.Zero);
                                break;
                            case StampRuleValueTypeOverallEnum.Min:
                                current = decimal.Zero - Math.Max(rule.ValueMin - total, decimal.Zero);
                                break;
                            case StampRuleValueTypeOverallEnum.Range:
                                if (total < rule.ValueMin)
                                    current = rule.ValueMin - total;
                                else
                                        if (total > rule.ValueMax)
                                    current = total - rule.ValueMax;
                                else
                                            if (total > rule.ValueMin && rule.ValueMax - rule.ValueMin > decimal.Zero)
                                    current = (total - rule.ValueMin) / (rule.ValueMax - rule.ValueMin);
                                else
                                    current = decimal.Zero;
                                current = decimal.Zero - current;
                                break;
                            case StampRuleValueTypeOverallEnum.Target:
                                current = decimal.Zero - Math.Abs(total - rule.ValueTarget);
                                break;
                        }
                    }

                    // Unlike the per-period branch, the lowest score, the tie count and the Std
                    // list are kept here even when isSignificanceCalc is set.
                    if (!(bestResult.HasValue) || current < bestResult)
                    {
                        bestResult = current;
                        ties = 1;
                    }
                    else
                            if (current == bestResult)
                    {
                        ties++;
                    }
                    periodScores.Add(Convert.ToDouble(current));
                    value += current;
                }

                value -= Convert.ToDecimal(MathTools.Std(periodScores));
                if (bestResult.HasValue)
                    value += bestResult.Value * (decimal.One + ties / 10000M);
            }
            else // StampRuleTimeTypeEnum.Horizon
            {
                // Loop over each year and combine the total into a single value
                // for this rule. Then the rule is treated as any other
                foreach (int periodNumber in ruleRelevantPeriods)
                {
                    // Horizon-type rules, and any time type not handled above, sum every relevant
                    // period into one value, discounted per period when discountable. The Max, Min
                    // and Avg condition grade categories instead keep the highest, the lowest or
                    // the mean over the periods, with 0 treated as not yet set; grades 2 and 4
                    // over two periods average to 3.
                    decimal val = results[rule.MetricId][rule.Category, periodNumber];
                    if (IsSpecialCategory(rule.Category))
                    {
                        switch ((StampCategoryEnum)rule.Category)
                        {
                            case StampCategoryEnum.NonFinancialMaxConditionGrade:
                                if ((value) == 0M || val > (value))
                                { value = val; }
                                break;
                            case StampCategoryEnum.NonFinancialMinConditionGrade:
                                if ((value) == 0M || val < (value))
                                { value = val; }
                                break;
                            case StampCategoryEnum.NonFinancialAvgConditionGrade:
                                value += (val) / ruleRelevantPeriods.Count();
                                break;
                        }
                    }
                    else
                    {
                        if (rule.IsDiscountable) val *= DiscountFactors[periodNumber];

                        value += val;
                    }
                }

                // Scoring is applied once to the combined value; Range here scores only the
                // distance outside the bounds, with no in-range fraction, so bounds 10 and 20 give
                // 0 for 15 and -5 for 25.
                if (!isSignificanceCalc)
                {
                    switch (rule.RuleType)
                    {
                        case StampRuleValueTypeOverallEnum.Highest:
                            break;
                        case StampRuleValueTypeOverallEnum.Lowest:
                            value = decimal.Zero - value;
                            break;
                        case StampRuleValueTypeOverallEnum.Max:
                            value = decimal.Zero - Math.Max(value - rule.ValueMax, decimal.Zero);
                            break;
                        case StampRuleValueTypeOverallEnum.Min:
                            value = decimal.Zero - Math.Max(rule.ValueMin - value, decimal.Zero);
                            break;
                        case StampRuleValueTypeOverallEnum.Range:
                            value = decimal.Zero - Math.Max(Math.Max(rule.ValueMin - value, decimal.Zero), Math.Max(value - rule.ValueMax, decimal.Zero));
                            break;
                        case StampRuleValueTypeOverallEnum.Target:
                            value = decimal.Zero - Math.Abs(value - rule.ValueTarget);
                            break;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Scores a candidate set of items against a rule set: only the rule periods and categories
        /// are computed, results from outside the set can be merged in, each rule's score is
        /// divided by its category scale when that scale is non-zero, and the scaled scores are
        /// summed. categoryScales must hold every rule's MetricCategory, or the dictionary indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public decimal CalculateObjectiveSliceKPI(
            StampResultSetCollection otherResults, 
            IEnumerable<StampWorkbankObjectiveInfo> workBankItemInfos, 
            IEnumerable<StampRule> rules, 
            Dictionary<StampMetricCategory, decimal> categoryScales,
            StampDecision stampDecision,
            bool isConstraints, 
            bool isSignificanceCalc)
        {

            StampResultSetCollection resultTotals = CalculateObjectiveSlice(workBankItemInfos, GetRulePeriods(rules, stampDecision), GetRuleCategories(rules));

            // Merging walks only the slice's keys, the same keys that results[rule.MetricId]
            // indexes in CalculateRuleKPI, so a key present only in otherResults is dropped; where
            // both sets have a key, the two are combined with the set's Add method.
            if (otherResults != null && otherResults.Any())
            {
                StampResultSetCollection overAllResults = new StampResultSetCollection(Horizon);
                foreach (int aPeriod in resultTotals.Keys)
                {
                    if (otherResults.ContainsKey(aPeriod))
                        overAllResults.Add(aPeriod, resultTotals[aPeriod].Add(otherResults[aPeriod]));
                    else
                        overAllResults.Add(aPeriod, resultTotals[aPeriod]);
                }

                resultTotals = overAllResults;
            }

            decimal netConstraintsPenalty = decimal.Zero;
            foreach (StampRule aRule in rules)
            {
                decimal netRulePenalty = CalculateRuleKPI(resultTotals, aRule, stampDecision, isSignificanceCalc);
                if (categoryScales[aRule.MetricCategory] != decimal.Zero)
                    netRulePenalty /= categoryScales[aRule.MetricCategory];
                netConstraintsPenalty += netRulePenalty;
            }

            return netConstraintsPenalty;
        }

        #endregion

        #region CORE

        /// <summary>
        /// For every item that has both a cached pre-event and a post-event result set, adds the
        /// part of those sets that applies to each period, given when the item's task occurs. The
        /// requested periods only bound the work through their maximum. Categories are reduced to
        /// core components and split into planned and unplanned, which are read from different sets
        /// at different ages, and totals are kept for metric 0 and each non-financial metric in
        /// use.
        /// </summary>
        public StampResultSetCollection CalculateObjectiveSlice(IEnumerable<StampWorkbankObjectiveInfo> workBankItemInfos,
            IEnumerable<int> periods,
            IEnumerable<StampMetricCategory> categories
        )
        {
            // No periods or no categories yields an empty collection sized by Horizon, so callers
            // always receive a set they can index.
            if (!periods.Any() || !categories.Any())
                return new StampResultSetCollection(Horizon);

            int maxPeriod = periods.Max();
            IEnumerable<StampMetricCategory> requestedCategories = GetNecessaryCoreCategories(categories);
            IEnumerable<StampMetricCategory> plannedCategories = GetPlannedCategories(requestedCategories);
            IEnumerable<StampMetricCategory> unplannedCategories = GetUnplannedCategories(requestedCategories);

            List<int> metricIds = StampDecision.AvailableNonFinancialsInUse.Select(nf=>nf.MetricId).ToList();
            metricIds.Add(0);

            SliceManager sliceManager = new SliceManager(metricIds, Horizon);

            foreach (StampWorkbankObjectiveInfo aWorkBankItemInfo in workBankItemInfos)
            {
                StampWorkBankItem workBankItem = aWorkBankItemInfo.wbi;

                StampResultSetCollection preTotals = null;
                StampResultSetCollection postTotals = null;
                StampResultSetCollection residualTotals = null;

                bool afterEvent = false;
                bool afterPostCashflowStart = false;

                // IsUnconstrainedPlan chooses between TaskCalculateSignatureA and
                // TaskCalculateSignatureO, and a null signature becomes an empty string; for each
                // of the three caches, TaskCalculateSignatureCurrent is the fallback key when the
                // chosen signature is absent.
                string taskSignature = StampResult.IsUnconstrainedPlan ? workBankItem.TaskCalculateSignatureA : workBankItem.TaskCalculateSignatureO;
                if (taskSignature == null) taskSignature = string.Empty;

                if (StampScenario.TaskResultsPre.ContainsKey(taskSignature))
                    preTotals = StampScenario.TaskResultsPre[taskSignature];
                else if (StampScenario.TaskResultsPre.ContainsKey(workBankItem.TaskCalculateSignatureCurrent))
                    preTotals = StampScenario.TaskResultsPre[workBankItem.TaskCalculateSignatureCurrent];

                if (StampScenario.TaskResultsPost.ContainsKey(taskSignature))
                    postTotals = StampScenario.TaskResultsPost[taskSignature];
                else if (StampScenario.TaskResultsPost.ContainsKey(workBankItem.TaskCalculateSignatureCurrent))
                    postTotals = StampScenario.TaskResultsPost[workBankItem.TaskCalculateSignatureCurrent];

                // The residual cache may be null; a missing residual set only disables the
                // residual step further down.
                if (StampScenario.TaskResultsResidual?.ContainsKey(taskSignature) == true)
                    residualTotals = StampScenario.TaskResultsResidual[taskSignature];
                else if (StampScenario.TaskResultsResidual?.ContainsKey(workBankItem.TaskCalculateSignatureCurrent) == true)
                    residualTotals = StampScenario.TaskResultsResidual[workBankItem.TaskCalculateSignatureCurrent];

                // An item missing either the pre or the post set contributes nothing at all.
                // lastValue is capped by the highest requested period, so a KPI over periods up to
                // 4 never fills period 5.
                if (preTotals != null && postTotals != null)
                {
                    int startValue = workBankItem.TaskFirstValidPlanPeriod;
                    int lastValue = Math.Min(maxPeriod, workBankItem.TaskLastValidPlanPeriod);
                    if (workBankItem.IsOneOff)
                    {

                        int occurrencePeriod;
                        // Without any occurrence, the occurrence period is set one past
                        // PlanningHorizonPeriod, so every period in the loop up to the horizon
                        // reads pre-event values.
                        occurrencePeriod = aWorkBankItemInfo.FirstOccurrencePeriod ?? (workBankItem.PlanningHorizonPeriod + 1);
                        for (int i = startValue; i <= lastValue; i++)
                        {
                            StampResultSetCollection resultSet = postTotals, resultSetNP = postTotals;
                            int _resultSetIndex = i, _resultSetIndexNP = i;
                            bool imitatesPostEvent = false;
                            // From the occurrence on, planned categories read the post set by
                            // periods since the occurrence, while unplanned ones keep reading the
                            // pre set until NonPlannedPostCashflowsStartPeriod periods have
                            // passed. With occurrence 3 and a start offset of 2, periods 3 and 4
                            // read planned post[0] and post[1] and unplanned pre[3] and pre[4];
                            // period 5 reads planned post[2] and unplanned post[2].
                            if (i < occurrencePeriod)
                            {
                                resultSet = preTotals;
                                resultSetNP = preTotals;
                            }
                            else
                            {
                                resultSet = postTotals;
                                if (i >= workBankItem.NonPlannedPostCashflowsStartPeriod + occurrencePeriod)
                                {
                                    imitatesPostEvent = true;
                                    resultSetNP = postTotals;
                                    _resultSetIndexNP = i - occurrencePeriod;
                                }
                                else
                                {
                                    resultSetNP = preTotals;
                                    _resultSetIndexNP = i;
                                }

                                _resultSetIndex = i - occurrencePeriod;
                            }

                            foreach (StampMetricCategory aMetricCategory in plannedCategories)
                            {
                                sliceManager.AddResultEntrySlice(i, aMetricCategory.category, aMetricCategory.metricId, resultSet, _resultSetIndex, workBankItem);
                            }

                            foreach (StampMetricCategory unplannedMetricCategory in unplannedCategories)
                            {
                                sliceManager.AddResultEntrySlice(i, unplannedMetricCategory.category, unplannedMetricCategory.metricId, resultSetNP, _resultSetIndexNP, workBankItem);
                                // Once unplanned values come from the post set,
                                // PercentPreEventIncludePostEvent percent of the same period's
                                // pre-event value is added as well; a setting of 25 adds pre[i]
                                // scaled by 0.25.
                                if (imitatesPostEvent && workBankItem.PercentPreEventIncludePostEvent > decimal.Zero)
                                    sliceManager.AddResultEntrySlice(i, unplannedMetricCategory.category, unplannedMetricCategory.metricId, preTotals, i, workBankItem, workBankItem.PercentPreEventIncludePostEvent / 100, true);
                            }

                            // Condition grade follows the planned selection of set and age, for
                            // metric 0 only.
                            if (workBankItem.UseConditionGrade)
                            {
                                sliceManager.AddResultEntrySlice(i, StampCategoryEnum.NonFinancialConditionGrade, 0, resultSet, _resultSetIndex, workBankItem);
                            }
                        }
                    }
                    else
                    {
                        // Recurring items walk from period 0, so ages also advance through periods
                        // before the first valid one. devAge counts periods since the last
                        // occurrence and devAgeL periods since the last occurrence shifted by
                        // NonPlannedPostCashflowsStartPeriod; both start at the item's VirtualAge,
                        // reset to 0 at their event and grow by one at the end of each period.
                        int devAge = workBankItem.VirtualAge;
                        int devAgeL = workBankItem.VirtualAge;
                        int planningStart = 0;

                        bool afterLastOccurrence = false;
                        var nonPlannedItemPostCashflowStart = workBankItem.NonPlannedPostCashflowsStartPeriod;
                        // resultSetNP starts as the pre set and switches to the post set for good
                        // once the first shifted occurrence is reached.
                        StampResultSetCollection resultSetNP = preTotals;
                        for (int i = 0; i <= lastValue; i++)
                        {
                            if (aWorkBankItemInfo.occurrences.Contains(i))
                            {
                                if (i >= startValue)
                                {
                                    // A repeat occurrence books planned amounts from resultSetNP
                                    // at age devAge - 1 - offset, the age reached just before this
                                    // occurrence; with VirtualAge 5 and occurrences at 2 and 6
                                    // with offset 0, devAge is 4 at period 6, so index 3 is read.
                                    if (afterEvent)
                                    {
                                        // The peculiarity of the LESQL being the minimum of the replacement and the value cut by the planning horizon
                                        // ... means that these two items have to be treated differently ...
                                        foreach (StampMetricCategory plannedMetric in plannedCategories)
                                        {
                                            if (plannedMetric.category == StampCategoryEnum.EndOfLife)
                                            {
                                                // EndOfLife is booked offset periods later from the
                                                // post set at devAge - 1, and is left out when that
                                                // later period lies beyond lastValue.
                                                if (i + nonPlannedItemPostCashflowStart <= lastValue)
                                                    sliceManager.AddResultEntrySlice(i + nonPlannedItemPostCashflowStart, plannedMetric.category, plannedMetric.metricId, postTotals, devAge - 1, workBankItem);
                                            }
                                            else
                                                sliceManager.AddResultEntrySlice(i, plannedMetric.category, plannedMetric.metricId, resultSetNP, devAge - 1 - nonPlannedItemPostCashflowStart, workBankItem);
                                        }

                                        afterLastOccurrence = true;
                                        // planningStart is the value later passed to
                                        // LifespanSurvivalAtTime: devAgeL after a repeat
                                        // occurrence, or the period after the first occurrence.
                                        planningStart = devAgeL;
                                    }
                                    else
                                    {
                                        // The first occurrence in range books planned amounts by
                                        // position relative to the first valid period, i -
                                        // startValue, from resultSetNP, which is still the pre set
                                        // here unless an occurrence before startValue already
                                        // switched it.
                                        foreach (StampMetricCategory plannedMetric in plannedCategories)
                                        {
                                            if (plannedMetric.category == StampCategoryEnum.EndOfLife)
                                            {
                                                if (i + nonPlannedItemPostCashflowStart <= lastValue)
                                                    sliceManager.AddResultEntrySlice(i + nonPlannedItemPostCashflowStart, plannedMetric.category, plannedMetric.metricId, resultSetNP, i - startValue + nonPlannedItemPostCashflowStart, workBankItem);
                                            }
                                            else
                                                sliceManager.AddResultEntrySlice(i, plannedMetric.category, plannedMetric.metricId, resultSetNP, i - startValue, workBankItem);
                                        }
                                        planningStart = i + 1;
                                    }
                                }

                                // Occurrences before startValue still reset devAge and set
                                // afterEvent; they only book no planned amount.
                                devAge = 0;
                                afterEvent = true;
                            }

                            // This test runs after the planned booking above, so with offset 0 an
                            // occurrence's own planned amounts still come from the pre set, while
                            // unplanned amounts in the same period already come from the post set
                            // at age 0.
                            if (aWorkBankItemInfo.occurrences.Contains(i - nonPlannedItemPostCashflowStart))
                            {
                                devAgeL = 0;
                                afterPostCashflowStart = true;
                                resultSetNP = postTotals;
                            }

                            if (i >= startValue)
                            {
                                // significanceMeasure starts negative as a not-yet-computed
                                // marker, so LifespanSurvivalAtTime is called at most once per
                                // period and only when some residual value is non-zero.
                                decimal significanceMeasure = -1M;
                                foreach (StampMetricCategory enabledPostMetric in plannedCategories.Where(c => c.category != StampCategoryEnum.EndOfLife && c.metricId == 0))
                                {
                                    // Residual amounts are added only for metric 0 planned
                                    // categories other than EndOfLife, only after an occurrence
                                    // and not in its own period (devAge 0), only for Lifespan or
                                    // CyclicManual items, and only where the residual set for
                                    // metric 0 is non-zero at the current age.
                                    if (afterEvent && residualTotals != null && devAge != 0)
                                    {
                                        if (workBankItem.WorkBankItemType == StampTaskType.Lifespan || workBankItem.WorkBankItemType == StampTaskType.CyclicManual)
                                        {
                                            if (residualTotals[0][enabledPostMetric.category, devAge] != 0)
                                            {
                                                //Value quite arbitrary - should note a min of 0.5, but can be anything below that but above 0 since we are only concerned with the first significance metric available
                                                if (significanceMeasure < 0)
                                                    significanceMeasure = workBankItem.LifespanSurvivalAtTime(planningStart, !afterLastOccurrence);
                                                sliceManager.AddResultEntrySlice(i, enabledPostMetric.category, 0, residualTotals, devAge, workBankItem, significanceMeasure);
                                            }
                                        }
                                    }
                                }
                                // After the shifted occurrence, unplanned amounts are read from
                                // the post set by devAgeL; before it, from the pre set by i -
                                // startValue, with EndOfLifeUnplanned one period further on and
                                // passed EndOfLife as an extra argument. Downtime duration is
                                // always booked at metric 0 from the same set and age, whatever
                                // categories were requested.
                                if (afterPostCashflowStart)
                                {
                                    foreach (StampMetricCategory unplannedMetric in unplannedCategories)
                                    {
                                        if (unplannedMetric.category == StampCategoryEnum.EndOfLifeUnplanned)
                                        {
                                            // The peculiarity of the LESQL being the minimum of the replacement and the value cut by the planning horizon
                                            // ... means that these two items have to be treated differently ... even after the occurrence
                                            sliceManager.AddResultEntrySlice(i, unplannedMetric.category, unplannedMetric.metricId, resultSetNP, devAgeL, workBankItem, StampCategoryEnum.EndOfLife);
                                        }
                                        else
                                        {
                                            sliceManager.AddResultEntrySlice(i, unplannedMetric.category, unplannedMetric.metricId, resultSetNP, devAgeL, workBankItem);
                                        }
                                    }
                                    sliceManager.AddResultEntrySlice(i, StampCategoryEnum.NonFinancialDowntimeDuration, 0, resultSetNP, devAgeL, workBankItem);
                                }
                                else
                                {
                                    foreach (StampMetricCategory unplannedMetric in unplannedCategories)
                                    {
                                        if (unplannedMetric.category == StampCategoryEnum.EndOfLifeUnplanned)
                                        {
                                            sliceManager.AddResultEntrySlice(i, unplannedMetric.category, unplannedMetric.metricId, resultSetNP, i - startValue + 1, workBankItem, StampCategoryEnum.EndOfLife);
                                        }
                                        else
                                        {
                                            sliceManager.AddResultEntrySlice(i, unplannedMetric.category, unplannedMetric.metricId, resultSetNP, i - startValue, workBankItem);
                                        }
                                    }
                                    sliceManager.AddResultEntrySlice(i, StampCategoryEnum.NonFinancialDowntimeDuration, 0, resultSetNP, i - startValue, workBankItem);
                                }

                                // Condition grade uses the same set and age rule as the unplanned
                                // amounts above.
                                if (workBankItem.UseConditionGrade)
                                {
                                    if (!afterPostCashflowStart)
                                        sliceManager.AddResultEntrySlice(i, StampCategoryEnum.NonFinancialConditionGrade, 0, resultSetNP, i - startValue, workBankItem);
                                    else
                                        sliceManager.AddResultEntrySlice(i, StampCategoryEnum.NonFinancialConditionGrade, 0, resultSetNP, devAgeL, workBankItem);
                                }
                            }
                            // Ages grow in every period from 0, also before startValue, so
                            // VirtualAge 5 reaches 7 at period 2 when nothing occurs earlier.
                            devAge++;
                            devAgeL++;
                        }
                    }
                }
            }
            return sliceManager.GetTotals();
        }

        /// <summary>
        /// Flattens the totals into one entry per key, per period 0 to Horizon - 1 and per
        /// StampCategoryEnum value except None, so entries exist even for categories the slice did
        /// not compute. total and npvTotal sum TotalBusinessImpact for metric 0 only, the latter
        /// weighted by DiscountFactors: 100 in periods 0 and 1 with factors 1 and 0.9 give 200 and
        /// 190.
        /// </summary>
        private void UpdateResultObject(StampResultSetCollection totals, ObservableCollection<StampPlanResultEntry> resultsOutput, out decimal total, out decimal npvTotal)
        {
            total = decimal.Zero;
            npvTotal = decimal.Zero;
            // Sum over all years
            foreach (var metricKey in totals)
            {
                int metricId = metricKey.Key;
                var result = metricKey.Value;
                for (int i = 0; i < Horizon; i++)
                { 
                    foreach (StampCategoryEnum category in Enum.GetValues(typeof(StampCategoryEnum)))
                    {
                        if (category != StampCategoryEnum.None)
                        { 
                            StampPlanResultEntry entry = new StampPlanResultEntry(i, category, metricKey.Key, result[category, i]);
                            resultsOutput.Add(entry);
                            if (category == StampCategoryEnum.TotalBusinessImpact && metricId == 0)
                            {
                                total = total + result[category, i];
                                npvTotal = npvTotal + result[category, i] * DiscountFactors[i];
                            }
                        }
                    }
                }
            }
        }

        private decimal GetResultKeyValue(Dictionary<StampObjectiveResultKey, decimal> values, int periodNumber, StampCategoryEnum category, int metricId = 0)
        {
            if (values.ContainsKey(new StampObjectiveResultKey(periodNumber, category, metricId)))
                return values[new StampObjectiveResultKey(periodNumber, category, metricId)];
            else
                return decimal.Zero;
        }
        #endregion

        #region Post Calcs

        /// <summary>
        /// Recomputes constraint and objective results against the stored plan entries without
        /// rerunning the slice, and sets the matching rules flag that CalculateObjectiveInternal
        /// clears.
        /// </summary>
        internal void RefreshRuleResults(bool isfiltered = false)
        {
            if (isfiltered)
            {
                StampResult.rulesFilteredSet = true;
                CalculateRules(StampScenario.ConstraintsInUse, StampResult.ConstraintResultsFiltered, StampResult.PlanFilteredResults,
                    true, DiscountFactors);
                CalculateRules(StampScenario.ObjectivesInUse, StampResult.ObjectiveResultsFiltered, StampResult.PlanFilteredResults,
                    false, DiscountFactors);
            }
            else
            {
                StampResult.rulesSet = true;
                CalculateRules(StampScenario.ConstraintsInUse, StampResult.ConstraintResults, StampResult.PlanResults,
                  true, DiscountFactors);
                CalculateRules(StampScenario.ObjectivesInUse, StampResult.ObjectiveResults, StampResult.PlanResults,
                  false, DiscountFactors);
            }
        }

        /// <summary>
        /// Recomputes simple dependencies from the scenario's active items and the result's stored
        /// occurrences, in both the filtered and unfiltered case, and sets the matching flag.
        /// </summary>
        internal void RefreshDependenciesSimpleResults(bool isfiltered = false)
        {
            if (isfiltered)
            {
                StampResult.simpleDepResultsFilteredSet = true;
                CalculateDependenciesSimple(StampResult.DependencySimpleResultsFiltered, StampScenario.WorkbankItemsActive, StampResult.StampResultTaskOccurrences);
            }
            else
            {
                StampResult.simpleDepResultsSet = true;
                CalculateDependenciesSimple(StampResult.DependencySimpleResults, StampScenario.WorkbankItemsActive, StampResult.StampResultTaskOccurrences);
            }
        }

        /// <summary>
        /// Evaluates rules in two groups. Per-period rules (PerTimeUnit, InTimeUnit,
        /// UpToEachTimeUnit) get one result per period they apply to, judged against that period's
        /// amount; every other rule gets a single result whose amount is summed over the periods
        /// IsInPhase allows and judged once at the end. ruleResultSet is cleared first, and results
        /// may gain zero entries for periods that had none.
        /// </summary>
        private void CalculateRules(
            IEnumerable<StampRule> ruleSet, 
            MTObservableCollection<StampResultRule> ruleResultSet, 
            ObservableCollection<StampPlanResultEntry> results, 
            bool isConstraints,
            Dictionary<int, decimal> discountFactors
            )
        {
            ruleResultSet.Clear();

            // Test if the rule is in any of the phases
            var c_Other = ruleSet.Where(c => c.TimeType != StampRuleTimeTypeEnum.PerTimeUnit && c.TimeType != StampRuleTimeTypeEnum.InTimeUnit && c.TimeType != StampRuleTimeTypeEnum.UpToEachTimeUnit).ToList();
            var c_ByTime = ruleSet.Where(c => c.TimeType == StampRuleTimeTypeEnum.PerTimeUnit || c.TimeType == StampRuleTimeTypeEnum.InTimeUnit || c.TimeType == StampRuleTimeTypeEnum.UpToEachTimeUnit).ToList();

            // Create all entries irrespective of Phase:
            foreach (StampRule aStampRule in c_Other)
            {
                // Whole-range rules start as OK and are replaced by the final judgement after the
                // period loop.
                StampResultRule result = new StampResultRule(aStampRule);
                result.RuleResult = StampRuleValueResultEnum.OK;
                ruleResultSet.Add(result);
            }


            // Running totals per rule for UpToEachTimeUnit, each already discounted where the rule
            // is discountable: period amounts 10, 20, 30 are judged as 10, 30, 60.
            Dictionary<StampRule, decimal> upToPrevious = new Dictionary<StampRule, decimal>();

            // .. and iterate rules only for the relevant years :
            for (int planPeriodNumber = 0; planPeriodNumber < Horizon; planPeriodNumber++)
            {

                // Rules with PerTimeUnit are evaluated for each permissible planning year
                // Rules with InTimeUnit are evaluated only for the permissible planning year
                foreach (StampRule aStampRule in c_ByTime)
                {
                    // InTimeUnit is one-based: TimeUnitNumber 3 is judged in period 2 only.
                    if (aStampRule.TimeType == StampRuleTimeTypeEnum.InTimeUnit && (planPeriodNumber != (aStampRule.TimeUnitNumber - 1)))
                        continue;
                    var ruleResult = new StampResultRule(aStampRule);
                    ruleResult.RuleResult = StampRuleValueResultEnum.NA;
                    ruleResult.PeriodNumber = planPeriodNumber;
                    ruleResultSet.Add(ruleResult);

                    // Chains the period number to the rule being evaluated, only this period is
                    // # only Results that were calculated for this ruleResult will be taken into account
                    StampPlanResultEntry entry = results.FirstOrDefault(r => r.PeriodNumber == planPeriodNumber && r.Category == aStampRule.Category && r.MetricId == aStampRule.MetricId);
                    decimal ruleCalculateVal = entry?.AmountUndiscounted ?? decimal.Zero;

                    decimal value1 = aStampRule.Value1;
                    decimal value2 = aStampRule.Value2;

                    // For discountable rules both the amount and the two threshold values are
                    // scaled by this period's factor, and the factor is kept on the result as
                    // DiscFact.
                    if (aStampRule.IsDiscountable)
                    {
                        ruleResult.DiscFact = discountFactors[planPeriodNumber];

                        ruleCalculateVal *= discountFactors[planPeriodNumber];

                        value1 *= discountFactors[planPeriodNumber];
                        value2 *= discountFactors[planPeriodNumber];
                    }
                    if (aStampRule.TimeType == StampRuleTimeTypeEnum.UpToEachTimeUnit)
                    {
                        if (upToPrevious.TryGetValue(aStampRule, out decimal previousValue))
                            ruleCalculateVal += previousValue;
                        upToPrevious[aStampRule] = ruleCalculateVal;
                    }

                    ruleResult.RuleResult = aStampRule.GetResult(ruleCalculateVal, value1, value2);
                    ruleResult.Amount = ruleCalculateVal;

                    // Also sets the measure: color etc. for the single year summaries
                    if (entry == null)
                    {
                        // A zero entry is added when the period had none, so the rule's status can
                        // still be attached to a period entry.
                        entry = new StampPlanResultEntry(planPeriodNumber, aStampRule.Category, aStampRule.MetricId, decimal.Zero);
                        results.Add(entry);
                    }
                    entry.SetConstraintResult(ruleResult.RuleResult, false);
                }
                // Rules without PerTimeUnit are evaluated for the sum of all results for all planning years
                foreach (StampRule aStampRule in c_Other)
                {
                        // Only periods within the rule's phase add to its amount, and a missing
                        // entry adds zero; the running result is found by the rule's UniqueID.
                        if (IsInPhase(aStampRule, planPeriodNumber, StampDecision))
                    {
                        StampPlanResultEntry entry = results.FirstOrDefault(r => r.PeriodNumber == planPeriodNumber && r.Category == aStampRule.Category && r.MetricId == aStampRule.MetricId);

                        // Each result cumulatively updated for the amount
                        StampResultRule ruleResult = ruleResultSet.First(rr => rr.Rule.UniqueID == aStampRule.UniqueID);

                        if (aStampRule.IsDiscountable)
                        {
                            ruleResult.Amount += (entry?.AmountUndiscounted * discountFactors[planPeriodNumber]) ?? decimal.Zero;
                        }
                        else
                            ruleResult.Amount += entry?.AmountUndiscounted ?? decimal.Zero;

                    }
                }
            }

            // After a full pass is reached on the data, we can evaluate these for the entire plan range.
            foreach (StampResultRule r in ruleResultSet.Where(c => c.Rule.TimeType != StampRuleTimeTypeEnum.PerTimeUnit && c.Rule.TimeType != StampRuleTimeTypeEnum.InTimeUnit && c.Rule.TimeType != StampRuleTimeTypeEnum.UpToEachTimeUnit))
            {
                // With all periods summed, each whole-range rule is judged once on its total
                // amount.
                r.RuleResult = r.Rule.GetResult(r.Amount);
            }
        }

        /// <summary>
        /// Checks each simple dependency whose two items are both set by comparing their first
        /// occurrence periods; an item with no occurrence, or a null occurrence sequence, leaves
        /// its period null. Each checked dependency yields one result carrying the item's first
        /// period and an OK or Not OK statement naming both DependencySimpleIDs and the type.
        /// </summary>
        public void CalculateDependenciesSimple(MTObservableCollection<StampResultSimpleDependency> dependencyResultSet, IEnumerable<StampWorkBankItem> workBankItems, IEnumerable<StampResultTaskOccurrence> occurrences)
        {
            dependencyResultSet.Clear();
            // Get all items in dependencyGroups
            foreach (StampSimpleDependency dependency in StampScenario.WorkbankSimpleDependencies)
            {
                if (dependency.Item != null && dependency.DependsOnItem != null)
                {
                    int? startItem = null;
                    int? startDependsOnItem = null;

                    if (occurrences != null)
                    {
                        // Eg item1 before item2 => item1 first occurrence needs to be before item 2 first occurrence.
                        IEnumerable<StampResultTaskOccurrence> firstItemOccurrences = occurrences.Where(o => o.Task.UniqueID == dependency.Item.UniqueID);
                        if (firstItemOccurrences != null && firstItemOccurrences.Any())
                            startItem = firstItemOccurrences.Min(o => o.PeriodNumber);
                        IEnumerable<StampResultTaskOccurrence> firstDependsOnItemOccurrences = occurrences.Where(o => o.Task.UniqueID == dependency.DependsOnItem.UniqueID);
                        if (firstDependsOnItemOccurrences != null && firstDependsOnItemOccurrences.Any())
                            startDependsOnItem = firstDependsOnItemOccurrences.Min(o => o.PeriodNumber);
                    }

                    if (IsSimpleDependencyMet(dependency.Item, dependency.DependsOnItem, startItem, startDependsOnItem, dependency.Type))
                    {
                        StampResultSimpleDependency result = new StampResultSimpleDependency()
                        {
                            PeriodNumber = startItem,
                            DependencyStatement = "OK - Item '" + dependency.Item.DependencySimpleID + "' " + dependency.Type.ToString() + " '" + dependency.DependsOnItem.DependencySimpleID + "'",
                            DependencyOK = true
                        };
                        dependencyResultSet.Add(result);
                    }
                    else
                    {
                        StampResultSimpleDependency result = new StampResultSimpleDependency()
                        {
                            PeriodNumber = startItem,
                            DependencyStatement = "Not OK - Item '" + dependency.Item.DependencySimpleID + "' " + dependency.Type.ToString() + " '" + dependency.DependsOnItem.DependencySimpleID + "'",
                            DependencyOK = false
                        };
                        dependencyResultSet.Add(result);
                    }
                }
            }
        }

        /// <summary>
        /// Null first periods decide before the type: neither present or only the item missing
        /// means met, only the depends-on item missing means not met. Otherwise the type compares
        /// the two, e.g. Before with 3 and 5 is met and AfterOrSame with 3 and 5 is not; an unknown
        /// type counts as met.
        /// </summary>
        internal bool IsSimpleDependencyMet(StampWorkBankItem item, StampWorkBankItem dependsOnItem, int? itemFirst, int? dependsOnItemFirst, StampDependencySimpleTypeEnum type)
        {
            if (itemFirst == null && dependsOnItemFirst == null)
                //Not relevant
                return true;
            if (itemFirst == null && dependsOnItemFirst != null)
                //Item not relevant
                return true;
            if (itemFirst != null && dependsOnItemFirst == null)
                //Dependent item not relevant
                return false;

            switch (type)
            {
                case StampDependencySimpleTypeEnum.After:
                    return (itemFirst > dependsOnItemFirst);
                case StampDependencySimpleTypeEnum.AfterOrSame:
                    return (itemFirst >= dependsOnItemFirst);
                case StampDependencySimpleTypeEnum.Before:
                    return (itemFirst < dependsOnItemFirst);
                case StampDependencySimpleTypeEnum.BeforeOrSame:
                    return (itemFirst <= dependsOnItemFirst);
                case StampDependencySimpleTypeEnum.Same:
                    return (itemFirst == dependsOnItemFirst);
                default:
                    return true;
            }
        }

        public void CalculateDependencies(
            IEnumerable<StampDependencyGroup> dependencyGroups, 
            MTObservableCollection<StampResultDependency> dependencyResultSet,
            IEnumerable<StampWorkBankItem> workBankItems, 
            IEnumerable<StampResultTaskOccurrence> occurrences)
        {
            dependencyResultSet.Clear();
            // Runs only when some selected item has a non-blank DependencyGroupID1, leaving the
            // result set empty otherwise; each group then adds either one failing result at the
            // first violation found or one OK result.
            if (workBankItems.Any(wbi => !String.IsNullOrWhiteSpace(wbi.DependencyGroupID1)))
            {
                // Get all items in dependencyGroups
                foreach (StampDependencyGroup dependency in dependencyGroups)
                {
                    bool allAreOKAfterAnalysis = true;
                    string dependencyGroupId = dependency.DependencyGroupID;
                    // Most essential: if items don't exist, quit all other evaluations and display a single error result
                    switch ((StampDependencyTypeEnum)dependency.DependencyType)
                    {
                        case StampDependencyTypeEnum.ParallelAll:
                            // Counts occurrences of the group's items per period and compares them
                            // with the members available in that period: periodic members plus
                            // one-off members that have not already occurred in an earlier period.
                            // Periods are checked in order and the first mismatch ends the check,
                            // e.g. 2 occurrences where 3 periodic members are available fails that
                            // period.
                            IEnumerable<Pair<int, int>> PeriodCountDependencyGroups = occurrences.Where(o => (o.Task.DependencyGroupID1 == dependencyGroupId)).GroupBy(o => o.PeriodNumber).Select(
                                g => new Pair<int, int>(g.Key, g.Count()));

                            foreach (Pair<int, int> periodCountP in PeriodCountDependencyGroups.OrderBy(p => p.PeriodNumber))
                            {
                                IEnumerable<StampWorkBankItem> periodicItems = dependency.GetItemMembersAvailableInPeriod(periodCountP.PeriodNumber).Where(m => m.IsOneOff == false);
                                IEnumerable<StampWorkBankItem> oneOffItems = dependency.GetItemMembersAvailableInPeriod(periodCountP.PeriodNumber).Where(m => m.IsOneOff == true);
                                int periodicCount = periodicItems.Count();
                                int oneOffCount = oneOffItems.Count();


                                //For dependency groups it's perfectly normal for one-off task items not to have occurred in the respective planning horizon
                                int occurredItems = LinqUtils.GetWhereIn(oneOffItems, occurrences, m => o => m.UniqueID == o.Task.UniqueID && o.PeriodNumber < periodCountP.PeriodNumber).Count;
                                oneOffCount -= occurredItems;
                                if (periodCountP.ItemCount != 0 && (periodCountP.ItemCount != (periodicCount + oneOffCount)))
                                {
                                    allAreOKAfterAnalysis = false;
                                    StampResultDependency result = new StampResultDependency(dependency);
                                    result.DependencyOK = false; result.PeriodNumber = periodCountP.PeriodNumber;
                                    dependencyResultSet.Add(result);
                                    break;
                                }
                            }
                            break;
                        case StampDependencyTypeEnum.NotParallel:
                            // Fails when any period holds more than one occurrence of the group's
                            // items; the period reported is the first such group in GroupBy order,
                            // which follows the order of the occurrences rather than the period
                            // number.
                            Pair<int, int> periodMaxCount = occurrences.Where(o => (o.Task.DependencyGroupID1 == dependencyGroupId)).GroupBy(o => o.PeriodNumber).Select(
                                g => new Pair<int, int>(g.Key, g.Count())).FirstOrDefault(c => c.ItemCount > 1);
                            if (periodMaxCount != null)
                            {
                                allAreOKAfterAnalysis = false;
                                StampResultDependency result = new StampResultDependency(dependency);
                                result.DependencyOK = false; result.PeriodNumber = periodMaxCount.PeriodNumber;
                                dependencyResultSet.Add(result);
                            }

                            break;
                        case StampDependencyTypeEnum.UnorderedSeries:
                            // Both series types share CalculateDependenciesSequence, which reads
                            // the group's type itself.
                            allAreOKAfterAnalysis = CalculateDependenciesSequence(dependency, occurrences, out StampResultDependency unorderedResult);
                            if (!allAreOKAfterAnalysis)
                                dependencyResultSet.Add(unorderedResult);
                            break;
                        case StampDependencyTypeEnum.OrderedSeries:
                            allAreOKAfterAnalysis = CalculateDependenciesSequence(dependency, occurrences, out StampResultDependency orderedResult);
                            if (!allAreOKAfterAnalysis)
                                dependencyResultSet.Add(orderedResult);
                            break;
                        // Unknown group types fall through to an OK result.
                        default:
                            break;
                    }

                    if (allAreOKAfterAnalysis)
                    {

                        StampResultDependency result = new StampResultDependency(dependency);
                        result.DependencyOK = true;
                        dependencyResultSet.Add(result);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the periods in order through a cycle of expected stages from
        /// GetMasterExpectedMembers, each stage being a single item, a list of items or a nested
        /// group. A stage is done when its single item occurs or all its members have occurred, and
        /// the next stage starts, wrapping back to stage 0 after the last. The first period in
        /// which a tracked item occurs outside the current stage fails the group.
        /// </summary>
        internal bool CalculateDependenciesSequence(
            StampDependencyGroup dg,
            IEnumerable<StampResultTaskOccurrence> occurrences, 
            out StampResultDependency dependencyResult)
        {
            dependencyResult = null;

            bool isOK = true;
            Dictionary<int, object> masterExpectedMembers = new Dictionary<int, object>();
            List<StampWorkBankItem> relevantProhibitedMembers = new List<StampWorkBankItem>();
            // The third argument is true for every type except OrderedSeries. Stages are read by
            // keys 0 to Count - 1, and relevantProhibitedMembers lists the items whose occurrences
            // are tracked; with no stages, no tracked items or any one-off tracked item the group
            // passes.
            dg.GetMasterExpectedMembers(
                masterExpectedMembers,
                relevantProhibitedMembers,
                dg.DependencyType != StampDependencyTypeEnum.OrderedSeries);
            if (!relevantProhibitedMembers.Any() ||
                !masterExpectedMembers.Any() ||
                relevantProhibitedMembers.Any(wbi => wbi.IsOneOff == true)
                ) // one off items are not included in this dependency
                return true;

            // Bootstrap
            object actualMember = masterExpectedMembers[0];
            int expectedMemberIndex = 0;
            List<StampWorkBankItem> actualList = null;
            if (actualMember is StampDependencyGroup)
            {
                actualList = ((StampDependencyGroup)actualMember).GetItemMembers().ToList();
            }
            else if (actualMember is List<StampWorkBankItem>)
            {
                actualList = ((List<StampWorkBankItem>)actualMember).ToList();
            }

            for (int planPeriodNumber = 0; planPeriodNumber < Horizon; planPeriodNumber++)
            {
                // Only tracked items occurring in this period are considered; other items in the
                // period are ignored.
                List<StampWorkBankItem> currentItemsList = relevantProhibitedMembers.GetWhereIn(occurrences,
                    i => o => o.PeriodNumber == planPeriodNumber && o.Task.UniqueID.Equals(i.UniqueID))
                    .ToList();

                // Treat single Item differently
                if (actualMember is StampWorkBankItem)
                {
                    // While a single item is expected, any other periodic tracked item occurring
                    // fails the period; the expected item's own occurrence advances the stage, and
                    // a period with neither simply passes.
                    StampWorkBankItem currentItem = (StampWorkBankItem)actualMember;
                    // Item in past horizon
                    if (relevantProhibitedMembers.Where(o => o.IsOneOff == false).GetWhereIn(currentItemsList,
                        wbi => i => i.UniqueID == wbi.UniqueID && wbi.UniqueID != currentItem.UniqueID)
                        .Any())
                    {
                        isOK = false;
                        dependencyResult = new StampResultDependency(dg);
                        dependencyResult.DependencyOK = false;
                        dependencyResult.PeriodNumber = planPeriodNumber;
                        break;
                    }

                    var currentObject = currentItemsList.FirstOrDefault(o => o.UniqueID == currentItem.UniqueID);
                    if (currentObject != null)
                    {
                        // Moves to the next item in the expected list
                        expectedMemberIndex++;
                        if (expectedMemberIndex >= masterExpectedMembers.Count)
                            expectedMemberIndex = 0;
                        actualMember = masterExpectedMembers[expectedMemberIndex];

                        if (actualMember is StampDependencyGroup)
                            actualList = ((StampDependencyGroup)actualMember).GetItemMembers().ToList();
                        else if (actualMember is List<StampWorkBankItem>)
                            actualList = ((List<StampWorkBankItem>)actualMember).ToList();
                    }

                }
                else if(dg.DependencyType == StampDependencyTypeEnum.UnorderedSeries)
                {
                    // Must make sure we don't have an item that's not in the series
                    if (currentItemsList.GetWhereNotIn(actualList,
                        wbi => o => o.UniqueID == wbi.UniqueID)
                        .Any())
                    {
                        isOK = false;
                        dependencyResult = new StampResultDependency(dg);
                        dependencyResult.DependencyOK = false;
                        dependencyResult.PeriodNumber = planPeriodNumber;
                        break;
                    }

                    // some items may exist that arent in the current item list
                    var expectedItemsCurrectlyOccuring = currentItemsList.GetWhereIn(actualList,
                        wbi => o => o.UniqueID == wbi.UniqueID
                        );
                    // In an unordered series the stage's members may occur in any order but never
                    // two in one period: with stage {B, C}, B in period 2 then C in period 3
                    // completes the stage, while B and C both in period 2 fail there.
                    if (expectedItemsCurrectlyOccuring.Count() > 1)
                    {
                        isOK = false;
                        dependencyResult = new StampResultDependency(dg);
                        dependencyResult.DependencyOK = false; dependencyResult.PeriodNumber = planPeriodNumber;
                        break;
                    }
                    else if (expectedItemsCurrectlyOccuring.Any())
                    {
                        // Cross-off items in this period and if all removed, move to the next 
                        foreach (StampWorkBankItem currentItem in expectedItemsCurrectlyOccuring)
                            actualList.Remove(currentItem);
                        // actualList is a copy made by ToList, so crossing members off leaves the
                        // group and the stored list unchanged; when it empties, the next stage is
                        // loaded, wrapping to stage 0.
                        if (actualList.Count == 0)
                        {
                            expectedMemberIndex++;
                            if (expectedMemberIndex >= masterExpectedMembers.Count)
                                expectedMemberIndex = 0;
                            actualMember = masterExpectedMembers[expectedMemberIndex];

                            if (actualMember is StampDependencyGroup)
                                actualList = ((StampDependencyGroup)actualMember).GetItemMembers().ToList();
                            else if (actualMember is List<StampWorkBankItem>)
                                actualList = ((List<StampWorkBankItem>)actualMember).ToList();
                        }
                    }
                }           
                else
                {
                    // Must make sure we don't have an item that's not in the series
                    if (currentItemsList.GetWhereNotIn(actualList,
                        wbi => o => o.UniqueID == wbi.UniqueID)
                        .Any())
                    {
                        isOK = false;
                        dependencyResult = new StampResultDependency(dg);
                        dependencyResult.DependencyOK = false;
                        dependencyResult.PeriodNumber = planPeriodNumber;
                        break;
                    }

                    // some items may exist that arent in the current item list
                    var expectedItemsCurrectlyOccuring = currentItemsList.GetWhereIn(actualList,
                        wbi => o => o.UniqueID == wbi.UniqueID
                        );
                    // For an ordered series several members of the current stage may occur in the
                    // same period and are crossed off together.
                    if (expectedItemsCurrectlyOccuring.Any())
                    {
                        // Cross-off items in this period and if all removed, move to the next 
                        foreach (StampWorkBankItem currentItem in expectedItemsCurrectlyOccuring)
                            actualList.Remove(currentItem);
                        if (actualList.Count == 0)
                        {
                            expectedMemberIndex++;
                            if (expectedMemberIndex >= masterExpectedMembers.Count)
                                expectedMemberIndex = 0;
                            actualMember = masterExpectedMembers[expectedMemberIndex];

                            if (actualMember is StampDependencyGroup)
                                actualList = ((StampDependencyGroup)actualMember).GetItemMembers().ToList();
                            else if (actualMember is List<StampWorkBankItem>)
                                actualList = ((List<StampWorkBankItem>)actualMember).ToList();
                        }
                    }
                }
            }
            return isOK;
        }

        /// <summary>
        /// Decides whether a period counts towards a whole-range rule. TimeUnitNumber is one-based:
        /// InTimeUnit 3 means period 2 only and UpToTimeUnit 3 means periods 0 to 2; Horizon and
        /// UpToEachTimeUnit use the decision's horizon, ByObjectiveTime its objective period, and
        /// PerTimeUnit or any other type always counts.
        /// </summary>
        internal static bool IsInPhase(StampRule rule, int periodNumber, StampDecision decision)
        {
            switch ((StampRuleTimeTypeEnum)rule.TimeType)
            {
                case StampRuleTimeTypeEnum.InTimeUnit:
                    return (periodNumber == (rule.TimeUnitNumber - 1));
                case StampRuleTimeTypeEnum.Horizon:
                case StampRuleTimeTypeEnum.UpToEachTimeUnit:
                    return (periodNumber < decision.PlanningHorizon);
                case StampRuleTimeTypeEnum.ByObjectiveTime:
                    return (periodNumber < decision.PlanningObjectivePeriod);
                case StampRuleTimeTypeEnum.PerTimeUnit:
                    return true;
                case StampRuleTimeTypeEnum.UpToTimeUnit:
                    return (periodNumber <= (rule.TimeUnitNumber - 1));
            }
            return true;
        }

        #endregion


        /// <summary>
        /// Links each occurrence to the nearest later and earlier occurrence of the same task,
        /// matched by UniqueID; another occurrence in the same period is neither. Every occurrence
        /// rescans the whole sequence, so the work grows with the square of the count. For periods
        /// 1, 4 and 9 of one task, 4 gets Prev 1 and Next 9, while 1 gets a null Prev and 9 a null
        /// Next.
        /// </summary>
        public static void UpdateOcccurrencesInfo(IEnumerable<StampResultTaskOccurrence> occurrences)
        {
            foreach (StampResultTaskOccurrence taskOccurrence in occurrences)
            {
                var laterOccurrences = occurrences.Where(to => to.PeriodNumber > taskOccurrence.PeriodNumber && to.Task.UniqueID == taskOccurrence.Task.UniqueID);
                StampResultTaskOccurrence taskOccurrenceNext = laterOccurrences.OrderBy(to => to.PeriodNumber).FirstOrDefault();
                taskOccurrence.Next = taskOccurrenceNext;

                var earlierOccurrences = occurrences.Where(to => to.PeriodNumber < taskOccurrence.PeriodNumber && to.Task.UniqueID == taskOccurrence.Task.UniqueID);
                StampResultTaskOccurrence taskOccurrencePrev = earlierOccurrences.OrderByDescending(to => to.PeriodNumber).FirstOrDefault();
                taskOccurrence.Prev = taskOccurrencePrev;
            }
        }

        #region NPV Calculation Functions

        /// <summary>
        /// Returns 1 / (1 + rate/100)^years, with the rate as a percentage per period; a zero rate
        /// short-circuits to 1. Three periods at 5 percent give 1 / 1.157625, about 0.8638.
        /// Fractional periods are accepted, and BuildDiscountFactors passes whole period numbers.
        /// </summary>
        public static double DiscountFact(double sngYears, double sngRateOfDiscount)
        {
            // Determine the discount factor
            if (sngRateOfDiscount == 0.0)
            {
                return 1D;
            }
            double rate = sngRateOfDiscount / 100;
            double factor = 1 / Math.Pow(1 + rate, sngYears);
            return factor;
        }

        #endregion
    }
}
