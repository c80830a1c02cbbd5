/*
 * Holds the task-level settings of a change evaluator study: which kinds of change it covers, its
 * objective, start dates, cost schedules and offsets, current and after risks, and the derived
 * authority level and risked-cost totals. Each setter stores its backing field and reports the
 * change through ChangeEvaluatorPropertyChanged. Some setters do extra work first: the objective
 * can switch on study flags, and turning on a risk flag syncs that risk's detail costs with the
 * decision's available non-financials. IsLoaded pushes its value down to the child risks, cashflow
 * rows and cost schedules so they share one loaded state. Enterprise defaults from
 * ChangeEvaluatorDefaultManager are read on every access, not cached, and supply the BCR switch,
 * authority thresholds and labels, and approval fallbacks.
 */
namespace ALVERO.SALVO.Project
{
    using System;
    using System.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;

    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Common.Extensions;
    using ALVERO.SALVO.Licensing;
    using Maths;

    /// <summary>This is the core destination SALVO object for the Change Evaluator module.</summary>
    public sealed partial class ChangeEvaluatorStudy : Common.Study
    {
        /// <summary>
        /// Loaded state for the study and its owned objects; the getter defers to the base study,
        /// while the setter sets the same value on each child so they stay in step.
        /// </summary>
        public override bool IsLoaded
        {
            get
            {
                return base.IsLoaded;
            }

            set
            {
                // The base flag is set before the children, so a child that looks back at this
                // study during its own update already sees the new state.
                base.IsLoaded = value;
                // Risks, lumpy schedules and cashflow collections may be absent, so each is
                // null-checked and skipped when missing.
                if (currentRisk1 != null)
                {
                    currentRisk1.IsLoaded = value;
                }
                if (currentRisk2 != null)
                {
                    currentRisk2.IsLoaded = value;
                }
                if (currentRisk3 != null)
                {
                    currentRisk3.IsLoaded = value;
                }
                if (CurrentOperatingCosts != null)
                {
                    // Every row in the collection gets the same flag; an empty collection simply
                    // does nothing.
                    foreach (var rc in CurrentOperatingCosts)
                    {
                        rc.IsLoaded = value;
                    }
                }
                if (CurrentLumpyCosts != null)
                {
                    foreach (var rc in CurrentLumpyCosts)
                    {
                        rc.IsLoaded = value;
                    }
                }
                if (CurrentOperatingIncomes != null)
                {
                    foreach (var rc in CurrentOperatingIncomes)
                    {
                        rc.IsLoaded = value;
                    }
                }
                if (CurrentLumpyIncomes != null)
                {
                    foreach (var rc in CurrentLumpyIncomes)
                    {
                        rc.IsLoaded = value;
                    }
                }
                if (AfterRisk1 != null)
                {
                    AfterRisk1.IsLoaded = value;
                }
                if (AfterRisk2 != null)
                {
                    AfterRisk2.IsLoaded = value;
                }
                if (AfterRisk3 != null)
                {
                    AfterRisk3.IsLoaded = value;
                }
                if (AfterOperatingCosts != null)
                {
                    foreach (var rc in AfterOperatingCosts)
                    {
                        rc.IsLoaded = value;
                    }
                }
                if (AfterLumpyCosts != null)
                {
                    foreach (var rc in AfterLumpyCosts)
                    {
                        rc.IsLoaded = value;
                    }
                }
                if (AfterOperatingIncomes != null)
                {
                    foreach (var rc in AfterOperatingIncomes)
                    {
                        rc.IsLoaded = value;
                    }
                }
                if (AfterLumpyIncomes != null)
                {
                    foreach (var rc in AfterLumpyIncomes)
                    {
                        rc.IsLoaded = value;
                    }
                }
                // Cost1, Cost2, Cost3 and DowntimeCost are set without a null check, so all four
                // must exist before IsLoaded is assigned or this throws.
                Cost1.IsLoaded = value;
                Cost2.IsLoaded = value;
                Cost3.IsLoaded = value;
                if (cost1Lumpy != null)
                {
                    cost1Lumpy.IsLoaded = value;
                }
                if (cost2Lumpy != null)
                {
                    cost2Lumpy.IsLoaded = value;
                }
                if (cost3Lumpy != null)
                {
                    cost3Lumpy.IsLoaded = value;
                }
                if (downtimeLumpy != null)
                {
                    downtimeLumpy.IsLoaded = value;
                }
                DowntimeCost.IsLoaded = value;
            }
        }

