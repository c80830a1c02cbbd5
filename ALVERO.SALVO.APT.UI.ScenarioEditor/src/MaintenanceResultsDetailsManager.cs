/*
 * Turns a calculated maintenance study's named results into a flat table of display rows, with one
 * column for each named result: current, optimum, constrained, preferred, recommended, selected
 * and predicted. GetResultDetailMatrix first clears the seven entry fields and refills them from
 * the results it is given. It then builds each row through the GetDetailRow overloads, which read
 * those fields, so rows only reflect entries loaded in the same call. Values are rounded or
 * formatted to text and labelled with a currency or non-financial unit on the left and a time or
 * percent label on the right. Rows are grouped under header rows, and every call ends by raising
 * change notifications for the flag properties so bound views refresh.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Acts as a bindable helper; it inherits change notification from ValidateAndNotifyObject,
    /// which GetResultDetailMatrix uses to announce that the HasDetails and ShowResultDetailMatrix
    /// flags may have changed.
    /// </summary>
    public class MaintenanceResultsDetailsManager : ValidateAndNotifyObject
    {
        #region Fields

        /// <summary>
        /// Supplies the currency symbol used as the default left unit, plus the per-time-unit and
        /// plural time labels used as right units.
        /// </summary>
        private ViewModelDefaults defaults;

        /// <summary>
        /// Its calculated flag gates the matrix, its results back the HasDetails flags, and its
        /// prolongation data adds the life-cycle rows.
        /// </summary>
        private MaintenanceStudy maintenanceStudy;

        /// <summary>
        /// Holds the Current column's entry for a matrix build. It and the six fields below are
        /// cleared and reloaded at the start of each build, then read by every row builder, so a
        /// column stays null when the results lack that named entry.
        /// </summary>
        private MaintenanceResultsEntry current;

        private MaintenanceResultsEntry optimum;

        private MaintenanceResultsEntry constrained;

        private MaintenanceResultsEntry preferred;

        private MaintenanceResultsEntry recommended;

        private MaintenanceResultsEntry selected;

        private MaintenanceResultsEntry predicted;

        #endregion FIELDS

        #region Constructors

        /// <summary>
        /// Stores the study and defaults without checking them; the flag properties and the matrix
        /// build read both later.
        /// </summary>
        public MaintenanceResultsDetailsManager(ViewModelDefaults defaults, MaintenanceStudy study)
        {
            this.MaintenanceStudy = study;
            this.Defaults = defaults;
        }

        #endregion Constructors

        #region Properties

        public ViewModelDefaults Defaults
        {
            get => this.defaults;
            set => this.defaults = value;
        }

        public MaintenanceStudy MaintenanceStudy
        {
            get => this.maintenanceStudy;
            set => this.maintenanceStudy = value;
        }

        /// <summary>
        /// Reads through whatever study is currently set, so replacing MaintenanceStudy changes
        /// which results the HasDetails flags consult.
        /// </summary>
        public MaintenanceResults MaintenanceResults
        {
            get => this.MaintenanceStudy.MaintenanceResults;
        }

        /// <summary>
        /// Each flag asks the study's own results whether the named entry exists, not the results
        /// last passed to GetResultDetailMatrix.
        /// </summary>
        public bool HasDetailsCurrent => this.HasNamedResult(MaintenanceNamedResultEntryEnum.Current);

        public bool HasDetailsOptimum => this.HasNamedResult(MaintenanceNamedResultEntryEnum.Optimum);

        public bool HasDetailsConstrained => this.HasNamedResult(MaintenanceNamedResultEntryEnum.Constrained);

        public bool HasDetailsPreferred => this.HasNamedResult(MaintenanceNamedResultEntryEnum.Preferred);

        public bool HasDetailsRecommended => this.HasNamedResult(MaintenanceNamedResultEntryEnum.Recommended);

        public bool HasDetailsSelected => this.HasNamedResult(MaintenanceNamedResultEntryEnum.Selected);

        public bool HasDetailsPredicted => this.HasNamedResult(MaintenanceNamedResultEntryEnum.Predicted);

        /// <summary>
        /// Checks the given results when they are supplied and otherwise falls back to the study's
        /// results; the matrix build passes its argument so it checks the same object it loads
        /// entries from.
        /// </summary>
        private bool HasNamedResult(MaintenanceNamedResultEntryEnum resultEntryEnum, MaintenanceResults results = null)
        {
            return results != null ? results.HasNamedResult(resultEntryEnum) : this.MaintenanceResults.HasNamedResult(resultEntryEnum);
        }

        /// <summary>
        /// True only when a study is set and it reports being calculated; when false, the matrix
        /// build returns an empty collection.
        /// </summary>
        public bool ShowResultDetailMatrix
        {
            get
            {
                if (this.MaintenanceStudy != null && this.MaintenanceStudy.IsCalculated)
                {
                    return true;
                }

                return false;
            }
        }

        #endregion PROPERTIES

        #region Methods

        /// <summary>
        /// Returns null for an absent entry instead of a number, so a missing column passes null to
        /// the rounding or formatting step rather than a default of zero.
        /// </summary>
        private double? GetResultValue(MaintenanceResultsEntry mre, MaintenanceResultEntryComponentEnum resultType)
        {
            return mre != null ? (double?)mre.GetResult(resultType) : null;
        }

        /// <summary>
        /// Builds the rows for the detail grid from the given results. Example: without
        /// prolongation the list holds 29 rows, made up of one interval row, five header rows and
        /// 23 value rows; with prolongation three life-cycle rows follow, giving 32.
        /// </summary>
        public ObservableCollection<DetailResultRow> GetResultDetailMatrix(MaintenanceResults results)
        {
            ObservableCollection<DetailResultRow> list = new ObservableCollection<DetailResultRow>();
            if (this.ShowResultDetailMatrix)
            {
                // Clearing first keeps entries from an earlier results object from showing in
                // columns that the new results do not have.
                this.current = null;
                this.optimum = null;
                this.constrained = null;
                this.preferred = null;
                this.recommended = null;
                this.selected = null;
                this.predicted = null;
                // Money rows are labelled with the currency symbol by default, while percent and
                // time rows pass an empty left label instead.
                string uom = this.Defaults.CurrencySymbol;
                // Both the non-financial block and its definition must be present for its unit to
                // replace the currency symbol; if either is null the symbol stays.
                if (results.NonFinancial != null && results.NonFinancial.NonFinancialDefinition != null)
                {
                    uom = results.NonFinancial.NonFinancialDefinition.Unit;
                }

                // Each entry is fetched only after the check confirms it exists, so the lookup is
                // never tried for a missing name.
                if (this.HasNamedResult(MaintenanceNamedResultEntryEnum.Current, results))
                {
                    this.current = results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current];
                }

                if (this.HasNamedResult(MaintenanceNamedResultEntryEnum.Optimum, results))
                {
                    this.optimum = results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum];
                }

                if (this.HasNamedResult(MaintenanceNamedResultEntryEnum.Constrained, results))
                {
                    this.constrained = results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained];
                }

                if (this.HasNamedResult(MaintenanceNamedResultEntryEnum.Preferred, results))
                {
                    this.preferred = results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Preferred];
                }

                if (this.HasNamedResult(MaintenanceNamedResultEntryEnum.Recommended, results))
                {
                    this.recommended = results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended];
                }

                if (this.HasNamedResult(MaintenanceNamedResultEntryEnum.Selected, results))
                {
                    this.selected = results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected];
                }

                if (this.HasNamedResult(MaintenanceNamedResultEntryEnum.Predicted, results))
                {
                    this.predicted = results.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted];
                }

                // The interval row uses each entry's DisplayInterval text directly rather than a
                // rounded component value, so it must come after the fields are loaded.
                list.Add(this.GetDetailRowIntervalDisplay(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.Interval"), string.Empty, this.Defaults.TimeUnitPluralLabel));

                // Single-argument calls add header rows that carry only a translated title; the
                // rows after each header belong to its group until the next header.
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.BusinessImpactHeader")));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.BusinessImpact"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.Total));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.DirectCosts"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.TotalDirect));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PenaltyCosts"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.TotalPenalty));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.DowntimeImpact"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.TotalDowntimeCost));

                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PlannedMaintenanceHeader")));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PlannedDirectCosts"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.PlannedDirect));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PlannedPenaltyCosts"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.PlannedPenalty));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PlannedDowntimeImpact"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.PlannedDowntimeCost));

                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.OperatingCostsHeader")));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.AverageOperatingCost"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.OperatingCost));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.OperatingCostAtPlannedMaint"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.OperatingCostsAtOverhaul));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.RiskReliabilityHeader")));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.UnplannedDirectCosts"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.UnplannedDirect));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.UnplannedPenaltyCosts"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.UnplannedPenalty));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.UnplannedDowntimeImpact"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.UnplannedDowntimeCost));
                // Percent rows leave the left label empty and put the percent sign on the right;
                // the mean-time rows below use the plural time label rather than a per-time rate.
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PercentSurviving"), "", "%", MaintenanceResultEntryComponentEnum.SurvivalPercent));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.MeanTimeBetweenClockResetting"), "", this.Defaults.TimeUnitPluralLabel, MaintenanceResultEntryComponentEnum.MeanTimeBetweenRestoreFailures));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.MeanTimeBetweenPatchReplace"), "", this.Defaults.TimeUnitPluralLabel, MaintenanceResultEntryComponentEnum.MeanTimeBetweenContinueFailures));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.MeanTimeBetweenOverall"), "", this.Defaults.TimeUnitPluralLabel, MaintenanceResultEntryComponentEnum.OverallMeanTimeBetweenFailures));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PatchContinueDirectCosts"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.PatchAndContinueDirect));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PatchContinuePenaltyCosts"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.PatchAndContinuePenalty));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PatchContinueDowntimeImpact"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.PatchAndContinueDowntimeCost));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.AsetPerformanceHeader")));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PerformanceLossAvgRate"), "", "%", MaintenanceResultEntryComponentEnum.FallingPerformanceEfficiencyPercent));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PerformanceLossAvgCost"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.FallingPerformanceCost));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PerformanceLossAtPlannedMaint"), "", "%", MaintenanceResultEntryComponentEnum.FallingPerformanceAtOverhaulEfficiencyPercent));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.PerformanceCostAtPlannedMaint"), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.FallingPerformanceCostAtOverhaul));
                // Life-cycle rows are added only for studies with prolongation, and their
                // translated titles take the affected asset label as a format argument.
                if (this.MaintenanceStudy.HasProlongation)
                {
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.LifeCycleHeader", this.MaintenanceStudy.Prolongation.AffetcedAssetLabel)));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.RenewalsExpenditures", this.MaintenanceStudy.Prolongation.AffetcedAssetLabel), uom, this.Defaults.PerTimeUnitLabel, MaintenanceResultEntryComponentEnum.ProlongationCost));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Maintenance.Results.ResultsDetails.AchievedLifeCycle", this.MaintenanceStudy.Prolongation.AffetcedAssetLabel), "", this.Defaults.TimeUnitPluralLabel, MaintenanceResultEntryComponentEnum.MeanAchievedLife));
                }
            }

            // These notifications are raised on every call, including when the matrix is hidden
            // and the list is empty, so bound views re-read the flags either way.
            this.OnPropertyChanged("HasDetailsCurrent");
            this.OnPropertyChanged("HasDetailsOptimum");
            this.OnPropertyChanged("HasDetailsConstrained");
            this.OnPropertyChanged("HasDetailsPreferred");
            this.OnPropertyChanged("HasDetailsRecommended");
            this.OnPropertyChanged("HasDetailsSelected");
            this.OnPropertyChanged("ShowResultDetailMatrix");
            this.OnPropertyChanged("HasDetailsPredicted");

            return list;
        }

        /// <summary>
        /// Rounds each column's value with MathTools.HybridRound, passing the given significant
        /// figures and 3 as its third argument, then converts the result to text. It reads the
        /// entry fields, so it only gives meaningful values after GetResultDetailMatrix has loaded
        /// them.
        /// </summary>
        private DetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, MaintenanceResultEntryComponentEnum resultComponent, int sigFigs)
        {
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = MathTools.HybridRound(this.GetResultValue(this.current, resultComponent), sigFigs,3).ToString(),
                Optimum = MathTools.HybridRound(this.GetResultValue(this.optimum, resultComponent), sigFigs, 3).ToString(),
                Constrained = MathTools.HybridRound(this.GetResultValue(this.constrained, resultComponent), sigFigs, 3).ToString(),
                Preferred = MathTools.HybridRound(this.GetResultValue(this.preferred, resultComponent), sigFigs, 3).ToString(),
                Recommended = MathTools.HybridRound(this.GetResultValue(this.recommended, resultComponent), sigFigs, 3).ToString(),
                Selected = MathTools.HybridRound(this.GetResultValue(this.selected, resultComponent), sigFigs, 3).ToString(),
                Predicted = MathTools.HybridRound(this.GetResultValue(this.predicted, resultComponent), sigFigs, 3).ToString(),
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// Alternative row builder that writes each column through a composite format string;
        /// string.Format renders a null argument, such as a missing entry's value, as empty text.
        /// </summary>
        private DetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, MaintenanceResultEntryComponentEnum resultComponent, string format)
        {
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = string.Format(format, this.GetResultValue(this.current, resultComponent)),
                Optimum = string.Format(format, this.GetResultValue(this.optimum, resultComponent)),
                Selected = string.Format(format, this.GetResultValue(this.selected, resultComponent)),
                Constrained = string.Format(format, this.GetResultValue(this.constrained, resultComponent)),
                Preferred = string.Format(format, this.GetResultValue(this.preferred, resultComponent)),
                Recommended = string.Format(format, this.GetResultValue(this.recommended, resultComponent)),
                Predicted = string.Format(format, this.GetResultValue(this.predicted, resultComponent)),
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// Shorthand that fixes rounding at 4 significant figures; the two overloads below also
        /// default the right label to empty, and the last one does the same for the left label.
        /// </summary>
        private DetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, MaintenanceResultEntryComponentEnum resultComponent)
        {
            return this.GetDetailRow(header, leftUnit, rightUnit, resultComponent, 4);
        }

        private DetailResultRow GetDetailRow(string header, string leftUnit, MaintenanceResultEntryComponentEnum resultComponent)
        {
            return this.GetDetailRow(header, leftUnit, string.Empty, resultComponent, 4);
        }

        private DetailResultRow GetDetailRow(string header, MaintenanceResultEntryComponentEnum resultComponent)
        {
            return this.GetDetailRow(header, string.Empty, string.Empty, resultComponent, 4);
        }

        /// <summary>
        /// Header rows set only the title and the header flag, leaving the unit labels and all
        /// seven value columns unset.
        /// </summary>
        private DetailResultRow GetDetailRow(string header)
        {
            return new DetailResultRow
            {
                Name = header,
                IsHeaderRow = true
            };
        }

        /// <summary>
        /// Uses null-conditional access so a column whose entry is absent gets null rather than
        /// throwing.
        /// </summary>
        private DetailResultRow GetDetailRowIntervalDisplay(string header, string leftUnit,string rightUnit)
        {
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = current?.DisplayInterval,
                Optimum = optimum?.DisplayInterval,
                Selected = selected?.DisplayInterval,
                Constrained = constrained?.DisplayInterval,
                Preferred = preferred?.DisplayInterval,
                Recommended = recommended?.DisplayInterval,
                Predicted = predicted?.DisplayInterval,
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }
        #endregion Methods
    }
}
