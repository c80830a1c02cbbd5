/*
 * Backs the scenario constraints grid. It exposes the decision's measures and non-financials as
 * grid sources and adds constraint rules through a command. It also keeps a validation binding
 * group aimed at the selected scenario. That group is rebuilt at construction and after each
 * scenario change, so validation follows the current scenario.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using DevExpress.Xpo;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
	///<summary>
	///ViewModel for StampScenarioConstraintsView
	///</summary>
	public class StampScenarioConstraintsViewModel : StampWorkBankVM
	{
        /// <summary>
        /// Row currently selected in the grid; written only through SelectedRow so that bound views
        /// are notified.
        /// </summary>
        private StampRule selectedRow;
        private DelegateCommand addRuleCommand;

		///<summary>
		///Basic View Model constructor
		///</summary>
		public StampScenarioConstraintsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance
            pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor) :
			base(defaults, uow, pageInstance, decision, stampEditorVM, adaptor, false)
		{
            // Builds the validation group at once, so the grid validates the scenario it opens
            // with.
            RefreshBindingGroup();
		}

        public override void ScenarioChanged(StampScenario oldScenario)
        {
            // The base handler runs first, and the group is then rebuilt from SelectedScenario as
            // it stands afterwards.
            base.ScenarioChanged(oldScenario);

            RefreshBindingGroup();
        }

        private void RefreshBindingGroup()
        {
            Dictionary<string, string> customToGridMappings = new Dictionary<string, string>();
            // Items and rules are cleared first so nothing from the previous scenario is still
            // validated; with no scenario selected the group stays empty.
            bindingGroup.Items.Clear();
            bindingGroup.ValidationRules.Clear();

            if (SelectedScenario != null)
            {
                // Validation delegates to the scenario's ValidateConstraints, and the mapping
                // dictionary is passed empty.
                bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedScenario, SelectedScenario.ValidateConstraints, customToGridMappings));
                BindingGroupItem bgItem = new BindingGroupItem(SelectedScenario, false, true);
                // Only the Constraints field of the scenario is validated by this item.
                bgItem.FieldNamesValidated.Add("Constraints");
                bindingGroup.Items.Add(bgItem);
            }

            // Validation runs even when the group was left empty.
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
        /// The measure, from UIMeasureList, a new constraint is given.
        /// </summary>
        public StampMeasureItem SelectedMeasure { get; set; }

        /// <summary>
        /// Adds a constraint on the selected measure to the scenario's constraints (a new row of the grid).
        /// </summary>
        public ICommand AddRuleCommand => addRuleCommand ??= new DelegateCommand(AddRuleExecute, () => SelectedScenario != null && SelectedMeasure != null && SelectedMeasure.IsSelectable);

        private void AddRuleExecute()
        {
            // Relies on CanExecute having required a scenario and a selectable measure. The
            // category is cast through the measure's integer value, so the two enums must share
            // numbering. Constraints are created with the overall Max type.
            SelectedScenario.Constraints.Add(new StampRule(Uow, true)
            {
                Category = (StampCategoryEnum)(int)SelectedMeasure.Measure,
                MetricId = SelectedMeasure.MetricId,
                IsConstraint = true, RuleType = StampRuleValueTypeOverallEnum.Max
            });
        }


        public StampRule SelectedRow
        {
            get { return selectedRow; }
            // Raises the change by name so bindings to SelectedRow refresh.
            set { selectedRow = value; OnPropertyChanged("SelectedRow"); }
        }
	}
}
