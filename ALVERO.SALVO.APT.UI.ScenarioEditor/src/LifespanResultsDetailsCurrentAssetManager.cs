/*
 * Builds the detail grid for a current-asset result set. GetResultDetailMatrix picks out up to
 * seven named result entries into instance fields, then turns each cost or performance component
 * into a DetailResultRow with one formatted value per entry, grouped under header rows. The
 * GetDetailRow overloads read those fields, so the fields must be reset and filled before any row
 * is built, and the method does it in that order. The HasDetails flags query whichever result set
 * was last passed in, or the study's CurrentAssetResults from construction, and their change
 * notices are raised after each rebuild. Rows are produced only for a calculated study; otherwise
 * an empty collection is returned.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Manages the rules for a display on the current asset results grid
    /// </summary>
    public class LifespanResultsDetailsCurrentAssetManager : ValidateAndNotifyObject
    {
        private ViewModelDefaults defaults = null;
        private LifespanStudy lifespanStudy = null;
        /// <summary>
        /// Set from the study in the constructor and replaced by each GetResultDetailMatrix call;
        /// the HasDetails flags read it.
        /// </summary>
        private LifespanPreCyclicResults selectedCurrentAssetResults = null;

        /// <summary>
        /// Entries for the named results of the set being built; each stays null where the set
        /// lacks that name.
        /// </summary>
        private LifespanPreCyclicResultsEntry current = null;
        private LifespanPreCyclicResultsEntry optimum = null;
        private LifespanPreCyclicResultsEntry constrained = null;
        private LifespanPreCyclicResultsEntry preferred = null;
        private LifespanPreCyclicResultsEntry recommended = null;
        private LifespanPreCyclicResultsEntry selected = null;
        private LifespanPreCyclicResultsEntry predicted = null;


        /// <summary>
        /// LifespanStudy is assigned first because the last line reads CurrentAssetResults through
        /// it, so a null study fails here.
        /// </summary>
        public LifespanResultsDetailsCurrentAssetManager(ViewModelDefaults defaults, LifespanStudy study)
        {
            LifespanStudy = study;
            Defaults = defaults;

            selectedCurrentAssetResults = LifespanStudy.CurrentAssetResults;
        }

        public ViewModelDefaults Defaults
        {
            get { return defaults; }
            set { defaults = value; }
        }

        public LifespanStudy LifespanStudy
        {
            set
            {
                lifespanStudy = value;
            }
            get
            {
                return lifespanStudy;
            }
        }


        #region Results - Current Asset
        public LifespanPreCyclicResults SelectedCurrentAssetResults
        {
            get
            {
                return selectedCurrentAssetResults;
            }
        }
        #endregion

        /// <summary>
        /// Like every HasDetails flag, this calls HasNamedResult without a results argument, so it
        /// describes SelectedCurrentAssetResults and throws if that is null.
        /// </summary>
        public Boolean HasDetailsCurrent
        {
            get { return HasNamedResult(NamedResultEntryEnum.Current); }

        }

     
        public Boolean HasDetailsOptimum
        {
            get { return HasNamedResult(NamedResultEntryEnum.Optimum); }
           
        }

        public Boolean HasDetailsConstrained
        {
            get { return HasNamedResult(NamedResultEntryEnum.Constrained); }
           
        }
        public Boolean HasDetailsPreferred
        {
            get { return HasNamedResult(NamedResultEntryEnum.Preferred); }


        }

        public Boolean HasDetailsRecommended
        {
            get { return HasNamedResult(NamedResultEntryEnum.Recommended); }


        }

        public Boolean HasDetailsSelected
        {
            get { return HasNamedResult(NamedResultEntryEnum.Selected); }

        }

        public Boolean HasDetailsPredicted
        {
            get { return HasNamedResult(NamedResultEntryEnum.Predicted); }
        }

        /// <summary>
        /// An explicit results argument takes priority; passing null behaves the same as omitting
        /// it and falls back to the selected set.
        /// </summary>
        private Boolean HasNamedResult(NamedResultEntryEnum resultEntryEnum, LifespanPreCyclicResults results = null)
        {
            if (results != null)
            {
                return results.HasNamedResult(resultEntryEnum);
            }
            else
            {

                return SelectedCurrentAssetResults.HasNamedResult(resultEntryEnum);
            }
            
        }

        /// <summary>
        /// True only for a non-null, calculated study; this gates all row building in
        /// GetResultDetailMatrix.
        /// </summary>
        public Boolean ShowResultDetailMatrix
        {
            get
            {
                if (LifespanStudy != null && LifespanStudy.IsCalculated)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }


        }

        /// <summary>
        /// A missing named entry yields null instead of a lookup; how that prints depends on the
        /// formatting overload that receives it.
        /// </summary>
        private Double? GetResultValue(LifespanPreCyclicResultsEntry entry, CurrentAssetResultEntryComponentEnum resultType)
        {
            if (entry != null)
            {

                return entry.GetResult(resultType);

            }

            return null;
        }

        /// <summary>
        /// Stores results as the selected set even when no rows are built, so the HasDetails flags
        /// describe it afterwards; when the study is calculated, results is dereferenced and must
        /// not be null.
        /// </summary>
        public ObservableCollection<DetailResultRow> GetResultDetailMatrix(LifespanPreCyclicResults results)
        {
            selectedCurrentAssetResults = results;

            ObservableCollection<DetailResultRow> resultDetailsOutput = new ObservableCollection<DetailResultRow>();


            if (ShowResultDetailMatrix)
            {

                #region Storage ResultDetailMatrix

                // Clear the previous call's entries; otherwise a name absent from this set would
                // keep showing the earlier set's figures.
                current = null;
                optimum = null;
                constrained = null;
                preferred = null;
                recommended = null;
                selected = null;
                predicted = null;

                // Money rows default to the currency symbol and switch to the non-financial
                // definition's unit when the set has one.
                string nonFinancialUnits = Defaults.CurrencySymbol;
                if (results.NonFinancial?.NonFinancialDefinition != null)
                {
                    nonFinancialUnits = results.NonFinancial.NonFinancialDefinition.Unit;
                }

                // Each entry is read from NamedResultsExpected only after HasNamedResult reports
                // it present; otherwise its field stays null.
                if (HasNamedResult(NamedResultEntryEnum.Current, results))
                {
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
                if (HasNamedResult(NamedResultEntryEnum.Predicted, results))
                {
                    predicted = results.NamedResultsExpected[NamedResultEntryEnum.Predicted];
                }
                #endregion

                #region BusinessImpact
                // The interval row must come after the entries are filled; it shows each entry's
                // DisplayInterval text with the singular time unit on the left.
                resultDetailsOutput.Add(GetDetailRowIntervalDisplay(TranslationManager.GetTranslation(@"Lifespan.CurrentAssetResults.ResultsDetails.Interval"), Defaults.TimeUnitSingularLabel, ""));

                // Header rows carry only a translated name and open each of the four sections that
                // follow.
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation(@"Lifespan.CurrentAssetResults.ResultsDetails.BusinessImpactHeader")));
                // This three-argument overload puts the unit on the left with an empty right
                // label, and HybridRound receives sigFigs 4 and dp 4.
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.BusinessImpact"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.PenaltyCosts));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.DirectCosts"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.DirectCosts));
                
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.PenaltyCosts"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.PenaltyCosts));

                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.DowntimeImpact"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.DowntimeCosts));
                #endregion

                #region Operating Costs

                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.OperatingCostsHeader")));
                
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.OperatingCost"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.OperatingCostTotal));

                
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.ExpenditureRateAtPlannedReplace"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.OperatingCostAtReplacement));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.DiscreteExpendituresAvg"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.LumpyCost));
                #endregion

                #region Risk Reliability

                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.RiskReliabilityHeader")));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.UnplannedDirectCosts"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.UnplannedDirectCosts));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.UnplannedPenaltyCosts"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.UnplannedPenaltyCosts));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.UnplannedDowntimeImpact"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.UnplannedDowntimeCosts));

                // Percentage rows put the unit on the right and leave the left label empty, the
                // reverse of the money rows.
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.PercentSurviving"), "", "%", CurrentAssetResultEntryComponentEnum.SurvivalPercent));

                // Mtbf is labelled on the right with the plural time unit, for example "120 years"
                // style text if that label were "years".
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.MeanTimeBetweenPatchContinue"), "", Defaults.TimeUnitPluralLabel, CurrentAssetResultEntryComponentEnum.Mtbf));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.PatchContinueDirectCosts"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.PatchContinueDirectCosts));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.PatchContinuePenaltyCosts"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.PatchContinuePenaltyCosts));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.PatchContinueDowntimeImpact"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.PatchContinueDowntimeCosts));
                #endregion

                #region Asset Performance

                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.AsetPerformanceHeader")));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.FallingPerformanceCost"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.FallingPerformance));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.FallingPerformanceEffPercentage"), "", "%", CurrentAssetResultEntryComponentEnum.FallingPerformanceEfficiencyPercentage));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.FallingPerformanceAtReplaceCost"), nonFinancialUnits, CurrentAssetResultEntryComponentEnum.FallingPerformanceAtReplacement));
                resultDetailsOutput.Add(GetDetailRow(TranslationManager.GetTranslation("Lifespan.CurrentAssetResults.ResultsDetails.FallingPerforamnceAtReplaceEff"), "", "%", CurrentAssetResultEntryComponentEnum.FallingPerformanceAtReplacementEfficiencyPercentage));

                #endregion


            }
            // Notices fire whether or not rows were built, so bindings re-read the flags for the
            // new set even when the returned collection is empty.
            OnPropertyChanged("HasDetailsCurrent");
            OnPropertyChanged("HasDetailsOptimum");
            OnPropertyChanged("HasDetailsConstrained");
            OnPropertyChanged("HasDetailsPreferred");
            OnPropertyChanged("HasDetailsRecommended");
            OnPropertyChanged("HasDetailsSelected");
            OnPropertyChanged("ShowResultDetailMatrix");
            OnPropertyChanged("HasDetailsPredicted");
            // A new collection is returned on each call, so the caller must rebind to it instead
            // of expecting an in-place update.
            return resultDetailsOutput;
        }

        /// <summary>
        /// Each of the seven columns is HybridRound(value, sigFigs, dp) turned into text for its
        /// entry field, so the result depends on the fields filled by GetResultDetailMatrix; dp
        /// defaults to 4.
        /// </summary>
        private DetailResultRow GetDetailRow(String header, String leftUnit, String rightUnit, CurrentAssetResultEntryComponentEnum resultComponent, Int32 sigFigs, Int32 dp = 4)
        {
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = (Maths.MathTools.HybridRound(GetResultValue(current, resultComponent), sigFigs, dp).ToString()),
                Optimum = Maths.MathTools.HybridRound(GetResultValue(optimum, resultComponent), sigFigs, dp).ToString(),
                Constrained = Maths.MathTools.HybridRound(GetResultValue(constrained, resultComponent), sigFigs, dp).ToString(),
                Preferred = Maths.MathTools.HybridRound(GetResultValue(preferred, resultComponent), sigFigs, dp).ToString(),
                Recommended = Maths.MathTools.HybridRound(GetResultValue(recommended, resultComponent), sigFigs, dp).ToString(),
                Selected = Maths.MathTools.HybridRound(GetResultValue(selected, resultComponent), sigFigs, dp).ToString(),
                Predicted = Maths.MathTools.HybridRound(GetResultValue(predicted, resultComponent), sigFigs, dp).ToString(),
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// Uses each entry's DisplayInterval text as is; the null-conditional gives a null text for
        /// an absent entry instead of throwing.
        /// </summary>
        private DetailResultRow GetDetailRowIntervalDisplay(String header, String leftUnit, String rightUnit)
        {
            var ans = new DetailResultRow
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

            return ans;
        }

        /// <summary>
        /// Formats each value with a composite format string; a null value passed as the argument
        /// formats as empty text.
        /// </summary>
        private DetailResultRow GetDetailRow(String header, String leftUnit, String rightUnit, CurrentAssetResultEntryComponentEnum resultComponent, String format)
        {
            return new DetailResultRow
            {
                Name = header,
                LeftLabel = leftUnit,
                Current = String.Format(format, GetResultValue(current, resultComponent)),
                Optimum = String.Format(format, GetResultValue(optimum, resultComponent)),
                Selected = String.Format(format, GetResultValue(selected, resultComponent)),
                Constrained = String.Format(format, GetResultValue(constrained, resultComponent)),
                Preferred = String.Format(format, GetResultValue(preferred, resultComponent)),
                Recommended = String.Format(format, GetResultValue(recommended, resultComponent)),
                Predicted = String.Format(format, GetResultValue(predicted, resultComponent)),
                RightLabel = rightUnit,
                IsHeaderRow = false
            };
        }

        /// <summary>
        /// Fixes sigFigs at 4, and dp then takes its default of 4.
        /// </summary>
        private DetailResultRow GetDetailRow(String header, String leftUnit, String rightUnit, CurrentAssetResultEntryComponentEnum resultComponent)
        {
            return GetDetailRow(header, leftUnit, rightUnit, resultComponent, 4);
        }

        /// <summary>
        /// Unit on the left, empty right label, same rounding as the four-argument overload.
        /// </summary>
        private DetailResultRow GetDetailRow(String header, String leftUnit, CurrentAssetResultEntryComponentEnum resultComponent)
       {
           return GetDetailRow(header, leftUnit, "", resultComponent, 4);
       }

       /// <summary>
       /// Both unit labels empty, same rounding as the other value overloads.
       /// </summary>
       private DetailResultRow GetDetailRow(String header, CurrentAssetResultEntryComponentEnum resultComponent)
       {
           return GetDetailRow(header, "", "", resultComponent, 4);
       }

        /// <summary>
        /// Header row: IsHeaderRow is true and every value and unit text stays null.
        /// </summary>
        private DetailResultRow GetDetailRow(String header)
        {
            return new DetailResultRow
            {
                Name = header,
                IsHeaderRow = true
            };
        }

    }
}
