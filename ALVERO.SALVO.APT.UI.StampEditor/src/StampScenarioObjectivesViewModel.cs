/*
 * Backs the scenario objectives grid and mirrors the constraints view model: it exposes the
 * decision's measures and non-financials and rebuilds a validation binding group for the selected
 * scenario. New rules are added through a command to the scenario's Objectives list and flagged as
 * non-constraints. The binding group validates through ValidateConstraints on the Constraints
 * field.
 */
using System.Collections.Generic;
using System.Windows.Input;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using DevExpress.Xpo;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
	///<summary>
	///ViewModel for StampScenarioObjectivesView
	///</summary>
	public class StampScenarioObjectivesViewModel : StampWorkBankVM
	{
        private DelegateCommand addRuleCommand;

		///<summary>
		///Basic View Model constructor
		///</summary>
		public StampScenarioObjectivesViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance
            pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor) :
			base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, false)
		{
            // Builds the validation group right away, so the grid is validated for the initial
            // scenario.
            RefreshBindingGroup();
		}

        public override void ScenarioChanged(StampScenario oldScenario)
        {
            base.ScenarioChanged(oldScenario);

            // Runs after the base handler, so the group is rebuilt from whatever SelectedScenario
            // holds once the change is processed.
            RefreshBindingGroup();
        }

        private void RefreshBindingGroup()
        {
            Dictionary<string, string> customToGridMappings = new Dictionary<string, string>();
            // Clearing items and rules first drops any validation tied to the previous scenario;
            // with no scenario selected nothing is added back.
            bindingGroup.Items.Clear();
            bindingGroup.ValidationRules.Clear();

            if (SelectedScenario != null)
            {
                // Validation delegates to ValidateConstraints, and the mapping dictionary is
                // passed empty.
                bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedScenario, SelectedScenario.ValidateConstraints, customToGridMappings));
                BindingGroupItem bgItem = new BindingGroupItem(SelectedScenario, false, true);
                bgItem.FieldNamesValidated.Add("Constraints");
                bindingGroup.Items.Add(bgItem);
            }

            // Validates even when the group was left empty.
            bindingGroup.Validate(null);
        }

		///<summary>
		///Available investments to populate the Scenario Grid
		///</summary>
		public List<StampMeasureItem> UIMeasureList
		{
			get
			{
                return SelectedStampDecision.AllMeasuresForRules;
			}
		}

        public List<IDecisionNonFinancial> DecisionNonFinancials
        {
            get { return SelectedStampDecision.AvailableNonFinancialsWithCurrencyDefault; }
        }

        /// <summary>
        /// The measure, from UIMeasureList, a new objective is given.
        /// </summary>
        public StampMeasureItem SelectedMeasure { get; set; }

        /// <summary>
        /// Adds an objective on the selected measure to the scenario's objectives (a new row of the grid).
        /// </summary>
        public ICommand AddRuleCommand => addRuleCommand ??= new DelegateCommand(AddRuleExecute, () => SelectedScenario != null && SelectedMeasure != null && SelectedMeasure.IsSelectable);

        private void AddRuleExecute()
        {
            // Relies on CanExecute having required a scenario and a selectable measure. The
            // category takes the measure's integer value. No RuleType is set here, unlike the
            // constraint rules, so it keeps whatever StampRule gives it.
            SelectedScenario.Objectives.Add(new StampRule(Uow, true)
            {
                Category = (StampCategoryEnum)(int)SelectedMeasure.Measure,
                MetricId = SelectedMeasure.MetricId,
                IsConstraint = false
            });
        }
	}
}
