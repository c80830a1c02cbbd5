/*
 * Models one objective or constraint rule of a planning scenario: which category and metric it
 * measures, which periods it covers (TimeType with TimeUnitNumber) and what bound or target it
 * sets (RuleType with ValueMin, ValueMax and ValueTarget). Display properties turn these settings
 * into labels. GetRulePeriods turns the time settings into zero-based period numbers,
 * GetPlanAmount adds up a plan's results over those periods, and GetResult compares an amount with
 * the bounds. The matching category item is looked up lazily from the owning scenario's decision
 * and cached in stampCategoryItem, which the Category and MetricId setters refresh once IsLoaded
 * is set. The rule is stored through XPO and can also be written as a fixed binary field order or
 * as named XML values.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using static ALVERO.SALVO.Common.SerializationWriter;
using static ALVERO.SALVO.Maths.MathTools;

namespace ALVERO.SALVO.Stamp
{
    [Serializable()]
    public partial class StampRule : Model, System.Runtime.Serialization.ISerializable, System.Xml.Serialization.IXmlSerializable, IStampPersistBase
    {
        #region -- Initialisation --
        /// <summary>
        /// Shared by all rules and built on first use of FinancialCategories from the
        /// StampCategoryEnum values.
        /// </summary>
        private static Dictionary<int, string> financialCategories;
        /// <summary>
        /// Cache for StampCategoryItem; null means the next read looks the item up again.
        /// </summary>
        internal StampCategoryItem stampCategoryItem;

        /// <summary>
        /// Starts at one, and OnLoaded turns a stored zero back into one.
        /// </summary>
        private decimal weight = decimal.One;
        private bool useDiscounting;
        private StampRuleTimeTypeEnum timeType = StampRuleTimeTypeEnum.InTimeUnit;

        /// <summary>
        /// Starts true, matching the column default declared on Include.
        /// </summary>
        private bool include { get; set; } = true;

        private StampCategoryEnum category;
        private int metricId;
        private int priority;
        /// <summary>
        /// Only used as the period number for InTimeUnit and UpToTimeUnit; the other time types
        /// read their number from the decision.
        /// </summary>
        private int? timeUnitNumber = 1;
        private StampRuleValueTypeOverallEnum ruleType = StampRuleValueTypeOverallEnum.Lowest;
        private decimal valueMin;
        private decimal valueMax;
        private decimal valueTarget;
        private bool isConstraint;

        /// <summary>
        /// A rule is listed under a scenario's objectives or its constraints; StampScenario reads
        /// whichever of the two links is set.
        /// </summary>
        [Association("Objectives")]
        public StampScenario StampScenarioObjectives;

        [Association("Constraints")]
        public StampScenario StampScenarioConstraints;

        public StampRule(Session session) : base(session)
        {
            // A new object, not one being filled from the database, starts without a cached
            // category item.
            if (!IsLoading)
            {
                this.stampCategoryItem = null;
            }
        }

        /// <summary>
        /// The flag goes straight into IsLoaded, which decides whether the Category and MetricId
        /// setters look the category item up again.
        /// </summary>
        public StampRule(Session session, bool initialise)
            : base(session)
        {
            this.IsLoaded = initialise;
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // A stored weight of zero is read as the default weight of one.
            if (weight == decimal.Zero)
                weight = decimal.One;
        }

        /// <summary>
        /// Null when the rule is in no scenario or the scenario has no decision; the display
        /// members below test for this before using decision labels.
        /// </summary>
        private StampDecision StampDecision => this?.StampScenario?.StampDecision;

        public string CategoryDisplay
        {
            get
            {
                // Discountable means discounting is on and the category is not a special one; in
                // that case the translated suffix is added in brackets after the category name.
                if (IsDiscountable)
                    return this.StampCategoryItem?.DisplayName + " (" + TranslationManager.GetTranslation("Stamp.Misc.Rule.Discounted") + ")";
                else
                    return this.StampCategoryItem?.DisplayName ?? "";
            }
        }

        public string RuleTimingDisplay
        {
            get
            {
                // InTimeUnit always shows its own period number. The other listed types need the
                // decision for their labels, and if it is missing they drop to the plain
                // description at the end, as PerTimeUnit always does.
                switch (TimeType)
                {
                    case StampRuleTimeTypeEnum.InTimeUnit:
                        return string.Format("{0} {1}", EnumUtils.GetDescriptionLocalised(TimeType), TimeUnitNumber);
                    case StampRuleTimeTypeEnum.ByObjectiveTime:
                        if (StampDecision != null)
                            return string.Format("{0} ({1} {2})", DefaultManager.StampDefaults.ByObjectiveHorizonLabel, StampDecision.PlanningObjectivePeriod, StampDecision.TimeUnitPluralLabel);
                        break;
                    case StampRuleTimeTypeEnum.Horizon:
                        if (StampDecision != null)
                            return string.Format("{0} ({1} {2})", DefaultManager.StampDefaults.WithinPlanningHorizonLabel, StampDecision.PlanningHorizon, StampDecision.TimeUnitPluralLabel);
                        break;
                    case StampRuleTimeTypeEnum.UpToTimeUnit:
                        if (StampDecision != null)
                            return string.Format("{0} {1}", EnumUtils.GetDescriptionLocalised(TimeType), TimeUnitNumber);
                        break;
                    case StampRuleTimeTypeEnum.UpToEachTimeUnit:
                        if (StampDecision != null)
                            return string.Format("{0} ({1} {2})", EnumUtils.GetDescriptionLocalised(TimeType), StampDecision.PlanningHorizon, StampDecision.TimeUnitPluralLabel);
                        break;
                }
                return EnumUtils.GetDescriptionLocalised(TimeType) ?? "";
            }
        }

        public string DisplayName
        {
            get
            {
                // For Horizon and ByObjectiveTime the number shown comes from the decision through
                // TimeUnitNumber, not from the stored field.
                if ((TimeType == StampRuleTimeTypeEnum.InTimeUnit) || (TimeType == StampRuleTimeTypeEnum.UpToTimeUnit))
                    return string.Format("{0} {1} {2}", this.StampCategoryItem?.DisplayName, EnumUtils.GetDescriptionLocalised(TimeType), TimeUnitNumber);
                else if (TimeType == StampRuleTimeTypeEnum.Horizon)
                    return string.Format("{0} {1} {2}", this.StampCategoryItem?.DisplayName, DefaultManager.StampDefaults.WithinPlanningHorizonLabel, TimeUnitNumber);
                else if (TimeType == StampRuleTimeTypeEnum.ByObjectiveTime)
                    return string.Format("{0} {1} {2}", this.StampCategoryItem?.DisplayName, DefaultManager.StampDefaults.ByObjectiveHorizonLabel, TimeUnitNumber);
                else
                    return this.StampCategoryItem?.DisplayName + " " + EnumUtils.GetDescriptionLocalised(TimeType);
            }
        }

        public string GetDisplayNameTable(bool useDiscountedValues)
        {
            // The category name gets its own line break here and the formats below add another, so
            // a blank line separates it from the timing.
            string categoryBit = this.StampCategoryItem?.DisplayName;

            if (!string.IsNullOrWhiteSpace(categoryBit))
                categoryBit += "\r\n";

            // Example: unit "$" with discounted values gives "($ NPV)", so an InTimeUnit rule for
            // period 3 reads "Cost", a blank line, then " <description> 3 ($ NPV)".
            string unitLeft = useDiscountedValues ? UnitLeft + " NPV" : UnitLeft;

            switch (TimeType)
            {
                case StampRuleTimeTypeEnum.InTimeUnit:
                case StampRuleTimeTypeEnum.UpToTimeUnit:
                    return string.Format("{0}\r\n {1} {2} ({3})", categoryBit, EnumUtils.GetDescriptionLocalised(TimeType), TimeUnitNumber, unitLeft);
                case StampRuleTimeTypeEnum.PerTimeUnit:
                    return categoryBit + "\r\n " + EnumUtils.GetDescriptionLocalised(TimeType) + " (" + unitLeft + " " + "min" + ")";
                case StampRuleTimeTypeEnum.Horizon:
                    return categoryBit + "\r\n " + DefaultManager.StampDefaults.WithinPlanningHorizonLabel + " (" + unitLeft + ")";
                case StampRuleTimeTypeEnum.ByObjectiveTime:
                    return categoryBit + "\r\n " + DefaultManager.StampDefaults.ByObjectiveHorizonLabel + " (" + unitLeft + "n)";
                default:
                    return categoryBit + "\r\n " + EnumUtils.GetDescriptionLocalised(TimeType) + " (" + unitLeft + ")";
            }
        }

        public static Dictionary<int, string> FinancialCategories
        {
            get
            {
                // Built on first access only; after that every rule shares the same dictionary.
                if (financialCategories == null)
                    financialCategories = EnumUtils.GetEnumDict(typeof(StampCategoryEnum));

                return financialCategories;
            }
        }

        /// <summary>
        /// Clears the cached item so the next StampCategoryItem read searches the decision's
        /// current list again, then raises the change for that property.
        /// </summary>
        internal virtual void AvailableNonFinancialsUpdated()
        {
            this.stampCategoryItem = null;
            OnPropertyChanged(nameof(StampCategoryItem), true, false, false);
        }

        [NonPersistent]
        public StampCategoryItem StampCategoryItem
        {
            get
            {
                // Looks for a selectable item whose category and metric id both match this rule,
                // across all categories the decision offers for rules.
                if (this.stampCategoryItem == null)
                {
                    this.stampCategoryItem =
                        this.StampScenario?.StampDecision?.AllCategoriesForRules?.FirstOrDefault(m => m.IsSelectable &&
                        m.Category == this.Category &&
                        m.MetricId == this.MetricId)
                        ;

                    // When no selectable match is found, or the rule has no scenario or decision,
                    // the decision's default item is used; that can itself be null.
                    if (this.stampCategoryItem?.IsSelectable != true)
                    {
                        this.stampCategoryItem = this.StampScenario?.StampDecision?.AllCategoriesForRulesDefaultItem;
                    }
                }

                return this.stampCategoryItem;
            }
            set
            {
                // The value must not be null. Category and MetricId are copied from it, and when
                // IsLoaded is set their setters run their own lookups and replace the cached item
                // with what they find.
                this.stampCategoryItem = value;
                this.Category = value.Category;
                this.MetricId = value.MetricId;
            }
        }

        [NonPersistent]
        public StampMetricCategory MetricCategory
        {
            get
            {
                // Built anew on each read from the current category and metric id.
                return new StampMetricCategory(this.Category, this.MetricId);
            }
        }
        #endregion

        #region -- Appearance and Display --
        public bool UseDiscounting
        {
            get => useDiscounting;

            set
            {
                useDiscounting = value;
                OnPropertyChanged(nameof(UseDiscounting), true, true, true, true, false);
            }
        }

        [NonPersistent]
        public bool IsSpecial => StampObjective.IsSpecialCategory(Category);

        [NonPersistent]
        public bool IsDiscountable => !IsSpecial && UseDiscounting;

        [Persistent("Measure")]
        public StampCategoryEnum Category
        {
            get => category;
            set
            {
                category = value;
                // Before the object is marked loaded, the lookup is skipped and the cache is left
                // as it is.
                if (this.IsLoaded)
                {
                    this.stampCategoryItem = this.StampScenario?.StampDecision?.AllCategoriesForRules?.FirstOrDefault(m => m.IsSelectable && m.Category == this.Category &&
                        m.MetricId == this.MetricId);
                }
                OnPropertyChanged(nameof(Category), true, true, true, true, false);
            }
        }

        public int MetricId
        {
            get => metricId;
            set
            {
                metricId = value;
                if (this.IsLoaded)
                {
                    // Unlike the lookup in the Category setter, this one does not require the item
                    // to be selectable.
                    this.stampCategoryItem = this.StampScenario?.StampDecision?.AllCategoriesForRules?.FirstOrDefault(m => m.Category == this.Category &&
                        m.MetricId == this.MetricId);
                }
                OnPropertyChanged(nameof(MetricId), true, true, true, true, false);
            }
        }

        public int Priority
        {
            get => priority;

            set
            {
                priority = value;
                OnPropertyChanged(nameof(Priority), true, true, true, true, false);
            }
        }

        public decimal Weight
        {
            get => weight;

            set
            {
                weight = value;
                OnPropertyChanged(nameof(Weight), true, true, true, true, false);
            }
        }

        public StampRuleTimeTypeEnum TimeType
        {
            get => timeType;

            set
            {
                // Changing the time type changes which number TimeUnitNumber returns and whether
                // it can be edited, so both are raised as changed as well.
                timeType = value;
                OnPropertyChanged(nameof(TimeType), true, true, true, true, false);
                OnPropertyChanged(nameof(TimeUnitNumber), true);
                OnPropertyChanged(nameof(IsSpecificTimeUnitEnabled), true);
            }
        }

        public int? TimeUnitNumber
        {
            get
            {
                // Only InTimeUnit and UpToTimeUnit return the stored number. Horizon and
                // UpToEachTimeUnit return the decision's planning horizon, ByObjectiveTime returns
                // its objective period, and PerTimeUnit gives null.
                switch (TimeType)
                {
                    case StampRuleTimeTypeEnum.InTimeUnit: return timeUnitNumber;
                    case StampRuleTimeTypeEnum.Horizon: return StampScenario?.StampDecision?.PlanningHorizon;
                    case StampRuleTimeTypeEnum.UpToEachTimeUnit: return StampScenario?.StampDecision?.PlanningHorizon;
                    case StampRuleTimeTypeEnum.ByObjectiveTime: return StampScenario?.StampDecision?.PlanningObjectivePeriod;
                    case StampRuleTimeTypeEnum.UpToTimeUnit: return timeUnitNumber;
                    default: return null;
                }
            }

            set
            {
                // The stored number is always updated, even when the current time type reads its
                // number from the decision.
                timeUnitNumber = value;
                OnPropertyChanged(nameof(TimeUnitNumber), true, true, true, true, false);
            }
        }

        public bool IsSpecificTimeUnitEnabled
        {
            // True for the same two time types whose TimeUnitNumber comes from the stored field.
            get => TimeType == StampRuleTimeTypeEnum.InTimeUnit || TimeType == StampRuleTimeTypeEnum.UpToTimeUnit;
        }

        [NonPersistent]
        public StampRuleValueContraintTypeEnum RuleTypeConstraint
        {
            // Casts by underlying integer, so the constraint enum and the overall enum must number
            // the shared rule types the same way.
            get => (StampRuleValueContraintTypeEnum)RuleType;

            set
            {
                RuleType = (StampRuleValueTypeOverallEnum)value;
            }
        }

        [NonPersistent]
        public StampRuleValueTypeEnum RuleTypeObjective
        {
            // Casts by underlying integer in the same way, so the objective enum must match the
            // overall numbering.
            get => (StampRuleValueTypeEnum)RuleType;

            set
            {
                RuleType = (StampRuleValueTypeOverallEnum)value;
            }
        }

        public StampRuleValueTypeOverallEnum RuleType
        {
            get => ruleType;

            set
            {
                // The rule type decides which stored value each display column shows and which
                // columns can be edited, so all of them are raised as changed.
                ruleType = value;
                OnPropertyChanged(nameof(RuleType), true, true, true, true, false);

                OnPropertyChanged("IsTargetEnabled", true);
                OnPropertyChanged(nameof(IsValue1Enabled), true);
                OnPropertyChanged(nameof(IsValue2Enabled), true);
                OnPropertyChanged(nameof(Value1Display), true);
                OnPropertyChanged(nameof(Value2Display), true);
            }
        }

        public decimal ValueMin
        {
            get => valueMin;

            set
            {
                valueMin = value;
                OnPropertyChanged(nameof(ValueMin), true, true, true, true, false);
                OnPropertyChanged(nameof(Value1Display), true);
            }
        }

        public decimal ValueMax
        {
            get => valueMax;

            set
            {
                valueMax = value;
                OnPropertyChanged(nameof(ValueMax), true, true, true, true, false);
                OnPropertyChanged(nameof(Value1Display), true);
                OnPropertyChanged(nameof(Value2Display), true);
            }
        }

        public decimal ValueTarget
        {
            get => valueTarget;

            set
            {
                valueTarget = value;
                OnPropertyChanged(nameof(ValueTarget), true, true, true, true, false);
                OnPropertyChanged(nameof(Value1Display), true);
            }
        }

        [NonPersistent]
        public decimal? Value1Display
        {
            get
            {
                // The first column shows the single bound or target; for Range it shows the lower
                // bound, and Value2Display shows the upper one.
                switch (RuleType)
                {
                    case StampRuleValueTypeOverallEnum.Lowest:
                    case StampRuleValueTypeOverallEnum.Highest:
                        return null;
                    case StampRuleValueTypeOverallEnum.Min:
                    case StampRuleValueTypeOverallEnum.Range:
                        return valueMin;
                    case StampRuleValueTypeOverallEnum.Max:
                        return valueMax;
                    case StampRuleValueTypeOverallEnum.Target:
                        return valueTarget;
                    default:
                        return null;
                }
            }
            set
            {
                // A null entry is ignored. For Lowest and Highest nothing is stored, but the
                // change is still raised.
                if (value != null)
                {
                    switch (RuleType)
                    {
                        case StampRuleValueTypeOverallEnum.Min:
                        case StampRuleValueTypeOverallEnum.Range:
                            valueMin = value.Value;
                            break;
                        case StampRuleValueTypeOverallEnum.Max:
                            valueMax = value.Value;
                            break;
                        case StampRuleValueTypeOverallEnum.Target:
                            valueTarget = value.Value;
                            break;
                    }

                    OnPropertyChanged(nameof(Value1Display), true, true, true, true, false);

                }
            }
        }

        [NonPersistent]
        public decimal? Value2Display
        {
            get
            {
                if (IsValue2Enabled)
                {
                    switch (RuleType)
                    {
                        case StampRuleValueTypeOverallEnum.Range:
                            return valueMax;
                        default:
                            return null;
                    }
                }

                return null;
            }
            set
            {
                // Only a Range rule has a second column; for other rule types a write here is
                // ignored.
                if (IsValue2Enabled && value != null)
                {
                    switch (RuleType)
                    {
                        case StampRuleValueTypeOverallEnum.Range:
                            valueMax = value.Value;
                            break;
                    }

                    OnPropertyChanged(nameof(Value2Display), true, true, true, true, false);

                }
            }
        }

        public bool IsValue1Enabled
        {
            // Lowest and Highest have no bound to enter.
            get => (RuleType != StampRuleValueTypeOverallEnum.Lowest) && (RuleType != StampRuleValueTypeOverallEnum.Highest);
        }

        public bool IsValue2Enabled
        {
            get => RuleType == StampRuleValueTypeOverallEnum.Range;
        }

        /// <summary>
        /// Scales the bounds by the discount factor and rounds them with HybridRound. Range gives
        /// "min - max", Lowest and Highest give an empty string; example: Min with ValueMin 100 and
        /// factor 0.9 gives the rounded 90.
        /// </summary>
        public string GetRuleValueAmount(decimal discFact)
        {
            switch (RuleType)
            {
                case StampRuleValueTypeOverallEnum.Min:
                    return HybridRound((double)(ValueMin * discFact), 4, 2).ToString();
                case StampRuleValueTypeOverallEnum.Max:
                    return HybridRound((double)(ValueMax * discFact), 4, 2).ToString();
                case StampRuleValueTypeOverallEnum.Range:
                    return string.Format("{0} - {1}", HybridRound((double)(ValueMin * discFact), 4, 2), HybridRound((double)(ValueMax * discFact), 4, 2));
                case StampRuleValueTypeOverallEnum.Target:
                    return HybridRound((double)(ValueTarget * discFact), 4, 2).ToString();
                default:
                    return string.Empty;
            }
        }

        [NonPersistent]
        public decimal Value1
        {
            get
            {
                // Same choice of field as Value1Display, but it gives zero instead of null for
                // Lowest and Highest.
                switch (RuleType)
                {
                    case StampRuleValueTypeOverallEnum.Min:
                    case StampRuleValueTypeOverallEnum.Range:
                        return valueMin;
                    case StampRuleValueTypeOverallEnum.Max:
                        return valueMax;
                    case StampRuleValueTypeOverallEnum.Target:
                        return valueTarget;
                    default:
                        return decimal.Zero;
                }
            }
        }

        [NonPersistent]
        public decimal Value2
        {
            get
            {
                // Non-zero only for Range rules, where it is the upper bound.
                if (IsValue2Enabled && RuleType == StampRuleValueTypeOverallEnum.Range)
                    return valueMax;

                return decimal.Zero;
            }
        }

        public bool IsConstraint
        {
            get => isConstraint;

            set
            {
                isConstraint = value;
                OnPropertyChanged(nameof(IsConstraint), true, true, true, true, false);
            }
        }

        public string UnitLeft
        {
            get
            {
                // Empty when no category item can be found.
                return this.StampCategoryItem?.Unit ?? String.Empty;
            }
        }

        [ColumnDefaultValue(true)]
        public bool Include
        {
            get => include;
            set
            {
                include = value;
                OnPropertyChanged(nameof(Include), true, true, true, true, true);
            }
        }

        #endregion
        #region -- Value Calculations --


        /// <summary>
        /// Bounds are inclusive; example for Range with value1 10 and value2 20: 25 gives TooHigh,
        /// 5 gives TooLow, and 10 or 20 gives OK. Lowest and Highest always give OK. The caller
        /// passes the bounds, for instance already discounted ones.
        /// </summary>
        public StampRuleValueResultEnum GetResult(decimal value, decimal value1, decimal value2)
        {

            switch (RuleType)
            {
                case StampRuleValueTypeOverallEnum.Min:
                    if (value < value1)
                        return StampRuleValueResultEnum.TooLow;
                    break;
                case StampRuleValueTypeOverallEnum.Max:
                    if (value > value1)
                        return StampRuleValueResultEnum.TooHigh;
                    break;
                case StampRuleValueTypeOverallEnum.Range:
                    if (value > value2)
                        return StampRuleValueResultEnum.TooHigh;
                    else if (value < value1)
                        return StampRuleValueResultEnum.TooLow;
                    break;
                case StampRuleValueTypeOverallEnum.Target:
                    if (value > value1)
                        return StampRuleValueResultEnum.AboveTarget;
                    else if (value < value1)
                        return StampRuleValueResultEnum.BelowTarget;
                    else if (value == value1)
                        return StampRuleValueResultEnum.EqualTarget;
                    break;
            }

            return StampRuleValueResultEnum.OK;
        }

        /// <summary>
        /// Same checks as the overload above, but using the rule's own stored ValueMin, ValueMax
        /// and ValueTarget.
        /// </summary>
        public StampRuleValueResultEnum GetResult(decimal value)
        {

            switch (RuleType)
            {
                case StampRuleValueTypeOverallEnum.Min:
                    if (value < ValueMin)
                        return StampRuleValueResultEnum.TooLow;
                    break;
                case StampRuleValueTypeOverallEnum.Max:
                    if (value > ValueMax)
                        return StampRuleValueResultEnum.TooHigh;
                    break;
                case StampRuleValueTypeOverallEnum.Range:
                    if (value > ValueMax)
                        return StampRuleValueResultEnum.TooHigh;
                    else if (value < ValueMin)
                        return StampRuleValueResultEnum.TooLow;
                    break;
                case StampRuleValueTypeOverallEnum.Target:
                    if (value > ValueTarget)
                        return StampRuleValueResultEnum.AboveTarget;
                    else if (value < ValueTarget)
                        return StampRuleValueResultEnum.BelowTarget;
                    else if (value == ValueTarget)
                        return StampRuleValueResultEnum.EqualTarget;
                    break;
            }

            return StampRuleValueResultEnum.OK;
        }
        #endregion
        #region -- Summation --
        /// <summary>
        /// Gives zero-based period numbers. Example with a planning horizon of 10: InTimeUnit 3
        /// gives [2], UpToTimeUnit 4 gives 0 to 3, ByObjectiveTime with objective period 5 gives 0
        /// to 4, and Horizon, PerTimeUnit and UpToEachTimeUnit give 0 to 9.
        /// </summary>
        internal IEnumerable<int> GetRulePeriods(StampDecision stampDecision)
        {
            var list = new List<int>();

            int firstPeriod = 0;
            int lastPeriod = stampDecision.PlanningHorizon - 1;

            bool runLoop = true;

            switch (TimeType)
            {
                case StampRuleTimeTypeEnum.InTimeUnit:
                    if (TimeUnitNumber != null)
                    {
                        // A single period is added and the range loop is turned off.
                        list.AddIfNotPresent(TimeUnitNumber.Value - 1);
                    }

                    runLoop = false;

                    break;
                case StampRuleTimeTypeEnum.ByObjectiveTime:
                    lastPeriod = stampDecision.PlanningObjectivePeriod - 1;
                    break;
                case StampRuleTimeTypeEnum.UpToTimeUnit:
                    if (TimeUnitNumber != null)
                    {
                        // A null number leaves the range at the full planning horizon.
                        lastPeriod = TimeUnitNumber.Value - 1;
                    }
                    break;
                case StampRuleTimeTypeEnum.PerTimeUnit:
                    break;
                case StampRuleTimeTypeEnum.UpToEachTimeUnit:
                    break;
            }

            if (runLoop)
            {
                // The count is lastPeriod + 1. An end number of 0 gives an empty list, and a
                // smaller one makes Enumerable.Range throw.
                foreach (var periodNumber in Enumerable.Range(firstPeriod, lastPeriod - firstPeriod + 1))
                {
                    list.AddIfNotPresent(periodNumber);
                }
            }

            return list;
        }

        /// <summary>
        /// Sums the plan's results for the given category and metric over the rule's periods,
        /// keeping only periods between minPeriodNum and maxPeriodNum inclusive. Returns zero when
        /// the chosen result list is null.
        /// </summary>
        public decimal GetPlanAmount(StampDecision stampDecision, StampResult plan, bool useFiltered, StampCategoryEnum categoryType, int metricId, bool useDiscountedValues, int minPeriodNum = 0, int maxPeriodNum = 1000)
        {
            var results = useFiltered ? plan?.PlanFilteredResults : plan?.PlanResults;

            if (results != null)
            {
                // Special categories always use the undiscounted factors. Other categories use the
                // discount factors only when discounted values are asked for.
                var discountFactors = !StampObjective.IsSpecialCategory(Category) && useDiscountedValues ? plan.Objective.DiscountFactors : plan.Objective.UndiscountedFactors;
                var periods = GetRulePeriods(stampDecision);

                decimal value = default;

                foreach (var periodNumber in periods)
                {
                    if (periodNumber >= minPeriodNum && periodNumber <= maxPeriodNum)
                    {
                        // A period with no matching result adds nothing.
                        var result = results.FirstOrDefault(r => r.Category == categoryType && r.MetricId == metricId && r.PeriodNumber == periodNumber);

                        if (result != null)
                        {
                            if (StampObjective.IsSpecialCategory(Category))
                            {
                                switch (category)
                                {
                                    case StampCategoryEnum.NonFinancialMaxConditionGrade:
                                        // Zero stands for no value yet. This keeps the largest
                                        // undiscounted grade, and the next case keeps the
                                        // smallest.
                                        if (value == decimal.Zero || result.AmountUndiscounted > value)
                                            value = result.AmountUndiscounted;
                                        break;
                                    case StampCategoryEnum.NonFinancialMinConditionGrade:
                                        if (value == decimal.Zero || result.AmountUndiscounted < value)
                                            value = result.AmountUndiscounted;
                                        break;
                                    case StampCategoryEnum.NonFinancialAvgConditionGrade:
                                        // Each amount is divided by the number of rule periods,
                                        // not by the number of results found. Example: four
                                        // periods with grades 2, 4, 6 and 8 give 0.5 + 1 + 1.5 + 2
                                        // = 5.
                                        value = value + result.AmountUndiscounted / periods.Count();
                                        break;
                                }
                            }
                            else
                            {
                                // InTimeUnit covers one period, so its discounted amount is kept
                                // only if it is above zero. Every other time type adds amount ×
                                // factor over all its periods. The factor list is indexed by
                                // period number and must reach the last period.
                                if (TimeType == StampRuleTimeTypeEnum.InTimeUnit)
                                {
                                    if (value < result.AmountUndiscounted * discountFactors[periodNumber])
                                        value = result.AmountUndiscounted * discountFactors[periodNumber];
                                }
                                else
                                    value = value + result.AmountUndiscounted * discountFactors[periodNumber];
                            }
                        }
                    }
                }
                return value;
            }

            return decimal.Zero;
        }
        #endregion
        #region -- Common --
        /// <summary>
        /// Builds a one-line sentence for the given rule. The decision labels come from this rule's
        /// own decision, so this rule must belong to a scenario with a decision.
        /// </summary>
        public string GetRuleText(StampRule rule, int totalRule, bool isObjective)
        {
            string value = "";
            string timeText = "";

            // Negative values are left out of the sentence. For a Range with both bounds
            // non-negative, the sentence reads "min and max".
            if ((rule.Value1Display != null) && (rule.Value2Display != null) && (rule.Value1Display >= 0) && (rule.Value2Display >= 0))
                value = string.Format("{0} and {1}", rule.Value1Display, rule.Value2Display);
            else if ((rule.Value1Display != null) && (rule.Value1Display >= 0))
                value = string.Format("{0}", rule.Value1Display);

            // A stored number above 5 makes any type except Horizon read as ByObjectiveTime.
            // Example: InTimeUnit with 8 is described with the objective period rather than 8. The
            // check uses the raw field even when the getter would derive the number.
            var timeTypeLocal = rule.timeUnitNumber > 5 && rule.TimeType != StampRuleTimeTypeEnum.Horizon ? StampRuleTimeTypeEnum.ByObjectiveTime : rule.timeType;

            switch (timeTypeLocal)
            {
                case StampRuleTimeTypeEnum.InTimeUnit:
                    timeText = string.Format("{0} {1} {2}", TranslationManager.GetTranslation("General.Misc.Fragments.In"), rule.timeUnitNumber, this.StampDecision.TimeUnitSingularLabel);
                    break;
                case StampRuleTimeTypeEnum.Horizon:
                    timeText = string.Format("{0} {1} {2}", TranslationManager.GetTranslation("General.Misc.Fragments.Within"), this.StampDecision.PlanningHorizon, this.StampDecision.TimeUnitPluralLabelWithoutBrackets);
                    break;
                case StampRuleTimeTypeEnum.ByObjectiveTime:
                    timeText = string.Format("{0} {1} {2}", TranslationManager.GetTranslation("General.Misc.Fragments.By"), this.StampDecision.PlanningObjectivePeriod, this.StampDecision.TimeUnitPluralLabelWithoutBrackets);
                    break;
                case StampRuleTimeTypeEnum.PerTimeUnit:
                    timeText = TranslationManager.GetTranslation("General.Misc.Fragments.InAnyOne") + " " + this.StampDecision.TimeUnitSingularLabel;
                    break;
                case StampRuleTimeTypeEnum.UpToTimeUnit:
                    timeText = string.Format("{0} {1} {2}", TranslationManager.GetTranslation("General.Misc.Fragments.By"), rule.timeUnitNumber, this.StampDecision.TimeUnitSingularLabel);
                    break;
                case StampRuleTimeTypeEnum.UpToEachTimeUnit:
                    timeText = TranslationManager.GetTranslation("General.Misc.Fragments.UpToAnyOne") + " " + this.StampDecision.TimeUnitSingularLabel;
                    break;
            }

            // Objective sentences start with the "seek" word, and the weight is added only when
            // there is more than one rule. The NPV word follows UseDiscounting directly, even for
            // special categories.
            return (isObjective ? " " + TranslationManager.GetTranslation("Stamp.ReportCommon.Report.Seek") : "")
            + " " + (rule.stampCategoryItem != null ? rule.stampCategoryItem.DisplayName : rule.CategoryDisplay)
            + " " + timeText.ToLower()
            + " " + TranslationManager.GetTranslation("Stamp.ReportCommon.Report.ToBe")
            + " " + EnumUtils.GetDescriptionLocalised(rule.RuleType).ToLower()
            + " " + value + rule.UnitLeft
            + " " + (rule.UseDiscounting ? TranslationManager.GetTranslation("General.Misc.Fragments.NPV") : "")
            + " " + (totalRule > 1 && isObjective ? string.Format("(weight: {0})", rule.Weight) : "");
        }

        public override void Validate()
        {
            base.Validate();
            // The old error is cleared first, so a corrected number does not keep showing an
            // earlier message.
            ClearErrors(nameof(TimeUnitNumber));
            if (TimeType == StampRuleTimeTypeEnum.InTimeUnit)
            {
                // Only InTimeUnit is checked: the number must be set and at least 1.
                if (TimeUnitNumber != null && !(TimeUnitNumber < 1))
                {
                    return; // OK
                }
                AddErrorLocalised(nameof(TimeUnitNumber), "StampRule.Validation.Time.EnterValidTime");
            }
        }
        #endregion
        #region -- Reverse Navigation --
        /// <summary>
        /// The objectives link is preferred when both are set.
        /// </summary>
        public StampScenario StampScenario => StampScenarioObjectives ?? StampScenarioConstraints;
        #endregion
        #region -- Serialisation --
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            // Writes the same fields in the same order that ReadObjectData reads them.
            WriteObjectData().AddToInfo(info);
        }

        /// <summary>
        /// The streaming context must carry the session. If it does not, the base constructor
        /// receives null.
        /// </summary>
        public StampRule(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);

            // Marked loaded only after all fields are read, so the later setters already look the
            // category item up again.
            this.IsLoaded = true;
        }

        public SerializationWriter WriteObjectData()
        {
            var writer = SerializationWriter.GetWriter();

            // The field order is the binary format: ReadObjectData must read exactly these types
            // in exactly this order. TimeUnitNumber is written from its getter, so for derived
            // time types it is the decision's number.
            writer.Write(IsConstraint);
            writer.Write((int)Category);
            writer.Write(MetricId);
            writer.Write(Priority);
            writer.Write((int)RuleType);
            writer.Write((int)TimeType);
            writer.WriteNullableInt32(TimeUnitNumber);
            writer.Write(UseDiscounting);
            writer.Write(ValueMax);
            writer.Write(ValueMin);
            writer.Write(ValueTarget);
            writer.Write(Weight);
            writer.Write(Include);

            return writer;
        }

        protected SerializationReader ReadObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
        {
            var rdr = SerializationReader.GetReader(info);

            // Assigned through the public setters, so each field raises its change notice while it
            // is read.
            IsConstraint = rdr.ReadBoolean();
            Category = (StampCategoryEnum)rdr.ReadInt32();
            MetricId = rdr.ReadInt32();
            Priority = rdr.ReadInt32();
            RuleType = (StampRuleValueTypeOverallEnum)rdr.ReadInt32();
            TimeType = (StampRuleTimeTypeEnum)rdr.ReadInt32();
            TimeUnitNumber = rdr.ReadNullableInt32();
            UseDiscounting = rdr.ReadBoolean();
            ValueMax = rdr.ReadDecimal();
            ValueMin = rdr.ReadDecimal();
            ValueTarget = rdr.ReadDecimal();
            Weight = rdr.ReadDecimal();
            Include = rdr.ReadBoolean();

            return rdr;
        }
        #endregion

        #region -- XML Serialisation --

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // RuleType is written three times in a row: directly, as RuleTypeConstraint and as
                // RuleTypeObjective. RuleTypeObjective comes last, so its value is the one that
                // stays.
                RuleType = (StampRuleValueTypeOverallEnum)reader.ReadInt32("RuleType");
                Category = (StampCategoryEnum)reader.ReadInt32("Category");
                // Weight and the value bounds are read as double and then cast to decimal.
                Weight = (decimal)reader.ReadDouble("Weight");

                ValueMax = (decimal)reader.ReadDouble("ValueMax");
                ValueMin = (decimal)reader.ReadDouble("ValueMin");
                UseDiscounting = reader.ReadBoolean("UseDiscounting", false);
                TimeType = (StampRuleTimeTypeEnum)reader.ReadInt32("TimeType");
                // Assigned after TimeType but stored in the field whatever the time type.
                TimeUnitNumber = reader.ReadInt32("TimeUnitNumber");
                RuleTypeConstraint = (StampRuleValueContraintTypeEnum)reader.ReadInt32("RuleTypeConstraint");
                RuleTypeObjective = (StampRuleValueTypeEnum)reader.ReadInt32("RuleTypeObjective");
                Priority = reader.ReadInt32("Priority");
                MetricId = reader.ReadInt32("MetricId");
                IsConstraint = reader.ReadBoolean("IsConstraint", false);
                // A missing Include reads as false here, although a new rule starts with true.
                Include = reader.ReadBoolean("Include", false);
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // The XML carries no ValueTarget, so ReadXml leaves that value as it was.
            writer.Write("RuleType", (int)RuleType);
            writer.Write("Category", (int)Category);
            // The decimal values are written as strings and read back as doubles by ReadXml.
            writer.Write("Weight", Weight.ToString());

            writer.Write("ValueMax", ValueMax.ToString());
            writer.Write("ValueMin", ValueMin.ToString());
            writer.Write("UseDiscounting", UseDiscounting);
            writer.Write("TimeType", (int)TimeType);
            // For derived time types this writes the decision's number, which ReadXml then stores
            // in the field.
            writer.Write("TimeUnitNumber", TimeUnitNumber);
            writer.Write("RuleTypeConstraint", (int)RuleTypeConstraint);
            writer.Write("RuleTypeObjective", (int)RuleTypeObjective);

            writer.Write("Priority", Priority);
            writer.Write("MetricId", MetricId);
            writer.Write("IsConstraint", IsConstraint);
            writer.Write("Include", Include);
        }
        #endregion
    }
}
