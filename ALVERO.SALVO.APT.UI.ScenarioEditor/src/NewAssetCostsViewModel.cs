/*
 * Drives the new-asset costs page: it keeps one-off cost totals, direct cost totals and
 * "increasing" cost charts in step with the persisted asset and study. The constructor attaches
 * listeners to the one-off cost collection, the direct costs, the decision version and the
 * storyboard page, then validates the binding group. A cost type change on the asset can seed a
 * lumpy cashflow schedule when the type becomes Periodic, and it rebuilds the chart for the
 * focused element. Charts are looked up by an identifier made of a non-financial name plus a cost
 * slot. A refreshingChart flag stops chart refreshes from re-entering one another.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class NewAssetCostsViewModel : AssetDetailsViewModel, IDynamicChartViewModelProvider
    {
        #region PropertyNames
        /// <summary>
        /// Raised as plain strings, so these must match the TotalOneOffCost and TotalDirectCost
        /// property names exactly, or bound totals will not refresh.
        /// </summary>
        private string totalOneOffCostsPropertyName = "TotalOneOffCost";
        private string totalDirectCostPropertyName = "TotalDirectCost";
        #endregion

        #region Constructor
        /// <summary>
        /// Subscriptions come before validation, so listeners are in place for any change made
        /// while the binding group validates.
        /// </summary>
        public NewAssetCostsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAsset asset, Scenario scenario, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, LifespanAssetTypeEnum.New, asset, scenario, study, decision)
        {
            // Subscribing before the manual call below means any later add or remove goes through
            // the same detach-then-attach pass.
            OneOffCosts.CollectionChanged += OneOffCosts_CollectionChanged;
            // Run once by hand so the one-off costs already in the list get their listeners.
            OneOffCosts_CollectionChanged(this, null);
            // Any change on the direct costs object only re-raises TotalDirectCost; it does not
            // touch the charts.
            SelectedAsset.DirectCosts.PropertyChanged += DirectCosts_PropertyChanged;
            (scenario.DecisionVersion as SimpleModel).PropertyChanged += DecisionVersion_PropertyChanged;
            // PageInstance may be null, in which case the frame redirect in
            // PageInstance_PropertyChanged never runs.
            if (PageInstance != null)
            {
                PageInstance.PropertyChanged += PageInstance_PropertyChanged;
            }
            // The selected asset is registered with the binding group before Validate, so its
            // state is part of the first validation.
            bindingGroup.Items.Add(new BindingGroupItem(SelectedAsset));
            bindingGroup.Validate();
        }
        #endregion // Constructor

        #region Control Visibility
        /// <summary>
        /// Keeps the user off the first-planned-only acquisition frame while one-off costs are
        /// disabled, moving to the first child frame with any other key. If no other child frame
        /// exists, FirstOrDefault yields null and SelectedFrame is set to null.
        /// </summary>
        private void PageInstance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedFrame")
            {
                if (PageInstance.SelectedFrame.StoryboardFrameKey == "NewAsset_Acquisition_FirstPlannedOnly" && !this.OneOffCostsEnabled)
                {
                    //recursion risk
                    PageInstance.PropertyChanged -= PageInstance_PropertyChanged;
                    // Unsubscribing first stops the SelectedFrame change below from re-entering
                    // this handler. The handler is attached again afterwards, so later frame changes
                    // are still checked here.
                    PageInstance.SelectedFrame = PageInstance.ChildFrames.FirstOrDefault(f => f.StoryboardFrameKey != "NewAsset_Acquisition_FirstPlannedOnly");
                    PageInstance.PropertyChanged += PageInstance_PropertyChanged;
                }
            }
        }
        #endregion

        #region Asset changes
        /// <summary>
        /// Base handling runs first, and then the chart list is rebuilt for the newly selected
        /// asset.
        /// </summary>
        protected override void SelectedAssetChanged()
        {
            base.SelectedAssetChanged();
            SetupIncreasingChartsList();
        }
        protected override void selectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.selectedAsset_PropertyChanged(sender, e);
            // EndsWith matches nested property paths as well as bare names, so
            // "DirectCosts.CostType" and "PenaltyCosts.RefreshIncreasingChart" both refresh the
            // focused chart.
            if (e.PropertyName.EndsWith("RefreshIncreasingChart")
                || e.PropertyName.EndsWith("CostType"))
            {
                RefreshIncreasingChart(this.FocussedCostElement, this.FocussedCostElementNF, true);
            }
            // This check needs the dot, so only a CostType nested under a cost object reaches the
            // lumpy schedule handling below.
            if (e.PropertyName.EndsWith(".CostType"))
            {
                // The path prefix picks which schedule to seed. "DowntimePenaltyCosts.…" does not
                // start with "PenaltyCosts", so the three branches never overlap.
                if (e.PropertyName.StartsWith("DirectCosts"))
                {
                    if (Asset.DirectCosts.CostType == CostsTypeEnum.Periodic)
                    {
                        if (this.Asset.DirectCostLumpy == null)
                        {
                            this.Asset.DirectCostLumpy = new LumpyCashflowSchedule(Uow, true);
                        }
                        PopulateLumpyCashflow(Asset.DirectCostLumpy);
                    }
                }
                if (e.PropertyName.StartsWith("PenaltyCosts"))
                {
                    if (Asset.PenaltyCosts.CostType == CostsTypeEnum.Periodic)
                    {
                        if (this.Asset.PenaltyCostLumpy == null)
                        {
                            this.Asset.PenaltyCostLumpy = new LumpyCashflowSchedule(Uow, true);
                        }
                        PopulateLumpyCashflow(Asset.PenaltyCostLumpy);
                    }
                }
                if (e.PropertyName.StartsWith("DowntimePenaltyCosts"))
                {
                    // Downtime reads the cost type from its Duration part rather than from the
                    // downtime object itself.
                    if (Asset.DowntimePenaltyCosts.Duration.CostType == CostsTypeEnum.Periodic)
                    {
                        if (this.Asset.DowntimeLumpy == null)
                        {
                            this.Asset.DowntimeLumpy = new LumpyCashflowSchedule(Uow, true);
                        }
                        PopulateLumpyCashflow(Asset.DowntimeLumpy);
                    }
                }
				// Validation runs after any nested CostType change, whether or not a schedule was
				// seeded.
				bindingGroup.Validate();
            }
        }
        /// <summary>
        /// Only an empty schedule is filled; a schedule that already has entries is left as it is.
        /// With a PlanningHorizon of 3, entries for time points 0, 1, 2 and 3 are added, each with
        /// a zero expected, min and max rate.
        /// </summary>
        private void PopulateLumpyCashflow(LumpyCashflowSchedule lumpyCashflow)
        {
            if (!lumpyCashflow.Cashflows.Any())
            {
                for (int i = 0; i <= LifespanStudy.PlanningHorizon; i++)
                {
                    if (lumpyCashflow.Cashflows.FirstOrDefault(c => Convert.ToInt16(c.TimePoint) == i) == null)
                    {
                        //Not found - add it
                        TimeRate newCashflow = new TimeRate(Uow, i, 0, i + 1) { Rate = new SampleRange(LifespanStudy.Session, 0, 0, 0) };
                        lumpyCashflow.Cashflows.Add(newCashflow);
                        // Only entries created here get this listener, so cashflows already in a
                        // non-empty schedule do not clear the calculated flag through it.
                        newCashflow.PropertyChanged += cashflow_propertyChanged;
                    }
                }
                bindingGroup.Validate();
            }
        }

        /// <summary>
        /// Any edit to an entry's expected, min or max rate sets LifespanStudy.IsNewAssetCalculated
        /// to false. Other property changes on the entry are ignored.
        /// </summary>
        void cashflow_propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.EndsWith("Rate.Expected")
                || e.PropertyName.EndsWith("Rate.Min")
                || e.PropertyName.EndsWith("Rate.Max"))
            {
                LifespanStudy.IsNewAssetCalculated = false;
            }

        } 
        #endregion

        #region Shared Group

        /// <summary>
        /// Each of the seven group names switches between the "NoOneOffs" set and the plain letter
        /// set, so columns are only grouped with columns in the same mode. The OneOffCostsEnabled
        /// setter re-raises all seven names.
        /// </summary>
        public string SharedSizeGroupA { get { if (!OneOffCostsEnabled) { return "NoOneOffsA"; } else { return "A"; } } }
        public string SharedSizeGroupB { get { if (!OneOffCostsEnabled) { return "NoOneOffsB"; } else { return "B"; } } }
        public string SharedSizeGroupC { get { if (!OneOffCostsEnabled) { return "NoOneOffsC"; } else { return "C"; } } }
        public string SharedSizeGroupD { get { if (!OneOffCostsEnabled) { return "NoOneOffsD"; } else { return "D"; } } }
        public string SharedSizeGroupE { get { if (!OneOffCostsEnabled) { return "NoOneOffsE"; } else { return "E"; } } }
        public string SharedSizeGroupF { get { if (!OneOffCostsEnabled) { return "NoOneOffsF"; } else { return "F"; } } }
        public string SharedSizeGroupG { get { if (!OneOffCostsEnabled) { return "NoOneOffsG"; } else { return "G"; } } }
        #endregion

        #region XX One Off Costs
        /// <summary>
        /// Only OneOffCostsEnabled is re-raised here. MainCostsFrameTitle and the SharedSizeGroup
        /// names are not notified on a decision version change.
        /// </summary>
        private void DecisionVersion_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(() => OneOffCostsEnabled);
        }
        #endregion

        #region DirectCost
        private void DirectCosts_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
            RaisePropertyChanged(totalDirectCostPropertyName);
        } 
        #endregion

        #region OneOffCosts
        /// <summary>
        /// Every current item is first detached and then attached again, so each item holds exactly
        /// one subscription however often this runs. It runs once from the constructor with null
        /// args, which this method never reads.
        /// </summary>
        private void OneOffCosts_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            // Remove previous property changed handler
            foreach (LifespanOneOffCost oneOffCost in OneOffCosts)
            {
                oneOffCost.Cost.PropertyChanged -= oneOffCost_Cost_PropertyChanged;
                oneOffCost.PropertyChanged -= oneOffCost_PropertyChanged;
            }

            // Add property change notification
            foreach (LifespanOneOffCost oneOffCost in OneOffCosts)
            {
                oneOffCost.Cost.PropertyChanged += oneOffCost_Cost_PropertyChanged;
                oneOffCost.PropertyChanged += oneOffCost_PropertyChanged;
            }

            // Both totals are raised because TotalDirectCost returns the one-off total whenever a
            // study exists.
            RaisePropertyChanged(totalOneOffCostsPropertyName);
            RaisePropertyChanged(totalDirectCostPropertyName);
        }

        private void oneOffCost_Cost_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(totalOneOffCostsPropertyName);
            RaisePropertyChanged(totalDirectCostPropertyName);
        }

        private void oneOffCost_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // On the cost item itself, only a NonFinancialForUI change affects the totals. Value
            // edits arrive through the Cost object's handler instead.
            if (e.PropertyName == "NonFinancialForUI")
            {
                RaisePropertyChanged(totalOneOffCostsPropertyName);
                RaisePropertyChanged(totalDirectCostPropertyName);
            }
        }

        /// <summary>
        /// This reads the study's CurrentAsset, not SelectedAsset, so LifespanStudy must be set
        /// before the constructor subscribes to this collection.
        /// </summary>
        public XPCollection<LifespanOneOffCost> OneOffCosts { get { return LifespanStudy.CurrentAsset.OneOffCosts; } }
        /// <summary>
        /// Uses the acquisition-only title while one-off costs are disabled, and the
        /// first-and-subsequent title otherwise.
        /// </summary>
        public string MainCostsFrameTitle
        {
            get
            {
                if (!this.OneOffCostsEnabled)
                {
                    return TranslationManager.GetTranslation("Lifespan.NewAssetCosts.Acquisition.FrameTitle");
                }
                else
                {
                    return TranslationManager.GetTranslation("Lifespan.NewAssetCosts.FirstAndSubsequent.FrameTitle");
                }
            }
        }

        /// <summary>
        /// With no study, this returns a new, empty SampleRangeCalc rather than null. With a study,
        /// the total comes from GetOneOffCostsTotal called with a null argument.
        /// </summary>
        public SampleRangeCalc TotalOneOffCost
        {
            get
            {
                if (LifespanStudy != null)
                {
                    return LifespanStudy.GetOneOffCostsTotal(null);
                }
                else
                {
                    return new SampleRangeCalc();
                }
            }
        }
        /// <summary>
        /// With a study, this returns exactly TotalOneOffCost, which is why every one-off change
        /// raises both names.
        /// </summary>
        public SampleRangeCalc TotalDirectCost
        {
            get
            {
                if (LifespanStudy != null)
                {
                    return this.TotalOneOffCost;
                }
                else
                {
                    return new SampleRangeCalc();
                }
            }
        }
        /// <summary>
        /// The getter is true when the study or the decision is missing. Otherwise it needs a
        /// current asset, a decision that is not like-for-like, and a study that is not
        /// like-for-like. For example, HasCurrentAsset true, decision LikeForLike false and study
        /// LikeForLike true gives false.
        /// </summary>
        public bool OneOffCostsEnabled
        {
            get
            {
                return this.LifespanStudy == null || this.SelectedLifespanDecision == null || ((LifespanStudy.HasCurrentAsset && !SelectedLifespanDecision.LikeForLike) && !LifespanStudy.LikeForLike);
            }
            set
            {
                // The setter only stores the inverse in the study's LikeForLike flag. Setting true
                // can still read back false because of the decision flag, and with no study
                // nothing is stored or raised.
                if (LifespanStudy != null)
                {
                    LifespanStudy.LikeForLike = !value;
                    OnPropertyChanged("OneOffCostsEnabled");
                    OnPropertyChanged("TotalDirectCost");
                    OnPropertyChanged("SharedSizeGroupA");
                    OnPropertyChanged("SharedSizeGroupB");
                    OnPropertyChanged("SharedSizeGroupC");
                    OnPropertyChanged("SharedSizeGroupD");
                    OnPropertyChanged("SharedSizeGroupE");
                    OnPropertyChanged("SharedSizeGroupF");
                    OnPropertyChanged("SharedSizeGroupG");
                }
            }
        }
        /// <summary>
        /// This is the same test as OneOffCostsEnabled but without the study's LikeForLike flag, so
        /// it reflects only the asset and the decision.
        /// </summary>
        public bool OneOffCostsEnabledForDecision
        {
            get
            {
                return this.LifespanStudy == null || this.SelectedLifespanDecision == null || (LifespanStudy.HasCurrentAsset && !SelectedLifespanDecision.LikeForLike);
            }
        }
        private NamedCost selected1OffCost;
        /// <summary>
        /// The selection is typed as NamedCost, but removal casts it to LifespanOneOffCost.
        /// </summary>
        public NamedCost Selected1OffCost
        {
            get { return selected1OffCost; }
            set
            {
                selected1OffCost = value;
                OnPropertyChanged("Selected1OffCost");
            }
        }

        public List<IDecisionNonFinancial> DecisionNonFinancials
        {
            get { return this.LifespanDecision.AvailableNonFinancialsWithCurrencyDefault; }
        }
        #endregion XX One Off Costs

        #region Commands
        /// <summary>
        /// The command is created on first read and reused afterwards.
        /// </summary>
        protected DelegateCommand add1OffCostCommandCommand;
        public ICommand Add1OffCostCommand
        {
            get
            {
                if (add1OffCostCommandCommand == null)
                {
                    add1OffCostCommandCommand = new DelegateCommand(Add1OffCostCommandExecute, Add1OffCostCommandCanExecute);
                }
                return add1OffCostCommandCommand;
            }
        }
        /// <summary>
        /// Adding is always allowed.
        /// </summary>
        public bool Add1OffCostCommandCanExecute()
        {
            return true;
        }
        /// <summary>
        /// The new cost is created in the view model's Uow. Adding it fires CollectionChanged,
        /// which attaches listeners and raises the totals, and then the new cost becomes the
        /// selection.
        /// </summary>
        private void Add1OffCostCommandExecute()
        {
            LifespanOneOffCost cost = new LifespanOneOffCost(Uow, true);
            OneOffCosts.Add(cost);
            this.Selected1OffCost = cost;
        }

        protected DelegateCommand remove1OffCostCommandCommand;
        public ICommand Remove1OffCostCommand
        {
            get
            {
                if (remove1OffCostCommandCommand == null)
                {
                    remove1OffCostCommandCommand = new DelegateCommand(Remove1OffCostCommandExecute, Remove1OffCostCommandCanExecute);
                }
                return remove1OffCostCommandCommand;
            }
        }
        /// <summary>
        /// Removal needs a selected cost.
        /// </summary>
        public bool Remove1OffCostCommandCanExecute()
        {
            return this.Selected1OffCost != null;
        }
        private void Remove1OffCostCommandExecute()
        {
            // The cast throws InvalidCastException if the selection is a NamedCost of another
            // type. The selection is not cleared after removal.
            OneOffCosts.Remove((LifespanOneOffCost)Selected1OffCost);
        }
        #endregion

        #region Increasing Charts
        /// <summary>
        /// Each of the three cost slots is refreshed once for the base (no non-financial) cost and
        /// once per detailed cost's non-financial name. selectChart is false here, so a chart is
        /// only selected when none is selected yet.
        /// </summary>
        private void SetupIncreasingChartsList()
        {
            if (SelectedAsset != null)
            {
                this.RefreshIncreasingChart("DirectCosts", "");
                this.RefreshIncreasingChart("DowntimeDuration", "");
                this.RefreshIncreasingChart("PenaltyCosts", "");

                foreach (LifespanDetailedCost lifespanDetailedCost in SelectedAsset.LifespanDetailedCosts)
                {
                    this.RefreshIncreasingChart("DirectCosts", lifespanDetailedCost.NonFinancialName);
                    this.RefreshIncreasingChart("DowntimeDuration", lifespanDetailedCost.NonFinancialName);
                    this.RefreshIncreasingChart("PenaltyCosts", lifespanDetailedCost.NonFinancialName);
                }
            }
        }

        private string focussedCostElement;
        /// <summary>
        /// Changing the focused element rebuilds its chart and selects it. Setting the same value
        /// again does nothing.
        /// </summary>
        public string FocussedCostElement
        {
            get { return focussedCostElement; }
            set
            {
                if (focussedCostElement != value)
                {
                    focussedCostElement = value;
                    RefreshIncreasingChart(value, this.focussedCostElementNF, true);
                }
            }
        }
        private string focussedCostElementNF;
        /// <summary>
        /// This pairs with FocussedCostElement; a change here rebuilds and selects the chart for
        /// the current element under the new non-financial name.
        /// </summary>
        public string FocussedCostElementNF
        {
            get { return focussedCostElementNF; }
            set
            {
                if (focussedCostElementNF != value)
                {
                    focussedCostElementNF = value;
                    RefreshIncreasingChart(FocussedCostElement, focussedCostElementNF, true);
                }
            }
        }

        /// <summary>
        /// Resolves the detailed cost to chart and maps alias IDs onto a canonical slot: "Downtime"
        /// and "DowntimePenaltyCosts" become "DowntimeDuration", and "DirectCosts" becomes
        /// "DirectCosts1". An unknown ID leaves costsToUse null, so nothing is drawn or removed.
        /// </summary>
        private void RefreshIncreasingChart(string internalID, string nfName, bool selectChart = false)
        {
            // This returns at once during a refresh, so nested property changes raised while a
            // chart is built cannot start another refresh.
            if (refreshingChart) { return; }
            if (SelectedAsset != null)
            {
                string subID = internalID;
                string yUnit = this.CurrencySymbol;
                IDetailedCostBase dc = null;
                if (string.IsNullOrWhiteSpace(nfName))
                {
                    dc = SelectedAsset.GetDetailedCost(null);
                }
                else
                {
                    dc = SelectedAsset.GetDetailedCostByName(this.SelectedLifespanDecision.AvailableNonFinancials, nfName);
                    // A non-financial chart uses that non-financial's unit, falling back to an
                    // empty string when the cost or its unit is missing.
                    yUnit = dc?.NonFinancial?.Unit ?? "";
                }
                if (dc != null)
                {
                    BasicCosts costsToUse = null;
                    string uiTitle = "";
                    switch (internalID)
                    {
                        case "DirectCosts":
                        case "DirectCosts1":
                            subID = "DirectCosts1";
                            costsToUse = dc.DirectCosts1;
                            uiTitle = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + TranslationManager.GetTranslation("Lifespan.NewAssetCosts.Acquisition.FrameTitle") + " - " + TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts");
                            break;
                        case "Downtime":
                        case "DowntimeDuration":
                        case "DowntimePenaltyCosts":
                            subID = "DowntimeDuration";
                            costsToUse = dc.DowntimePenaltyCosts.Duration;
                            uiTitle = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + TranslationManager.GetTranslation("Lifespan.NewAssetCosts.Acquisition.FrameTitle") + " - " + EnterpriseDefaults.DowntimeLabel + " " + TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.Duration");
                            // Downtime always uses the downtime unit label, even when a
                            // non-financial was chosen.
                            yUnit = this.DowntimeUnitPluralLabel;
                            break;
                        case "PenaltyCosts":
                            subID = "PenaltyCosts";
                            costsToUse = dc.PenaltyCosts;
                            uiTitle = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + TranslationManager.GetTranslation("Lifespan.NewAssetCosts.Acquisition.FrameTitle") + " - " + TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts");
                            break;
                        default:

                            break;
                    }
                    if (costsToUse != null)
                    {
                        if (!string.IsNullOrWhiteSpace(nfName))
                        {
                            uiTitle += " - " + nfName;
                        }
                        // The chart key is nfName plus the slot. With a null or empty nfName,
                        // "DirectCosts" becomes the key "DirectCosts1"; with a name X it becomes
                        // "XDirectCosts1".
                        this.RefreshIncreasingChart(costsToUse, nfName + subID, uiTitle, yUnit, selectChart);
                    }
                }
            }
        }

        /// <summary>
        /// Only an Increasing cost type gets a chart. Any other type hides and removes an existing
        /// chart with that key. The flag is reset in finally so an exception does not block later
        /// refreshes.
        /// </summary>
        private void RefreshIncreasingChart(BasicCosts basicCosts, string internalID, string uiTitle, string yUnit, bool selectChart = true)
        {
            if (!refreshingChart)
            {
                try
                {
                    this.refreshingChart = true;

                    // Identifiers are expected to be unique in Charts; only the first match is
                    // reused or removed.
                    ChartViewModel chartVM = Charts.FirstOrDefault(cvm => cvm.Identifier == internalID);
                    if (basicCosts.CostType == CostsTypeEnum.Increasing)
                    {
                        if (chartVM == null)
                        {
                            ChartViewModel newCVM = new ChartViewModel(internalID);
                            CommonCharts.UpdateIncreasingCostsChart(this, basicCosts, newCVM, uiTitle,
                                TranslationManager.GetTranslation("Lifespan.Graphs.Increasing.Xaxis",
                                TranslationManager.GetTranslation($"Lifespan.Graphs.General.Xaxis_Time_{this.AssetTypeString}"),
                                this.TimeUnitPluralLabelWithoutBrackets), yUnit, this.Defaults);
                            // The costs object is stored on the chart so that RefreshChartData can
                            // rebuild it later without looking the cost up again.
                            newCVM.SubIdentifier = basicCosts;
                            this.Charts.Add(newCVM);
                            // A caller asking for selection always wins; otherwise the new chart
                            // is selected only when nothing is selected.
                            if (selectChart || this.SelectedChart == null)
                            { this.SelectedChart = newCVM; }
                        }
                        else // amend existing single chartVM
                        {
                            RefreshChartData(chartVM);
                            if (selectChart || this.SelectedChart == null)
                            { this.SelectedChart = chartVM;  }
                        }
                    }
                    else
                    {
                        if (chartVM != null)
                        {
                            chartVM.HasData = false;
                            chartVM.HideChart();
                            // Removal does not change SelectedChart, so a removed chart can remain
                            // selected.
                            Charts.Remove(chartVM);
                        }
                    }
                }
                finally
                {
                    this.refreshingChart = false;
                }
            }
        }

        /// <summary>
        /// This guard is shared by both RefreshIncreasingChart overloads.
        /// </summary>
        private bool refreshingChart = false;

        private ObservableCollection<ChartViewModel> charts;
        /// <summary>
        /// Created lazily, so Charts is never null when read.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                if (charts == null)
                {
                    charts = new ObservableCollection<ChartViewModel>();
                }
                return charts;
            }
        }
        private ChartViewModel selectedChart;
        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                // The notification is raised only when a different chart is assigned.
                if (selectedChart != value)
                {
                    selectedChart = value;
                    OnPropertyChanged("SelectedChart");
                }
            }
        }
        /// <summary>
        /// Rebuilds a chart from the BasicCosts held in SubIdentifier, reusing its current title
        /// and axis titles. Without a selected asset, a BasicCosts, or a valid cost, the chart is
        /// marked as having no data and hidden.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if(chartVMToRefresh.SubIdentifier is BasicCosts)
            {
                BasicCosts dc = chartVMToRefresh.SubIdentifier as BasicCosts;
                if (SelectedAsset != null && dc != null && dc.IsValid)
                {
                    CommonCharts.UpdateIncreasingCostsChart(this, dc, chartVMToRefresh, chartVMToRefresh.ChartSettings.ChartTitle, chartVMToRefresh.ChartSettings.XAxisTitle, chartVMToRefresh.ChartSettings.YAxisTitle,this.Defaults);
                    chartVMToRefresh.HasData = true;
                    chartVMToRefresh.ShowChart();
                }
                else
                {
                    chartVMToRefresh.HasData = false;
                    chartVMToRefresh.HideChart();
                }
            }
            else
            {
                chartVMToRefresh.HasData = false;
                chartVMToRefresh.HideChart();
            }
        }
        #endregion

        #region IStoryboardPage Members
        public int StoryboardOrder
        {
            get
            {
                // A fixed value of 10.
                return 10;
            }
        }
        /// <summary>
        /// A missing offset counts as 0, and a negative offset gives null. Otherwise the displayed
        /// year is offset plus one, so an offset of 2 shows year 3.
        /// </summary>
        public string FirstOpportunityYear
        {
            get
            {
                double offset = OpportunityOffset.HasValue ? OpportunityOffset.Value : 0;
                if (offset < 0)
                {
                    return null;
                }
                return TranslationManager.GetTranslation("Lifespan.Opportunity.OpportunityInterval.FirstOpportunityYear", this.TimeUnitSingularLabel, offset + 1);
            }
        }

        /// <summary>
        /// Reads and writes go straight to the study, which must not be null. The setter raises
        /// FirstOpportunityYear but not OpportunityOffset itself.
        /// </summary>
        public double? OpportunityOffset
        {
            get
            {
                return this.LifespanStudy.OpportunityOffset;
            }
            set
            {
                this.LifespanStudy.OpportunityOffset = value;
                OnPropertyChanged("FirstOpportunityYear");
            }
        }

        #endregion
    }

}
