
/*
 * Builds fixed pump fixtures for lifespan tests and the matching expected results. One routine
 * overwrites an already created pre-cyclic asset with ages and intervals, failure modes,
 * unplanned-replacement and patch-continue settings, smooth and lumpy cashflow schedules and a
 * falling-performance pattern. Another creates a whole LifespanStudy, sets up its NewAsset and its
 * CurrentAsset separately, adds study-wide downtime rates and calls SetLoaded(false) last. A third
 * assembles an expected LifespanResults by hand, and registers one entry object under several
 * result names, so those names share their figures. Each persistent object is created in the
 * Session of the asset or study it is attached to.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;




using ALVERO.SALVO.Common;
using System.Collections.Generic;

namespace ALVERO.SALVO.Lifespan
{
    public static partial class LifespanTest
    {
        #region SetPumpAAsPreCyclicSensitive //---------------------------------------------------

        /// <summary>
        /// Sets literal values on an asset the caller already owns, creating no asset itself. It
        /// indexes PatchContinues[0], UnplannedReplaces[0] and the three-row Cashflows,
        /// VaryingRates and Pattern tables, so those entries must already exist; an empty
        /// collection makes the indexing fail.
        /// </summary>
        private static void SetPumpAAsPreCyclicSensitive(LifespanPreCyclicAsset currentAsset)
        {
            currentAsset.CurrentAge = 10;

            // The three interval settings are ordered MaxInterval 15 above
            // PreferredIntervalForShine 14 above CurrentInterval 4, and the asset's CurrentAge of
            // 10 is set alongside them.
            currentAsset.MaxInterval = 15;
            currentAsset.PreferredIntervalForShine = 14;
            currentAsset.CurrentInterval = 4;

            // All four cashflow kinds are switched on, and the rest of the method supplies data
            // for each: unplanned-replacement and patch-continue settings, two smooth schedules,
            // one lumpy schedule and a falling-performance pattern.
            currentAsset.HasFallingPerformanceCashflows = true;
            currentAsset.HasLumpyCashflows = true;
            currentAsset.HasReliabilityCashflows = true;
            currentAsset.HasSmoothOperatingCashflows = true;

            // New objects are built with currentAsset.Session so they live in the same XPO session
            // as the asset they are attached to, because XPO does not let objects from different
            // sessions be linked.
            FailureMode sealFailure = new FailureMode(currentAsset.Session, "Seal Failure", "Replace seal");
            FailureMode foreignObjectsFailure = new FailureMode(currentAsset.Session, "Foreign objects", "Replace pump");

            // The seal failure goes to the first patch-continue entry and the foreign-objects
            // failure to the first unplanned-replacement entry; each mode object is added to
            // exactly one collection.
            currentAsset.PatchContinues[0].FailureModes.Add(sealFailure);
            currentAsset.UnplannedReplaces[0].FailureModes.Add(foreignObjectsFailure);

            // Configures the asset's first unplanned-replacement entry, choosing the cumulative
            // risk type and then resetting its failure and deterioration figures one by one.
            UnplannedReplace backupUnplannedReplace = currentAsset.UnplannedReplaces[0];
            backupUnplannedReplace.CommenceTime = 0;
            backupUnplannedReplace.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
            backupUnplannedReplace.PercentFailBeforeDeteriorationStart.Reset(5);
            backupUnplannedReplace.RandomFailRatePerPeriod.Reset(0.025646699592471123);
            backupUnplannedReplace.AgeRelatedDeteriorationStartPeriod.Reset(2);
            backupUnplannedReplace.AgeRelatedDeteriorationPercentFail.Reset(90);
            backupUnplannedReplace.AgeRelatedDeteriorationByPeriod.Reset(10);
            backupUnplannedReplace.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            // The lump-sum cost takes three ascending figures (500, 15000, 90000); the
            // patch-continue cost further down uses the same three-figure form (100, 5000, 50000).
            backupUnplannedReplace.DirectCosts.Cost.Reset(500, 15000, 90000);
            backupUnplannedReplace.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            // In every varying-rate table in this file the first arguments of the three rows add
            // up to 100, here 90 + 10 + 0, and the second arguments rise from row to row until a
            // closing zero row.
            backupUnplannedReplace.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            backupUnplannedReplace.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            backupUnplannedReplace.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            PatchContinue patchContinue = currentAsset.PatchContinues[0];
            patchContinue.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            // The three period ranges are contiguous, each starting where the previous one ends: 0
            // to 2, 2 to 4, 4 to 6.
            patchContinue.TimePeriodRate1.Reset(0, 2, 0.5);
            patchContinue.TimePeriodRate2.Reset(2, 4, 2);
            patchContinue.TimePeriodRate3.Reset(4, 6, 3);
            patchContinue.StraightLine = false;
            patchContinue.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            patchContinue.DirectCosts.Cost.Reset(100, 5000, 50000);
            patchContinue.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // Smooth Cashflows

            SmoothCashflowSchedule smoothCashflowSchedule = new SmoothCashflowSchedule(currentAsset.Session, true);
            // Each smooth schedule is filled through its three preset Cashflows rows; in each
            // four-argument row the last three figures rise (299, 300, 311), and the third
            // Lubrication row is reset with only two zero arguments.
            smoothCashflowSchedule.Description = "Lubrication";
            smoothCashflowSchedule.Cashflows[0].Reset(-5, 299, 300, 311);
            smoothCashflowSchedule.Cashflows[1].Reset(0, 321, 330, 349);
            smoothCashflowSchedule.Cashflows[2].Reset(0, 0);
            smoothCashflowSchedule.StraightLine = true;
            currentAsset.SmoothCashflowSchedules.Add(smoothCashflowSchedule);

            // The variable is reused for the second schedule; the first one is already held by
            // SmoothCashflowSchedules, so reassigning the local does not remove it from the asset.
            smoothCashflowSchedule = new SmoothCashflowSchedule(currentAsset.Session, true);
            smoothCashflowSchedule.Description = "Service";
            smoothCashflowSchedule.Cashflows[0].Reset(-5, 487, 500, 523);
            smoothCashflowSchedule.Cashflows[1].Reset(0, 538, 600, 734);
            smoothCashflowSchedule.Cashflows[2].Reset(5, 673, 750, 842);
            smoothCashflowSchedule.StraightLine = false;
            currentAsset.SmoothCashflowSchedules.Add(smoothCashflowSchedule);

            // Lumpy Cashflows

            LumpyCashflowSchedule lumpyScheduleSealChange= new LumpyCashflowSchedule(currentAsset.Session);
            // Sixteen entries cover periods 0 to 15; the last TimeRate argument is always the
            // period plus one, and 750 appears on every third period from 0 to 9 (0, 3, 6, 9) with
            // zero everywhere else.
            lumpyScheduleSealChange.Description = "Seal Change";
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 0, 750, 1));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 1, 0, 2));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 2, 0, 3));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 3, 750, 4));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 4, 0, 5));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 5, 0, 6));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 6, 750, 7));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 7, 0, 8));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 8, 0, 9));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 9, 750, 10));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 10, 0, 11));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 11, 0, 12));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 12, 0, 13));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 13, 0, 14));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 14, 0, 15));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(currentAsset.Session, 15, 0, 16));
            currentAsset.LumpyCashflows.Add(lumpyScheduleSealChange);

            // Falling Performance

            currentAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Efficiency;
            // All three pattern rows are reset here, in ascending order of their first argument:
            // -2, 0, 5.
            currentAsset.FallingPerformance.Pattern[0].Reset(-2, 0.5);
            currentAsset.FallingPerformance.Pattern[1].Reset(0, 1);
            currentAsset.FallingPerformance.Pattern[2].Reset(5, 4);
            currentAsset.FallingPerformance.ValuePerPeriod.Reset(100000);

            // Calculation starts at period 0 and steps by 1; GetPumpBCurrent sets this same pair
            // on its CurrentAsset but 4 and 2 on its NewAsset.
            currentAsset.CalculateStartPeriod = 0;
            currentAsset.CalculateInterval = 1;
        }

        #endregion

        /// <summary>
        /// Builds a full study in the caller's session in a fixed order: NewAsset costs and failure
        /// settings, then CurrentAsset, then the rest of NewAsset's patch-continue, cashflow and
        /// performance data, then the study's default downtime rates, and SetLoaded(false) just
        /// before returning.
        /// </summary>
        public static LifespanStudy GetPumpBCurrent(Session session)
        {
            LifespanStudy currentStudy = new LifespanStudy(session, "");

            currentStudy.PlannedTaskID = "GetPumpBCurrent";
            currentStudy.DiscountRatePercentPerYear = 7.5;
            currentStudy.TimeUnit = LifespanTimeUnitEnum.Custom;

            // Despite its name, currentAsset holds the study's NewAsset; the study's CurrentAsset
            // is read into preCyclicAsset further down, and all smooth, lumpy and
            // falling-performance setup in this method goes to NewAsset.
            LifespanAsset currentAsset = currentStudy.NewAsset;

            currentAsset.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            currentAsset.DirectCosts.Reset(15000);

            currentAsset.PenaltyCosts.CostType = CostsTypeEnum.Varying;
            // The three penalty rows split 90 + 9 + 1 = 100, with the second figure rising 0,
            // 1000, 10000.
            currentAsset.PenaltyCosts.VaryingRates[0].Reset(90, 0);
            currentAsset.PenaltyCosts.VaryingRates[1].Reset(9, 1000);
            currentAsset.PenaltyCosts.VaryingRates[2].Reset(1, 10000);

            // Every cashflow kind is on for NewAsset, while CurrentAsset below enables only
            // reliability cashflows.
            currentAsset.HasFallingPerformanceCashflows = true;
            currentAsset.HasLumpyCashflows = true;
            currentAsset.HasReliabilityCashflows = true;
            currentAsset.HasSmoothOperatingCashflows = true;

            FailureMode sealFailure = new FailureMode(session, "Seal Failure", "Replace seal");
            FailureMode foreignObjectsFailure = new FailureMode(session, "Foreign objects", "Replace pump");

            currentAsset.PatchContinues[0].FailureModes.Add(sealFailure);
            currentAsset.UnplannedReplaces[0].FailureModes.Add(foreignObjectsFailure);

            UnplannedReplace backupUnplannedReplace = currentAsset.UnplannedReplaces[0];
            // This entry uses a positive burn-in time of 0.1 as a float literal, whereas the
            // CurrentAsset entry further down sets -1.
            backupUnplannedReplace.BurnInPerenctage.Reset(1);
            backupUnplannedReplace.BurnInTime = 0.1f;
            backupUnplannedReplace.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
            backupUnplannedReplace.PercentFailBeforeDeteriorationStart.Reset(5);
            backupUnplannedReplace.RandomFailRatePerPeriod.Reset(0.0034369099885225296);
            backupUnplannedReplace.AgeRelatedDeteriorationStartPeriod.Reset(12);
            backupUnplannedReplace.AgeRelatedDeteriorationPercentFail.Reset(90);
            backupUnplannedReplace.AgeRelatedDeteriorationByPeriod.Reset(20);
            backupUnplannedReplace.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            backupUnplannedReplace.DirectCosts.Reset(15000);
            backupUnplannedReplace.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            // Penalty rows split 91 + 9 + 0 = 100, each second figure one more than the matching
            // row in SetPumpAAsPreCyclicSensitive (1001, 10001).
            backupUnplannedReplace.PerOccasionPenaltyCosts.VaryingRates[0].Reset(91, 1001);
            backupUnplannedReplace.PerOccasionPenaltyCosts.VaryingRates[1].Reset(9, 10001);
            backupUnplannedReplace.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // CurrentAsset is read as a LifespanPreCyclicAsset, the type
            // SetPumpAAsPreCyclicSensitive configures; with only reliability cashflows enabled it
            // receives failure settings and no cashflow schedules or performance pattern.
            LifespanPreCyclicAsset preCyclicAsset = currentStudy.CurrentAsset;
            preCyclicAsset.CalculateStartPeriod = 0;
            preCyclicAsset.CalculateInterval = 1;

            preCyclicAsset.HasFallingPerformanceCashflows = false;
            preCyclicAsset.HasLumpyCashflows = false;
            preCyclicAsset.HasReliabilityCashflows = true;
            preCyclicAsset.HasSmoothOperatingCashflows = false;

            // Fresh FailureMode objects are created rather than adding sealFailure and
            // foreignObjectsFailure a second time, so each asset's collections hold their own
            // instances.
            FailureMode sealFailure1 = new FailureMode(session, "Seal Failure", "Replace seal");
            FailureMode foreignObjectsFailure1 = new FailureMode(session, "Foreign objects", "Replace pump");

            preCyclicAsset.PatchContinues[0].FailureModes.Add(sealFailure1);
            preCyclicAsset.UnplannedReplaces[0].FailureModes.Add(foreignObjectsFailure1);

            UnplannedReplace backupUnplannedReplace1 = preCyclicAsset.UnplannedReplaces[0];
            backupUnplannedReplace1.BurnInPerenctage.Reset(3);
            backupUnplannedReplace1.BurnInTime = -1;
            backupUnplannedReplace1.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
            backupUnplannedReplace1.PercentFailBeforeDeteriorationStart.Reset(3);
            backupUnplannedReplace1.RandomFailRatePerPeriod.Reset(0.0027690099086612463);
            backupUnplannedReplace1.AgeRelatedDeteriorationStartPeriod.Reset(10);
            backupUnplannedReplace1.AgeRelatedDeteriorationPercentFail.Reset(60);
            backupUnplannedReplace1.AgeRelatedDeteriorationByPeriod.Reset(15);
            // Increasing direct costs are three TimeRate steps added in order; in each the second
            // figure is the first times 1000 (7 to 7000, 17 to 17000, 27 to 27000) and the last
            // argument runs 1, 2, 3.
            backupUnplannedReplace1.DirectCosts.CostType = CostsTypeEnum.Increasing;
            backupUnplannedReplace1.DirectCosts.IncreasingRates.Add(new TimeRate(session, 7, 7000, 1));
            backupUnplannedReplace1.DirectCosts.IncreasingRates.Add(new TimeRate(session, 17, 17000, 2));
            backupUnplannedReplace1.DirectCosts.IncreasingRates.Add(new TimeRate(session, 27, 27000, 3));
            // The per-occasion penalty here is one lump sum of 4000 instead of a varying table.
            backupUnplannedReplace1.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            backupUnplannedReplace1.PerOccasionPenaltyCosts.Reset(4000);

            PatchContinue patchContinue1 = preCyclicAsset.PatchContinues[0];
            patchContinue1.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            // Contiguous ranges again: 0 to 5, 5 to 10, 10 to 15.
            patchContinue1.TimePeriodRate1.Reset(0, 5, 1);
            patchContinue1.TimePeriodRate2.Reset(5, 10, 1.5);
            patchContinue1.TimePeriodRate3.Reset(10, 15, 2);
            patchContinue1.StraightLine = false;
            patchContinue1.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            patchContinue1.DirectCosts.Reset(1000);
            patchContinue1.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            patchContinue1.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            patchContinue1.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            patchContinue1.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // Returns to NewAsset's patch-continue entry; compared with CurrentAsset's it adds
            // InitialReplacementNumberPerOccasion 0.05, starts its first range at 1 instead of 0,
            // and uses penalty rows 92 + 8 + 0 instead of 90 + 10 + 0.
            PatchContinue patchContinue = currentAsset.PatchContinues[0];
            patchContinue.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            patchContinue.InitialReplacementNumberPerOccasion.Reset(0.05);
            patchContinue.TimePeriodRate1.Reset(1, 5, 1);
            patchContinue.TimePeriodRate2.Reset(5, 10, 1.5);
            patchContinue.TimePeriodRate3.Reset(10, 15, 2);
            patchContinue.StraightLine = false;
            patchContinue.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            patchContinue.DirectCosts.Reset(1000);
            patchContinue.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[0].Reset(92, 1002);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[1].Reset(8, 10002);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // Smooth Cashflows

            SmoothCashflowSchedule smoothCashflowSchedule = new SmoothCashflowSchedule(session, true);
            // These rows take two arguments instead of the four used in
            // SetPumpAAsPreCyclicSensitive; Lubrication is (0, 300), (5, 330) and a zero row,
            // while Service steps 300, 400, 500 at 0, 5, 10.
            smoothCashflowSchedule.Description = "Lubrication";
            smoothCashflowSchedule.Cashflows[0].Reset(0, 300);
            smoothCashflowSchedule.Cashflows[1].Reset(5, 330);
            smoothCashflowSchedule.Cashflows[2].Reset(0, 0);
            smoothCashflowSchedule.StraightLine = true;
            currentAsset.SmoothCashflowSchedules.Add(smoothCashflowSchedule);

            smoothCashflowSchedule = new SmoothCashflowSchedule(session, true);
            smoothCashflowSchedule.Description = "Service";
            smoothCashflowSchedule.Cashflows[0].Reset(0, 300);
            smoothCashflowSchedule.Cashflows[1].Reset(5, 400);
            smoothCashflowSchedule.Cashflows[2].Reset(10, 500);
            smoothCashflowSchedule.StraightLine = false;
            currentAsset.SmoothCashflowSchedules.Add(smoothCashflowSchedule);

            // Lumpy Cashflows

            LumpyCashflowSchedule lumpyScheduleSealChange= new LumpyCashflowSchedule(session);
            // Twenty-one entries cover periods 0 to 20, with 1000 at periods 5, 10 and 15 and zero
            // elsewhere; as in the other lumpy schedule, the last argument is the period plus one.
            lumpyScheduleSealChange.Description = "Seal Change";
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 0, 0, 1));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 1, 0, 2));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 2, 0, 3));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 3, 0, 4));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 4, 0, 5));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 5, 1000, 6));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 6, 0, 7));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 7, 0, 8));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 8, 0, 9));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 9, 0, 10));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 10, 1000, 11));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 11, 0, 12));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 12, 0, 13));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 13, 0, 14));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 14, 0, 15));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 15, 1000, 16));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 16, 0, 17));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 17, 0, 18));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 18, 0, 19));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 19, 0, 20));
            lumpyScheduleSealChange.Cashflows.Add(new TimeRate(session, 20, 0, 21));
            currentAsset.LumpyCashflows.Add(lumpyScheduleSealChange);

            // Falling Performance

            currentAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Efficiency;
            // Only Pattern[1] and Pattern[2] are reset here, so Pattern[0] keeps whatever value
            // NewAsset already holds.
            currentAsset.FallingPerformance.Pattern[1].Reset(10, 1);
            currentAsset.FallingPerformance.Pattern[2].Reset(17, 5);
            currentAsset.FallingPerformance.ValuePerPeriod.Reset(100000);

            // NewAsset starts calculating at period 4 and steps by 2, unlike CurrentAsset's 0 and
            // 1 set earlier.
            currentAsset.CalculateStartPeriod = 4;
            currentAsset.CalculateInterval = 2;

            // Planned downtime uses three stepped thresholds whose first figures rise 2, 10, 100
            // and whose last arguments run 1, 2, 3.
            currentStudy.DefaultDowntimeRatesPlanned.IsStepped = true;
            currentStudy.DefaultDowntimeRatesPlanned.RateThreshold1 = new TimeRate(session, 2, 100, 1);
            currentStudy.DefaultDowntimeRatesPlanned.RateThreshold2 = new TimeRate(session, 10, 222, 2);
            currentStudy.DefaultDowntimeRatesPlanned.RateThreshold3 = new TimeRate(session, 100, 333, 3);

            // Unplanned downtime is not stepped and uses the single LumpSum of 10 instead of
            // thresholds.
            currentStudy.DefaultDowntimeRatesUnplanned.IsStepped = false;
            currentStudy.DefaultDowntimeRatesUnplanned.SingleRate = new LumpSum(session, 10);

            currentStudy.SetLoaded(false);
            return currentStudy;
        }

        /// <summary>
        /// Builds the expected results by hand from literal figures: one constrained entry, one
        /// preferred entry and two series. Optimum and Recommended are registered with the very
        /// same constrained object, so NamedResultsExpected ends with four keys but only two
        /// distinct entries, and a change to constrained shows under three names.
        /// </summary>
        public static LifespanResults GetExpectedNewAssetResults(LifespanResults actual = null)
        {
            LifespanResults result = new LifespanResults(null, true);

            #region Constrained data

            LifespanCyclicResultsEntry constrained = new LifespanCyclicResultsEntry(true);
            constrained.AverageAchievedLife.Reset(11.755909422652849);
            constrained.EAC.Reset(0);
            constrained.FallingPerformanceAtReplacement.Reset(1611.0584079674597);
            // The efficiency is FallingPerformanceAtReplacement over 100000 (1611.058 / 100000 =
            // 0.0161106) and the percentage is that times 100; FallingPerformanceEfficiency
            // relates the same way to FallingPerformanceCost (400.589 / 100000 = 0.0040059).
            constrained.FallingPerformanceAtReplacementEfficiency.Reset(0.016110584079674597);
            constrained.FallingPerformanceAtReplacementEfficiencyPercentage.Reset(1.6110584079674597);
            constrained.FallingPerformanceEfficiency.Reset(0.004005892765913208);
            constrained.FallingPerformanceEfficiencyPercentage.Reset(0.4005892765913208);
            constrained.OperatingCostAtReplacement.Reset(0);
            // Equals the three per-occasion parts set below: patch-continue 557.867 + planned
            // 24.322 + unplanned 6.772 = 588.961.
            constrained.PerOccasionPenaltyCost.Reset(588.9604767260157);
            constrained.SurvivalProbability.Reset(0.9595959595959597);
            constrained.DowntimePenaltyCost.Reset(0);
            constrained.EndOfLifeCost.Reset(0);
            constrained.EndOfLifeNPV.Reset(0);
            constrained.FallingPerformanceCost.Reset(400.5892765913204);
            constrained.Interval = 12;
            constrained.LumpyCost.Reset(151.76986918995226);
            constrained.Mtbf.Reset(3.4300679242936);
            constrained.Npv.Reset(0);
            constrained.OperatingCostTotal.Reset(0);
            constrained.PatchContinueCosts.DirectCost.Reset(293.6139558327254);
            constrained.PatchContinueCosts.DowntimePenaltyCost.Reset(0);
            constrained.PatchContinueCosts.PerOccasionPenaltyCost.Reset(557.8665160821779);
            constrained.PlannedCosts.DirectCost.Reset(1920.1497523011344);
            constrained.PlannedCosts.DowntimePenaltyCost.Reset(0);
            constrained.PlannedCosts.PerOccasionPenaltyCost.Reset(24.32189686248148);
            constrained.PVInfinityCyclic.Reset(55578.32513512034);
            constrained.SmoothCost.Reset(759.8273930611172);
            constrained.SurvivalProbability.Reset(0.9595959595959597);
            // Total is the sum of the nine cost parts around it: 293.614 + 557.867 + 1920.150 +
            // 24.322 + 759.827 + 151.770 + 400.589 + 53.464 + 6.772 = 4168.375.
            constrained.Total.Reset(4168.374385134026);
            constrained.UnplannedCosts.DirectCost.Reset(53.463661431763285);
            constrained.UnplannedCosts.DowntimePenaltyCost.Reset(0);
            constrained.UnplannedCosts.PerOccasionPenaltyCost.Reset(6.772063781356337);

            result.NamedResultsExpected.Add(NamedResultEntryEnum.Constrained, constrained);
            // Both points share the y value 6697.668, so the constrained series is a flat segment
            // from x 15 to x 42.
            result.ConstrainedRightSeries.Add(new KeyValuePair<double, double>(15, 6697.6682348973445));
            result.ConstrainedRightSeries.Add(new KeyValuePair<double, double>(42, 6697.6682348973445));

            #endregion

            #region Optimum data

            // Reuses the constrained object itself, not a copy, for the optimum result.
            result.NamedResultsExpected.Add(NamedResultEntryEnum.Optimum, constrained);

            // Both points sit at x 12, matching constrained.Interval, and run from 0 up to
            // constrained.Total (4168.374), forming a vertical segment.
            result.OptimumSeries.Add(new KeyValuePair<double, double>(12, 0));
            result.OptimumSeries.Add(new KeyValuePair<double, double>(12, 4168.374385134026));

            #endregion

            #region Preferred data

            // Preferred keeps the same relations as constrained: its PerOccasionPenaltyCost is
            // 579.337 + 21.882 + 9.678 = 610.897, and its efficiency is 2552.493 / 100000 =
            // 0.0255249.
            LifespanCyclicResultsEntry preferred = new LifespanCyclicResultsEntry(true);
            preferred.AverageAchievedLife.Reset(13.651515841246438);
            preferred.EAC.Reset(0);
            preferred.FallingPerformanceAtReplacement.Reset(2552.4934712883464);
            preferred.FallingPerformanceAtReplacementEfficiency.Reset(0.025524934712883463);
            preferred.FallingPerformanceAtReplacementEfficiencyPercentage.Reset(2.5524934712883462);
            preferred.FallingPerformanceEfficiency.Reset(0.005474595476044155);
            preferred.FallingPerformanceEfficiencyPercentage.Reset(0.5474595476044155);
            preferred.OperatingCostAtReplacement.Reset(0);
            preferred.PerOccasionPenaltyCost.Reset(610.8971119300691);
            preferred.SurvivalProbability.Reset(0.919344211191084);
            preferred.DowntimePenaltyCost.Reset(0);
            preferred.EndOfLifeCost.Reset(0);
            preferred.EndOfLifeNPV.Reset(0);
            preferred.FallingPerformanceCost.Reset(547.4595476044155);
            // At interval 14 the Total is 4183.995, above constrained's 4168.374 at interval 12;
            // it is again the sum of the nine cost parts (304.914 + 579.337 + 1727.534 + 21.882 +
            // 778.062 + 138.722 + 547.460 + 76.406 + 9.678).
            preferred.Interval = 14;
            preferred.LumpyCost.Reset(138.7219913928825);
            preferred.Mtbf.Reset(3.24600459024027);
            preferred.Npv.Reset(0);
            preferred.OperatingCostTotal.Reset(0);
            preferred.PatchContinueCosts.DirectCost.Reset(304.9141417019505);
            preferred.PatchContinueCosts.DowntimePenaltyCost.Reset(0);
            preferred.PatchContinueCosts.PerOccasionPenaltyCost.Reset(579.336869233704);
            preferred.PlannedCosts.DirectCost.Reset(1727.5339041739012);
            preferred.PlannedCosts.DowntimePenaltyCost.Reset(0);
            preferred.PlannedCosts.PerOccasionPenaltyCost.Reset(21.882096119536072);
            preferred.PVInfinityCyclic.Reset(55786.60169214217);
            preferred.SmoothCost.Reset(778.0620097640435);
            preferred.SurvivalProbability.Reset(0.919344211191084);
            preferred.Total.Reset(4183.995126910662);
            preferred.UnplannedCosts.DirectCost.Reset(76.40642034338702);
            preferred.UnplannedCosts.DowntimePenaltyCost.Reset(0);
            preferred.UnplannedCosts.PerOccasionPenaltyCost.Reset(9.678146576829022);

            result.NamedResultsExpected.Add(NamedResultEntryEnum.Preferred, preferred);

            #endregion

            #region Recommended data

            // Recommended also points at the constrained object, so it shares all of constrained's
            // figures.
            result.NamedResultsExpected.Add(NamedResultEntryEnum.Recommended, constrained);

            #endregion

            return result;
        }
    }
}
