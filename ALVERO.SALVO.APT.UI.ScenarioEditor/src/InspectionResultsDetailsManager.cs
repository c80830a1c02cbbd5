/*
 * Turns one set of inspection results into the display rows of a comparison table with one cell
 * per named strategy. GetResultDetailMatrix first copies the seven named entries into fields and
 * picks the unit for the money rows. It then adds the interval row, the fixed cost sections, and
 * the optional hidden-failure, prediction and non-financial sections, using the row builders,
 * which read those fields. Each call overwrites the fields, so a build for a non-financial
 * replaces the entries of the previous build. The HasDetails flags always read the study's own
 * results.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Maths;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Builds the rows of the inspection's detailed results table, one column per named strategy
    /// (current, optimum, constrained, preferred, recommended, selected, predicted), and raises
    /// change notifications so bindings on the HasDetails flags and ShowResultDetailMatrix refresh
    /// after each build.
    /// </summary>
    public class InspectionResultsDetailsManager : ValidateAndNotifyObject
    {
        #region Fields

        /// <summary>
        /// The seven entry fields hold the entries of the latest build, one per strategy column;
        /// they are null where the results have no such entry, and the row builders read them
        /// instead of taking parameters.
        /// </summary>
        private InspectionResultsEntry current;

        private InspectionResultsEntry optimum;

        private InspectionResultsEntry constrained;

        private InspectionResultsEntry preferred;

        private InspectionResultsEntry recommended;

        private InspectionResultsEntry selected;

        private InspectionResultsEntry predicted;

        #endregion Fields

        #region Constructors

        public InspectionResultsDetailsManager(ViewModelDefaults defaults, InspectionStudy study)
        {
            // Both values are stored as given, and the setters raise no change notification, so
            // replacing the study afterwards does not refresh bindings until the next build.
            this.InspectionStudy = study;
            this.Defaults = defaults;
        }

        #endregion Constructors

        #region Properties

        public ViewModelDefaults Defaults { get; set; }

        public InspectionStudy InspectionStudy { get; set; }

        /// <summary>
        /// Read through the study on every access, so it always reflects the study's current
        /// results object.
        /// </summary>
        public InspectionResults InspectionResults => this.InspectionStudy.InspectionResults;

        /// <summary>
        /// Each flag passes no results, so HasNamedResult falls back to the study's own results
        /// even when the last build used a non-financial's results.
        /// </summary>
        public bool HasDetailsCurrent => this.HasNamedResult(InspectionNamedResultEntryEnum.Current);

        public bool HasDetailsOptimum => this.HasNamedResult(InspectionNamedResultEntryEnum.Optimum);

        public bool HasDetailsConstrained => this.HasNamedResult(InspectionNamedResultEntryEnum.Constrained);

        public bool HasDetailsPreferred => this.HasNamedResult(InspectionNamedResultEntryEnum.Preferred);

        public bool HasDetailsRecommended => this.HasNamedResult(InspectionNamedResultEntryEnum.Recommended);

        public bool HasDetailsSelected => this.HasNamedResult(InspectionNamedResultEntryEnum.Selected);

        public bool HasDetailsPredicted => this.HasNamedResult(InspectionNamedResultEntryEnum.Predicted);

        /// <summary>
        /// A named result counts only when present and not null (the study records the current and
        /// predicted entries as null when their intervals are not given).
        /// </summary>
        private bool HasNamedResult(InspectionNamedResultEntryEnum resultEntryEnum, InspectionResults results = null)
        {
            // The optional argument lets GetNamedResult test the results being built, while the
            // HasDetails flags omit it and test the study's.
            results = results ?? this.InspectionResults;
            // The indexer is read only after ContainsKey confirms the key, and only a non-null
            // stored entry counts.
            return results != null && results.NamedResultsExpected.ContainsKey(resultEntryEnum) && results.NamedResultsExpected[resultEntryEnum] != null;
        }

        /// <summary>
        /// The table is shown only for a calculated study.
        /// </summary>
        public bool ShowResultDetailMatrix => this.InspectionStudy != null && this.InspectionStudy.IsCalculated;

        #endregion Properties

        #region Methods

        private InspectionResultsEntry GetNamedResult(InspectionNamedResultEntryEnum resultEntryEnum, InspectionResults results)
        {
            // Passing results on to HasNamedResult makes the check and the lookup use the same
            // results object.
            return this.HasNamedResult(resultEntryEnum, results) ? results.NamedResultsExpected[resultEntryEnum] : null;
        }

        private double? GetResultValue(InspectionResultsEntry entry, InspectionResultEntryComponentEnum resultType)
        {
            // The cast to double? gives both branches of the conditional a common type, so a
            // missing entry yields a null value instead of a number.
            return entry != null ? (double?)entry.GetResult(resultType) : null;
        }

        /// <summary>
        /// The rows for the given results (the study's own, or those of one non-financial): the
        /// interval, the total impact and its parts, each part's costs, and the probabilities of
        /// the study's failure kinds. Empty until the study is calculated.
        /// </summary>
        public ObservableCollection<DetailResultRow> GetResultDetailMatrix(InspectionResults results)
        {
            // Built fresh on each call, so the caller gets a new collection rather than an edited
            // one.
            ObservableCollection<DetailResultRow> list = new ObservableCollection<DetailResultRow>();
            // When the study is not calculated or no results are passed, the fields keep their
            // earlier entries, and an empty list is returned after the notifications below.
            if (this.ShowResultDetailMatrix && results != null)
            {
                // Filled before any row is built, because every GetDetailRow and
                // GetDetailRowIntervalDisplay call below reads these fields.
                this.current = this.GetNamedResult(InspectionNamedResultEntryEnum.Current, results);
                this.optimum = this.GetNamedResult(InspectionNamedResultEntryEnum.Optimum, results);
                this.constrained = this.GetNamedResult(InspectionNamedResultEntryEnum.Constrained, results);
                this.preferred = this.GetNamedResult(InspectionNamedResultEntryEnum.Preferred, results);
                this.recommended = this.GetNamedResult(InspectionNamedResultEntryEnum.Recommended, results);
                this.selected = this.GetNamedResult(InspectionNamedResultEntryEnum.Selected, results);
                this.predicted = this.GetNamedResult(InspectionNamedResultEntryEnum.Predicted, results);

                // A non-financial's own unit replaces the currency on the money rows.
                string uom = this.Defaults.CurrencySymbol;
                // Both levels are checked, so a non-financial without a definition keeps the
                // currency symbol.
                if (results.NonFinancial != null && results.NonFinancial.NonFinancialDefinition != null)
                {
                    uom = results.NonFinancial.NonFinancialDefinition.Unit;
                }

                // The interval row shows each entry's own DisplayInterval text instead of a
                // rounded number, with no left unit and the plural time-unit label on the right.
                list.Add(this.GetDetailRowIntervalDisplay(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.Interval"), string.Empty, this.Defaults.TimeUnitPluralLabel));

                // Header rows carry only a title and mark the start of a section; the four rows
                // below give the total impact followed by its direct, penalty and downtime parts.
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.BusinessImpactHeader")));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.BusinessImpact"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.TotalImpactCosts));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.DirectCosts"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.TotalImpactCostsDirect));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.PenaltyCosts"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.TotalImpactCostsPenalty));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.DowntimeImpact"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.TotalImpactCostsDowntime));

                // This header's translation takes the study's task name as an argument; the
                // inspection-cost rows follow the same total-then-parts pattern as the impact
                // section.
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.InspectionCostsHeader", this.InspectionStudy.TaskName)));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.InspectionCosts"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.InspectionCosts));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.DirectCosts"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.InspectionCostsDirect));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.PenaltyCosts"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.InspectionCostsPenalty));
                list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.DowntimeImpact"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.InspectionCostsDowntime));

                // The hidden-failure and prediction sections follow the study's options.
                if (this.InspectionStudy.HasFindingHiddenFailures)
                {
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.HiddenFailureRisksHeader")));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.HiddenFailureRisks"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.HiddenFailureRisks));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.DirectCosts"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.HiddenFailureRisksDirect));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.PenaltyCosts"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.HiddenFailureRisksPenalty));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.DowntimeImpact"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.HiddenFailureRisksDowntime));
                    // The dead-time row has no left unit and shows a percent sign on the right,
                    // while the two probability rows below have no units at all.
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.ProbabilityInFailedState"), string.Empty, "%", InspectionResultEntryComponentEnum.FractionalDeadTimePercent));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.ProbabilityFailureOnDemand"), string.Empty, string.Empty, InspectionResultEntryComponentEnum.ProbabilityFailureOnDemand));
                }

                // The prediction section lists two cost rows and then two unitless probabilities.
                if (this.InspectionStudy.HasMonitoringToPredictFailure)
                {
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.PredictedFailureRisksHeader")));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.OutsideLimitsCosts"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.OutsideLimitsCosts));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.OperationFailureRiskCosts"), uom, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.OperationFailureRiskCosts));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.ProbabilityFindingOutsideLimits"), string.Empty, string.Empty, InspectionResultEntryComponentEnum.ProbabilityFindingOutsideLimits));
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.ProbabilityOperationalFailure"), string.Empty, string.Empty, InspectionResultEntryComponentEnum.ProbabilityOperationalFailure));
                }

                // The custom-impact row takes its label and unit from the defaults rather than
                // from a translation or the unit chosen above, so it does not switch to a
                // non-financial's unit.
                if (this.InspectionStudy.CustomImpactInUse)
                {
                    list.Add(this.GetDetailRow(TranslationManager.GetTranslation("Inspection.Results.ResultsDetails.NonFinancialImpactHeader")));
                    list.Add(this.GetDetailRow(this.Defaults.CustomImpactLabel, this.Defaults.CustomImpactUnitLabel, this.Defaults.PerTimeUnitLabel, InspectionResultEntryComponentEnum.TotalCustomCosts));
                }
            }

            // Raised on every call, even when the list is empty, so views re-read the flags and
            // the matrix visibility after a study is calculated or cleared.
            this.OnPropertyChanged("HasDetailsCurrent");
            this.OnPropertyChanged("HasDetailsOptimum");
            this.OnPropertyChanged("HasDetailsConstrained");
            this.OnPropertyChanged("HasDetailsPreferred");
            this.OnPropertyChanged("HasDetailsRecommended");
            this.OnPropertyChanged("HasDetailsSelected");
            this.OnPropertyChanged("HasDetailsPredicted");
            this.OnPropertyChanged("ShowResultDetailMatrix");

            return list;
        }

        /// <summary>
        /// Each strategy column rounded by HybridRound; a strategy with no entry leaves its cell
        /// empty.
        /// </summary>
        private DetailResultRow GetDetailRow(string header, string leftUnit, string rightUnit, InspectionResultEntryComponentEnum resultComponent)
        {
            // Every strategy column goes through the same GetResultValue and HybridRound call with
            // the same arguments, so cells in a row use one rounding rule; IsHeaderRow false marks
            // a data row.
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = MathTools.HybridRound(this.GetResultValue(this.current, resultComponent), 4, 3).ToString(),
                Optimum = MathTools.HybridRound(this.GetResultValue(this.optimum, resultComponent), 4, 3).ToString(),
                Constrained = MathTools.HybridRound(this.GetResultValue(this.constrained, resultComponent), 4, 3).ToString(),
                Preferred = MathTools.HybridRound(this.GetResultValue(this.preferred, resultComponent), 4, 3).ToString(),
                Recommended = MathTools.HybridRound(this.GetResultValue(this.recommended, resultComponent), 4, 3).ToString(),
                Selected = MathTools.HybridRound(this.GetResultValue(this.selected, resultComponent), 4, 3).ToString(),
                Predicted = MathTools.HybridRound(this.GetResultValue(this.predicted, resultComponent), 4, 3).ToString(),
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// A section header: the name only.
        /// </summary>
        private DetailResultRow GetDetailRow(string header)
        {
            // A header row sets no labels or cells, so those keep their default values.
            return new DetailResultRow
            {
                Name = header,
                IsHeaderRow = true
            };
        }

        /// <summary>
        /// The intervals as each entry displays them.
        /// </summary>
        private DetailResultRow GetDetailRowIntervalDisplay(string header, string leftUnit, string rightUnit)
        {
            // The null-conditional reads leave the cell null for a strategy without an entry,
            // unlike GetDetailRow, which always builds a string through HybridRound and ToString.
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = this.current?.DisplayInterval,
                Optimum = this.optimum?.DisplayInterval,
                Selected = this.selected?.DisplayInterval,
                Constrained = this.constrained?.DisplayInterval,
                Preferred = this.preferred?.DisplayInterval,
                Recommended = this.recommended?.DisplayInterval,
                Predicted = this.predicted?.DisplayInterval,
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        #endregion Methods
    }
}
