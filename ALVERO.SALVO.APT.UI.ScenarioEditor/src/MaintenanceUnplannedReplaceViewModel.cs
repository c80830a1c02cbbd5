/*
 * Presents one unplanned-replacement item of a maintenance study: its captions, visibility,
 * risk-type options and a set of charts. Three reliability charts (survival, hazard and failure
 * density) are built in the constructor and recalculated through MaintenanceCharts, either by
 * commands or by the RefreshChartData callback. Increasing-cost charts are added or removed per
 * cost element and non-financial name; each is keyed by an identifier string and tied to its
 * BasicCosts through SubIdentifier. Changes on the item, on the study and on the focussed cost
 * element feed RefreshIncreasingChart, whose refreshingChart flag stops nested refreshes. Study
 * and MaintenanceDecision must be assigned before UnplannedReplace, because that setter already
 * builds cost charts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Adapted from MaintenanceUnplannedReplaceViewModel for UI 
    /// displays information relevant to a selected failure mode in a storyboard.
    /// </summary>
    public class MaintenanceUnplannedReplaceViewModel : StoryBoardViewModel, IDynamicChartViewModelProvider, IChartViewModelProvider
    {
        /// <summary>
        /// Every unplanned replace in the study; only the failure-density calculation uses it.
        /// </summary>
        private ReplaceRestoreCollection<MaintenanceUnplannedReplace> allUnplannedReplaces;
        private MaintenanceUnplannedReplace unplannedReplace;
        private MaintenanceStudy study;
        private MaintenanceDecision maintenanceDecision;

        private bool refreshSurvivalCurve;
        private bool refreshHazardRateCurve;
        private bool refreshFailureDensityCurve;
        private ChartViewModel survivalChart;
        private ChartViewModel hazardChart;
        private ChartViewModel failureChart;

        private ObservableCollection<ChartViewModel> charts;
        private ChartViewModel selectedChart;

        protected DelegateCommand<string> calculateSurvivalCurveCommand;
        protected DelegateCommand<string> calculateHazardRateCurveCommand;
        protected DelegateCommand<string> calculateFailureDensityCommand;
        protected DelegateCommand<string> copyCostsFromCommand;

        /// <summary>
        /// Name of the source whose costs CopyCostsFromCommand copies; it stays empty until the
        /// view sets it.
        /// </summary>
        private string copyFromOtherSource = "";

        //used to refresh all charts when one of the assessments changes
        private string focussedCostElement;
        /// <summary>
        /// Non-financial name paired with focussedCostElement; a null or blank value selects the
        /// general cost rather than a named one.
        /// </summary>
        private string focussedCostElementNF;
        /// <summary>
        /// Set while an increasing-cost chart is being refreshed, so that any refresh started from
        /// inside that work returns without acting.
        /// </summary>
        private bool refreshingChart;

        public MaintenanceUnplannedReplaceViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance,
          MaintenanceStudy study, MaintenanceUnplannedReplace unplannedReplace,
          ReplaceRestoreCollection<MaintenanceUnplannedReplace> allStudyReplaces,
          MaintenanceDecision decision)
            : base(defaults, uow, pageInstance)
        {

            HandlesOwnEnabledFields = true;

            // MaintenanceDecision and Study are set before UnplannedReplace because that setter
            // calls SetupIncreasingChartsList, which can read
            // MaintenanceDecision.AvailableNonFinancials and Study.RefCondition.
            this.MaintenanceDecision = decision;
            this.allUnplannedReplaces = allStudyReplaces;
            this.HeaderCaption = unplannedReplace.DisplayName;
            this.InternalRef = unplannedReplace.InternalName;
            this.Study = study;
            this.UnplannedReplace = unplannedReplace;

            // Registers the item with the binding group and validates it once at construction.
            this.bindingGroup.Items.Add(new BindingGroupItem(unplannedReplace));
            this.bindingGroup.Validate();

            this.IsVisible = UnplannedReplace.InUse;

            // SubIdentifier is this view model rather than a BasicCosts, so RefreshChartData
            // routes these three charts to the reliability branch by Identifier.
            survivalChart = new ChartViewModel("Survival");
            survivalChart.SubIdentifier = this;
            survivalChart.Reset(
              this,
              TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedSurvival.Title", UnplannedReplace.DisplayName),
              null,
              null);

            hazardChart = new ChartViewModel("Hazard");
            hazardChart.SubIdentifier = this;
            hazardChart.Reset(
              this,
              TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedHazard.Title", UnplannedReplace.DisplayName),
              null,
              null);

            failureChart = new ChartViewModel("Failure");
            failureChart.SubIdentifier = this;
            failureChart.Reset(
              this,
              TranslationManager.GetTranslation("Maintenance.Graphs.UnplannedFailureDensity.Title", UnplannedReplace.DisplayName),
              null,
              null);

            // Any increasing-cost charts created while UnplannedReplace was assigned are already
            // in Charts, so the three reliability charts come after them.
            Charts.Add(survivalChart);
            Charts.Add(hazardChart);
            Charts.Add(failureChart);

            // Replaces any increasing-cost chart that the setup selected while SelectedChart was
            // still null.
            SelectedChart = SurvivalChart;

            Study.PropertyChanged += new PropertyChangedEventHandler(SelectedStudy_PropertyChanged);
        }


        /// <summary>
        /// Only a FailureModes change is handled; it can alter whether the item is in use and what
        /// it is called.
        /// </summary>
        void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FailureModes")
            {
                //visibility may have changed
                this.IsVisible = UnplannedReplace.InUse;
                this.HeaderCaption = UnplannedReplace.DisplayName;
            }
        }

        /// <summary>
        /// Routes item changes. DisplayName updates the header, UnplannedRiskTypeValue re-raises
        /// both risk-type options, and InUse updates visibility. Names ending in
        /// RefreshIncreasingChart or CostType rebuild and select the focussed cost chart; with no
        /// focussed element, that refresh finds nothing to do. Whatever the name,
        /// DeteriorationIsRange is re-raised afterwards.
        /// </summary>
        private void UnplannedReplace_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("DisplayName"))
            {
                this.HeaderCaption = UnplannedReplace.DisplayName;
            }
            else if (e.PropertyName == "UnplannedRiskTypeValue")
            {
                OnPropertyChanged("IsCumulative");
                OnPropertyChanged("IsUnderlyingRandomRate");
            }
            else if (e.PropertyName.Equals("InUse"))
            {
                this.IsVisible = UnplannedReplace.InUse;
            }
            else if (e.PropertyName.EndsWith("RefreshIncreasingChart") || e.PropertyName.EndsWith("CostType"))
            {
                this.RefreshIncreasingChart(this.FocussedCostElement, this.FocussedCostElementNF, true);
            }
            OnPropertyChanged("DeteriorationIsRange");
        }

        public MaintenanceUnplannedReplace UnplannedReplace
        {
            get
            {
                return unplannedReplace;
            }
            // Expects a non-null item, since the setter subscribes to the item's PropertyChanged
            // first; it then builds the increasing-cost charts for the new item.
            set
            {
                unplannedReplace = value;
                unplannedReplace.PropertyChanged += new PropertyChangedEventHandler(UnplannedReplace_PropertyChanged);
                this.SetupIncreasingChartsList();
                OnPropertyChanged("UnplannedReplace");
            }
        }

        /// <summary>
        /// Joins FailureModesProbabilityDown with commas into the translated title; with no item
        /// the title is empty. The two titles below do the same for the mid and right lists.
        /// </summary>
        public string InitialFrameTitle
        {
            get
            {
                if (UnplannedReplace != null)
                {
                    return TranslationManager.GetTranslation("Maintenance.UnplannedReplace.IntroducedRisks.FrameTitle", string.Join(",", UnplannedReplace.FailureModesProbabilityDown));
                }
                else
                    return string.Empty;
            }
        }

        public string RandomFrameTitle
        {
            get
            {
                if (UnplannedReplace != null)
                {
                    return TranslationManager.GetTranslation("Maintenance.UnplannedReplace.RandomRisks.FrameTitle", string.Join(",", UnplannedReplace.FailureModesProbabilityMid));
                }
                else
                    return string.Empty;
            }
        }

        public string DeteriorationFrameTitle
        {
            get
            {
                if (UnplannedReplace != null)
                {
                    return TranslationManager.GetTranslation("Maintenance.UnplannedReplace.DeteriorationRisks.FrameTitle", string.Join(",", UnplannedReplace.FailureModesProbabilityRight));
                }
                else
                    return string.Empty;
            }
        }

        public MaintenanceStudy Study
        {
            get
            {
                return study;
            }
            set
            {
                study = value;
                OnPropertyChanged("Study");
            }
        }

        public MaintenanceDecision MaintenanceDecision
        {
            get
            {
                return maintenanceDecision;
            }
            set
            {
                maintenanceDecision = value;
                OnPropertyChanged("MaintenanceDecision");
            }
        }

        /// <summary>
        /// IsCumulative and IsUnderlyingRandomRate are two views of the single UnplannedRiskType.
        /// Each setter writes only its own type, and the item change handler raises both when
        /// UnplannedRiskTypeValue changes.
        /// </summary>
        public bool IsCumulative
        {
            get
            {
                return UnplannedReplace.UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative;
            }
            set
            {
                UnplannedReplace.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
                OnPropertyChanged("IsCumulative");
            }
        }

        public bool IsUnderlyingRandomRate
        {
            get
            {
                return UnplannedReplace.UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
            }
            set
            {
                UnplannedReplace.UnplannedRiskType = BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
                OnPropertyChanged("IsUnderlyingRandomRate");
            }
        }

        public bool RefreshSurvivalCurve
        {
            get
            {
                return refreshSurvivalCurve;
            }
            set
            {
                refreshSurvivalCurve = value;
                OnPropertyChanged("RefreshSurvivalCurve");
            }
        }
        public bool RefreshHazardRateCurve
        {
            get
            {
                return refreshHazardRateCurve;
            }
            set
            {
                refreshHazardRateCurve = value;
                OnPropertyChanged("RefreshHazardRateCurve");
            }
        }
        public bool RefreshFailureDensityCurve
        {
            get
            {
                return refreshFailureDensityCurve;
            }
            set
            {
                refreshFailureDensityCurve = value;
                OnPropertyChanged("RefreshFailureDensityCurve");
            }
        }

        public string CopyFromOtherSource
        {
            get { return copyFromOtherSource; }
            set { copyFromOtherSource = value; OnPropertyChanged("CopyFromOtherSource"); }
        }


        /// <summary>
        /// True when either the deterioration by-period value or its start period is a range; it is
        /// re-raised on every item property change.
        /// </summary>
        public bool DeteriorationIsRange
        {
            get
            {
                return this.UnplannedReplace.AgeRelatedDeteriorationByPeriod.IsRange || this.UnplannedReplace.AgeRelatedDeteriorationStartPeriod.IsRange;
            }
        }

        public ChartViewModel SurvivalChart
        {
            get { return survivalChart; }
            set 
            { 
                survivalChart = value;
                OnPropertyChanged("SurvivalChart");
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
        /// Created empty on first read; the constructor and the increasing-cost refresh fill it.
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

        public ChartViewModel SelectedChart
        {
            get
            {
                return selectedChart;
            }
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }


        public ICommand CalculateSurvivalCurveCommand
        {
            get
            {
                if (calculateSurvivalCurveCommand == null)
                {
                    calculateSurvivalCurveCommand = new DelegateCommand<string>(CalculateSurvivalCurveCommandExecute, CalculateSurvivalCurveCommandCanExecute);
                }
                return calculateSurvivalCurveCommand;
            }
        }

        public bool CalculateSurvivalCurveCommandCanExecute(string parameter)
        {
            return IsValid;
        }

        void CalculateSurvivalCurveCommandExecute(string parameter)
        {
            //if we are explicitly saying that we want this chart then clear the focus item so they aren't updated
            this.focussedCostElementNF = null;
            this.focussedCostElement = null;

            // Assigning the fields rather than the FocussedCostElement properties skips their
            // setters, which would call RefreshIncreasingChart and select a cost chart.
            CalcSurvivalData();
            SelectedChart = SurvivalChart;
            SelectedChart.ShowChart();
        }
        /// <summary>
        /// Rebuilds SurvivalChart from the study and this item; both the command and
        /// RefreshChartData use it.
        /// </summary>
        private void CalcSurvivalData()
        {
            MaintenanceCharts.UpdateSurvivalChart(this, Study, UnplannedReplace, SurvivalChart, Defaults);
        }

        public ICommand CalculateHazardRateCurveCommand
        {
            get
            {
                if (calculateHazardRateCurveCommand == null)
                {
                    calculateHazardRateCurveCommand = new DelegateCommand<string>(CalculateHazardRateCurveCommandExecute, CalculateHazardRateCurveCommandCanExecute);
                }
                return calculateHazardRateCurveCommand;
            }
        }

        public bool CalculateHazardRateCurveCommandCanExecute(string parameter)
        {
            return IsValid;
        }

        void CalculateHazardRateCurveCommandExecute(string parameter)
        {
            //if we are explicitly saying that we want this chart then clear the focus item so they aren't updated
            this.focussedCostElementNF = null;
            this.focussedCostElement = null;

            // Same sequence as the survival command, targeting the hazard chart.
            CalcHazardData();
            SelectedChart = HazardChart;
            SelectedChart.ShowChart();

        }
        private void CalcHazardData()
        {
            MaintenanceCharts.UpdateHazardChart(this, Study, UnplannedReplace, HazardChart, Defaults);
        }

        public ICommand CalculateFailureDensityCommand
        {
            get
            {
                if (calculateFailureDensityCommand == null)
                {
                    calculateFailureDensityCommand = new DelegateCommand<string>(CalculateFailureDensityCommandExecute, CalculateFailureDensityCommandCanExecute);
                }
                return calculateFailureDensityCommand;
            }
        }

        public bool CalculateFailureDensityCommandCanExecute(string parameter)
        {
            return IsValid;
        }

        void CalculateFailureDensityCommandExecute(string parameter)
        {
            //if we are explicitly saying that we want this chart then clear the focus item so they aren't updated
            this.focussedCostElementNF = null;
            this.focussedCostElement = null;

            // Same sequence again, for the failure-density chart.
            CalcFailureData();
            SelectedChart = FailureChart;
            SelectedChart.ShowChart();
        }



        /// <summary>
        /// Unlike the other two calculations, this one also receives every unplanned replace in the
        /// study.
        /// </summary>
        private void CalcFailureData()
        {
            MaintenanceCharts.UpdateFailureDensityChart(this, Study, UnplannedReplace, FailureChart, Defaults, this.allUnplannedReplaces);
        }

        public ICommand CopyCostsFromCommand
        {
            get
            {
                if (copyCostsFromCommand == null)
                {
                    copyCostsFromCommand = new DelegateCommand<string>(CopyCostsFromCommandExecute, CopyCostsFromCommandCanExecute);
                }
                return copyCostsFromCommand;
            }
        }

        public bool CopyCostsFromCommandCanExecute(string parameter)
        {
            return true;
        }

        void CopyCostsFromCommandExecute(string parameter)
        {
            // Passes the chosen source, this item's InternalRef and the command parameter to the
            // study; CanExecute always returns true, so no check happens beforehand.
            Study.CopyCostsFromOther(CopyFromOtherSource, InternalRef, parameter);
        }

        #region IDynamicChartViewModelProvider Members


        /// <summary>
        /// This is the  callback for chart refresh. Important if the chart is of type chart column, where
        /// SeriesViewModels are bound to this view model. But the series models aren't recreated, so we don't know if the series
        /// has been deleted or redefined. Or if a chart is of type chartxy, which is rebound to each incoming series
        /// </summary>
        /// <param name="chartVMToRefresh"></param>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            //if this chart is being driven by a BasicCosts item then we need to ensure its data is up to date, otherwise if its one of the reliability ones 
            //this will need to be recalculated if the selected item has changed
            if (chartVMToRefresh.SubIdentifier is BasicCosts)
            {
                // Increasing-cost charts carry their BasicCosts in SubIdentifier. The data is
                // rebuilt using the chart's own stored titles and then shown, or the chart is
                // hidden when no item is set or the costs are invalid.
                BasicCosts basicCosts = chartVMToRefresh.SubIdentifier as BasicCosts;

                if (UnplannedReplace != null && basicCosts != null && basicCosts.IsValid)
                {
                    CommonCharts.UpdateIncreasingCostsChart(this, basicCosts, chartVMToRefresh, chartVMToRefresh.ChartSettings.ChartTitle,
                      chartVMToRefresh.ChartSettings.XAxisTitle, chartVMToRefresh.ChartSettings.YAxisTitle, Defaults);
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
                // For reliability charts, when the view model is valid the Identifier picks which
                // calculation to run; any other identifier runs none but is still marked as having
                // data and shown. When invalid, only HasData is cleared and HideChart is not
                // called.
                if (IsValid)
                {
                    switch (chartVMToRefresh.Identifier)
                    {
                        case "Survival":
                            this.CalcSurvivalData();
                            break;
                        case "Hazard":
                            this.CalcHazardData();
                            break;
                        case "Failure":
                            this.CalcFailureData();
                            break;
                    }

                    chartVMToRefresh.HasData = true;
                    chartVMToRefresh.ShowChart();
                }
                else
                {
                    chartVMToRefresh.HasData = false;
                }
            }
        }

        #endregion

        #region Reactions to change of focus in one of the categories
        //add new charts for the detailed cost elements (as the information is reactive to the assessment now)
        private void SetupIncreasingChartsList()
        {
            // Runs each of the three cost elements once for the general cost (blank name) and once
            // per FailureModeDetailedCost name. Since selectChart is false here, a chart is
            // selected only if none is selected yet. Only elements whose cost type is Increasing
            // end up with a chart.
            if (UnplannedReplace != null)
            {
                RefreshIncreasingChart("DirectCosts", "");
                RefreshIncreasingChart("DowntimeDuration", "");
                RefreshIncreasingChart("PenaltyCosts", "");

                foreach (FailureModeDetailedCost item in UnplannedReplace.FailureModeDetailedCosts)
                {

                    RefreshIncreasingChart("DirectCosts", item.NonFinancialName);
                    RefreshIncreasingChart("DowntimeDuration", item.NonFinancialName);
                    RefreshIncreasingChart("PenaltyCosts", item.NonFinancialName);
                }
            }
        }

        /// <summary>
        /// A changed value rebuilds and selects the matching cost chart for the current NF name;
        /// assigning the same value does nothing. For example, "PenaltyCosts" with a null NF name
        /// selects the chart identified "PenaltyCosts".
        /// </summary>
        public string FocussedCostElement
        {
            get { return this.focussedCostElement; }
            set 
            {
                if (this.focussedCostElement != value)
                {
                    this.focussedCostElement = value;
                    this.RefreshIncreasingChart(value, this.focussedCostElementNF, true);
                }
                    
                
            }
        }

        /// <summary>
        /// Works like FocussedCostElement, but changes the non-financial name while keeping the
        /// focussed element.
        /// </summary>
        public string FocussedCostElementNF
        {
            get { return this.focussedCostElementNF; }
            set
            {
                if (this.focussedCostElementNF != value)
                {
                    this.focussedCostElementNF = value;
                    this.RefreshIncreasingChart(this.FocussedCostElement, this.focussedCostElementNF, true);
                }               
            }
        }


        /// <summary>
        /// Resolves an element name and an NF name to a BasicCosts, an identifier, a title and a
        /// y-axis unit, then passes them on. A blank NF name uses the general detailed cost with
        /// the currency symbol as its unit. Otherwise the named cost is looked up among the
        /// decision's available non-financials, and that cost's unit is used.
        /// </summary>
        private void RefreshIncreasingChart(string internalID, string nfName, bool selectChart = false)
        {
            if (this.refreshingChart)
                return;

            if (UnplannedReplace != null)
            {
                string resultInternalID = internalID;
                string yUnit = this.CurrencySymbol;
                IDetailedCostBase detailedCost = null;
                if (string.IsNullOrWhiteSpace(nfName))
                {
                    //we want the non-detailed cost
                    detailedCost = UnplannedReplace.GetDetailedCost(null);
                }
                else
                {
                    //we want a cost for the supplied NF
                    detailedCost = UnplannedReplace.GetDetailedCostByName(this.MaintenanceDecision.AvailableNonFinancials, nfName);
                    if (detailedCost != null)
                        yUnit = detailedCost.NonFinancial.Unit;
                }

                // If no detailed cost exists for the name, no chart is added, refreshed or
                // removed.
                if (detailedCost != null)
                {
                    BasicCosts basicCosts = null;
                    string uiTitle = "";
                    // Several names map to one identifier. DirectCosts and DirectCosts1 give
                    // DirectCosts1; Downtime, DowntimeDuration and DowntimePenaltyCosts give
                    // DowntimeDuration with the downtime unit label. An unmatched or null name
                    // leaves basicCosts null, and nothing happens.
                    switch (internalID)
                    {
                        case "DirectCosts":
                        case "DirectCosts1": //support legacy name
                            resultInternalID = "DirectCosts1";
                            basicCosts = detailedCost.DirectCosts1;
                            uiTitle = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + UnplannedReplace.DisplayName + " - " + TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts");
                            break;
                        case "Downtime":
                        case "DowntimeDuration":
                        case "DowntimePenaltyCosts":
                            resultInternalID = "DowntimeDuration"; //innaccurately named, but I'll leave it in for backwards compatibility (work has since related to use as cost types too)
                            basicCosts = detailedCost.DowntimePenaltyCosts.Duration;
                            uiTitle = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + UnplannedReplace.DisplayName + " - " + EnterpriseDefaults.DowntimeLabel + " " + TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.Duration");
                            yUnit = DowntimeUnitPluralLabel;
                            break;
                        case "PenaltyCosts":
                            resultInternalID = "PenaltyCosts";
                            basicCosts = detailedCost.PenaltyCosts;
                            uiTitle = TranslationManager.GetTranslation("General.Graphs.Increasing") + " " + UnplannedReplace.DisplayName + " - " + TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts");
                            break;
                    }

                    if (basicCosts != null)
                    {
                        if (!string.IsNullOrWhiteSpace(nfName))
                            uiTitle += " - " + nfName;
                        // The chart identifier is the NF name followed by the resolved ID. For
                        // example, NF name "Safety" with DirectCosts gives "SafetyDirectCosts1",
                        // while an empty or null NF name gives just "DirectCosts1".
                        RefreshIncreasingChart(basicCosts, nfName + resultInternalID, uiTitle, yUnit, selectChart);
                    }
                }
            }
        }

        /// <summary>
        /// Adds, refreshes or removes the chart for one BasicCosts, depending on its cost type. The
        /// try/finally clears refreshingChart even if a chart update throws, so later refreshes are
        /// not blocked.
        /// </summary>
        private void RefreshIncreasingChart(BasicCosts basicCosts, string internalID, string uiTitle, string yUnit, bool selectChart = true)
        {
            if (!this.refreshingChart)
            {
                try
                {
                    this.refreshingChart = true;
                    // Charts are matched by Identifier, so at most one chart is handled per
                    // identifier.
                    ChartViewModel costChart = this.Charts.FirstOrDefault(cvm => cvm.Identifier == internalID);
                    if (basicCosts.CostType == CostsTypeEnum.Increasing)
                    {
                        if (costChart == null)
                        {
                            //create the chart

                            ChartViewModel increasingCostsChartViewModel = new ChartViewModel(internalID);
                            CommonCharts.UpdateIncreasingCostsChart(this, basicCosts, increasingCostsChartViewModel, uiTitle, TranslationManager.GetTranslation("Maintenance.Graphs.Increasing.Xaxis", Study.RefCondition, this.TimeUnitPluralLabelWithoutBrackets), yUnit, Defaults);
                            // Storing the BasicCosts in SubIdentifier makes later RefreshChartData
                            // calls take the cost branch for this chart.
                            increasingCostsChartViewModel.SubIdentifier = basicCosts;
                            this.Charts.Add(increasingCostsChartViewModel);
                            if (selectChart || this.SelectedChart == null)
                                this.SelectedChart = increasingCostsChartViewModel;
                        }
                        else
                        {
                            // An existing chart is re-read through RefreshChartData, which also
                            // hides it if its costs are no longer valid.
                            this.RefreshChartData(costChart);

                            if (selectChart || this.SelectedChart == null)
                                this.SelectedChart = costChart;
                        }
                    }
                    else
                    {
                        // A cost that is no longer Increasing loses its chart: the chart is
                        // flagged empty, hidden and removed from Charts.
                        if (costChart != null)
                        {
                            costChart.HasData = false;
                            costChart.HideChart();
                            this.Charts.Remove(costChart);
                        }
                    }
                }
                finally
                {
                    this.refreshingChart = false;
                }

            }
        }
        #endregion

        /// <summary>
        /// Returns the fixed value 3 for every item.
        /// </summary>
        public int StoryboardOrder
        {
            get { return 3; }
        }
    }
}
