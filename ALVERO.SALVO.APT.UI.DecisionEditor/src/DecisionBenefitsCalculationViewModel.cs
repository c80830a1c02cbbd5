using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The benefits page: the scenario the benefits are measured against (the base scenario), the
    /// decision's selected scenario and its benefits by kind of spend (CapEx, OpEx, RiskEx,
    /// OtherEx) as the decision holds them.
    /// </summary>
    public class DecisionBenefitsCalculationViewModel : StoryBoardViewModel
    {
        private DecisionVersion selectedDecision;
        private DecisionEditorViewModel decisionEditorVM;
        private DelegateCommand calculateCommand;

        public DecisionBenefitsCalculationViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision, DecisionEditorViewModel decisionEditorVM)
            : base(defaults, uow, pageInstance)
        {
            this.decisionEditorVM = decisionEditorVM;
            SelectedDecision = decision;
        }

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            set
            {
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
            if (e.PropertyName == "SelectedScenario" || e.PropertyName == "BaseScenario")
            {
                // The benefits were worked out for the old pair of scenarios.
                SelectedDecision.BenefitsNeedReCalc = true;
                OnPropertyChanged("BaseScenario");
                OnPropertyChanged("SelectedScenario");
            }
        }

        /// <summary>
        /// The scenarios the base scenario is chosen from.
        /// </summary>
        public IEnumerable<Scenario> Scenarios
        {
            get { return SelectedDecision?.Scenarios.OfType<Scenario>().Where(s => !s.IsDeleted).ToList(); }
        }

        public Scenario BaseScenario
        {
            get { return SelectedDecision?.BaseScenario; }
            set
            {
                SelectedDecision.BaseScenario = value;
                OnPropertyChanged("BaseScenario");
            }
        }

        public Scenario SelectedScenario
        {
            get { return SelectedDecision?.SelectedScenario; }
        }

        /// <summary>
        /// Works out the selected scenario's benefits against the base scenario and stores them on
        /// the decision (DecisionCalculation.CalculateBenefits).
        /// </summary>
        public ICommand CalculateCommand => calculateCommand ?? (calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute));

        public bool CalculateCommandCanExecute()
        {
            return SelectedScenario != null && BaseScenario != null;
        }

        private void CalculateCommandExecute()
        {
            UIHelper.SetBusyState();
            DecisionCalculation.CalculateBenefits(SelectedDecision);
        }

        public override string ToolTip
        {
            get
            {
                if (IsEnabled)
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.BenefitsCalculation.Header");
                return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.BenefitsCalculation.Header.Disabled");
            }
        }
    }
}
