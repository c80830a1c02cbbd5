/*
 * Runs the stock-results page for one inventory study and its decision. It listens to the study's
 * PropertyChanged events and raises its own change notifications, so bound views refresh their
 * labels, visibility flags, results chart and detail rows. Setting InventoryOptimiserStudy starts
 * everything: it unhooks the old study, hooks the new one, builds a details manager, then fills
 * the detail matrix and the two-dimensional stock grid. A reorder-cycle policy uses a
 * one-dimensional table and chart. Other policies use an 8-by-8 grid whose axes are start plus
 * step times index. CalculateCommand needs a module lease and a valid study, and the study's own
 * change events then refresh the page.
 */
#region using

using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

#endregion

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class InventoryOptimiserScenarioStockResultsViewModel : StoryBoardViewModel, ICalculableViewModel, IChartViewModelProvider
    {
        public Dictionary<string, InventoryOptimiserStockResultEntry> KeyResultsComparison;

        /// <summary>
        /// The five entries GetDetailRow reads, one per value column of a detail row, in the order
        /// current, optimum, selected, target service level, predicted; a null entry gives a null
        /// value in its column.
        /// </summary>
        InventoryOptimiserStockResultEntry current;
        InventoryOptimiserStockResultEntry optimum;
        InventoryOptimiserStockResultEntry targetServiceLevel;
        InventoryOptimiserStockResultEntry selected;
        InventoryOptimiserStockResultEntry predicted;

        /// <summary>
        /// Replaced as a whole by BuildResultDetailMatrix, from the details manager, or null when
        /// there is no manager.
        /// </summary>
        ObservableCollection<StockDetailResultRow> selectedResultEntryMatrix;

        /// <summary>
        /// Rebuilt from scratch on every read of ResultsDetailsHeaders, so a value stored through
        /// the setter lasts only until the next read.
        /// </summary>
        ObservableCollection<string> resultsDetailsHeaders;

        Scenario selectedScenario;
        InventoryOptimiserDecision inventoryOptimiserDecision;
        InventoryOptimiserStudy inventoryOptimiserStudy;
        InventoryOptimiserStockResultsDetailsManager resultsDetailsManager;
        /// <summary>
        /// Backing field for SelectedInventoryOptimiserResultEntry. The study setter and
        /// study_PropertyChanged write it directly, skipping the property setter, so the study's
        /// selected numbers are not written back to it.
        /// </summary>
        private InventoryOptimiserStockResultEntry selectedInventoryOptimiserResultEntry;

        ChartViewModel resultsChart;
        ChartViewModel keyResultsChart;
        ChartViewModel selectedChart;
        ObservableCollection<ChartViewModel> charts;

        /// <summary>
        /// Axis values for the selection controls, filled by Refresh2D only while the
        /// two-dimensional table is visible.
        /// </summary>
        List<int> reOrderLevelsForSelection;
        List<int> result2ForSelection;
        /// <summary>
        /// Chooses which result field CreateStockMatrix binds each grid cell to; changing it
        /// through the property rebuilds the grid.
        /// </summary>
        InventoryOptimiserStockResultFieldDisplayEnum gridDisplayField;
        DataMatrix stockDataMatrix;
        /// <summary>
        /// Created on first read of CalculateCommand and reused after that.
        /// </summary>
        protected DelegateCommand calculateCommand;

        // Constructors ********************************************************************************************************
        public InventoryOptimiserScenarioStockResultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserDecision decision, InventoryOptimiserStudy study)
            : base(defaults, uow, pageInstance)
        {
            // At this point ResultsChart is still null, so the UpdateChart call inside the study
            // setter draws nothing; the chart is filled later by study events or RefreshChartData.
            InventoryOptimiserDecision = decision;
            InventoryOptimiserStudy = study;

            // UpdateChart only draws for the identifier "Results", so this name and that test must
            // stay the same.
            ResultsChart = new ChartViewModel("Results");
            ResultsChart.Reset(this, TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix"));

            SelectedChart = ResultsChart;

            Charts.Add(ResultsChart);

            // Maps each calculation-parameter name that the study's validation reports to its path
            // through this view model, so errors can be attached to the bound fields.
            Dictionary<string, string> valObjectRenameList = new Dictionary<string, string>()
            {
                { "Result1CalculationStart", "InventoryOptimiserStudy.Result1CalculationStart" },
                { "Result1CalculationStepSize", "InventoryOptimiserStudy.Result1CalculationStepSize" },
                { "Result2CalculationStart", "InventoryOptimiserStudy.Result2CalculationStart" },
                { "Result2CalculationStepSize", "InventoryOptimiserStudy.Result2CalculationStepSize" },
            };

            // Validating straight away shows parameter errors as soon as the page opens, before
            // the user edits anything.
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidateCalculationParameters, valObjectRenameList));
            bindingGroup.Items.Add(new BindingGroupItem(InventoryOptimiserStudy));
            bindingGroup.Validate();
        }

        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            // Rebuilds the detail rows whenever the defaults change, after the base class has
            // handled the change.
            BuildResultDetailMatrix();
        }

        public string CalculationRangeQuantityWarning
        {
            get
            {
                // Appends the study's discount quantity span to the translated warning, for
                // example "(10-50)" when the minimum is 10 and the maximum is 50.
                return $"{TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.QuantitySpanWarning")} ({InventoryOptimiserStudy.MinQuantityDiscount()}-{InventoryOptimiserStudy.MaxQuantityDiscount()})";
            }
        }

        public bool ShowCalculationRangeQuantityWarning
        {
            get
            {
                // Only the reorder-level policy is checked here; every other policy returns false.
                if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel)
                {
                    // The grid shows start plus step times 0 to 7, and this end adds one more
                    // step. With start 10 and step 5 the columns run 10 to 45 and IntervalEnd is
                    // 50, so a maximum discount of 60 would trigger the warning.
                    int IntervalEnd = InventoryOptimiserStudy.Result2CalculationStart + (InventoryOptimiserStudy.Result2CalculationStepSize * 8);

                    return InventoryOptimiserStudy.HasQuantityDiscounts && (InventoryOptimiserStudy.Result2CalculationStart > InventoryOptimiserStudy.MinQuantityDiscount() || IntervalEnd < InventoryOptimiserStudy.MaxQuantityDiscount());
                }

                return false;
            }
        }

        private void RefreshChartList()
        {
        }

        /// <summary>
        /// Any identifier other than "Results" draws nothing. The else branch also covers a study
        /// that is not calculated, because Stock1DTableVisible is false until IsCalculated is true.
        /// </summary>
        private void UpdateChart(string identifier)
        {
            if (identifier == "Results" && ResultsChart != null)
            {
                if (Stock1DTableVisible)
                {
                    InventoryOptimiserCharts.UpdateStock1DResultsChart(this, InventoryOptimiserStudy, ResultsChart, Defaults);
                }
                else
                {
                    InventoryOptimiserCharts.UpdateStock2DResultsChart(this, InventoryOptimiserDecision, InventoryOptimiserStudy, ResultsChart, Defaults);
                }
            }
        }

        /// <summary>
        /// Returns null for a missing named result instead of dereferencing it, so a detail row can
        /// still be built when some of the five entries are absent.
        /// </summary>
        private double? GetResultValue(InventoryOptimiserStockResultEntry ire, InventoryOptimiserStockResultEntryComponentEnum resultType)
        {
            if (ire != null)
                return ire.GetResult(resultType);
            else
                return null;
        }

        /// <summary>
        /// Raises every flag the detail panel binds to, because those flags depend on the same
        /// named results the manager reads.
        /// </summary>
        private void BuildResultDetailMatrix()
        {
            if (ResultsDetailsManager != null)
            {
                SelectedResultEntryMatrix = ResultsDetailsManager.GetResultDetailMatrix();
            }
            else
            {
                SelectedResultEntryMatrix = null;
            }

            OnPropertyChanged("HasDetailsCurrent");
            OnPropertyChanged("HasDetailsOptimum");
            OnPropertyChanged("HasDetailsPredicted");
            OnPropertyChanged("HasDetailsTargetServiceLevel");
            OnPropertyChanged("HasDetailsSelected");

            OnPropertyChanged("ShowResultDetailMatrix");

            OnPropertyChanged("HasDetailsPredicted");
            OnPropertyChanged("ShowPredicted");
        }

        /// <summary>
        /// Builds one detail row: header, left unit, five rounded values in the column order of
        /// ResultsDetailsHeaders, right unit, and a trailing false that marks a value row.
        /// </summary>
        private object[] GetDetailRow(string header, string leftUnit, string rightUnit, InventoryOptimiserStockResultEntryComponentEnum resultComponent, int sigFigs)
        {
            return new object[]
            {
            header,
            leftUnit,
            MathTools.HybridRound(GetResultValue(current, resultComponent),sigFigs,3),
            MathTools.HybridRound(GetResultValue(optimum, resultComponent),sigFigs,3),
            MathTools.HybridRound(GetResultValue(selected, resultComponent),sigFigs,3),
            MathTools.HybridRound(GetResultValue(targetServiceLevel, resultComponent),sigFigs,3),
            MathTools.HybridRound(GetResultValue(predicted, resultComponent),sigFigs,3),
            rightUnit,
            false
            };
        }

        /// <summary>
        /// Formats each value with the given format string instead of rounding it; a null value
        /// formats as empty text.
        /// </summary>
        private object[] GetDetailRow(string header, string leftUnit, string rightUnit, InventoryOptimiserStockResultEntryComponentEnum resultComponent, string format)
        {
            return new object[]
            {
            header,
            leftUnit,
            string.Format(format, GetResultValue(current, resultComponent)),
            string.Format(format, GetResultValue(optimum, resultComponent)),
            string.Format(format, GetResultValue(selected, resultComponent)),
            string.Format(format, GetResultValue(targetServiceLevel, resultComponent)),
            string.Format(format, GetResultValue(predicted, resultComponent)),
            rightUnit,
            false
            };
        }

        /// <summary>
        /// Overload with the default of 3 significant figures.
        /// </summary>
        private object[] GetDetailRow(string header, string leftUnit, string rightUnit, InventoryOptimiserStockResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, leftUnit, rightUnit, resultComponent, 3);
        }

        /// <summary>
        /// Overload with no right unit and 3 significant figures.
        /// </summary>
        private object[] GetDetailRow(string header, string leftUnit, InventoryOptimiserStockResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, leftUnit, "", resultComponent, 3);
        }

        /// <summary>
        /// Overload with no units and 3 significant figures.
        /// </summary>
        private object[] GetDetailRow(string header, InventoryOptimiserStockResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, "", "", resultComponent, 3);
        }

        /// <summary>
        /// Header-only row with blank cells; its trailing flag is true, unlike the false on value
        /// rows.
        /// </summary>
        private object[] GetDetailRow(string header)
        {
            return new object[]
            {
            header, "","","","","","",true
            };
        }


        /// <summary>
        /// Visible only when a study is set and calculated; the SelectedResultEntryMatrix setter
        /// also raises this so the panel appears or hides with each new matrix.
        /// </summary>
        public Visibility ShowResultDetailMatrix
        {
            get
            {
                if (InventoryOptimiserStudy != null && InventoryOptimiserStudy.IsCalculated)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public ObservableCollection<StockDetailResultRow> SelectedResultEntryMatrix
        {
            get
            {
                return selectedResultEntryMatrix;
            }
            set
            {
                selectedResultEntryMatrix = value;
                OnPropertyChanged("SelectedResultEntryMatrix");
                OnPropertyChanged("ShowResultDetailMatrix");
            }
        }

        /// <summary>
        /// The header order must match the value order in GetDetailRow. The second column reads
        /// Recommended for two-dimensional policies once calculated, and Optimum otherwise,
        /// including before calculation.
        /// </summary>
        public ObservableCollection<string> ResultsDetailsHeaders
        {
            get
            {
                resultsDetailsHeaders = new ObservableCollection<string>();

                resultsDetailsHeaders.Add(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Current"));
                if (Stock2DTableVisible)
                {
                    resultsDetailsHeaders.Add(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Recommended"));
                }
                else
                {
                    resultsDetailsHeaders.Add(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Optimum"));
                }
                resultsDetailsHeaders.Add(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.Selected"));
                resultsDetailsHeaders.Add(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetails.TargetServiceLevel"));

                resultsDetailsHeaders.Add(TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"));

                return resultsDetailsHeaders;
            }
            set
            {
                resultsDetailsHeaders = value;
                OnPropertyChanged("ResultsDetailsHeaders");
            }
        }


        /// <summary>
        /// True when an optimum exists and the user's selection differs from it. Example: optimum
        /// at result1 20 and result2 40, selection at 20 and 50, gives true for reorder-level and
        /// min-max but false for reorder-cycle, which compares result1 only.
        /// </summary>
        public bool SuboptimalReasonFieldsVisibile
        {
            get
            {
                if (InventoryOptimiserStudy.IsCalculated && InventoryOptimiserStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum))
                {
                    // The switch reads the decision's policy type, while the Stock*Visible flags
                    // read the study's, so the two must agree for the page to stay consistent.
                    switch (InventoryOptimiserDecision.StockPolicyType)
                    {
                        case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                        case InventoryOptimiserStockOrderPolicyEnum.MinMax:
                            return !((InventoryOptimiserStudy.SelectedNumberOfStockResult1 == InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].NumberOfResult1) && (InventoryOptimiserStudy.SelectedNumberOfStockResult2 == InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].NumberOfResult2));

                        case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                        default:
                            return !(InventoryOptimiserStudy.SelectedNumberOfStockResult1 == InventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].NumberOfResult1);

                    }
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Each HasDetails flag checks the study's named results through HasNamedResult and is
        /// raised again by BuildResultDetailMatrix.
        /// </summary>
        public bool HasDetailsCurrent
        {
            get
            {
                return HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current);
            }
        }


        public bool HasDetailsOptimum
        {
            get
            {
                return HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum);
            }
        }

        public bool HasDetailsTargetServiceLevel
        {
            get
            {
                return HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel);
            }
        }

        public bool HasDetailsSelected
        {
            get
            {
                return HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected);
            }
        }

        public bool HasDetailsPredicted
        {
            get
            {
                return HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Predicted);
            }
        }

        public bool ShowPredicted
        {
            // Compares the two scenarios by Name, not by reference; predicted values show only for
            // the decision's predicted scenario and only when a predicted entry exists.
            get => InventoryOptimiserStudy?.Scenario?.Name == InventoryOptimiserDecision?.PredictedScenario?.Name && HasDetailsPredicted;
        }

        /// <summary>
        /// A key can be present with a null entry, so both the key test and the null test are
        /// needed. A study must be set, because InventoryOptimiserResults dereferences it.
        /// </summary>
        private bool HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum resultEntryEnum)
        {
            return (InventoryOptimiserResults.NamedResultsExpected.ContainsKey(resultEntryEnum) && InventoryOptimiserResults.NamedResultsExpected[resultEntryEnum] != null);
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

        public InventoryOptimiserDecision InventoryOptimiserDecision
        {
            get
            {
                return inventoryOptimiserDecision;
            }
            set
            {
                inventoryOptimiserDecision = value;
                OnPropertyChanged("InventoryOptimiserDecision");
            }
        }

        /// <summary>
        /// Assigning the same study again does nothing; the event hookup, selection and matrices
        /// are only rebuilt when the reference changes.
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get
            {
                return inventoryOptimiserStudy;
            }

            set
            {
                if (inventoryOptimiserStudy != value)
                {
                    // Unhooks the old study first, so it no longer drives this view model after
                    // the swap.
                    if (inventoryOptimiserStudy != null)
                        inventoryOptimiserStudy.PropertyChanged -= study_PropertyChanged;

                    inventoryOptimiserStudy = value;

                    RefreshChartList();
                    // Runs before the new study's results are read. It draws only once
                    // ResultsChart exists, which is after construction.
                    UpdateChart("Results");

                    if (value != null)
                    {
                        // Only the key is tested here, so the selected entry can still come out as
                        // null.
                        if (inventoryOptimiserStudy.StockResults.NamedResultsExpected.ContainsKey(InventoryOptimiserStockNamedResultEntryEnum.Selected))
                        {
                            selectedInventoryOptimiserResultEntry = inventoryOptimiserStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected];
                            OnPropertyChanged("SelectedInventoryOptimiserResultEntry");

                        }

                        // Hooked only for a non-null study. Setting null unhooks the old study but
                        // keeps the old manager and matrices.
                        inventoryOptimiserStudy.PropertyChanged += study_PropertyChanged;

                        // Must be created before BuildResultDetailMatrix, which reads
                        // ResultsDetailsManager to produce the rows.
                        ResultsDetailsManager = new InventoryOptimiserStockResultsDetailsManager(Defaults, value);
                        Refresh2D();
                        BuildResultDetailMatrix();
                    }

                    OnPropertyChanged("InventoryOptimiserStudy");
                }
            }
        }

        /// <summary>
        /// Setting this raises no notification; callers must call BuildResultDetailMatrix to see a
        /// new manager's rows.
        /// </summary>
        public InventoryOptimiserStockResultsDetailsManager ResultsDetailsManager
        {
            get
            {
                return resultsDetailsManager;
            }
            set
            {
                resultsDetailsManager = value;
            }
        }


        /// <summary>
        /// Turns study property names into refreshes of this view model; property names not listed
        /// here are ignored.
        /// </summary>
        private void study_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "StockResults":
                case "IsCalculated":

                    // Looks up the entry at the stored selection numbers, so a selection survives
                    // recalculation when the new grid still contains that pair; GetResultAt can
                    // return null, and the field is then set to null.
                    InventoryOptimiserStockResultEntry resultToDisplay = InventoryOptimiserResults.GetResultAt(InventoryOptimiserStudy.SelectedNumberOfStockResult1, InventoryOptimiserStudy.SelectedNumberOfStockResult2);
                    selectedInventoryOptimiserResultEntry = resultToDisplay;

                    OnPropertyChanged("SelectedInventoryOptimiserResultEntry");
                    OnPropertyChanged("ShowCalculationRangeQuantityWarning");

                    UpdateChart(SelectedChart.Identifier);
                    BuildResultDetailMatrix();

                    OnPropertyChanged("InventoryOptimiserResults");
                    OnPropertyChanged("SuboptimalReasonFieldsVisibile");
                    OnPropertyChanged("Stock1DTableVisible");
                    OnPropertyChanged("Stock2DTableVisible");
                    OnPropertyChanged("Stock2DFieldsVisible");

                    // Runs last, after the visibility flags, so the grid is rebuilt only when the
                    // two-dimensional table is visible for the new results.
                    Refresh2D();

                    break;

                // The SelectedInventoryOptimiserResultEntry setter writes both numbers, so one
                // selection can run this case up to twice and then rebuild again in the setter
                // itself.
                case "SelectedNumberOfStockResult1":
                case "SelectedNumberOfStockResult2":

                    BuildResultDetailMatrix();

                    UpdateChart(SelectedChart.Identifier);

                    OnPropertyChanged("SuboptimalReasonFieldsVisibile");
                    break;


                // A policy change only re-raises flags and warnings; the grid and chart are
                // rebuilt by the next results change.
                case "StockPolicyType":

                    OnPropertyChanged("Stock1DTableVisible");
                    OnPropertyChanged("Stock2DTableVisible");
                    OnPropertyChanged("Stock2DFieldsVisible");
                    OnPropertyChanged("CalculationRangeQuantityWarning");
                    OnPropertyChanged("ShowCalculationRangeQuantityWarning");

                    break;

                // Only these inputs feed the quantity warning, so only the warning is refreshed.
                case "Result2CalculationStart":
                case "Result2CalculationStepSize":
                case "EnablePurchaseQuantityDiscounts":

                    OnPropertyChanged("CalculationRangeQuantityWarning");
                    OnPropertyChanged("ShowCalculationRangeQuantityWarning");

                    break;

            }
        }

        /// <summary>
        /// Dereferences the study without a null check; it must be set before any property that
        /// reads it.
        /// </summary>
        public InventoryOptimiserStockResults InventoryOptimiserResults
        {
            get
            {
                return InventoryOptimiserStudy.StockResults;
            }
        }

        /// <summary>
        /// Setting a non-null entry copies its two numbers into the study's selection; a null entry
        /// leaves the study's selection unchanged but still redraws the chart and detail rows.
        /// </summary>
        public InventoryOptimiserStockResultEntry SelectedInventoryOptimiserResultEntry
        {
            get
            {
                return selectedInventoryOptimiserResultEntry;
            }
            set
            {
                selectedInventoryOptimiserResultEntry = value;

                if (selectedInventoryOptimiserResultEntry != null)
                {
                    InventoryOptimiserStudy.SelectedNumberOfStockResult1 = selectedInventoryOptimiserResultEntry.NumberOfResult1;
                    InventoryOptimiserStudy.SelectedNumberOfStockResult2 = selectedInventoryOptimiserResultEntry.NumberOfResult2;
                }
                // SelectedChart must be non-null here, which the constructor ensures by selecting
                // ResultsChart.
                UpdateChart(SelectedChart.Identifier);
                BuildResultDetailMatrix();

                OnPropertyChanged("SelectedInventoryOptimiserResultEntry");
            }
        }

        /// <summary>
        /// The 1D and 2D table flags are mutually exclusive once calculated, and both are false
        /// before calculation.
        /// </summary>
        public bool Stock1DTableVisible
        {
            get
            {
                return InventoryOptimiserStudy.IsCalculated && (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle);
            }
        }

        public bool Stock2DTableVisible
        {
            get
            {
                return InventoryOptimiserStudy.IsCalculated && (InventoryOptimiserStudy.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle);
            }
        }

        /// <summary>
        /// Unlike the table flags, this ignores IsCalculated, so the second-axis inputs show before
        /// any calculation.
        /// </summary>
        public bool Stock2DFieldsVisible
        {
            get
            {
                return InventoryOptimiserStudy.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle;
            }
        }

        public ChartViewModel ResultsChart
        {
            get
            {
                return resultsChart;
            }
            set
            {
                resultsChart = value;
                OnPropertyChanged("ResultsChart");
            }
        }

        public ChartViewModel KeyResultsChart
        {
            get
            {
                return keyResultsChart;
            }
            set
            {
                keyResultsChart = value;
                OnPropertyChanged("KeyResultsChart");
            }
        }

        public ChartViewModel SelectedChart
        {
            get
            {
                return selectedChart;
            }
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        /// <summary>
        /// Created on first read; the constructor adds ResultsChart as its only entry.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get
            {
                if (charts == null)
                    charts = new ObservableCollection<ChartViewModel>();

                return charts;
            }
        }

        public string PerYearLabel
        {
            get
            {
                return "\\" + TranslationManager.GetTranslation("General.Misc.Time.YearSingular");
            }
        }

        /// <summary>
        /// Nine columns built fresh on each read; the cost columns join the currency symbol to the
        /// per-year text for their unit.
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> ResultsHeaders
        {
            get
            {
                return new ObservableCollection<DataGridHeaderObject>()
                {
                    new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderTarget") ),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.ServiceLevel"), TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.AverageStock"), TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.Units")),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.AnnualUsage"), TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.UnitsPerYear")),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.StockoutRisk"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.DirectCosts"),CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.HoldingCosts"), CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")),
                    new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Results.TotalImpact"),CurrencySymbol + TranslationManager.GetTranslation("InventoryOptimiser.Results.PerYear")),
                    new DataGridHeaderObject(CustomImpactLabel, CustomImpactUnitPerTimeLabel)
                };
            }
        }

        /// <summary>
        /// When the one-dimensional table shows, the grid and selection lists keep their previous
        /// values.
        /// </summary>
        private void Refresh2D()
        {
            if (Stock2DTableVisible)
            {
                StockDataMatrix = CreateStockMatrix(GridDisplayField);

                ReOrderLevelsForSelection = InventoryOptimiserResults.GetListResult1();
                Result2ForSelection = InventoryOptimiserResults.GetListResult2();
            }
        }

        public List<int> ReOrderLevelsForSelection
        {
            get
            {
                return reOrderLevelsForSelection;
            }
            set
            {
                reOrderLevelsForSelection = value;
                OnPropertyChanged("ReOrderLevelsForSelection");
            }
        }

        public List<int> Result2ForSelection
        {
            get
            {
                return result2ForSelection;
            }
            set
            {
                result2ForSelection = value;
                OnPropertyChanged("Result2ForSelection");
            }
        }

        /// <summary>
        /// The first axis is the reorder target under a reorder-cycle policy and the reorder level
        /// under every other policy.
        /// </summary>
        public string Result1StartLabel
        {
            get
            {
                if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    return $"{TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderTarget")}";
                }
                else
                {
                    return $"{TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderLevel")}";
                }
            }
        }

        public string Result1Label
        {
            get
            {
                if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderTarget");
                }
                else
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderLevel");
                }
            }
        }

        /// <summary>
        /// The second axis is the reorder target under min-max and the reorder quantity under every
        /// other policy.
        /// </summary>
        public string Result2StartLabel
        {
            get
            {
                if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderTarget");
                }
                else
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderQuantity");
                }
            }
        }

        public string Result2Label
        {
            get
            {
                if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderTarget");
                }
                else
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderQuantity");
                }
            }
        }

        /// <summary>
        /// Same policy split as Result1Label, using the "selected" wording.
        /// </summary>
        public string SelectedResult1Label
        {
            get
            {
                if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.SelectedReorderTarget");
                }
                else
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.SelectedReorderLevel");
                }
            }
        }

        /// <summary>
        /// Same policy split as Result2Label, using the "selected" wording.
        /// </summary>
        public string SelectedResult2Label
        {
            get
            {
                if (InventoryOptimiserStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.SelectedReorderTarget");
                }
                else
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.SelectedReorderQuantity");
                }
            }
        }

        public InventoryOptimiserStockResultFieldDisplayEnum GridDisplayField
        {
            get
            {
                return gridDisplayField;
            }
            set
            {
                // Rebuilds the grid only on a real change. It builds even when the one-dimensional
                // table is showing, because it does not check Stock2DTableVisible.
                if (gridDisplayField != value)
                {
                    gridDisplayField = value;

                    StockDataMatrix = CreateStockMatrix(value);

                    OnPropertyChanged("GridDisplayField");
                    OnPropertyChanged("StockResultFieldDisplayLabel");
                }
            }
        }

        /// <summary>
        /// Unit caption for the grid: currency per year for the three cost fields, the percent sign
        /// for service level, and null for any other field such as average stock.
        /// </summary>
        public string StockResultFieldDisplayLabel
        {
            get
            {
                switch (GridDisplayField)
                {
                    case InventoryOptimiserStockResultFieldDisplayEnum.TotalImpact:
                    case InventoryOptimiserStockResultFieldDisplayEnum.DirectCost:
                    case InventoryOptimiserStockResultFieldDisplayEnum.StockoutRiskCost:
                        {
                            return $"{CurrencySymbol}/{TranslationManager.GetTranslation("General.Misc.Time.YearSingular")}";
                        }

                    case InventoryOptimiserStockResultFieldDisplayEnum.ServiceLevel:
                        {
                            return $"{TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")}";
                        }

                    default:
                        return null;
                }
            }
        }

        public DataMatrix StockDataMatrix
        {
            get
            {
                return stockDataMatrix;
            }
            set
            {
                stockDataMatrix = value;
                OnPropertyChanged("StockDataMatrix");
            }
        }

        /// <summary>
        /// Each cell holds a whole result entry, and the column's DisplayMemberPath picks the shown
        /// field, so fieldName must be a property name of InventoryOptimiserStockResultEntry. Field
        /// values with no case keep the TotalImpact default.
        /// </summary>
        public DataMatrix CreateStockMatrix(InventoryOptimiserStockResultFieldDisplayEnum displayField)
        {
            DataMatrix rmat = new DataMatrix() { Columns = new ObservableCollection<MatrixColumn>() };
            string fieldName = "TotalImpact";

            switch (displayField)
            {
                case InventoryOptimiserStockResultFieldDisplayEnum.TotalImpact:
                    fieldName = "TotalImpact";
                    break;

                case InventoryOptimiserStockResultFieldDisplayEnum.ServiceLevel:
                    fieldName = "ServiceLevelPercent";
                    break;

                case InventoryOptimiserStockResultFieldDisplayEnum.DirectCost:
                    fieldName = "DirectCost";
                    break;

                case InventoryOptimiserStockResultFieldDisplayEnum.StockoutRiskCost:
                    fieldName = "StockoutRiskCost";
                    break;

                case InventoryOptimiserStockResultFieldDisplayEnum.AverageStock:
                    fieldName = "AverageStock";
                    break;
            }

            // Fixed at eight, matching the eight steps the quantity warning adds to
            // Result2CalculationStart.
            var totalCols = 8;

            // The first column shows NumberOfResult1 read from the entry placed in row[0].
            rmat.Columns.Add(new MatrixColumn() { Name = TranslationManager.GetTranslation("InventoryOptimiser.Results.Stock.ReorderLevel"), DisplayMemberPath = "NumberOfResult1", ColumnHeaderStyleResourceName = "Grid2DCol1Style", CellStyleResourceName = "Grid2DCol1CellStyle", RowID = "0", Width = 180, BindingMode = System.Windows.Data.BindingMode.OneWay });

            for (int i = 0; i < totalCols; i++)
            {
                // Column header value. With Result2CalculationStart 10 and step 5 the headers are
                // 10, 15, up to 45.
                int secondValue = (InventoryOptimiserStudy.Result2CalculationStart + (InventoryOptimiserStudy.Result2CalculationStepSize * i));

                rmat.Columns.Add(
                        new MatrixColumn()
                        {
                            Name = secondValue.ToString(),
                            DisplayMemberPath = fieldName,
                            Converter = new RoundHybridConverter(),
                            ConverterParameter = new Int32[] { 4, 3 },
                            RowID = (i + 1).ToString(),
                            ColumnHeaderStyleResourceName = "Grid2DColNStyle",
                            CellStyleResourceName = "StockGridCellStyle",
                            Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                            AllowDashes = false,
                            BindingMode = System.Windows.Data.BindingMode.OneWay
                        }
                    );
            }

            // Rows are added from the last step down to the first, so the largest result1 value
            // sits at the top. With start 5 and step 2 the rows read 19, 17, down to 5.
            for (int i = totalCols - 1; i >= 0; i--)
            {
                int firstValue = (InventoryOptimiserStudy.Result1CalculationStart + (InventoryOptimiserStudy.Result1CalculationStepSize * i));
                object[] row = new object[totalCols + 1];

                // Puts the first non-null entry in the row into row[0], so the label column can
                // read its NumberOfResult1. If the whole row is empty, row[0] stays null and the
                // label is blank.
                for (int j = 0; j < totalCols; j++)
                {
                    var secondValue = (InventoryOptimiserStudy.Result2CalculationStart + (InventoryOptimiserStudy.Result2CalculationStepSize * j));
                    object rowValue = InventoryOptimiserResults.GetResultAt(firstValue, secondValue);

                    if (rowValue != null)
                    {
                        row[0] = rowValue;
                        break;
                    }
                }

                for (int j = 0; j < totalCols; j++)
                {

                    int secondValue = (InventoryOptimiserStudy.Result2CalculationStart + (InventoryOptimiserStudy.Result2CalculationStepSize * j));
                    // A cell is null where the results hold no entry for that pair, and the cell
                    // then shows nothing.
                    row[j + 1] = InventoryOptimiserResults.GetResultAt(firstValue, secondValue);
                }

                rmat.Add(row);
            }

            return rmat;
        }

        public bool IsCalculated
        {
            get
            {
                return InventoryOptimiserStudy.IsCalculated;
            }
        }

        public ICommand CalculateCommand
        {
            get
            {
                // The can-execute test reads the study's IsValid each time it is queried.
                if (calculateCommand == null) calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute);

                return calculateCommand;
            }
        }

        public bool CalculateCommandCanExecute()
        {
            return InventoryOptimiserStudy.IsValid;
        }

        private void CalculateCommandExecute()
        {
            // See if we can get a SLM lease on the Inventory Optimiser module, and if not, do not calculate
            if (!DBConcurrencyManager.GetLease(ModulesEnum.InventoryOptimiser, true))
                return;

            // The busy state is set before validation and calculation, so it covers both.
            UIHelper.SetBusyState();

            // Revalidates before calculating, because IsValid may be stale since the can-execute
            // check last ran.
            InventoryOptimiserStudy.Validate();

            if (InventoryOptimiserStudy.IsValid)
            {
                // The page refreshes through study_PropertyChanged when the study reports
                // StockResults or IsCalculated.
                InventoryOptimiserStudy.Calculate(InventoryOptimiserDecision, false, false, null);
            }
            else
            {
                // Shows the translated heading followed by the study's validation errors on the
                // next line.
                MessageBox.Show(TranslationManager.GetTranslation("MessageBox.DecisionEditor.Errors.CannotCalculate") + "\r\n" + InventoryOptimiserStudy.ValidationErrorsString, "Calculate", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // Makes the given chart the selected one before drawing, so later study events redraw
            // it. HasData is set even when the identifier is not "Results" and nothing was drawn.
            SelectedChart = chartVMToRefresh;
            UpdateChart(chartVMToRefresh.Identifier);
            chartVMToRefresh.HasData = true;
        }
    }
}
