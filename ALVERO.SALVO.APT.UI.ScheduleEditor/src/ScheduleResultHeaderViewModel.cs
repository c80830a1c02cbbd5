/*
 * View model for the results header of a schedule decision, offering the command that starts a
 * calculation. The command is enabled only when the decision has tasks and at least one
 * calculation option on the parent editor view model is switched on. Which options count depends
 * on whether the decision is a Step 6 plan. Running the command hands the work to the editor view
 * model.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public class ScheduleResultHeaderViewModel : StoryBoardViewModel
    {
        private ScheduleDecision selectedScheduleDecision;

        protected DelegateCommand launchCalculationCommand;


        public ScheduleEditorViewModel ScheduleEditorVM { get; set; }

        public ScheduleResultHeaderViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, 
            ScheduleDecision scheduleDecision, ScheduleEditorViewModel scheduleEditorViewModel) : 
            base(defaults, uow, pageInstance)
        {
            ScheduleEditorVM = scheduleEditorViewModel;
            SelectedScheduleDecision = scheduleDecision;
        }

       

        public ScheduleDecision SelectedScheduleDecision
        {
            get
            {
                return selectedScheduleDecision; 
            }
            set
            {
                selectedScheduleDecision = value;
                OnPropertyChanged("SelectedScheduleDecision");
            }
        }

        public ICommand LaunchCalculationCommand
        {
            get
            {
                if (launchCalculationCommand == null)
                    launchCalculationCommand = new DelegateCommand(LaunchCalculationExecute, LaunchCalculationCanExecute);
                return launchCalculationCommand;
            }
        }

        /// <summary>
        /// No tasks means nothing to calculate. A Step 6 decision needs at least one of the four
        /// Assemble options; any other decision needs at least one of the five Optimise options,
        /// OptimiseSmart1 included.
        /// </summary>
        public bool LaunchCalculationCanExecute()
        {
            if (SelectedScheduleDecision.Tasks == null || !SelectedScheduleDecision.Tasks.Any())
                return false;

            if (SelectedScheduleDecision.IsStep6)
                return ScheduleEditorVM.AssembleCurrent || ScheduleEditorVM.AssemblePreferred || ScheduleEditorVM.AssembleMin || ScheduleEditorVM.AssembleMax;
            else
                return ScheduleEditorVM.OptimiseCurrent || ScheduleEditorVM.OptimisePreferred || ScheduleEditorVM.OptimiseMin || ScheduleEditorVM.OptimiseMax || ScheduleEditorVM.OptimiseSmart1;
        }

        private void LaunchCalculationExecute()
        {
            // The work is passed to the editor view model with false as its argument.
            ScheduleEditorVM.LaunchCalculation(false);
        }



    }

}
