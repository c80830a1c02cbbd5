/*
 * Builds the key-results summary table for an inventory optimiser study and supplies the column
 * headers and visibility flags a results view binds to. GetKeyResultsSummaryTable reads the
 * study's named results, for either spares or stock, and emits up to six summary rows. Each row
 * gets the same shared comparison entries: a reference optimum, the current entry, a forecast and
 * a final selected or predicted entry. The forecast comes from the study itself or, failing that,
 * from the study of the decision version's predicted scenario. The header and flag properties
 * branch on whether the study is spares and on its stock ordering policy. Every member reads the
 * study held at call time and nothing is cached, so replacing the study changes later results
 * without recomputing anything.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class InventoryOptimiserKeyResultsManager : ValidateAndNotifyObject
    {
        /// <summary>
        /// Backing field for Defaults; nothing in this class reads it apart from its property.
        /// </summary>
        private ViewModelDefaults defaults;
        /// <summary>
        /// Backing field for the study that every member reads. InventoryOptimiserResults and both
        /// header properties dereference it without a check, so it must be non-null before they are
        /// used. GetKeyResultsSummaryTable, ShowDiffToCurrent and ShowResult2 test it for null
        /// first.
        /// </summary>
        private InventoryOptimiserStudy inventoryOptimiserStudy;

        /// <summary>
        /// Neither argument is checked for null. A null study is tolerated by the table and the two
        /// Show flags, but it makes InventoryOptimiserResults and both header properties throw
        /// NullReferenceException.
        /// </summary>
        public InventoryOptimiserKeyResultsManager(ViewModelDefaults defaults, InventoryOptimiserStudy study)
        {
            this.InventoryOptimiserStudy = study;
            this.Defaults = defaults;
        }
        public ViewModelDefaults Defaults
        {
            get
            {
                return defaults;
            }
            set
            {
                defaults = value;
            }
        }

        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get
            {
                return inventoryOptimiserStudy;
            }
            // The setter only stores the value and raises no change notification here, even though
            // the class derives from ValidateAndNotifyObject.
            set
            {
                inventoryOptimiserStudy = value;
            }
        }

        /// <summary>
        /// Exposes only the spares results, even for a stock study, and reads through to the
        /// current study on each get.
        /// </summary>
        public InventoryOptimiserSparesResults InventoryOptimiserResults
        {
            get
            {
                return InventoryOptimiserStudy.SparesResults;
            }
        }

        /// <summary>
        /// Returns a new collection on every call, so callers get a snapshot rather than a live
        /// view. A null or uncalculated study gives an empty collection, as does a calculated study
        /// that is neither spares nor stock. Each row receives five further arguments after its own
        /// entry: the reference optimum, the current entry, a suffix, the forecast and a final
        /// comparison entry. Any of these may be null when the named result is absent.
        /// </summary>
        public ObservableCollection<InventoryOptimiserResultSummaryEntry> GetKeyResultsSummaryTable()
        {
            ObservableCollection<InventoryOptimiserResultSummaryEntry> summary = new ObservableCollection<InventoryOptimiserResultSummaryEntry>();
            if (InventoryOptimiserStudy != null && InventoryOptimiserStudy.IsCalculated)
            {
                if (InventoryOptimiserStudy.IsSpares)
                {
                    // These are all filled from the named results before any row is built, because
                    // every row's constructor receives them. Building rows first would pass nulls
                    // for results that do exist.
                    InventoryOptimiserSparesResultEntry currentEntry = null;
                    InventoryOptimiserSparesResultEntry studyOptimumResult = null;
                    InventoryOptimiserSparesResultEntry studyForecast = null;
                    InventoryOptimiserSparesResultEntry studyResult = null;
                    InventoryOptimiserSparesResultEntry studyResultNotConstrained = null;

                    if (InventoryOptimiserStudy.IsSpares)
                    {
                        InventoryOptimiserResultSummaryEntry item;

                        bool hasForecast = false;
                        // Stays empty unless the forecast is taken from the predicted study, and
                        // only the Forecast row receives it.
                        string suffix = string.Empty;
                        if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Current))
                        {
                            // Without a Current result this stays null, and every row is given
                            // null as its current comparison.
                            currentEntry = InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Current];
                        }
                        // The reference optimum every row is compared against is the constrained
                        // result where there is one, else the optimum.
                        if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Constrained))
                        {
                            // Example: with both Constrained and Optimum present, every row, the
                            // Optimum row included, is compared with the Constrained entry. With
                            // only Optimum present, the Optimum row is compared with itself.
                            studyOptimumResult = InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Constrained];
                        }
                        else if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum))
                        {
                            studyOptimumResult = InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum];
                        }
                        if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Predicted))
                        {
                            studyForecast = InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Predicted];
                            hasForecast = true;
                        }
                        else
                        {
                            // If no forecast result from the current study, check if there is one in the predicted study
                            InventoryOptimiserStudy predictedStudy = InventoryOptimiserStudy?.Scenario?.DecisionVersion?.PredictedScenario?.Study as InventoryOptimiserStudy;
                            // The lookup walks scenario, decision version and predicted scenario
                            // with null-conditional access, so any missing link gives null and no
                            // forecast. The cast also gives null when that study is not an
                            // InventoryOptimiserStudy. The predicted study is not tested for being
                            // calculated; only the presence of its Predicted key is checked.
                            if (predictedStudy != null && predictedStudy.SparesResults.NamedResultsExpected.ContainsKey(InventoryOptimiserSparesNamedResultEntryEnum.Predicted))
                            {
                                studyForecast = predictedStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Predicted];
                                hasForecast = true;
                                // Example: a predicted scenario named North gives the suffix
                                // (North). If its Scenario is null, the study's own Name is used
                                // instead, and a null from both gives ().
                                suffix = "(" + (predictedStudy.Scenario?.Name ?? predictedStudy.Name) + ")";
                            }
                        }
                        if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
                        {
                            // The selected result is the last comparison argument of every row
                            // and is also shown as the Selected row below; without one, every row
                            // gets null for that argument.
                            studyResultNotConstrained = InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected];
                        }

                        // Rows are added in a fixed order: Current, Optimum, Constrained,
                        // TargetServiceLevel, Selected, Forecast. Each is added only if its result
                        // exists, so the collection holds zero to six rows. The leading numbers
                        // passed are 1, 2, 3, 3, 0 and 4 in that order, so Constrained and
                        // TargetServiceLevel share 3.
                        if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Current))
                        {
                            item = new InventoryOptimiserResultSummaryEntry(1, TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Current"),
                                currentEntry, studyOptimumResult, currentEntry, "", studyForecast, studyResultNotConstrained);
                            summary.Add(item);
                        }
                        if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum))
                        {
                            item = new InventoryOptimiserResultSummaryEntry(2, TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Optimum"),
                                InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum], studyOptimumResult, currentEntry, "", studyForecast, studyResultNotConstrained);
                            summary.Add(item);
                        }

                        // The constrained result is shown under the Constrained label, while the
                        // Optimum row above shows the unconstrained optimum.
                        if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Constrained))
                        {
                            // studyResult is overwritten by each of the next three blocks. Each
                            // row is built right after its assignment, so the variable only
                            // carries one entry at a time.
                            studyResult = InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Constrained];
                            item = new InventoryOptimiserResultSummaryEntry(3, TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Constrained"),
                                studyResult, studyOptimumResult, currentEntry, "", studyForecast, studyResultNotConstrained);
                            summary.Add(item);
                        }
                        if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.TargetServiceLevel))
                        {
                            studyResult = InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.TargetServiceLevel];
                            item = new InventoryOptimiserResultSummaryEntry(3, TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.TargetServiceLevel"),
                                studyResult, studyOptimumResult, currentEntry, "", studyForecast, studyResultNotConstrained);
                            summary.Add(item);
                        }
                        if (InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
                        {
                            // This entry is also every row's last argument through
                            // studyResultNotConstrained, so this row is compared with itself in
                            // that position.
                            studyResult = InventoryOptimiserStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected];
                            item = new InventoryOptimiserResultSummaryEntry(0, TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Selected"),
                                studyResult, studyOptimumResult, currentEntry, "", studyForecast, studyResultNotConstrained);
                            summary.Add(item);
                        }

                        // The row also requires studyForecast itself to be non-null, so a
                        // Predicted key mapped to null adds no Forecast row.
                        if (hasForecast && studyForecast != null)
                        {
                            // The forecast is passed both as the row's own entry and as its
                            // forecast argument. This is the only row that receives the suffix.
                            item = new InventoryOptimiserResultSummaryEntry(4, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"),
                                studyForecast, studyOptimumResult, currentEntry, suffix, studyForecast, studyResultNotConstrained);
                            summary.Add(item);
                        }
                    }
                }
                else
                {
                    // The stock branch mirrors the spares one with stock result types. Its
                    // reference optimum is always the Optimum result, it has no Constrained row,
                    // and the Predicted result takes the place of Selected.
                    InventoryOptimiserStockResultEntry currentEntry = null;
                    InventoryOptimiserStockResultEntry studyOptimumResult = null;
                    InventoryOptimiserStockResultEntry studyForecast = null;
                    InventoryOptimiserStockResultEntry studyResult = null;
                    InventoryOptimiserStockResultEntry studyResultPredicted = null;

                    // A study that is neither spares nor stock passes this check without adding
                    // rows, so the returned collection stays empty.
                    if (InventoryOptimiserStudy.IsStock)
                    {
                        InventoryOptimiserResultSummaryEntry item;

                        bool hasForecast = false;
                        string suffix = string.Empty;
                        if (InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current))
                        {
                            currentEntry = InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current];
                        }
                        // The optimum result is the reference for every row and is shown as the
                        // row labelled Optimum.
                        if (InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                        {
                            studyOptimumResult = InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum];
                        }
                        if (InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Predicted))
                        {
                            studyForecast = InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Predicted];
                            hasForecast = true;
                        }
                        else
                        {
                            // If no forecast result from the current study, check if there is one in the predicted study
                            InventoryOptimiserStudy predictedStudy = InventoryOptimiserStudy?.Scenario?.DecisionVersion?.PredictedScenario?.Study as InventoryOptimiserStudy;
                            // As in the spares branch, the fallback study is searched only through
                            // its stock results and is not checked for being calculated.
                            if (predictedStudy != null && predictedStudy.StockResults.NamedResultsExpected.ContainsKey(InventoryOptimiserStockNamedResultEntryEnum.Predicted))
                            {
                                studyForecast = predictedStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Predicted];
                                hasForecast = true;
                                suffix = "(" + (predictedStudy.Scenario?.Name ?? predictedStudy.Name) + ")";
                            }
                        }
                        // The predicted result is the final comparison argument of every row and
                        // is also shown as the Selected row.
                        if (InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Predicted))
                        {
                            // When the study has its own Predicted result, studyForecast and
                            // studyResultPredicted are the same entry. The Selected and Forecast
                            // rows then show the same result, and the Forecast row has an empty
                            // suffix. Otherwise this stays null, no Selected row is added, and any
                            // forecast comes from the predicted study with a suffix.
                            studyResultPredicted = InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Predicted];
                        }

                        if (InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current))
                        {
                            item = new InventoryOptimiserResultSummaryEntry(1, TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Current"),
                                currentEntry, studyOptimumResult, currentEntry, "", studyForecast, studyResultPredicted);
                            summary.Add(item);
                        }
                        if (InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                        {
                            // Passes studyOptimumResult as both its own entry and the reference.
                            // Without an Optimum result there is no such row, and every other row
                            // gets a null reference.
                            item = new InventoryOptimiserResultSummaryEntry(2, TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Optimum"),
                                studyOptimumResult, studyOptimumResult, currentEntry, "", studyForecast, studyResultPredicted);
                            summary.Add(item);
                        }

                        if (InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel))
                        {
                            studyResult = InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel];
                            item = new InventoryOptimiserResultSummaryEntry(3, TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.TargetServiceLevel"),
                                studyResult, studyOptimumResult, currentEntry, "", studyForecast, studyResultPredicted);
                            summary.Add(item);
                        }
                        if (InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Predicted))
                        {
                            studyResult = InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Predicted];
                            // Labelled Selected, though built from the Predicted result.
                            item = new InventoryOptimiserResultSummaryEntry(0, TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Selected"),
                                studyResult, studyOptimumResult, currentEntry, "", studyForecast, studyResultPredicted);
                            summary.Add(item);
                        }

                        if (hasForecast && studyForecast != null)
                        {
                            item = new InventoryOptimiserResultSummaryEntry(4, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"),
                                studyForecast, studyOptimumResult, currentEntry, suffix, studyForecast, studyResultPredicted);
                            summary.Add(item);
                        }
                    }
                }
            }
            else if (summary != null)
            {
                // The caller receives an empty, non-null collection when the study is null or not
                // yet calculated.
                summary.Clear();
            }

            return summary;
        }

        /// <summary>
        /// The column header depends on the stock ordering policy. ReorderCycle labels the
        /// first column as the reorder target, while both other policies label it as the reorder
        /// level. An unknown policy gives an empty header.
        /// </summary>
        public string Result1Header
        {
            // A spares study always gets the number-of-spares header, whatever StockPolicyType
            // holds; the policy is only consulted for non-spares studies. A null study makes this
            // throw.
            get
            {
                if (InventoryOptimiserStudy.IsSpares)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.NumberOfSpares");
                }
                else if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderTarget");
                }
                else if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderLevel");
                }
                else if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderLevel");
                }
                return "";
            }
        }

        /// <summary>
        /// A second result column is shown only for stock policies other than
        /// ReorderCycle; ShowResult2 applies the same rule. If one of these changes, the
        /// other must change with it, or an empty header or a hidden column will result.
        /// </summary>
        public string Result2Header
        {
            get
            {
                // Spares and ReorderCycle give no second header. ReorderLevel pairs with a reorder
                // quantity and MinMax with a reorder target. Example: a MinMax study shows reorder
                // level in column one and reorder target in column two, while a ReorderCycle study
                // shows reorder target in column one only.
                if (InventoryOptimiserStudy.IsSpares)
                {
                    return "";
                }
                else if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    return "";
                }
                else if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderQuantity");
                }
                else if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderTarget");
                }
                return "";
            }
        }

        public bool ShowDiffToCurrent
        {
            // Gives false for a null or uncalculated study. A calculated spares study gives true
            // exactly when the summary table has a Current row. Any other calculated study is
            // judged by whether its stock results have a Current entry.
            get
            {
                if (InventoryOptimiserStudy != null && InventoryOptimiserStudy.IsCalculated)
                {
                    if (InventoryOptimiserStudy.IsSpares)
                    {
                        return InventoryOptimiserStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Current);
                    }
                    else
                    {
                        return InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current);
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Unlike ShowDiffToCurrent, this does not require the study to be calculated.
        /// </summary>
        public bool ShowResult2
        {
            get
            {
                // This is true only for stock studies whose policy is not ReorderCycle.
                // It matches the cases where Result2Header returns text, except that a policy
                // value outside the three known ones returns true here but gives an empty header.
                return InventoryOptimiserStudy != null && (InventoryOptimiserStudy.IsStock && InventoryOptimiserStudy.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle);
            }
        }
    }

    /// <summary>
    /// A plain row of display strings, with one per named result column plus two labels and a
    /// header flag. It has no logic of its own, so any formatting or ordering is up to whatever
    /// fills it.
    /// </summary>
    public class StockDetailResultRow
    {
        public string Name { get; set; }
        public string LeftLabel { get; set; }
        public string RightLabel { get; set; }

        public string Current { get; set; }
        public string Optimum { get; set; }
        public string TargetServiceLevel { get; set; }
        public string Selected { get; set; }
        public bool IsHeaderRow { get; set; }

        public string Predicted { get; set; }
    }
}
