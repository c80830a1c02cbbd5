/*
 * Defines the read-only data a schedule draws from one decision. This covers identity and names,
 * first-event and repeat-interval bounds, costs and shutdown durations, discounting and time-unit
 * conversion, stamp cost breakdowns, condition grades and run-to-failure settings. Nullable
 * members let a feeder leave a value unset, while the plain numeric members always return a
 * number. Two methods work in opposite directions: GetConditionGrade takes an age and returns a
 * byte grade, and GetLastDoneFromConditionGrade takes a grade and an as-at date and returns a
 * date.
 */
using System;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Any decision type (planned actions, proactive replacement, inventory, whatever) exposes one of these..
    /// </summary>
    public interface IScheduleFeeder
    {
        string SchedulePlannedTaskID { get; }
        string FeederUniqueID { get; }

        bool HasIndependentFirstEvent { get; }
        bool FirstEventDueImmediatelyIfNewInPlan { get; }

        int ScheduleEarliestUpgrade { get; }
        int ScheduleLatestUpgrade { get; }

        /// <summary>
        /// These are nullable, so a feeder can give no preferred, current or maximum first-event
        /// timing; a null is not the same as zero.
        /// </summary>
        int? SchedulePreferredInitialEventTiming { get; }
        int? ScheduleCurrentInitialEventTiming { get; }
        int? ScheduleMaxInitialEventTimingConstraint { get; }

        int ScheduleMaxInterval { get; }
        int ScheduleMinInterval { get; }
        int? SchedulePreferredInterval { get; }
        int? ScheduleCurrentInterval { get; }

        int? ScheduleMaxIntervalConstraint { get; }

        double SchedulePlannedCost { get; }

        double ScheduleOneOffCosts { get; }

        double ScheduleRestoreFailureCost
        { get; } 

        double ScheduleShutdownDuration { get; }
        double ScheduleOneOffShutdownDuration { get; }
        
        string ScheduleAssetGroupID { get; }

        string ScheduleAssetGroupName { get; }

        string ScheduleDecisionName { get; }

        string ScheduleDecisionVersion { get; }

        string ScheduleDecisionReference { get; }

        string SchedulePlannedTaskName { get; }

        bool ScheduleFeederIsCalculated { get; }

        bool ScheduleFeederHasOpportunityInterval { get; }

        bool ScheduleFeederHasADiscountRate { get; }

        double ScheduleDiscountRatePercentPerYear { get; }

        double ScheduleCustomTimeUnitsPerYear { get; }

        string ScheduleCurrencyUnit { get; }

        double ScheduleDowntimeUnitsPerYear { get; }

        bool IsStampCompatible { get; }

        /// <summary>
        /// Stamp values split planned and risk costs into Direct1 to Direct3, penalty and downtime
        /// parts, the same grouping as IDetailedCostBase's cost sets.
        /// </summary>
        double StampPlannedCostDirect1 { get; }
        double StampPlannedCostDirect2 { get; }
        double StampPlannedCostDirect3 { get; }
        double StampPlannedCostPenalty { get; }
        double StampPlannedCostDowntime { get; }
        double StampPlannedDowntimeDuration { get; }
        double StampEndOfLife { get; }
        double StampContinuousOperatingCost { get; }
        double StampDiscreteOperatingCost { get; }
        double StampPerformanceCost { get; }
        double StampContinuousOperatingBenefit { get; }
        double StampDiscreteOperatingBenefit { get; }
        double StampRiskCostDirect1 { get; }
        double StampRiskCostDirect2 { get; }
        double StampRiskCostDirect3 { get; }
        double StampRiskCostPenalty { get; }
        double StampRiskCostDowntime { get; }

        /// <summary>
        /// Nullable, so a feeder with no last-done or next-due date can return null.
        /// </summary>
        DateTime? ScheduleDateLastDone
        { get; }

        DateTime? ScheduleDateNextDue
        { get; }

        DateTime? ScheduleEarliestDate 
        { get; }

        DateTime? ScheduleLatestDate 
        { get; }

        bool HasConditionGrade { get; }

        /// <summary>
        /// Returns a byte, so grades fall between 0 and 255; the result widens implicitly to the
        /// int that GetLastDoneFromConditionGrade takes.
        /// </summary>
        byte GetConditionGrade(double virtualAge, double timeUnitsPerYear );

        DateTime GetLastDoneFromConditionGrade(int conditionGrade, DateTime asAtDate);

        double ScheduleStudyAge { get; }

        double? SchedulePreEventTiming { get; }

        bool HasRunToFailure { get; }

        bool HasRunToFailureFirstEvent { get; }

        /// <summary>
        /// Run-to-failure intervals are nullable and kept separately for later events and for the
        /// first event, alongside the two HasRunToFailure flags.
        /// </summary>
        int? ScheduleRunToFailureInterval { get; }

        int? ScheduleRunToFailureIntervalFirstEvent { get; }

    }
}
