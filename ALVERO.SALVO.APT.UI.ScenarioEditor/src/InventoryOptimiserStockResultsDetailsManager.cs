/*
 * Builds the rows of the results detail table for an inventory optimiser study, turning up to five
 * named result entries into one formatted string per column. GetResultDetailMatrix first checks
 * that the study is calculated, then copies the Current, Optimum, TargetServiceLevel, Selected and
 * Predicted entries into fields. It then adds rows in a fixed order: rows for the stock policy
 * type, impact rows, titled sections, and optional storage and custom impact sections. The
 * GetDetailRow overloads read those cached fields rather than taking entries as arguments, so they
 * give meaningful values only after GetResultDetailMatrix has refreshed the fields. Header rows
 * carry only a name and no values.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maths;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// A class that manages the upper result detail in Inventory Optimiser.
    /// </summary>
    public class InventoryOptimiserStockResultsDetailsManager
    : ValidateAndNotifyObject
    {
        /// <summary>
        /// Supplies the currency symbol and the custom impact settings used for labels and the
        /// optional non-financial section.
        /// </summary>
        private Core.ViewModelDefaults defaults;

        private InventoryOptimiserStudy inventoryOptimiserStudy;

        /// <summary>
        /// Cached named result entries, one per table column, refreshed on each
        /// GetResultDetailMatrix call; null marks a column with no result.
        /// </summary>
        private InventoryOptimiserStockResultEntry current;
        private InventoryOptimiserStockResultEntry optimum;
        private InventoryOptimiserStockResultEntry targetServiceLevel;
        private InventoryOptimiserStockResultEntry selected;
        private InventoryOptimiserStockResultEntry predicted;

        /// <summary>
        /// Stores both arguments without checking them; a null study only shows up later, when a
        /// member dereferences it.
        /// </summary>
        public InventoryOptimiserStockResultsDetailsManager(Core.ViewModelDefaults defaults, InventoryOptimiserStudy study)
        {
            this.InventoryOptimiserStudy = study;
            this.Defaults = defaults;
        }

        public ViewModelDefaults Defaults
        {
            get
            {
                return this.defaults;
            }
            set
            {
                this.defaults = value;
            }
        }

        public ALVERO.SALVO.InventoryOptimiser.InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get
            {
                return this.inventoryOptimiserStudy;
            }
            set
            {
                this.inventoryOptimiserStudy = value;
            }
        }

        /// <summary>
        /// Reads StockResults from the study on every access, so it follows whatever study is
        /// currently assigned.
        /// </summary>
        public ALVERO.SALVO.InventoryOptimiser.InventoryOptimiserStockResults InventoryOptimiserResults
        {
            get
            {
                return this.InventoryOptimiserStudy.StockResults;
            }
        }

        /// <summary>
        /// Each HasDetails property asks the study's stock results whether that named entry exists;
        /// GetResultDetailMatrix uses them to decide which fields to fill.
        /// </summary>
        public bool HasDetailsCurrent
        {
            get
            {
                return this.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Current);
            }
        }

        public bool HasDetailsOptimum
        {
            get
            {
                return this.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum);
            }
        }

        public bool HasDetailsTargetServiceLevel
        {
            get
            {
                return this.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel);
            }
        }

        public bool HasDetailsSelected
        {
            get
            {
                return this.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected);
            }
        }

        public bool HasDetailsPredicted
        {
            get
            {
                return this.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Predicted);
            }
        }

        /// <summary>
        /// Dereferences the study without a null check, so callers must first make sure a study is
        /// assigned, as GetResultDetailMatrix does through ShowResultDetailMatrix.
        /// </summary>
        private bool HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum resultEntryEnum)
        {
            return this.InventoryOptimiserStudy.StockResults.HasNamedResult(resultEntryEnum);
        }

        #region - RESULTS -

        /// <summary>
        /// Indicates the when the detailed results matrix should be displayed.
        /// </summary>
        public bool ShowResultDetailMatrix
        {
            get
            {
                // The null-conditional test makes a missing study count as not calculated, so the
                // matrix stays empty instead of throwing.
                if (this.InventoryOptimiserStudy?.IsCalculated == true)
                    return true;
                return false;
            }
        }

        // Must return a nullable type for presentation purposes.
        private double? GetResultValue(InventoryOptimiserStockResultEntry ire, InventoryOptimiserStockResultEntryComponentEnum resultType)
        {
            // A null entry gives null rather than zero, so a column without that named result
            // shows no number instead of a false 0.
            if (ire != null)
                return ire.GetResult(resultType);
            return null;//default type         
        }

        /// <summary>
        /// Returns the detailed results matrix as an ObservableCollection.
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<StockDetailResultRow> GetResultDetailMatrix()
        {
            // A new collection is built on every call, so callers never share rows with an earlier
            // result.
            ObservableCollection<StockDetailResultRow> resultMatrix = new ObservableCollection<StockDetailResultRow>();

            if (ShowResultDetailMatrix)
            {
                // Each named result is cached in a field because the GetDetailRow overloads read
                // the five entries from fields rather than parameters. An entry is assigned
                // when present; a missing one clears the field.
                if (HasDetailsCurrent)
                    this.current = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Current];
                else
                    this.current = null;

                // Same pattern for each remaining entry: clearing the field matters because a
                // value from an earlier call would otherwise stay in that column.
                if (HasDetailsOptimum)
                    this.optimum = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum];
                else
                    this.optimum = null;

                if (HasDetailsTargetServiceLevel)
                    this.targetServiceLevel = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel];
                else
                    this.targetServiceLevel = null;

                if (HasDetailsSelected)
                    this.selected = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected];
                else
                    this.selected = null;

                if (HasDetailsPredicted)
                    this.predicted = this.InventoryOptimiserResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Predicted];
                else
                    this.predicted = null;


                // The per-year suffix is built once and reused as the right label of every annual
                // row.
                string perYear = "/" + TranslationManager.GetTranslation("General.Misc.Time.YearSingular");
                // Controls whether the ImpactOfChange row is added; for the ReorderCycle policy it
                // also adds the ChangeFromCurrent row.
                bool hasContraints = false;

                // A policy type not listed here adds no policy rows and leaves hasContraints
                // false, so the table starts at TotalImpact.
                switch (this.InventoryOptimiserStudy.StockPolicyType)
                {
                    case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                        resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ReorderLevel"), "", "", InventoryOptimiserStockResultEntryComponentEnum.NumberOfResult1));
                        resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ReorderQuantity"), "", "", InventoryOptimiserStockResultEntryComponentEnum.NumberOfResult2));
                        // True only when both current values are set and the current quantity is
                        // above zero; for example, level 10 with quantity 0 gives false.
                        hasContraints = (this.InventoryOptimiserStudy.CurrentReorderLevel.HasValue && this.InventoryOptimiserStudy.CurrentReorderQuantity.HasValue) ? this.InventoryOptimiserStudy.CurrentReorderQuantity.Value > 0 : false;
                        break;
                    case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                        // This model shows its reorder target from the NumberOfResult1 component.
                        resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ReorderTarget"), "", "", InventoryOptimiserStockResultEntryComponentEnum.NumberOfResult1));
                        // For this policy, a known current target alone is enough to show the
                        // comparison rows.
                        hasContraints = this.InventoryOptimiserStudy.CurrentReorderTarget.HasValue;
                        // The change row uses the format-string overload, so a value of 5 shows as
                        // "+5", -3 as "-3" and 0 as "0", while a missing entry formats as an empty
                        // string.
                        if (hasContraints)
                            resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ChangeFromCurrent"), "", "", InventoryOptimiserStockResultEntryComponentEnum.ChangeToCurrentNumberOfResult1, "{0:+##;-##;0}"));
                        break;
                    case InventoryOptimiserStockOrderPolicyEnum.MinMax:
                        resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ReorderLevel"), "", "", InventoryOptimiserStockResultEntryComponentEnum.NumberOfResult1));
                        // In this model the target is read from the NumberOfResult2 component,
                        // while the reorder level comes from NumberOfResult1.
                        resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ReorderTarget"), "", "", InventoryOptimiserStockResultEntryComponentEnum.NumberOfResult2));
                        // Both current values must be present; unlike ReorderLevel, no check is
                        // made on their size.
                        hasContraints = (this.InventoryOptimiserStudy.CurrentReorderLevel.HasValue && this.InventoryOptimiserStudy.CurrentReorderTarget.HasValue);
                        break;
                }

                // TotalImpact is always shown, priced in the default currency per year.
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.TotalImpact"), this.Defaults.CurrencySymbol, perYear, InventoryOptimiserStockResultEntryComponentEnum.TotalImpact));
                // The ImpactOfChange row reads the InvestmentNeeded component and appears only
                // when current policy values allow a comparison.
                if (hasContraints)
                    resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ImpactOfChange"), this.Defaults.CurrencySymbol, perYear, InventoryOptimiserStockResultEntryComponentEnum.InvestmentNeeded));
                // The single-argument overload makes a section title row with no values; the rows
                // that follow it belong to that section.
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.Availabilities")));
                // The service level uses the translated percent symbol as its right label and no
                // left unit.
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.ServiceLevel"), "", TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"), InventoryOptimiserStockResultEntryComponentEnum.ServiceLevelPercent));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.AverageStockLevel"), "", "", InventoryOptimiserStockResultEntryComponentEnum.AverageStock));
                // Annual usage is labelled with a units word on the left and the per-year suffix
                // on the right.
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.AverageAnnualUsage"), TranslationManager.GetTranslation("General.Misc.Fragments.UnitsPlural"), perYear, InventoryOptimiserStockResultEntryComponentEnum.AnnualUsage));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.StockTurnover"), "", perYear, InventoryOptimiserStockResultEntryComponentEnum.StockTurnover));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.DirectCosts")));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.PurchasingCosts"), this.Defaults.CurrencySymbol, perYear, InventoryOptimiserStockResultEntryComponentEnum.PurchasingCost));
                // Cost per unit is the only currency row labelled per unit rather than per year.
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.CostPerUnit"), this.Defaults.CurrencySymbol, "/" + TranslationManager.GetTranslation("General.Misc.Fragments.Unit"), InventoryOptimiserStockResultEntryComponentEnum.AverageCostPerUnit));
                // The stockout section reuses the DirectCosts label on its second row but reads
                // the StockoutDirectCost component.
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.StockoutRisks")));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.OccasionsPerYear"), "", perYear, InventoryOptimiserStockResultEntryComponentEnum.StockoutOccasionsPerYear));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.DirectCosts"), this.Defaults.CurrencySymbol, perYear, InventoryOptimiserStockResultEntryComponentEnum.StockoutDirectCost));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.PenaltyCosts"), this.Defaults.CurrencySymbol, perYear, InventoryOptimiserStockResultEntryComponentEnum.StockoutPenaltyCost));
                // The holding cost section splits into money tied up, storage and maintenance, and
                // depreciation, each priced per year.
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.HoldingCosts")));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.MoneyTiedUp"), this.Defaults.CurrencySymbol, perYear, InventoryOptimiserStockResultEntryComponentEnum.MoneyTiedUpCost));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.StorageAndMaint"), this.Defaults.CurrencySymbol, perYear, InventoryOptimiserStockResultEntryComponentEnum.StorageAndMaintenanceCost));
                resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.Depreciation"), this.Defaults.CurrencySymbol, perYear, InventoryOptimiserStockResultEntryComponentEnum.DepreciationCost));

                // The Storage title appears once when either storage setting is positive; each
                // setting then adds its own pair of rows.
                if (this.InventoryOptimiserStudy.StorageNumberOfItemsPerContainer > 0 || this.InventoryOptimiserStudy.StorageCubicMetresPerUnit > 0)
                {
                    resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.Storage")));
                    if (this.InventoryOptimiserStudy.StorageCubicMetresPerUnit > 0)
                    {
                        // Space rows appear only when a volume per unit is set, labelled with the
                        // translated cubic metres unit.
                        resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.AverageStorageSpace"), "", TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.CubicMetres"), InventoryOptimiserStockResultEntryComponentEnum.AverageStorageSpace));
                        resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.MaxStorageSpace"), "", TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.CubicMetres"), InventoryOptimiserStockResultEntryComponentEnum.MaxStorageSpace));
                    }
                    if (this.InventoryOptimiserStudy.StorageNumberOfItemsPerContainer > 0)
                    {
                        // Container rows use the study's container name as their right label, so
                        // the unit text follows the user's setting.
                        resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.AverageContainers"), "", this.InventoryOptimiserStudy.StorageContainerName, InventoryOptimiserStockResultEntryComponentEnum.AverageStorageContainers));
                        resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.MaxContainers"), "", this.InventoryOptimiserStudy.StorageContainerName, InventoryOptimiserStockResultEntryComponentEnum.MaxStorageContainers));
                    }
                }
                // The non-financial section appears only when the defaults have a custom impact
                // enabled, and it takes its label and unit from those defaults.
                if (this.Defaults.CustomImpactInUse)
                {
                    resultMatrix.Add(GetDetailRow(TranslationManager.GetTranslation("InventoryOptimiser.Results.ResultsDetail.NonFinancialImpact")));
                    resultMatrix.Add(GetDetailRow(this.Defaults.CustomImpactLabel, this.Defaults.CustomImpactUnitLabel, perYear, InventoryOptimiserStockResultEntryComponentEnum.CustomCost));
                }
            }
            // When the study is missing or not calculated, the collection returned is empty.
            return resultMatrix;
        }

        /// <summary>
        /// Numeric row builder: each column takes the named component from its cached entry, rounds
        /// it with MathTools.HybridRound using sigFigs and 3, then calls ToString on the result.
        /// </summary>
        StockDetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, InventoryOptimiserStockResultEntryComponentEnum resultComponent, int sigFigs)
        {
            return new StockDetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = MathTools.HybridRound(GetResultValue(this.current, resultComponent), sigFigs, 3).ToString(),
                Optimum = MathTools.HybridRound(GetResultValue(this.optimum, resultComponent), sigFigs, 3).ToString(),
                Selected = MathTools.HybridRound(GetResultValue(this.selected, resultComponent), sigFigs, 3).ToString(),
                TargetServiceLevel = MathTools.HybridRound(GetResultValue(this.targetServiceLevel, resultComponent), sigFigs, 3).ToString(),
                Predicted = MathTools.HybridRound(GetResultValue(this.predicted, resultComponent), sigFigs, 3).ToString(),
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// Format row builder: each column passes its value straight to string.Format, and a null
        /// boxed double formats as an empty string, so missing entries stay blank.
        /// </summary>
        StockDetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, InventoryOptimiserStockResultEntryComponentEnum resultComponent, string format)
        {
            return new StockDetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = string.Format(format, GetResultValue(this.current, resultComponent)),
                Optimum = string.Format(format, GetResultValue(this.optimum, resultComponent)),
                Selected = string.Format(format, GetResultValue(this.selected, resultComponent)),
                TargetServiceLevel = string.Format(format, GetResultValue(this.targetServiceLevel, resultComponent)),
                Predicted = string.Format(format, GetResultValue(this.predicted, resultComponent)),
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// Defaults to 4 significant figures; most value rows in the matrix are built through this
        /// overload.
        /// </summary>
        StockDetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, InventoryOptimiserStockResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, leftUnit, rightUnit, resultComponent, 4);
        }

        /// <summary>
        /// Like the four-argument form, but with an empty right label.
        /// </summary>
        StockDetailResultRow GetDetailRow(string header, string leftUnit, InventoryOptimiserStockResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, leftUnit, "", resultComponent, 4);
        }

        /// <summary>
        /// Leaves both unit labels empty and uses 4 significant figures.
        /// </summary>
        StockDetailResultRow GetDetailRow(string header, InventoryOptimiserStockResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, "", "", resultComponent, 4);
        }

        /// <summary>
        /// Header rows set only Name and IsHeaderRow; the value and label properties keep their
        /// default null.
        /// </summary>
        StockDetailResultRow GetDetailRow(string header)
        {
            return new StockDetailResultRow
            {
                Name = header,
                IsHeaderRow = true
            };
        }
        #endregion
    }
}
