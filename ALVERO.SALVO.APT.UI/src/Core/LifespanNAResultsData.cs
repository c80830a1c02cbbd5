/*
 * Builds a bindable summary of the new-asset results of one scenario's lifespan study, for display
 * and charting. GetResultsData reads the Optimum entries from the min, expected and max new-asset
 * result dictionaries, along with the expected Constrained and Selected entries. It orders the two
 * optimum intervals into MinInterval and MaxInterval with matching RTF flags, and copies rounded
 * cost figures into plain properties. The private display properties turn the interval pair into
 * IntervalRange, showing LifespanStudy.RTFTerm in place of a flagged number. Results are filled
 * only when both the study and its new asset report being calculated, and IncludeInChart is the
 * only property that notifies bindings.
 */
using ALVERO.SALVO.Common;
using System;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class LifespanNAResultsData : ObservableObject
    {
        #region Static methods
        /// <summary>
        /// Returns null only for a missing scenario or study; unlike the current-asset counterpart
        /// there is no asset check, so an instance is returned whenever both are present.
        /// </summary>
        public static LifespanNAResultsData GetResultsData(Scenario s, bool isSelected)
        {
            if (s == null || s.Study == null) return null;

            var study = s.Study as LifespanStudy;
            LifespanNAResultsData data = new LifespanNAResultsData();
            data.IsSelectedScenario = isSelected;
            data.LifespanStudy = study;
            data.NewAsset = study.NewAsset;
            data.ResultScenario = s;
            data.LifespanStudy = study;
            data.NewAsset = study.NewAsset;

            // Both flags are required. A study that is calculated but lacks new-asset results
            // yields an object with IncludeInChart false, both intervals at 0 and TotalImpact
            // null.
            if (study.IsCalculated && study.IsNewAssetCalculated)
            {
                data.IncludeInChart = true;
                LifespanCyclicResultsEntry minCyclicResults, expectedCyclicResults, maxCyclicResults, expectedConstrained, unRounded;

                // TryGetValue leaves an entry null when its key is absent; min and max are
                // dereferenced below without a check, so both must exist once the study is
                // calculated. The keys read first (MinimumTotalCost, ExpectedPenalty,
                // ExpectedUnroundedTotal) are never filled by the calculation (LifespanStudyTests),
                // so the optimum, constrained and selected entries that it does fill are read.
                study.NewAssetResults.NamedResultsMin.TryGetValue(NamedResultEntryEnum.Optimum, out minCyclicResults);
                study.NewAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Optimum, out expectedCyclicResults);
                study.NewAssetResults.NamedResultsMax.TryGetValue(NamedResultEntryEnum.Optimum, out maxCyclicResults);
                study.NewAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Constrained, out expectedConstrained);
                study.NewAssetResults.NamedResultsExpected.TryGetValue(NamedResultEntryEnum.Selected, out unRounded);

                // The pair is ordered by Interval, and each RTF flag follows its interval. For
                // example, with min 20 and max 14, MinInterval 14 takes the max entry's IsRTF(Max)
                // and MaxInterval 20 takes the min entry's IsRTF(Min).
                if (minCyclicResults.Interval > maxCyclicResults.Interval)
                {
                    data.MinInterval = (maxCyclicResults.Interval);
                    data.MaxInterval = (minCyclicResults.Interval);
                    data.MinIntervalIsRTF = maxCyclicResults.IsRTF(SampleRangeValueType.Max);
                    data.MaxIntervalIsRTF = minCyclicResults.IsRTF(SampleRangeValueType.Min);
                }
                else
                {
                    data.MinInterval = (minCyclicResults.Interval);
                    data.MaxInterval = (maxCyclicResults.Interval);
                    data.MinIntervalIsRTF = minCyclicResults.IsRTF(SampleRangeValueType.Min);
                    data.MaxIntervalIsRTF = maxCyclicResults.IsRTF(SampleRangeValueType.Max);
                }

                data.LifespanAssetMinOptimum = minCyclicResults;
                data.LifespanAssetExpectedOptimum = expectedCyclicResults;
                data.LifespanAssetMaxOptimum = maxCyclicResults;
                data.LifespanAssetExpectedConstrainedOptimum = expectedConstrained;

                // With no Selected entry, TotalImpact keeps its null default; here and below, the
                // result values are cast to double before they reach MathTools.Round.
                if (unRounded != null)
                {
                    data.TotalImpact = (MathTools.Round((double)unRounded.Total.Expected, 3));
                }

                // Separate try blocks isolate each figure, so a throw while reading or rounding
                // one leaves only that property at 0.
                try
                {
                    data.PremiumPaidForCompliance = MathTools.Round((double)study.NewAssetResults.PremiumPaidForCompliance, 3);
                }
                catch (Exception)
                {

                }
                try
                {
                    data.PremiumPaidForShine = MathTools.Round((double)study.NewAssetResults.PremiumPaidForShine, 3);

                }
                catch (Exception)
                {

                }

                try
                {
                    data.CostOfUncertainty = MathTools.Round((double)study.NewAssetResults.CostOfUncertainty, 3);
                }
                catch (Exception)
                {

                }

                try
                {
                    // Subtracts the optimum expected total from the selected one and rounds at
                    // precision 3; for example, 88.4 minus 80 gives 8.4. Without both entries,
                    // IntervalDifference stays 0.
                    if (unRounded != null
                        && study.NewAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Optimum)
                        && study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum] != null)
                    {
                        data.IntervalDifference = MathTools.Round((unRounded.Total.Expected - study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.Optimum].Total.Expected), 3);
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
        public LifespanAsset NewAsset { get; set; }
        public LifespanCyclicResultsEntry LifespanAssetMinOptimum { get; set; }
        public LifespanCyclicResultsEntry LifespanAssetExpectedOptimum { get; set; }
        public LifespanCyclicResultsEntry LifespanAssetMaxOptimum { get; set; }
        public LifespanCyclicResultsEntry LifespanAssetExpectedConstrainedOptimum { get; set; }
        public double MinInterval { get; set; }
        public double MaxInterval { get; set; }
        /// <summary>
        /// Written only by GetResultsData; when true, the matching display property returns
        /// LifespanStudy.RTFTerm instead of the rounded interval.
        /// </summary>
        private bool MinIntervalIsRTF { get; set; }
        private bool MaxIntervalIsRTF { get; set; }
        /// <summary>
        /// Depends on LifespanStudy being set when the flag is true; otherwise the interval passes
        /// through HybridRound with arguments 4 and 3 and is converted to text.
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
        /// Combines both display strings with " - ", so a flagged end shows RTFTerm while the other
        /// end keeps its number.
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
        public double? TotalImpact { get; set; }
        private bool includeInChart;
        /// <summary>
        /// Each set raises OnPropertyChanged whether or not the value changed, which lets bound
        /// chart views follow toggles made after construction.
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