        /// <summary>
        /// Unlimited size lets the persisted column hold descriptions of any length.
        /// </summary>
        [DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
        public string TaskDescription
        {
            get
            {
                return this.taskDescription;
            }

            set
            {
                if (this.taskDescription != value)
                {
                    this.taskDescription = value;
                    // Unlike most setters here, this one passes false as the first flag to
                    // ChangeEvaluatorPropertyChanged; keep the same flags if this notification is
                    // changed.
                    this.ChangeEvaluatorPropertyChanged("TaskDescription", false, true);
                }
            }
        }

        /// <summary>
        /// Setting the objective can turn related study flags on as a side effect, but never turns
        /// them off.
        /// </summary>
        public ChangeEvaluatorObjectiveEnum Objective
        {
            get
            {
                return this.objective;
            }

            set
            {
                if (this.objective != value)
                {
                    this.objective = value;
                    // While the base study is loading, the stored flags are restored as saved, so
                    // the objective must not force any flag on.
                    if (!base.IsLoading)
                    {
                        // AbsoluteLegal turns on the compliance study flag and
                        // WelfareAndIntangibles turns on the shine flag; any other objective
                        // leaves every flag unchanged. Those flag setters raise their own
                        // notifications before Objective's below.
                        switch (objective)
                        {
                            case ChangeEvaluatorObjectiveEnum.AbsoluteLegal:
                                this.IsStudyChangesCompliance = true;
                                break;
                            case ChangeEvaluatorObjectiveEnum.WelfareAndIntangibles:
                                this.IsStudyChangesShine = true;
                                break;
                        }
                    }
                    this.ChangeEvaluatorPropertyChanged("Objective", true, true);
                }
            }
        }

        /// <summary>
        /// All the study flags share one pattern: a setter that receives the value already stored
        /// does nothing, so no notification is raised.
        /// </summary>
        public bool IsStudyChangesRisk
        {
            get
            {
                return this.isStudyChangesRisk;
            }

            set
            {
                if (this.isStudyChangesRisk != value)
                {
                    this.isStudyChangesRisk = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesRisk", true, true);
                }
            }
        }

        /// <summary>
        /// Turning this flag on also syncs the first current risk's detail costs with the
        /// decision's non-financials.
        /// </summary>
        public bool IsStudyChangesCurrentRisk1
        {
            get
            {
                return this.isStudyChangesCurrentRisk1;
            }

            set
            {
                if (this.isStudyChangesCurrentRisk1 != value)
                {
                    this.isStudyChangesCurrentRisk1 = value;
                    // The sync runs only when switching on, only when the study is loaded, and
                    // only when a decision is attached; switching off keeps the detail costs.
                    // CurrentRisk1 must be non-null whenever these conditions hold.
                    if (value && this.IsLoaded && this.ChangeEvaluatorDecision != null)
                    {
                        this.CurrentRisk1.RiskedCosts.SyncDetailCosts(this.ChangeEvaluatorDecision.AvailableNonFinancials);
                    }
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesCurrentRisk1", true, true);
                }
            }
        }

        /// <summary>
        /// Same as IsStudyChangesCurrentRisk1, but syncs the second current risk.
        /// </summary>
        public bool IsStudyChangesCurrentRisk2
        {
            get
            {
                return this.isStudyChangesCurrentRisk2;
            }

            set
            {
                if (this.isStudyChangesCurrentRisk2 != value)
                {
                    this.isStudyChangesCurrentRisk2 = value;
                    if (value && this.IsLoaded && this.ChangeEvaluatorDecision != null)
                    {
                        this.CurrentRisk2.RiskedCosts.SyncDetailCosts(this.ChangeEvaluatorDecision.AvailableNonFinancials);
                    }
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesCurrentRisk2", true, true);
                }
            }
        }

        /// <summary>
        /// Same as IsStudyChangesCurrentRisk1, but syncs the third current risk.
        /// </summary>
        public bool IsStudyChangesCurrentRisk3
        {
            get
            {
                return this.isStudyChangesCurrentRisk3;
            }

            set
            {
                if (this.isStudyChangesCurrentRisk3 != value)
                {
                    this.isStudyChangesCurrentRisk3 = value;
                    if (value && this.IsLoaded && this.ChangeEvaluatorDecision != null)
                    {
                        this.CurrentRisk3.RiskedCosts.SyncDetailCosts(this.ChangeEvaluatorDecision.AvailableNonFinancials);
                    }
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesCurrentRisk3", true, true);
                }
            }
        }

        /// <summary>
        /// Read from the enterprise defaults on every access, so it is the same for every study and
        /// has no setter here.
        /// </summary>
        public bool BCREnabled
        {
            get
            {
                return ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled;
            }
        }

        /// <summary>
        /// BCR flags only store and notify; unlike the plain risk flags, they do no cost sync.
        /// </summary>
        public bool IsStudyChangesCurrentRiskBCR1
        {
            get
            {
                return this.isStudyChangesCurrentRiskBCR1;
            }

            set
            {
                if (this.isStudyChangesCurrentRiskBCR1 != value)
                {
                    this.isStudyChangesCurrentRiskBCR1 = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesCurrentRiskBCR1", true, true);
                }
            }
        }

        public bool IsStudyChangesCurrentRiskBCR2
        {
            get
            {
                return this.isStudyChangesCurrentRiskBCR2;
            }

            set
            {
                if (this.isStudyChangesCurrentRiskBCR2 != value)
                {
                    this.isStudyChangesCurrentRiskBCR2 = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesCurrentRiskBCR2", true, true);
                }
            }
        }

        public bool IsStudyChangesCurrentRiskBCR3
        {
            get
            {
                return this.isStudyChangesCurrentRiskBCR3;
            }

            set
            {
                if (this.isStudyChangesCurrentRiskBCR3 != value)
                {
                    this.isStudyChangesCurrentRiskBCR3 = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesCurrentRiskBCR3", true, true);
                }
            }
        }

        /// <summary>
        /// Same sync rule as the current-risk flags, applied to the first after risk.
        /// </summary>
        public bool IsStudyChangesAfterRisk1
        {
            get
            {
                return this.isStudyChangesAfterRisk1;
            }

            set
            {
                if (this.isStudyChangesAfterRisk1 != value)
                {
                    this.isStudyChangesAfterRisk1 = value;
                    if (value && this.IsLoaded && this.ChangeEvaluatorDecision != null)
                    {
                        this.AfterRisk1.RiskedCosts.SyncDetailCosts(this.ChangeEvaluatorDecision.AvailableNonFinancials);
                    }
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesAfterRisk1", true, true);
                }
            }
        }

        /// <summary>
        /// Same sync rule as the current-risk flags, applied to the second after risk.
        /// </summary>
        public bool IsStudyChangesAfterRisk2
        {
            get
            {
                return this.isStudyChangesAfterRisk2;
            }

            set
            {
                if (this.isStudyChangesAfterRisk2 != value)
                {
                    this.isStudyChangesAfterRisk2 = value;
                    if (value && this.IsLoaded && this.ChangeEvaluatorDecision != null)
                    {
                        this.AfterRisk2.RiskedCosts.SyncDetailCosts(this.ChangeEvaluatorDecision.AvailableNonFinancials);
                    }
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesAfterRisk2", true, true);
                }
            }
        }

        /// <summary>
        /// Same sync rule as the current-risk flags, applied to the third after risk.
        /// </summary>
        public bool IsStudyChangesAfterRisk3
        {
            get
            {
                return this.isStudyChangesAfterRisk3;
            }

            set
            {
                if (this.isStudyChangesAfterRisk3 != value)
                {
                    this.isStudyChangesAfterRisk3 = value;
                    if (value && this.IsLoaded && this.ChangeEvaluatorDecision != null)
                    {
                        this.AfterRisk3.RiskedCosts.SyncDetailCosts(this.ChangeEvaluatorDecision.AvailableNonFinancials);
                    }
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesAfterRisk3", true, true);
                }
            }
        }

        public bool IsStudyChangesAfterRiskBCR1
        {
            get
            {
                return this.isStudyChangesAfterRiskBCR1;
            }

            set
            {
                if (this.isStudyChangesAfterRiskBCR1 != value)
                {
                    this.isStudyChangesAfterRiskBCR1 = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesAfterRiskBCR1", true, true);
                }
            }
        }

        public bool IsStudyChangesAfterRiskBCR2
        {
            get
            {
                return this.isStudyChangesAfterRiskBCR2;
            }

            set
            {
                if (this.isStudyChangesAfterRiskBCR2 != value)
                {
                    this.isStudyChangesAfterRiskBCR2 = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesAfterRiskBCR2", true, true);
                }
            }
        }

        public bool IsStudyChangesAfterRiskBCR3
        {
            get
            {
                return this.isStudyChangesAfterRiskBCR3;
            }

            set
            {
                if (this.isStudyChangesAfterRiskBCR3 != value)
                {
                    this.isStudyChangesAfterRiskBCR3 = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesAfterRiskBCR3", true, true);
                }
            }
        }

        /// <summary>
        /// There are extra cost changes here
        /// </summary>
        public bool IsStudyChangesOperatingCostsAny
        {
            // Derived from the two operating-cost flags and never stored; both of their setters
            // raise a notification for this name so bound views refresh.
            get
            {
                return this.IsStudyChangesOperatingCosts || this.IsStudyChangesOperatingCostsDiscrete;
            }
        }

        public bool IsStudyChangesOperatingCosts
        {
            get
            {
                return this.isStudyChangesOperatingCosts;
            }

            set
            {
                if (this.isStudyChangesOperatingCosts != value)
                {
                    this.isStudyChangesOperatingCosts = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesOperatingCosts", true, true);
                    // Notifies for the derived Any property; nothing is stored for it.
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesOperatingCostsAny", false, false);
                }
            }
        }

        public bool IsStudyChangesOperatingCostsDiscrete
        {
            get
            {
                return this.isStudyChangesOperatingCostsDiscrete;
            }

            set
            {
                if (this.isStudyChangesOperatingCostsDiscrete != value)
                {
                    this.isStudyChangesOperatingCostsDiscrete = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesOperatingCostsDiscrete", true, true);
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesOperatingCostsAny", false, false);
                }
            }
        }

        public bool IsStudyChangesOperatingIncomesAny
        {
            get
            {
                // Derived like the cost version, true when either income flag is on.
                return this.IsStudyChangesOperatingIncomes || this.IsStudyChangesOperatingIncomesDiscrete;
            }
        }

        public bool IsStudyChangesOperatingIncomes
        {
            get
            {
                return this.isStudyChangesOperatingIncomes;
            }

            set
            {
                if (this.isStudyChangesOperatingIncomes != value)
                {
                    this.isStudyChangesOperatingIncomes = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesOperatingIncomes", true, true);
                    // This setter raises the Any notification with true flags, while the discrete
                    // setter uses false; keep this in mind before making them consistent.
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesOperatingIncomesAny", true, true);
                }
            }
        }

        public bool IsStudyChangesOperatingIncomesDiscrete
        {
            get
            {
                return this.isStudyChangesOperatingIncomesDiscrete;
            }

            set
            {
                if (this.isStudyChangesOperatingIncomesDiscrete != value)
                {
                    this.isStudyChangesOperatingIncomesDiscrete = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesOperatingIncomesDiscrete", true, true);
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesOperatingIncomesAny", false, false);
                }
            }
        }

        public bool IsStudyChangesPerformance
        {
            get
            {
                return this.isStudyChangesPerformance;
            }

            set
            {
                if (this.isStudyChangesPerformance != value)
                {
                    this.isStudyChangesPerformance = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesPerformance", true, true);
                }
            }
        }

        public bool IsStudyChangesCompliance
        {
            get
            {
                return this.isStudyChangesCompliance;
            }

            set
            {
                if (this.isStudyChangesCompliance != value)
                {
                    this.isStudyChangesCompliance = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesCompliance", true, true);
                }
            }
        }

        public bool IsStudyChangesShine
        {
            get
            {
                return this.isStudyChangesShine;
            }

            set
            {
                if (this.isStudyChangesShine != value)
                {
                    this.isStudyChangesShine = value;
                    this.ChangeEvaluatorPropertyChanged("IsStudyChangesShine", true, true);
                }
            }
        }

        /// <summary>
        /// Nullable, so an unset start date is null; assigning the same value, including null
        /// again, raises nothing.
        /// </summary>
        public DateTime? ProjectStartDate
        {
            get
            {
                return this.projectStartDate;
            }

            set
            {
                if (this.projectStartDate != value)
                {
                    this.projectStartDate = value;
                    this.ChangeEvaluatorPropertyChanged("ProjectStartDate", true, true);
                }
            }
        }

        /// <summary>
        /// Earliest and latest start dates notify with false as the first flag, as TaskDescription
        /// does, unlike ProjectStartDate.
        /// </summary>
        public DateTime? EarliestProjectStartDate
        {
            get
            {
                return this.earliestProjectStartDate;
            }

            set
            {
                if (this.earliestProjectStartDate != value)
                {
                    this.earliestProjectStartDate = value;
                    this.ChangeEvaluatorPropertyChanged("EarliestProjectStartDate", false, true);
                }
            }
        }

        public DateTime? LatestProjectStartDate
        {
            get
            {
                return this.latestProjectStartDate;
            }

            set
            {
                if (this.latestProjectStartDate != value)
                {
                    this.latestProjectStartDate = value;
                    this.ChangeEvaluatorPropertyChanged("LatestProjectStartDate", false, true);
                }
            }
        }

        /// <summary>
        /// Note that the BCRs can override the delegation level for the main cost and risk
        /// if they are more 'extreme'
        /// (minor and major, respectively)
        /// </summary>
        public DecisionAuthorityLevelEnum DecisionAuthorityLevel
        {
            // Computed on each read from the results and the enterprise thresholds; nothing is
            // cached.
            get
            {
                var includeRisk = true;
                var includeBCR = true;
                // With BCR enabled, BCR amounts are left out of the risk total used for the
                // thresholds, so only the plain risks count.
                if (this.BCREnabled)
                {
                    includeBCR = false;
                }

                var defs = ChangeEvaluatorDefaultManager.EnterpriseDefaults;
                // With no results yet, no threshold is tested and the level falls back to Normal
                // at the end.
                if (this.ChangeEvaluatorResults != null)
                {
                    // The checks run in order: Major, then Normal, then Minor, then the Normal
                    // fallback. Major wins if either the maximum cost of change or the current
                    // maximum risked total is above its major limit.
                    if (this.ChangeEvaluatorResults.CostOfChange.Max > defs.MajorMaxTotalProjCostGT ||
                        this.GetCurrentRiskedTotal(SampleRangeValueType.Max, includeRisk, includeBCR) > defs.MajorSumCurrentMaxRisksGT)
                    {
                        return DecisionAuthorityLevelEnum.Major;
                    }
                    // Normal wins if either value falls inside its normal band. For example, with
                    // a normal cost band of 10 to 100, a cost maximum of 50 gives Normal even if
                    // the risk total alone would qualify as Minor.
                    if ((this.ChangeEvaluatorResults.CostOfChange.Max <= defs.NormalMaxTotalProjCostLTE &&
                        this.ChangeEvaluatorResults.CostOfChange.Max >= defs.NormalMaxTotalProjCostGTE) ||
                        (this.GetCurrentRiskedTotal(SampleRangeValueType.Max, includeRisk, includeBCR) <= defs.NormalSumCurrentMaxRisksLTE &&
                        this.GetCurrentRiskedTotal(SampleRangeValueType.Max, includeRisk, includeBCR) >= defs.NormalSumCurrentMaxRisksGTE))
                    {
                        return DecisionAuthorityLevelEnum.Normal;
                    }
                    // Minor needs both values below their minor limits. For example, with both
                    // minor limits at 10, a cost maximum of 5 and a risk maximum of 3 give Minor,
                    // provided neither value lies in a normal band.
                    if (this.ChangeEvaluatorResults.CostOfChange.Max < defs.MinorMaxTotalProjCostLT &&
                        this.GetCurrentRiskedTotal(SampleRangeValueType.Max, includeRisk, includeBCR) < defs.MinorSumCurrentMaxRisksLT)
                    {
                        return DecisionAuthorityLevelEnum.Minor;
                    }
                }
                // Reached with no results, or when neither value matched any band (for example one
                // value is in the minor range and the other is between bands).
                return DecisionAuthorityLevelEnum.Normal;
            }
        }

        public string DecisionAuthorityLevelString
        {
            get
            {
                // Maps the computed level to its enterprise display label. Each comparison reads
                // DecisionAuthorityLevel again, so the thresholds may be evaluated up to three
                // times.
                var defs = ChangeEvaluatorDefaultManager.EnterpriseDefaults;
                if (this.DecisionAuthorityLevel == DecisionAuthorityLevelEnum.Major)
                {
                    return defs.ClassMajor;
                }
                if (this.DecisionAuthorityLevel == DecisionAuthorityLevelEnum.Normal)
                {
                    return defs.ClassNormal;
                }
                if (this.DecisionAuthorityLevel == DecisionAuthorityLevelEnum.Minor)
                {
                    return defs.ClassMinor;
                }
                // Fallback for any level outside the three handled values.
                return defs.ClassNormal;
            }
        }

        /// <summary>
        /// Backed by a stored value that may not be a defined enum member; reading it repairs that.
        /// </summary>
        public ChangeEvaluatorApprovalTypeEnum ApprovalType
        {
            get
            {
                // When the stored value is not a defined member, both the type and the threshold
                // are reset from the enterprise defaults together. This repair raises no change
                // notification.
                if (!Enum.IsDefined(typeof(ChangeEvaluatorApprovalTypeEnum), this.approvalType))
                {
                    this.approvalType = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType;
                    this.approvalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdHelperValue;
                }
                return this.approvalType;
            }

            // Setters for approval type and threshold store and notify even when the value is
            // unchanged.
            set
            {
                this.approvalType = value;
                this.ChangeEvaluatorPropertyChanged("ApprovalType", true, true);
            }
        }

        public double ApprovalThreshold
        {
            get
            {
                // Reading ApprovalType here already runs its repair, so by this point the type and
                // threshold have been reset together if the stored type was undefined.
                if (!Enum.IsDefined(typeof(ChangeEvaluatorApprovalTypeEnum), this.ApprovalType))
                {
                    this.approvalType = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType;
                    this.approvalThreshold = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdHelperValue;
                }
                return this.approvalThreshold;
            }

            set
            {
                this.approvalThreshold = value;
                this.ChangeEvaluatorPropertyChanged("ApprovalThreshold", true, true);
            }
        }

        /// <summary>
        /// The getter reports false whatever was stored; the setter still stores the value and
        /// notifies only on change.
        /// </summary>
        public bool CustomImpactInUse
        {
            get
            {
                return false;
            }

            set
            {
                if (this.customImpactInUse != value)
                {
                    this.customImpactInUse = value;
                    this.ChangeEvaluatorPropertyChanged("CustomImpactInUse", true, true);
                }
            }
        }

        public string TimeUnitPluralLabel
        {
            get
            {
                // Each year label is looked up through TranslationManager on every read, so it
                // follows the current translation.
                return TranslationManager.GetTranslation("General.Misc.Time.YearOrYears");
            }
        }

        /// <summary>
        /// Designed for ones we use on incomes
        /// </summary>
        public string TimeUnitPluralLabelWithoutBrackets
        {
            get
            {
                return TranslationManager.GetTranslation("General.Misc.Time.YearPlural");
            }
        }

        public string TimeUnitSingularLabel
        {
            get
            {
                return TranslationManager.GetTranslation("General.Misc.Time.YearSingular");
            }
        }

        /// <summary>
        /// Aggregated tells XPO that the lumpy schedule belongs to this study and is persisted and
        /// deleted along with it.
        /// </summary>
        [DevExpress.Xpo.Aggregated]
        public ChangeEvaluatorLumpyCashflowSchedule Cost1Lumpy
        {
            get
            {
                return this.cost1Lumpy;
            }

            set
            {
                // The current and new schedules both go to HookObject, and its result is what gets
                // stored; assign through this property, not the field, so that hand-over happens.
                this.cost1Lumpy = this.HookObject(this.cost1Lumpy, value);
                this.ChangeEvaluatorPropertyChanged("Cost1Lumpy", true, true);
            }
        }

        /// <summary>
        /// Same pattern as Cost1Lumpy for the second cost's schedule.
        /// </summary>
        [DevExpress.Xpo.Aggregated]
        public ChangeEvaluatorLumpyCashflowSchedule Cost2Lumpy
        {
            get
            {
                return this.cost2Lumpy;
            }

            set
            {
                this.cost2Lumpy = this.HookObject(this.cost2Lumpy, value);
                this.ChangeEvaluatorPropertyChanged("Cost2Lumpy", true, true);
            }
        }

        /// <summary>
        /// Same pattern as Cost1Lumpy for the third cost's schedule.
        /// </summary>
        [DevExpress.Xpo.Aggregated]
        public ChangeEvaluatorLumpyCashflowSchedule Cost3Lumpy
        {
            get
            {
                return this.cost3Lumpy;
            }

            set
            {
                this.cost3Lumpy = this.HookObject(this.cost3Lumpy, value);
                this.ChangeEvaluatorPropertyChanged("Cost3Lumpy", true, true);
            }
        }

        /// <summary>
        /// Same pattern for the downtime cost's schedule.
        /// </summary>
        [DevExpress.Xpo.Aggregated]
        public ChangeEvaluatorLumpyCashflowSchedule DowntimeLumpy
        {
            get
            {
                return this.downtimeLumpy;
            }

            set
            {
                this.downtimeLumpy = this.HookObject(this.downtimeLumpy, value);
                this.ChangeEvaluatorPropertyChanged("DowntimeLumpy", true, true);
            }
        }

        /// <summary>
        /// Obsolete, but still persisted as an aggregated child and set through HookObject like the
        /// schedules.
        /// </summary>
        [DevExpress.Xpo.Aggregated]
        [Obsolete]
        public LumpSum CustomCost
        {
            get
            {
                return this.customCost;
            }

            set
            {
                this.customCost = this.HookObject(this.customCost, value);
                this.ChangeEvaluatorPropertyChanged("CustomCost", true, true);
            }
        }

        /// <summary>
        /// Offset for a non-periodic Cost1; GetProjectCompletionMonth compares it with year×12
        /// values, so it is treated as a month count.
        /// </summary>
        public double Cost1Offset
        {
            get
            {
                return this.cost1Offset;
            }

            set
            {
                // The value is converted to a whole number before the comparison, so an input that
                // converts to the stored value raises no notification.
                var convertedToInt = CommonUtilities.ConvertToInt(value, 0);
                if (this.cost1Offset != convertedToInt)
                {
                    this.cost1Offset = convertedToInt;
                    this.ChangeEvaluatorPropertyChanged("Cost1Offset", true, true);
                }
            }
        }

        /// <summary>
        /// Same whole-number rule as Cost1Offset, for Cost2.
        /// </summary>
        public double Cost2Offset
        {
            get
            {
                return this.cost2Offset;
            }

            set
            {
                var convertedToInt = CommonUtilities.ConvertToInt(value, 0);
                if (this.cost2Offset != convertedToInt)
                {
                    this.cost2Offset = convertedToInt;
                    this.ChangeEvaluatorPropertyChanged("Cost2Offset", true, true);
                }
            }
        }

        /// <summary>
        /// Same whole-number rule as Cost1Offset, for Cost3.
        /// </summary>
        public double Cost3Offset
        {
            get
            {
                return this.cost3Offset;
            }

            set
            {
                var convertedToInt = CommonUtilities.ConvertToInt(value, 0);
                if (this.cost3Offset != convertedToInt)
                {
                    this.cost3Offset = convertedToInt;
                    this.ChangeEvaluatorPropertyChanged("Cost3Offset", true, true);
                }
            }
        }

        /// <summary>
        /// Same whole-number rule, for the downtime cost; used when the downtime duration is not
        /// periodic.
        /// </summary>
        public double DowntimeCostOffset
        {
            get
            {
                return this.downtimeCostOffset;
            }

            set
            {
                var convertedToInt = CommonUtilities.ConvertToInt(value, 0);
                if (this.downtimeCostOffset != convertedToInt)
                {
                    this.downtimeCostOffset = convertedToInt;
                    this.ChangeEvaluatorPropertyChanged("DowntimeCostOffset", true, true);
                }
            }
        }

        /// <summary>
        /// True when at least one of Cost1, Cost2, Cost3 or the downtime duration is both periodic
        /// and a range. Each nested check runs only if the previous cost did not qualify.
        /// </summary>
        public bool ProjectCompletionIsRange()
        {
            if (
                this.Cost1.CostType != CostsTypeEnum.Periodic || !this.Cost1.IsRange)
            {
                if (this.Cost2.CostType != CostsTypeEnum.Periodic || !this.Cost2.IsRange)
                {
                    if (this.Cost3.CostType != CostsTypeEnum.Periodic || !this.Cost3.IsRange)
                    {
                        // Last candidate: with none of the three costs qualifying, the downtime
                        // duration alone decides.
                        return this.DowntimeCost.Duration.CostType == CostsTypeEnum.Periodic &&
                            this.DowntimeCost.Duration.IsRange;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Finds the latest month in which any cost is still active. Non-periodic costs use their
        /// offset; periodic costs use the last year with a non-zero rate in their lumpy schedule,
        /// times 12.
        /// </summary>
        public int GetProjectCompletionMonth(SampleRangeValueType valueType)
        {
            double project = 0;
            if (
                this.Cost1.CostType != CostsTypeEnum.Periodic)
            {
                // The first cost sets the starting value directly, even an offset below zero,
                // because nothing has been compared yet.
                project = this.Cost1Offset;
            }
            else
            {
                project = GetMaxPeriodicNonZeroEntryYear(this.Cost1.IsRange, this.Cost1Lumpy, valueType) * 12;
            }
            // Later non-periodic offsets replace the running value only when larger; periodic
            // costs are merged with Math.Max. For example, Cost1 offset 6, Cost2 periodic ending
            // in year 2.5 (24 months), Cost3 offset 30 and downtime periodic with no schedule (0)
            // give 30.
            if (this.Cost2.CostType != CostsTypeEnum.Periodic && this.Cost2Offset > project)
            {
                project = this.Cost2Offset;
            }
            else if (this.Cost2.CostType == CostsTypeEnum.Periodic)
            {
                project = Math.Max(project, GetMaxPeriodicNonZeroEntryYear(this.Cost2.IsRange, this.Cost2Lumpy, valueType) * 12);
            }
            if (this.Cost3.CostType != CostsTypeEnum.Periodic && this.Cost3Offset > project)
            {
                project = this.Cost3Offset;
            }
            else if (this.Cost3.CostType == CostsTypeEnum.Periodic)
            {
                project = Math.Max(project, GetMaxPeriodicNonZeroEntryYear(this.Cost3.IsRange, this.Cost3Lumpy, valueType) * 12);
            }
            if (this.DowntimeCost.Duration.CostType != CostsTypeEnum.Periodic && this.DowntimeCostOffset > project)
            {
                project = this.DowntimeCostOffset;
            }
            else if (this.DowntimeCost.Duration.CostType == CostsTypeEnum.Periodic)
            {
                project = Math.Max(project,
                    GetMaxPeriodicNonZeroEntryYear(this.DowntimeCost.Duration.IsRange, this.DowntimeLumpy, valueType) * 12);
            }
            // The running value is already whole months, so this conversion turns it into an int
            // for callers.
            return CommonUtilities.ConvertToInt(project, 0);
        }

        /// <summary>
        /// Currently, this isn't deemed to be known for a range
        /// </summary>
        /// <param name="isRange">If it is a range, then this returns the timePoint where the first range (either min or max) breaking to zero happens</param>
        private static int GetMaxPeriodicNonZeroEntryYear(bool isRange, ChangeEvaluatorLumpyCashflowSchedule cashflowRow, SampleRangeValueType valueType)
        {
            // A missing schedule counts as year 0, so a periodic cost without a schedule adds
            // nothing to the completion month.
            if (cashflowRow == null)
            {
                return 0;
            }
            var useValueType = valueType;
            // A cost that is not a range uses only its expected rate, whatever value type was
            // asked for.
            if (!isRange)
            {
                useValueType = SampleRangeValueType.Expected;
            }
            // Finds the latest time point whose rate is non-zero for the chosen value type and
            // floors it to whole years. For example, time points 0.5, 1.7 and 3.2, with the rate
            // at 3.2 zero, give 1.7, which becomes year 1. If no rate is non-zero, the result is
            // 0.
            var nonZeroEntries = cashflowRow.Cashflows.Where(tr => tr.Rate.GetValue(useValueType) != 0);
            if (nonZeroEntries.Any())
            {
                return Convert.ToInt32(Math.Floor(nonZeroEntries.Max(tr => tr.TimePoint)));
            }
            return 0;
        }

        /// <summary>
        /// Stores and notifies on every assignment, even when the unit is unchanged.
        /// </summary>
        public DowntimeUnitEnum DowntimeUnit
        {
            get
            {
                return this.downtimeUnit;
            }

            set
            {
                this.downtimeUnit = value;
                this.ChangeEvaluatorPropertyChanged("DowntimeUnit", true, true);
            }
        }

        /// <summary>
        /// Current risks are assigned through HookObject like the schedules; the stored reference
        /// is HookObject's result, not necessarily the value passed in.
        /// </summary>
        public ChangeEvaluatorRiskedEvent CurrentRisk1
        {
            get
            {
                return this.currentRisk1;
            }

            set
            {
                this.currentRisk1 = this.HookObject(this.currentRisk1, value);
                this.ChangeEvaluatorPropertyChanged("CurrentRisk1", true, true);
            }
        }

        public ChangeEvaluatorRiskedEvent CurrentRisk2
        {
            get
            {
                return currentRisk2;
            }

            set
            {
                currentRisk2 = HookObject(currentRisk2, value);
                ChangeEvaluatorPropertyChanged("CurrentRisk2", true, true);
            }
        }

        public ChangeEvaluatorRiskedEvent CurrentRisk3
        {
            get
            {
                return this.currentRisk3;
            }

            set
            {
                this.currentRisk3 = this.HookObject(this.currentRisk3, value);
                this.ChangeEvaluatorPropertyChanged("CurrentRisk3", true, true);
            }
        }

        /// <summary>
        /// Current cost of change summation of min, expected, and max
        /// </summary>
        public SampleRangeCalc CurrentRiskedCostsTotal
        {
            // Both flags are true, so the min, expected and max totals each include every risk and
            // BCR contribution.
            get
            {
                var includeRisk = true;
                var includeBCR = true;
                return new SampleRangeCalc(this.GetCurrentRiskedTotal(SampleRangeValueType.Min, includeBCR, includeRisk),
                    this.GetCurrentRiskedTotal(SampleRangeValueType.Expected, includeBCR, includeRisk),
                    this.GetCurrentRiskedTotal(SampleRangeValueType.Max, includeBCR, includeRisk));
            }
        }

        /// <summary>
        /// Includes BCR amounts only when BCR is disabled in the enterprise defaults; with BCR
        /// enabled, this matches the risk total used by DecisionAuthorityLevel.
        /// </summary>
        public SampleRangeCalc CurrentRiskedCostsTotalNonBCRifBCREnabled
        {
            get
            {
                var includeRisk = true;
                var includeBCR = false;
                if (!this.BCREnabled)
                {
                    includeBCR = true;
                }
                return new SampleRangeCalc(this.GetCurrentRiskedTotal(SampleRangeValueType.Min, includeRisk, includeBCR),
                    this.GetCurrentRiskedTotal(SampleRangeValueType.Expected, includeRisk, includeBCR),
                    this.GetCurrentRiskedTotal(SampleRangeValueType.Max, includeRisk, includeBCR));
            }
        }

        /// <summary>
        /// The counterpart of the non-BCR total: risks are excluded and only BCR contributions are
        /// summed, whether or not BCR is enabled.
        /// </summary>
        public SampleRangeCalc CurrentRiskedCostsTotalBCR
        {
            get
            {
                var includeRisk = false;
                var includeBCR = true;
                return new SampleRangeCalc(this.GetCurrentRiskedTotal(SampleRangeValueType.Min, includeRisk, includeBCR),
                    this.GetCurrentRiskedTotal(SampleRangeValueType.Expected, includeRisk, includeBCR),
                    this.GetCurrentRiskedTotal(SampleRangeValueType.Max, includeRisk, includeBCR));
            }
        }
    }
}
