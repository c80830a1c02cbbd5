/*
 * Builds the key-results summary table for a maintenance study, plus the column headers that
 * describe it. Setting SelectedScenario switches MaintenanceStudy. That setter moves the change
 * subscriptions to the new study and its results, then rebuilds the table. Later study or result
 * changes come back through the same handler into BuildSummaryTable. The table combines the
 * study's own summary rows with an optional forecast row taken from the decision version's
 * predicted scenario, rescaled when the two studies use different time units. Header objects are
 * cached and discarded whenever the table or the defaults change.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using ALVERO.SALVO.APT.UI.Core;
using System.Linq;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class MaintenanceKeyResultsViewModel : StoryBoardViewModel
    {
        private ObservableCollection<object[]> selectedResultEntryMatrix;
        private MaintenanceStudy study;
        private Scenario selectedScenario;
        private MaintenanceResultsEntry selectedResultEntry;
        private ObservableCollection<MaintenanceResultSummaryEntry> selectedResultEntrySummaryCollection;
        /// <summary>
        /// Cached header list for SummaryHeaders; null means it is rebuilt on the next read.
        /// </summary>
        private ObservableCollection<DataGridHeaderObject> headers;
        /// <summary>
        /// Each summary row paired with the time unit label shown in the grid's last column; it is
        /// filled only while the study is calculated.
        /// </summary>
        private ObservableCollection<KeyValuePair<MaintenanceResultSummaryEntry, string>> selectedResultEntrySummaryCollectionWithUnit;

        /// <summary>
        /// Assigning SelectedScenario first loads the study and builds the table, so IsEnabled can
        /// then read the study's state; without a study the view stays disabled.
        /// </summary>
        public MaintenanceKeyResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Scenario scenario) : base(defaults, uow, pageInstance)
        {
            SelectedScenario = scenario;
            this.IsEnabled = MaintenanceStudy != null && MaintenanceStudy.IsCalculated && MaintenanceStudy.IsValid;
        }

        /// <summary>
        /// The defaults supply the currency symbol used in the header units, so the cached headers
        /// are dropped and the grid is told to re-read SummaryHeaders.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            headers = null;
            OnPropertyChanged("SummaryHeaders");
        }

        /// <summary>
        /// Receives changes from both the study and its MaintenanceResults object, because the
        /// MaintenanceStudy setter subscribes this one handler to both. Result, summary,
        /// calculation, validity and custom time unit changes all rebuild the table; only
        /// calculation and validity changes also recompute IsEnabled.
        /// </summary>
        private void MaintenanceStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MaintenanceResults" || e.PropertyName == "ResultsForSummary" || e.PropertyName == "SelectedResultSummary")
            {
                BuildSummaryTable();
                if (e.PropertyName == "SelectedInterval")
                {
                    OnPropertyChanged(e.PropertyName);
                }
            }
            else if (e.PropertyName == "IsCalculated" || e.PropertyName == "IsValid")
            {
                BuildSummaryTable();
                this.IsEnabled = MaintenanceStudy.IsCalculated && MaintenanceStudy.IsValid;
            }
            else if (e.PropertyName == "CustomTimeUnitsPerYear" || e.PropertyName == "CustomTimeUnitName")
            {
                BuildSummaryTable();
            }
        }

        /// <summary>
        /// The detail matrix stays hidden until a result entry is selected.
        /// </summary>
        public Visibility ShowResultDetailMatrix
        {
            get
            {
                if (SelectedResultEntry == null)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public ObservableCollection<object[]> SelectedResultEntryMatrix
        {
            get => selectedResultEntryMatrix;
            // Also raises ShowResultDetailMatrix so the bound visibility is re-read together with
            // the matrix.
            set
            {
                selectedResultEntryMatrix = value;
                OnPropertyChanged("SelectedResultEntryMatrix");
                OnPropertyChanged("ShowResultDetailMatrix");
            }
        }

        /// <summary>
        /// Rebuilds both summary collections from the current study and then re-announces them;
        /// called from the study setter and the change handler.
        /// </summary>
        internal void BuildSummaryTable()
        {
            if (MaintenanceStudy != null)
            {
                // Refreshes the study's summary entries with the current currency symbol and time
                // unit labels before they are read below.
                MaintenanceStudy.UpdateSummaryResults(Defaults.CurrencySymbol, MaintenanceStudy.PerTimeUnitLabel, MaintenanceStudy.TimeUnitPluralLabel);
                // Replaces the collection with a new one holding the summary results ordered by
                // SortOrder.
                SelectedResultEntrySummaryCollection = new ObservableCollection<MaintenanceResultSummaryEntry>(MaintenanceResults.ResultsForSummary.OrderBy(s => s.SortOrder));

                // SelectedResultEntrySummaryCollectionWithUnit Build
                SelectedResultEntrySummaryCollectionWithUnit = new ObservableCollection<KeyValuePair<MaintenanceResultSummaryEntry, string>>();

                // An uncalculated study keeps only the sorted summary rows and leaves the
                // unit-paired collection empty.
                if (MaintenanceStudy.IsCalculated)
                {
                    // The selected result summary is inserted at index 0 after sorting, so it
                    // comes first regardless of its SortOrder.
                    SelectedResultEntrySummaryCollection.Insert(0, MaintenanceResults.SelectedResultSummary);

                    var namedResults = MaintenanceStudy.MaintenanceResults.NamedResultsExpected;

                    // Each of the Current, Optimum and Selected named results may be missing; the
                    // variable then stays null and the rows built below receive null for it.
                    MaintenanceResultsEntry currentResults = null;
                    if (namedResults.ContainsKey(MaintenanceNamedResultEntryEnum.Current)) { currentResults = namedResults[MaintenanceNamedResultEntryEnum.Current]; }
                    MaintenanceResultsEntry minimumResults = null;
                    if (namedResults.ContainsKey(MaintenanceNamedResultEntryEnum.Optimum)) { minimumResults = namedResults[MaintenanceNamedResultEntryEnum.Optimum]; }
                    MaintenanceResultsEntry comparatorResults = null;
                    if (namedResults.ContainsKey(MaintenanceNamedResultEntryEnum.Selected)) { comparatorResults = namedResults[MaintenanceNamedResultEntryEnum.Selected]; }



                    // When this scenario is itself the predicted one, its own predicted summary is
                    // used; otherwise the row is built from the other study's Predicted result.
                    if (MaintenanceStudy.PredictedInterval.HasValue && SelectedScenario.Name == SelectedScenario.DecisionVersion.PredictedScenario?.Name)
                    {
                        SelectedResultEntrySummaryCollection.Add(MaintenanceResults.PredictedResultSummary);
                    }
                    else if (ShowForecastRow)
                    {
                        // The forecast study is reached through the decision version's predicted
                        // scenario; a null link anywhere along the way means no forecast row.
                        var otherStudy = SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as MaintenanceStudy;

                        if (otherStudy != null && otherStudy.MaintenanceResults.HasNamedResult(MaintenanceNamedResultEntryEnum.Predicted))
                        {
                            var otherResult = otherStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted];
                            // Creates the row with sort order 10 and the name "Forecast", which
                            // the loop below matches by name. The note is the predicted scenario's
                            // name in brackets, or the study name when it has no scenario. The
                            // predicted result is passed twice, alongside this study's Optimum,
                            // Current and Selected results.
                            var res = new MaintenanceResultSummaryEntry
                                (10,
                                "Forecast",
                                otherResult,
                                minimumResults,
                                currentResults,
                                "(" + (otherStudy.Scenario?.Name ?? otherStudy.Name) + ")",
                                otherResult,
                                comparatorResults
                                );
                            SelectedResultEntrySummaryCollection.Add(res);
                        }
                    }

                    // This second pass pairs every row with the label for its last column.
                    // Ordinary rows get this study's time unit label; Forecast rows get the
                    // forecast study's label.
                    foreach (var item in SelectedResultEntrySummaryCollection)
                    {
                        if (item.Name == "Forecast")
                        {
                            var otherStudy = SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as MaintenanceStudy;

                            // When the forecast study is no longer reachable, no entry is added
                            // for this row, so the unit-paired collection can end up shorter than
                            // the summary collection.
                            if (otherStudy != null)
                            {
                                // Indexed without a key check, so this relies on the forecast
                                // study holding a Predicted result whenever a "Forecast" row
                                // exists.
                                var otherResult = otherStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted];
                                // When the two studies' time units differ, this study's totals are
                                // rescaled before they are set beside the forecast result.
                                if (ShowTimeUnitColumn)
                                {
                                    var current = new SampleRangeCalc();
                                    // Each total is multiplied by this study's units per year
                                    // divided by the forecast study's units per year. With 12 here
                                    // and 4 there, the factor is 3, so a total of 100 becomes 300.
                                    // A missing named result leaves an empty SampleRangeCalc.
                                    if (currentResults != null) { current.Reset(currentResults.Total); current *= MaintenanceStudy.CustomTimeUnitsPerYear / otherStudy.CustomTimeUnitsPerYear; }

                                    var minimum = new SampleRangeCalc();
                                    if (minimumResults != null) { minimum.Reset(minimumResults.Total); minimum *= MaintenanceStudy.CustomTimeUnitsPerYear / otherStudy.CustomTimeUnitsPerYear; }

                                    var comparator = new SampleRangeCalc();
                                    if (comparatorResults != null) { comparator.Reset(comparatorResults.Total); comparator *= MaintenanceStudy.CustomTimeUnitsPerYear / otherStudy.CustomTimeUnitsPerYear; }

                                    // Rebuilds the row from the forecast interval and the existing
                                    // row's total and note, plus the rescaled totals and the
                                    // forecast result's IsRTF flag for expected values.
                                    var summaryEntry = new MaintenanceResultSummaryEntry(
                                            10,
                                            item.Name,
                                            otherResult.Interval,
                                            item.Total,
                                            minimum,
                                            current,
                                            item.Note,
                                            item.Total,
                                            comparator,
                                            otherResult.IsRTF(SampleRangeValueType.Expected)
                                            );
                                    SelectedResultEntrySummaryCollectionWithUnit.Add(new KeyValuePair<MaintenanceResultSummaryEntry, string>(summaryEntry, ForecastScenarioTimeUnitPluralLabel));
                                }
                                else
                                {
                                    // With matching time units, the row is rebuilt from the
                                    // unscaled named results, in the same way the forecast row was
                                    // first created.
                                    var summaryEntry = new MaintenanceResultSummaryEntry(
                                    10, item.Name, otherResult, minimumResults, currentResults, item.Note, otherResult, comparatorResults);
                                    SelectedResultEntrySummaryCollectionWithUnit.Add(new KeyValuePair<MaintenanceResultSummaryEntry, string>(summaryEntry, ForecastScenarioTimeUnitPluralLabel));

                                }
                            }

                        }
                        else
                        {
                            SelectedResultEntrySummaryCollectionWithUnit.Add(new KeyValuePair<MaintenanceResultSummaryEntry, string>(item, MaintenanceStudy.TimeUnitPluralLabelWithoutBrackets));
                        }
                    }
                }
            }
            else if (SelectedResultEntrySummaryCollection != null)
            {
                // Without a study, the previous rows are emptied in place rather than replaced.
                SelectedResultEntrySummaryCollection.Clear();
                SelectedResultEntrySummaryCollectionWithUnit.Clear();

            }
            // The collection setters raise no notifications, so the bindings are refreshed here
            // once the rebuild is done, together with the header cache dropped below.
            OnPropertyChanged("SelectedResultEntrySummaryCollection");
            OnPropertyChanged("SelectedResultEntrySummaryCollectionWithUnit");
            OnPropertyChanged("ShowResultDetailMatrix");
            headers = null;
            OnPropertyChanged("SummaryHeaders");
        }

        /// <summary>
        /// Handlers are removed from the old study and its results before the field changes and
        /// added to the new ones afterwards. Every assignment, including null, rebuilds the table.
        /// </summary>
        public MaintenanceStudy MaintenanceStudy
        {
            get => study;
            set
            {
                if (study != null)
                {
                    MaintenanceStudy.PropertyChanged -= MaintenanceStudy_PropertyChanged;
                    MaintenanceStudy.MaintenanceResults.PropertyChanged -= MaintenanceStudy_PropertyChanged;
                }

                study = value;

                if (value != null)
                {
                    MaintenanceStudy.PropertyChanged += MaintenanceStudy_PropertyChanged;
                    MaintenanceStudy.MaintenanceResults.PropertyChanged += MaintenanceStudy_PropertyChanged;
                }
                BuildSummaryTable();

                OnPropertyChanged("MaintenanceStudy");
            }
        }

        /// <summary>
        /// Switching scenario switches MaintenanceStudy through its setter, which rebuilds the
        /// table; the flags that depend on the scenario are re-announced afterwards. The cast
        /// expects the scenario's study to be a MaintenanceStudy.
        /// </summary>
        public Scenario SelectedScenario
        {
            get => selectedScenario; set
            {
                selectedScenario = value;
                if (selectedScenario != null)
                {
                    MaintenanceStudy = (MaintenanceStudy)selectedScenario.Study;
                }
                else
                {
                    MaintenanceStudy = null;
                }
                OnPropertyChanged("SelectedScenario");
                OnPropertyChanged("ShowDiffToCurrent");
                OnPropertyChanged("ShowTimeUnitColumn");
            }
        }

        /// <summary>
        /// Null whenever no study is set.
        /// </summary>
        public MaintenanceResults MaintenanceResults
        {
            get
            {
                if (MaintenanceStudy != null)
                {
                    return MaintenanceStudy.MaintenanceResults;
                }
                return null;
            }
        }

        public MaintenanceResultsEntry SelectedResultEntry { get => selectedResultEntry; set { selectedResultEntry = value; OnPropertyChanged("SelectedResultEntry"); } }
        /// <summary>
        /// The setter raises no change notification; BuildSummaryTable raises it after replacing
        /// the collection.
        /// </summary>
        public ObservableCollection<MaintenanceResultSummaryEntry> SelectedResultEntrySummaryCollection { get => selectedResultEntrySummaryCollection; set => selectedResultEntrySummaryCollection = value; }
        /// <summary>
        /// Built lazily and cached until BuildSummaryTable or DefaultsUpdated clears it; null while
        /// no study is set. When the time unit column is shown, the header units are left blank,
        /// because rows may then use different time units and the final column names each row's
        /// unit. Otherwise every cost column carries currency per this study's time unit. The time
        /// unit column header is added in both cases.
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> SummaryHeaders
        {
            get
            {
                if (headers == null && MaintenanceStudy != null)
                {
                    headers = new ObservableCollection<DataGridHeaderObject>();
                    if (ShowTimeUnitColumn)
                    {
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.KeyResults.MaintenanceInterval"), string.Empty));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.KeyResults.TotalImpact"), string.Empty));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.KeyResults.DifferenceToCurrent"), string.Empty));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.KeyResults.DifferenceToOptimum"), string.Empty));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("General.Autostatement.Conclusion.DifferenceToSelected"), string.Empty));
                    }
                    else
                    {
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.KeyResults.MaintenanceInterval"), MaintenanceStudy.CustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix")));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.KeyResults.TotalImpact"), $"{CurrencySymbol} / {MaintenanceStudy.CustomTimeUnitName}"));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.KeyResults.DifferenceToCurrent"), $"{CurrencySymbol} / {MaintenanceStudy.CustomTimeUnitName}"));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("Maintenance.Results.KeyResults.DifferenceToOptimum"), $"{CurrencySymbol} / {MaintenanceStudy.CustomTimeUnitName}"));
                        headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("General.Autostatement.Conclusion.DifferenceToSelected"), $"{CurrencySymbol} / {MaintenanceStudy.CustomTimeUnitName}"));
                    }
                    headers.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.TimeUnit"), string.Empty));
                }
                return headers;
            }
        }
        /// <summary>
        /// The difference-to-current column applies only when the study has a current interval.
        /// </summary>
        public bool ShowDiffToCurrent { get { if (MaintenanceStudy != null) { return MaintenanceStudy.CurrentInterval != null; } return false; } }
        /// <summary>
        /// True only when a forecast row is shown and the forecast study's custom time unit name or
        /// units per year differ from this study's. This drives both the rescaling in
        /// BuildSummaryTable and the header units.
        /// </summary>
        public bool ShowTimeUnitColumn
        {
            get
            {
                if (ShowForecastRow)
                {
                    var otherStudy = SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as MaintenanceStudy;
                    if (otherStudy != null && MaintenanceStudy != null)
                    {
                        return otherStudy.CustomTimeUnitName != MaintenanceStudy.CustomTimeUnitName || otherStudy.CustomTimeUnitsPerYear != MaintenanceStudy.CustomTimeUnitsPerYear;

                    }
                }
                return false;
            }
        }

        /// <summary>
        /// A forecast row needs a calculated forecast study whose results object exists and which
        /// either has a predicted interval or belongs to a decision version with
        /// PredictedValueIsRTF set.
        /// </summary>
        public bool ShowForecastRow
        {
            get
            {
                var otherStudy = SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as MaintenanceStudy;
                if (otherStudy != null && otherStudy.IsCalculated && (otherStudy.PredictedInterval != null || SelectedScenario.DecisionVersion.PredictedValueIsRTF))
                {
                    return otherStudy.MaintenanceResults != null;
                }
                return false;
            }
        }
        /// <summary>
        /// Label for the last column of forecast rows; null when no forecast study is reachable.
        /// </summary>
        public string ForecastScenarioTimeUnitPluralLabel
        {
            get
            {
                var forecastStudy = SelectedScenario?.DecisionVersion?.PredictedScenario?.Study as MaintenanceStudy;
                if (forecastStudy != null)
                {
                    return forecastStudy.TimeUnitPluralLabelWithoutBrackets;
                }
                return null;
            }
        }
        public ObservableCollection<KeyValuePair<MaintenanceResultSummaryEntry, string>> SelectedResultEntrySummaryCollectionWithUnit
        {
            get => selectedResultEntrySummaryCollectionWithUnit;
            set => selectedResultEntrySummaryCollectionWithUnit = value;
        }
    }
}
