/*
 * Builds a bindable summary of the current-asset results of one scenario's lifespan study, for
 * display and charting. GetResultsData returns null when the scenario, its study or the study's
 * current asset is missing. Otherwise it reads the Optimum entries from the min, expected and max
 * result dictionaries, plus the expected Constrained and Selected entries. The two optimum
 * replacement periods are ordered into MinInterval and MaxInterval, each with an RTF flag. The
 * private display properties turn these into the IntervalRange text, substituting
 * LifespanStudy.RTFTerm wherever a flag is set. Only IncludeInChart raises a change notification.
 */
using System;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class LifespanCAResultsData : ObservableObject
    {
        #region Static methods
        /// <summary>
        /// Returns null for a missing scenario or study; otherwise it builds an instance that
        /// copies isSelected, and fills in results only when the study's IsCalculated flag is set.
        /// </summary>
        public static LifespanCAResultsData GetResultsData(Scenario s, bool isSelected)
        {
            if (s == null || s.Study == null) return null;

            var study = s.Study as LifespanStudy;

            // Unlike the new-asset counterpart, a study with no current asset yields null, so
            // callers must handle null even when the scenario and study are present.
            if (!study.HasCurrentAsset) return null;

            LifespanCAResultsData data = new LifespanCAResultsData();
            data.IsSelectedScenario = isSelected;
            data.LifespanStudy = study;
            data.CurrentAsset = study.CurrentAsset;
            data.ResultScenario = s;

            if (s.Study.IsCalculated)
            {
                data.IncludeInChart = true;
                LifespanPreCyclicResultsEntry minCyclicResults, expectedCyclicResults, maxCyclicResults, expectedConstrained, unRounded;

                // Missing keys leave entries null; min and max are dereferenced unchecked in the
                // ordering step. The keys read first (MinimumTotalCost, ExpectedPenalty,
                // ExpectedUnroundedTotal) are never filled by the calculation (LifespanStudyTests),
                // so the optimum, constrained and selected entries that it does fill are read.
                study.CurrentAssetResults.NamedResultsMin.TryGetValue(NamedResultEntryEnum.Optimum, out minCyclicResults);
                study.CurrentAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Optimum, out expectedCyclicResults);
                study.CurrentAssetResults.NamedResultsMax.TryGetValue(NamedResultEntryEnum.Optimum, out maxCyclicResults);
                study.CurrentAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Constrained, out expectedConstrained);
                study.CurrentAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Selected, out unRounded);

                // Ordering uses ReplacementPeriod rather than Interval, and each RTF flag travels
                // with its period. For example, with a min period of 15 and a max of 10,
                // MinInterval 10 is flagged by the max entry's IsRTF(Max), and MaxInterval 15 by
                // the min entry's IsRTF(Min).
                if (minCyclicResults.ReplacementPeriod > maxCyclicResults.ReplacementPeriod)
                {
                    data.MinInterval = (maxCyclicResults.ReplacementPeriod);
                    data.MaxInterval = (minCyclicResults.ReplacementPeriod);
                    data.MinIntervalIsRTF = maxCyclicResults.IsRTF(SampleRangeValueType.Max);
                    data.MaxIntervalIsRTF = minCyclicResults.IsRTF(SampleRangeValueType.Min);
                }
                else
                {
                    data.MinInterval = (minCyclicResults.ReplacementPeriod);
                    data.MaxInterval = (maxCyclicResults.ReplacementPeriod);
                    data.MinIntervalIsRTF = minCyclicResults.IsRTF(SampleRangeValueType.Min);
                    data.MaxIntervalIsRTF = maxCyclicResults.IsRTF(SampleRangeValueType.Max);
                }

                data.CurrentAssetMinOptimum = minCyclicResults;
                data.CurrentAssetExpectedOptimum = expectedCyclicResults;
                data.CurrentAssetMaxOptimum = maxCyclicResults;
                data.CurrentAssetExpectedConstrainedOptimum = expectedConstrained;

                // TotalImpact is a plain double here, so with no Selected entry it stays 0 rather
                // than null as in the other result types.
                if (unRounded != null)
                {
                    data.TotalImpact = (MathTools.Round(unRounded.Total.Expected, 3));
                }

                // Each figure sits in its own try block, so a failing read or rounding leaves only
                // that property at 0 and the later figures are still set.
                try
                {
                    data.PremiumPaidForCompliance = MathTools.Round(study.CurrentAssetResults.PremiumPaidForCompliance, 3);
                }
                catch (Exception)
                {

                }
                try
                {
                    data.PremiumPaidForShine = MathTools.Round(study.CurrentAssetResults.PremiumPaidForShine, 3);

                }
                catch (Exception)
                {

                }

                try
                {
                    data.CostOfUncertainty = MathTools.Round(study.CurrentAssetResults.CostOfUncertainty, 3);
                }
                catch (Exception)
                {

                }

                try
                {
                    // IntervalDifference is the Selected expected total minus the Optimum expected
                    // total, rounded at precision 3; for example, 210.5 minus 200 gives 10.5. It
                    // stays 0 unless both entries exist.
                    if (unRounded != null 
                        && study.CurrentAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Optimum)
                        && study.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum] != null)
                    {
                        data.IntervalDifference = MathTools.Round((unRounded.Total.Expected - study.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Total.Expected), 3);
                    }
                }
                catch (Exception)
                {

                }
            }

            return data;
        }
        #endregion

        #region Public properties
        public Scenario ResultScenario { get; set; }
        public LifespanStudy LifespanStudy { get; set; }
        public LifespanPreCyclicAsset CurrentAsset { get; set; }
        public LifespanPreCyclicResultsEntry CurrentAssetMinOptimum { get; set; }
        public LifespanPreCyclicResultsEntry CurrentAssetExpectedOptimum { get; set; }
        public LifespanPreCyclicResultsEntry CurrentAssetMaxOptimum { get; set; }
        public LifespanPreCyclicResultsEntry CurrentAssetExpectedConstrainedOptimum { get; set; }
        public double MinInterval { get; set; }
        public double MaxInterval { get; set; }
        /// <summary>
        /// Set only by GetResultsData; a true flag makes the matching display property show RTFTerm
        /// instead of a number.
        /// </summary>
        private bool MinIntervalIsRTF { get; set; }
        private bool MaxIntervalIsRTF { get; set; }
        /// <summary>
        /// Reads LifespanStudy.RTFTerm, so LifespanStudy must already be set whenever the flag is
        /// true; an unflagged value goes through HybridRound with arguments 4 and 3 and is then
        /// converted to text.
        /// </summary>
        private string MinIntervalDisplay
        {
            get
            {
                if (MinIntervalIsRTF) return LifespanStudy.RTFTerm;
                return MathTools.HybridRound(this.MinInterval, 4, 3).ToString();
            }
        }
        private string MaxIntervalDisplay
        {
            get
            {
                if (MaxIntervalIsRTF) return LifespanStudy.RTFTerm;
                return MathTools.HybridRound(this.MaxInterval, 4, 3).ToString();
            }
        }
        /// <summary>
        /// Joins the two display strings with " - ", so an RTF flag on one end replaces only that
        /// end's number with RTFTerm.
        /// </summary>
        public string IntervalRange
        {
            get { return $"{MinIntervalDisplay} - {MaxIntervalDisplay}"; }

        }
        public double PremiumPaidForCompliance { get; set; }
        public double PremiumPaidForShine { get; set; }
        public double CostOfUncertainty { get; set; }
        public double IntervalDifference { get; set; }
        public double NonFinancialImpact { get; set; }
        public double TotalImpact { get; set; }
        private bool includeInChart;
        /// <summary>
        /// Every set raises OnPropertyChanged, even when the value is unchanged; GetResultsData
        /// sets it to true only for calculated studies.
        /// </summary>
        public bool IncludeInChart
        {
            get
            {
                return includeInChart;
            }
            set
            {
                includeInChart = value;
                OnPropertyChanged("IncludeInChart");
            }
        }

        public bool IsSelectedScenario { get; set; }
        #endregion
    }
}
