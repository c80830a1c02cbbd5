/*
 * Shows the cashflow results of a decision's selected scenario by wrapping a scenario cashflow
 * view model. A PropertyChanged handler on the decision repoints that view model whenever the
 * decision's SelectedScenario changes.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The cashflow page of a Lifespan decision: the cashflow table of the decision's selected
    /// scenario (the scenario editor's cashflow results), following the selection.
    /// </summary>
    public class DecisionCashflowResultViewModel : StoryBoardViewModel
    {
        private DecisionVersion selectedDecision;

        public DecisionCashflowResultViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance)
        {
            // Created before SelectedDecision is set, so the handler always finds CashflowVM; a
            // null decision starts it with a null scenario.
            CashflowVM = new ScenarioResultsCashflowViewModel(Defaults, Uow, decision?.SelectedScenario);
            SelectedDecision = decision;
        }

        public ScenarioResultsCashflowViewModel CashflowVM { get; private set; }

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            set
            {
                // The handler moves from the old decision to the new one, so only the current
                // decision drives the cashflow. Assigning a new decision does not itself change
                // CashflowVM's scenario.
                if (selectedDecision != null)
                    selectedDecision.PropertyChanged -= SelectedDecision_PropertyChanged;
                selectedDecision = value;
                if (selectedDecision != null)
                    selectedDecision.PropertyChanged += SelectedDecision_PropertyChanged;
                OnPropertyChanged("SelectedDecision");
            }
        }

        private void SelectedDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other changes to the decision are ignored.
            if (e.PropertyName == "SelectedScenario")
            {
                CashflowVM.SelectedScenario = SelectedDecision.SelectedScenario;
            }
        }

        public override string ToolTip
        {
            get
            {
                // The translation key of the tooltip depends on whether the page is enabled.
                if (IsEnabled)
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.CashflowResults.Header");
                return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.CashflowResults.Header.Disabled");
            }
        }
    }
}
