/*
 * Builds the rows and column headers of a key-results summary grid for one scenario's inspection
 * study. Setting SelectedScenario sets InspectionStudy. That moves the PropertyChanged
 * subscription from the old study and its results to the new ones, then calls BuildSummaryTable.
 * Later changes to results, calculation state, validity or custom time units re-run that build
 * through the shared handler. BuildSummaryTable fills two collections: the sorted summary entries,
 * and the same rows paired with a time-unit label, where a forecast row from the decision's
 * predicted scenario may be rescaled into that scenario's time unit. SummaryHeaders is built
 * lazily and reset to null after each rebuild or defaults change, so the next read recreates it.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Xpo;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class InspectionKeyResultsViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// The SelectedScenario setter already attaches the study and builds the table, so
        /// IsEnabled is computed from the study just attached; it is false when the scenario has no
        /// study.
        /// </summary>
        public InspectionKeyResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario) : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            IsEnabled = InspectionStudy != null && InspectionStudy.IsCalculated && InspectionStudy.IsValid;
        }

        /// <summary>
        /// Header units embed the currency symbol, so dropping the cache and raising SummaryHeaders
        /// makes the grid re-read headers built from the new defaults.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            headers = null;
            OnPropertyChanged(nameof(SummaryHeaders));
        }

        /// <summary>
        /// The InspectionStudy setter attaches this one handler to both the study and its
        /// InspectionResults object. Every handled property rebuilds the table, and only
        /// calculation or validity changes also update IsEnabled.
        /// </summary>
        void InspectionStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(InspectionStudy.InspectionResults) || e.PropertyName == nameof(InspectionResults.ResultsForSummary) || e.PropertyName == nameof(InspectionResults.SelectedResultSummary))
            {
                BuildSummaryTable();
                if (e.PropertyName == nameof(InspectionStudy.SelectedInterval))
                    OnPropertyChanged(nameof(InspectionStudy.SelectedInterval));
            }
            else if (e.PropertyName == nameof(InspectionStudy.IsCalculated) || e.PropertyName == nameof(InspectionStudy.IsValid))
            {
                BuildSummaryTable();
                IsEnabled = InspectionStudy.IsCalculated && InspectionStudy.IsValid;
            }
            else if (e.PropertyName == nameof(InspectionStudy.CustomTimeUnitsPerYear) || e.PropertyName == nameof(InspectionStudy.CustomTimeUnitName))
            {
                BuildSummaryTable();
            }
        }

        /// <summary>
        /// Raised from the matrix setter and after each table rebuild, not from the
        /// SelectedResultEntry setter.
        /// </summary>
        public Visibility ShowResultDetailMatrix => SelectedResultEntry == null ? Visibility.Collapsed : Visibility.Visible;
        public ObservableCollection<object[]> SelectedResultEntryMatrix
        {
            get => selectedResultEntryMatrix;
            set
            {
                selectedResultEntryMatrix = value;
                OnPropertyChanged(nameof(SelectedResultEntryMatrix));
                OnPropertyChanged(nameof(ShowResultDetailMatrix));
            }
        }

        /// <summary>
        /// The study's summary results are regenerated with the current currency symbol and
        /// time-unit labels, then copied, ordered by SortOrder, into new collections. Bound views
        /// see the change through the notifications raised at the end of the method.
        /// </summary>
        internal void BuildSummaryTable()
        {
            if (InspectionStudy != null)
            {
                InspectionStudy.UpdateSummaryResults(Defaults.CurrencySymbol, InspectionStudy.PerTimeUnitLabel, InspectionStudy.TimeUnitPluralLabel);
                SelectedResultEntrySummaryCollection = new ObservableCollection<InspectionResultSummaryEntry>(InspectionResults.ResultsForSummary.OrderBy(s => s.SortOrder));
                SelectedResultEntrySummaryCollectionWithUnit = new ObservableCollection<KeyValuePair<InspectionResultSummaryEntry, string>>();

                // Before calculation only the sorted entries are kept, and the unit-labelled
                // collection stays empty.
                if (InspectionStudy.IsCalculated)
                {
                    // The selected result summary goes ahead of the sorted entries; the rows added
                    // later are appended after them.
                    SelectedResultEntrySummaryCollection.Insert(0, InspectionResults.SelectedResultSummary);

                    // expectedCost holds the Optimum entry, expectedPenalty the Current entry and
                    // expectedSafety the Selected entry. Each stays null when its key is missing,
                    // and the rescaling path below uses a fresh SampleRangeCalc in place of a null
                    // one.
                    InspectionResultsEntry expectedCost = null;
                    InspectionResultsEntry expectedPenalty = null;
                    InspectionResultsEntry expectedSafety = null;
                    var expectedResults = InspectionStudy.InspectionResults.NamedResultsExpected;
                    if (expectedResults.ContainsKey(InspectionNamedResultEntryEnum.Optimum))
                        expectedCost = expectedResults[InspectionNamedResultEntryEnum.Optimum];
                    if (expectedResults.ContainsKey(InspectionNamedResultEntryEnum.Current))
                        expectedPenalty = expectedResults[InspectionNamedResultEntryEnum.Current];
                    if (expectedResults.ContainsKey(InspectionNamedResultEntryEnum.Selected))
                        expectedSafety = expectedResults[InspectionNamedResultEntryEnum.Selected];
                    //If we have a predicted version as the current, don't show it as a row, we already have the current version being calculated with the interval back into the form, so original values will not be correct. Will show the note if we remove it, so why bother
                    if (InspectionStudy.PredictedInterval.HasValue && SelectedScenario.Name == SelectedScenario.DecisionVersion?.PredictedScenario?.Name)
                    {
                        SelectedResultEntrySummaryCollection.Add(InspectionResults.PredictedResultSummary);
                    }
                    else if (ShowForecastRow)
                    {
                        var forecastScenarioStudy = SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as InspectionStudy;
                        if (forecastScenarioStudy != null)
                        {
                            if (forecastScenarioStudy.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Predicted))
                            {
                                var forecastResults = forecastScenarioStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted];
                                // The collection was ordered before this Add, so the sort order 10
                                // does not move the row; it lands last.
                                var entry = new InspectionResultSummaryEntry(10, "Forecast", forecastResults, expectedCost, expectedPenalty, "(" + (forecastScenarioStudy.Scenario?.Name ?? forecastScenarioStudy.Name) + ")", forecastResults, expectedSafety);
                                SelectedResultEntrySummaryCollection.Add(entry);
                            }
                        }
                    }

                    //Convert for different time units that may be in use
                    foreach (var entry in SelectedResultEntrySummaryCollection)
                    {
                        // Rows are matched by the literal name given to the forecast row above, so
                        // both strings must stay equal for the row to get the forecast's unit
                        // label.
                        if (entry.Name == "Forecast")
                        {
                            var forecastScenarioStudy = SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as InspectionStudy;
                            if (forecastScenarioStudy != null)
                            {
                                var forecastResults = forecastScenarioStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted];
                                // When the time units differ, each baseline total is multiplied by
                                // this study's units per year divided by the forecast's. For
                                // example, 12 here and 4 there multiply each total by 3, so the
                                // row's values share the forecast's unit, which its label names.
                                // The forecast's own total is kept unscaled.
                                if (ShowTimeUnitColumn)
                                {
                                    var expectedCostCalc = new SampleRangeCalc();
                                    if (expectedCost != null)
                                    {
                                        expectedCostCalc.Reset(expectedCost.Total);
                                        expectedCostCalc *= InspectionStudy.CustomTimeUnitsPerYear / forecastScenarioStudy.CustomTimeUnitsPerYear;
                                    }

                                    var expectedPenaltyCalc = new SampleRangeCalc();
                                    if (expectedPenalty != null)
                                    {
                                        expectedPenaltyCalc.Reset(expectedPenalty.Total);
                                        expectedPenaltyCalc *= InspectionStudy.CustomTimeUnitsPerYear / forecastScenarioStudy.CustomTimeUnitsPerYear;
                                    }

                                    var expectedSafetyCalc = new SampleRangeCalc();
                                    if (expectedSafety != null)
                                    {
                                        expectedSafetyCalc.Reset(expectedSafety.Total);
                                        expectedSafetyCalc *= InspectionStudy.CustomTimeUnitsPerYear / forecastScenarioStudy.CustomTimeUnitsPerYear;
                                    }

                                    // This overload takes the forecast interval and ready-made
                                    // totals instead of result entries, so the rescaled ranges can
                                    // be passed in. entry.Total fills both total positions,
                                    // matching the forecast entry being passed twice when the row
                                    // was first built.
                                    var newEntry = new InspectionResultSummaryEntry(10, "Forecast", forecastResults.Interval, entry.Total, expectedCostCalc, expectedPenaltyCalc, entry.Note, entry.Total, expectedSafetyCalc);
                                    SelectedResultEntrySummaryCollectionWithUnit.Add(new KeyValuePair<InspectionResultSummaryEntry, string>(newEntry, ForecastScenarioTimeUnitPluralLabel));
                                }
                                else
                                {
                                    // The units match, so the row is rebuilt from the unscaled
                                    // entries but still carries the forecast study's label.
                                    var newEntry = new InspectionResultSummaryEntry(10, "Forecast", forecastResults, expectedCost, expectedPenalty, entry.Note, forecastResults, expectedSafety);
                                    SelectedResultEntrySummaryCollectionWithUnit.Add(new KeyValuePair<InspectionResultSummaryEntry, string>(newEntry, ForecastScenarioTimeUnitPluralLabel));
                                }
                            }
                        }
                        else
                        {
                            // All other rows carry this study's own plural unit label.
                            SelectedResultEntrySummaryCollectionWithUnit.Add(new KeyValuePair<InspectionResultSummaryEntry, string>(entry, InspectionStudy.TimeUnitPluralLabelWithoutBrackets));
                        }
                    }
                }
            }
            else if (SelectedResultEntrySummaryCollection != null)
            {
                SelectedResultEntrySummaryCollection.Clear();
                SelectedResultEntrySummaryCollectionWithUnit.Clear();
            }
            // The collection setters raise nothing, so every path through this method announces
            // both collections and the matrix visibility here.
            OnPropertyChanged(nameof(SelectedResultEntrySummaryCollection));
            OnPropertyChanged(nameof(SelectedResultEntrySummaryCollectionWithUnit));
            OnPropertyChanged(nameof(ShowResultDetailMatrix));

            // The headers depend on ShowTimeUnitColumn and the custom time unit, which may have
            // changed, so the cache is dropped and rebuilt on the next read.
            headers = null;
            OnPropertyChanged(nameof(SummaryHeaders));
        }


        private InspectionStudy study;
        private Scenario selectedScenario;
        private InspectionResultsEntry selectedResultEntry;
        private ObservableCollection<object[]> selectedResultEntryMatrix;
        private ObservableCollection<InspectionResultSummaryEntry> selectedResultEntrySummaryCollection;
        /// <summary>
        /// Cache for SummaryHeaders; null means the headers are rebuilt on the next read.
        /// </summary>
        private ObservableCollection<DataGridHeaderObject> headers;
        private ObservableCollection<KeyValuePair<InspectionResultSummaryEntry, string>> selectedResultEntrySummaryCollectionWithUnit;

        public InspectionStudy InspectionStudy
        {
            get => study;
            set
            {
                // Detaching has to happen before study is overwritten, because the handler was
                // attached through the old study and its results.
                if (study != null)
                {
                    InspectionStudy.PropertyChanged -= InspectionStudy_PropertyChanged;
                    InspectionStudy.InspectionResults.PropertyChanged -= InspectionStudy_PropertyChanged;
                }

                study = value;
                if (value != null)
                {
                    InspectionStudy.PropertyChanged += InspectionStudy_PropertyChanged;
                    InspectionStudy.InspectionResults.PropertyChanged += InspectionStudy_PropertyChanged;
                }
                
                // This also runs when the study is set to null, which clears any existing rows.
                BuildSummaryTable();
                OnPropertyChanged(nameof(InspectionStudy));
            }
        }
        public Scenario SelectedScenario
        {
            get => selectedScenario;
            set
            {
                selectedScenario = value;
                // The direct cast requires the scenario's Study to be an InspectionStudy or null;
                // any other type throws InvalidCastException.
                if (selectedScenario != null)
                    InspectionStudy = (InspectionStudy)selectedScenario.Study;
                else
                    InspectionStudy = null;

                OnPropertyChanged(nameof(SelectedScenario));
                // These two flags are computed from the scenario and study, so they are raised
                // whenever the scenario changes.
                OnPropertyChanged(nameof(ShowDiffToCurrent));
                OnPropertyChanged(nameof(ShowTimeUnitColumn));
            }
        }

        public InspectionResults InspectionResults
        {
            get
            {
                // BuildSummaryTable reads this only after checking for a study, so the null result
                // does not reach it.
                if (InspectionStudy != null)
                    return InspectionStudy.InspectionResults;
                return null;
            }
        }
        public InspectionResultsEntry SelectedResultEntry
        {
            get => selectedResultEntry;
            set
            {
                selectedResultEntry = value;
                OnPropertyChanged(nameof(SelectedResultEntry));
            }
        }
        public ObservableCollection<InspectionResultSummaryEntry> SelectedResultEntrySummaryCollection
        {
            get => selectedResultEntrySummaryCollection;
            set => selectedResultEntrySummaryCollection = value;
        }
        public ObservableCollection<DataGridHeaderObject> SummaryHeaders
        {
            get
            {
                // There are six columns: the results title, the total impact, and the differences
                // to current, optimum and selected, then a trailing time-unit column. When rows
                // may use different time units, the unit strings are left empty and the trailing
                // column names each row's unit. Otherwise each header carries this study's unit,
                // such as currency per custom time unit. The result is null while there is no
                // study.
                if (headers == null && InspectionStudy != null)
                {
                    headers = new ObservableCollection<DataGridHeaderObject>();
                    if (ShowTimeUnitColumn)
                    {
                        headers.Add(new DataGridHeaderObject(InspectionStudy.ResultsTitle, string.Empty));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.KeyResults.TotalImpact"), string.Empty));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.KeyResults.DifferenceToCurrent"), string.Empty));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.KeyResults.DifferenceToOptimum"), string.Empty));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("General.Autostatement.Conclusion.DifferenceToSelected"), string.Empty));
                    }
                    else
                    {
                        headers.Add(new DataGridHeaderObject(InspectionStudy.ResultsTitle, InspectionStudy.CustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix")));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.KeyResults.TotalImpact"), string.Format("{0} / {1}", CurrencySymbol, InspectionStudy.CustomTimeUnitName)));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.KeyResults.DifferenceToCurrent"), string.Format("{0} / {1}", CurrencySymbol, InspectionStudy.CustomTimeUnitName)));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Inspection.Results.KeyResults.DifferenceToOptimum"), string.Format("{0} / {1}", CurrencySymbol, InspectionStudy.CustomTimeUnitName)));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("General.Autostatement.Conclusion.DifferenceToSelected"), string.Format("{0} / {1}", CurrencySymbol, InspectionStudy.CustomTimeUnitName)));
                    }
                    //Last column, irrespective of selected units
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.TimeUnit"), string.Empty));
                }
                return headers;
            }
        }
        /// <summary>
        /// True only when the study has a current interval.
        /// </summary>
        public bool ShowDiffToCurrent => InspectionStudy == null ? false : InspectionStudy.CurrentInterval != null;
        public bool ShowTimeUnitColumn
        {
            get
            {
                // True only when a forecast row qualifies and the forecast study's time unit name
                // or units per year differ from this study's. This switches both the row rescaling
                // and the header layout.
                if (ShowForecastRow)
                {
                    var forecastScenarioStudy = SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as InspectionStudy;
                    if (forecastScenarioStudy != null && InspectionStudy != null)
                    {
                        return (forecastScenarioStudy.CustomTimeUnitName != InspectionStudy.CustomTimeUnitName) || (forecastScenarioStudy.CustomTimeUnitsPerYear != InspectionStudy.CustomTimeUnitsPerYear);
                    }
                }

                return false;
            }
        }

        public bool ShowForecastRow
        {
            get
            {
                // The forecast study must be calculated and have both a predicted interval and
                // results.
                var forecastScenarioStudy = SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as InspectionStudy;
                if (forecastScenarioStudy != null && forecastScenarioStudy.IsCalculated)
                {
                    return forecastScenarioStudy.PredictedInterval != null && forecastScenarioStudy.InspectionResults != null;
                }

                return false;
            }
        }

        /// <summary>
        /// Null when there is no predicted scenario or its study is not an InspectionStudy.
        /// </summary>
        public string ForecastScenarioTimeUnitPluralLabel => (SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as InspectionStudy)?.TimeUnitPluralLabelWithoutBrackets;

        public ObservableCollection<KeyValuePair<InspectionResultSummaryEntry, string>> SelectedResultEntrySummaryCollectionWithUnit { get => selectedResultEntrySummaryCollectionWithUnit; set => selectedResultEntrySummaryCollectionWithUnit = value; }
    }
}
