/*
 * Presents the conclusions page for one scenario, holding the scenario, its maintenance study and
 * its decision version. The page is enabled only when the study is calculated and valid, and it
 * keeps a list of observation strings built from the study's raw observations, the decision's
 * currency symbol and the study's time-unit labels. That list is rebuilt at construction, when the
 * study reports a change to calculation, validity, results or selected interval, and when defaults
 * are updated. The constructor also registers a validation rule over the four condition-grade
 * threshold properties and validates once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.APT.UI.Core;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class MaintenanceScenarioResultsConclusionsViewModel : StoryBoardViewModel
    {
        private ConditionGradeDefaults conditionGradeDefaults;
        private Scenario selectedScenario;
        private MaintenanceDecision selectedMaintenanceDecision;
        private MaintenanceStudy study;
        /// <summary>
        /// Replaced wholesale by RefreshObservations rather than mutated, so the setter raises a
        /// change notification each time; it stays null until the first refresh that passes its
        /// guard.
        /// </summary>
        private List<string> observations;

        public MaintenanceScenarioResultsConclusionsViewModel(
            ViewModelDefaults defaults, UnitOfWork uow,
            StoryboardPageInstance pageInstance, Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            // Direct cast: the scenario must be non-null and its Study a MaintenanceStudy or null,
            // or the constructor throws; the decision uses as, so a version of another type gives
            // null instead.
            MaintenanceStudy = (MaintenanceStudy)scenario.Study;
            SelectedMaintenanceDecision = scenario.DecisionVersion as MaintenanceDecision;

            // With no study the page keeps its base IsEnabled value, no handler is attached and
            // Observations stays null.
            if (MaintenanceStudy != null)
            {
                IsEnabled = ((MaintenanceStudy.IsCalculated && MaintenanceStudy.IsValid));

                MaintenanceStudy.PropertyChanged += MaintenanceStudy_PropertyChanged;

                // SelectedScenario is already set at this point, so the guard in
                // RefreshObservations can pass during construction.
                RefreshObservations();
            }

            // ConditionGradeInUse reads these defaults, so it cannot be evaluated before this
            // assignment.
            ConditionGradeDefaults = DefaultManager.ConditionGradeDefaults;

            Dictionary<string, String> propertyPropertyPaths = new Dictionary<string, string>();

            propertyPropertyPaths = new Dictionary<string, string>();
            // Keys and paths are identical here: the thresholds for grades 2 to 5, checked
            // together by ValidateConditionGrade.
            propertyPropertyPaths.Add("ConditionGrade2Threshold", "ConditionGrade2Threshold");
            propertyPropertyPaths.Add("ConditionGrade3Threshold", "ConditionGrade3Threshold");
            propertyPropertyPaths.Add("ConditionGrade4Threshold", "ConditionGrade4Threshold");
            propertyPropertyPaths.Add("ConditionGrade5Threshold", "ConditionGrade5Threshold");

            if (MaintenanceStudy != null)
                bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, MaintenanceStudy, MaintenanceStudy.ValidateConditionGrade, propertyPropertyPaths));
            bindingGroup.Items.Add(new BindingGroupItem(MaintenanceStudy, false, true));

            bindingGroup.Validate(null);
        }

        public ConditionGradeDefaults ConditionGradeDefaults
        {
            get
            {
                return conditionGradeDefaults;
            }
            set
            {
                conditionGradeDefaults = value;
                OnPropertyChanged("ConditionGradeDefaults");
            }
        }

        /// <summary>
        /// Each of the four listed names both re-evaluates IsEnabled and rebuilds the list; e.g.
        /// SelectedInterval changing on a calculated, valid study keeps IsEnabled true but replaces
        /// the observations. Other names are ignored.
        /// </summary>
        private void MaintenanceStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsCalculated":
                case "IsValid":
                case "MaintenanceResults":
                case "SelectedInterval":
                    IsEnabled = MaintenanceStudy.IsCalculated && MaintenanceStudy.IsValid;
                    RefreshObservations();
                    break;

            }

        }

       

        public Scenario SelectedScenario
        {
            get
            {
                return selectedScenario;
            }
            set
            {
                selectedScenario = value;
                OnPropertyChanged("SelectedScenario");
            }
        }

        public MaintenanceDecision SelectedMaintenanceDecision
        {
            get
            {
                return selectedMaintenanceDecision;
            }
            set
            {
                selectedMaintenanceDecision = value;
                OnPropertyChanged("SelectedMaintenanceDecision");
            }
        }

        public MaintenanceStudy MaintenanceStudy
        {
            get
            {
                return study;
            }
            set
            {
                study = value;
                OnPropertyChanged("MaintenanceStudy");
            }
        }

        public List<string> Observations
        {
            get 
            { 
                return observations;
            }
            set
            {
                observations = value;
                OnPropertyChanged("Observations");
            }

        }

        /// <summary>
        /// Runs the base handling first and then rebuilds the observation list, so a defaults
        /// update has the same effect on the shown text as a study change.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            RefreshObservations();
        }

        /// <summary>
        /// Does nothing unless study, scenario and decision version are all set, leaving the
        /// previous list in place; otherwise it formats the raw observations with the decision's
        /// currency symbol and the study's plural and singular time-unit labels.
        /// </summary>
        private void RefreshObservations()
        {

            if (MaintenanceStudy != null && SelectedScenario != null && SelectedScenario.DecisionVersion != null)
            {
                Observations = Observation.ProcessRawObservations(MaintenanceStudy.GetRawObservations(),
                    (SelectedScenario.DecisionVersion as MaintenanceDecision).DefaultCurrencySymbol, MaintenanceStudy.TimeUnitPluralLabel,
                    MaintenanceStudy.TimeUnitSingularLabel);
            }

        }

        /// <summary>
        /// True only when both the condition-grade defaults and the selected decision enable it; no
        /// change notification is raised for it in this class.
        /// </summary>
        public bool ConditionGradeInUse
        {
            get
            {
                return ConditionGradeDefaults.ConditionGradeEnabled && SelectedMaintenanceDecision.ConditionGradeInUse;
            }
        }

    }
}
