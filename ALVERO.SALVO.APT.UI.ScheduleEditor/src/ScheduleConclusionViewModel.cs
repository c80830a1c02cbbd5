/*
 * Presents the schedule results held by a ScheduleDecision on two storyboard pages.
 * ScheduleConclusionViewModel wraps each result in a SelectableScheduleResult and keeps that list
 * in step with the decision's ScheduleResults collection events. It draws a stacked bar chart of
 * discounted cost totals for results marked IncludeInChart, and rebuilds matrices through
 * ScheduleResultHelper for two compared selections. ScheduleResultsListViewModel keeps a plain
 * list of the same results and drives page navigation. It shows a result's child page when one is
 * selected and the header page when none is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows;
using DevExpress.Xpo;
using LANTENO.Utils.ChartBase;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Schedule;
using PeriodDisplayTypeEnum = ALVERO.SALVO.Schedule.PeriodDisplayTypeEnum;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// Passes itself to ResultsChart.Reset as the chart's provider. RefreshChartData is how a chart
    /// asks to be redrawn.
    /// </summary>
    public class ScheduleConclusionViewModel : StoryBoardViewModel, IChartViewModelProvider
    {

        public ScheduleEditorViewModel ScheduleEditorVM { get; set; }

        #region Chart View Models

        private ChartViewModel resultsChart;
        public ChartViewModel ResultsChart
        {
            get { return resultsChart; }
            set
            {
                resultsChart = value;
                OnPropertyChanged("ResultsChart");
            }
        }


        //Yes this is a Chart!
        private ChartViewModel selectedChart;
        /// <summary>
        /// The selected chart's Identifier decides what Sr_PropertyChanged redraws. The equality
        /// check skips a redundant notification.
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                if (value != selectedChart)
                {
                    selectedChart = value;
                    OnPropertyChanged("SelectedChart");
                }
            }
        }

        private ObservableCollection<ChartViewModel> charts;
        /// <summary>
        /// Created on first read. Only ResultsChart is added to it, by the constructor.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                if (charts == null)
                    charts = new ObservableCollection<ChartViewModel>();
                return charts;
            }
        }
        #endregion



        #region Extensions for the Chart

        public ScheduleConclusionViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ScheduleDecision scheduleDecision, ScheduleEditorViewModel scheduleEditorViewModel) 
            : base (defaults, uow, pageInstance)
        {
            this.ScheduleEditorVM = scheduleEditorViewModel;

            // Must exist before SelectedScheduleDecision is assigned below, because that setter's
            // BuildResultsData clears and refills this collection.
            this.selectableScheduleResults = new ObservableCollection<SelectableScheduleResult>();

            //setup first chart
            ResultsChart = new ChartViewModel("Results");
            // Placeholder titles only; each UpdateChart call resets the chart again with the real
            // titles and currency symbol.
            ResultsChart.Reset(this, "RESULTS:", "", "");

            this.SelectedChart = ResultsChart;

            Charts.Add(ResultsChart);

            // Assigned last: the setter hooks the decision's events and calls BuildResultsData.
            // That ends in UpdateChart, so ResultsChart must already be in place.
            this.SelectedScheduleDecision = scheduleDecision;
        }
        /// <summary>
        /// Starts true, so totals matrices are discounted until the flag is turned off. It feeds
        /// the matrix helpers only; the chart below always discounts.
        /// </summary>
        private bool totalsDiscounting = true;
        /// <summary>
        /// Only the "Results" identifier is handled, so any other identifier leaves its chart
        /// untouched. Nothing happens while no decision is selected.
        /// </summary>
        private void UpdateChart(string identifier)
        {
            if (SelectedScheduleDecision != null)
            {
                switch (identifier)
                {
                    case "Results":
                        #region resultsChart
                        ResultsChart.Reset(this, "Result comparison", "Total Schedule NPV (" + SelectedScheduleDecision.DefaultCurrencySymbol + ")", "Result");
                        Dictionary<string, double[]> data = new Dictionary<string, double[]>();//key is result name, value is resultset
                        // One counter for the whole redraw rather than one per name, so suffix
                        // numbers keep rising across different duplicated names.
                        var dupNames = 0;

                        foreach (var sr in SelectableScheduleResults)
                        {
                            if (sr.IncludeInChart)
                            {
                                // Called before ObjectiveFunction is read, so whatever it computes
                                // is in place for the sums below.
                                sr.CalcOptimiserAsNeeded();

                                // Converts the yearly percent into the equivalent compound rate
                                // per custom time unit. With 10% a year and 12 units a year,
                                // 1.10^(1/12) - 1 ≈ 0.00797, which the next line scales to about
                                // 0.797.
                                double discountRatePerTimeUnit = Math.Pow(1 + SelectedScheduleDecision.DiscountRatePercentPerYear / 100, 1.0 / SelectedScheduleDecision.CustomTimeUnitsPerYear) - 1;
                                // Back to percent form, the same unit as
                                // DiscountRatePercentPerYear, before it is handed to
                                // Objective.DiscountFact.
                                discountRatePerTimeUnit *= 100;

                                var discountFacts = new Dictionary<int, double>();
                                // Factors are built for t from 0 up to and including the horizon.
                                // The summing loop below reads discountFacts[t] for every t below
                                // PlanningHorizon, so every key it asks for is present.
                                for (int t = 0; t <= SelectedScheduleDecision.PlanningHorizon; t++)
                                    discountFacts.Add(t, Objective.DiscountFact(t, discountRatePerTimeUnit));

                                // One slot per cost category, in the order the seven series below
                                // read them as Value[0] to Value[6].
                                double[] findata = new double[7];

                                // Sums t = 0 to PlanningHorizon - 1, so every cost array must hold
                                // at least PlanningHorizon entries or indexing throws. A horizon
                                // of 0 leaves all seven totals at 0.
                                for (int t=0; t<SelectedScheduleDecision.PlanningHorizon; t++)
                                {
                                    findata[0] += sr.ObjectiveFunction.PlannedDirectCosts[t] * discountFacts[t];
                                    findata[1] += sr.ObjectiveFunction.OperatingCosts[t] * discountFacts[t];
                                    findata[2] += sr.ObjectiveFunction.OverheadCosts[t] * discountFacts[t];
                                    findata[3] += sr.ObjectiveFunction.DowntimeCosts[t] * discountFacts[t];
                                    findata[4] += sr.ObjectiveFunction.RiskedCosts[t] * discountFacts[t];
                                    findata[5] += sr.ObjectiveFunction.PerformanceCosts[t] * discountFacts[t];
                                    findata[6] += sr.ObjectiveFunction.AmortisedCosts[t] * discountFacts[t];
                                }


                                // Dictionary keys must be unique. Three results named "A" become
                                // "A", "A (1)" and "A (2)", and the while loop also steps past a
                                // tagged name that another result already uses.
                                string key = sr.ScheduleResult.ResultName;
                                string tagged = key;
                                while (data.ContainsKey(tagged))
                                    tagged = string.Format("{0} ({1})", key, ++dupNames);

                                data.Add(tagged, findata);
                            }
                        }
                        // All seven series read the key as category and one findata slot as value.
                        // They share the "Stack" argument, Bar type and flags, differing only in
                        // label, slot and colour. With no result included the dictionary is empty,
                        // yet the series are still added and HasData set.
                        ResultsChart.AddSeries("Planned Capex", data, false, "Key", "Value[0]", ChartTypeEnum.Bar, Colors.Brown, "Stack", true, true, true);
                        ResultsChart.AddSeries("Planned Opex", data, false, "Key", "Value[1]", ChartTypeEnum.Bar, Colors.Purple, "Stack", true, true, true);
                        ResultsChart.AddSeries("Planned overhead", data, false, "Key", "Value[2]", ChartTypeEnum.Bar, Colors.LawnGreen, "Stack", true, true, true);
                        ResultsChart.AddSeries("Planned downtime impact", data, false, "Key", "Value[3]", ChartTypeEnum.Bar, Colors.Red, "Stack", true, true, true);
                        ResultsChart.AddSeries("Risk exposures", data, false, "Key", "Value[4]", ChartTypeEnum.Bar, Colors.Green, "Stack", true, true, true);
                        ResultsChart.AddSeries("Asset Performance losses", data, false, "Key", "Value[5]", ChartTypeEnum.Bar, Colors.DarkBlue, "Stack", true, true, true);
                        ResultsChart.AddSeries("Other amortised costs", data, false, "Key", "Value[6]", ChartTypeEnum.Bar, Colors.Khaki, "Stack", true, true, true);
                        ResultsChart.HasData = true;
                        ResultsChart.IsGraphHidden = false;
                        break;
                        #endregion
                }//switch
            }//null check
        }

        /// <summary>
        /// The chart becomes SelectedChart first, so later IncludeInChart toggles redraw it.
        /// HasData is then set even for identifiers UpdateChart does not handle.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            SelectedChart = chartVMToRefresh;
            UpdateChart(chartVMToRefresh.Identifier);
            chartVMToRefresh.HasData = true;
        }
        #endregion

        #region Specific Properties
        private ScheduleDecision selectedScheduleDecision;
        /// <summary>
        /// Swapping decisions unhooks CollectionChanged from the old one before hooking the new
        /// one. Assigning null clears the reference but leaves SelectableScheduleResults and the
        /// chart as they were.
        /// </summary>
        public ScheduleDecision SelectedScheduleDecision
        {
            get { return selectedScheduleDecision;}
            set {
                  if (selectedScheduleDecision != null)
                      selectedScheduleDecision.ScheduleResults.CollectionChanged -= ScheduleResults_CollectionChanged;

                  selectedScheduleDecision = value;

                  if (value != null)
                  {
                      selectedScheduleDecision.ScheduleResults.CollectionChanged += ScheduleResults_CollectionChanged;
                      selectedScheduleDecision.PropertyChanged += selectedScheduleDecision_PropertyChanged;
                      // Rebuilds the wrapper list from scratch for the new decision, then redraws
                      // the chart.
                      BuildResultsData();
                  }

                  OnPropertyChanged("SelectedScheduleDecision");
            }
        }

        /// <summary>
        /// Dropping the cache makes the next read of ResultsHeaders rebuild the headers with the
        /// new symbol. No notification is raised here.
        /// </summary>
        void selectedScheduleDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DefaultCurrencySymbol")
                resultsHeaders = null;
        }

        private ObservableCollection<SelectableScheduleResult> selectableScheduleResults;
        public ObservableCollection<SelectableScheduleResult> SelectableScheduleResults
        {
            get { return selectableScheduleResults; }
            set
            {
                selectableScheduleResults = value;
                OnPropertyChanged("SelectableScheduleResults");
            }
        }

        private ObservableCollection<DataGridHeaderObject> resultsHeaders;
        /// <summary>
        /// Built once and cached as three columns. The currency symbol is fixed into the second
        /// header's text at build time, so only a reset of the field picks up a new symbol.
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {
            get
            {
                if (resultsHeaders == null)
                {
                    resultsHeaders = new ObservableCollection<DataGridHeaderObject>();
                    resultsHeaders.Add(new DataGridHeaderObject("Name", ""));
                    resultsHeaders.Add(new DataGridHeaderObject("Total Impact", "NPV (" + CurrencySymbol+")"));
                    resultsHeaders.Add(new DataGridHeaderObject("Note", ""));
                }
                return resultsHeaders;
            }
        }

        public string DecisionTypeStatement
        {
            get
            {
                if (SelectedScheduleDecision != null)
                    return EnumUtils.GetDescription(SelectedScheduleDecision.DecisionType);
                else
                    return "";
            }
        }

        /// <summary>
        /// IsStep6 decisions are worded as plans rather than schedules. LblForSelectedResult and
        /// HeaderForShowResults switch the same way.
        /// </summary>
        public string LblSelectResult
        {
            get
            {
                if (SelectedScheduleDecision != null && SelectedScheduleDecision.IsStep6)
                    return "Selecting the best plan";
                else
                    return "Selecting the best schedule";
            }
        }

        public string LblForSelectedResult
        {
            get
            {
                if (SelectedScheduleDecision != null && SelectedScheduleDecision.IsStep6)
                    return "Selected plan";
                else
                    return "Selected schedule";
            }
        }

        /// <summary>
        /// Toggling rebuilds both totals matrices for the current selections before notifying. The
        /// blob matrices keep the flag they were built with until their selection changes.
        /// </summary>
        public bool TotalsDiscounting
        {
            get { return totalsDiscounting; }
            set
            {
                totalsDiscounting = value;
                this.RecreateTotals();
                OnPropertyChanged("TotalsDiscounting");
            }
        }

        /// <summary>
        /// Uses the backing fields of the two selections; a null selection is passed to the helper
        /// as it is.
        /// </summary>
        private void RecreateTotals()
        {
            this.TotalsDataMatrix1 = ScheduleResultHelper.RecreateTotalsMatrix(this.SelectedScheduleDecision, this.selectedScheduleResult1, PeriodDisplayTypeEnum.TimeUnitNumber, true, this.TotalsDiscounting);
            this.TotalsDataMatrix2 = ScheduleResultHelper.RecreateTotalsMatrix(this.SelectedScheduleDecision, this.selectedScheduleResult2, PeriodDisplayTypeEnum.TimeUnitNumber, true, this.TotalsDiscounting);
        }

        /// <summary>
        /// Format is "Total Schedule NPV ({horizon} {plural time units}) {symbol}". For example, a
        /// horizon of 20 puts 20 before the plural unit label. NPVLabel2 builds the identical text.
        /// </summary>
        public string NPVLabel1
        {
            get
            {
                if (SelectedScheduleDecision != null)
                    return string.Format("Total Schedule NPV ({0} {1}) {2}", SelectedScheduleDecision.PlanningHorizon, 
                        TimeUnitPluralLabelWithoutBrackets, CurrencySymbol);
                else
                    return "Total Schedule NPV " + CurrencySymbol;
            }
        }

        public string NPVLabel2
        {
            get
            {
                if (SelectedScheduleDecision != null)
                    return string.Format("Total Schedule NPV ({0} {1}) {2}", SelectedScheduleDecision.PlanningHorizon,
                        TimeUnitPluralLabelWithoutBrackets, CurrencySymbol);
                else
                    return "Total Schedule NPV " + CurrencySymbol;
            }
        }
        /// <summary>
        /// Precedence: an IsStep6 decision always gets the business-impact label, using the
        /// decision's own DefaultCurrencySymbol. Otherwise a first selection whose CalcMode lies in
        /// the WindowDiscount..LeftEdge range gets the scheduler label. Anything else, including no
        /// selection, gets Total EAC.
        /// </summary>
        public string TotalLabel1
        {
            get
            { 
                if(SelectedScheduleDecision != null && SelectedScheduleDecision.IsStep6)
                    return "Total business impact EAC " +SelectedScheduleDecision.DefaultCurrencySymbol ;
                if (SelectedScheduleResult1 != null)
                {
                    var mode = SelectedScheduleResult1.CalcMode;
                    // This check relies on the declared order of ObjectiveModeEnum. Every mode
                    // from WindowDiscount to LeftEdge, inclusive, is
                    // labelled as a scheduler value, so reordering the enum changes which results
                    // get this label.
                    if (mode >= ObjectiveModeEnum.WindowDiscount && mode <= ObjectiveModeEnum.LeftEdge)
                        return "Scheduler value " + CurrencySymbol;
                }
                return "Total EAC " + CurrencySymbol;
            }
        }

        /// <summary>
        /// Same rules as TotalLabel1, applied to the second selection.
        /// </summary>
        public string TotalLabel2
        {
            get
            {
                if (SelectedScheduleDecision != null && SelectedScheduleDecision.IsStep6)
                    return "Total business impact EAC " + SelectedScheduleDecision.DefaultCurrencySymbol;
                if (SelectedScheduleResult2 != null)
                {
                    var mode = SelectedScheduleResult2.CalcMode;
                    if (mode >= ObjectiveModeEnum.WindowDiscount && mode <= ObjectiveModeEnum.LeftEdge)
                        return "Scheduler value " + CurrencySymbol;
                }
                return "Total EAC " + CurrencySymbol;
            }
        }

        /// <summary>
        /// Suffix shown after the total: a blank for CalcModes in the WindowDiscount..LeftEdge
        /// range, and "/Year " otherwise, including when nothing is selected.
        /// </summary>
        public string TotalTimeUnitLabel1
        {
            get
            {
                if (SelectedScheduleResult1 != null)
                {
                    var mode = SelectedScheduleResult1.CalcMode;
                    if (mode >= ObjectiveModeEnum.WindowDiscount && mode <= ObjectiveModeEnum.LeftEdge)
                        return " ";
                }
                return "/Year ";
            }
        }

        public string TotalTimeUnitLabel2
        {
            get
            {
                if (SelectedScheduleResult2 != null)
                {
                    var mode = SelectedScheduleResult2.CalcMode;
                    if (mode >= ObjectiveModeEnum.WindowDiscount && mode <= ObjectiveModeEnum.LeftEdge)
                        return " ";
                }
                return "/Year ";
            }
        }

        private ScheduleResult selectedScheduleResult1;
        /// <summary>
        /// Assigning a result, or null, rebuilds all three matrices of the first comparison column
        /// and notifies the two labels that depend on its CalcMode. There is no equality check, so
        /// reassigning the same result rebuilds them again.
        /// </summary>
        public ScheduleResult SelectedScheduleResult1
        {
            get { return selectedScheduleResult1; }
            set {
                    selectedScheduleResult1 = value;

                    // Passed by ref as RecreateBlobMatrix requires; whatever rows it fills in are
                    // not kept.
                    List<ScheduledResultRow> scheduleResultsRows = null;

                    this.BlobDataMatrix1 = ScheduleResultHelper.RecreateBlobMatrix(ref scheduleResultsRows, SelectedScheduleDecision, selectedScheduleResult1, false, PeriodDisplayTypeEnum.TimeUnitNumber, TotalsDiscounting, BlobDisplayTypeEnum.None, false, true);

                    this.TotalsDataMatrix1 = ScheduleResultHelper.RecreateTotalsMatrix(SelectedScheduleDecision, this.selectedScheduleResult1, PeriodDisplayTypeEnum.TimeUnitNumber, true, TotalsDiscounting);
                    this.ResourcesDataMatrix1 = ScheduleResultHelper.RecreateResourcesDataMatrix(SelectedScheduleDecision, this.selectedScheduleResult1, PeriodDisplayTypeEnum.TimeUnitNumber, true);

                    OnPropertyChanged("SelectedScheduleResult1");
                    OnPropertyChanged("TotalLabel1");
                    OnPropertyChanged("TotalTimeUnitLabel1");
            }
        }

        private ScheduleResult selectedScheduleResult2;
        /// <summary>
        /// Mirror of SelectedScheduleResult1 for the second comparison column, with the same
        /// rebuild on every assignment.
        /// </summary>
        public ScheduleResult SelectedScheduleResult2
        {
            get { return selectedScheduleResult2; }
            set
            {
                selectedScheduleResult2 = value;

                List<ScheduledResultRow> scheduleResultsRows = null;

                this.BlobDataMatrix2 = ScheduleResultHelper.RecreateBlobMatrix(ref scheduleResultsRows, SelectedScheduleDecision, selectedScheduleResult2, false, PeriodDisplayTypeEnum.TimeUnitNumber, TotalsDiscounting, BlobDisplayTypeEnum.None, false, true);

                this.TotalsDataMatrix2 = ScheduleResultHelper.RecreateTotalsMatrix(SelectedScheduleDecision, this.selectedScheduleResult2, PeriodDisplayTypeEnum.TimeUnitNumber, true, TotalsDiscounting);
                this.ResourcesDataMatrix2 = ScheduleResultHelper.RecreateResourcesDataMatrix(SelectedScheduleDecision, this.selectedScheduleResult2, PeriodDisplayTypeEnum.TimeUnitNumber, true);

                OnPropertyChanged("SelectedScheduleResult2");
                OnPropertyChanged("TotalLabel2");
                OnPropertyChanged("TotalTimeUnitLabel2");
            }
        }


        private DataMatrix blobDataMatrix1;
        /// <summary>
        /// The six matrix properties only store and notify. The selection setters and
        /// RecreateTotals are what fill them.
        /// </summary>
        public DataMatrix BlobDataMatrix1
        {
            get { return blobDataMatrix1; }
            set {
                    blobDataMatrix1 = value;
                    OnPropertyChanged("BlobDataMatrix1");
                  
            }
        }

        private DataMatrix resourcesDataMatrix1;
        public DataMatrix ResourcesDataMatrix1
        {
            get { return resourcesDataMatrix1; }
            set
            {
                resourcesDataMatrix1 = value;
                OnPropertyChanged("ResourcesDataMatrix1");

            }
        }

        private DataMatrix totalsDataMatrix1;
        public DataMatrix TotalsDataMatrix1
        {
            get { return totalsDataMatrix1; }
            set
            {
                totalsDataMatrix1 = value;
                OnPropertyChanged("TotalsDataMatrix1");

            }
        }

        private DataMatrix blobDataMatrix2;
        public DataMatrix BlobDataMatrix2
        {
            get { return blobDataMatrix2; }
            set
            {
                blobDataMatrix2 = value;
                OnPropertyChanged("BlobDataMatrix2");

            }
        }

        private DataMatrix resourcesDataMatrix2;
        public DataMatrix ResourcesDataMatrix2
        {
            get { return resourcesDataMatrix2; }
            set
            {
                resourcesDataMatrix2 = value;
                OnPropertyChanged("ResourcesDataMatrix2");

            }
        }

        private DataMatrix totalsDataMatrix2;
        public DataMatrix TotalsDataMatrix2
        {
            get { return totalsDataMatrix2; }
            set
            {
                totalsDataMatrix2 = value;
                OnPropertyChanged("TotalsDataMatrix2");

            }
        }
#endregion

        #region Private Functions


        /// <summary>
        /// Add, Remove and Reset are handled. The chart is redrawn after every event, including
        /// actions such as Replace or Move that change nothing else here.
        /// </summary>
        void ScheduleResults_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
                foreach (var newRes in e.NewItems)
                {
                    // Results added later start with IncludeInChart false, because AddResultsData
                    // defaults it so.
                    AddResultsData((ScheduleResult)newRes);
                }

            if (e.Action == NotifyCollectionChangedAction.Remove)
                foreach (var remRes in e.OldItems)
                {
                    // Matched by instance rather than by name, so two results sharing a name stay
                    // distinct.
                    var existingResultDataVMToRemove = SelectableScheduleResults.FirstOrDefault(o => o.ScheduleResult == remRes);
                    if (existingResultDataVMToRemove.ScheduleResult != null)
                    {
                        // A removed result cannot stay selected. Clearing it rebuilds that
                        // column's matrices for no result before the wrapper goes.
                        if (existingResultDataVMToRemove.ScheduleResult == SelectedScheduleResult1) SelectedScheduleResult1 = null;
                        if (existingResultDataVMToRemove.ScheduleResult == SelectedScheduleResult2) SelectedScheduleResult2 = null;
                        // Unhooked before removal, so the discarded wrapper no longer triggers
                        // redraws.
                        existingResultDataVMToRemove.PropertyChanged -= Sr_PropertyChanged;
                        SelectableScheduleResults.Remove(existingResultDataVMToRemove);
                    }
                }

            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Snapshot of both selections, so they can be restored after the list is rebuilt
                // below.
                var previousResult1 =  SelectedScheduleResult1;
                var previousResult2 = SelectedScheduleResult2;

                //Have to be a little bit careful here because setting this to null
                //causes the page to think it has to clear itself
                SelectedScheduleResult1 = null;
                SelectedScheduleResult2 = null;

                // Every wrapper is unhooked before Clear, so the discarded wrappers no longer
                // trigger redraws.
                foreach(var x in SelectableScheduleResults)
                    x.PropertyChanged -= Sr_PropertyChanged;
                SelectableScheduleResults.Clear();

                // Only an MTXPAssociationList sender is rebuilt from. Any other sender leaves the
                // list empty after a reset.
                var resultsList = sender as MTXPAssociationList<ScheduleResult>;

                if (resultsList != null)
                {
                    foreach(ScheduleResult sr in resultsList)
                    {
                        AddResultsData(sr);
                        // A selection comes back only if the same instance is still in the
                        // collection; otherwise it stays null.
                        if (sr == previousResult1) SelectedScheduleResult1 = sr;
                        if (sr == previousResult2) SelectedScheduleResult2 = sr;
                    }
                }
            }

            UpdateChart("Results");
        }

        /// <summary>
        /// Hooked after being added, so later IncludeInChart changes on this wrapper redraw the
        /// chart.
        /// </summary>
        void AddResultsData(ScheduleResult r, bool setToIncludeInChart = false)
        {
            var selectableResult = new SelectableScheduleResult(setToIncludeInChart);
            selectableResult.ScheduleResult = r;
            SelectableScheduleResults.Add(selectableResult);
            selectableResult.PropertyChanged += Sr_PropertyChanged;
        }

        /// <summary>
        /// Only IncludeInChart changes redraw; other wrapper property changes are ignored. The
        /// redraw targets SelectedChart, which RefreshChartData may have changed.
        /// </summary>
        void Sr_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IncludeInChart"))
            {
                UpdateChart(SelectedChart.Identifier);
            }
        }

        private void BuildResultsData()
        {
            SelectableScheduleResults.Clear();
            // Small sets start charted. With 5 or fewer results every one is included; with 6 or
            // more, none is.
            var inchart = SelectedScheduleDecision.ScheduleResults.Count <= 5;

            foreach (ScheduleResult x in SelectedScheduleDecision.ScheduleResults)
            {
                AddResultsData(x, inchart);
            }
            // A single redraw once all wrappers are in place, instead of one per result.
            UpdateChart("Results");
        }
        #endregion

    }

    /// <summary>
    /// Navigation for the results section: selecting a result shows its storyboard child page, and
    /// clearing the selection shows the header page.
    /// </summary>
    public class ScheduleResultsListViewModel : StoryBoardViewModel
    {
        private ScheduleEditorViewModel ScheduleEditorVM;

        /// <summary>
        /// Set by SetupVMPostStoryboard after construction. Until then, BuildResults and
        /// ShowResultHeaderExecute assign null as the selected page.
        /// </summary>
        public StoryboardPageInstance ResultsHeaderPage { get; set; }

        private ScheduleDecision selectedScheduleDecision;
        /// <summary>
        /// Listens only to PropertyChanged on the decision, not to the results collection. It
        /// rebuilds the list whenever a non-null decision is assigned.
        /// </summary>
        public ScheduleDecision SelectedScheduleDecision
        {
            get { return selectedScheduleDecision; }
            set
            {
                if (selectedScheduleDecision != null)
                {
                    selectedScheduleDecision.PropertyChanged -= selectedScheduleDecision_PropertyChanged;
                }

                selectedScheduleDecision = value;

                if (value != null)
                {
                    selectedScheduleDecision.PropertyChanged += selectedScheduleDecision_PropertyChanged;
                    BuildResults();
                }

                OnPropertyChanged("SelectedScheduleDecision");
            }
        }

        void selectedScheduleDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The list is rebuilt when ScheduleResults is announced as changed, which the decision
            // does on each result it adds or removes.
            if (e.PropertyName == "ScheduleResults")
                this.BuildResults();
        }

        ScheduleResult selectedScheduleResult;
        /// <summary>
        /// SetScheduleResult runs only on a real change. GenerateSelected is announced on every
        /// assignment, even of the same value.
        /// </summary>
        public ScheduleResult SelectedScheduleResult
        {
            get { return selectedScheduleResult; }
            set{

                if (selectedScheduleResult != value)
                {
                    selectedScheduleResult = value;
                    SetScheduleResult(value);
                    OnPropertyChanged("SelectedScheduleResult");
                }

                OnPropertyChanged("GenerateSelected");
            }
        }

        private List<ScheduleResult> availableResults;
        /// <summary>
        /// Replaced by a new List on each BuildResults. A List raises no change events, so bindings
        /// see updates only through the AvailableResults notification.
        /// </summary>
        public List<ScheduleResult> AvailableResults
        {
            get { return availableResults; }
        }

        /// <summary>
        /// Keeps the current selection if that instance is still among the decision's results;
        /// otherwise it clears the selection and shows the header page. From the constructor,
        /// ResultsHeaderPage is not yet set, so the selected page becomes null.
        /// </summary>
        private void BuildResults()
        {
            bool oldSelectedResultStillValid = false;
            this.availableResults = new List<ScheduleResult>();
            foreach (ScheduleResult x in SelectedScheduleDecision.ScheduleResults)
            {
                if (x == this.SelectedScheduleResult)
                    oldSelectedResultStillValid = true;
                availableResults.Add(x);
            }
            if (!oldSelectedResultStillValid)
            {
                // Goes through the setter. If the selection was already null, SetScheduleResult is
                // skipped and only GenerateSelected is raised.
                this.SelectedScheduleResult = null;
                this.PageInstance.SelectedPage = this.ResultsHeaderPage;
            }

            this.OnPropertyChanged("AvailableResults");
        }

        /// <summary>
        /// Finds the Result-type child page whose AssociatedSubID equals the result's UniqueID and
        /// hands it the result. That page's ContentViewModel must be a ScheduleResultViewModel, or
        /// the cast throws. With no such child, the selected page is left unchanged.
        /// </summary>
        private void SetScheduleResult(ScheduleResult result)
        {
            //assumption is that there is only one result page child page that is the name result

            if (result != null)
            {
                var child = (from spi in this.PageInstance.ChildPages
                             where spi.StoryboardItem.ItemType == (int)ScheduleStoryboardItemTypeEnum.Result &&
                                   spi.AssociatedSubID == result.UniqueID
                             select spi).FirstOrDefault();

                if (child != null)
                {
                    ((ScheduleResultViewModel)child.ContentViewModel).SetResult(result);
                    // Clearing first makes the next assignment a change even when child was
                    // already the selected page.
                    this.PageInstance.SelectedPage = null;
                    this.PageInstance.SelectedPage = child;
                }
            }
            else
                this.PageInstance.SelectedPage = null;

        }
        public string HeaderForShowResults
        {
            get {
                if (SelectedScheduleDecision != null && SelectedScheduleDecision.IsStep6)
                    return "Manage Plans";
                return "Manage Schedules";
            }
        }

        protected DelegateCommand showResultHeaderCommand;
        /// <summary>
        /// Created on first read and then reused. ShowResultHeaderCanExecute always allows it.
        /// </summary>
        public ICommand ShowResultHeaderCommand
        {
            get
            {
                if (showResultHeaderCommand == null)
                    showResultHeaderCommand = new DelegateCommand(ShowResultHeaderExecute, ShowResultHeaderCanExecute);
                return showResultHeaderCommand;
            }
        }
        public bool ShowResultHeaderCanExecute()
        {
            return true;
        }
        /// <summary>
        /// Returns to the header view. GenerateSelected is raised here as well as by the setter.
        /// </summary>
        private void ShowResultHeaderExecute()
        {
            this.SelectedScheduleResult = null;
            this.PageInstance.SelectedPage = this.ResultsHeaderPage;

            OnPropertyChanged("GenerateSelected");
        }
        /// <summary>
        /// True while no result is selected.
        /// </summary>
        public bool GenerateSelected
        {
            get{ return SelectedScheduleResult == null; }
        }
        public ScheduleResultsListViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ScheduleDecision scheduleDecision, ScheduleEditorViewModel scheduleEditorViewModel) : 
            base(defaults, uow, pageInstance)
        {
            this.ScheduleEditorVM = scheduleEditorViewModel;
            this.SelectedScheduleDecision = scheduleDecision;
        }

        /// <summary>
        /// Call once the storyboard pages exist. Later header navigations in BuildResults and
        /// ShowResultHeaderExecute use this page.
        /// </summary>
        internal void SetupVMPostStoryboard(StoryboardPageInstance headerPageInstance)
        {
            this.ResultsHeaderPage = headerPageInstance;
        }
    }
}
