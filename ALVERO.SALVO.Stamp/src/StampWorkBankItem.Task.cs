using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The task values of a scenario's work bank item that the other piece of the class uses and
    /// does not hold: identity, asset and decision labels, costs, timings in plan periods (the
    /// first event window and the intervals are 1-based time units, the plan periods 0-based), the
    /// cost treatments, the results of its calculation and its checks. A value a feeder study
    /// gives (ScheduleFeeder) is read from it, as the candidate item does.
    /// </summary>
    public partial class StampWorkBankItem
    {
        private Guid uniqueID = Guid.NewGuid();
        private DateTime? dateLastDone, nextDue;
        private bool hasConditionGrade, useConditionGrade = true, needsCalculation = true, lockTimings;
        private int currentCondition, conditionNextDue;
        private double conditionDeteriorationRate;
        private int earliestUpgrade = 1, latestUpgrade = 1, preferredNextEventTime = 1, minInterval = 1, maxInterval = 1;

        #region Identity and labels
        public Guid UniqueID { get => uniqueID; set { uniqueID = value; StampWorkBankItemPropertyChanged(nameof(UniqueID)); } }

        public string PlannedTaskID
        {
            get => ScheduleFeeder != null ? ScheduleFeeder.SchedulePlannedTaskID : plannedTaskID;
            set { plannedTaskID = value; StampWorkBankItemPropertyChanged(nameof(PlannedTaskID)); }
        }

        public string PlannedTaskName
        {
            get => ScheduleFeeder != null ? ScheduleFeeder.SchedulePlannedTaskName : plannedTaskName;
            set { plannedTaskName = value; StampWorkBankItemPropertyChanged(nameof(PlannedTaskName)); }
        }

        public string DecisionRef
        {
            get => DecisionVersion?.Decision != null ? DecisionVersion.Decision.DecisionRef : decisionRef;
            set { decisionRef = value; StampWorkBankItemPropertyChanged(nameof(DecisionRef)); }
        }

        public string DecisionName
        {
            get => DecisionVersion?.Decision != null ? DecisionVersion.Decision.DisplayName : decisionName;
            set { decisionName = value; StampWorkBankItemPropertyChanged(nameof(DecisionName)); }
        }

        public string DecisionVersionRef
        {
            get => DecisionVersion != null ? DecisionVersion.VersionRef : decisionVersionRef;
            set { decisionVersionRef = value; StampWorkBankItemPropertyChanged(nameof(DecisionVersionRef)); }
        }

        public string ScenarioName
        {
            get => Scenario != null ? Scenario.Name : scenarioName;
            set { scenarioName = value; StampWorkBankItemPropertyChanged(nameof(ScenarioName)); }
        }

        public string DecisionStatusName => DecisionVersion != null ? DecisionVersion.DecisionStatusName : string.Empty;

        public string ExternalAssetID { get => externalAssetID; set { externalAssetID = value; StampWorkBankItemPropertyChanged(nameof(ExternalAssetID)); } }

        /// <summary>
        /// What kind of item it is (as the candidate item names it).
        /// </summary>
        public string TypeString
        {
            get
            {
                if (string.IsNullOrEmpty(typeString))
                {
                    if (HasFeederStudy && IsFromFeederStamp)
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.ALVEROTaskFromFeeder");
                    else if (HasFeederStudy)
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.ALVEROTask");
                    else if (IsFromFeederStamp)
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.FeederTask");
                    else if (IsImportedTask && !IsCompiledTask)
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.ExternalTask");
                    else
                        typeString = TranslationManager.GetTranslation("Stamp.OtherStamps.OtherStamps.CompiledTask");
                }
                return typeString;
            }
        }
        #endregion

        #region Asset
        public string AssetGroupDisplay => AssetGroupID + " " + AssetGroupName;

        public string AssetID { get => HasFeederAsset ? Asset.AssetId : assetID; set { assetID = value; StampWorkBankItemPropertyChanged(nameof(AssetID)); } }
        public string AssetName { get => HasFeederAsset ? Asset.Name : assetName; set { assetName = value; StampWorkBankItemPropertyChanged(nameof(AssetName)); } }
        public string AssetDescription { get => HasFeederAsset ? Asset.Description : assetDescription; set { assetDescription = value; StampWorkBankItemPropertyChanged(nameof(AssetDescription)); } }
        public string AssetLocation { get => HasFeederAsset ? Asset.Location : assetLocation; set { assetLocation = value; StampWorkBankItemPropertyChanged(nameof(AssetLocation)); } }
        public string AssetManufacturer { get => HasFeederAsset ? Asset.Manufacturer : assetManufacturer; set { assetManufacturer = value; StampWorkBankItemPropertyChanged(nameof(AssetManufacturer)); } }
        public DateTime AssetInstallDate { get => HasFeederAsset ? Asset.InstallDate ?? assetInstallDate : assetInstallDate; set { assetInstallDate = value; StampWorkBankItemPropertyChanged(nameof(AssetInstallDate), true, true, true); } }
        public DateTime? AssetRemoveDate { get => HasFeederAsset ? Asset.EndOfLifeDate : assetRemoveDate; set { assetRemoveDate = value; StampWorkBankItemPropertyChanged(nameof(AssetRemoveDate), true, true, true); } }

        /// <summary>
        /// The custom attributes of the asset as JSON ({"label":"value"}).
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string AssetAttributes { get => assetAttributes; set { assetAttributes = value; assetAttributesDict = null; StampWorkBankItemPropertyChanged(nameof(AssetAttributes)); } }

        public Dictionary<string, string> AssetAttributesDict
        {
            get
            {
                if (assetAttributesDict == null)
                    assetAttributesDict = string.IsNullOrEmpty(AssetAttributes) ? new Dictionary<string, string>() : JsonSerializer.Deserialize<Dictionary<string, string>>(AssetAttributes);
                return assetAttributesDict;
            }
        }

        /// <summary>
        /// The item's asset attribute under the label has the value.
        /// </summary>
        public bool AttributeMatches(string label, string value)
        {
            return !string.IsNullOrWhiteSpace(label) && AssetAttributesDict.TryGetValue(label, out string v) && v == value;
        }

        private string AssetCustom(int n, Func<AssetEntity, string> fromAsset)
        {
            if (HasFeederAsset)
                return fromAsset(Asset);
            var labels = StampScenario?.StampDecision?.CustomLabelsList;
            return labels != null && labels.Count >= n && AssetAttributesDict.TryGetValue(labels[n - 1], out string v) ? v : null;
        }

        public string AssetCustom1 => AssetCustom(1, a => a.Custom1);
        public string AssetCustom2 => AssetCustom(2, a => a.Custom2);
        public string AssetCustom3 => AssetCustom(3, a => a.Custom3);
        public string AssetCustom4 => AssetCustom(4, a => a.Custom4);
        public string AssetCustom5 => AssetCustom(5, a => a.Custom5);
        public string AssetCustom6 => AssetCustom(6, a => a.Custom6);
        public string AssetCustom7 => AssetCustom(7, a => a.Custom7);
        public string AssetCustom8 => AssetCustom(8, a => a.Custom8);
        public string AssetCustom9 => AssetCustom(9, a => a.Custom9);
        public string AssetCustom10 => AssetCustom(10, a => a.Custom10);

        /// <summary>
        /// The asset's age in periods at the plan start (0 when installed later).
        /// </summary>
        public int AssetActualAge => Math.Max(0, 0 - ConvertDateToPeriod(AssetInstallDate, true));

        public bool AssetStartsWithinPlan => AssetInstallDate > PlanStartDate;

        public override bool AssetEndsWithinPlan
        {
            get => AssetRemoveDate.HasValue && ConvertDateToPeriod(AssetRemoveDate.Value, true) < PlanningHorizon;
            set { }
        }
        #endregion

        #region Condition
        public bool HasConditionGrade { get => ScheduleFeeder != null ? ScheduleFeeder.HasConditionGrade : hasConditionGrade; set { hasConditionGrade = value; StampWorkBankItemPropertyChanged(nameof(HasConditionGrade), true, true, true); } }

        /// <summary>
        /// The plan counts (shows) the item's condition grade, when it has one.
        /// </summary>
        public bool UseConditionGrade { get => HasConditionGrade && useConditionGrade; set { useConditionGrade = value; StampWorkBankItemPropertyChanged(nameof(UseConditionGrade), false, true, true); } }

        public int CurrentCondition { get => currentCondition; set { currentCondition = value; StampWorkBankItemPropertyChanged(nameof(CurrentCondition), true, true, true); } }
        public int ConditionNextDue { get => conditionNextDue; set { conditionNextDue = value; StampWorkBankItemPropertyChanged(nameof(ConditionNextDue), true, true, true); } }
        public double ConditionDeteriorationRate { get => conditionDeteriorationRate; set { conditionDeteriorationRate = value; StampWorkBankItemPropertyChanged(nameof(ConditionDeteriorationRate), true, true, true); } }
        public string CurrentConditionName { get => ConditionGradeUtils.GetConditionGradeName(CurrentCondition); set => CurrentCondition = ConditionGradeUtils.GetConditionGradeFromString(value); }
        #endregion

        #region Costs
        public double PlannedCostDirect1 { get => ScheduleFeeder != null ? ScheduleFeeder.StampPlannedCostDirect1 : plannedCostDirect1; set { plannedCostDirect1 = value; StampWorkBankItemPropertyChanged(nameof(PlannedCostDirect1), true, true, true); } }
        public double PlannedCostDirect2 { get => ScheduleFeeder != null ? ScheduleFeeder.StampPlannedCostDirect2 : plannedCostDirect2; set { plannedCostDirect2 = value; StampWorkBankItemPropertyChanged(nameof(PlannedCostDirect2), true, true, true); } }
        public double PlannedCostDirect3 { get => ScheduleFeeder != null ? ScheduleFeeder.StampPlannedCostDirect3 : plannedCostDirect3; set { plannedCostDirect3 = value; StampWorkBankItemPropertyChanged(nameof(PlannedCostDirect3), true, true, true); } }
        public double PlannedCostPenalty { get => ScheduleFeeder != null ? ScheduleFeeder.StampPlannedCostPenalty : plannedCostPenalty; set { plannedCostPenalty = value; StampWorkBankItemPropertyChanged(nameof(PlannedCostPenalty), true, true, true); } }
        public double PlannedCostDowntime { get => ScheduleFeeder != null ? ScheduleFeeder.StampPlannedCostDowntime : plannedCostDowntime; set { plannedCostDowntime = value; StampWorkBankItemPropertyChanged(nameof(PlannedCostDowntime), true, true, true); } }
        public double PlannedDowntimeDuration { get => ScheduleFeeder != null ? ScheduleFeeder.StampPlannedDowntimeDuration / DowntimeMultiplierScheduleToTask : plannedDowntimeDuration; set { plannedDowntimeDuration = value; StampWorkBankItemPropertyChanged(nameof(PlannedDowntimeDuration), true, true, true); } }
        public double PlannedCostDirectTotal => PlannedCostDirect1 + PlannedCostDirect2 + PlannedCostDirect3;
        public double ImpactOfDelay { get => impactOfDelay; set { impactOfDelay = value; StampWorkBankItemPropertyChanged(nameof(ImpactOfDelay), true, true, true); } }

        /// <summary>
        /// The share (percent) of the unplanned values before the event still counted after it.
        /// </summary>
        public decimal PercentPreEventIncludePostEvent { get => percentPreEventIncludePostEvent; set { percentPreEventIncludePostEvent = value; StampWorkBankItemPropertyChanged(nameof(PercentPreEventIncludePostEvent), true, true, true); } }

        public StampCostTreatmentEnum PlannedDirectCost1Treatment { get => plannedDirectCost1Treatment; set { plannedDirectCost1Treatment = value; StampWorkBankItemPropertyChanged(nameof(PlannedDirectCost1Treatment), false, true, true); } }
        public StampCostTreatmentEnum PlannedDirectCost2Treatment { get => plannedDirectCost2Treatment; set { plannedDirectCost2Treatment = value; StampWorkBankItemPropertyChanged(nameof(PlannedDirectCost2Treatment), false, true, true); } }
        public StampCostTreatmentEnum PlannedDirectCost3Treatment { get => plannedDirectCost3Treatment; set { plannedDirectCost3Treatment = value; StampWorkBankItemPropertyChanged(nameof(PlannedDirectCost3Treatment), false, true, true); } }
        public StampCostTreatmentEnum PlannedPenaltyCostTreatment { get => plannedPenaltyCostTreatment; set { plannedPenaltyCostTreatment = value; StampWorkBankItemPropertyChanged(nameof(PlannedPenaltyCostTreatment), false, true, true); } }
        public StampCostTreatmentEnum PlannedDowntimeCostTreatment { get => plannedDowntimeCostTreatment; set { plannedDowntimeCostTreatment = value; StampWorkBankItemPropertyChanged(nameof(PlannedDowntimeCostTreatment), false, true, true); } }
        public StampCostTreatmentEnum EndOfLifeCostTreatment { get => endOfLifeCostTreatment; set { endOfLifeCostTreatment = value; StampWorkBankItemPropertyChanged(nameof(EndOfLifeCostTreatment), false, true, true); } }
        public StampCostTreatmentEnum ContinuousCostTreatment { get => continuousCostTreatment; set { continuousCostTreatment = value; StampWorkBankItemPropertyChanged(nameof(ContinuousCostTreatment), false, true, true); } }
        public StampCostTreatmentEnum DiscreteCostTreatment { get => discreteCostTreatment; set { discreteCostTreatment = value; StampWorkBankItemPropertyChanged(nameof(DiscreteCostTreatment), false, true, true); } }
        public StampCostTreatmentEnum PerformanceCostTreatment { get => performanceCostTreatment; set { performanceCostTreatment = value; StampWorkBankItemPropertyChanged(nameof(PerformanceCostTreatment), false, true, true); } }
        public StampCostTreatmentEnum ContinuousBenefitTreatment { get => continuousBenefitTreatment; set { continuousBenefitTreatment = value; StampWorkBankItemPropertyChanged(nameof(ContinuousBenefitTreatment), false, true, true); } }
        public StampCostTreatmentEnum DiscreteBenefitTreatment { get => discreteBenefitTreatment; set { discreteBenefitTreatment = value; StampWorkBankItemPropertyChanged(nameof(DiscreteBenefitTreatment), false, true, true); } }
        public StampCostTreatmentEnum RiskDirectCost1Treatment { get => riskDirectCost1Treatment; set { riskDirectCost1Treatment = value; StampWorkBankItemPropertyChanged(nameof(RiskDirectCost1Treatment), false, true, true); } }
        public StampCostTreatmentEnum RiskDirectCost2Treatment { get => riskDirectCost2Treatment; set { riskDirectCost2Treatment = value; StampWorkBankItemPropertyChanged(nameof(RiskDirectCost2Treatment), false, true, true); } }
        public StampCostTreatmentEnum RiskDirectCost3Treatment { get => riskDirectCost3Treatment; set { riskDirectCost3Treatment = value; StampWorkBankItemPropertyChanged(nameof(RiskDirectCost3Treatment), false, true, true); } }
        public StampCostTreatmentEnum RiskPenaltyCostTreatment { get => riskPenaltyCostTreatment; set { riskPenaltyCostTreatment = value; StampWorkBankItemPropertyChanged(nameof(RiskPenaltyCostTreatment), false, true, true); } }
        public StampCostTreatmentEnum RiskDowntimeCostTreatment { get => riskDowntimeCostTreatment; set { riskDowntimeCostTreatment = value; StampWorkBankItemPropertyChanged(nameof(RiskDowntimeCostTreatment), false, true, true); } }
        #endregion

        #region Plan periods
        private StampDecision Decision => StampScenario?.StampDecision;

        /// <summary>
        /// The start of the plan (today when the item is in no decision, or its decision has no start).
        /// </summary>
        public DateTime PlanStartDate => Decision?.StampStartDate ?? DateTime.UtcNow.Date;

        private double CustomTimeUnitsPerYear => Decision?.CustomTimeUnitsPerYear ?? 1.0;

        private int PlanningHorizon => Decision?.PlanningHorizon ?? 0;

        /// <summary>
        /// The 0-based plan period a date falls in, counted as the candidate item counts it.
        /// </summary>
        public int ConvertDateToPeriod(DateTime date, bool allowNegative)
        {
            DateTime start = PlanStartDate;
            if (date < start && !allowNegative)
                return -1;
            int diffInPeriods;
            if (CustomTimeUnitsPerYear == 1.0)
                diffInPeriods = date.Year - start.Year - (date.Month > start.Month || (date.Month == start.Month && date.Day >= start.Day) ? 0 : 1);
            else if (CustomTimeUnitsPerYear == 12)
                diffInPeriods = (date.Year - start.Year) * 12 + (date.Month - start.Month) - (date.Day >= start.Day ? 0 : 1);
            else
                diffInPeriods = Convert.ToInt32(Math.Ceiling((date.Date - start.Date).Days / (365.24 / CustomTimeUnitsPerYear))) - 1;
            if (!allowNegative && diffInPeriods < 0)
                diffInPeriods = 0;
            return diffInPeriods;
        }

        /// <summary>
        /// The start date of a 0-based plan period (negative: before the plan).
        /// </summary>
        public DateTime ConvertPeriodToDate(int periodNumber)
        {
            if (CustomTimeUnitsPerYear == 1.0)
                return PlanStartDate.AddYears(periodNumber);
            if (CustomTimeUnitsPerYear == 12)
                return PlanStartDate.AddMonths(periodNumber);
            return PlanStartDate.AddDays(periodNumber * 365.24 / CustomTimeUnitsPerYear);
        }

        /// <summary>
        /// The age (in plan periods) of the feeder study's asset at the plan start.
        /// </summary>
        public int StudyAge => ScheduleFeeder != null ? CommonUtilities.ConvertToInt(ScheduleFeeder.ScheduleStudyAge / TimeMultiplierScheduleToTask) : 0;

        /// <summary>
        /// The periods since the task was last done, at the plan start (its period is -1 when it
        /// was done in the period before the plan; a blank date last done counts as the decision
        /// says).
        /// </summary>
        public override int VirtualAge
        {
            get
            {
                int lastDone = DateLastDone.HasValue ? ConvertDateToPeriod(DateLastDone.Value, true)
                    : (Decision?.BlankDateLastDoneBehaviour == StampBlankDateLastDoneBehaviourEnum.DueImmediately ? 0 : -1);
                return Math.Max(0, -lastDone);
            }
            set { }
        }

        public override int PlanningHorizonPeriod { get => PlanningHorizon - 1; set { } }

        /// <summary>
        /// The first period the item can be in the plan: that of its asset's install when the asset
        /// starts within the plan.
        /// </summary>
        public int TaskFirstValidPlanPeriod => AssetStartsWithinPlan ? ConvertDateToPeriod(AssetInstallDate, false) : 0;

        /// <summary>
        /// The last period the item can be in the plan: that of its asset's removal when the asset
        /// ends within the plan.
        /// </summary>
        public override int TaskLastValidPlanPeriod
        {
            get => AssetEndsWithinPlan ? Math.Min(PlanningHorizon - 1, ConvertDateToPeriod(AssetRemoveDate.Value, false)) : PlanningHorizon - 1;
            set { }
        }

        /// <summary>
        /// The periods after an event before its unplanned values (and end of life) are counted:
        /// the feeder's pre-event timing, in plan periods.
        /// </summary>
        public int NonPlannedPostCashflowsStartPeriod
        {
            get
            {
                if (!nonPlannedPostCashflowsStartPeriod.HasValue)
                    nonPlannedPostCashflowsStartPeriod = CommonUtilities.ConvertToInt(PreEventTiming ?? 0.0);
                return nonPlannedPostCashflowsStartPeriod.Value;
            }
        }

        /// <summary>
        /// The feeder's pre-event timing (the one-off refurbishment before the event), in plan periods.
        /// </summary>
        public double? PreEventTiming => ScheduleFeeder?.SchedulePreEventTiming / TimeMultiplierScheduleToTask;

        /// <summary>
        /// The item is in the plan in the period (between its first and last valid periods).
        /// </summary>
        public bool IsAvailableInPeriod(int periodNumber) => periodNumber >= TaskFirstValidPlanPeriod && periodNumber <= TaskLastValidPlanPeriod;
        #endregion

        #region Timings
        public DateTime? DateLastDone { get => ScheduleFeeder != null ? ScheduleFeeder.ScheduleDateLastDone ?? dateLastDone : dateLastDone; set { dateLastDone = value; StampWorkBankItemPropertyChanged(nameof(DateLastDone), true, true, true); } }
        public DateTime? NextDue { get => ScheduleFeeder != null ? ScheduleFeeder.ScheduleDateNextDue : nextDue; set { nextDue = value; StampWorkBankItemPropertyChanged(nameof(NextDue), true, true, true); } }

        /// <summary>
        /// The first event window (1-based time units) and the preferred first event.
        /// </summary>
        public int EarliestUpgrade { get => earliestUpgrade; set { earliestUpgrade = value; StampWorkBankItemPropertyChanged(nameof(EarliestUpgrade), false, true, true); } }
        public int LatestUpgrade { get => latestUpgrade; set { latestUpgrade = value; StampWorkBankItemPropertyChanged(nameof(LatestUpgrade), false, true, true); } }
        public int PreferredNextEventTime { get => preferredNextEventTime; set { preferredNextEventTime = value; StampWorkBankItemPropertyChanged(nameof(PreferredNextEventTime), false, true, true); } }

        /// <summary>
        /// The intervals between events (time units).
        /// </summary>
        public int MinInterval { get => minInterval; set { minInterval = value; StampWorkBankItemPropertyChanged(nameof(MinInterval), false, true, true); } }
        public int MaxInterval { get => maxInterval; set { maxInterval = value; StampWorkBankItemPropertyChanged(nameof(MaxInterval), false, true, true); } }

        public override int EarliestUpgradeActual { get => EarliestUpgrade; set => EarliestUpgrade = value; }
        public override int LatestUpgradeActual { get => LatestUpgrade; set => LatestUpgrade = value; }
        public override int MinIntervalActual { get => MinInterval; set => MinInterval = value; }
        public override int MaxIntervalActual { get => MaxInterval; set => MaxInterval = value; }
        public int PreferredIntervalActual => PreferredInterval;
        public int PreferredNextEventTimeActual => PreferredNextEventTime;

        /// <summary>
        /// The feeder's own first event window and preferred first event, in plan time units.
        /// </summary>
        public int EarliestUpgradeDefaultValue => ScheduleFeeder != null ? CommonUtilities.ConvertToInt(ScheduleFeeder.ScheduleEarliestUpgrade / TimeMultiplierScheduleToTask, 1) : EarliestUpgrade;
        public int LatestUpgradeDefaultValue => ScheduleFeeder != null ? CommonUtilities.ConvertToInt(ScheduleFeeder.ScheduleLatestUpgrade / TimeMultiplierScheduleToTask, 1) : LatestUpgrade;
        public int PreferredNextEventTimeDefaultValue => ScheduleFeeder?.SchedulePreferredInitialEventTiming != null ? CommonUtilities.ConvertToInt(ScheduleFeeder.SchedulePreferredInitialEventTiming.Value / TimeMultiplierScheduleToTask, 1) : PreferredNextEventTime;

        /// <summary>
        /// The bounds the first event window can be given: from the first time unit to one past
        /// the horizon (not in the plan).
        /// </summary>
        public int FirstEventMinAllowedUI => 1;
        public int FirstEventMaxAllowedUI => Math.Max(1, PlanningHorizon + 1);

        /// <summary>
        /// The feeder lets the asset run to failure (for the first event, for the later ones).
        /// </summary>
        public bool AllowRunToFailureFirstEvent => ScheduleFeeder?.HasRunToFailureFirstEvent ?? false;
        public bool AllowRunToFailure => ScheduleFeeder?.HasRunToFailure ?? false;

        /// <summary>
        /// The timing stands at the feeder's run-to-failure value (shown "RTF").
        /// </summary>
        [NonPersistent] public bool EarliestUpgradeIsRTF { get; set; }
        [NonPersistent] public bool LatestUpgradeIsRTF { get; set; }
        [NonPersistent] public bool PreferredNextEventTimeIsRTF { get; set; }
        [NonPersistent] public bool MinIntervalIsRTF { get; set; }
        [NonPersistent] public bool MaxIntervalIsRTF { get; set; }
        [NonPersistent] public bool PreferredIntervalIsRTF { get; set; }

        /// <summary>
        /// Marks the timings that stand at the feeder's run-to-failure values.
        /// </summary>
        public void RefreshSeededRTFCheck()
        {
            int? rtfFirst = ScheduleFeeder?.ScheduleRunToFailureIntervalFirstEvent;
            int? rtf = ScheduleFeeder?.ScheduleRunToFailureInterval;
            if (AllowRunToFailureFirstEvent && rtfFirst.HasValue)
            {
                int first = CommonUtilities.ConvertToInt(rtfFirst.Value / TimeMultiplierScheduleToTask, 1);
                LatestUpgradeIsRTF = LatestUpgrade == first;
                PreferredNextEventTimeIsRTF = PreferredNextEventTime == first;
            }
            if (AllowRunToFailure && rtf.HasValue)
            {
                int interval = CommonUtilities.ConvertToInt(rtf.Value / TimeMultiplierScheduleToTask, 1);
                MaxIntervalIsRTF = MaxInterval == interval;
                PreferredIntervalIsRTF = PreferredInterval == interval;
            }
        }

        /// <summary>
        /// The timings as the editor and the timings CSV file show them ("RTF" at run to failure).
        /// </summary>
        public string EarliestUpgradeDisplay { get => ToDisplay(EarliestUpgrade, EarliestUpgradeIsRTF); set => EarliestUpgrade = FromDisplay(value, EarliestUpgrade); }
        public string LatestUpgradeDisplay { get => ToDisplay(LatestUpgrade, LatestUpgradeIsRTF); set => LatestUpgrade = FromDisplay(value, LatestUpgrade); }
        public string PreferredNextEventTimeDisplay { get => ToDisplay(PreferredNextEventTime, PreferredNextEventTimeIsRTF); set => PreferredNextEventTime = FromDisplay(value, PreferredNextEventTime); }
        public string MinIntervalDisplay { get => ToDisplay(MinInterval, MinIntervalIsRTF); set => MinInterval = FromDisplay(value, MinInterval); }
        public string MaxIntervalDisplay { get => ToDisplay(MaxInterval, MaxIntervalIsRTF); set => MaxInterval = FromDisplay(value, MaxInterval); }
        public string PreferredIntervalDisplay { get => ToDisplay(PreferredInterval, PreferredIntervalIsRTF); set => PreferredInterval = FromDisplay(value, PreferredInterval); }

        private static string ToDisplay(int value, bool isRTF) => isRTF ? "RTF" : value.ToString();

        private static int FromDisplay(string value, int current) => int.TryParse(value?.Trim(), out int parsed) ? parsed : current;

        /// <summary>
        /// The timings are kept as they are (the timings file leaves them).
        /// </summary>
        public bool LockTimings { get => lockTimings; set { lockTimings = value; StampWorkBankItemPropertyChanged(nameof(LockTimings)); } }

        /// <summary>
        /// The plan may leave the item out: only a manual item may be optional.
        /// </summary>
        public bool IsOptionalAllowed => !HasFeederStudy;
        #endregion

        #region Dependencies
        public string DependencySimpleID { get => dependencySimpleID; set { dependencySimpleID = value; StampWorkBankItemPropertyChanged(nameof(DependencySimpleID), false, true, true); } }
        public string DependencyGroupID1 { get => dependencyGroupID1; set { dependencyGroupID1 = value; StampWorkBankItemPropertyChanged(nameof(DependencyGroupID1), false, true, true); } }
        public int? DependencyPriority1 { get => dependencyPriority1; set { dependencyPriority1 = value; StampWorkBankItemPropertyChanged(nameof(DependencyPriority1), false, true, true); } }
        #endregion

        #region Calculation
        /// <summary>
        /// The item's results must be calculated again.
        /// </summary>
        [NonPersistent]
        public bool NeedsCalculation { get => needsCalculation; set => needsCalculation = value; }

        /// <summary>
        /// The inputs the item's results depend on; items with the same signature share their
        /// results in the scenario (TaskResultsPre, TaskResultsPost, TaskResultsResidual).
        /// </summary>
        public string TaskCalculateSignatureCurrent
        {
            get
            {
                var inputs = string.Join("|", new object[]
                {
                    DecisionVersion?.UniqueID, UseManualCashflows ? SourceID + "/" + AssetID + "/" + PlannedTaskID : null, WorkBankItemType,
                    PlannedCostDirect1, PlannedCostDirect2, PlannedCostDirect3, PlannedCostPenalty, PlannedCostDowntime, PlannedDowntimeDuration,
                    ImpactOfDelay, PlanningHorizon, CustomTimeUnitsPerYear, Decision?.DiscountRatePercentPerYear, AssetInstallDate, AssetRemoveDate,
                    DateLastDone, HasConditionGrade, CurrentCondition, ConditionNextDue, ConditionDeteriorationRate, PercentPreEventIncludePostEvent
                }.Select(o => o?.ToString() ?? string.Empty));
                using (var md5 = System.Security.Cryptography.MD5.Create())
                    return MyMD5.GetMd5Hash(md5, inputs);
            }
        }

        /// <summary>
        /// The item's calculation results of one kind, "Pre" (before an event), "Post" (after
        /// it) or "Residual", under the signature the plan (assembled or optimised) was made
        /// with, or else the current one; null when there are none.
        /// </summary>
        public StampTaskResults GetTaskResults(bool isUnconstrainedPlan, string tag)
        {
            StampTaskResultSetCollection results;
            switch (tag)
            {
                case "Pre": results = StampScenario?.TaskResultsPre; break;
                case "Post": results = StampScenario?.TaskResultsPost; break;
                default: results = StampScenario?.TaskResultsResidual; break;
            }
            string signature = (isUnconstrainedPlan ? TaskCalculateSignatureA : TaskCalculateSignatureO) ?? string.Empty;
            if (results == null)
                return null;
            if (results.TryGetValue(signature, out StampResultSetCollection found) || results.TryGetValue(TaskCalculateSignatureCurrent, out found))
                return new StampTaskResults(found);
            return null;
        }

        /// <summary>
        /// The weight of the item's residual values from the start of a life cycle: the residual
        /// values are counted in full.
        /// </summary>
        public decimal LifespanSurvivalAtTime(int planningStart, bool isFirstLifecycle)
        {
            return decimal.One;
        }
        #endregion

        #region Export
        /// <summary>
        /// The item as a row of the compiled tasks file.
        /// </summary>
        public StampCompiledTaskCSVRecord CreateCompiledTaskCSVRecord()
        {
            return new StampCompiledTaskCSVRecord()
            {
                AssetGroupID = AssetGroupID,
                AssetGroupName = AssetGroupName,
                AssetID = AssetID,
                AssetName = AssetName,
                AssetDescription = AssetDescription,
                AssetType = AssetType,
                AssetLocation = AssetLocation,
                InstallDate = AssetInstallDate,
                EndOfLifeDate = AssetRemoveDate,
                PlannedTaskID = PlannedTaskID,
                TaskName = PlannedTaskName,
                IsOneOff = IsOneOff,
                DateLastDone = DateLastDone,
                DateNextDue = NextDue,
                PlannedCostDirect1 = PlannedCostDirect1,
                PlannedCostPenalty = PlannedCostPenalty,
                PlannedCostDowntime = PlannedCostDowntime,
                ImpactOfDelayPerTimeUnit = ImpactOfDelay,
                PreferredNextEvent = PreferredNextEventTime,
                EarliestUpgrade = EarliestUpgrade,
                LatestUpgrade = LatestUpgrade,
                PreferredInterval = PreferredInterval,
                MinInterval = MinInterval,
                MaxInterval = MaxInterval,
                ConditionGradeCurrent = ConditionGradeUtils.GetConditionGradeCode(CurrentCondition),
                ConditionGradeAsNew = ConditionGradeUtils.GetConditionGradeCode(ConditionNextDue),
                ConditionGradeDeteriorationRate = ConditionDeteriorationRate,
                HasIndependentFirstEvent = HasIndependentFirstEvent,
                WorkbankItemType = (int)WorkBankItemType,
                SourceID = SourceID,
                PrimaryDriver = PrimaryDriver,
                HasConditionGrade = HasConditionGrade,
                Custom1 = AssetCustom1, Custom2 = AssetCustom2, Custom3 = AssetCustom3, Custom4 = AssetCustom4, Custom5 = AssetCustom5,
                Custom6 = AssetCustom6, Custom7 = AssetCustom7, Custom8 = AssetCustom8, Custom9 = AssetCustom9, Custom10 = AssetCustom10,
                PercentPreEventIncludePostEvent = (double)PercentPreEventIncludePostEvent
            };
        }
        #endregion

        #region Validation
        /// <summary>
        /// The asset and task identify the item.
        /// </summary>
        public void ValidateHeader()
        {
            ClearErrors(nameof(AssetID));
            ClearErrors(nameof(PlannedTaskID));
            if (string.IsNullOrWhiteSpace(AssetID))
                AddErrorLocalised(nameof(AssetID), "StampWorkBankItem.Validation.Header.MissingAssetID");
            if (string.IsNullOrWhiteSpace(PlannedTaskID))
                AddErrorLocalised(nameof(PlannedTaskID), "StampWorkBankItem.Validation.Header.MissingPlannedTaskID");
        }

        /// <summary>
        /// The first event window is in order and the intervals are at least 1 and in order.
        /// </summary>
        public void ValidateTimings()
        {
            ClearErrors(nameof(EarliestUpgrade));
            ClearErrors(nameof(MinInterval));
            if (EarliestUpgrade > LatestUpgrade)
                AddErrorLocalised(nameof(EarliestUpgrade), "StampWorkBankItem.Validation.Timings.EarliestAfterLatest");
            if (MinInterval < 1 || MinInterval > MaxInterval)
                AddErrorLocalised(nameof(MinInterval), "StampWorkBankItem.Validation.Timings.IntervalsOutOfOrder");
        }

        /// <summary>
        /// A cost goes to a budget in use.
        /// </summary>
        public void ValidateFinancialControls()
        {
            ClearErrors(nameof(PlannedDirectCost1Treatment));
            foreach (var treatment in new[] { PlannedDirectCost1Treatment, PlannedPenaltyCostTreatment, PlannedDowntimeCostTreatment, EndOfLifeCostTreatment, ContinuousCostTreatment, DiscreteCostTreatment, PerformanceCostTreatment, ContinuousBenefitTreatment, DiscreteBenefitTreatment, RiskDirectCost1Treatment, RiskPenaltyCostTreatment, RiskDowntimeCostTreatment })
            {
                if (string.IsNullOrEmpty(StampBusiness.GetBudgetLabel(treatment)))
                {
                    AddErrorLocalised(nameof(PlannedDirectCost1Treatment), "StampWorkBankItem.Validation.Financial.BudgetNotInUse", false, treatment);
                    break;
                }
            }
        }

        /// <summary>
        /// The dependency group the item is in is one of the scenario's.
        /// </summary>
        public void ValidateItemDependencies()
        {
            ClearErrors(nameof(DependencyGroupID1));
            if (!string.IsNullOrWhiteSpace(DependencyGroupID1) && StampScenario != null
                && !StampScenario.DependencyGroups.Any(dg => dg.DependencyGroupID == DependencyGroupID1.Trim()))
                AddErrorLocalised(nameof(DependencyGroupID1), "StampWorkBankItem.Validation.Dependencies.UnknownGroup", false, DependencyGroupID1);
        }
        #endregion

        #region Serialization
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(UniqueID.ToString());
            writer.Write(AssetID);
            writer.Write(PlannedTaskID);
            writer.Write(SourceID);
            writer.Write((int)WorkBankItemType);
            writer.Write(Include);
            writer.Write(Hidden);
            writer.Write(OccurrencesStore);
            writer.Write(ParamsStore);
            writer.AddToInfo(info);
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            reader.MoveToContent();
            reader.Skip();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
        }
        #endregion
    }

    /// <summary>
    /// A work bank item's calculation results per metric, read as the plan result rows read
    /// them: [metricId][category, period] as a double.
    /// </summary>
    public class StampTaskResults : Dictionary<int, StampTaskResultValues>
    {
        public StampTaskResults(StampResultSetCollection results)
        {
            foreach (var kvp in results)
                Add(kvp.Key, new StampTaskResultValues(kvp.Value));
        }
    }

    /// <summary>
    /// One metric's calculation results by category and period.
    /// </summary>
    public class StampTaskResultValues
    {
        private readonly StampResultSet resultSet;

        public StampTaskResultValues(StampResultSet resultSet)
        {
            this.resultSet = resultSet;
        }

        public double this[StampCategoryEnum category, int periodNumber] => (double)resultSet[category, periodNumber];
    }
}
