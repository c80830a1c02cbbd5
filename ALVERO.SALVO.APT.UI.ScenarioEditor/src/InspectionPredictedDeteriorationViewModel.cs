/*
 * Edits an inspection study's failure-prediction deterioration settings and charts them: a
 * deterioration chart built from the prediction and a histogram of rates derived from raw
 * hard-data records. The constructor wires Study and FailurePrediction, adds deterioration
 * validation when a prediction exists, and selects the deterioration chart. Hard data follows an
 * edit cycle: the edit command enters edit mode and drops the cached rates; clear and process work
 * only while editing, and processing leaves edit mode, recomputes the rates, fits a log-normal to
 * them and re-sorts the records. The histogram command, enabled only outside editing, buckets
 * those cached rates.
 */
namespace ALVERO.SALVO.APT.UI.ScenarioEditor {
    using LANTENO.Utils.ChartBase;
    using DevExpress.Xpo;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Inspection;
    using ALVERO.SALVO.Maths;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class InspectionPredictedDeteriorationViewModel : StoryBoardViewModel, IChartViewModelProvider {
        #region Constructers
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionPredictedDeteriorationViewModel"/> class.
        /// </summary>
        /// <param name="uow">The uow.</param>
        /// <param name="defaults">The defaults.</param>
        public InspectionPredictedDeteriorationViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InspectionStudy study)
            : base(defaults, uow, pageInstance) {
            // Starts outside hard-data edit mode, which enables the edit and histogram commands
            // and disables clear and process.
            EditingDeteriorationHardData = false;
            IsEnabled = true;
            // The Study setter copies the prediction only when HasFindingHiddenFailures is set;
            // the check below copies it whenever the study has one.
            Study = study;
            if (Study.FailurePrediction != null) {
                IsEnabled = true;
                FailurePrediction = study.FailurePrediction;
            }

            Dictionary<string, string> properties_to_validate = new Dictionary<string, string>();
            properties_to_validate.Add("DeteriorationNominalMeasurement", "DeteriorationNominalMeasurement");
            properties_to_validate.Add("DeteriorationCurrentMeasurement", "DeteriorationCurrentMeasurement");
            properties_to_validate.Add("DeteriorationThreshouldOfDiagnosis", "DeteriorationThreshouldOfDiagnosis");
            properties_to_validate.Add("DeteriorationExtremeCase", "DeteriorationExtremeCase");
            properties_to_validate.Add("DeteriorationAverage", "DeteriorationAverage");
            properties_to_validate.Add("DeteriorationInitiationFrequency", "DeteriorationInitiationFrequency");
            properties_to_validate.Add("DeteriorationExtremeExceededPercentage", "DeteriorationExtremeExceededPercentage");
            // Only the listed deterioration properties are checked by ValidateDeterioration. The
            // validation rule and binding item capture FailurePrediction as it is at this point,
            // so they are only added when it is assigned.
            if (FailurePrediction != null) {
                bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, FailurePrediction, FailurePrediction.ValidateDeterioration, properties_to_validate));
                bindingGroup.Items.Add(new BindingGroupItem(FailurePrediction, false, true));
            }
            // Validates once so values that are already invalid are flagged when the page opens.
            bindingGroup.Validate(null);

            // setup the charts
            DeteriorationChart = new ChartViewModel("");
            DeteriorationChart.SubIdentifier = this;
            DeteriorationChart.Reset(this, TranslationManager.GetTranslation("Inspection.Graphs.Deterioration.Title"), null, null);
            // Starts with the deterioration chart selected and listed in Charts; its data is
            // filled only by RefreshChartData.
            SelectedChart = DeteriorationChart;
            Charts.Add(DeteriorationChart);


        }

        /// <summary>
        /// Only the monitoring flag matters here: IsEnabled follows it, and turning it on re-reads
        /// the study's prediction, while turning it off keeps the current FailurePrediction.
        /// </summary>
        void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "HasMonitoringToPredictFailure") {
                IsEnabled = Study.HasMonitoringToPredictFailure; // disabled if there is no monitoring
                if (Study.HasMonitoringToPredictFailure) {
                    FailurePrediction = study.FailurePrediction;
                }
            }
        }
        #endregion // Constructers

        #region Properties
        public InspectionStudy Study {
            get { return study; }
            set {
                // Moves the change subscription from the old study to the new one, so only the
                // current study drives IsEnabled.
                if (study != null) {
                    study.PropertyChanged -= SelectedStudy_PropertyChanged;
                }
                study = value;
                if (value != null) {
                    study.PropertyChanged += SelectedStudy_PropertyChanged;
                    if (study.HasFindingHiddenFailures) {
                        FailurePrediction = study.FailurePrediction;
                    }
                }
                OnPropertyChanged("Study");
            }
        }
        private InspectionStudy study;


        /// <summary>
        /// Gets or sets the FailurePrediction object associated with this instance.
        /// </summary>
        public FailurePrediction FailurePrediction {
            get {
                return failurePrediction;
            }
            set {
                // Moving the subscription keeps a replaced prediction from raising HasRangePattern
                // for this page.
                if (failurePrediction != null) {
                    failurePrediction.PropertyChanged -= failurePrediction_PropertyChanged;
                }
                failurePrediction = value;
                if (value != null) {
                    failurePrediction.PropertyChanged += failurePrediction_PropertyChanged;
                }
                OnPropertyChanged("FailurePrediction");
            }
        }
        private FailurePrediction failurePrediction;

        /// <summary>
        /// Any change on the prediction re-announces HasRangePattern, since it is derived from the
        /// prediction's average and extreme values.
        /// </summary>
        void failurePrediction_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // this should update bound items in the case that they are driven by the RangePattern
            OnPropertyChanged("HasRangePattern");
        }

        public ObservableCollection<ChartViewModel> Charts {
            get {
                // Created on first read; the constructor and the histogram command add their
                // charts to it.
                if (charts == null) {
                    charts = new ObservableCollection<ChartViewModel>();
                }
                return charts;
            }
        }
        private ObservableCollection<ChartViewModel> charts;

        public ChartViewModel DeteriorationChart {
            get {
                return deteriorationChart;
            }
            set {
                deteriorationChart = value;
                OnPropertyChanged("DeteriorationChart");
            }
        }
        private ChartViewModel deteriorationChart;

        public ChartViewModel SelectedChart {
            get {
                return selectedChart;
            }
            set {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }
        private ChartViewModel selectedChart;

        public ChartViewModel HardDataHistogram {
            get {
                return hardDataHistogram;
            }
            set {
                hardDataHistogram = value;
                OnPropertyChanged("HardDataHistogram");
            }
        }
        private ChartViewModel hardDataHistogram;

        /// <summary>
        /// Passes straight through to FailurePrediction, so it requires one to be set. Turning the
        /// flag off asks for confirmation first; declining leaves the stored value unchanged and
        /// raises no notification.
        /// </summary>
        public bool DeteriorationRandomInitiation {
            get {
                return FailurePrediction.DeteriorationRandomInitiation;
            }
            set {
                // if clearing the value, then confirm whether the user is sure they want to do this
                if (FailurePrediction.DeteriorationRandomInitiation && !value) {
                    // clearing value
                    if (MessageBox.Show(TranslationManager.GetTranslation("Inspection.Message.ConfirmClearRandomInitiation"), "",
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
                        // they are sure
                        FailurePrediction.DeteriorationRandomInitiation = value;
                        OnPropertyChanged("DeteriorationRandomInitiation");
                    }
                } else {
                    FailurePrediction.DeteriorationRandomInitiation = value;
                    OnPropertyChanged("DeteriorationRandomInitiation");
                }
            }
        }

        /// <summary>
        /// Gets the value indicating whether this instance has a range pattern and allows the page to enable there being different average and extreme patters.
        /// </summary>
        public bool HasRangePattern {
            // True when the study is loaded, has a prediction, and either the average or the
            // extreme case of this page's prediction is a range; a fixed average with a ranged
            // extreme case still gives true.
            get { return Study.IsLoaded && Study.FailurePrediction != null && (FailurePrediction.DeteriorationAverage.IsRange || FailurePrediction.DeteriorationExtremeCase.IsRange); }
        }
        /// <summary>
        /// Switching edit mode also announces HardDataRecords so bound views re-read the records.
        /// </summary>
        public bool EditingDeteriorationHardData {
            get { return editingDeteriorationHardData; }
            set {
                editingDeteriorationHardData = value;
                OnPropertyChanged("EditingDeteriorationHardData");
                OnPropertyChanged("HardDataRecords");
            }
        }
        private bool editingDeteriorationHardData;

        /// <summary>
        /// Gets Detertiation Calculate command.
        /// </summary>
        public ICommand CalculateCommand {
            get {
                if (calculateCommand == null)
                    calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute);
                return calculateCommand;
            }
        }
        protected DelegateCommand calculateCommand;

        public bool CalculateCommandCanExecute() {
            // Calculation needs a valid prediction on the study, the same test RefreshChartData
            // uses to decide between building and hiding the chart.
            return Study.FailurePrediction != null && Study.FailurePrediction.IsValid;
        }

        private void CalculateCommandExecute() {
            RefreshChartData(DeteriorationChart);
            SelectedChart = DeteriorationChart;
        }

        /// <summary>
        /// Cache of rates from ProcessRawDeteriorationRecords: filled by processing or on demand by
        /// the histogram command, and set to null when editing starts so stale rates are not
        /// charted.
        /// </summary>
        private List<double> hardDataDeltaList;

        #endregion // Properties

        #region Hard Data Records

        public TypedListCollectionView<InspectionDeteriorationRecord> HardDataRecords {
            get {
                // Built on first read over the prediction's raw records, with
                // InstantiateNewHardDataRecord supplying new rows; setting the property to null
                // makes the next read build it again.
                if (hardDataRecords == null) {
                    hardDataRecords = new TypedListCollectionView<InspectionDeteriorationRecord>(
                        FailurePrediction.RawDeteriorationRecords,
                        InstantiateNewHardDataRecord);
                }
                return hardDataRecords;
            }
            set {
                hardDataRecords = value;
                OnPropertyChanged("HardDataRecords");
            }
        }

        private InspectionDeteriorationRecord InstantiateNewHardDataRecord() {
            // New rows are created in the prediction's session.
            return new InspectionDeteriorationRecord(FailurePrediction.Session, true);
        }

        private TypedListCollectionView<InspectionDeteriorationRecord> hardDataRecords;
        #endregion

        #region EditDeteriorationDataCommand
        /// <summary>
        /// Gets EditDeteriorationDataCommand command.
        /// </summary>
        public ICommand EditDeteriorationDataCommand {
            get {
                if (editDeteriorationDataCommand == null)
                    editDeteriorationDataCommand = new DelegateCommand(EditDeteriorationDataCommandExecute, EditDeteriorationDataCommandCanExecute);
                return editDeteriorationDataCommand;
            }
        }
        protected DelegateCommand editDeteriorationDataCommand;

        public bool EditDeteriorationDataCommandCanExecute() {
            return !EditingDeteriorationHardData;
        }

        private void EditDeteriorationDataCommandExecute() {
            // Drops the cached rates so the next histogram reprocesses the edited records.
            this.hardDataDeltaList = null;
            EditingDeteriorationHardData = true;
        }
        #endregion

        #region UpdateDeteriorationHistogramCommand
        public ICommand UpdateDeteriorationHistogramDataCommand {
            get {
                if (updateDeteriorationHistogram == null)
                    updateDeteriorationHistogram = new DelegateCommand(UpdateDeteriorationHistogramDataCommandExecute, UpdateDeteriorationHistogramCommandCanExecute);
                return updateDeteriorationHistogram;
            }
        }
        protected DelegateCommand updateDeteriorationHistogram;

        public bool UpdateDeteriorationHistogramCommandCanExecute() {
            return !EditingDeteriorationHardData;
        }

        private void UpdateDeteriorationHistogramDataCommandExecute() {

            // Reuses rates cached by processing; otherwise they are computed from the raw records
            // now.
            if (hardDataDeltaList == null) {
                this.hardDataDeltaList = FailurePrediction.ProcessRawDeteriorationRecords();
            }

            // No rates means no histogram, and the currently shown chart is left as is.
            if (this.hardDataDeltaList == null || this.hardDataDeltaList.Count == 0) {
                return;
            }

            double minVal = 0.0 ;
            // The lower bound is fixed at 0, so the range runs from 0 to the largest rate. An
            // empty list returns early above, and if every rate is 0 the interval becomes 0.
            double maxVal = this.hardDataDeltaList.Max() - minVal;

            // Bucket count is the number of rates divided by 5, limited to 5 through 10: 12 rates
            // give 2.4 and then 5, 30 give 6, and 100 give 20 and then 10.
            double numBuckets = Math.Min(10, this.hardDataDeltaList.Count / 5.0);
            numBuckets = Math.Max(5, numBuckets);
            // The count can be fractional, for example 37 rates give 7.4; the loop below then
            // makes keys 0 to 7, eight buckets, and the interval is the maximum divided by 7.4.
            double interval = maxVal / numBuckets;

            Dictionary<string, int> formattedLabelValPairs = new Dictionary<string, int>();

            // initialize the buckets
            Dictionary<int, int> bucketCounts = new Dictionary<int, int>();
            for (int i = 0; i < numBuckets; i++) {
                bucketCounts.Add(i, 0);
            }

            // update the bucket counts
            foreach (double x in this.hardDataDeltaList) {
                // Each rate goes to ceil(x / interval) - 1, with 0 kept in the first bucket: with
                // 30 rates and maximum 3.0 the interval is 0.5, so 1.2 gives ceil(2.4) - 1 = 2,
                // the 1.0 to 1.5 bucket, and 3.0 gives 5, the last bucket.
                int bucketIndex = Math.Max(0, (int)Math.Ceiling(x / interval) - 1);
                bucketCounts[bucketIndex]++;
            }

            // set the values 
            foreach (int b in bucketCounts.Keys) {
                // Each label spans bucket b from b times the interval to the next multiple, both
                // rounded with MathTools.HybridRound, and maps to that bucket's count.
                formattedLabelValPairs.Add(string.Format("{0}-{1}", MathTools.HybridRound(b * interval, 4, 3), MathTools.HybridRound(b * interval + interval, 4, 3)), bucketCounts[b]);
            }

            // The histogram chart is created and added to Charts only once; later runs reuse it.
            if (HardDataHistogram == null) {
                HardDataHistogram = new ChartViewModel("HardDataHistogram");
                HardDataHistogram.Reset(this, "Deterioration Histogram", "Occurrences", string.Format("Rate per {0}", TimeUnitSingularLabel));
                Charts.Add(HardDataHistogram);
            }

            // Reset on every run, including the first, before the y axis is pinned at 0 and the
            // bar series of label-to-count pairs is added.
            HardDataHistogram.Reset(this, "Hard data", "Occurrences", string.Format("Rate per {0}",  TimeUnitSingularLabel));
            HardDataHistogram.ChartSettings.YAxisMinVal = 0;
            HardDataHistogram.ChartSettings.YAxisMinAutoScale = false;
            HardDataHistogram.AddSeries("Rates", formattedLabelValPairs, false, "Key", "Value", ChartTypeEnum.Bar, System.Windows.Media.Colors.Green, true);
            HardDataHistogram.HasData = true;
            HardDataHistogram.ShowChart();
            SelectedChart = HardDataHistogram;
        }

        #endregion

        #region ClearDeteriorationDataCommand
        /// <summary>
        /// Gets ClearDeteriorationDataCommand command.
        /// </summary>
        public ICommand ClearDeteriorationDataCommand {
            get {
                if (clearDeteriorationDataCommand == null)
                    clearDeteriorationDataCommand = new DelegateCommand(ClearDeteriorationDataCommandExecute, ClearDeteriorationDataCommandCanExecute);
                return clearDeteriorationDataCommand;
            }
        }
        protected DelegateCommand clearDeteriorationDataCommand;

        public bool ClearDeteriorationDataCommandCanExecute() {
            return EditingDeteriorationHardData;
        }

        private void ClearDeteriorationDataCommandExecute() {
            // Clears the prediction's raw records, then nulls HardDataRecords so the next read
            // wraps the emptied collection in a new view.
            FailurePrediction.RawDeteriorationRecords.Clear(true);
            HardDataRecords = null;
        }
        #endregion

        #region ProcessDeteriorationDataCommand
        /// <summary>
        /// Gets ProcessDeteriorationDataCommand command.
        /// </summary>
        public ICommand ProcessDeteriorationDataCommand {
            get {
                if (processDeteriorationDataCommand == null)
                    processDeteriorationDataCommand = new DelegateCommand(ProcessDeteriorationDataCommandExecute, ProcessDeteriorationDataCommandCanExecute);
                return processDeteriorationDataCommand;
            }
        }
        protected DelegateCommand processDeteriorationDataCommand;

        public bool ProcessDeteriorationDataCommandCanExecute() {
            return EditingDeteriorationHardData;
        }

        private void ProcessDeteriorationDataCommandExecute() {
            // Leaving edit mode first re-enables the edit and histogram commands; the rates
            // computed next are cached for the histogram and fitted to a log-normal.
            EditingDeteriorationHardData = false;
            hardDataDeltaList = FailurePrediction.ProcessRawDeteriorationRecords();
            FailurePrediction.FitLogNormal(hardDataDeltaList);
            // reorder the hard data list and refresh 
            this.hardDataRecords = null;
            // A new view replaces the old one so the records are shown sorted by Location and,
            // within a location, by Date.
            hardDataRecords = new TypedListCollectionView<InspectionDeteriorationRecord>(
                        FailurePrediction.RawDeteriorationRecords,
                        InstantiateNewHardDataRecord);
            hardDataRecords.SortDescriptions.Add(new System.ComponentModel.SortDescription("Location", System.ComponentModel.ListSortDirection.Ascending));
            hardDataRecords.SortDescriptions.Add(new System.ComponentModel.SortDescription("Date", System.ComponentModel.ListSortDirection.Ascending));
            hardDataRecords.Refresh();
            // The field is set directly, so the new view is announced here.
            OnPropertyChanged("HardDataRecords");

        }
        #endregion


        #region Operations
        ///// <summary>
        ///// Recalculates the chart to show the latest data
        ///// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh) {
            // Only the deterioration chart is built, shown or hidden; the passed chart only
            // receives the HasData flag.
            if (Study.FailurePrediction != null && Study.FailurePrediction.IsValid) {
                InspectionCharts.BuildDetiorationChart(this, study, DeteriorationChart, MinColor, MaxColor, ExpectedColor, Defaults);
                chartVMToRefresh.HasData = true;
                DeteriorationChart.ShowChart();
            } else {
                chartVMToRefresh.HasData = false;
                DeteriorationChart.HideChart();
            }
        }


        #endregion // Operations
    }
}
