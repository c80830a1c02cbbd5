/*
 * Keeps the results page of a maintenance decision in step with the decision and its scenarios.
 * The constructor subscribes to the decision's scenario collection and property changes, and
 * BuildResultsData subscribes to the study of every scenario it lists. Any of these events
 * rebuilds the rows, and most also run UpdateSelectedScenarioResultsAndObservations, which
 * refreshes the four observation lists and points the key results at the selected scenario.
 * Picking a row writes the decision's SelectedScenario, and the decision's own change notification
 * then drives the rebuild. Dispose detaches every handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The results and conclusions page of a maintenance decision: one result row per scenario
    /// (MaintenanceResultsData), the key results of the decision's selected scenario, and the
    /// observations on the scenario, the decision and its forecast. Picking a row makes its
    /// scenario the decision's selected scenario.
    /// </summary>
    public class MaintenanceDecisionScenarioResultConslusionViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Stored but not read anywhere in this class.
        /// </summary>
        private DecisionEditorViewModel decisionEditorVM;
        private MaintenanceDecision selectedDecision;
        private ObservableCollection<MaintenanceResultsData> resultDataCollection = new ObservableCollection<MaintenanceResultsData>();
        private MaintenanceResultsData selectedResultsData;
        private List<string> scenarioObservations;
        private List<string> decisionObservations;
        private List<string> decisionConclusionObservations;
        private List<string> decisionForecastComparisons;

        public MaintenanceDecisionScenarioResultConslusionViewModel(DecisionEditorViewModel decisionEditorVM, ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance)
        {
            this.decisionEditorVM = decisionEditorVM;
            // The decision must be a MaintenanceDecision; the following lines dereference it at
            // once.
            SelectedDecision = decision as MaintenanceDecision;
            // Created before the first update, because
            // UpdateSelectedScenarioResultsAndObservations sets KeyResultsVM.SelectedScenario at
            // its end.
            KeyResultsVM = new MaintenanceKeyResultsViewModel(Defaults, Uow, null, SelectedDecision.SelectedScenario);
            // These handlers are attached only here and are detached in Dispose.
            SelectedDecision.Scenarios.CollectionChanged += Scenarios_CollectionChanged;
            SelectedDecision.PropertyChanged += SelectedDecision_PropertyChanged;
            BuildResultsData();
            UpdateSelectedScenarioResultsAndObservations();
        }

        /// <summary>
        /// Study handlers are removed from every scenario that has a study, deleted ones included;
        /// removing a handler that was never attached does nothing.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (SelectedDecision != null)
            {
                SelectedDecision.Scenarios.CollectionChanged -= Scenarios_CollectionChanged;
                SelectedDecision.PropertyChanged -= SelectedDecision_PropertyChanged;
                foreach (Scenario s in SelectedDecision.Scenarios.OfType<Scenario>().Where(s => s.Study != null))
                {
                    s.Study.PropertyChanged -= ResultsData_Study_PropertyChanged;
                }
            }
        }

        public MaintenanceKeyResultsViewModel KeyResultsVM { get; private set; }

        public MaintenanceDecision SelectedDecision
        {
            get { return selectedDecision; }
            set
            {
                // Dispose detaches the handlers through this property, so it must still hold the
                // decision the constructor subscribed to.
                selectedDecision = value;
                OnPropertyChanged("SelectedDecision");
            }
        }

        public ObservableCollection<MaintenanceResultsData> ResultDataCollection
        {
            get { return resultDataCollection; }
        }

        /// <summary>
        /// The row of the decision's selected scenario; choosing another row selects its scenario
        /// for the decision.
        /// </summary>
        public MaintenanceResultsData SelectedResultsData
        {
            get { return selectedResultsData; }
            set
            {
                selectedResultsData = value;
                // A null row clears the field but leaves the decision's selection unchanged. If
                // the decision raises its SelectedScenario change while this runs, the handler
                // rebuilds the rows and points the field at the new matching row before the
                // notification below.
                if (value != null && SelectedDecision.SelectedScenario != value.ResultScenario)
                {
                    SelectedDecision.SelectedScenario = value.ResultScenario;
                }
                OnPropertyChanged("SelectedResultsData");
            }
        }

        public Scenario SelectedScenario
        {
            // Read straight from the decision; the decision handler raises its change
            // notification.
            get { return SelectedDecision?.SelectedScenario; }
        }

        public List<string> ScenarioObservations
        {
            get { return scenarioObservations; }
            set { scenarioObservations = value; OnPropertyChanged("ScenarioObservations"); }
        }

        public List<string> DecisionObservations
        {
            get { return decisionObservations; }
            set { decisionObservations = value; OnPropertyChanged("DecisionObservations"); }
        }

        public List<string> DecisionConclusionObservations
        {
            get { return decisionConclusionObservations; }
            set { decisionConclusionObservations = value; OnPropertyChanged("DecisionConclusionObservations"); }
        }

        public List<string> DecisionForecastComparisons
        {
            get { return decisionForecastComparisons; }
            set { decisionForecastComparisons = value; OnPropertyChanged("DecisionForecastComparisons"); }
        }

        public bool HasForecast
        {
            // True when the decision has a predicted scenario; the decision handler raises its
            // change notification.
            get { return SelectedDecision?.PredictedScenario != null; }
        }

        public override string ToolTip
        {
            get
            {
                if (IsEnabled)
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.ScenarioResultConslusion.Header");
                return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.ScenarioResultConslusion.Header.Disabled");
            }
        }

        /// <summary>
        /// Rebuilds the observation texts and the key results whenever the shared defaults change.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            UpdateSelectedScenarioResultsAndObservations();
        }

        /// <summary>
        /// One row per scenario that has a study; each study's changes rebuild the rows.
        /// </summary>
        private void BuildResultsData()
        {
            // The rows are rebuilt from scratch each time, so every row object is replaced.
            ResultDataCollection.Clear();
            // Deleted scenarios and scenarios without a study get no row.
            foreach (Scenario s in SelectedDecision.Scenarios.OfType<Scenario>().Where(s => !s.IsDeleted && s.Study != null))
            {
                // Removing before adding keeps a single handler on each study across repeated
                // rebuilds.
                s.Study.PropertyChanged -= ResultsData_Study_PropertyChanged;
                s.Study.PropertyChanged += ResultsData_Study_PropertyChanged;
                MaintenanceResultsData row = MaintenanceResultsData.GetResultsData(s, s == SelectedDecision.SelectedScenario);
                // GetResultsData may return null, in which case the scenario is skipped.
                if (row != null)
                {
                    ResultDataCollection.Add(row);
                }
            }
            // Set through the field, not the setter, so a rebuild never writes the selection back
            // to the decision; it is null when the selected scenario has no row.
            selectedResultsData = ResultDataCollection.FirstOrDefault(r => r.ResultScenario == SelectedDecision.SelectedScenario);
            OnPropertyChanged("SelectedResultsData");
        }

        private void ResultsData_Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these three study properties trigger a rebuild; other study changes are
            // ignored.
            if (e.PropertyName == "IsCalculated" || e.PropertyName == "MaintenanceResults" || e.PropertyName == "Name")
            {
                BuildResultsData();
                UpdateSelectedScenarioResultsAndObservations();
            }
        }

        /// <summary>
        /// Adding or removing a scenario rebuilds the rows but leaves the observations as they
        /// were.
        /// </summary>
        private void Scenarios_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            BuildResultsData();
        }

        private void SelectedDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change of selected or predicted scenario rebuilds both the rows and the
            // observations, then notifies the two derived properties.
            if (e.PropertyName == "SelectedScenario" || e.PropertyName == "PredictedScenario")
            {
                BuildResultsData();
                UpdateSelectedScenarioResultsAndObservations();
                OnPropertyChanged("SelectedScenario");
                OnPropertyChanged("HasForecast");
            }
        }

        /// <summary>
        /// As on the other results pages, each block of observations is built on its own; one
        /// that cannot be built keeps its previous text.
        /// </summary>
        private void UpdateSelectedScenarioResultsAndObservations()
        {
            if (SelectedDecision == null)
            {
                return;
            }

            try
            {
                string currencySymbol;
                string timeUnitPluralLabel;
                string timeUnitSingularLabel;
                // The labels for the decision observations come back through the out parameters,
                // while the other blocks use the labels of the relevant study.
                List<string> raw = SelectedDecision.GetRawScenarioObservations(out currencySymbol, out timeUnitPluralLabel, out timeUnitSingularLabel);
                DecisionObservations = Observation.ProcessRawObservations(raw, currencySymbol, timeUnitPluralLabel, timeUnitSingularLabel);
            }
            catch (Exception)
            {
            }

            // Conclusions and scenario observations need the selected scenario's study as a
            // MaintenanceStudy; without one, both lists are cleared.
            MaintenanceStudy study = SelectedDecision.SelectedScenario?.Study as MaintenanceStudy;
            if (study != null)
            {
                try
                {
                    DecisionConclusionObservations = Observation.ProcessRawObservations(SelectedDecision.GetRawConclusionObservations(true, true, false),
                        SelectedDecision.DefaultCurrencySymbol, study.TimeUnitPluralLabel, study.TimeUnitSingularLabel);
                    // Scenario observations are shown only for a calculated study; otherwise the
                    // list is null.
                    ScenarioObservations = study.IsCalculated
                        ? Observation.ProcessRawObservations(study.GetRawObservations(), SelectedDecision.DefaultCurrencySymbol, study.TimeUnitPluralLabel, study.TimeUnitSingularLabel)
                        : null;
                }
                catch (Exception)
                {
                }
            }
            else
            {
                DecisionConclusionObservations = null;
                ScenarioObservations = null;
            }

            // Forecast comparisons use the predicted scenario's study labels and are cleared when
            // there is no predicted MaintenanceStudy.
            MaintenanceStudy predicted = SelectedDecision.PredictedScenario?.Study as MaintenanceStudy;
            if (predicted != null)
            {
                try
                {
                    DecisionForecastComparisons = Observation.ProcessRawObservations(SelectedDecision.GetForecastObservations(),
                        SelectedDecision.DefaultCurrencySymbol, predicted.TimeUnitPluralLabel, predicted.TimeUnitSingularLabel);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                DecisionForecastComparisons = null;
            }

            // Runs outside the try blocks, so the key results follow the selection even when an
            // observation block failed.
            KeyResultsVM.SelectedScenario = SelectedDecision.SelectedScenario;
        }
    }
}
