/*
 * Backs the conclusions page of a scenario's lifespan results. It holds the scenario, its decision
 * version as a LifespanDecision and its LifespanStudy. From these it exposes a processed list of
 * observation strings plus titles and enable flags for the condition-grade frames. The constructor
 * subscribes to the study's PropertyChanged. When calculation or validity changes, the handler
 * recomputes IsEnabled and the observations. When the current or refurbished asset changes, it
 * re-runs SetupBindingGroup and raises the enable-flag notifications. The enable flags are
 * computed on every read, so the view only sees new values after the matching OnPropertyChanged
 * call.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using System.Collections.Generic;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public partial class ScenarioResultsConclusionsViewModel : Core.StoryBoardViewModel
    {
        /// <summary>
        /// Source of the global condition-grade switch and the term label appended to each frame
        /// title; taken from DefaultManager in the constructor.
        /// </summary>
        ConditionGradeDefaults conditionGradeDefaults;
        Common.Scenario selectedScenario;
        LifespanDecision selectedLifespanDecision;

        LifespanStudy study;
        List<string> observations;

        public ScenarioResultsConclusionsViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, Common.Scenario scenario)
            : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            // The as cast yields null, not an exception, when the decision version is of another
            // type.
            SelectedLifespanDecision = scenario.DecisionVersion as LifespanDecision;
 
            // A direct cast: a study of another type throws here, while a null study passes
            // through, hence the null check that follows.
            LifespanStudy = (LifespanStudy)scenario.Study;
            if (LifespanStudy != null)
            {
                // The page is usable only when the study is both calculated and valid; either
                // false disables it.
                IsEnabled = LifespanStudy.IsCalculated && LifespanStudy.IsValid;
                LifespanStudy.PropertyChanged += LifespanStudy_PropertyChanged;
                RefreshObservations();
            }

            // Assigned after RefreshObservations, which does not read it, and before
            // SetupBindingGroup, which runs last once every property is set.
            ConditionGradeDefaults = DefaultManager.ConditionGradeDefaults;

            SetupBindingGroup();
        }

        #region Condition frame titles and enable

        public ConditionGradeDefaults ConditionGradeDefaults
        {
            get { return conditionGradeDefaults; }
            set
            {
                conditionGradeDefaults = value;
                OnPropertyChanged("ConditionGradeDefaults");
            }
        }

        public bool CurrentAssetConditionGradeEnabled
        {
            get 
            {
                // Needs all four conditions: grades enabled in defaults, grades in use by the
                // decision, a study present and a current asset in that study.
                return (ConditionGradeDefaults.ConditionGradeEnabled && SelectedLifespanDecision.ConditionGradeInUse) && LifespanStudy != null && LifespanStudy.HasCurrentAsset;
            }
        }

        public bool RefurbishedCurrentAssetConditionGradeEnabled
        {
            get 
            {
                return (ConditionGradeDefaults.ConditionGradeEnabled && SelectedLifespanDecision.ConditionGradeInUse) && LifespanStudy != null && LifespanStudy.HasRefurbishedCurrentAsset;
            }
        }

        public string NewAssetConditionFrameTitle
        {
            // Yields "<translated asset name> - <term label>"; the two sibling titles below follow
            // the same pattern.
            get { return TranslationManager.GetTranslation("Lifespan.Generic.NewAsset") + " - " + ConditionGradeDefaults.ConditionGradeTermLabel; }
        }

        public string RefurbishedCurrentAssetConditionFrameTitle
        {
            get { return TranslationManager.GetTranslation("Lifespan.Generic.RefurbishedCurrentAsset") + " - " + ConditionGradeDefaults.ConditionGradeTermLabel; }
        }

        public string CurrentAssetConditionFrameTitle
        {
            get { return TranslationManager.GetTranslation("Lifespan.Generic.CurrentAsset") + " - " + ConditionGradeDefaults.ConditionGradeTermLabel; }
        }

        #endregion
        #region Handlers

        void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsCalculated and IsValid feed the same rule as the constructor, so IsEnabled stays
            // equal to IsCalculated && IsValid after either one changes.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "IsValid")
            {
                IsEnabled = LifespanStudy.IsCalculated && LifespanStudy.IsValid;
                RefreshObservations();
            }
            // A current-asset change re-runs the binding setup and re-announces both flags. Both
            // getters are computed on demand, so without these calls the view would keep stale
            // values.
            if ((e.PropertyName == "CurrentAsset" || e.PropertyName == "HasCurrentAsset") )
            { 
                SetupBindingGroup();
                OnPropertyChanged("CurrentAssetConditionGradeEnabled");
                OnPropertyChanged("RefurbishedCurrentAssetConditionGradeEnabled");
            }
            // A refurbished-asset change only affects the refurbished flag, so only that one is
            // re-announced.
            if (e.PropertyName == "HasRefurbishedCurrentAsset" || e.PropertyName == "RefurbishedCurrentAsset")
            {
                SetupBindingGroup();
                OnPropertyChanged("RefurbishedCurrentAssetConditionGradeEnabled");
            }
        }

        #endregion
        #region XPObjects

        public Common.Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                selectedScenario = value;
                OnPropertyChanged("SelectedScenario");
            }
        }

        public LifespanDecision SelectedLifespanDecision
        {
            get { return selectedLifespanDecision; }
            set
            {
                selectedLifespanDecision = value;
                OnPropertyChanged("SelectedLifespanDecision");
            }
        }

        public LifespanStudy LifespanStudy
        {
            get { return study; }
            set
            {
                study = value;
                OnPropertyChanged("LifespanStudy");
            }
        }

        public List<string> Observations
        {
            get { return observations; }
            set
            {
                observations = value;
                OnPropertyChanged("Observations");
            }
        }

        /// <summary>
        /// Runs the base handling first, then rebuilds observations so their text is regenerated
        /// after a defaults update.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            RefreshObservations();
        }

        private void RefreshObservations()
        {
            // If the study, scenario or decision version is missing, Observations keeps its
            // previous value, which is null when no refresh has succeeded yet.
            if (LifespanStudy != null && SelectedScenario != null && SelectedScenario.DecisionVersion != null)
            {
                // Passes the study's raw observations together with the decision's currency symbol
                // and singular and plural time-unit labels to ProcessRawObservations, which
                // returns the display strings.
                Observations = ALVERO.SALVO.Common.Observation.ProcessRawObservations(LifespanStudy.GetRawObservations(), (SelectedScenario.DecisionVersion as LifespanDecision).DefaultCurrencySymbol, (SelectedScenario.DecisionVersion as LifespanDecision).TimeUnitPluralLabel, (SelectedScenario.DecisionVersion as LifespanDecision).TimeUnitSingularLabel);
            }
        }
        #endregion

        public bool ConditionGradeInUse
        {
            // The same two-part test as the frame enable flags, without the study and asset
            // checks.
            get { return (ConditionGradeDefaults.ConditionGradeEnabled && SelectedLifespanDecision.ConditionGradeInUse); }
        }

    }
}
