using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interface to decouple the save and revert commands from any specific DocumentPane.
    /// </summary>
    public interface IScenarioEditorViewModel
    {
        /// <summary>
        /// Each add is tied to the failure mode it handles.
        /// </summary>
        void AddPatchContinue(PatchContinue pc, FailureMode fm);
        void AddUnplannedReplace(UnplannedReplace ur, FailureMode fm);

        /// <summary>
        /// Revert and save are reached through this interface so menus need not know the concrete
        /// pane.
        /// </summary>
        bool RevertScenarioCanExecute();
        ICommand RevertScenarioCommand { get; }
        bool SaveScenarioCanExecute();
        ICommand SaveScenarioCommand { get; }
        /// <summary>
        /// The scenario that save and revert act on.
        /// </summary>
        Scenario SelectedScenario { get; set; }

    }
}
