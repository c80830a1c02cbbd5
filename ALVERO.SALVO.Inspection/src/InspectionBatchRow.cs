/*
 * Presents one inspection decision and its study as a batch row. It exposes whether the decision
 * and its hidden-failure and failure-prediction inputs may be edited. Once the study is calculated
 * and its results analysed, it reads optimum, constrained, recommended and selected timings and
 * business impacts from the study's named expected results. Assigning Study moves a
 * PropertyChanged subscription to the new study. The handler then turns study changes into
 * notifications for the row properties that depend on them and forwards every change through
 * OnObjectChanged. Most members dereference InspectionStudy, so they expect Study to hold an
 * InspectionStudy.
 */
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using System.ComponentModel;

namespace ALVERO.SALVO.Inspection
{
    public class InspectionBatchRow : BatchRow
    {
        /// <summary>
        /// Study is not set here, so no study events reach this row until it is assigned.
        /// </summary>
        public InspectionBatchRow(InspectionDecision InspectionDecision, UnitOfWork uow) : base(uow)
        {
            this.Uow = uow;
            DecisionVersion = InspectionDecision;
        }

        public override Study Study
        {
            get => base.Study;
            set
            {
                // Detaching from the previous study first stops the row reacting to a study it no
                // longer holds. It also means assigning the same study twice leaves a single
                // handler attached.
                if (base.Study != null)
                {
                    ((SimpleModel)Study).PropertyChanged -= Study_PropertyChanged;
                }
                base.Study = value;
                if (value != null)
                {
                    ((SimpleModel)Study).PropertyChanged += Study_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Need to intercept informative messages which indicate that a new interval has been selected (the user has changed one of the input characteristics to mean that a new interval must be selected and this is automatically done by the system)
        /// </summary>
        private void Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each case names the row properties computed from the changed study property. A new
            // SelectedInterval only affects the selected business impact, while IsCalculated
            // refreshes the optimum, constrained and recommended timings and the optimum and
            // selected impacts.
            switch (e.PropertyName)
            {
                case nameof(InspectionStudy.HasFindingHiddenFailures):
                    OnPropertyChanged(nameof(HiddenFailureIsEditable));
                    break;
                case nameof(InspectionStudy.HasMonitoringToPredictFailure):
                    OnPropertyChanged(nameof(FailurePredictionIsEditable));
                    break;
                case nameof(InspectionStudy.SelectedInterval):
                    OnPropertyChanged(nameof(TotalBusinessImpactAtSelected));
                    break;
                case nameof(InspectionStudy.IsCalculated):
                    OnPropertyChanged(nameof(OptimumTiming));
                    OnPropertyChanged(nameof(TotalBusinessImpactAtOptimum));
                    OnPropertyChanged(nameof(TotalBusinessImpactAtSelected));
                    OnPropertyChanged(nameof(ConstrainedOptimumTiming));
                    OnPropertyChanged(nameof(RecommendedTiming));
                    break;
            }

            // Runs for every change, matched above or not, so any study edit is reported on the
            // row.
            OnObjectChanged(sender, e);
        }

        public InspectionStudy InspectionStudy
        {
            get
            {
                // Yields null both when no study is set and when the study is of another type.
                if (Study is InspectionStudy)
                {
                    return Study as InspectionStudy;
                }
                else
                {
                    return null;
                }
            }
        }

        public InspectionDecision InspectionDecision
        {
            get
            {
                if (DecisionVersion is InspectionDecision)
                {
                    return DecisionVersion as InspectionDecision;
                }
                else
                {
                    return null;
                }
            }
        }

        public bool DecisionIsEditable
        {
            get
            {
                // Authorised, Template and Archived decisions are read-only; every other status is
                // editable.
                return DecisionVersion.DecisionStatus != DecisionStatusEnum.Authorised
                    && DecisionVersion.DecisionStatus != DecisionStatusEnum.Template
                    && DecisionVersion.DecisionStatus != DecisionStatusEnum.Archived;
            }
        }

        public bool DecisionIsReadOnly
        {
            get
            {
                return !DecisionIsEditable;
            }
        }
        public bool HiddenFailureIsEditable
        {
            get
            {
                // Both must hold: a locked decision stays locked even when the study finds hidden
                // failures, and an open decision only edits these inputs when the study has them.
                return DecisionIsEditable && InspectionStudy.HasFindingHiddenFailures;
            }
        }

        public bool DeteriorationMultipleStartpoints
        {
            get
            {
                // The inverse of DeteriorationSingleStart, and false without monitoring. For
                // example, monitoring on with single start false gives true.
                return InspectionStudy.HasMonitoringToPredictFailure && !InspectionStudy.FailurePrediction.DeteriorationSingleStart;
            }
            set
            {
                // Without monitoring to predict failure, the assigned value is ignored.
                if (InspectionStudy.HasMonitoringToPredictFailure)
                {
                    InspectionStudy.FailurePrediction.DeteriorationSingleStart = !value;
                }
            }
        }

        public bool FailurePredictionIsEditable
        {
            get
            {
                return DecisionIsEditable && InspectionStudy.HasMonitoringToPredictFailure;
            }
        }

        public double? OptimumTiming
        {
            get
            {
                // Null until the study is both calculated and analysed; after that, the Optimum
                // entry's interval.
                if (InspectionStudy.IsCalculated && InspectionStudy.InspectionResults.ResultsAnalysed)
                {
                    return InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval;
                }
                return null;
            }
        }

        public double? TotalBusinessImpactAtOptimum
        {
            get
            {
                if (InspectionStudy.IsCalculated && InspectionStudy.InspectionResults.ResultsAnalysed)
                {
                    return InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Total.Expected;
                }
                return null;
            }
        }

        public double? TotalBusinessImpactAtRecommended
        {
            get
            {
                if (InspectionStudy.IsCalculated && InspectionStudy.InspectionResults.ResultsAnalysed)
                {
                    // Recommended is checked for a missing or null entry, as RecommendedTiming does.
                    if (InspectionStudy.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended)
                        && InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended] != null)
                    {
                        return InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Total.Expected;
                    }
                }
                return null;
            }
        }
        public double? TotalBusinessImpactAtSelected
        {
            get
            {
                if (InspectionStudy.IsCalculated && InspectionStudy.InspectionResults.ResultsAnalysed)
                {
                    // A missing entry and a null entry both yield null, the same as an
                    // uncalculated study.
                    if (InspectionStudy.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Selected))
                    {
                        if (InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected] != null)
                        {
                            return InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Selected].Total.Expected;
                        }

                    }
                }
                return null;
            }
        }
        public double? ConstrainedOptimumTiming
        {
            get
            {
                if (InspectionStudy.IsCalculated && InspectionStudy.InspectionResults.ResultsAnalysed)
                {
                    // Same presence and null checks as the selected impact, but returning the
                    // Constrained entry's interval rather than its expected total.
                    if (InspectionStudy.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained))
                    {
                        if (InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] != null)
                        {
                            return InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval;
                        }

                    }
                }
                return null;
            }
        }
        public double? RecommendedTiming
        {
            get
            {
                if (InspectionStudy.IsCalculated && InspectionStudy.InspectionResults.ResultsAnalysed)
                {
                    // Returns the Recommended entry's interval, so this timing and
                    // TotalBusinessImpactAtRecommended describe the same entry.
                    if (InspectionStudy.InspectionResults.NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended))
                    {
                        if (InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended] != null)
                        {
                            return InspectionStudy.InspectionResults.NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval;
                        }

                    }
                }
                return null;
            }
        }
    }
}
