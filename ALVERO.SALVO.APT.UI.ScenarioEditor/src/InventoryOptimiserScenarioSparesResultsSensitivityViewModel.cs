/*
 * Shows a "spares sensitivity" page for an inventory optimiser study: an expected optimum, a
 * lowest-possible optimum and a highest-possible optimum side by side, plus a chart of the min and
 * max result lists. Setting the study subscribes to its PropertyChanged events. Those changes
 * invalidate the sensitivity flag, redraw the chart and recompute the page's visible and enabled
 * state. The calculate command opens a progress window and runs CalculateSensitivityResults(true)
 * through an AsynchronousCommand. Property changes that drive the UI are routed through
 * UIDispatcher. The view model passes itself to the study's calculation as the progress reporter,
 * so the Report* methods and IsAsynchCancelled are how the calculation talks back to the window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Storyboard page view model that also acts as the progress and cancellation sink for the
    /// asynchronous sensitivity calculation.
    /// </summary>
    public class InventoryOptimiserScenarioSparesResultsSensitivityViewModel : StoryBoardViewModel,
        IChartViewModelProvider, IAsynchCalcParentViewModel, IAsynchReportProgress
    {
        #region Private field

        /// <summary>
        /// Same object as InventoryOptimiserStudy, held through its IStudy interface.
        /// </summary>
        protected IStudy study;
        private Scenario selectedScenario;
        private InventoryOptimiserDecision inventoryOptimiserDecision;
        private InventoryOptimiserStudy inventoryOptimiserStudy;
        private ObservableCollection<DataGridHeaderObject> headers;
        private ChartViewModel selectedChart;
        private ObservableCollection<ChartViewModel> charts;
        /// <summary>
        /// Created up front so CollectionViewSource.GetDefaultView has a collection to wrap on the
        /// first CalculateSensitivityResults call; it holds at most three rows.
        /// </summary>
        private ObservableCollection<InventoryOptimiserSparesResultEntryBase> sensitivityResults = new ObservableCollection<InventoryOptimiserSparesResultEntryBase>();
        private string minLabel;
        private string maxLabel;
        /// <summary>
        /// Used only to reach the Dispatcher that owns the results collection, so clears and adds
        /// can be posted to it.
        /// </summary>
        private ListCollectionView _sensitivityResultsView;
        private bool sensitivityResultsCalculated;
        /// <summary>
        /// Result lists from the study's min and max spares results, passed to the chart builder;
        /// they keep their last values while the study is not calculated.
        /// </summary>
        private MTXPAssociationListNonNotifying<InventoryOptimiserSparesResultEntry> minResults;
        private MTXPAssociationListNonNotifying<InventoryOptimiserSparesResultEntry> maxResults;

        protected AsynchronousCommand calculateCommandAsynch;
        protected DelegateCommand calculateSensitivityCommand;
        protected DelegateCommand closeCalcWindowCommand;
        /// <summary>
        /// The fields from here down back the calculation progress window, and all change while
        /// CalculateSensitivityCommandAsynchExecute runs.
        /// </summary>
        private bool showCalcWindow;
        private string majorProgressMessage;
        private string minorProgressMessage;
        private int calcProgressMax;
        private int calcProgress;
        private bool calcIsExecuting;
        private bool showCalcProgress;
        private bool showCalcProgressBar;

        #endregion Private field

        #region constructor

        public InventoryOptimiserScenarioSparesResultsSensitivityViewModel(ViewModelDefaults defaults, UnitOfWork uow,
            StoryboardPageInstance pageInstance, InventoryOptimiserDecision decision, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            // The order below matters: the labels and SelectedChart must exist before
            // UpdateChartAndLabels reads them, and the decision is set before the study, because
            // the study setter immediately reloads results. The cast to InventoryOptimiserStudy
            // throws InvalidCastException if the scenario's study is any other kind.
            AssetTypeString = "Results";
            SelectedScenario = scenario;
            study = scenario.Study;
            SelectedChart = new ChartViewModel("");
            MinLabel = TranslationManager.GetTranslation("InventoryOptimiser.SensitivityResults.LowestPossible");
            MaxLabel = TranslationManager.GetTranslation("InventoryOptimiser.SensitivityResults.HighestPossible");
            InventoryOptimiserDecision = decision;
            InventoryOptimiserStudy = (InventoryOptimiserStudy)scenario.Study;

            // The study setter already refreshed the state; the chart is drawn here, once all
            // inputs are assigned.
            UpdateStoryboardState();
            UpdateChartAndLabels();
            // Created last, with this view model as its parent, so it sees a fully initialised
            // page.
            CalcingVM = new CalculatingViewModel(uow, this);
        }


        /// <summary>
        /// Keeps the page in step with the study: any change to results, calculation or validity
        /// makes the sensitivity figures stale.
        /// </summary>
        private void InventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SparesResults":
                case "IsCalculated":
                case "IsValid":
                    // Clearing the flag before UpdateChartAndLabels makes the chart helper receive
                    // false for its data flag, so stale sensitivity data is not charted.
                    SensitivityResultsCalculated = false;
                    UpdateChartAndLabels();
                    UpdateStoryboardState();
                    SensitivityResultsCalculated = false;
                    break;
                // Switching the study in or out of spares mode only changes visibility and
                // enablement; the chart is left as it is.
                case "IsSpares":
                    UpdateStoryboardState();
                    SensitivityResultsCalculated = false;
                    break;
            }
        }

        /// <summary>
        /// The page is shown only for spares studies. IsEnabled is only recomputed while the page
        /// is visible, so a hidden page keeps whatever IsEnabled value it last had.
        /// </summary>
        private void UpdateStoryboardState()
        {
            IsVisible = inventoryOptimiserStudy.IsSpares;

            if (IsVisible)
            {
                IsEnabled = InventoryOptimiserStudy.IsCalculated &&
                            InventoryOptimiserStudy.IsValid;
            }
        }

        /// <summary>
        /// The data flag passed to the chart helper is true only when sensitivity results exist,
        /// the study is calculated, the page is visible and the study is in spares mode; if any one
        /// is false, the helper gets false.
        /// </summary>
        private void UpdateChartAndLabels()
        {
            InventoryOptimiserCharts.UpdateSparesSensitivityResultsChart(
                this,
                SensitivityResultsCalculated && InventoryOptimiserStudy.IsCalculated && IsVisible &&
                InventoryOptimiserStudy.IsSpares,
                InventoryOptimiserStudy,
                MinLabel,
                MaxLabel,
                MinResults,
                MaxResults,
                SelectedChart,
                Defaults
            );
        }

        #endregion constructor

        #region properties

        /// <summary>
        ///     Gets/sets the Inventory decision
        /// </summary>
        public InventoryOptimiserDecision InventoryOptimiserDecision
        {
            get => inventoryOptimiserDecision;
            set
            {
                inventoryOptimiserDecision = value;
                OnPropertyChanged("InventoryOptimiserDecision");
            }
        }


        /// <summary>
        ///     Gets/sets the Inventory Optimiser Study
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get => inventoryOptimiserStudy;
            set
            {
                // Detach from the previous study first so its events no longer drive this page
                // after replacement.
                if (inventoryOptimiserStudy != null)
                    inventoryOptimiserStudy.PropertyChanged -=
                        InventoryOptimiserStudy_PropertyChanged;
                inventoryOptimiserStudy = value;
                if (value != null)
                    inventoryOptimiserStudy.PropertyChanged +=
                        InventoryOptimiserStudy_PropertyChanged;
                // Refreshes visibility and reloads any stored sensitivity results without
                // recalculating (doCalc false).
                UpdateStoryboardState();
                CalculateSensitivityResults(false);
                OnPropertyChanged("InventoryOptimiserStudy");
            }
        }

        /// <summary>
        /// Each read returns a new, blank header object.
        /// </summary>
        public DataGridHeaderObject EmptyHeader
        {
            get { return new DataGridHeaderObject(); }
        }

        /// <summary>
        /// Built once, on first read, with eleven columns. The currency symbol and custom impact
        /// labels are captured at that moment and cached; later changes to them do not rebuild the
        /// headers.
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {
            get
            {
                if (headers == null)
                {
                    headers = new ObservableCollection<DataGridHeaderObject>();
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.NumberOfSpares"), ""));
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.ServiceLevel"), "%"));
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.SparesUnavailabilityDowntime"), "%"));
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.SparesUnavailabilityRisk"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")));
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.FailureCostsPerOccasion"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")));
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.PMUsageDowntime"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")));
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.MoneyTiedUp"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")));
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.StorageAndMaint"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")));
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.WriteOffsDepreciation"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")));
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.TotalImpact"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")));
                    headers.Add(new DataGridHeaderObject(CustomImpactLabel, CustomImpactUnitPerTimeLabel));
                }
                return headers;
            }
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
        /// <summary>
        /// Built on first read and holds whatever SelectedChart was at that moment; assigning
        /// SelectedChart later does not change this collection.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                if (charts == null)
                {
                    charts = new ObservableCollection<ChartViewModel>();
                    charts.Add(SelectedChart);
                }
                return charts;
            }
        }
        /// <summary>
        ///     Gets/sets the SelectedScenario
        /// </summary>
        public Scenario SelectedScenario
        {
            get => selectedScenario;
            set
            {
                selectedScenario = value;
                OnPropertyChanged("SelectedScenario");
            }
        }

        /// <summary>
        ///     Gets/sets the Label for the minimum possible cost of the system
        /// </summary>
        public string MinLabel
        {
            get => minLabel;
            set
            {
                minLabel = value;
                OnPropertyChanged("MinLabel");
            }
        }
        /// <summary>
        ///     Gets/sets the Label for the maximum possible cost of the system
        /// </summary>
        public string MaxLabel
        {
            get => maxLabel;
            set
            {
                maxLabel = value;
                OnPropertyChanged("MaxLabel");
            }
        }


        /// <summary>
        /// Loads the sensitivity table from the study; with doCalc true it first runs the study's
        /// sensitivity calculation, passing this view model as the progress reporter. The clear and
        /// the later add are both posted with InvokeAsync to the same dispatcher at the same
        /// priority, so they run in order: clear first, then add. The caller does not wait for
        /// either to happen.
        /// </summary>
        private void CalculateSensitivityResults(bool doCalc)
        {
            if(_sensitivityResultsView == null)
            {
                // GetDefaultView gives the view WPF binds for this collection; its Dispatcher is
                // the thread that owns the collection.
                _sensitivityResultsView = CollectionViewSource.GetDefaultView(SensitivityResults) as ListCollectionView;
            }

            _sensitivityResultsView.Dispatcher.InvokeAsync(new Action(() => SensitivityResults.Clear()));

            if (InventoryOptimiserStudy.IsCalculated)
            {
                // Only a full calculation recomputes; a reload just picks up the min and max lists
                // the study already holds.
                if (doCalc)
                    InventoryOptimiserStudy.CalculateSparesSensitivity(InventoryOptimiserDecision, this);
                MinResults = InventoryOptimiserStudy.SparesResultsMin.Results;
                MaxResults = InventoryOptimiserStudy.SparesResultsMax.Results;
            }
            // Runs after a calculation or a reload, whenever the study reports its sensitivity
            // results as calculated.
            if (InventoryOptimiserStudy.SparesSensitivityIsCalculated)
            {
                InventoryOptimiserSparesResultEntry minOptimum = null;
                InventoryOptimiserSparesResultEntry expectedOptimum = null;
                InventoryOptimiserSparesResultEntry maxOptimum = null;
                
                // The optimum spare counts are nullable. Each one is converted with
                // Convert.ToInt32 into an index for GetResultAt on the matching min or max result
                // set.
                if (InventoryOptimiserStudy.MinOptimumSpares != null)
                    minOptimum = InventoryOptimiserStudy.SparesResultsMin.GetResultAt(Convert.ToInt32(InventoryOptimiserStudy.MinOptimumSpares.Value));
                if (InventoryOptimiserStudy.MaxOptimumSpares != null)
                    maxOptimum = InventoryOptimiserStudy.SparesResultsMax.GetResultAt(Convert.ToInt32(InventoryOptimiserStudy.MaxOptimumSpares.Value));

                // The expected optimum comes from the study's main results, not from a sensitivity
                // run, and is present only when that named result exists.
                if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum))
                {
                    expectedOptimum = InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum];
                    // The renames change ResultName on the shared result entries themselves, so
                    // the new names also show wherever else those entries are displayed.
                    expectedOptimum.ResultName = TranslationManager.GetTranslation("InventoryOptimiser.SensitivityResults.MostLikely");
                }

                if (maxOptimum != null)
                {
                    maxOptimum.ResultName = TranslationManager.GetTranslation("InventoryOptimiser.SensitivityResults.HighestPossible");
                }

                if (minOptimum != null)
                {
                    minOptimum.ResultName = TranslationManager.GetTranslation("InventoryOptimiser.SensitivityResults.LowestPossible");
                }

                // Row order is fixed as expected, lowest, highest. An entry that was not found
                // stays null and is still added in its slot.
                _sensitivityResultsView.Dispatcher.InvokeAsync(new Action(() => SensitivityResults.AddRange(new[] { expectedOptimum, minOptimum, maxOptimum })));
            }
            OnPropertyChanged("SensitivityResults");
            OnPropertyChanged("MinResults");
            OnPropertyChanged("MaxResults");
            // Set last, so listeners see the flag only after the collections and change
            // notifications above.
            SensitivityResultsCalculated = InventoryOptimiserStudy.SparesSensitivityIsCalculated;
        }

        public bool SensitivityResultsCalculated
        {
            get { return sensitivityResultsCalculated; }
            set
            {
                sensitivityResultsCalculated = value;
                OnPropertyChanged("SensitivityResultsCalculated");
            }
        }

        public ObservableCollection<InventoryOptimiserSparesResultEntryBase> SensitivityResults
        {
            get
            {
                return sensitivityResults;
            }
            set
            {
                sensitivityResults = value;
                OnPropertyChanged("SensitivityResults");
            }
        }

        public MTXPAssociationListNonNotifying<InventoryOptimiserSparesResultEntry> MinResults
        {
            get { return minResults; }
            set
            {
                minResults = value;
                OnPropertyChanged("MinResults");
            }
        }

        public MTXPAssociationListNonNotifying<InventoryOptimiserSparesResultEntry> MaxResults
        {
            get { return maxResults; }
            set
            {
                maxResults = value;
                OnPropertyChanged("MaxResults");
            }
        }


        #endregion properties

        #region commands

        /// <summary>
        /// Created on first read and shared by CanCalculate, the execute path and the cancel path,
        /// so they all act on the same running command.
        /// </summary>
        public AsynchronousCommand CalculateCommandAsynch
        {
            get
            {
                if (calculateCommandAsynch == null)
                {
                    calculateCommandAsynch = new AsynchronousCommand(CalculateSensitivityCommandAsynchExecute, CanCalculate);
                }
                return calculateCommandAsynch;
            }
            private set => calculateCommandAsynch = value;
        }

        /// <summary>
        /// Blocks a second start while the progress window is open or a run is still executing.
        /// </summary>
        public bool CanCalculate()
        {
            return !ShowCalcWindow && CalculateCommandAsynch.IsExecuting == false;
        }

        public ICommand CalculateSensitivityCommand
        {
            get
            {
                if (calculateSensitivityCommand == null)
                {
                    calculateSensitivityCommand = new DelegateCommand(CalculateSensitivityCommandExecute, CalculateSensitivityCommandCanExecute);
                }
                return calculateSensitivityCommand;
            }
        }

        /// <summary>
        /// Sensitivity needs a calculated study whose main results contain an Optimum entry,
        /// because that entry becomes the expected row.
        /// </summary>
        public bool CalculateSensitivityCommandCanExecute()
        {
            return InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.SparesResults != null && InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum);
        }

        /// <summary>
        /// Hides the progress parts, opens the window, then sets the action and starts the
        /// asynchronous command. ShowCalcWindow becomes true before the start, so CanCalculate
        /// already reports false while the run begins.
        /// </summary>
        protected void CalculateSensitivityCommandExecute()
        {
            PrepareForCalculation();
            ShowCalcWindow = true;
            CalculateCommandAsynch.Action = CalculateSensitivityCommandAsynchExecute;
            CalculateCommandAsynch.DoExecute(null);
        }

        internal void PrepareForCalculation()
        {
            ShowCalcProgress = false;
            ShowCalcProgressBar = false;
        }

        /// <summary>
        /// Body run by CalculateCommandAsynch. Each UI-bound property change here goes through
        /// UIDispatcher, and Invoke waits for the UI update before the work goes on.
        /// </summary>
        protected void CalculateSensitivityCommandAsynchExecute()
        {
            try
            {
                UIDispatcher.Invoke(new Action(delegate
                {
                    CalcIsExecuting = true;
                    ShowCalcProgress = true;
                }));

                ReportMajorStatusMessage(TranslationManager.GetTranslation("General.Misc.CalculatingAsynch.Calculating"));
                // Fixed ceiling of 10 for this run's progress bar; the report of 0 out of 10 below
                // starts the bar empty.
                CalcProgressMax = 10;
                ReportTaskCalcProgress(CalcProgressMax, 0);

                UIDispatcher.Invoke(new Action( () => ShowCalcProgressBar=true));
                
                // Heavy step: runs the study's sensitivity calculation, which reports progress
                // back through this view model.
                CalculateSensitivityResults(true);
                UpdateChartAndLabels();
                CalculateCommandAsynch.CancelIfRequested();

            }
            catch (Exception ex)
            {
                // Any failure in the calculation is shown in a message box on the UI thread rather
                // than being rethrown; the finally block still closes the window.
                UIDispatcher.Invoke(new Action(() => MessageBox.Show(ex.Message, TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.Error"), MessageBoxButton.OK, MessageBoxImage.Error)));
            }
            finally
            {
                // If cancellation was requested, the partial min and max results are reset and
                // both calculated flags are cleared, so half-done figures are not shown as valid.
                if (CalculateCommandAsynch.CancelIfRequested())
                {
                    InventoryOptimiserStudy.SparesResultsMin.Reset();
                    InventoryOptimiserStudy.SparesResultsMax.Reset();
                    InventoryOptimiserStudy.SparesSensitivityIsCalculated = false;
                    SensitivityResultsCalculated = false;
                    ReportMajorStatusMessage(TranslationManager.GetTranslation("General.Misc.CalculatingAsynch.StatusCancelled"));
                }
                else
                {
                    ReportMajorStatusMessage(TranslationManager.GetTranslation("General.Misc.CalculatingAsynch.StatusComplete"));
                }
                // Always runs, whether the calculation succeeded, failed or was cancelled, so the
                // window closes and CanCalculate allows a new run.
                UIDispatcher.Invoke(new Action(delegate
                {
                    CalcIsExecuting = false;
                    ShowCalcWindow = false;
                }));
            }
        }

        /// <summary>
        /// Redraws only when the study is calculated; HasData tells the chart whether there is
        /// anything to show.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if (InventoryOptimiserStudy.IsCalculated)
            {
                UpdateChartAndLabels();
                chartVMToRefresh.HasData = true;
            }
            else
            {
                chartVMToRefresh.HasData = false;
            }
        }

        #endregion commands

        #region Calculate window command, properties etc.

        public ViewModelBase CalcingVM { get; set; }

        public ICommand CloseCalcWindowCommand
        {
            get
            {
                if (closeCalcWindowCommand == null)
                {
                    closeCalcWindowCommand = new DelegateCommand(CloseCalcWindowExecute, CloseCalcWindowCanExecute);
                }
                return closeCalcWindowCommand;
            }
        }

        public bool CloseCalcWindowCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Closing during a run asks the command to cancel. The running body sees this at
        /// CancelIfRequested and takes the reset path in its finally block.
        /// </summary>
        public void CloseCalcWindowExecute()
        {
            if (CalculateCommandAsynch.IsExecuting)
                CalculateCommandAsynch.CancelCommand.DoExecute(null);
            ShowCalcWindow = false;
        }

        /// <summary>
        /// Raises PropertyChanged only when the value actually changes.
        /// </summary>
        public bool ShowCalcWindow
        {
            get { return showCalcWindow; }
            set
            {
                if (showCalcWindow != value)
                {
                    showCalcWindow = value;
                    OnPropertyChanged("ShowCalcWindow");
                }
            }
        }


        public string MajorProgressMessage
        {
            get { return majorProgressMessage; }
            set
            {
                majorProgressMessage = value;
                OnPropertyChanged("MajorProgressMessage");
            }
        }

        public string MinorProgressMessage
        {
            get { return minorProgressMessage; }
            set
            {
                minorProgressMessage = value;
                OnPropertyChanged("MinorProgressMessage");
            }
        }

        /// <summary>
        /// Called from another thread, BeginInvoke will pick it off the UI thread's message loop and run it when there is time
        /// </summary>
        /// <param name="majorStatusMessage"></param>
        public void ReportMajorStatusMessage(string majorStatusMessage)
        {
            
            // BeginInvoke at Render priority returns at once, so a calculation thread is never
            // held up waiting for the label to update.
            UIDispatcher.BeginInvoke((Action)(() => {MajorProgressMessage = majorStatusMessage;}), System.Windows.Threading.DispatcherPriority.Render);
        }


        /// <summary>
        /// This can be called from CalculateCommandAsynch; therefore, the UI might not be responsive
        /// </summary>
        /// <param name="minorStatusMessage"></param>
        public void ReportMinorStatusMessage(string minorStatusMessage)
        {
         
            UIDispatcher.BeginInvoke((Action)(() => {MinorProgressMessage = minorStatusMessage;}), System.Windows.Threading.DispatcherPriority.Render);
        }
        /// <summary>
        /// Progress counts both finished and failed items; for example 7 calculated and 1 failed
        /// sets CalcProgress to 8.
        /// </summary>
        private void CalculateCommandAsynchProgress(int numToCalc, int numCalced, int numFailed)
        {
            CalcProgress = numCalced + numFailed;
        }

        public void ReportTaskCalcProgress(int numToCalc, int numCalced)
        {
            // Reports numCalced with no failures; for example (10, 3) sets CalcProgress to 3. The
            // update is handed to the command's ReportProgress.
            CalculateCommandAsynch.ReportProgress(new Action(() => CalculateCommandAsynchProgress(numToCalc, numCalced, 0)));
        }
        public int CalcProgressMax
        {
            get { return calcProgressMax; }
            set
            {
                calcProgressMax = value;
                OnPropertyChanged("CalcProgressMax");
            }
        }

        public int CalcProgress
        {
            get { return calcProgress; }
            set
            {
                calcProgress = value;
                OnPropertyChanged("CalcProgress");
            }
        }

        public bool CalcIsExecuting
        {
            get { return calcIsExecuting; }
            set
            {
                calcIsExecuting = value;
                OnPropertyChanged("CalcIsExecuting");
            }
        }

        public bool ShowCalcProgress
        {
            get { return showCalcProgress; }
            set
            {
                showCalcProgress = value;
                OnPropertyChanged("ShowCalcProgress");
            }
        }

        public bool ShowCalcProgressBar
        {
            get { return showCalcProgressBar; }
            set
            {
                showCalcProgressBar = value;
                OnPropertyChanged("ShowCalcProgressBar");
            }
        }

        /// <summary>
        /// Gives a progress report without the UI being updated (use with CalcProgressMax/SetMaxProgressNumber)
        /// </summary>
        /// <param name="progressNumber"></param>
        public void ReportTaskCalcProgress(int progressNumber)
        {
            // Uses the current CalcProgressMax as the total, so SetMaxProgressNumber should be
            // called first.
            CalculateCommandAsynch.ReportProgress(new Action(() => CalculateCommandAsynchProgress(CalcProgressMax, progressNumber, 0)));
        }

        /// <summary>
        /// Sets the progress ceiling that should be reached. Normally this will be the total number of items that need calculating
        /// </summary>
        /// <param name="maxProgressNumber"></param>
        public void SetMaxProgressNumber(int maxProgressNumber)
        {
            CalcProgressMax = maxProgressNumber;
        }

        /// <summary>
        /// Lets calculation code given this view model as its reporter check whether the user asked
        /// to cancel.
        /// </summary>
        public bool IsAsynchCancelled
        {
            get
            {
                return CalculateCommandAsynch.IsCancellationRequested;
            }

        }

        #endregion Calculate window command, properties etc.

        #region IAsynchCalcParentViewModel
        /// <summary>
        /// Invokes the method onto the UI dispatcher
        /// </summary>
        /// <param name="method"></param>
        public void UIExecute(Delegate method)
        {
            // Synchronous Invoke: the caller blocks until the delegate has run on the UI thread.
            UIDispatcher.Invoke(method);
        }
        #endregion

    }

}
