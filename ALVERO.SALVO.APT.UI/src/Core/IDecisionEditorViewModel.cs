using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interface to decouple the save and revert commands from any specific DocumentPane.
    /// </summary>
    public interface IDecisionEditorViewModel
    {
        /// <summary>
        /// Revert and save are reached through this interface so menus need not know the concrete
        /// pane.
        /// </summary>
        bool RevertDecisionCanExecute();
        System.Windows.Input.ICommand RevertDecisionCommand { get; }
        bool SaveDecisionCanExecute();
        System.Windows.Input.ICommand SaveDecisionCommand { get; }
        DecisionVersion SelectedDecision { get; set; }
        /// <summary>
        /// Called when the scenario or page changes so the editor can refresh what depends on it.
        /// </summary>
        void ScenarioChanged();
        void PageChanged();
    }
}
