using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// The editor of one schedule decision: loads it into the editor's unit of work, builds its
    /// storyboard pages (ScheduleStoryboardAdaptor) and runs the schedule assembly and optimiser
    /// for the seed timings ticked on the results header. Its charts are shown in the chart pane.
    /// </summary>
    public class ScheduleEditorViewModel : DataViewModelBase, IScheduleEditorViewModel, IChartProvider
    {
        private ScheduleDecision selectedScheduleDecision;
        private ObservableCollection<ChartViewModel> charts = new ObservableCollection<ChartViewModel>();
        private ChartViewModel selectedChart;
        private bool chartLocked;
        private bool assembleCurrent;
        private bool assemblePreferred = true;
        private bool assembleMin;
        private bool assembleMax;
        private bool optimiseCurrent;
        private bool optimisePreferred = true;
        private bool optimiseMin;
        private bool optimiseMax;
        private bool optimiseSmart1;

        /// <summary>
        /// The decision is read again through the editor's unit of work, so the edits are saved or
        /// dropped with the rest of the editor.
        /// </summary>
        public ScheduleEditorViewModel(UnitOfWork uow, ScheduleDecision scheduleDecision, IMainViewModel mainVM) : base(uow)
        {
            Defaults = new ViewModelDefaults();
            MainVM = mainVM;
            SelectedScheduleDecision = Uow.GetObjectByKey<ScheduleDecision>(scheduleDecision.Oid) ?? scheduleDecision;
            SelectedScheduleDecision.IsLoaded = true;

            UpdateDefaultsObject();
            SetupWorkspaces();
        }

        public IMainViewModel MainVM { get; set; }

        public ViewModelDefaults Defaults { get; private set; }

        public ScheduleStoryboardAdaptor StoryboardAdaptor { get; private set; }

        public ScheduleDecision SelectedScheduleDecision
        {
            get { return selectedScheduleDecision; }
            set
            {
                if (selectedScheduleDecision != null)
                    selectedScheduleDecision.PropertyChanged -= selectedScheduleDecision_PropertyChanged;
                selectedScheduleDecision = value;
                if (value != null)
                {
                    selectedScheduleDecision.PropertyChanged += selectedScheduleDecision_PropertyChanged;
                    HeaderCaption = selectedScheduleDecision.ScheduleName + " - " + selectedScheduleDecision.VersionRef;
                }
                OnPropertyChanged("SelectedScheduleDecision");
            }
        }

        private void selectedScheduleDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ScheduleName":
                case "VersionRef":
                    HeaderCaption = selectedScheduleDecision.ScheduleName + " - " + selectedScheduleDecision.VersionRef;
                    break;
                case "DefaultCurrencySymbol":
                case "CustomTimeUnitName":
                case "DefaultDowntimeUnit":
                    UpdateDefaultsObject();
                    break;
            }
        }

        private void UpdateDefaultsObject()
        {
            Defaults.CurrencySymbol = SelectedScheduleDecision.DefaultCurrencySymbol;
            Defaults.TimeUnitSingularLabel = SelectedScheduleDecision.TimeUnitSingularLabel;
            Defaults.TimeUnitPluralLabel = SelectedScheduleDecision.TimeUnitPluralLabel;
            Defaults.DowntimeUnitPluralLabel = SelectedScheduleDecision.DowntimeUnitPluralLabel;
        }

        /// <summary>
        /// The results list page learns its header page once the storyboard is built.
        /// </summary>
        private void SetupWorkspaces()
        {
            StoryboardAdaptor = new ScheduleStoryboardAdaptor(Uow, Uow, SelectedScheduleDecision, MainVM, this, Defaults);
            StoryboardAdaptor.SetupStoryboardInstance(false);
            StoryboardAdaptor.SelectedContentChanged += StoryboardAdaptor_SelectedContentChanged;

            StoryboardPageInstance resultsSection = StoryboardAdaptor.ResultsSectionPage;
            if (resultsSection != null && resultsSection.ContentViewModel is ScheduleResultsListViewModel resultsList)
            {
                resultsList.SetupVMPostStoryboard(resultsSection.ChildPages.FirstOrDefault(p => p.StoryboardItem.ItemType == (int)ScheduleStoryboardItemTypeEnum.ResultsHeader));
            }
        }

        private void StoryboardAdaptor_SelectedContentChanged(object sender, EventArgs e)
        {
            UpdateSelectedChartIfAvailable();
        }

        /// <summary>
        /// Unless the chart is locked, the chart shown is the one of the page shown (a result's
        /// stack chart, the conclusion's results chart), or none.
        /// </summary>
        private void UpdateSelectedChartIfAvailable()
        {
            if (ChartLocked)
                return;
            StoryboardPageInstance page = StoryboardAdaptor.StoryboardInstance.SelectedRootPage?.SelectedPage;
            SelectedChart = (page?.ContentViewModel as IChartViewModelProvider)?.SelectedChart;
        }

        /// <summary>
        /// A result page writes its charts here when it shows a result; its new stack chart is
        /// then the one shown.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get { return charts; }
            set
            {
                charts = value;
                OnPropertyChanged("Charts");
                UpdateSelectedChartIfAvailable();
            }
        }

        /// <summary>
        /// The previous chart's scaling is reset and the new chart's data is refreshed on every
        /// change.
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                if (selectedChart != value)
                {
                    if (selectedChart != null)
                        selectedChart.ChartSettings.ResetScaling();
                    selectedChart = value;
                    if (selectedChart != null)
                        selectedChart.RefreshData();
                    OnPropertyChanged("SelectedChart");
                    OnPropertyChanged("ChartEnabled");
                }
            }
        }

        public bool ChartLocked
        {
            get { return chartLocked; }
            set
            {
                if (chartLocked != value)
                {
                    chartLocked = value;
                    OnPropertyChanged("ChartLocked");
                }
            }
        }

        /// <summary>
        /// The chart pane's chart choice, lock and export are open while a chart is shown.
        /// </summary>
        public bool ChartEnabled
        {
            get { return SelectedChart != null; }
        }

        #region Seed timings to assemble and optimise
        public bool AssembleCurrent { get { return assembleCurrent; } set { assembleCurrent = value; OnPropertyChanged("AssembleCurrent"); } }
        public bool AssemblePreferred { get { return assemblePreferred; } set { assemblePreferred = value; OnPropertyChanged("AssemblePreferred"); } }
        public bool AssembleMin { get { return assembleMin; } set { assembleMin = value; OnPropertyChanged("AssembleMin"); } }
        public bool AssembleMax { get { return assembleMax; } set { assembleMax = value; OnPropertyChanged("AssembleMax"); } }
        public bool OptimiseCurrent { get { return optimiseCurrent; } set { optimiseCurrent = value; OnPropertyChanged("OptimiseCurrent"); } }
        public bool OptimisePreferred { get { return optimisePreferred; } set { optimisePreferred = value; OnPropertyChanged("OptimisePreferred"); } }
        public bool OptimiseMin { get { return optimiseMin; } set { optimiseMin = value; OnPropertyChanged("OptimiseMin"); } }
        public bool OptimiseMax { get { return optimiseMax; } set { optimiseMax = value; OnPropertyChanged("OptimiseMax"); } }
        public bool OptimiseSmart1 { get { return optimiseSmart1; } set { optimiseSmart1 = value; OnPropertyChanged("OptimiseSmart1"); } }
        #endregion

        /// <summary>
        /// Assembles a schedule for each ticked assembly timing and optimises one from each ticked
        /// optimiser seed; each new schedule joins the decision's results, preserved or not.
        /// </summary>
        public void LaunchCalculation(bool isPreserve)
        {
            var assemble = new Dictionary<ScheduleSeedCandidateTimingEnum, bool>
            {
                { ScheduleSeedCandidateTimingEnum.Current, AssembleCurrent },
                { ScheduleSeedCandidateTimingEnum.Preferred, AssemblePreferred },
                { ScheduleSeedCandidateTimingEnum.Min, AssembleMin },
                { ScheduleSeedCandidateTimingEnum.Max, AssembleMax },
            };
            var optimise = new Dictionary<ScheduleSeedCandidateTimingEnum, bool>
            {
                { ScheduleSeedCandidateTimingEnum.Current, OptimiseCurrent },
                { ScheduleSeedCandidateTimingEnum.Preferred, OptimisePreferred },
                { ScheduleSeedCandidateTimingEnum.Min, OptimiseMin },
                { ScheduleSeedCandidateTimingEnum.Max, OptimiseMax },
                { ScheduleSeedCandidateTimingEnum.Smart1, OptimiseSmart1 },
            };

            foreach (var seed in assemble.Where(s => s.Value))
            {
                ScheduleResult result = SelectedScheduleDecision.AssembleSchedule(seed.Key);
                if (result != null)
                    result.IsPreserve = isPreserve;
            }
            // A Step 6 plan is assembled from its schedules' chosen results, never optimised.
            if (SelectedScheduleDecision.IsStep6)
                return;
            foreach (var seed in optimise.Where(s => s.Value))
            {
                ScheduleResult result = SelectedScheduleDecision.OptimiseSchedule(seed.Key);
                if (result != null)
                    result.IsPreserve = isPreserve;
            }
        }

        /// <summary>
        /// Asks before a change that drops the decision's schedules: every schedule when
        /// willDeleteAllIncPreserved, else the ones not preserved. With none to drop the change is
        /// allowed; No is the default button.
        /// </summary>
        public static bool ConfirmOKToChangeValue(ScheduleDecision scheduleDecision, bool willDeleteAllIncPreserved = false)
        {
            if (scheduleDecision.ScheduleResults.Any(r => willDeleteAllIncPreserved || !r.IsPreserve))
            {
                string item = scheduleDecision.IsStep6 ? "plans" : "schedules";
                MessageBoxResult reply = MessageBox.Show(string.Format("This change will delete the existing {0}. Do you want to continue?", item),
                    string.Format("Delete {0}", item), MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No);
                return reply == MessageBoxResult.Yes;
            }
            return true;
        }
    }
}
