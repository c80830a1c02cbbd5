using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// A schedule of a library folder: its tasks (fed by the decisions of the other modules, or
    /// entered by hand), its defaults (horizon, time units, discounting, shared overhead and
    /// shutdown penalty), its constraints (resources, budgets), the optimiser controls, and the
    /// schedules (ScheduleResult) assembled or optimised from them. Licensed per module
    /// (ScheduleDecisionL): made without a session, it runs the licence check.
    /// </summary>
    [LicenseProvider(typeof(MachineLicenseProvider))]
    public class ScheduleDecision : OrganisationalObject, ILicence, IXmlSerializable
    {
        private string scheduleName;
        private string versionRef;
        private string scheduleDescription;
        private bool isStep6;
        private ScheduleDecisionTypeEnum decisionType;
        private string defaultCurrencySymbol = "$";
        private string customTimeUnitName = "Month";
        private double customTimeUnitsPerYear = 12;
        private DowntimeUnitEnum defaultDowntimeUnit = DowntimeUnitEnum.Minute;
        private int planningHorizon = 48;
        private DateTime? scheduleStartDate;
        private double discountRatePercentPerYear = 5;
        private double capexMinThreshold;
        private int? minShutdownDuration = 0;
        private double shutdownPenaltyRate;
        private bool shutdownPenaltyRateIsVaries;
        private bool hasManualSharedOverhead;
        private double? manualSharedOverheadCost;
        private double? maxCapexBudget;
        private double? maxOpexBudget;
        private int? randomSeed = 0;
        private double initialTemperature = -1;
        private int iterationsPerTemperature = -1;
        private int maxIterations = -1;
        private int startMutationRate = -1;
        private int finalMutationRate = 2;
        private double lambda = 0.99;
        private byte initialAcceptancePercent = 90;
        private bool tasksAreCalculated;
        private ScheduleResult selectedScheduleResult;
        [NonSerialized]
        private bool importingTasks;
        [NonSerialized]
        private ClientLicense license;

        /// <summary>
        /// Objective mode the schedules are scored with.
        /// </summary>
        internal const ObjectiveModeEnum CalcMode = ObjectiveModeEnum.LinearLeftEdgeEarliest;

        /// <summary>
        /// Made without a session only to probe the licence, so it runs the licence check and
        /// throws when schedules are not licensed.
        /// </summary>
        public ScheduleDecision()
        {
            CheckLicense();
        }

        public ScheduleDecision(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// A new schedule, with the enterprise schedule defaults.
        /// </summary>
        public ScheduleDecision(Session session, bool initialise)
            : base(session, initialise)
        {
            if (initialise)
            {
                ScheduleEnterpriseDefaults defaults = ScheduleDefaultManager.EnterpriseDefaults;
                scheduleStartDate = defaults.StartOfSchedules.Date;
                customTimeUnitName = defaults.PlanningTimeUnits;
                customTimeUnitsPerYear = defaults.UnitsPerYear;
                planningHorizon = defaults.ScheduleHorizon;
                discountRatePercentPerYear = defaults.DiscountRatePercentPerYear;
                capexMinThreshold = defaults.CapexMinThreshold;
                defaultDowntimeUnit = defaults.DowntimeUnit;
                minShutdownDuration = defaults.MinShutdownDuration;
                shutdownPenaltyRate = defaults.ShutdownPenaltyRate;
                randomSeed = defaults.RandomSeed;
                initialTemperature = defaults.InitialTemperature;
                iterationsPerTemperature = defaults.IterationsPerTemperature;
                maxIterations = defaults.MaxIterations;
                startMutationRate = defaults.StartMutationRate;
                finalMutationRate = defaults.FinalMutationRate;
                lambda = defaults.Lambda;
                initialAcceptancePercent = defaults.InitialAcceptancePercent;
            }
        }

        #region Licence
        [NonPersistent]
        public ClientLicense License
        {
            get { return license; }
            set { license = value; }
        }

        public void CheckLicense()
        {
            LicenseManager.Validate(typeof(ScheduleDecision), this);
        }
        #endregion

        /// <summary>
        /// A change of a value the schedules are calculated from leaves the tasks to be calculated
        /// again and drops the results that are not preserved.
        /// </summary>
        private void DecisionPropertyChanged(string propertyName, bool invalidatesCalculation = true)
        {
            if (invalidatesCalculation && IsLoaded && !IsLoading)
            {
                TasksAreCalculated = false;
                ResetResults(true);
            }
            OnPropertyChanged(propertyName, true, invalidatesCalculation);
        }

        #region Header
        [Size(255)]
        public string ScheduleName
        {
            get { return scheduleName; }
            set { scheduleName = value; DecisionPropertyChanged(nameof(ScheduleName), false); }
        }

        [Size(255)]
        public string VersionRef
        {
            get { return versionRef; }
            set { versionRef = value; DecisionPropertyChanged(nameof(VersionRef), false); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string ScheduleDescription
        {
            get { return scheduleDescription; }
            set { scheduleDescription = value; DecisionPropertyChanged(nameof(ScheduleDescription), false); }
        }

        /// <summary>
        /// The name the library paths use (ScheduleUtils): "name - version".
        /// </summary>
        [NonPersistent]
        public string DisplayNameFull => ScheduleName + " - " + VersionRef;

        [NonPersistent]
        public override string DisplayName
        {
            get { return ScheduleName + "-" + (VersionRef ?? ""); }
            set { }
        }

        public override string ToString() => DisplayNameFull;

        private DecisionStatusEnum decisionStatus;
        private int? selectedUserDefinedStatus;

        public DecisionStatusEnum DecisionStatus
        {
            get { return decisionStatus; }
            set { decisionStatus = value; DecisionPropertyChanged(nameof(DecisionStatus), false); }
        }

        /// <summary>
        /// The user-defined status chosen when DecisionStatus is the user-defined one.
        /// </summary>
        public int? SelectedUserDefinedStatus
        {
            get { return selectedUserDefinedStatus; }
            set { selectedUserDefinedStatus = value; DecisionPropertyChanged(nameof(SelectedUserDefinedStatus), false); }
        }

        /// <summary>
        /// A Step 6 plan (cost, risk and resourcing of a combination of activities) rather than an
        /// optimised schedule.
        /// </summary>
        public bool IsStep6
        {
            get { return isStep6; }
            set { isStep6 = value; DecisionPropertyChanged(nameof(IsStep6)); }
        }

        public ScheduleDecisionTypeEnum DecisionType
        {
            get { return decisionType; }
            set { decisionType = value; DecisionPropertyChanged(nameof(DecisionType), false); }
        }

        [NonPersistent]
        public AssetGroup AssetGroup => Parent as AssetGroup;
        #endregion

        #region Defaults
        [Size(20)]
        public string DefaultCurrencySymbol
        {
            get { return defaultCurrencySymbol; }
            set { defaultCurrencySymbol = value; DecisionPropertyChanged(nameof(DefaultCurrencySymbol), false); }
        }

        [Size(50)]
        public string CustomTimeUnitName
        {
            get { return customTimeUnitName; }
            set { customTimeUnitName = value; DecisionPropertyChanged(nameof(CustomTimeUnitName), false); }
        }

        /// <summary>
        /// Schedule periods in a year (12 for months).
        /// </summary>
        public double CustomTimeUnitsPerYear
        {
            get { return customTimeUnitsPerYear; }
            set { customTimeUnitsPerYear = value; DecisionPropertyChanged(nameof(CustomTimeUnitsPerYear)); }
        }

        /// <summary>
        /// The unit of the shutdown durations and of the shutdown penalty rate.
        /// </summary>
        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get { return defaultDowntimeUnit; }
            set { defaultDowntimeUnit = value; DecisionPropertyChanged(nameof(DefaultDowntimeUnit)); }
        }

        /// <summary>
        /// Number of periods scheduled.
        /// </summary>
        public int PlanningHorizon
        {
            get { return planningHorizon; }
            set { planningHorizon = value; DecisionPropertyChanged(nameof(PlanningHorizon)); }
        }

        public DateTime? ScheduleStartDate
        {
            get { return scheduleStartDate; }
            set { scheduleStartDate = value; DecisionPropertyChanged(nameof(ScheduleStartDate)); }
        }

        public double DiscountRatePercentPerYear
        {
            get { return discountRatePercentPerYear; }
            set { discountRatePercentPerYear = value; DecisionPropertyChanged(nameof(DiscountRatePercentPerYear)); }
        }

        /// <summary>
        /// A cost from this amount up counts as capex.
        /// </summary>
        public double CapexMinThreshold
        {
            get { return capexMinThreshold; }
            set { capexMinThreshold = value; DecisionPropertyChanged(nameof(CapexMinThreshold)); }
        }

        /// <summary>
        /// Shortest shutdown charged in a period with work in it, in downtime units.
        /// </summary>
        public int? MinShutdownDuration
        {
            get { return minShutdownDuration; }
            set { minShutdownDuration = value; DecisionPropertyChanged(nameof(MinShutdownDuration)); }
        }

        /// <summary>
        /// Penalty per downtime unit of shutdown.
        /// </summary>
        public double ShutdownPenaltyRate
        {
            get { return shutdownPenaltyRate; }
            set { shutdownPenaltyRate = value; DecisionPropertyChanged(nameof(ShutdownPenaltyRate)); }
        }

        /// <summary>
        /// The shutdown penalty follows the stepped rates (SteppedRates) instead of the one rate.
        /// </summary>
        public bool ShutdownPenaltyRateIsVaries
        {
            get { return shutdownPenaltyRateIsVaries; }
            set { shutdownPenaltyRateIsVaries = value; DecisionPropertyChanged(nameof(ShutdownPenaltyRateIsVaries)); }
        }

        /// <summary>
        /// Tasks done in the same period share one overhead: the manual one when set, else the
        /// largest of their own.
        /// </summary>
        public bool HasManualSharedOverhead
        {
            get { return hasManualSharedOverhead; }
            set { hasManualSharedOverhead = value; DecisionPropertyChanged(nameof(HasManualSharedOverhead)); }
        }

        public double? ManualSharedOverheadCost
        {
            get { return manualSharedOverheadCost; }
            set { manualSharedOverheadCost = value; DecisionPropertyChanged(nameof(ManualSharedOverheadCost)); }
        }

        [NonPersistent]
        public string TimeUnitPluralLabel => CustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix");

        [NonPersistent]
        public string TimeUnitSingularLabel => CustomTimeUnitName;

        [NonPersistent]
        public string PerTimeUnitLabel => TimeUnitSingularLabel == null ? TranslationManager.GetTranslation("General.Misc.Time.Time") : string.Format("/ {0}", TimeUnitSingularLabel);

        [NonPersistent]
        public string DowntimeUnitPluralLabel
        {
            get
            {
                switch (DefaultDowntimeUnit)
                {
                    case DowntimeUnitEnum.Week:
                        return TranslationManager.GetTranslation("General.Misc.Time.WeekOrWeeks");
                    case DowntimeUnitEnum.Day:
                        return TranslationManager.GetTranslation("General.Misc.Time.DayOrDays");
                    case DowntimeUnitEnum.Minute:
                        return TranslationManager.GetTranslation("General.Misc.Time.MinuteOrMinutes");
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.HourOrHours");
                }
            }
        }
        #endregion

        #region Constraints
        /// <summary>
        /// Most planned capex a period may take; none when null.
        /// </summary>
        public double? MaxCapexBudget
        {
            get { return maxCapexBudget; }
            set { maxCapexBudget = value; DecisionPropertyChanged(nameof(MaxCapexBudget)); }
        }

        /// <summary>
        /// Most planned opex a period may take; none when null.
        /// </summary>
        public double? MaxOpexBudget
        {
            get { return maxOpexBudget; }
            set { maxOpexBudget = value; DecisionPropertyChanged(nameof(MaxOpexBudget)); }
        }
        #endregion

        #region Optimiser controls
        /// <summary>
        /// Seed of the optimiser's random numbers, so runs repeat; a new one each run when null.
        /// </summary>
        public int? RandomSeed
        {
            get { return randomSeed; }
            set { randomSeed = value; DecisionPropertyChanged(nameof(RandomSeed), false); }
        }

        /// <summary>
        /// -1 (as the other controls) leaves the optimiser to work it out.
        /// </summary>
        public double InitialTemperature
        {
            get { return initialTemperature; }
            set { initialTemperature = value; DecisionPropertyChanged(nameof(InitialTemperature), false); }
        }

        public int IterationsPerTemperature
        {
            get { return iterationsPerTemperature; }
            set { iterationsPerTemperature = value; DecisionPropertyChanged(nameof(IterationsPerTemperature), false); }
        }

        public int MaxIterations
        {
            get { return maxIterations; }
            set { maxIterations = value; DecisionPropertyChanged(nameof(MaxIterations), false); }
        }

        public int StartMutationRate
        {
            get { return startMutationRate; }
            set { startMutationRate = value; DecisionPropertyChanged(nameof(StartMutationRate), false); }
        }

        public int FinalMutationRate
        {
            get { return finalMutationRate; }
            set { finalMutationRate = value; DecisionPropertyChanged(nameof(FinalMutationRate), false); }
        }

        public double Lambda
        {
            get { return lambda; }
            set { lambda = value; DecisionPropertyChanged(nameof(Lambda), false); }
        }

        public byte InitialAcceptancePercent
        {
            get { return initialAcceptancePercent; }
            set { initialAcceptancePercent = value; DecisionPropertyChanged(nameof(InitialAcceptancePercent), false); }
        }
        #endregion

        #region Tasks and results
        /// <summary>
        /// True while every task's feeder results belong to its current inputs.
        /// </summary>
        public bool TasksAreCalculated
        {
            get { return tasksAreCalculated; }
            set { tasksAreCalculated = value; OnPropertyChanged(nameof(TasksAreCalculated), true, false); }
        }

        /// <summary>
        /// Set while tasks are imported, so the views validate once at the end.
        /// </summary>
        [NonPersistent]
        public bool ImportingTasks
        {
            get { return importingTasks; }
            set { importingTasks = value; OnPropertyChanged(nameof(ImportingTasks), false, false, false); }
        }

        /// <summary>
        /// The schedule chosen (a Step 6 plan reads the chosen schedule of each schedule it holds).
        /// </summary>
        public ScheduleResult SelectedScheduleResult
        {
            get { return selectedScheduleResult; }
            set { selectedScheduleResult = value; OnPropertyChanged(nameof(SelectedScheduleResult), true, false); }
        }

        [Association, Aggregated]
        public XPCollection<ScheduleTask> Tasks => GetCollection<ScheduleTask>(nameof(Tasks));

        [Association, Aggregated]
        public XPCollection<ScheduleResource> Resources => GetCollection<ScheduleResource>(nameof(Resources));

        [Association, Aggregated]
        public MTXPAssociationList<ScheduleResult> ScheduleResults
        {
            get
            {
                if (scheduleResults == null)
                {
                    scheduleResults = new MTXPAssociationList<ScheduleResult>(Session, this, ClassInfo.GetMember(nameof(ScheduleResults)));
                }
                return scheduleResults;
            }
        }

        private MTXPAssociationList<ScheduleResult> scheduleResults;

        /// <summary>
        /// The shutdown penalty rates by shutdown length, when the rate varies.
        /// </summary>
        [Association(typeof(ScheduleSteppedRate)), Aggregated]
        public XPCollection<ScheduleSteppedRate> SteppedRates => GetCollection<ScheduleSteppedRate>(nameof(SteppedRates));

        [Association(typeof(SchedulePerson)), Aggregated]
        public XPCollection<SchedulePerson> Participants => GetCollection<SchedulePerson>(nameof(Participants));

        [Association(typeof(ScheduleDecisionAudit)), Aggregated]
        public XPCollection<ScheduleDecisionAudit> AuditHistory => GetCollection<ScheduleDecisionAudit>(nameof(AuditHistory));

        /// <summary>
        /// A cyclic task entered by hand, with the enterprise interval defaults.
        /// </summary>
        public ScheduleTask AddNewCyclicTask()
        {
            ScheduleTask task = NewTask(ScheduleTaskType.CyclicManual);
            ScheduleEnterpriseDefaults defaults = ScheduleDefaultManager.EnterpriseDefaults;
            task.MinInterval = defaults.MinInterval ?? 1;
            task.MaxInterval = defaults.MaxInterval ?? task.MinInterval;
            task.PreferredInterval = task.MaxInterval;
            return task;
        }

        /// <summary>
        /// A one-off task entered by hand, due in the first period.
        /// </summary>
        public ScheduleTask AddNewOneOffTask()
        {
            ScheduleTask task = NewTask(ScheduleTaskType.OneOff);
            task.EarliestUpgrade = 1;
            task.LatestUpgrade = 1;
            task.PreferredInitialEventTiming = 1;
            return task;
        }

        private ScheduleTask NewTask(ScheduleTaskType taskType)
        {
            ScheduleTask task = new ScheduleTask(Session, this, false) { TaskType = taskType };
            Tasks.Add(task);
            task.IsLoaded = true;
            TasksAreCalculated = false;
            ResetResults(true);
            return task;
        }

        /// <summary>
        /// Adds a task fed by the decision version (IScheduleFeeder): the task takes its names,
        /// costs and current timings from the feeder, and, with useFeederTimings, the feeder's
        /// interval limits and first-event window, in this schedule's periods.
        /// </summary>
        public ScheduleTask ImportFeederDecisionVersion(DecisionVersion dv, bool useFeederTimings)
        {
            IScheduleFeeder feeder = dv as IScheduleFeeder;
            if (feeder == null)
            {
                return null;
            }

            ScheduleTask task = new ScheduleTask(Session, this, false) { FeederDecisionVersion = dv };
            switch (dv.ModuleType)
            {
                case ModuleTypeEnum.Lifespan:
                    task.TaskType = ScheduleTaskType.Lifespan;
                    break;
                case ModuleTypeEnum.Maintenance:
                    task.TaskType = ScheduleTaskType.Maintenance;
                    break;
                case ModuleTypeEnum.Inspection:
                    task.TaskType = ScheduleTaskType.Inspection;
                    break;
                case ModuleTypeEnum.Project:
                    task.TaskType = ScheduleTaskType.ChangeEvaluator;
                    break;
            }
            Tasks.Add(task);

            if (useFeederTimings)
            {
                // Feeder periods in schedule periods: a feeder in months under a yearly schedule
                // turns an interval of 24 into 2.
                double multiplier = task.TimeMultiplierScheduleToTask;
                task.MinInterval = CommonUtilities.ConvertToInt(feeder.ScheduleMinInterval / multiplier, 1);
                task.MaxInterval = CommonUtilities.ConvertToInt(feeder.ScheduleMaxInterval / multiplier, 1);
                if (feeder.SchedulePreferredInterval != null)
                {
                    task.PreferredInterval = CommonUtilities.ConvertToInt(feeder.SchedulePreferredInterval.Value / multiplier, 1);
                }
                task.HasInitialEvent = feeder.HasIndependentFirstEvent;
                task.EarliestUpgrade = CommonUtilities.ConvertToInt(feeder.ScheduleEarliestUpgrade / multiplier, 0);
                task.LatestUpgrade = CommonUtilities.ConvertToInt(feeder.ScheduleLatestUpgrade / multiplier, 0);
                if (feeder.SchedulePreferredInitialEventTiming != null)
                {
                    task.PreferredInitialEventTiming = CommonUtilities.ConvertToInt(feeder.SchedulePreferredInitialEventTiming.Value / multiplier, 0);
                }
            }
            task.DateLastDone = feeder.ScheduleDateLastDone;
            task.IsLoaded = true;
            return task;
        }

        /// <summary>
        /// Periods from the task's last done to the start of the schedule (0 when either date is
        /// unknown).
        /// </summary>
        public int GetIntervalsBeforeStart(ScheduleTask task)
        {
            if (task.DateLastDone == null || ScheduleStartDate == null)
            {
                return 0;
            }
            double years = (ScheduleStartDate.Value - task.DateLastDone.Value).TotalDays / 365.25;
            return CommonUtilities.ConvertToInt(years * CustomTimeUnitsPerYear, 0, false);
        }

        /// <summary>
        /// The result becomes one of this schedule's (selected when none is); a preserved result
        /// survives ResetResults. Adding or removing a result announces ScheduleResults, which the
        /// editor's results list rebuilds on.
        /// </summary>
        public void AddResult(ScheduleResult result, bool isPreserve)
        {
            result.IsPreserve = isPreserve;
            ScheduleResults.Add(result);
            if (SelectedScheduleResult == null)
            {
                SelectedScheduleResult = result;
            }
            OnPropertyChanged(nameof(ScheduleResults), true, false);
        }

        public void RemoveResult(ScheduleResult result, bool deleteResult)
        {
            if (SelectedScheduleResult == result)
            {
                SelectedScheduleResult = null;
            }
            ScheduleResults.Remove(result);
            if (deleteResult)
            {
                result.Delete();
            }
            OnPropertyChanged(nameof(ScheduleResults), true, false);
        }

        /// <summary>
        /// Drops every result that is not preserved, as the tasks or settings they were made from
        /// have changed.
        /// </summary>
        public void ResetResults(bool deleteResults)
        {
            foreach (ScheduleResult result in ScheduleResults.Where(r => !r.IsPreserve).ToList())
            {
                RemoveResult(result, deleteResults);
            }
        }
        #endregion

        #region Calculation
        /// <summary>
        /// Calculates every task's feeder results (ScheduleTask.CalculateTask).
        /// </summary>
        public void CalculateTasks()
        {
            foreach (ScheduleTask task in Tasks.ToList())
            {
                task.CalculateTask(true);
            }
            TasksAreCalculated = true;
        }

        /// <summary>
        /// The objective function over this schedule's settings for the tasks given (in the order
        /// of Tasks).
        /// </summary>
        internal Objective CreateObjective(ObjectiveModeEnum calcMode, List<ITaskInfo> taskDefinitions)
        {
            Objective objective = new Objective(IsStep6, calcMode);
            objective.InitObjective(PlanningHorizon, CustomTimeUnitsPerYear, DiscountRatePercentPerYear, ShutdownPenaltyRate,
                ManualSharedOverheadCost, HasManualSharedOverhead, CapexMinThreshold, MinShutdownDuration);
            objective.UseVariableShutdownCost = ShutdownPenaltyRateIsVaries;
            objective.SteppedRates = SteppedRates.OrderBy(r => r.FromPeriod).ToList();
            // Set after InitObjective (the discount tables of the linear modes need the horizon);
            // the setter needs at least one task.
            if (taskDefinitions.Any())
            {
                objective.TaskDefinitions = taskDefinitions;
            }
            return objective;
        }

        /// <summary>
        /// The objective function for a result: the tasks with the limits they were scheduled with
        /// in it, under its calculation mode. The caller sets the Solution from the result's
        /// occurrences and calculates.
        /// </summary>
        internal Objective GetObjectiveFunctionResult(ScheduleResult result)
        {
            if (!TasksAreCalculated)
            {
                CalculateTasks();
            }
            List<ITaskInfo> taskDefinitions = Tasks.Select(t =>
            {
                ScheduleResultTaskParams p = result.ScheduleResultTaskParams.FirstOrDefault(tp => tp.Task == t);
                return (ITaskInfo)(p == null ? t.GetCandidateTaskInfo(ScheduleSeedCandidateTimingEnum.Preferred)
                    : t.GetCandidateTaskInfo(p.MinInterval, p.MaxInterval, p.TargetInterval, p.InputPreferredInterval, p.FirstEventMinPeriod, p.FirstEventMaxPeriod, p.FirstEventTargetPeriod));
            }).ToList();
            return CreateObjective(result.CalcMode, taskDefinitions);
        }

        /// <summary>
        /// The schedule of the seed timings (preferred, current, minimum or maximum intervals)
        /// without optimising, added to the results.
        /// </summary>
        public ScheduleResult AssembleSchedule(ScheduleSeedCandidateTimingEnum seedTiming)
        {
            RunSchedule(seedTiming, false, out ScheduleResult result);
            return result;
        }

        /// <summary>
        /// The best schedule the optimiser finds from the seed timings, added to the results; null
        /// when the optimiser does not run.
        /// </summary>
        public ScheduleResult OptimiseSchedule(ScheduleSeedCandidateTimingEnum seedTiming)
        {
            RunSchedule(seedTiming, true, out ScheduleResult result);
            return result;
        }

        internal Optimiser CreateOptimiser()
        {
            Optimiser optimiser = RandomSeed.HasValue ? new Optimiser(RandomSeed.Value) : new Optimiser();
            optimiser.Lambda = Lambda;
            optimiser.InitialTemperature = InitialTemperature;
            optimiser.IterationsPerTemperature = IterationsPerTemperature;
            optimiser.MaxIterations = MaxIterations;
            optimiser.StartMutationRate = StartMutationRate;
            optimiser.FinalMutationRate = FinalMutationRate;
            optimiser.InitialAcceptancePercent = InitialAcceptancePercent;
            return optimiser;
        }

        /// <summary>
        /// Seeds a candidate with every task at the seed timings and, when optimising, anneals it:
        /// Run arms the optimiser (event-driven), then the annealing is driven to its end and the
        /// cheapest candidate that keeps the constraints becomes the result. Without tasks the
        /// optimiser is left in Init and refuses (optNO_TASKS).
        /// </summary>
        internal Optimiser.OptimiserReturnCodeEnum RunSchedule(ScheduleSeedCandidateTimingEnum seedTiming, bool optimise, out ScheduleResult result)
        {
            result = null;
            Optimiser optimiser = CreateOptimiser();
            ScheduleCandidate seed = null;
            if (Tasks.Any())
            {
                if (!TasksAreCalculated)
                {
                    CalculateTasks();
                }
                List<ScheduleCandidateTaskInfo> taskInfos = Tasks.Select(t => t.GetCandidateTaskInfo(seedTiming)).ToList();
                Objective objective = CreateObjective(CalcMode, taskInfos.Cast<ITaskInfo>().ToList());
                seed = new ScheduleCandidate(optimiser.RandomNumberGenerator, objective, taskInfos);
                optimiser.SeedCandidate = new ScheduleConstrainedCandidate(this, seed, Math.Abs(seed.Total) + 1);
                optimiser.Status = Optimiser.OptimiserStateEnum.Stopped;
            }

            string name = string.Format("{0} ({1})", optimise ? "Optimised" : "Assembled", seedTiming);
            if (!optimise)
            {
                if (seed == null)
                {
                    return Optimiser.OptimiserReturnCodeEnum.optNO_TASKS;
                }
                result = AddCandidateResult(seed, name);
                return Optimiser.OptimiserReturnCodeEnum.optSUCCESS;
            }

            Optimiser.OptimiserReturnCodeEnum returnCode = optimiser.Run(true);
            if (returnCode == Optimiser.OptimiserReturnCodeEnum.optSUCCESS)
            {
                optimiser.AnnealStartUp();
                optimiser.Status = Optimiser.OptimiserStateEnum.Running;
                while (optimiser.Anneal(false))
                {
                }
                ScheduleConstrainedCandidate best = (ScheduleConstrainedCandidate)optimiser.BestCandidates.First();
                result = AddCandidateResult(best.Candidate, name);
            }
            return returnCode;
        }

        private ScheduleResult AddCandidateResult(ScheduleCandidate candidate, string name)
        {
            ScheduleResult result = candidate.GetScheduleResult(Session, name, PlanningHorizon, DiscountRatePercentPerYear);
            AddResult(result, false);
            return result;
        }

        /// <summary>
        /// Units of the resource the tasks done in one period need: a task on its own needs what it
        /// requires; tasks in series in a group share, so a group needs its largest requirement.
        /// </summary>
        internal static int GetResourceInUse(ScheduleResource resource, IEnumerable<ScheduleTask> tasksInPeriod)
        {
            int notInGroups = 0;
            Dictionary<int, int> groups = new Dictionary<int, int>();
            foreach (ScheduleTask task in tasksInPeriod.Where(t => t.HasResources))
            {
                int required = task.RequiredResources.Where(r => r.ScheduleResource == resource).Sum(r => r.Required);
                if (!task.InSeriesInGroup)
                {
                    notInGroups += required;
                }
                else
                {
                    int group = task.Group ?? 0;
                    groups[group] = Math.Max(required, groups.TryGetValue(group, out int inGroup) ? inGroup : 0);
                }
            }
            return notInGroups + groups.Values.Sum();
        }

        /// <summary>
        /// How far the candidate's timings break the constraints: the units of each resource needed
        /// beyond those available, period by period, and one for each period whose planned capex
        /// or opex is over its budget.
        /// </summary>
        internal int GetConstraintBreaches(ScheduleCandidate candidate)
        {
            int breaches = 0;
            if (Resources.Any())
            {
                var tasksByPeriod = new List<ScheduleTask>[PlanningHorizon];
                foreach (ScheduleCandidateTaskScheduling scheduling in candidate.TaskSchedulings.Where(s => !s.TaskDefinition.IsAggregatedSchedule))
                {
                    ScheduleTask task = ((ScheduleCandidateTaskInfo)scheduling.TaskDefinition).Task;
                    for (int period = scheduling.FirstOccurrence; period < PlanningHorizon; period += scheduling.CyclicInterval)
                    {
                        (tasksByPeriod[period] ?? (tasksByPeriod[period] = new List<ScheduleTask>())).Add(task);
                        if (scheduling.CyclicInterval <= 0)
                        {
                            break;
                        }
                    }
                }
                foreach (ScheduleResource resource in Resources)
                {
                    breaches += tasksByPeriod.Where(tasks => tasks != null).Sum(tasks => Math.Max(0, GetResourceInUse(resource, tasks) - resource.NumberAvailable));
                }
            }
            if (MaxCapexBudget.HasValue || MaxOpexBudget.HasValue)
            {
                Objective objective = candidate.ObjectiveFunction;
                objective.CalcOptimizer(candidate.TaskSchedulings.ToList<ITaskSchedulingDefinition>());
                for (int period = 0; period < PlanningHorizon; period++)
                {
                    if (objective.PlannedDirectCosts[period] > MaxCapexBudget)
                    {
                        breaches++;
                    }
                    if (objective.OperatingCosts[period] > MaxOpexBudget)
                    {
                        breaches++;
                    }
                }
            }
            return breaches;
        }
        #endregion

        #region Validation
        public override void Validate()
        {
            ClearErrorsAndWarnings();
            ValidateDefaults();
            ValidateConstraints();
            ValidateOptimiserControls();
        }

        public void ValidateTasks()
        {
            foreach (ScheduleTask task in Tasks)
            {
                task.ValidateFeeder();
                task.Validate();
            }
        }

        public void ValidateDefaults()
        {
            Properties.Settings settings = Properties.Settings.Default;
            ClearErrors(nameof(PlanningHorizon));
            ClearErrors(nameof(DiscountRatePercentPerYear));
            ClearErrors(nameof(CustomTimeUnitsPerYear));
            ClearErrors(nameof(CustomTimeUnitName));
            ClearErrors(nameof(DefaultCurrencySymbol));
            ClearErrors(nameof(CapexMinThreshold));
            ClearErrors(nameof(MinShutdownDuration));
            ClearErrors(nameof(ShutdownPenaltyRate));
            ClearErrors(nameof(ManualSharedOverheadCost));
            if (PlanningHorizon < settings.HorizonMin || PlanningHorizon > settings.HorizonMax)
            {
                AddErrorLocalised(nameof(PlanningHorizon), "Schedule.Validation.ScheduleDecision.HorizonRange", false, settings.HorizonMin, settings.HorizonMax);
            }
            if (DiscountRatePercentPerYear < settings.DiscountRateInf || DiscountRatePercentPerYear > settings.DiscountRateSup)
            {
                AddErrorLocalised(nameof(DiscountRatePercentPerYear), "Schedule.Validation.ScheduleDecision.DiscountRateRange", false, settings.DiscountRateInf, settings.DiscountRateSup);
            }
            if (CustomTimeUnitsPerYear <= 0)
            {
                AddErrorLocalised(nameof(CustomTimeUnitsPerYear), "Schedule.Validation.ScheduleDecision.TimeUnitsPerYearGreaterThanZero");
            }
            if (string.IsNullOrWhiteSpace(CustomTimeUnitName))
            {
                AddErrorLocalised(nameof(CustomTimeUnitName), "Schedule.Validation.ScheduleDecision.TimeUnitNameIsMust");
            }
            if (string.IsNullOrWhiteSpace(DefaultCurrencySymbol))
            {
                AddErrorLocalised(nameof(DefaultCurrencySymbol), "Schedule.Validation.ScheduleDecision.CurrencySymbolIsMust");
            }
            if (CapexMinThreshold < 0)
            {
                AddErrorLocalised(nameof(CapexMinThreshold), "Schedule.Validation.ScheduleDecision.CapexThresholdGEZero");
            }
            if (MinShutdownDuration < 0)
            {
                AddErrorLocalised(nameof(MinShutdownDuration), "Schedule.Validation.ScheduleDecision.MinShutdownDurationGEZero");
            }
            if (ShutdownPenaltyRate < settings.PenaltyRateMin || ShutdownPenaltyRate > settings.PenaltyRateMax)
            {
                AddErrorLocalised(nameof(ShutdownPenaltyRate), "Schedule.Validation.ScheduleDecision.PenaltyRateRange", false, settings.PenaltyRateMin, settings.PenaltyRateMax);
            }
            if (HasManualSharedOverhead && (ManualSharedOverheadCost == null || ManualSharedOverheadCost < settings.GroupedTaskManualOverheadMin || ManualSharedOverheadCost > settings.GroupedTaskManualOverheadMax))
            {
                AddErrorLocalised(nameof(ManualSharedOverheadCost), "Schedule.Validation.ScheduleDecision.ManualOverheadRange", false, settings.GroupedTaskManualOverheadMin, settings.GroupedTaskManualOverheadMax);
            }
        }

        public void ValidateConstraints()
        {
            ClearErrors(nameof(MaxCapexBudget));
            ClearErrors(nameof(MaxOpexBudget));
            if (MaxCapexBudget < 0)
            {
                AddErrorLocalised(nameof(MaxCapexBudget), "Schedule.Validation.ScheduleDecision.BudgetGEZero");
            }
            if (MaxOpexBudget < 0)
            {
                AddErrorLocalised(nameof(MaxOpexBudget), "Schedule.Validation.ScheduleDecision.BudgetGEZero");
            }
        }

        /// <summary>
        /// A control left at -1 is worked out by the optimiser; one that is set must lie in the
        /// range the settings allow.
        /// </summary>
        public void ValidateOptimiserControls()
        {
            Properties.Settings settings = Properties.Settings.Default;
            ValidateControl(nameof(InitialTemperature), InitialTemperature, settings.InitialTemperatureMin, settings.InitialTemperatureMax, true);
            ValidateControl(nameof(IterationsPerTemperature), IterationsPerTemperature, settings.IterationsPerTempMin, settings.IterationsPerTempMax, true);
            ValidateControl(nameof(MaxIterations), MaxIterations, settings.MaxNumIterationsMin, settings.MaxNumIterationsMax, true);
            ValidateControl(nameof(StartMutationRate), StartMutationRate, settings.StartingMutationRateMin, settings.StartingMutationRateMax, true);
            ValidateControl(nameof(FinalMutationRate), FinalMutationRate, settings.FinalMutationRateMin, settings.FinalMutationRateMax, false);
            ValidateControl(nameof(InitialAcceptancePercent), InitialAcceptancePercent, settings.InitialAcceptancePercentMin, settings.InitialAcceptancePercentMax, false);
            ClearErrors(nameof(Lambda));
            if (Lambda <= settings.LambdaInf || Lambda >= settings.LambdaSup)
            {
                AddErrorLocalised(nameof(Lambda), "Schedule.Validation.ScheduleDecision.LambdaRange", false, settings.LambdaInf, settings.LambdaSup);
            }
        }

        private void ValidateControl(string propertyName, double value, double min, double max, bool mayBeAutomatic)
        {
            ClearErrors(propertyName);
            if (!(mayBeAutomatic && value == -1) && (value < min || value > max))
            {
                AddErrorLocalised(propertyName, "Schedule.Validation.ScheduleDecision.OptimiserControlRange", false, min, max);
            }
        }
        #endregion

        #region IXmlSerializable
        /// <summary>
        /// The schedule's own values, written with its notes (ScheduleDecisionNotesCollation).
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                ScheduleName = reader.ReadString("ScheduleName", "");
                VersionRef = reader.ReadString("VersionRef", "");
                ScheduleDescription = reader.ReadString("ScheduleDescription", "");
                // Set only on a change, which drops the schedules made as the other kind.
                bool step6 = reader.ReadBoolean("IsStep6");
                if (step6 != IsStep6)
                    IsStep6 = step6;
                DecisionType = (ScheduleDecisionTypeEnum)reader.ReadInt32("DecisionType");
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write("ScheduleName", ScheduleName);
            writer.Write("VersionRef", VersionRef);
            writer.Write("ScheduleDescription", ScheduleDescription);
            writer.Write("IsStep6", IsStep6);
            writer.Write("DecisionType", (int)DecisionType);
        }
        #endregion
    }
}
