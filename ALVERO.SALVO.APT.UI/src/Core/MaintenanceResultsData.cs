/*
 * Builds a bindable summary of one scenario's maintenance study results for display and charting.
 * GetResultsData reads the Optimum entries from the min, expected and max result dictionaries,
 * plus the expected Constrained and Selected entries. It orders the optimum intervals into
 * MinInterval and MaxInterval and copies rounded cost figures into plain properties. An
 * uncalculated study still gives an object holding only the scenario, study and selection flag,
 * with IncludeInChart false. IntervalRange formats the stored pair through HybridRound each time
 * it is read.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using System;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class MaintenanceResultsData : ObservableObject
    {
        #region Static methods
        /// <summary>
        /// Returns null for a missing scenario or study, otherwise a new instance; results are
        /// added only when the study's IsCalculated flag is set.
        /// </summary>
        public static MaintenanceResultsData GetResultsData(Scenario s, bool isSelected)
        {
            if (s == null || s.Study == null) return null;

            var study = s.Study as MaintenanceStudy;
            MaintenanceResultsData data = new MaintenanceResultsData();
            data.ResultScenario = s;
            data.MaintenanceStudy = study;
            data.IsSelectedScenario = isSelected;

            if (s.Study.IsCalculated)
            {
                data.IncludeInChart = true;
                MaintenanceResultsEntry minResults, expectedResults, maxResults, expectedConstrained, unRounded;

                // A missing key leaves that entry at its default. unRounded, which holds the
                // Selected entry, is checked before it is used for TotalImpact and
                // IntervalDifference.
                study.MaintenanceResults.NamedResultsMin.TryGetValue(MaintenanceNamedResultEntryEnum.Optimum, out minResults);
                study.MaintenanceResults.NamedResultsExpected.TryGetValue(MaintenanceNamedResultEntryEnum.Optimum, out expectedResults);
                study.MaintenanceResults.NamedResultsMax.TryGetValue(MaintenanceNamedResultEntryEnum.Optimum, out maxResults);
                study.MaintenanceResults.NamedResultsExpected.TryGetValue(MaintenanceNamedResultEntryEnum.Constrained, out expectedConstrained);
                study.MaintenanceResults.NamedResultsExpected.TryGetValue(MaintenanceNamedResultEntryEnum.Selected, out unRounded);

                // Ordering keeps MinInterval from exceeding MaxInterval: a min-sample interval of
                // 6 and a max-sample interval of 4 are stored as 4 and 6.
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

                data.MaintenanceAssetMinOptimum = minResults;
                data.MaintenanceAssetExpectedOptimum = expectedResults;
                data.MaintenanceAssetMaxOptimum = maxResults;
                data.MaintenanceAssetExpectedConstrainedOptimum = expectedConstrained;

                // TotalImpact is rounded at precision 4, unlike the precision 3 used for the other
                // figures, and stays null when no Selected entry exists.
                if (unRounded != null)
                {
                    data.TotalImpact = (MathTools.Round(unRounded.Total.Expected, 4));
                }

                // Each figure has its own try block, so a failure in one leaves that property at 0
                // without stopping the rest.
                try
                {
                    data.PremiumPaidForCompliance = MathTools.Round(study.MaintenanceResults.PremiumPaidForCompliance, 3);
                }
                catch (Exception)
                {

                }
                try
                {
                    data.PremiumPaidForShine = MathTools.Round(study.MaintenanceResults.PremiumPaidForShine, 3);

                }
                catch (Exception)
                {

                }

                try
                {
                    data.CostOfUncertainty = MathTools.Round(study.MaintenanceResults.CostOfUncertainty, 3);
                }
                catch (Exception)
                {

                }

                try
                {
                    // This is the Selected expected total minus the Optimum expected total at
                    // precision 3; for example, 52.5 minus 50 gives 2.5. It stays 0 when either
                    // entry is missing.
                    if (unRounded != null
                        && study.MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Optimum)
                        && study.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum] != null)
                    {
                        data.IntervalDifference = MathTools.Round((unRounded.Total.Expected - study.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Total.Expected), 3);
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
        public MaintenanceStudy MaintenanceStudy { get; set; }
        public MaintenanceResultsEntry MaintenanceAssetMinOptimum { get; set; }
        public MaintenanceResultsEntry MaintenanceAssetExpectedOptimum { get; set; }
        public MaintenanceResultsEntry MaintenanceAssetMaxOptimum { get; set; }
        public MaintenanceResultsEntry MaintenanceAssetExpectedConstrainedOptimum { get; set; }
        public double MinInterval { get; set; }
        public double MaxInterval { get; set; }
        /// <summary>
        /// Rounding happens on read, so the stored values keep full precision while the text shows
        /// each end after HybridRound with arguments 4 and 3.
        /// </summary>
        public string IntervalRange
        {
            get { return $"{MathTools.HybridRound(MinInterval, 4, 3)} - {MathTools.HybridRound(MaxInterval, 4, 3)}"; }

        }
        public double PremiumPaidForCompliance { get; set; }
        public double PremiumPaidForShine { get; set; }
        public double CostOfUncertainty { get; set; }
        public double IntervalDifference { get; set; }
        public double NonFinancialImpact { get; set; }
        public double? TotalImpact { get; set; }
        private bool includeInChart;
        /// <summary>
        /// Raises OnPropertyChanged on each set, so bindings follow any toggle made after
        /// GetResultsData has set it true for a calculated study.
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
