/*
 * Holds the user's choice of result categories, non-financial metrics and time settings for a
 * StampDecision, and turns that choice into the Categories dictionary. The selections live in
 * typed ObservableCollections that are protobuf-tagged and round-trip through SerialiseFilter and
 * Deserialise. The List<object> Selected* properties wrap those collections for list-view binding;
 * setting one replaces the collection and clears the default flag. Reset refills the collections
 * from the defaults and from the decision's non-financials, then calls BuildCategories and raises
 * change notifications. The decision must be assigned before Reset runs, and BuildCategories must
 * run again after any selection change for Categories to reflect it.
 */
#region

using ALVERO.SALVO.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.Json;
using ProtoBuf;

#endregion

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Only members with ProtoMember tags are written by SerialiseFilter. The tag numbers identify
    /// fields in stored strings, so changing or reusing one would misread filters saved earlier.
    /// </summary>
    [ProtoContract]
    public class StampResultFilter : ValidateAndNotifyObject
    {
        /// <summary>
        /// The owning decision. It is not serialised, so Deserialise assigns it after reading.
        /// Reset reads its AvailableNonFinancialsInUse, while GetPeriodParameters takes a decision
        /// as an argument instead of using this one.
        /// </summary>
        StampDecision stampDecision;
        /// <summary>
        /// Cache for TreatmentEnums, filled on first read and never cleared, so label changes made
        /// to the defaults afterwards are not picked up by this instance.
        /// </summary>
        private Dictionary<StampCategoryFinancialBudgetEnum, string> treatmentEnums;

        /// <summary>
        /// Backing field for TimeType; the setter compares against it, so assigning the same value
        /// raises nothing.
        /// </summary>
        private StampTimeTypeEnum timeType;
        /// <summary>
        /// Chooses between the conclusion-page layout and the full layout; BuildCategories emits
        /// the condition-grade entries only when this is false. Setting it raises no notification,
        /// and it is not serialised.
        /// </summary>
        public bool IsConclusionPage
        {
            get { return isConclusionPage; }
            set
            {
                isConclusionPage = value;
            }
        }

        /// <summary>
        /// Backing fields for the two display toggles; both start false.
        /// </summary>
        bool showDiscountedValues = false;
        bool showCumulativeValues = false;

        /// <summary>
        /// True after Reset. Cleared by any Selected* setter or by a TimeType change made outside
        /// Reset.
        /// </summary>
        private bool isDefault = true;
        private bool isConclusionPage = true;
        /// <summary>
        /// Set only while Reset runs, so the TimeType setter neither raises a notification nor
        /// clears isDefault.
        /// </summary>
        private bool resetting;
        /// <summary>
        /// Category ListView selected entries
        /// </summary>
        [ProtoMember(3, IsRequired = false)]
        public ObservableCollection<StampCategoryCoreEnum> FinancialComponentCategories { get; set; } =
            new ObservableCollection<StampCategoryCoreEnum>();


        /// <summary>
        /// Category ListView selected entries
        /// </summary>
        [ProtoMember(4, IsRequired = false)]
        public ObservableCollection<StampCategoryPlannedUnplannedEnum> FinancialPlannedUnplannedCategories { get; set; } =
            new ObservableCollection<StampCategoryPlannedUnplannedEnum>();


        /// <summary>
        /// Category ListView selected entries
        /// </summary>
        [ProtoMember(5, IsRequired = false)]
        public ObservableCollection<StampCategoryDirectIndirectEnum> FinancialDirectIndirectCategories { get; set; } =
            new ObservableCollection<StampCategoryDirectIndirectEnum>();


        /// <summary>
        /// Category ListView selected entries
        /// </summary>
        [ProtoMember(6, IsRequired = false)]
        public ObservableCollection<StampCategoryFinancialBudgetEnum> FinancialBudgetCategories { get; set; } =
                new ObservableCollection<StampCategoryFinancialBudgetEnum>();


        /// <summary>
        /// Holds metric ids rather than enum values. Reset and AddNewNonFinancial both fill it and
        /// skip ids already present.
        /// </summary>
        [ProtoMember(7, IsRequired = false)]
        public ObservableCollection<int> NonFinancials { get; set; } = new ObservableCollection<int>();

        [ProtoMember(8, IsRequired = false)]
        public ObservableCollection<StampCategorySpecialEnum> NonFinancialBuiltInCategories { get; set; } = 
            new ObservableCollection<StampCategorySpecialEnum>();




        /// <summary>
        /// Leaves StampDecision null and does not run Reset, so the collections start empty and
        /// Categories stays null until BuildCategories is called.
        /// </summary>
        internal StampResultFilter()
        { }

        public StampResultFilter(bool isConclusionPage, StampDecision stampDecision)
        {
            // Assigned before Reset because Reset reads StampDecision.AvailableNonFinancialsInUse;
            // swapping the two lines would dereference null.
            this.StampDecision = stampDecision;
            IsConclusionPage = isConclusionPage;
            // The page flag doubles as Reset's budgetOnly argument. On the conclusion page only
            // budget categories are preselected and condition grade stays off; otherwise core
            // categories are added too and condition grade follows the defaults.
            this.Reset(isConclusionPage);
        }



        /// <summary>
        /// Returns the string StampUtils.SerialiseP produces for this object. Only
        /// ProtoMember-tagged members take part, so the decision, the page flag and Categories are
        /// left out.
        /// </summary>
        public string SerialiseFilter()
        {
            return StampUtils.SerialiseP(this);
        }



        /// <summary>
        /// Rebuilds a filter from a string made by SerialiseFilter and reattaches what the string
        /// does not carry. Reset is not run and Categories is not built, so a caller that needs
        /// Categories must call BuildCategories.
        /// </summary>
        public static StampResultFilter Deserialise(string serialised, StampDecision stampDecision, bool isConclusionPage)
        {
            StampResultFilter b = StampUtils.DeserialiseP<StampResultFilter>(serialised);
            // Written to the field directly; the StampDecision setter does the same assignment
            // with no side effects.
            b.stampDecision = stampDecision;
            b.IsConclusionPage = isConclusionPage;
            return b;
        }

        /// <summary>
        /// Can't serialise this
        /// </summary>
        public Dictionary<StampCategoryTypeGroupEnum, List<int>> Categories { get; set; }



        /// <summary>
        /// Non serialisable redefinition
        /// </summary>
        public List<object> SelectedFinancialCategories
        {
            get
            {
                // Returns a fresh boxed copy on each read, so adding to or removing from the
                // returned list does not change the filter; write back through the setter instead.
                return FinancialComponentCategories.Select(tt => (object)tt).ToList();
            }
            set
            {
                // A null assignment clears the selection instead of keeping the old collection.
                if (value != null)
                {
                    // Each item is cast to StampCategoryCoreEnum, so an item that cannot be
                    // unboxed to that type throws InvalidCastException before anything is
                    // replaced. The collection instance is replaced, not refilled, so handlers on
                    // the old collection's CollectionChanged stop seeing updates.
                    FinancialComponentCategories = new ObservableCollection<StampCategoryCoreEnum>(value.Select(o => (StampCategoryCoreEnum)o).ToList());
                }
                else
                {
                    FinancialComponentCategories = new ObservableCollection<StampCategoryCoreEnum>();
                }
                // Any set, even to the same contents, marks the filter as no longer default. The
                // notification names the backing collection, not this property.
                isDefault = false;
                this.OnPropertyChanged(nameof(FinancialComponentCategories));
            }
        }



        /// <summary>
        /// Non serialisable redefinition
        /// </summary>
        public List<object> SelectedFinancialPlannedUnplannedCategories
        {
            get
            {
                return FinancialPlannedUnplannedCategories.Select(tt => (object)tt).ToList();
            }
            set
            {
                if (value != null)
                {
                    // Same conversion, replacement and notification as
                    // SelectedFinancialCategories, for the planned/unplanned group.
                    FinancialPlannedUnplannedCategories = new ObservableCollection<StampCategoryPlannedUnplannedEnum>(value.Select(o => (StampCategoryPlannedUnplannedEnum)o).ToList());
                }
                else
                {
                    FinancialPlannedUnplannedCategories = new ObservableCollection<StampCategoryPlannedUnplannedEnum>();
                }
                isDefault = false;
                this.OnPropertyChanged(nameof(FinancialPlannedUnplannedCategories));
            }
        }



        /// <summary>
        /// Non serialisable redefinition
        /// </summary>
        public List<object> SelectedFinancialDirectIndirectCategories
        {
            get
            {
                return FinancialDirectIndirectCategories.Select(tt => (object)tt).ToList();
            }
            set
            {
                if (value != null)
                {
                    // Same pattern for the direct/indirect group; items must unbox to
                    // StampCategoryDirectIndirectEnum.
                    FinancialDirectIndirectCategories = new ObservableCollection<StampCategoryDirectIndirectEnum>(value.Select(o => (StampCategoryDirectIndirectEnum)o).ToList());
                }
                else
                {
                    FinancialDirectIndirectCategories = new ObservableCollection<StampCategoryDirectIndirectEnum>();
                }
                isDefault = false;
                this.OnPropertyChanged(nameof(FinancialDirectIndirectCategories));
            }
        }

        /// <summary>
        /// Maps each budget category whose label is switched on in DefaultManager.StampDefaults to
        /// that label. Categories that are switched off are absent, so lookups need TryGetValue or
        /// ContainsKey. Example: with only CapEx and CustomEx4 in use, the dictionary holds exactly
        /// those two keys.
        /// </summary>
        public Dictionary<StampCategoryFinancialBudgetEnum, string> TreatmentEnums
        {
            get
            {
                if (treatmentEnums == null)
                {
                    var enumDictionary = new Dictionary<StampCategoryFinancialBudgetEnum, string>();
                    if (DefaultManager.StampDefaults.CapExLabelInUse)
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CapEx, DefaultManager.StampDefaults.CapExLabel);
                    }

                    if (DefaultManager.StampDefaults.OpExLabelInUse)
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.OpEx, DefaultManager.StampDefaults.OpExLabel);
                    }

                    if (DefaultManager.StampDefaults.RiskExLabelInUse)
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.RiskEx, DefaultManager.StampDefaults.RiskExLabel);
                    }

                    if (DefaultManager.StampDefaults.OtherExLabelInUse)
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.OtherEx, DefaultManager.StampDefaults.OtherExLabel);
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx1, DefaultManager.StampDefaults.OtherExpenseLabel1);
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx2, DefaultManager.StampDefaults.OtherExpenseLabel2);
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx3, DefaultManager.StampDefaults.OtherExpenseLabel3);
                    }


                    //n>3
                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
                    {
                        // From the fourth custom label on, the defaults are read through the
                        // indexed OtherExpenseLabelNInUse and OtherExpenseLabelN calls; index n
                        // pairs with CustomExn, up to 10.
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx4, DefaultManager.StampDefaults.OtherExpenseLabelN(4));
                    }


                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx5, DefaultManager.StampDefaults.OtherExpenseLabelN(5));
                    }


                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx6, DefaultManager.StampDefaults.OtherExpenseLabelN(6));
                    }


                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx7, DefaultManager.StampDefaults.OtherExpenseLabelN(7));
                    }


                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx8, DefaultManager.StampDefaults.OtherExpenseLabelN(8));
                    }


                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx9, DefaultManager.StampDefaults.OtherExpenseLabelN(9));
                    }


                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
                    {
                        enumDictionary.Add(StampCategoryFinancialBudgetEnum.CustomEx10, DefaultManager.StampDefaults.OtherExpenseLabelN(10));
                    }


                    // Assigned only after the dictionary is complete, so a partially built map is
                    // never cached.
                    treatmentEnums = enumDictionary;
                }
                return treatmentEnums;
            }
        }


        /// <summary>
        /// Non serialisable redefinition
        /// </summary>
        public List<object> SelectedFinancialBudgetCategories
        {
            get
            {
                return FinancialBudgetCategories.Select(tt => (object)tt).ToList();
            }
            set
            {
                if (value != null)
                {
                    // Same pattern for budget categories; items must unbox to
                    // StampCategoryFinancialBudgetEnum.
                    FinancialBudgetCategories = new ObservableCollection<StampCategoryFinancialBudgetEnum>(value.Select(o => (StampCategoryFinancialBudgetEnum)o).ToList());
                }
                else
                {
                    FinancialBudgetCategories = new ObservableCollection<StampCategoryFinancialBudgetEnum>();
                }
                isDefault = false;
                this.OnPropertyChanged(nameof(FinancialBudgetCategories));
            }
        }


        /// <summary>
        /// Non serialisable redefinition
        /// </summary>
        public List<object> SelectedNonFinancials
        {
            get
            {
                return NonFinancials.Select(tt => (object)tt).ToList();
            }
            set
            {
                if (value != null)
                {
                    // Items are unboxed to int metric ids. Duplicates in the assigned list are
                    // kept as they are, unlike AddNewNonFinancial and Reset, which skip ids
                    // already present.
                    NonFinancials = new ObservableCollection<int>(value.Select(o => (int)o).ToList());
                }
                else
                {
                    NonFinancials = new ObservableCollection<int>();
                }
                isDefault = false;
                this.OnPropertyChanged(nameof(NonFinancials));
            }
        }



        /// <summary>
        /// A plain auto-property with no notification. Reset sets it to true, and BuildCategories
        /// then adds the grand-total group.
        /// </summary>
        [ProtoMember(1)]
        public bool ShowTotalBusinessImpact { get; set; }

        [ProtoMember(2)]
        public bool ShowConditionGrade { get; set; }

        /// <summary>
        /// Reset sets this to Horizon; GetPeriodParameters switches to the objective period when it
        /// is ByObjectiveTime.
        /// </summary>
        [ProtoMember(9)]
        public StampTimeTypeEnum TimeType
        {
            get => timeType; set
            {
                if (timeType != value)
                {
                    timeType = value;
                    // During Reset the value still changes, but the default flag and notification
                    // are left alone, so Reset's own defaults do not count as a user edit.
                    if (!resetting)
                    {
                        isDefault = false;
                        this.OnPropertyChanged(nameof(TimeType));
                    }
                }
            }
        }

        /// <summary>
        /// Raises a notification on every set, even when the value is unchanged, and unlike
        /// TimeType does not clear isDefault. Reset does not touch it.
        /// </summary>
        [ProtoMember(10)]
        public bool ShowDiscountedValues
        {
            get => showDiscountedValues;
            set
            {
                showDiscountedValues = value;
                this.OnPropertyChanged(nameof(ShowDiscountedValues));
            }
        }

        /// <summary>
        /// Raises a notification on every set; Reset sets it to false.
        /// </summary>
        [ProtoMember(11)]
        public bool ShowCumulativeValues
        {
            get => showCumulativeValues;
            set
            {
                showCumulativeValues = value;
                this.OnPropertyChanged(nameof(ShowCumulativeValues));
            }
        }




        /// <summary>
        /// Non serialisable redefinition
        /// </summary>
        public List<object> SelectedNonFinancialBuiltInCategories
        {
            get
            {
                return NonFinancialBuiltInCategories.Select(tt => (object)tt).ToList();
            }
            set
            {
                if (value != null)
                {
                    // Same pattern for built-in non-financial categories; items must unbox to
                    // StampCategorySpecialEnum.
                    NonFinancialBuiltInCategories = new ObservableCollection<StampCategorySpecialEnum>(value.Select(o => (StampCategorySpecialEnum)o).ToList());
                }
                else
                {
                    NonFinancialBuiltInCategories = new ObservableCollection<StampCategorySpecialEnum>();
                }
                isDefault = false;
                this.OnPropertyChanged(nameof(NonFinancialBuiltInCategories));
            }
        }



        /// <summary>
        /// Only Reset turns this back to true once a Selected* setter or a TimeType change has
        /// cleared it.
        /// </summary>
        public bool IsDefault { get { return isDefault; } }

        public StampDecision StampDecision
        {
            get
            {
                return stampDecision;
            }

            set
            {
                stampDecision = value;
            }
        }

        /// <summary>
        /// Replaces Categories with a new dictionary on each call, adding a group only when its
        /// selection is non-empty or its flag is on. An empty selection therefore leaves its key
        /// out rather than mapping it to an empty list. Enum members are stored as their int
        /// values.
        /// </summary>
        public void BuildCategories()
        {
            Categories = new Dictionary<StampCategoryTypeGroupEnum, List<int>>();
            if (FinancialComponentCategories.Any())
            {
                Categories.Add(StampCategoryTypeGroupEnum.FinancialComponent, FinancialComponentCategories.Select(f => (int)f).ToList());
            }
            if (FinancialDirectIndirectCategories.Any())
            {

                Categories.Add(StampCategoryTypeGroupEnum.FinancialDirectIndirect, FinancialDirectIndirectCategories.Select(f => (int)f).ToList());
            }

            if (FinancialPlannedUnplannedCategories.Any())
            {
                Categories.Add(StampCategoryTypeGroupEnum.FinancialPlannedVsUnplanned, FinancialPlannedUnplannedCategories.Select(f => (int)f).ToList());
            }
            if (FinancialBudgetCategories.Any())
            {
                Categories.Add(StampCategoryTypeGroupEnum.FinancialBudget, FinancialBudgetCategories.Select(f => (int)f).ToList());
            }

            // For some reason total impact is not in any enumeration (comes after all of them..)
            if (ShowTotalBusinessImpact)
            {
                Categories.Add(StampCategoryTypeGroupEnum.FinancialGrandTotal, new List<int>() { 30 });
            }

            if (!IsConclusionPage)
            {
                if (ShowConditionGrade)
                {
                    // Condition grade adds three fixed Special entries and only appears off the
                    // conclusion page. Built-in non-financial categories selected further down are
                    // appended to this same Special list.
                    Categories.Add(StampCategoryTypeGroupEnum.Special, new List<int>() { -30, -50, -40 });
                }
            }

            // Non financial
            if (NonFinancialBuiltInCategories.Any())
            {
                // This shares the Special key with the condition grade entries. When both branches
                // run, the entries are appended to the existing list.
                if (Categories.TryGetValue(StampCategoryTypeGroupEnum.Special, out var special))
                    special.AddRange(NonFinancialBuiltInCategories.Select(f => (int)f));
                else
                    Categories.Add(StampCategoryTypeGroupEnum.Special, NonFinancialBuiltInCategories.Select(f => (int)f).ToList());
            }

            // Metric ids go in unchanged and in selection order under NonFinancial.
            if (NonFinancials.Any())
            {
                Categories.Add(StampCategoryTypeGroupEnum.NonFinancial, NonFinancials.Select(f => (int)f).ToList());
            }
        }



        /// <summary>
        /// Adds the metric id of nf unless it is already selected, and raises SelectedNonFinancials
        /// either way. It does not clear isDefault and does not rebuild Categories.
        /// </summary>
        public void AddNewNonFinancial(DecisionNonFinancial nf)
        {
            if (!NonFinancials.Contains(nf.MetricId))
            {
                NonFinancials.Add(nf.MetricId);
            }
            this.OnPropertyChanged(nameof(SelectedNonFinancials));
        }



        /// <summary>
        /// Restores the default selection in place. Example with budgetOnly false and condition
        /// grade enabled in the defaults: TimeType becomes Horizon, ShowTotalBusinessImpact true,
        /// all core display and budget categories are selected, and planned/unplanned and
        /// direct/indirect stay empty. Categories then gets FinancialComponent, FinancialBudget and
        /// FinancialGrandTotal, plus the Special entries when IsConclusionPage is false.
        /// </summary>
        public void Reset(bool budgetOnly)
        {
            try
            {
                // Set before any property is touched, so the TimeType assignment below counts as a
                // default and not a user change.
                this.resetting = true;
                this.ShowCumulativeValues = false;
                this.TimeType = StampTimeTypeEnum.Horizon;
                this.ShowTotalBusinessImpact = true;
                this.ShowConditionGrade = false;
                // Collections are cleared and refilled rather than replaced, so bindings to the
                // existing instances stay attached.
                this.FinancialComponentCategories.Clear();
                this.FinancialPlannedUnplannedCategories.Clear();
                this.FinancialDirectIndirectCategories.Clear();
                this.FinancialBudgetCategories.Clear();
                if (!budgetOnly)
                {
                    // Only the full layout picks up the condition-grade default; with budgetOnly
                    // true it stays false from the assignment above.
                    this.ShowConditionGrade = DefaultManager.ConditionGradeDefaults.ConditionGradeEnabled;
                    foreach (var c in StampObjective.c_allCoreCategoriesDisplay)
                    {
                        this.FinancialComponentCategories.Add(c);
                    }
                }
                foreach (var c in StampObjective.c_allFinancialBudgetCategories)
                {
                    this.FinancialBudgetCategories.Add((StampCategoryFinancialBudgetEnum)c);
                }

                // Built-in non-financial selections are dropped, but NonFinancials is not cleared.
                // Previously selected metric ids are kept, and the decision's in-use
                // non-financials are added if missing.
                this.NonFinancialBuiltInCategories.Clear();
                foreach (var nf in this.StampDecision.AvailableNonFinancialsInUse)
                {
                    if (!this.NonFinancials.Contains(nf.MetricId))
                    {
                        this.NonFinancials.Add(nf.MetricId);
                    }
                }
                // Categories is rebuilt before the notifications below, so listeners that read it
                // on a change see the reset selection.
                this.BuildCategories();
                this.OnPropertyChanged(nameof(FinancialComponentCategories));
                this.OnPropertyChanged(nameof(FinancialPlannedUnplannedCategories));
                this.OnPropertyChanged(nameof(FinancialDirectIndirectCategories));
                this.OnPropertyChanged(nameof(FinancialBudgetCategories));
                this.OnPropertyChanged(nameof(NonFinancialBuiltInCategories));
                this.OnPropertyChanged(nameof(SelectedFinancialCategories));
                this.OnPropertyChanged(nameof(SelectedFinancialPlannedUnplannedCategories));
                this.OnPropertyChanged(nameof(SelectedFinancialDirectIndirectCategories));
                this.OnPropertyChanged(nameof(SelectedFinancialBudgetCategories));
                this.OnPropertyChanged(nameof(SelectedNonFinancialBuiltInCategories));
                this.OnPropertyChanged(nameof(SelectedNonFinancials));
                // Marks the filter as default again; none of the Selected* setters that would
                // clear this flag are used here.
                this.isDefault = true;
            }
            finally
            {
                // In finally so that an exception, for example from a null StampDecision at the
                // loop above, does not leave TimeType's notifications switched off.
                this.resetting = false;
            }
        }

        /// <summary>
        /// Derives the period range for results from the given decision. Example: PlanningHorizon
        /// 20 in Horizon mode gives min 0, max 19, numPeriods 20 and planningHorizon 20.
        /// ByObjectiveTime with PlanningObjectivePeriod 8 gives max 7 and numPeriods 8.
        /// </summary>
        public void GetPeriodParameters(StampDecision stampDecision, out int minPeriodNumber, out int maxPeriodNumber, out int numPeriods, out int planningHorizon)
        {
            minPeriodNumber = 0;
            maxPeriodNumber = stampDecision.PlanningHorizon - 1;
            if (this.TimeType == StampTimeTypeEnum.ByObjectiveTime)
            {
                // Capped at 256 only in this branch. In Horizon mode max stays PlanningHorizon - 1
                // without a cap, so with PlanningHorizon 300 max is 299 while numPeriods and
                // planningHorizon are both 256.
                maxPeriodNumber = Math.Min(stampDecision.PlanningObjectivePeriod - 1, 256);
            }
            // With min fixed at 0 this is max + 1, limited to 256; a PlanningObjectivePeriod of 0
            // makes max -1 and numPeriods 0.
            numPeriods = Math.Min(maxPeriodNumber - minPeriodNumber + 1, 256);
            planningHorizon = Math.Min(stampDecision.PlanningHorizon, 256);
        }
    }
}
