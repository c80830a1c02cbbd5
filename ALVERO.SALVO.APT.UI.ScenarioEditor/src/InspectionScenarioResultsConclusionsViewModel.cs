/*
 * Presents the conclusions page for one inspection scenario: observation text built from the
 * study's raw observations, an enabled state tied to calculation and validity, and validation of
 * four condition-grade thresholds. The constructor attaches one PropertyChanged handler to the
 * study. That handler, like a defaults change, regenerates the observations. The study is assigned
 * once in the constructor, and its setter does not move the subscription.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class InspectionScenarioResultsConclusionsViewModel : StoryBoardViewModel
    {
        public InspectionScenarioResultsConclusionsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario) : base(defaults, uow, pageInstance)
        {
            AssetTypeString = "Results";
            SelectedScenario = scenario;
            // The direct cast requires the Study to be an InspectionStudy or null. The decision is
            // taken with as, leaving SelectedInspectionDecision null for other decision types.
            InspectionStudy = (InspectionStudy)scenario.Study;
            SelectedInspectionDecision = scenario.DecisionVersion as InspectionDecision;
            if (InspectionStudy != null)
            {
                IsEnabled = InspectionStudy.IsCalculated && InspectionStudy.IsValid;
                InspectionStudy.PropertyChanged += InspectionStudy_PropertyChanged;
                RefreshObservations();
            }
            ConditionGradeDefaults = DefaultManager.ConditionGradeDefaults;

            Dictionary<string, string> conditionGradeDictionary = new Dictionary<string, string>();
            conditionGradeDictionary = new Dictionary<string, string>();
            // Each threshold property name maps to itself and is handed, together with
            // ValidateConditionGrade, to the partial-object validation rule.
            conditionGradeDictionary.Add(nameof(InspectionStudy.ConditionGrade2Threshold), nameof(InspectionStudy.ConditionGrade2Threshold));
            conditionGradeDictionary.Add(nameof(InspectionStudy.ConditionGrade3Threshold), nameof(InspectionStudy.ConditionGrade3Threshold));
            conditionGradeDictionary.Add(nameof(InspectionStudy.ConditionGrade4Threshold), nameof(InspectionStudy.ConditionGrade4Threshold));
            conditionGradeDictionary.Add(nameof(InspectionStudy.ConditionGrade5Threshold), nameof(InspectionStudy.ConditionGrade5Threshold));
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InspectionStudy, InspectionStudy.ValidateConditionGrade, conditionGradeDictionary));
            bindingGroup.Items.Add(new BindingGroupItem(InspectionStudy));
            // Runs the group's rules once during construction, so the thresholds are checked
            // before any edit.
            bindingGroup.Validate(null);
        }

        ConditionGradeDefaults conditionGradeDefaults;
        public ConditionGradeDefaults ConditionGradeDefaults { get => conditionGradeDefaults; set { conditionGradeDefaults = value; OnPropertyChanged(nameof(ConditionGradeDefaults)); } }
        private void InspectionStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these three study properties are handled; other study changes leave the
            // observations as they were.
            if (e.PropertyName == nameof(InspectionStudy.IsCalculated) || e.PropertyName == nameof(InspectionStudy.IsValid) || e.PropertyName == nameof(InspectionStudy.InspectionResults))
            {
                // This handler, like the constructor, takes IsValid into account.
                IsEnabled = InspectionStudy.IsCalculated && InspectionStudy.IsValid;
                RefreshObservations();
            }
                
        }

        Scenario selectedScenario;
        public Scenario SelectedScenario { get => selectedScenario; set { selectedScenario = value; OnPropertyChanged(nameof(SelectedScenario)); } }

        InspectionDecision selectedInspectionDecision;
        public InspectionDecision SelectedInspectionDecision { get => selectedInspectionDecision; set { selectedInspectionDecision = value; OnPropertyChanged(nameof(SelectedInspectionDecision)); } }

        InspectionStudy study;
        public InspectionStudy InspectionStudy { get => study; set { study = value; OnPropertyChanged(nameof(InspectionStudy)); } }

        List<string> observations;
        public List<string> Observations { get => observations; set { observations = value; OnPropertyChanged(nameof(Observations)); } }

        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            // Observations are plain strings, so they must be regenerated here to follow the new
            // defaults.
            RefreshObservations();
        }

        private void RefreshObservations()
        {
            // Does nothing unless the study, scenario and decision are all present. The decision
            // is cast to InspectionDecision for its currency symbol, and the list is replaced
            // rather than edited so the Observations notification fires.
            if(InspectionStudy != null && SelectedScenario != null && SelectedScenario.DecisionVersion != null)
                Observations = Observation.ProcessRawObservations(InspectionStudy.GetRawObservations(), (SelectedScenario.DecisionVersion as InspectionDecision).DefaultCurrencySymbol, InspectionStudy.TimeUnitPluralLabel, InspectionStudy.TimeUnitSingularLabel);
        }
        public bool ConditionGradeInUse
        {
            get
            {
                // True only when condition grades are enabled in the global defaults and in the
                // selected decision.
                return ConditionGradeDefaults.ConditionGradeEnabled && SelectedInspectionDecision.ConditionGradeInUse;
            }
        }
    }
}
