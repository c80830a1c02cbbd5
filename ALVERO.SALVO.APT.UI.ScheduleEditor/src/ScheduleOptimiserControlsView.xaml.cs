/*
 * Exposes the optimiser settings of one schedule decision for editing and validates them through
 * the shared binding group. The constructor registers a partial validation rule built on
 * ValidateOptimiserControls, adds the decision as a binding item and validates once, so errors are
 * present before the user edits anything.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using System.Collections.Generic;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public class ScheduleOptimiserControlsViewModel : StoryBoardViewModel
    {
        ScheduleDecision selectedScheduleDecision;

        public ScheduleOptimiserControlsViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, ScheduleDecision scheduleDecision) :
            base(defaults, uow, pageInstance)
        {
            SelectedScheduleDecision = scheduleDecision;
            // Each manual optimiser setting name maps to itself, and the dictionary is passed to
            // the validation rule as the properties to leave out.
            Dictionary<string, string> propertiesToExcludeFromValidation = new Dictionary<string, string>();

            propertiesToExcludeFromValidation.Add("ManualInitialTemperature", "ManualInitialTemperature");
            propertiesToExcludeFromValidation.Add("ManualIterationsPerTemperature", "ManualIterationsPerTemperature");
            propertiesToExcludeFromValidation.Add("ManualMaxIterations", "ManualMaxIterations");
            propertiesToExcludeFromValidation.Add("ManualStartMutationRate", "ManualStartMutationRate");
            propertiesToExcludeFromValidation.Add("ManualFinalMutationRate", "ManualFinalMutationRate");
            propertiesToExcludeFromValidation.Add("ManualLambda", "ManualLambda");
            propertiesToExcludeFromValidation.Add("ManualInitialAcceptancePercent", "ManualInitialAcceptancePercent");

            // The decision is dereferenced here, so a null scheduleDecision argument makes the
            // constructor throw.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedScheduleDecision, SelectedScheduleDecision.ValidateOptimiserControls, propertiesToExcludeFromValidation));

            bindingGroup.Items.Add(new BindingGroupItem(SelectedScheduleDecision, false, true));
            // Validation runs only after both the rule and the item have been added to the group.
            bindingGroup.Validate(null);
        }


       


        #region ScheduleTaskProperties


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

        #endregion

        

      
    }
}
