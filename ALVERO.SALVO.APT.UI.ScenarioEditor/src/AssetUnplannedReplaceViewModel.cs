/*
 * Edits one unplanned replacement of a lifespan asset and manages the charts that describe it. The
 * constructor registers the replacement for validation and builds the charts. It also subscribes
 * to change events on both the replacement and the asset, so the header, visibility, validation
 * and notifications follow later edits. The fixed charts are survival, hazard and failure density,
 * plus a from-new survival chart for current assets; each calculate command rebuilds one of them
 * through LifespanCharts and selects it. Increasing-cost charts are added to or removed from the
 * same Charts collection as each cost's type becomes or stops being Increasing. RefreshChartData
 * refreshes either kind, telling them apart by the chart's SubIdentifier.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class AssetUnplannedReplaceViewModel : LifespanAssetViewModelBase, IChartViewModelProvider
    {
        #region Constructors and Initialisation

        /// <summary>
        /// Order matters: the UnplannedReplace assignment runs SetupIncreasingChartsList first, so
        /// any increasing-cost charts enter Charts ahead of the fixed charts added later in this
        /// constructor.
        /// </summary>
        public AssetUnplannedReplaceViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAssetTypeEnum lifespanAssetType,
            LifespanAsset asset, UnplannedReplace unplannedReplace, ReplaceRestoreCollection<UnplannedReplace> allAssetReplaces, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
        {
            HandlesOwnEnabledFields = true;

            this.allAssetReplaces = allAssetReplaces;

            HeaderCaption = unplannedReplace.DisplayName;
            InternalRef = unplannedReplace.InternalName;
            // Goes through the property setter rather than the field, so the increasing-cost
            // charts for this replacement are built here.
            UnplannedReplace = unplannedReplace;
            bindingGroup.Items.Add(new BindingGroupItem(this.unplannedReplace, true, false));
            // Validates once at load so the validation state behind IsValid, which gates most
            // calculate commands, starts from the loaded values rather than waiting for the first
            // edit.
            bindingGroup.Validate(null);
            // Subscribed only after the setter has run, so building the initial charts raises no
            // handler calls from this view model.
            this.unplannedReplace.PropertyChanged += UnplannedReplace_PropertyChanged;
            IsVisible = unplannedReplace.InUse;

            // Each fixed chart gets this view model as SubIdentifier; RefreshChartData relies on
            // that to send them down the Identifier switch instead of the BasicCosts path.
            survivalChart = new ChartViewModel("Survival");
            survivalChart.SubIdentifier = this;
            survivalChart.Reset(this, TranslationManager.GetTranslation("Lifespan.Graphs.UnplannedSurvival.Title", AssetTypeFriendlyString, unplannedReplace.DisplayName));

            hazardChart = new ChartViewModel("Hazard");
            hazardChart.SubIdentifier = this;
            hazardChart.Reset(this, TranslationManager.GetTranslation("Lifespan.Graphs.UnplannedHazard.Title", AssetTypeFriendlyString, unplannedReplace.DisplayName));
            failureChart = new ChartViewModel("Failure");
            failureChart.SubIdentifier = this;
            failureChart.Reset(this, TranslationManager.GetTranslation("Lifespan.Graphs.UnplannedFailureDensity.Title", AssetTypeFriendlyString, unplannedReplace.DisplayName));

            Charts.Add(survivalChart);
            // Only current assets get the from-new survival chart; otherwise the field stays null
            // and CalculateFromNewSurvivalCurveCommand cannot execute.
            if (IsForCurrentAsset)
            {
                fromNewSurvivalChart = new ChartViewModel("FromNewSurvival");
                fromNewSurvivalChart.SubIdentifier = this;
                fromNewSurvivalChart.Reset(this, TranslationManager.GetTranslation("Lifespan.Graphs.UnplannedFromNewSurvival.Title", AssetTypeFriendlyString, unplannedReplace.DisplayName));
                Charts.Add(fromNewSurvivalChart);
            }
            Charts.Add(hazardChart);
            Charts.Add(failureChart);
            // Overrides any increasing-cost chart that was auto-selected during setup because
            // SelectedChart was still null at that point.
            SelectedChart = SurvivalChart;
            Asset.PropertyChanged += SelectedAsset_PropertyChanged;
        }

        /// <summary>
        /// FailureModes changes on the asset re-read the replacement's InUse and DisplayName. A
        /// CurrentAge change revalidates only for a current asset, whose age the from-new survival
        /// calculation uses.
        /// </summary>
        private void SelectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FailureModes")
            {
                IsVisible = UnplannedReplace.InUse;
                HeaderCaption = UnplannedReplace.DisplayName;
            }
            if (IsForCurrentAsset && e.PropertyName == "CurrentAge")
                bindingGroup.Validate(null);
        }

        /// <summary>
        /// Dispatches on the replacement's changed property. Whatever the branch, it then raises
        /// DeteriorationIsRange, so that flag is re-evaluated after every change to the
        /// replacement.
        /// </summary>
        private void UnplannedReplace_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("DisplayName"))
            {
                HeaderCaption = this.unplannedReplace.DisplayName;
            }
            else if (e.PropertyName == "UnplannedRiskTypeValue")
            {
                OnPropertyChanged("IsCumulative");
                OnPropertyChanged("IsUnderlyingRandomRate");
            }
            else if (e.PropertyName.Equals("InUse"))
            {
                IsVisible = unplannedReplace.InUse;
            }
            else if (e.PropertyName.EndsWith("RefreshIncreasingChart") || e.PropertyName.EndsWith("CostType"))
            {
                RefreshIncreasingChart(FocussedCostElement, FocussedCostElementNF, true);
            }

            OnPropertyChanged("DeteriorationIsRange");
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Returns null for assets that are not current; callers such as CalcFromNewSurvivalData
        /// check IsForCurrentAsset before reading CurrentAge.
        /// </summary>
        public LifespanPreCyclicAsset CurrentAsset
        {
            get
            {
                if (!IsForCurrentAsset)
                    return null;
                return (LifespanPreCyclicAsset)Asset;
            }
        }

        private UnplannedReplace unplannedReplace;

        /// <summary>
        /// The setter has no equality check: every assignment, even of the same instance, re-runs
        /// SetupIncreasingChartsList before notifying.
        /// </summary>
        public UnplannedReplace UnplannedReplace
        {
            get { return unplannedReplace; }
            set
            {
                unplannedReplace = value;
                SetupIncreasingChartsList();
                OnPropertyChanged("UnplannedReplace");
            }
        }

        /// <summary>
        /// Frame titles join the failure modes of one probability group with commas and pass the
        /// list as the translation argument. Down, Mid and Right feed the introduced, random and
        /// deterioration frames, and each title is empty when there is no replacement.
        /// </summary>
        public string InitialFrameTitle
        {
            get
            {
                if (UnplannedReplace != null)
                    return TranslationManager.GetTranslation("Lifespan.UnplannedReplace.IntroducedRisks.FrameTitle", string.Join<FailureMode>(",", UnplannedReplace.FailureModesProbabilityDown));
                else
                    return string.Empty;
            }

        }

        public string RandomFrameTitle
        {
            get
            {
                if (UnplannedReplace != null)
                    return TranslationManager.GetTranslation("Lifespan.UnplannedReplace.RandomRisks.FrameTitle", string.Join<FailureMode>(",", UnplannedReplace.FailureModesProbabilityMid));
                else
                    return string.Empty;

            }
        }

        public string DeteriorationFrameTitle
        {
            get
            {
                if (UnplannedReplace != null)
                    return TranslationManager.GetTranslation("Lifespan.UnplannedReplace.DeteriorationRisks.FrameTitle", string.Join<FailureMode>(",", UnplannedReplace.FailureModesProbabilityRight));
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// New assets use the plain costs-and-consequences title; others use the CA variant.
        /// </summary>
        public string CostsFrameTitle
        {
            get
            {
                if (UnplannedReplace != null)
                {
                    if (IsForNewAsset)
                        return TranslationManager.GetTranslation("Lifespan.UnplannedReplace.CostsAndConsequences.FrameTitle");
                    return TranslationManager.GetTranslation("Lifespan.UnplannedReplace.CostsAndConsequencesCA.FrameTitle");
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// The setter ignores the incoming value and always sets Cumulative, so only a true
        /// assignment, as when a radio button is checked, is meaningful. The opposite flag is
        /// notified through the UnplannedRiskTypeValue branch of the replacement's change handler.
        /// </summary>
        public bool IsCumulative
        {
            get
            {
                return (UnplannedReplace.UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative);
            }
            set
            {
                UnplannedReplace.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
                OnPropertyChanged("IsCumulative");
            }
        }

        /// <summary>
        /// Mirrors IsCumulative: any assignment sets UnderlyingRandomRate, whatever value is
        /// assigned.
        /// </summary>
        public bool IsUnderlyingRandomRate
        {
            get
            {
                return (UnplannedReplace.UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate);
            }
            set
            {
                UnplannedReplace.UnplannedRiskType = BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
                OnPropertyChanged("IsUnderlyingRandomRate");
            }
        }

        /// <summary>
        /// The three refresh flags are only stored and notified; nothing in this class reads them
        /// besides their properties.
        /// </summary>
        bool refreshSurvivalCurve = false;
        

        public bool RefreshSurvivalCurve
        {
            get { return refreshSurvivalCurve; }
            set
            {
                refreshSurvivalCurve = value;
                OnPropertyChanged("RefreshSurvivalCurve");
            }
        }

        bool refreshHazardRateCurve = false;
        

        public bool RefreshHazardRateCurve
        {
            get { return refreshHazardRateCurve; }
            set
            {
                refreshHazardRateCurve = value;
                OnPropertyChanged("RefreshHazardRateCurve");
            }
        }

        bool refreshFailureDensityCurve = false;
        

        public bool RefreshFailureDensityCurve
        {
            get { return refreshFailureDensityCurve; }
            set
            {
                refreshFailureDensityCurve = value;
                OnPropertyChanged("RefreshFailureDensityCurve");
            }
        }

        /// <summary>
        /// True when either the deterioration-by-period or the start-period value is a range. It
        /// throws if no replacement is set, unlike the frame titles, which check for null.
        /// </summary>
        public bool DeteriorationIsRange
        {
            get { return (UnplannedReplace.AgeRelatedDeteriorationByPeriod.IsRange || UnplannedReplace.AgeRelatedDeteriorationStartPeriod.IsRange); }
        }
        #endregion

        #region Charts

        #region Data Members

        private ChartViewModel survivalChart;
        private ChartViewModel fromNewSurvivalChart;
        private ChartViewModel hazardChart;
        private ChartViewModel failureChart;
        /// <summary>
        /// Holds the fixed charts and the dynamic increasing-cost charts, which are told apart by
        /// Identifier.
        /// </summary>
        private ObservableCollection<ChartViewModel> charts;
        private ChartViewModel selectedChart;

        /// <summary>
        /// Used only by the failure density calculation, which receives all of the asset's
        /// replacements and not just this one.
        /// </summary>
        ReplaceRestoreCollection<UnplannedReplace> allAssetReplaces;
        #endregion

        #region Properties

        public ChartViewModel SurvivalChart
        {
            get { return survivalChart; }
            set
            {
                survivalChart = value;
                OnPropertyChanged("SurvivalChart");
            }
        }

        public ChartViewModel FromNewSurvivalChart
        {
            get { return fromNewSurvivalChart; }
            set
            {
                fromNewSurvivalChart = value;
                OnPropertyChanged("FromNewSurvivalChart");
            }
        }

        public ChartViewModel HazardChart
        {
            get { return hazardChart; }
            set
            {
                hazardChart = value;
                OnPropertyChanged("HazardChart");
            }
        }

        public ChartViewModel FailureChart
        {
            get { return failureChart; }
            set
            {
                failureChart = value;
                OnPropertyChanged("FailureChart");
            }
        }

        /// <summary>
        /// Created lazily because the UnplannedReplace setter in the constructor adds
        /// increasing-cost charts before any fixed chart exists.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get { if (charts == null) charts = new ObservableCollection<ChartViewModel>(); return charts; }
        }

        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        #endregion

        #region Commands

        #region CalculateSurvivalCurveCommand
        protected DelegateCommand<string> calculateSurvivalCurveCommand;


        public ICommand CalculateSurvivalCurveCommand
        {
            get
            {
                // Commands are created on first access and cached; availability is decided by the
                // paired CanExecute method.
                if (calculateSurvivalCurveCommand == null) calculateSurvivalCurveCommand = new DelegateCommand<string>(CalculateSurvivalCurveCommandExecute, CalculateSurvivalCurveCommandCanExecute); return calculateSurvivalCurveCommand;
            }
        }

        public bool CalculateSurvivalCurveCommandCanExecute(string parameter)
        {
            return IsValid;
        }
        /// <summary>
        /// Clears the focus fields directly rather than through their setters, so no
        /// increasing-cost chart is rebuilt or selected. It then recalculates and shows the
        /// survival chart.
        /// </summary>
        private void CalculateSurvivalCurveCommandExecute(string parameter)
        {
            this.focussedCostElementNF = null;
            this.focussedCostElement = null;
            CalcSurvivalData();
            SelectedChart = SurvivalChart;
            SelectedChart.ShowChart();
        }

        private void CalcSurvivalData()
        {
            LifespanCharts.UpdateSurvivalChart(this, AssetTypeString, AssetTypeFriendlyString, IsForCurrentAsset, UnplannedReplace, SurvivalChart, this.Defaults);
        }

        #endregion

        #region CalculateFromNewSurvivalCurveCommand
        protected DelegateCommand<string> calculateFromNewSurvivalCurveCommand;


        public ICommand CalculateFromNewSurvivalCurveCommand
        {
            get { if (calculateFromNewSurvivalCurveCommand == null) calculateFromNewSurvivalCurveCommand = new DelegateCommand<string>(CalculateFromNewSurvivalCurveCommandExecute, CalculateFromNewSurvivalCurveCommandCanExecute); return calculateFromNewSurvivalCurveCommand; }
        }

        /// <summary>
        /// Gated on the asset being current, not on IsValid, unlike the other three calculate
        /// commands.
        /// </summary>
        public bool CalculateFromNewSurvivalCurveCommandCanExecute(string parameter)
        {
            return IsForCurrentAsset;
        }

        private void CalculateFromNewSurvivalCurveCommandExecute(string parameter)
        {
            this.focussedCostElementNF = null;
            this.focussedCostElement = null;
            CalcFromNewSurvivalData();
            SelectedChart = FromNewSurvivalChart;
            SelectedChart.ShowChart();
        }

        private void CalcFromNewSurvivalData()
        {
            // Guards the CurrentAsset access: CurrentAsset is null for other asset kinds, so
            // CurrentAge would otherwise fail.
            if (IsForCurrentAsset)
            {
                LifespanCharts.UpdateFromNewSurvivalChart(this, AssetTypeString, AssetTypeFriendlyString, IsForCurrentAsset, CurrentAsset.CurrentAge, UnplannedReplace, FromNewSurvivalChart, this.Defaults);
            }

        }

        #endregion

        #region CalculateHazardRateCurveCommand
        protected DelegateCommand<string> calculateHazardRateCurveCommand;


        public ICommand CalculateHazardRateCurveCommand
        {
            get { if (calculateHazardRateCurveCommand == null) calculateHazardRateCurveCommand = new DelegateCommand<string>(CalculateHazardRateCurveCommandExecute, CalculateHazardRateCurveCommandCanExecute); return calculateHazardRateCurveCommand; }
        }

        public bool CalculateHazardRateCurveCommandCanExecute(string parameter)
        {
            return IsValid;
        }

        /// <summary>
        /// Same pattern as the survival command: drop the cost focus, recalculate, then select and
        /// show.
        /// </summary>
        private void CalculateHazardRateCurveCommandExecute(string parameter)
        {
            this.focussedCostElementNF = null;
            this.focussedCostElement = null;
            CalcHazardData();
            SelectedChart = HazardChart;
            SelectedChart.ShowChart();
        }
        private void CalcHazardData()
        {
            LifespanCharts.UpdateHazardChart(this, AssetTypeString, AssetTypeFriendlyString, IsForCurrentAsset, UnplannedReplace, HazardChart, this.Defaults);
        }

        #endregion

        #region CalculateFailureDensityCommand
        protected DelegateCommand<string> calculateFailureDensityCommand;


        public ICommand CalculateFailureDensityCommand
        {
            get { if (calculateFailureDensityCommand == null) calculateFailureDensityCommand = new DelegateCommand<string>(CalculateFailureDensityCommandExecute, CalculateFailureDensityCommandCanExecute); return calculateFailureDensityCommand; }
        }

        public bool CalculateFailureDensityCommandCanExecute(string parameter)
        {
            return IsValid;
        }

        private void CalculateFailureDensityCommandExecute(string parameter)
        {
            this.focussedCostElementNF = null;
            this.focussedCostElement = null;
            CalcFailureData();
            SelectedChart = FailureChart;
            SelectedChart.ShowChart();
        }

        private void CalcFailureData()
        {
            // Unlike the other chart updates, failure density also receives allAssetReplaces.
            LifespanCharts.UpdateFailureDensityChart(this, AssetTypeString, AssetTypeFriendlyString, IsForCurrentAsset, UnplannedReplace, FailureChart, this.Defaults, this.allAssetReplaces);
        }

        #endregion

        #region RefreshChartData
        /// <summary>
        /// Increasing-cost charts carry their BasicCosts in SubIdentifier and are redrawn with
        /// their own stored titles; they show only if that cost is valid. Fixed charts recalculate
        /// by Identifier and show only when the whole view model is valid.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if (chartVMToRefresh.SubIdentifier is BasicCosts)
            {
                var increaseCost = chartVMToRefresh.SubIdentifier as BasicCosts;
                if (UnplannedReplace != null && increaseCost != null && increaseCost.IsValid)
                {
                    CommonCharts.UpdateIncreasingCostsChart(this, increaseCost, chartVMToRefresh, chartVMToRefresh.ChartSettings.ChartTitle
                        , chartVMToRefresh.ChartSettings.XAxisTitle, chartVMToRefresh.ChartSettings.YAxisTitle, this.Defaults);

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
                // An Identifier that matches no case still sets HasData and shows the chart,
                // without recalculating anything.
                if (IsValid == true)
                {
                    switch (chartVMToRefresh.Identifier)
                    {
                        case "Survival":
                            CalcSurvivalData();
                            break;
                        case "FromNewSurvival":
                            CalcFromNewSurvivalData();
                            break;
                        case "Hazard":
                            CalcHazardData();
                            break;
                        case "Failure":
                            CalcFailureData();
                            break;
                    }

                    chartVMToRefresh.HasData = true;
                    chartVMToRefresh.ShowChart();
                }
                else
                {
                    chartVMToRefresh.HasData = false;
                    chartVMToRefresh.HideChart();
                }
            }
        }
        #endregion
        #region Increasing Charts

        #region Data Members

        /// <summary>
        /// Together these name the focused increasing-cost chart. For example, element PenaltyCosts
        /// with non-financial Safety gives the chart Identifier SafetyPenaltyCosts, and a blank
        /// non-financial gives just PenaltyCosts.
        /// </summary>
        private string focussedCostElement;
        private string focussedCostElementNF;
        #endregion


        /// <summary>
        /// Tries the three cost kinds for the replacement's overall costs, then for each
        /// failure-mode detailed cost by its non-financial name, without selecting. Only costs
        /// whose type is Increasing end up with a chart.
        /// </summary>
        void SetupIncreasingChartsList()
        {
            if (UnplannedReplace != null)
            {
                RefreshIncreasingChart("DirectCosts", "", false);
                RefreshIncreasingChart("DowntimeDuration", "", false);
                RefreshIncreasingChart("PenaltyCosts", "", false);

                foreach (var fmdc in UnplannedReplace.FailureModeDetailedCosts)
                {
                    RefreshIncreasingChart("DirectCosts", fmdc.NonFinancialName, false);
                    RefreshIncreasingChart("DowntimeDuration", fmdc.NonFinancialName, false);
                    RefreshIncreasingChart("PenaltyCosts", fmdc.NonFinancialName, false);
                }
            }
        }

        /// <summary>
        /// Rebuilds and selects the matching chart only when the value actually changes; an
        /// unchanged assignment does nothing.
        /// </summary>
        public string FocussedCostElement
        {
            get { return focussedCostElement; }
            set
            {
                if (focussedCostElement != value)
                {
                    focussedCostElement = value;
                    RefreshIncreasingChart(value, focussedCostElementNF, true);
                }
            }
        }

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
        /// Re-entry guard shared by both RefreshIncreasingChart overloads: while one chart is being
        /// built or refreshed, nested requests return immediately. The inner overload clears it in
        /// a finally block so an exception cannot leave it stuck.
        /// </summary>
        bool refreshingChart = false;
        private void RefreshIncreasingChart(string internalID, string nfName, bool selectChart = false)
        {
            if (refreshingChart)
                return;
            if (UnplannedReplace != null)
            {
                var chartInternalId = internalID;
                var selUnit = CurrencySymbol;
                IDetailedCostBase detailedCosts = null;
                // A blank name selects the general detailed costs in the currency unit. A named
                // non-financial is looked up among the decision's available non-financials, and
                // its unit is used, or an empty string if it has none.
                if (string.IsNullOrWhiteSpace(nfName))
                    detailedCosts = UnplannedReplace.GetDetailedCost(null);
                else
                {
                    detailedCosts = UnplannedReplace.GetDetailedCostByName(LifespanDecision.AvailableNonFinancials, nfName);

                    selUnit = detailedCosts?.NonFinancial?.Unit ?? "";
                }

                if (detailedCosts != null)
                {
                    BasicCosts basicCosts = null;
                    string uiTitlePrefix = "";
                    // Aliases collapse to one canonical id per cost kind. Downtime,
                    // DowntimeDuration and DowntimePenaltyCosts all become DowntimeDuration, chart
                    // the duration part of the downtime costs, and replace the unit with the
                    // downtime unit label. Any other id leaves basicCosts null, so nothing
                    // happens.
                    switch (internalID)
                    {
                        case "DirectCosts":
                        case "DirectCosts1":
                            chartInternalId = "DirectCosts1";
                            basicCosts = detailedCosts.DirectCosts1;
                            uiTitlePrefix = AssetTypeFriendlyString + " - " + TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + UnplannedReplace.DisplayName
                                    + " - " + TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts");
                            break;
                        case "Downtime":
                        case "DowntimeDuration":
                        case "DowntimePenaltyCosts":

                            chartInternalId = "DowntimeDuration";
                            basicCosts = detailedCosts.DowntimePenaltyCosts.Duration;
                            uiTitlePrefix = AssetTypeFriendlyString + " - " + TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + UnplannedReplace.DisplayName
                                    + " - " + EnterpriseDefaults.DowntimeLabel + " " + TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.Duration");
                            selUnit = DowntimeUnitPluralLabel;
                            break;
                        case "PenaltyCosts":
                            chartInternalId = "PenaltyCosts";
                            basicCosts = detailedCosts.PenaltyCosts;
                            uiTitlePrefix = AssetTypeFriendlyString + " - " + TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + UnplannedReplace.DisplayName
                                    + " - " + TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts");
                            break;
                    }

                    if (basicCosts != null)
                    {
                        // Chart titles for non-financial costs end with the non-financial's name,
                        // keeping them apart from the currency chart of the same kind.
                        if (!string.IsNullOrWhiteSpace(nfName))
                            uiTitlePrefix = uiTitlePrefix + " - " + nfName;
                        // The chart Identifier is the non-financial name prefixed to the canonical
                        // id, so each name and cost-kind pair maps to at most one chart in Charts.
                        RefreshIncreasingChart(basicCosts, nfName + chartInternalId, uiTitlePrefix, selUnit, selectChart);
                    }
                }
            }
        }

        /// <summary>
        /// Finds any existing chart with the same Identifier. If the cost is Increasing, it creates
        /// the chart or refreshes the existing one; otherwise it hides and removes any existing
        /// chart. A non-increasing cost with no chart leaves the collection unchanged.
        /// </summary>
        private void RefreshIncreasingChart(BasicCosts basicCosts, string internalID, string uiTitle, string yUnit, bool selectChart = true)
        {
            if (!refreshingChart)
            {
                try
                {
                    refreshingChart = true;
                    var chartToRefresh = Charts.FirstOrDefault(cvm => cvm.Identifier == internalID);



                    if (basicCosts.CostType == CostsTypeEnum.Increasing)
                    {
                        if (chartToRefresh == null)
                        {
                            // The new chart is drawn before its SubIdentifier is set and before it
                            // enters Charts; later refreshes go through RefreshChartData, which
                            // relies on that SubIdentifier.
                            ChartViewModel increasingCostsChartVM = new ChartViewModel(internalID);
                            // The x-axis title nests an asset-type-specific time label, chosen by
                            // AssetTypeString, with the plural time unit.
                            CommonCharts.UpdateIncreasingCostsChart(this, basicCosts, increasingCostsChartVM, uiTitle,
                                    TranslationManager.GetTranslation("Lifespan.Graphs.Increasing.Xaxis",
                                            TranslationManager.GetTranslation($"Lifespan.Graphs.General.Xaxis_Time_{AssetTypeString}"), TimeUnitPluralLabelWithoutBrackets), yUnit, this.Defaults);
                            increasingCostsChartVM.SubIdentifier = basicCosts;
                            Charts.Add(increasingCostsChartVM);

                            // Without a select request, the chart is still selected if nothing is
                            // selected yet, so the view never shows an empty selection.
                            if (selectChart || SelectedChart == null)
                                SelectedChart = increasingCostsChartVM;
                        }
                        else
                        {
                            // Refreshing an existing chart goes through the BasicCosts path of
                            // RefreshChartData, which shows or hides it depending on the cost's
                            // IsValid.
                            RefreshChartData(chartToRefresh);
                            if (selectChart || SelectedChart == null)
                                SelectedChart = chartToRefresh;
                        }

                    }
                    else if (chartToRefresh != null)
                    {
                        // Hidden and flagged as having no data before removal, so a view still
                        // bound to this chart stops drawing it.
                        chartToRefresh.HasData = false;
                        chartToRefresh.HideChart();
                        Charts.Remove(chartToRefresh);
                    }
                }
                finally
                {
                    refreshingChart = false;
                }
            }
        }

        #endregion

        #endregion

        #endregion

        #region Storyboard Page

        public int StoryboardOrder
        {
            get
            {
                // A fixed value for this page type; it does not depend on the asset or the
                // replacement.
                return 13;
            }
        }

        #endregion
    }
}
