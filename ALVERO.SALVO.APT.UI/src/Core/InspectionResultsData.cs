/*
 * Builds a flat, bindable summary of one scenario's inspection study results for display and
 * charting. GetResultsData reads the Optimum entries from the study's min, expected and max result
 * dictionaries. It also reads the expected Constrained and Selected entries, orders the two
 * optimum intervals into MinInterval and MaxInterval, and copies rounded cost figures into plain
 * properties. A scenario whose study is not yet calculated still yields an object, holding only
 * the scenario, study and selection flag, with IncludeInChart left false. IncludeInChart is the
 * only property that raises a change notification; the others are set once while the object is
 * built.
 */
using ALVERO.SALVO.Common;
using System;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Inspection;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class InspectionResultsData : ObservableObject
    {
        #region Static methods
        /// <summary>
        /// Returns null when there is no scenario or study; otherwise it returns a new instance
        /// whose result figures are filled only when the study reports itself calculated.
        /// </summary>
        public static InspectionResultsData GetResultsData(Scenario s, bool isSelected)
        {
            if (s == null || s.Study == null) return null;

            var study = s.Study as InspectionStudy;
            InspectionResultsData data = new InspectionResultsData();
            data.ResultScenario = s;
            data.InspectionStudy = study;
            data.IsSelectedScenario = isSelected;

            // Only a calculated study contributes results, and setting IncludeInChart here is what
            // admits the entry to a chart; uncalculated scenarios keep the default false.
            if (s.Study.IsCalculated)
            {
                data.IncludeInChart = true;
                // TryGetValue leaves an entry at its default when its key is absent. The Selected
                // entry is held as unRounded and feeds both TotalImpact and IntervalDifference.
                InspectionResultsEntry minResults, expectedResults, maxResults, expectedConstrained, unRounded;

                study.InspectionResults.NamedResultsMin.TryGetValue(InspectionNamedResultEntryEnum.Optimum, out minResults);
                study.InspectionResults.NamedResultsExpected.TryGetValue(InspectionNamedResultEntryEnum.Optimum, out expectedResults);
                study.InspectionResults.NamedResultsMax.TryGetValue(InspectionNamedResultEntryEnum.Optimum, out maxResults);
                study.InspectionResults.NamedResultsExpected.TryGetValue(InspectionNamedResultEntryEnum.Constrained, out expectedConstrained);
                study.InspectionResults.NamedResultsExpected.TryGetValue(InspectionNamedResultEntryEnum.Selected, out unRounded);

                // The min-sample optimum does not always have the smaller interval, so the pair is
                // ordered. With min 12 and max 8, MinInterval becomes 8 and MaxInterval 12, which
                // keeps IntervalRange ascending.
                if (minResults.Interval > maxResults.Interval)
                {
                    data.MinInterval = (maxResults.Interval);
                    data.MaxInterval = (minResults.Interval);
                }
                else
                {
                    data.MinInterval = (minResults.Interval);
                    data.MaxInterval = (maxResults.Interval);
                }

                data.InspectionAssetMinOptimum = minResults;
                data.InspectionAssetExpectedOptimum = expectedResults;
                data.InspectionAssetMaxOptimum = maxResults;
                data.InspectionAssetExpectedConstrainedOptimum = expectedConstrained;

                // TotalImpact is nullable, so when there is no Selected entry it stays null rather
                // than 0.
                if (unRounded != null)
                {
                    data.TotalImpact = (MathTools.Round(unRounded.Total.Expected, 3));
                }

                // Each figure is read in its own try block, so a failure while reading or rounding
                // one leaves that property at 0 and the remaining figures are still filled.
                try
                {
                    data.PremiumPaidForCompliance = MathTools.Round(study.InspectionResults.PremiumPaidForCompliance, 3);
                }
                catch (Exception)
                {

                }
                try
                {
                    data.PremiumPaidForShine = MathTools.Round(study.InspectionResults.PremiumPaidForShine, 3);

                }
                catch (Exception)
                {

                }

                try
                {
                    data.CostOfUncertainty = MathTools.Round(study.InspectionResults.CostOfUncertainty, 3);
                }
                catch (Exception)
                {

                }

                try
                {
                    // The difference needs both the Selected entry and a non-null expected Optimum
                    // entry. For example, a selected expected total of 105.25 and an optimum of
                    // 100 give 5.25, rounded at precision 3.
                    if (unRounded != null
                        && study.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Optimum)
                        && study.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum] != null)
                    {
                        data.IntervalDifference = MathTools.Round((unRounded.Total.Expected - study.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Total.Expected), 3);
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
        public InspectionStudy InspectionStudy { get; set; }
        public InspectionResultsEntry InspectionAssetMinOptimum { get; set; }
        public InspectionResultsEntry InspectionAssetExpectedOptimum { get; set; }
        public InspectionResultsEntry InspectionAssetMaxOptimum { get; set; }
        public InspectionResultsEntry InspectionAssetExpectedConstrainedOptimum { get; set; }
        public double MinInterval { get; set; }
        public double MaxInterval { get; set; }
        /// <summary>
        /// Formats the raw doubles with no rounding, so MinInterval 8 and MaxInterval 12 give "8 -
        /// 12"; the Lifespan and Maintenance counterparts pass their values through HybridRound
        /// first.
        /// </summary>
        public string IntervalRange
        {
            get { return $"{MinInterval} - {MaxInterval}"; }

        }
        public double PremiumPaidForCompliance { get; set; }
        public double PremiumPaidForShine { get; set; }
        public double CostOfUncertainty { get; set; }
        public double IntervalDifference { get; set; }
        public double NonFinancialImpact { get; set; }
        public double? TotalImpact { get; set; }
        private bool includeInChart;
        /// <summary>
        /// Raises OnPropertyChanged on every set, even when the value is unchanged, so bound views
        /// see any change made after construction.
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
