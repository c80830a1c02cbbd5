/*
 * View model for a hidden-failure inspection page. It wraps an InspectionStudy and that study's
 * FailureFinding pattern, and passes their property changes on as change notifications for the
 * derived range flags. It also owns two charts, which are filled only on request. The constructor
 * sets Study, loads the pattern when the study finds hidden failures, builds both charts, selects
 * the failed-state chart and registers the pattern with bindingGroup before validating it. Chart
 * drawing always goes through RefreshChartData, and the copy command passes CopyFromOtherSource to
 * the study.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using DevExpress.Xpo;
using TranslationManager = ALVERO.SALVO.Common.TranslationManager;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class InspectionHiddenFailureViewModel : StoryBoardViewModel, IChartViewModelProvider
    {
        #region Private Fields

        private InspectionStudy study;
        /// <summary>
        /// Set only while the study reports HasFindingHiddenFailures; otherwise it stays null or
        /// keeps its earlier value.
        /// </summary>
        private FailureFinding failureFindingPattern;

        private ObservableCollection<ChartViewModel> charts = null;
        private ChartViewModel selectedChart = null;

        private ChartViewModel probabilityOfFailureChart = null;
        private ChartViewModel probabilityOfBeingInAFailedStateChart = null;

        #endregion

        #region Fields

        protected DelegateCommand calculateCommand;
        protected DelegateCommand<string> copyCostsFromCommand;

        string copyFromOtherSource="";
        #endregion

        public InspectionHiddenFailureViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InspectionStudy study)
            : base(defaults, uow, pageInstance)
        {
            HandlesOwnEnabledFields = true;
            IsEnabled = true;
            // Assigning through the property, not the field, subscribes to the study's
            // PropertyChanged, so later HasFindingHiddenFailures changes reach
            // SelectedStudy_PropertyChanged.
            this.Study = study;

            if (Study.HasFindingHiddenFailures)
            {
                FailureFindingPattern = study.FailureFinding;
            }

            this.probabilityOfBeingInAFailedStateChart =
                 new ChartViewModel("FailedState");
            // Both charts get this view model as SubIdentifier and as the first argument to Reset,
            // with no series data until RefreshChartData runs.
            this.probabilityOfBeingInAFailedStateChart.SubIdentifier = this;
            this.probabilityOfBeingInAFailedStateChart.Reset(this,
                TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfBeingInAFailedState.Title"), null, null);

            this.probabilityOfFailureChart =
                new ChartViewModel("ProbabilityOfFailure");
            this.probabilityOfFailureChart.SubIdentifier = this;
            // This title gets TimeUnitSingularLabel as a format argument, so the
            // probability-of-failure title names the study's time unit.
            this.probabilityOfFailureChart.Reset(this,
                TranslationManager.GetTranslation("Inspection.Graphs.ProbabilityOfFailure.Title", TimeUnitSingularLabel), null, null);

            // The failed-state chart is added first, so it comes first in Charts, ahead of the
            // probability-of-failure chart.
            Charts.Add(this.probabilityOfBeingInAFailedStateChart);
            Charts.Add(this.probabilityOfFailureChart);

            SelectedChart = ProbabilityOfBeingInAFailedStateChart;

            // The pattern is registered even when it is null, which happens when the study has no
            // hidden-failure finding.
            bindingGroup.Items.Add(new BindingGroupItem(FailureFindingPattern, true, false));
            bindingGroup.Validate(null);
        }
        /// <summary>
        /// Reacts only to HasFindingHiddenFailures and ignores every other property. Turning it on
        /// enables the page and reloads the pattern. Turning it off disables the page but leaves
        /// the previous pattern in place.
        /// </summary>
        void SelectedStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HasFindingHiddenFailures")
            {
                IsEnabled = Study.HasFindingHiddenFailures;

                if (Study.HasFindingHiddenFailures)
                {
                    FailureFindingPattern = study.FailureFinding;           
                }
            }  
        }

        #region Dependant Property

        public InspectionStudy Study
        {
            get { return this.study; }
            set
            {
                // The old study is detached before the swap, so only the current study drives
                // SelectedStudy_PropertyChanged.
                if (this.study != null)
                    this.study.PropertyChanged -= SelectedStudy_PropertyChanged;

                this.study = value;

                // A null study is accepted: nothing is subscribed and FailureFindingPattern keeps
                // its current value.
                if (value != null)
                {
                    this.study.PropertyChanged += SelectedStudy_PropertyChanged;
                    if (study.HasFindingHiddenFailures)
                    {
                        FailureFindingPattern = study.FailureFinding;
                    }
                }

                OnPropertyChanged("Study");
            }
        }

        public FailureFinding FailureFindingPattern
        {
            get { return failureFindingPattern; }
            set
            {
                // Same detach-then-attach order as Study, so handlers never stack up on a pattern
                // that has been replaced.
                if (failureFindingPattern != null)
                    failureFindingPattern.PropertyChanged -= failureFindingPattern_PropertyChanged;

                failureFindingPattern = value;

                if (value != null)
                {
                    failureFindingPattern.PropertyChanged += failureFindingPattern_PropertyChanged;
                }

                OnPropertyChanged("FailureFindingPattern");
            }
        }



        /// <summary>
        /// True when any one of the four asset-risk inputs is a range. It reads
        /// FailureFindingPattern directly, so the pattern must be set before this is bound.
        /// </summary>
        public bool AssetFailureRisksIsRange
        {
            get
            {
                return FailureFindingPattern.IntroducedRiskPercent.IsRange || FailureFindingPattern.FoundFailedPercentage.IsRange || FailureFindingPattern.ReductionInRiskPercentage.IsRange || FailureFindingPattern.PeriodOfReducedRisk.IsRange;
            }
        }

        public bool DetectionIsRange
        {
            get
            {
                return FailureFindingPattern.DetectionProbabilityPercent.IsRange || FailureFindingPattern.RateCallOnSystem.IsRange;
            }
        }

        /// <summary>
        /// Any change on the pattern, whatever property it is, raises all three flags. Bindings
        /// then re-read them, although HasRangePattern always returns false.
        /// </summary>
        void failureFindingPattern_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("HasRangePattern");

           OnPropertyChanged("AssetFailureRisksIsRange");
           OnPropertyChanged("DetectionIsRange");
        }
        #endregion

        #region Graphs

        /// <summary>
        /// Created on first access, so the constructor's Charts.Add calls build the collection.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                if (this.charts == null)
                {
                    this.charts = new ObservableCollection<ChartViewModel>();
                }

                return this.charts;
            }
        }

        public ChartViewModel SelectedChart
        {
            get { return this.selectedChart; }
            set
            {
                this.selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        public ChartViewModel ProbabilityOfFailureChart
        {
            get { return probabilityOfFailureChart; }
            set
            {
                probabilityOfFailureChart = value;
                OnPropertyChanged("ProbabilityOfFailureChart");
            }
        }

        public ChartViewModel ProbabilityOfBeingInAFailedStateChart
        {
            get { return probabilityOfBeingInAFailedStateChart; }
            set
            {
                probabilityOfBeingInAFailedStateChart = value;
                OnPropertyChanged("ProbabilityOfBeingInAFailedStateChart");
            }
        }


        #endregion

        #region Non-Dependant Property

        public bool HasRangePattern
        {
            get { return false; }
        }

        public string IntroducedRisksFailureModes
        {
            // Both strings list Hidden failure modes. This one passes true only in the first flag
            // position, while NonIntroducedRisksFailureModes passes true in the second and third.
            get { return Study.GetFailureModesString(InspectionFailureModeTypeEnum.Hidden, true, false, false, false); }
        }

        public string NonIntroducedRisksFailureModes
        {
            get { return Study.GetFailureModesString(InspectionFailureModeTypeEnum.Hidden, false, true, true, false); }
        }
        #endregion

        #region Command

        public ICommand CalculateCommand
        {
            get
            {
                if (this.calculateCommand == null)
                {
                    this.calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute);
                }

                return this.calculateCommand;
            }
        }

        /// <summary>
        /// Checks Study.FailureFinding, not FailureFindingPattern. It is the same test
        /// RefreshChartData uses before drawing.
        /// </summary>
        public bool CalculateCommandCanExecute()
        {
            return Study.FailureFinding != null && Study.FailureFinding.IsValid;
        }

        void CalculateCommandExecute()
        {
            // Calculating always moves the view back to the failed-state chart, whichever chart
            // was showing.
            SelectedChart = ProbabilityOfBeingInAFailedStateChart;
            RefreshChartData(SelectedChart);
        }

        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // The selection changes before the validity check, so an invalid finding still selects
            // the requested chart and then hides it.
            SelectedChart = chartVMToRefresh;

            if (Study.FailureFinding != null && Study.FailureFinding.IsValid)
            {
                // Identifiers match the names passed to the ChartViewModel constructors. Any other
                // identifier matches no case, and the chart is left unchanged.
                switch (chartVMToRefresh.Identifier)
                {
                    case "ProbabilityOfFailure":
                           InspectionCharts.UpdateProbabilityOfFailureChart(this, Study, ProbabilityOfFailureChart, Defaults);
                            ProbabilityOfFailureChart.HasData = true;
                        
                        break;

                    case "FailedState":


                           InspectionCharts.UpdateProbabilityOfBeingInAFailedStateChart(this, Study, ProbabilityOfBeingInAFailedStateChart, Defaults);
                            ProbabilityOfBeingInAFailedStateChart.HasData = true;
                        
                        break;
                }
            }
            else
            {
                // With no finding or an invalid one, HasData is cleared and the chart is hidden.
                // For example, a finding whose IsValid is false turns a chart that had data into a
                // hidden, empty one.
                chartVMToRefresh.HasData = false;

                SelectedChart.HideChart();
            }
        }

        public string CopyFromOtherSource
        {
            get
            {
                return copyFromOtherSource;
            }
            set
            {
                copyFromOtherSource = value;

                OnPropertyChanged("CopyFromOtherSource");
            }
        }

        public ICommand CopyCostsFromCommand
        {
            get
            {
                if (this.copyCostsFromCommand == null)
                {
                    this.copyCostsFromCommand = new DelegateCommand<string>(CopyCostsFromCommandExecute, CopyCostsFromCommandCanExecute);
                }

                return this.copyCostsFromCommand;
            }
        }

        /// <summary>
        /// Always true, so the copy command is never disabled.
        /// </summary>
        public bool CopyCostsFromCommandCanExecute(string parameter)
        {
            return true;
        }

        void CopyCostsFromCommandExecute(string parameter)
        {
            // The source comes from CopyFromOtherSource, not from the command parameter. The
            // parameter and the fixed "FF" tag are passed to the study unchanged.
            Study.CopyCostsFromOther(CopyFromOtherSource, "FF", parameter);
        }
        #endregion

    }
}
