/*
 * Presents one maintenance decision and its study as a row of a batch decision view, flattening
 * study settings and calculated results into plain bool and nullable double properties. The row
 * listens to its study's PropertyChanged event and re-raises notifications under its own property
 * names, so bound views refresh when the study changes. Some setters edit the study's structure:
 * the HasSmoothCashflow properties add or delete smooth cashflow schedules one at a time at the
 * end, and the HasPC and HasUR properties create or remove failure modes for a pattern. Most
 * properties dereference MaintenanceStudy without a null check, so they expect a maintenance study
 * to be assigned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Maintenance
{
    public class MaintenanceBatchRow : BatchRow
    {
        /// <summary>
        /// The unit of work is kept on the row because the smooth cashflow and failure mode setters
        /// create their new objects in it.
        /// </summary>
        public MaintenanceBatchRow(MaintenanceDecision MaintenanceDecision, UnitOfWork uow)
            : base(uow)
        {
            base.Uow = uow;
            DecisionVersion = MaintenanceDecision;
        }

        public override Study Study
        {
            get
            {
                return base.Study;
            }
            // The handler is detached from the outgoing study before the swap, so a replaced study
            // stops driving this row and re-assigning the same study leaves exactly one
            // subscription.
            set
            {
                if (Study != null)
                {
                    Study.PropertyChanged -= Study_PropertyChanged;
                }
                base.Study = value;
                if (value != null)
                {
                    Study.PropertyChanged += Study_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Maps study property names onto the row properties derived from them; unlisted names
        /// raise no row property notification, but every event, listed or not, is still passed on
        /// through OnObjectChanged.
        /// </summary>
        private void Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Cascade some PropertyChanged events from the Study to the BatchRow (pseudo-binding)
            switch (e.PropertyName)
            {
                case "SelectedInterval":
                    OnPropertyChanged("TotalBusinessImpactAtSelected", false);
                    break;
                // A finished or cleared calculation affects every result-backed property, so all
                // of them are refreshed together.
                case "IsCalculated":
                    OnPropertyChanged("OptimumTiming", false);
                    OnPropertyChanged("TotalBusinessImpactAtOptimum", false);
                    OnPropertyChanged("TotalBusinessImpactAtSelected", false);
                    OnPropertyChanged("ConstrainedOptimumTiming", false);
                    OnPropertyChanged("RecommendedTiming", false);
                    break;
                // The risk type backs both radio-style pairs, so all four are refreshed here
                // because each setter only announces itself.
                case "MaintenanceUnplannedReplace.UnplannedRiskType":
                    OnPropertyChanged("UR1IsCumulative");
                    OnPropertyChanged("UR1IsUnderlyingRandomRate");
                    OnPropertyChanged("UR2IsCumulative");
                    OnPropertyChanged("UR2IsUnderlyingRandomRate");
                    break;
                case "PatchContinues":
                    OnPropertyChanged("PC1IsByExample");
                    OnPropertyChanged("PC1IsByFailuresInPeriods");
                    OnPropertyChanged("PC2IsByExample");
                    OnPropertyChanged("PC2IsByFailuresInPeriods");
                    OnPropertyChanged("PC3IsByExample");
                    OnPropertyChanged("PC3IsByFailuresInPeriods");
                    break;
            }

            OnObjectChanged(sender, e);
        }

        /// <summary>
        /// Null when no study is set or the study is some other Study type.
        /// </summary>
        public MaintenanceStudy MaintenanceStudy
        {
            get
            {
                return Study is MaintenanceStudy ? Study as MaintenanceStudy : null;
            }
        }

        public MaintenanceDecision MaintenanceDecision
        {
            get
            {
                return DecisionVersion is MaintenanceDecision ? DecisionVersion as MaintenanceDecision : null;
            }
        }


        /// <summary>
        /// Only the three listed statuses lock the decision; every other status counts as editable.
        /// DecisionIsReadOnly is the negation of this.
        /// </summary>
        public bool DecisionIsEditable
        {
            get
            {
                bool editable = !(DecisionVersion.DecisionStatus == DecisionStatusEnum.CompletePendingAuthorisation
                    || DecisionVersion.DecisionStatus == DecisionStatusEnum.Authorised
                    || DecisionVersion.DecisionStatus == DecisionStatusEnum.Archived);

                return editable;
            }
        }

        public bool DecisionIsReadOnly
        {
            get
            {
                return !DecisionIsEditable;
            }
        }

        /// <summary>
        /// Keeps the smooth cashflow schedules contiguous: schedule n is added only while schedule
        /// n-1 exists and n does not, and removed only while it exists and n+1 does not, so only
        /// the last one can go. For example, with two schedules, setting HasSmoothCashflow3 to true
        /// adds a third, while setting HasSmoothCashflow1 to false does nothing because schedule 2
        /// follows it. Requests outside these rules are ignored and raise no notification.
        /// </summary>
        private void SetHasSmoothCashflow(bool toValue, byte cashflowNumber, bool hasCashflowN, bool hasPrevCashflow, bool hasSubsequentCashflow)
        {
            if (toValue && hasPrevCashflow)
            {
                if (!hasCashflowN)
                {
                    MaintenanceOperatingCosts smoothCashflow = new MaintenanceOperatingCosts(this.Uow, true);
                    // The new schedule is named from the translated default description, a space
                    // and its number.
                    smoothCashflow.CashflowName = string.Format("{0} {1}", ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Default.SmoothCashflow.DefaultDescription"), cashflowNumber);
                    smoothCashflow.IsLoaded = true;
                    this.MaintenanceStudy.SmoothCashflowSchedules.Add(smoothCashflow);
                    // The null first argument formats as an empty string, so these raise
                    // HasSmoothCashflow{n}, SmoothCashflowSchedule{n}IsEditable and
                    // SmoothCashflowSchedule{n} for the affected number.
                    this.OnPropertyChanged(string.Format("{0}HasSmoothCashflow{1}", null, cashflowNumber));
                    this.OnPropertyChanged(string.Format("{0}SmoothCashflowSchedule{1}IsEditable", null, cashflowNumber));
                    this.OnPropertyChanged(string.Format("{0}SmoothCashflowSchedule{1}", null, cashflowNumber));
                }
            }
            else
            {
                if (!toValue && hasCashflowN && !hasSubsequentCashflow)
                {
                    // Remove the last smooth cashflow
                    this.MaintenanceStudy.SmoothCashflowSchedules[cashflowNumber - 1].Delete();
                    this.OnPropertyChanged(string.Format("{0}HasSmoothCashflow{1}", null, cashflowNumber));
                    this.OnPropertyChanged(string.Format("{0}SmoothCashflowSchedule{1}IsEditable", null, cashflowNumber));
                    this.OnPropertyChanged(string.Format("{0}SmoothCashflowSchedule{1}", null, cashflowNumber));
                }
            }
        }

        /// <summary>
        /// Returns the n-th smooth cashflow, counting from 1, or null when there is no study or
        /// fewer than n exist; with two cashflows, n=3 tests 2 &gt; 2, which is false, so null is
        /// returned.
        /// </summary>
        private static MaintenanceOperatingCosts GetSmoothCashflow(MaintenanceStudy study, byte cashflowNumber)
        {
            if (study != null && study.GetSmoothCashflows(null).Count() > cashflowNumber - 1)
            {
                return study.GetSmoothCashflows(null).ToList()[cashflowNumber - 1];
            }
            return null;
        }

        /// <summary>
        /// A schedule is editable only if the decision is editable, the study has operating costs
        /// and that schedule exists; the other three follow the same pattern.
        /// </summary>
        public bool SmoothCashflowSchedule1IsEditable
        {
            get
            {
                return DecisionIsEditable && MaintenanceStudy != null &&
                    this.MaintenanceStudy.HasOperatingCosts && HasSmoothCashflow1;
            }
        }

        public bool SmoothCashflowSchedule2IsEditable
        {
            get
            {
                return DecisionIsEditable && MaintenanceStudy != null &&
                    this.MaintenanceStudy.HasOperatingCosts && HasSmoothCashflow2;
            }
        }

        public bool SmoothCashflowSchedule3IsEditable
        {
            get
            {
                return DecisionIsEditable && MaintenanceStudy != null &&
                    this.MaintenanceStudy.HasOperatingCosts && HasSmoothCashflow3;
            }
        }

        public bool SmoothCashflowSchedule4IsEditable
        {
            get
            {
                return DecisionIsEditable && MaintenanceStudy != null &&
                    this.MaintenanceStudy.HasOperatingCosts && HasSmoothCashflow4;
            }
        }

        public MaintenanceOperatingCosts SmoothCashflowSchedule1
        {
            get
            {
                return GetSmoothCashflow(MaintenanceStudy, 1);
            }
        }

        public MaintenanceOperatingCosts SmoothCashflowSchedule2
        {
            get
            {
                return GetSmoothCashflow(MaintenanceStudy, 2);
            }
        }

        public MaintenanceOperatingCosts SmoothCashflowSchedule3
        {
            get
            {
                return GetSmoothCashflow(MaintenanceStudy, 3);
            }
        }

        public MaintenanceOperatingCosts SmoothCashflowSchedule4
        {
            get
            {
                return GetSmoothCashflow(MaintenanceStudy, 4);
            }
        }

        /// <summary>
        /// Schedule n exists when the study has more than n-1 smooth cashflows. The setter passes
        /// true as the predecessor flag because the first schedule has none.
        /// </summary>
        public bool HasSmoothCashflow1
        {
            get
            {
                return MaintenanceStudy != null && MaintenanceStudy.GetSmoothCashflows(null).Count() > 0;
            }
            set
            {
                SetHasSmoothCashflow(value, 1, HasSmoothCashflow1, true, this.HasSmoothCashflow2);
            }
        }

        public bool HasSmoothCashflow2
        {
            get
            {
                return MaintenanceStudy != null && MaintenanceStudy.GetSmoothCashflows(null).Count() > 1;
            }
            set
            {
                SetHasSmoothCashflow(value, 2, HasSmoothCashflow2, HasSmoothCashflow1, HasSmoothCashflow3);
            }
        }

        public bool HasSmoothCashflow3
        {
            get
            {
                return MaintenanceStudy != null && MaintenanceStudy.GetSmoothCashflows(null).Count() > 2;
            }
            set
            {
                SetHasSmoothCashflow(value, 3, HasSmoothCashflow3, HasSmoothCashflow2, HasSmoothCashflow4);
            }
        }

        public bool HasSmoothCashflow4
        {
            get
            {
                return MaintenanceStudy != null && MaintenanceStudy.GetSmoothCashflows(null).Count() > 3;
            }
            set
            {
                // False as the follower flag because there is no fifth schedule, so the fourth can
                // be removed whenever it exists.
                SetHasSmoothCashflow(value, 4, HasSmoothCashflow4, HasSmoothCashflow3, false);
            }
        }

        /// <summary>
        /// A pattern counts as in use here only if the study also has reliability cashflows, so
        /// this can read false while pattern.InUse is true.
        /// </summary>
        private bool GetFailureModePatternInUse(MaintenanceStudy asset, FailureModePatternBase pattern)
        {
            return asset.HasReliabilityCashflows && pattern.InUse;
        }

        /// <summary>
        /// Compares against pattern.InUse rather than the getter above, so assigning the value the
        /// pattern already has does nothing and raises no notification. With no study, failure
        /// modes are left untouched but the notification is still raised.
        /// </summary>
        private void SetFailureModePatternInUse(string propertyName, string failureModeDisplayName, bool value, FailureModePatternBase pattern, MaintenanceStudy asset)
        {
            if (pattern.InUse != value)
            {
                if (asset != null)
                {
                    if (value)
                    {
                        // Create new failure mode using the pattern
                        FailureMode m = new FailureMode(this.Uow, failureModeDisplayName, "", false, false, false, false);
                        m.FailureModePattern = pattern;
                    }
                    else
                    {
                        // find failure modes using the pattern
                        // and delete them
                        List<FailureMode> toRemove = new List<FailureMode>();
                        foreach (FailureMode m in asset.FailureModes)
                        {
                            if (m.FailureModePattern == pattern)
                            {
                                toRemove.Add(m);
                            }
                        }

                        foreach (FailureMode m in toRemove)
                        {
                            asset.FailureModes.Remove(m);
                        }
                    }
                }
                this.OnPropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// The PC properties map to PatchContinues indexes 0 to 2 and the UR properties to
        /// UnplannedReplaces indexes 0 and 1. The display name is the translated failure mode word,
        /// a space, then the translated pattern word with the number appended directly, with no
        /// space before it.
        /// </summary>
        public bool HasPC1
        {
            get
            {
                return GetFailureModePatternInUse(MaintenanceStudy, MaintenanceStudy.PatchContinues[0]);
            }
            set
            {
                SetFailureModePatternInUse("HasPC1",
                    string.Format("{0} {1}1", ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.FailureModeSingular"),
                    ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.PatchContinueSingular")),
                    value, MaintenanceStudy.PatchContinues[0], this.MaintenanceStudy);
            }
        }

        public bool HasPC2
        {
            get
            {
                return GetFailureModePatternInUse(MaintenanceStudy, MaintenanceStudy.PatchContinues[1]);
            }
            set
            {
                SetFailureModePatternInUse("HasPC2",
                    string.Format("{0} {1}2", ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.FailureModeSingular"),
                    ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.PatchContinueSingular")),
                    value, MaintenanceStudy.PatchContinues[1], this.MaintenanceStudy);
            }
        }

        public bool HasPC3
        {
            get
            {
                return GetFailureModePatternInUse(MaintenanceStudy, MaintenanceStudy.PatchContinues[2]);
            }
            set
            {
                SetFailureModePatternInUse("HasPC3",
                    string.Format("{0} {1}3", ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.FailureModeSingular"),
                    ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.PatchContinueSingular")),
                    value, MaintenanceStudy.PatchContinues[2], this.MaintenanceStudy);
            }
        }

        public bool HasUR1
        {
            get
            {
                return GetFailureModePatternInUse(MaintenanceStudy, MaintenanceStudy.UnplannedReplaces[0]);
            }
            set
            {
                SetFailureModePatternInUse("HasUR1",
                    string.Format("{0} {1}1", ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.FailureModeSingular"),
                    ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.UnplannedReplaceSingular")),
                    value, MaintenanceStudy.UnplannedReplaces[0], this.MaintenanceStudy);
            }
        }

        public bool HasUR2
        {
            get
            {
                return GetFailureModePatternInUse(MaintenanceStudy, MaintenanceStudy.UnplannedReplaces[1]);
            }
            set
            {
                SetFailureModePatternInUse("HasUR2",
                    string.Format("{0} {1}2", ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.FailureModeSingular"),
                    ALVERO.SALVO.Common.TranslationManager.GetTranslation("Maintenance.Generic.UnplannedReplaceSingular")),
                    value, MaintenanceStudy.UnplannedReplaces[1], this.MaintenanceStudy);
            }
        }

        /// <summary>
        /// These pairs act as radio buttons: the setter ignores the assigned value and always
        /// selects its own risk type, so assigning false still switches to Cumulative. The partner
        /// property refreshes only through Study_PropertyChanged when the study reports
        /// MaintenanceUnplannedReplace.UnplannedRiskType.
        /// </summary>
        public bool UR1IsCumulative
        {
            get
            {
                return MaintenanceStudy.UnplannedReplaces[0].UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative;
            }
            set
            {
                MaintenanceStudy.UnplannedReplaces[0].UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
                OnPropertyChanged("UR1IsCumulative");
            }
        }

        public bool UR1IsUnderlyingRandomRate
        {
            get
            {
                return MaintenanceStudy.UnplannedReplaces[0].UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
            }
            set
            {
                MaintenanceStudy.UnplannedReplaces[0].UnplannedRiskType = BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
                OnPropertyChanged("UR1IsUnderlyingRandomRate");
            }
        }

        public bool UR2IsCumulative
        {
            get
            {
                return MaintenanceStudy.UnplannedReplaces[1].UnplannedRiskType == BasicUnplannedReplace.RiskType.Cumulative;
            }
            set
            {
                MaintenanceStudy.UnplannedReplaces[1].UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
                OnPropertyChanged("UR2IsCumulative");
            }
        }

        public bool UR2IsUnderlyingRandomRate
        {
            get
            {
                return MaintenanceStudy.UnplannedReplaces[1].UnplannedRiskType == BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
            }
            set
            {
                MaintenanceStudy.UnplannedReplaces[1].UnplannedRiskType = BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
                OnPropertyChanged("UR2IsUnderlyingRandomRate");
            }
        }

        /// <summary>
        /// Same radio-button pattern for the continue-failure type of PatchContinues[0]: any
        /// assignment selects ByExample, and the partner properties refresh only when the study
        /// raises PatchContinues.
        /// </summary>
        public bool PC1IsByExample
        {
            get
            {
                return MaintenanceStudy.PatchContinues[0].ContinueFailureType == ContinueFailuresType.ByExample;
            }
            set
            {
                MaintenanceStudy.PatchContinues[0].ContinueFailureType = ContinueFailuresType.ByExample;
                OnPropertyChanged("PC1IsByExample");
            }
        }

        public bool PC1IsByFailuresInPeriods
        {
            get
            {
                return MaintenanceStudy.PatchContinues[0].ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods;
            }
            set
            {
                MaintenanceStudy.PatchContinues[0].ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
                OnPropertyChanged("PC1IsByFailuresInPeriods");
            }
        }

        public bool PC2IsByExample
        {
            get
            {
                return MaintenanceStudy.PatchContinues[1].ContinueFailureType == ContinueFailuresType.ByExample;
            }
            set
            {
                MaintenanceStudy.PatchContinues[1].ContinueFailureType = ContinueFailuresType.ByExample;
                OnPropertyChanged("PC2IsByExample");
            }
        }

        public bool PC2IsByFailuresInPeriods
        {
            get
            {
                return MaintenanceStudy.PatchContinues[1].ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods;
            }
            set
            {
                MaintenanceStudy.PatchContinues[1].ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
                OnPropertyChanged("PC2IsByFailuresInPeriods");
            }
        }

        public bool PC3IsByExample
        {
            get
            {
                return MaintenanceStudy.PatchContinues[2].ContinueFailureType == ContinueFailuresType.ByExample;
            }
            set
            {
                MaintenanceStudy.PatchContinues[2].ContinueFailureType = ContinueFailuresType.ByExample;
                OnPropertyChanged("PC3IsByExample");
            }
        }

        public bool PC3IsByFailuresInPeriods
        {
            get
            {
                return MaintenanceStudy.PatchContinues[2].ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods;
            }
            set
            {
                MaintenanceStudy.PatchContinues[2].ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
                OnPropertyChanged("PC3IsByFailuresInPeriods");
            }
        }

        /// <summary>
        /// Editable only while the decision is editable and the study has falling performance
        /// cashflows.
        /// </summary>
        public bool FallingPerformanceIsEditable
        {
            get
            {
                return DecisionIsEditable && MaintenanceStudy.HasFallingPerformanceCashflows;
            }
        }

        /// <summary>
        /// Null until the study is calculated and its results analysed. The Optimum entry is read
        /// without the ContainsKey and null checks used by the properties below, so it is expected
        /// to exist once results are analysed.
        /// </summary>
        public double? OptimumTiming
        {
            get
            {
                return MaintenanceStudy.IsCalculated && MaintenanceStudy.MaintenanceResults.ResultsAnalysed
                    ? (double?)MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval
                    : null;
            }
        }


        /// <summary>
        /// Expected total of the Optimum entry, under the same conditions as OptimumTiming.
        /// </summary>
        public double? TotalBusinessImpactAtOptimum
        {
            get
            {
                return MaintenanceStudy.IsCalculated && MaintenanceStudy.MaintenanceResults.ResultsAnalysed
                    ? (double?)MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Total.Expected
                    : null;
            }
        }

        /// <summary>
        /// Reads the Recommended entry with the same ContainsKey and null checks that
        /// RecommendedTiming performs.
        /// </summary>
        public double? TotalBusinessImpactAtRecommended
        {
            // Study_PropertyChanged refreshes RecommendedTiming on IsCalculated but does not list
            // this property.
            get
            {
                return MaintenanceStudy.IsCalculated && MaintenanceStudy.MaintenanceResults.ResultsAnalysed && MaintenanceStudy.MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended) && MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] != null
                    ? (double?)MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Total.Expected
                    : null;
            }
        }

        /// <summary>
        /// Refreshed on SelectedInterval as well as IsCalculated. Null while calculation or
        /// analysis is pending, or when the Selected entry is missing or null.
        /// </summary>
        public double? TotalBusinessImpactAtSelected
        {
            get
            {
                return MaintenanceStudy.IsCalculated && MaintenanceStudy.MaintenanceResults.ResultsAnalysed && MaintenanceStudy.MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Selected) && MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected] != null
                    ? (double?)MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected].Total.Expected
                    : null;
            }
        }

        /// <summary>
        /// Returns the interval, not the total, of the Constrained entry; the checks short-circuit
        /// left to right, so a missing key never reaches the indexer.
        /// </summary>
        public double? ConstrainedOptimumTiming
        {
            get
            {
                return MaintenanceStudy.IsCalculated && MaintenanceStudy.MaintenanceResults.ResultsAnalysed && MaintenanceStudy.MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null
                    ? (double?)MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval
                    : null;
            }
        }
        /// <summary>
        /// Same guards as ConstrainedOptimumTiming, applied to the Recommended entry and returning
        /// its interval.
        /// </summary>
        public double? RecommendedTiming
        {
            get
            {
                return MaintenanceStudy.IsCalculated && MaintenanceStudy.MaintenanceResults.ResultsAnalysed && MaintenanceStudy.MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended) && MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] != null
                    ? (double?)MaintenanceStudy.MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval
                    : null;
            }
        }
    }
}
