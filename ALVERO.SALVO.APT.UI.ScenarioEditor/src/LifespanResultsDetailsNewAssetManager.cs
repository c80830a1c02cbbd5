/*
 * Builds the rows of a table that compares a new asset's lifespan results across up to seven named
 * result columns: current, optimum, constrained, preferred, recommended, selected and predicted.
 * GetResultDetailMatrix is the entry point. It stores the given results and copies each named
 * entry that is present into a private field. It then appends rows in a fixed order, each row
 * reading one result component from all seven fields and formatting it. Because the GetDetailRow
 * helpers read those fields rather than taking entries as arguments, rows can only be built after
 * the fields are filled. Change notifications are raised at the end so bound properties are read
 * again.
 */
using ALVERO.SALVO.APT.UI.Core;
using System.Collections.ObjectModel;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using System.Windows;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Required because otherwise scenario editor ViewModels become bloated with the
    /// details results display code
    /// </summary>
    public class LifespanResultsDetailsNewAssetManager : ValidateAndNotifyObject
    {
        ViewModelDefaults defaults;
        LifespanStudy lifespanStudy;
        /// <summary>
        /// Results that the HasDetails properties query. The constructor seeds it from the study,
        /// and each GetResultDetailMatrix call replaces it with its argument.
        /// </summary>
        LifespanResults selectedNewAssetResults;

        /// <summary>
        /// Per-column cache shared between GetResultDetailMatrix and the row builders. A null field
        /// means that column has no entry, which later yields an empty or null cell.
        /// </summary>
        LifespanCyclicResultsEntry current;
        LifespanCyclicResultsEntry optimum;
        LifespanCyclicResultsEntry constrained;
        LifespanCyclicResultsEntry preferred;
        LifespanCyclicResultsEntry recommended;
        LifespanCyclicResultsEntry selected;
        LifespanCyclicResultsEntry predicted;

        public LifespanResultsDetailsNewAssetManager(ViewModelDefaults defaults, LifespanStudy study)
        {
            // LifespanStudy must be assigned before the next-but-one line reads NewAssetResults
            // from it, so study must not be null or construction throws.
            this.LifespanStudy = study;
            this.Defaults = defaults;
            this.selectedNewAssetResults = this.LifespanStudy.NewAssetResults;
        }

        /// <summary>
        /// Supplies the currency symbol and time-unit labels used as row units. Reassigning it only
        /// affects rows built by later calls.
        /// </summary>
        public ViewModelDefaults Defaults { get => defaults; set => defaults = value; }
        /// <summary>
        /// Setting a new study does not refresh SelectedNewAssetResults or raise any notification.
        /// ShowResultDetailMatrix picks up the new study the next time it is read.
        /// </summary>
        public LifespanStudy LifespanStudy { get => lifespanStudy; set => lifespanStudy = value; }
        public LifespanResults SelectedNewAssetResults => this.selectedNewAssetResults;

        /// <summary>
        /// Do we have a current column with details
        /// </summary>
        public bool HasDetailsCurrent { get => HasNamedResult(NamedResultEntryEnum.Current); }
        /// <summary>
        /// Like HasDetailsCurrent, each of these reads SelectedNewAssetResults, so that value must
        /// be non-null whenever a binding evaluates them.
        /// </summary>
        public bool HasDetailsOptimum { get => HasNamedResult(NamedResultEntryEnum.Optimum); }
        public bool HasDetailsConstrained { get => HasNamedResult(NamedResultEntryEnum.Constrained); }
        public bool HasDetailsPreferred { get => HasNamedResult(NamedResultEntryEnum.Preferred); }
        public bool HasDetailsRecommended { get => HasNamedResult(NamedResultEntryEnum.Recommended); }
        public bool HasDetailsSelected { get => HasNamedResult(NamedResultEntryEnum.Selected); }
        public bool HasDetailsPredicted { get => HasNamedResult(NamedResultEntryEnum.Predicted); }

        /// <summary>
        /// The optional results argument lets GetResultDetailMatrix test the set it was given.
        /// Callers that pass nothing, such as the HasDetails properties, fall back to
        /// SelectedNewAssetResults.
        /// </summary>
        private bool HasNamedResult(NamedResultEntryEnum resultEntryEnum, LifespanResults results = null)
        {
            if(results != null)
            {
                return results.HasNamedResult(resultEntryEnum);
            }
            return SelectedNewAssetResults.HasNamedResult(resultEntryEnum);
        }

        /// <summary>
        /// Do we want to show the details matrix at all
        /// </summary>
        public bool ShowResultDetailMatrix
        {
            get
            {
                // The result is false when no study is attached or the study's new-asset
                // calculation has not run. GetResultDetailMatrix then returns an empty collection.
                if (this.LifespanStudy != null && this.LifespanStudy.IsNewAssetCalculated)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Utility method for setting the value of a given detail row
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="resultType"></param>
        /// <returns></returns>
        private double? GetResultValue(LifespanCyclicResultsEntry entry, NewAssetResultEntryComponentEnum resultType)
        {
            // A missing column gives null instead of throwing, so every row builder can treat all
            // seven columns alike.
            if (entry != null)
            {
                return entry.GetResult(resultType);
            }
            return null;
        }

        /// <summary>
        /// Given a set of results, get the values for the new asset results
        /// </summary>
        /// <param name="results"></param>
        /// <returns></returns>
        public ObservableCollection<DetailResultRow> GetResultDetailMatrix(LifespanResults results)
        {
            // The results are stored before the visibility check, so the HasDetails properties
            // describe the new results even when no rows are built and the matrix is hidden.
            this.selectedNewAssetResults = results;

            ObservableCollection<DetailResultRow> detailResults = new ObservableCollection<DetailResultRow>();

            // When this is false, the seven cached fields keep whatever a previous call left in
            // them, and only the notifications below run.
            if (ShowResultDetailMatrix)
            {
                // Clearing every column first stops an entry from the previous results surviving
                // into this table when the new results lack that named entry.
                current = null;
                optimum = null;
                constrained = null;
                preferred = null;
                recommended = null;
                selected = null;
                predicted = null;

                // Cost rows default to the currency symbol. When the results carry a non-financial
                // definition, its Unit replaces the symbol on every row that uses unit. For
                // example, a non-financial definition with a unit label shows that label instead
                // of the currency symbol. Results must be non-null here, because
                // results.NonFinancial is dereferenced without a check.
                string unit = Defaults.CurrencySymbol;
                if (results.NonFinancial?.NonFinancialDefinition != null)
                {
                    unit = results.NonFinancial.NonFinancialDefinition.Unit;
                }

                if (results.NonFinancial?.NonFinancialDefinition != null)
                {
                    unit = results.NonFinancial.NonFinancialDefinition.Unit;
                }

                // Populate result sets
                if (HasNamedResult(NamedResultEntryEnum.Current, results))
                {
                    // The dictionary lookup runs only after HasNamedResult has confirmed the
                    // entry, so columns the results lack stay null.
                    current = results.NamedResultsExpected[NamedResultEntryEnum.Current];
                }

                if (HasNamedResult(NamedResultEntryEnum.Optimum, results))
                {
                    optimum = results.NamedResultsExpected[NamedResultEntryEnum.Optimum];
                }

                if (HasNamedResult(NamedResultEntryEnum.Constrained, results))
                {
                    constrained = results.NamedResultsExpected[NamedResultEntryEnum.Constrained];
                }

                if (HasNamedResult(NamedResultEntryEnum.Preferred, results))
                {
                    preferred = results.NamedResultsExpected[NamedResultEntryEnum.Preferred];
                }

                if (HasNamedResult(NamedResultEntryEnum.Recommended, results))
                {
                    recommended = results.NamedResultsExpected[NamedResultEntryEnum.Recommended];
                }

                if (HasNamedResult(NamedResultEntryEnum.Selected, results))
                {
                    selected = results.NamedResultsExpected[NamedResultEntryEnum.Selected];
                }

                // This is the last lookup. All seven fields must be set before the first row is
                // built below, because each builder reads the fields directly.
                if (HasNamedResult(NamedResultEntryEnum.Predicted, results))
                {
                    predicted = results.NamedResultsExpected[NamedResultEntryEnum.Predicted];
                }

                // Populate detail rows
                detailResults.Add(GetDetailRowIntervalDisplay(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.Interval"),
                        "",
                        Defaults.TimeUnitPluralLabel));

                // A header row carries only its translated title and marks the start of a group.
                // The value rows after it belong to that group until the next header.
                detailResults.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.BusinessImpactHeader")));

                // Cost rows use unit on the left and the per-time-unit label on the right. They go
                // through the default overload, which rounds with 4 significant figures and 4
                // decimal places.
                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.BusinessImpact"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.Total));

                // Direct, penalty and downtime rows follow the total for the same block. Each row
                // maps one NewAssetResultEntryComponentEnum value to a translated caption.
                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.DirectCosts"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.DirectCosts));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PenaltyCosts"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.PenaltyCosts));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.DowntimeImpact"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.DowntimeCosts));

                // Second block of rows
                detailResults.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PlannedReplacementsHeader")));

                // Planned-replacement cost components, laid out with the same unit pairing as the
                // business impact block.
                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PlannedDirectCosts"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.PlannedDirectCosts));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PlannedPenaltyCosts"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.PlannedPenaltyCosts));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PlannedDowntimeImpact"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.PlannedDowntimeCosts));

                // Third block of rows
                detailResults.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.OperatingCostsHeader")));

                // Operating-cost rows. The replacement-rate and discrete-expenditure rows below
                // use the same currency or non-financial unit.
                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.AverageOperatingCost"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.OperatingCostTotal));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.ExpenditureRateAtPlannedReplace"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.OperatingCostAtReplacement));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.DiscreteExpendituresAvg"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.LumpyCost));

                // Fourth block of rows
                detailResults.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.RiskReliabilityHeader")));

                // The risk and reliability block lists unplanned cost components, again as three
                // rows of unit per time unit.
                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.UnplannedDirectCosts"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.UnplannedDirectCosts));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.UnplannedPenaltyCosts"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.UnplannedPenaltyCosts));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.UnplannedDowntimeImpact"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.UnplannedDowntimeCosts));

                // Fifth block of rows
                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PercentSurviving"),
                        "",
                        "%",
                        NewAssetResultEntryComponentEnum.SurvivalPercent));

                // This block has no header row, so it continues under the risk header. Percentage
                // and time rows leave the left label empty and put "%" or the plural time-unit
                // label on the right.
                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.MeanTimeBetweenPatchContinue"),
                        "",
                        Defaults.TimeUnitPluralLabel,
                        NewAssetResultEntryComponentEnum.Mtbf));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PatchContinueDirectCosts"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.PatchContinueDirectCosts));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PatchContinuePenaltyCosts"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.PatchContinuePenaltyCosts));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PatchContinueDowntimeImpact"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.PatchContinueDowntimeCosts));

                // Sixt block of rows
                detailResults.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.AsetPerformanceHeader")));

                // Performance rows alternate between a percentage value, which has no left unit
                // and "%" on the right, and a cost value, which has unit and the per-time-unit
                // label. For example, an efficiency percentage of 12.5 shows as that number with
                // "%" after it.
                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PerformanceLossAvgRate"),
                        "",
                        "%",
                        NewAssetResultEntryComponentEnum.FallingPerformanceEfficiencyPercentage));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PerformanceLossAvgCost"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.FallingPerformance));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PerformanceLossAtPlannedMaint"),
                        "",
                        "%",
                        NewAssetResultEntryComponentEnum.FallingPerformanceAtReplacementEfficiencyPercentage));

                detailResults.Add(GetDetailRow(
                        TranslationManager.GetTranslation("Lifespan.NewAssetResults.ResultsDetails.PerformanceCostAtPlannedMaint"),
                        unit,
                        Defaults.PerTimeUnitLabel,
                        NewAssetResultEntryComponentEnum.FallingPerformanceAtReplacement));
            }

            // The notifications are raised on every call, including when the matrix is hidden and
            // the collection is empty. Bindings therefore always re-query the HasDetails
            // properties against the results just stored.
            this.OnPropertyChanged("HasDetailsCurrent");
            this.OnPropertyChanged("HasDetailsOptimum");
            this.OnPropertyChanged("HasDetailsConstrained");
            this.OnPropertyChanged("HasDetailsPreferred");
            this.OnPropertyChanged("HasDetailsRecommended");
            this.OnPropertyChanged("HasDetailsSelected");
            this.OnPropertyChanged("HasDetailsPredicted");
            // ShowResultDetailMatrix depends only on the study, and is notified here so its
            // bindings refresh alongside the column flags.
            this.OnPropertyChanged("ShowResultDetailMatrix");

            this.OnPropertyChanged("HasDetailsPredicted");


            // The caller receives a new collection on each call. Rows are not kept by this class,
            // so a later call does not change a previously returned collection.
            return detailResults;
        }

        /// <summary>
        /// Get a detail result row bound to this view model
        /// </summary>
        /// <param name="header"></param>
        /// <param name="leftUnit"></param>
        /// <param name="rightUnit"></param>
        /// <param name="resultComponent"></param>
        /// <param name="sigFigs"></param>
        /// <param name="dp"></param>
        /// <returns></returns>
        private DetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, NewAssetResultEntryComponentEnum resultComponent, int sigFigs, int dp = 4)
        {
            // Each of the seven cells is produced the same way: the component is read from that
            // column's cached entry, passed to MathTools.HybridRound with the given precision, and
            // converted to a string. An absent column passes null into HybridRound, so how such a
            // cell looks depends on HybridRound's handling of null.
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = MathTools.HybridRound(GetResultValue(current, resultComponent), sigFigs, dp).ToString(),
                Optimum = MathTools.HybridRound(GetResultValue(optimum, resultComponent), sigFigs, dp).ToString(),
                Constrained = MathTools.HybridRound(GetResultValue(constrained, resultComponent), sigFigs, dp).ToString(),
                Preferred = MathTools.HybridRound(GetResultValue(preferred, resultComponent), sigFigs, dp).ToString(),
                Recommended = MathTools.HybridRound(GetResultValue(recommended, resultComponent), sigFigs, dp).ToString(),
                Selected = MathTools.HybridRound(GetResultValue(selected, resultComponent), sigFigs, dp).ToString(),
                Predicted = MathTools.HybridRound(GetResultValue(predicted, resultComponent), sigFigs, dp).ToString(),
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// Formats every column's value with a caller-supplied format string instead of rounding.
        /// Under string.Format a null argument fills its placeholder with an empty string, so
        /// columns without an entry come out blank.
        /// </summary>
        private DetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, NewAssetResultEntryComponentEnum resultComponent, string format)
        {
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = string.Format(format, GetResultValue(current, resultComponent)),
                Optimum = string.Format(format, GetResultValue(optimum, resultComponent)),
                Selected = string.Format(format, GetResultValue(selected, resultComponent)),
                Constrained = string.Format(format, GetResultValue(constrained, resultComponent)),
                Preferred = string.Format(format, GetResultValue(preferred, resultComponent)),
                Recommended = string.Format(format, GetResultValue(recommended, resultComponent)),
                Predicted = string.Format(format, GetResultValue(predicted, resultComponent)),
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// The interval row shows each entry's DisplayInterval text instead of a numeric component.
        /// The null-conditional access leaves the cell null for any column whose cached field is
        /// null.
        /// </summary>
        private DetailResultRow GetDetailRowIntervalDisplay(string header, string leftUnit, string rightUnit)
        {
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = ((LifespanResultsEntry)this.current)?.DisplayInterval,
                Optimum = ((LifespanResultsEntry)this.optimum)?.DisplayInterval,
                Selected = ((LifespanResultsEntry)this.selected)?.DisplayInterval,
                Constrained = ((LifespanResultsEntry)this.constrained)?.DisplayInterval,
                Preferred = ((LifespanResultsEntry)this.preferred)?.DisplayInterval,
                Recommended = ((LifespanResultsEntry)this.recommended)?.DisplayInterval,
                Predicted = ((LifespanResultsEntry)this.predicted)?.DisplayInterval,
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// This is the overload most rows use. It keeps both labels and fixes rounding at 4
        /// significant figures and 4 decimal places.
        /// </summary>
        private DetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, NewAssetResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, leftUnit, rightUnit, resultComponent, 4, 4);
        }

        /// <summary>
        /// Same rounding as above, with an empty right label.
        /// </summary>
        private DetailResultRow GetDetailRow(string header, string leftUnit, NewAssetResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, leftUnit, "", resultComponent, 4, 4);
        }

        /// <summary>
        /// Same rounding, with both labels empty.
        /// </summary>
        private DetailResultRow GetDetailRow(string header, NewAssetResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, "", "", resultComponent, 4, 4);
        }

        /// <summary>
        /// Header rows set only Name and IsHeaderRow. Every value cell and label keeps the
        /// DetailResultRow default, so the view can style the row as a section title.
        /// </summary>
        private DetailResultRow GetDetailRow(string header)
        {
            return new DetailResultRow
            {
                Name = header,
                IsHeaderRow = true
            };
        }
    }
}
