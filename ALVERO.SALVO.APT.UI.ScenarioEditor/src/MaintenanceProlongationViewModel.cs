/*
 * Drives the prolongation page of a maintenance study, with one chart. The Study setter subscribes
 * to the study and takes its Prolongation when HasProlongation is set. The Prolongation setter
 * subscribes to that object, and its changes re-raise HasRangePattern and the four label
 * properties. CalculateCommand and RefreshChartData fill the chart through MaintenanceCharts when
 * the prolongation is valid for a graph, and hide the chart otherwise.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class MaintenanceProlongationViewModel : StoryBoardViewModel, IChartViewModelProvider
    {
        private MaintenanceStudy study;
        /// <summary>
        /// This is set only while the study reports HasProlongation, and it stays subscribed until
        /// it is replaced.
        /// </summary>
        private Prolongation prolongation;

        private ObservableCollection<ChartViewModel> charts;
        private ChartViewModel selectedChart;
        protected DelegateCommand calculateCommand;

        public MaintenanceProlongationViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, MaintenanceStudy study)
            : base(defaults, uow, pageInstance)
        {
            // The page starts enabled whatever HasProlongation is; afterwards
            // SelectedStudy_PropertyChanged ties IsEnabled to that flag.
            this.IsEnabled = true;
            Study = study;
            // The study's Prolongation is registered straight from the argument, so it is
            // validated even when HasProlongation is false.
            bindingGroup.Items.Add(new BindingGroupItem(study.Prolongation, true));
            bindingGroup.Validate();

            // The chart is created here, before Charts is first read, because that getter puts
            // SelectedChart into the collection. Its axis titles use the time-unit label and the
            // study's RefCondition.
            SelectedChart = new ChartViewModel("");
            SelectedChart.Reset(this
                        , TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.Title")
                        , TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.Yaxis", TimeUnitPluralLabelWithoutBrackets)
                        , TranslationManager.GetTranslation("Maintenance.Graphs.Prolongation.Xaxis", Study.RefCondition, TimeUnitPluralLabelWithoutBrackets));
        }

        /// <summary>
        /// When HasProlongation turns false, only IsEnabled changes; Prolongation keeps its
        /// previous value and subscription.
        /// </summary>
        private void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MaintenanceStudy.HasProlongation))
            {
                this.IsEnabled = Study.HasProlongation;
                if (Study.HasProlongation) { 
                    Prolongation = study.Prolongation;
                }
            }
        }

        public MaintenanceStudy Study
        {
            get { return study; }
            set
            {
                if (study != null)
                {
                    study.PropertyChanged -= SelectedStudy_PropertyChanged;
                }
                study = value;
                if (value != null)
                {
                    study.PropertyChanged += SelectedStudy_PropertyChanged;

                    if(study.HasProlongation)
                    {
                        Prolongation = study.Prolongation;
                    }
                }
                OnPropertyChanged(nameof(Study));
            }
        }

        public Prolongation Prolongation
        {
            get { return prolongation; }
            set
            {
                if(prolongation != null)
                {
                    prolongation.PropertyChanged -= prolongation_PropertyChanged;
                }
                prolongation = value;

                if (value != null)
                {
                    prolongation.PropertyChanged += prolongation_PropertyChanged;
                }
                OnPropertyChanged(nameof(Prolongation));
            }
        }

        private void prolongation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any prolongation change can flip the range flags that HasRangePattern reads, so that
            // property is re-raised every time. A sign change also refreshes the four labels.
            OnPropertyChanged(nameof(HasRangePattern));
            if(e.PropertyName == nameof(Prolongation.IsPositiveProlongation))
            {
                OnPropertyChanged(nameof(ExtremeCase1Label));
                OnPropertyChanged(nameof(ExtremeCase2Label));
                OnPropertyChanged(nameof(ExtremeCase1RateLabel));
                OnPropertyChanged(nameof(ExtremeCase2RateLabel));
            }
        }

        /// <summary>
        /// Both case labels return fixed keys whatever IsPositiveProlongation is.
        /// </summary>
        public string ExtremeCase1Label
        {
            get
            {
                var ispos = Prolongation.IsPositiveProlongation;
                return TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.Shortest");
            }
        }
        public string ExtremeCase2Label
        {
            get
            {
                var ispos = Prolongation.IsPositiveProlongation;
                return TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.Longest");
            }
        }
        /// <summary>
        /// The rate labels swap with the sign. When it is positive, case 1 shows LongestLife and
        /// case 2 shows ShortestLife; when it is negative, the two are reversed.
        /// </summary>
        public string ExtremeCase1RateLabel
        {
            get
            {
                if(Prolongation.IsPositiveProlongation)
                {
                    return TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.LongestLife");
                }
                return TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.ShortestLife");
            }
        }
        public string ExtremeCase2RateLabel
        {
            get
            {
                if (Prolongation.IsPositiveProlongation)
                {
                    return TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.ShortestLife");
                }
                return TranslationManager.GetTranslation("Maintenance.Prolongation.Prolongation.LongestLife");
            }
        }

        /// <summary>
        /// The collection is built once, holding whatever SelectedChart is at first access; later
        /// assignments to SelectedChart do not change it.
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
        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set { selectedChart = value;
                OnPropertyChanged(nameof(SelectedChart)); }
        }   

        /// <summary>
        /// This reads Study.Prolongation rather than the Prolongation field. It is true if either
        /// time rate or the replacement cost is a range, and false when there is no prolongation.
        /// </summary>
        public bool HasRangePattern
        {
            get {
                return Study.Prolongation != null && (Study.Prolongation.TimeRate1.Rate.IsRange 
                    || Study.Prolongation.TimeRate2.Rate.IsRange
                    || Study.Prolongation.ReplacementCost.IsRange);
            }
        }

        public ICommand CalculateCommand
        {
            get
            {
                if (calculateCommand == null)
                {
                    calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute);
                }
                return calculateCommand;
            }
        }

        public bool CalculateCommandCanExecute()
        {
            // This uses the same test as RefreshChartData, so Calculate is enabled only when a
            // chart can be drawn.
            return Study.Prolongation != null && Study.Prolongation.IsValidForGraph; 
        }

        private void CalculateCommandExecute()
        {
            RefreshChartData(SelectedChart);
        }

        #region IChartViewModelProvider Members

        /// <summary>
        /// HasData is set on the chart passed in, while the fill, show and hide act on
        /// SelectedChart. From CalculateCommandExecute both are the same object.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if (Study.Prolongation != null && Study.Prolongation.IsValidForGraph)
            {
                MaintenanceCharts.UpdateProlongationChart(this, Study, SelectedChart, Defaults);
                chartVMToRefresh.HasData = true;
                SelectedChart.ShowChart();
            }
            else
            {
                chartVMToRefresh.HasData = false;
                SelectedChart.HideChart();
            }
        }
        #endregion
    }
}
