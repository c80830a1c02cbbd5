/*
 * Presents a decision's change-evaluator module options for editing and keeps the planned task
 * name in step between the options object and the selected decision. The constructor lets the base
 * class set up, refreshes the options for the decision's type, then seeds the options' task name
 * from a ChangeEvaluatorDecision; after that the PlannedTaskName setter writes each edit to both
 * objects.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Project;
namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class ChangeEvaluatorDecisionModuleOptionsViewModel : DecisionModuleOptionsViewModel
    {
        private ChangeEvaluatorModuleOptions changeEvaluatorModuleOptions;
        public ChangeEvaluatorDecisionModuleOptionsViewModel(ModuleOptions options, DecisionVersion selectedDecision, DecisionEditModeEnum mode)
            : base(options, selectedDecision, mode)
        {
            // Null when options is another type; the task-name reads and writes below assume it is
            // a ChangeEvaluatorModuleOptions.
            ChangeEvaluatorModuleOptions = options as ChangeEvaluatorModuleOptions;


            // Reads selectedDecision.Decision, so it runs only when a decision is selected.
            if (selectedDecision != null)
                UpdateOptions(selectedDecision.Decision.DecisionType, false);

            if (selectedDecision != null && selectedDecision is ChangeEvaluatorDecision)
            {
                ChangeEvaluatorDecision changeEvaluatorDecision = selectedDecision as ChangeEvaluatorDecision;
                // Starts the bound task name from the value already saved on the decision.
                ChangeEvaluatorModuleOptions.PlannedTaskName = changeEvaluatorDecision.PlannedTaskName;
            }
        }

        public ChangeEvaluatorModuleOptions ChangeEvaluatorModuleOptions
        {
            get
            {
                return changeEvaluatorModuleOptions;
            }
            set
            {
                changeEvaluatorModuleOptions = value;
            }
        }

        /// <summary>
        /// Always true, so header fields bound to it stay editable.
        /// </summary>
        public bool EditableHeaderField
        {
            get
            {
                return true;
            }
        }

        public string PlannedTaskName
        {
            get
            {
                return ChangeEvaluatorModuleOptions.PlannedTaskName;
            }
            set
            {
                // need to update here a) otherwise we get the binding 'going the wrong way'.
                // (i.e. we switch the control on one window and the other window updates rather than the original changing.
                if (PlannedTaskName!=value)
                {
                    // The decision is written only when it is a ChangeEvaluatorDecision; the
                    // options are written in every case, and an unchanged value touches neither.
                    if (SelectedDecision != null && SelectedDecision is ChangeEvaluatorDecision)
                    {
                        ((ChangeEvaluatorDecision)SelectedDecision).PlannedTaskName = value;
                    }
                    ChangeEvaluatorModuleOptions.PlannedTaskName = value;
                }
            }
        }
    }
}
