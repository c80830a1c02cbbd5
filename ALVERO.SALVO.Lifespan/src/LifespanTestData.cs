/*
 * Fills a LifespanCyclicAsset with fixed example data for three cases: a like-for-like new car, a
 * higher-specification new car and a new pump. Each method overwrites scalar settings and costs on
 * the asset passed in. It then appends newly built smooth and lumpy cashflow schedules to the
 * asset's collections, and configures the first existing patch-continue and unplanned-replace
 * entries with failure modes, rates and costs. Nothing is returned; the caller keeps the populated
 * asset. The asset must already hold DirectCosts and at least one PatchContinues and one
 * UnplannedReplaces entry, because these methods index [0] and never create those entries.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    public static partial class LifespanTest
    {
        /// <summary>
        /// Create a new car, like the one we already have - state variables
        /// </summary>
        public static void SetLifespanNewAssetToNewCarLikeForLike(LifespanCyclicAsset newAsset)
        {
            // Scalar settings are overwritten on every call, but schedules and failure modes go in
            // through Add, so calling this twice on the same asset leaves duplicate schedules and
            // modes.
            newAsset.Name = "new car of similar make and model";
            newAsset.CurrentInterval = (double)20;
            // Falling performance stays off, so no FallingPerformance data is set here, unlike the
            // pump setup. HasConstraints is false in all three methods, and no constraint data is
            // given anywhere.
            newAsset.HasFallingPerformanceCashflows = false;
            newAsset.HasLumpyCashflows = true;
            newAsset.HasReliabilityCashflows = true;
            newAsset.HasSmoothOperatingCashflows = true;
            newAsset.HasConstraints = false;
            newAsset.HasShine = true;
            // The cost type is set to LumpSum before a single amount of 15000 is given; the pump
            // method instead sets Varying and fills VaryingRates.
            newAsset.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            newAsset.DirectCosts.Reset((double)15000.0);
            // The constructor must supply at least three Cashflows entries, because indices 0 to 2
            // are reset directly rather than added.
            SmoothCashflowSchedule smoothSchedule = new SmoothCashflowSchedule(newAsset.Session, true); ;
            smoothSchedule.Description = "Fuel consumption";
            // Fuel cost points sit at times 0, 10 and 13: 2700, then 3000, then three values 3200,
            // 3300 and 3400 at the last point.
            smoothSchedule.Cashflows[0].Reset((double)0.0, (double)2700.0);
            smoothSchedule.Cashflows[1].Reset((double)10.0, (double)3000.0);
            smoothSchedule.Cashflows[2].Reset((double)13.0, (double)3200.0, (double)3300.0, (double)3400.0);
            smoothSchedule.StraightLine = false;
            newAsset.SmoothCashflowSchedules.Add(smoothSchedule);
            // Each TimeRate takes a time, an amount and a third argument that is one more than the
            // time throughout this file (time 0 gives 1, time 10 gives 11). Annual maintenance is
            // 0 for times 0 and 1 and 300 from time 2 to 10, which is nine payments totalling
            // 2700.
            LumpyCashflowSchedule lumpySchedule = new LumpyCashflowSchedule(newAsset.Session, true);
            lumpySchedule.Description = "Annual maintenance";
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)0, (double)0, 1));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)1, (double)0, 2));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)2, (double)300, 3));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)3, (double)300, 4));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)4, (double)300, 5));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)5, (double)300, 6));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)6, (double)300, 7));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)7, (double)300, 8));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)8, (double)300, 9));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)9, (double)300, 10));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)10, (double)300, 11));
            newAsset.LumpyCashflows.Add(lumpySchedule);
            // Reassigning the variable does not remove the first schedule, which was already
            // added. Major item replacement costs fall at times 4 (200), 7 (500) and 10 (500),
            // totalling 1200.
            lumpySchedule = new LumpyCashflowSchedule(newAsset.Session, true);
            lumpySchedule.Description = "Major item replacement";
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)0, (double)0, 1));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)1, (double)0, 2));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)2, (double)0, 3));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)3, (double)0, 4));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)4, (double)200, 5));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)5, (double)0, 6));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)6, (double)0, 7));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)7, (double)500, 8));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)8, (double)0, 9));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)9, (double)0, 10));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)10, (double)500, 11));
            newAsset.LumpyCashflows.Add(lumpySchedule);
            // The two modes later attached to the patch-continue entry share the text "Breakdown
            // service" and the flags false, false, true, true. majorCrash differs only in its
            // first flag being true, and it alone goes to the unplanned-replace entry.
            FailureMode breakdown = new FailureMode(newAsset.Session, "Breakdown", "Breakdown service", false, false, true, true);
            FailureMode failToStart = new FailureMode(newAsset.Session, "Fail to start", "Breakdown service", false, false, true, true);
            FailureMode majorCrash = new FailureMode(newAsset.Session, "Major crash", "write-off", true, false, true, true);
            // The existing first entries are configured in place: display names are set and the
            // modes are appended to their FailureModes lists.
            newAsset.PatchContinues[0].DisplayName = "breakdowns";
            newAsset.PatchContinues[0].FailureModes.Add(breakdown);
            newAsset.PatchContinues[0].FailureModes.Add(failToStart);
            newAsset.UnplannedReplaces[0].FailureModes.Add(majorCrash);
            newAsset.UnplannedReplaces[0].DisplayName = "Major crash";
            UnplannedReplace unplanned = newAsset.UnplannedReplaces[0];
            // Burn-in is switched off by zeroing both the percentage and the time.
            unplanned.BurnInPerenctage.Reset((double)0.0);
            unplanned.BurnInTime = (double)0.0;
            // UnderlyingRandomRate is paired with RandomFailRatePerPeriod of 0.02.
            // PercentFailBeforeDeteriorationStart is not touched here, whereas the pump's
            // Cumulative setup sets that field and skips the random rate.
            unplanned.UnplannedRiskType = BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
            unplanned.RandomFailRatePerPeriod.Reset((double)0.02);
            // Start period and percent fail each receive three values (8, 10, 15 and 5, 10, 20),
            // while AgeRelatedDeteriorationByPeriod receives one value, 20.
            unplanned.AgeRelatedDeteriorationStartPeriod.Reset((double)8, (double)10, (double)15);
            unplanned.AgeRelatedDeteriorationPercentFail.Reset((double)5, (double)10, (double)20);
            unplanned.AgeRelatedDeteriorationByPeriod.Reset((double)20);
            // Each unplanned replacement carries a lump-sum direct cost of 300 and a lump-sum
            // penalty of 2000 per occasion.
            unplanned.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            unplanned.DirectCosts.Reset((double)300.0);
            unplanned.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            unplanned.PerOccasionPenaltyCosts.Reset((double)2000.0);
            PatchContinue patch = newAsset.PatchContinues[0];
            // ByExample is paired with TimeRate1 to TimeRate3, each a time and a rate: 0.25 at
            // time 0, 0.5 at time 10 and 2.0 at time 15. The TimePeriodRate fields used by the
            // pump are left as they are.
            patch.ContinueFailureType = ContinueFailuresType.ByExample;
            // Initial replacement count and period are both zeroed.
            patch.InitialReplacementNumberPerOccasion.Reset((double)0);
            patch.InitialReplacementPeriod.Reset((double)0);
            patch.TimeRate1.Reset((double)0.0, (double)0.25);
            patch.TimeRate2.Reset((double)10.0, (double)0.5);
            patch.TimeRate3.Reset((double)15.0, (double)2.0);
            patch.StraightLine = false;
            // Each patch occasion costs a lump sum of 50 directly, plus a lump-sum penalty of 200.
            patch.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            patch.DirectCosts.Reset((double)50.0);
            patch.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            patch.PerOccasionPenaltyCosts.Reset((double)200.0);
            // Shine settings are filled only in the car setups, where HasShine is true above; the
            // pump turns shine off and sets none of these.
            newAsset.PreferredIntervalForShine = 5;
            newAsset.PreferredIntervalShineFactor = "keep up to date with models";
            // Start period 4 and interval 2 are shared by both car setups; the pump uses 5 and 5.
            newAsset.CalculateStartPeriod = (double)4.0;
            newAsset.CalculateInterval = (double)2.0;
        }
        /// <summary>
        /// Like the previous - but of higher spec. costing 18k
        /// </summary>
        public static void SetLifespanNewAssetToNewCar(LifespanCyclicAsset newAsset)
        {
            // Runs the same steps as SetLifespanNewAssetToNewCarLikeForLike. Only the name,
            // purchase cost, fuel figures, major item amounts, deterioration percentages and patch
            // rates differ.
            newAsset.Name = "new car of better specification";
            newAsset.CurrentInterval = (double)20;
            newAsset.HasFallingPerformanceCashflows = false;
            newAsset.HasLumpyCashflows = true;
            newAsset.HasReliabilityCashflows = true;
            newAsset.HasSmoothOperatingCashflows = true;
            newAsset.HasConstraints = false;
            newAsset.HasShine = true;
            newAsset.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            // The purchase cost is 18000, against 15000 for the like-for-like car.
            newAsset.DirectCosts.Reset((double)18000.0);
            SmoothCashflowSchedule smoothSchedule = new SmoothCashflowSchedule(newAsset.Session, true); ;
            smoothSchedule.Description = "Fuel consumption";
            // Fuel is 200 lower at time 0 (2500 against 2700) and 300 lower at times 10 and 13
            // (2700, then 2900, 3000 and 3100).
            smoothSchedule.Cashflows[0].Reset((double)0.0, (double)2500.0);
            smoothSchedule.Cashflows[1].Reset((double)10.0, (double)2700.0);
            smoothSchedule.Cashflows[2].Reset((double)13.0, (double)2900.0, (double)3000.0, (double)3100.0);
            smoothSchedule.StraightLine = false;
            newAsset.SmoothCashflowSchedules.Add(smoothSchedule);
            LumpyCashflowSchedule lumpySchedule = new LumpyCashflowSchedule(newAsset.Session, true);
            // Annual maintenance is identical to the like-for-like car: 300 from time 2 to 10.
            lumpySchedule.Description = "Annual maintenance";
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)0, (double)0, 1));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)1, (double)0, 2));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)2, (double)300, 3));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)3, (double)300, 4));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)4, (double)300, 5));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)5, (double)300, 6));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)6, (double)300, 7));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)7, (double)300, 8));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)8, (double)300, 9));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)9, (double)300, 10));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)10, (double)300, 11));
            newAsset.LumpyCashflows.Add(lumpySchedule);
            lumpySchedule = new LumpyCashflowSchedule(newAsset.Session, true);
            lumpySchedule.Description = "Major item replacement";
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)0, (double)0, 1));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)1, (double)0, 2));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)2, (double)0, 3));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)3, (double)0, 4));
            // Major items cost 250, 550 and 550 at times 4, 7 and 10, totalling 1350 against 1200
            // for the like-for-like car.
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)4, (double)250, 5));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)5, (double)0, 6));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)6, (double)0, 7));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)7, (double)550, 8));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)8, (double)0, 9));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)9, (double)0, 10));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)10, (double)550, 11));
            newAsset.LumpyCashflows.Add(lumpySchedule);
            // Failure modes and their assignment to the two entries match the like-for-like car
            // exactly.
            FailureMode breakdown = new FailureMode(newAsset.Session, "Breakdown", "Breakdown service", false, false, true, true);
            FailureMode failToStart = new FailureMode(newAsset.Session, "Fail to start", "Breakdown service", false, false, true, true);
            FailureMode majorCrash = new FailureMode(newAsset.Session, "Major crash", "write-off", true, false, true, true);
            newAsset.PatchContinues[0].DisplayName = "breakdowns";
            newAsset.PatchContinues[0].FailureModes.Add(breakdown);
            newAsset.PatchContinues[0].FailureModes.Add(failToStart);
            newAsset.UnplannedReplaces[0].FailureModes.Add(majorCrash);
            newAsset.UnplannedReplaces[0].DisplayName = "Major crash";
            UnplannedReplace unplanned = newAsset.UnplannedReplaces[0];
            unplanned.BurnInPerenctage.Reset((double)0.0);
            unplanned.BurnInTime = (double)0.0;
            unplanned.UnplannedRiskType = BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
            unplanned.RandomFailRatePerPeriod.Reset((double)0.02);
            unplanned.AgeRelatedDeteriorationStartPeriod.Reset((double)8, (double)10, (double)15);
            // Start periods stay at 8, 10 and 15, but percent fail drops from 5, 10, 20 to 3, 5,
            // 10.
            unplanned.AgeRelatedDeteriorationPercentFail.Reset((double)3, (double)5, (double)10);
            unplanned.AgeRelatedDeteriorationByPeriod.Reset((double)20);
            unplanned.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            unplanned.DirectCosts.Reset((double)300.0);
            unplanned.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            unplanned.PerOccasionPenaltyCosts.Reset((double)2000.0);
            PatchContinue patch = newAsset.PatchContinues[0];
            patch.ContinueFailureType = ContinueFailuresType.ByExample;
            patch.InitialReplacementNumberPerOccasion.Reset((double)0);
            patch.InitialReplacementPeriod.Reset((double)0);
            // The rate times stay at 0, 10 and 15, but the rates fall from 0.25, 0.5, 2.0 to 0.1,
            // 0.25, 1.0.
            patch.TimeRate1.Reset((double)0.0, (double)0.1);
            patch.TimeRate2.Reset((double)10.0, (double)0.25);
            patch.TimeRate3.Reset((double)15.0, (double)1.0);
            patch.StraightLine = false;
            patch.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            patch.DirectCosts.Reset((double)50.0);
            patch.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            patch.PerOccasionPenaltyCosts.Reset((double)200.0);
            // Shine and calculation settings are identical to the like-for-like car.
            newAsset.PreferredIntervalForShine = 5;
            newAsset.PreferredIntervalShineFactor = "keep up to date with models";
            newAsset.CalculateStartPeriod = (double)4.0;
            newAsset.CalculateInterval = (double)2.0;
        }
        /// <summary>
        /// Set the parameters for the new asset
        /// </summary>
        public static void SetLifespanNewAssetToNewPump(LifespanCyclicAsset newAsset)
        {
            // Compared with the car setups, falling performance is on and shine is off, penalty
            // costs vary, two smooth schedules are added, and patch rates are given per time range
            // rather than by example.
            newAsset.Name = "Pump A3";
            newAsset.CurrentInterval = (double)20;
            newAsset.HasFallingPerformanceCashflows = true;
            newAsset.HasLumpyCashflows = true;
            newAsset.HasReliabilityCashflows = true;
            newAsset.HasSmoothOperatingCashflows = true;
            newAsset.HasConstraints = false;
            newAsset.HasShine = false;
            newAsset.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            // The purchase cost is 15000, the same as the like-for-like car.
            newAsset.DirectCosts.Reset((double)15000.0);
            // Varying penalty costs fill three rate rows. Their first values 90, 9 and 1 add to
            // 100, paired with amounts 0, 1000 and 10000.
            newAsset.PenaltyCosts.CostType = CostsTypeEnum.Varying;
            newAsset.PenaltyCosts.VaryingRates[0].Reset((double)90, (double)0E+0);
            newAsset.PenaltyCosts.VaryingRates[1].Reset((double)9, (double)1000);
            newAsset.PenaltyCosts.VaryingRates[2].Reset((double)1, (double)10000);
            // Both smooth schedules use points at times 0, 20 and 25. Lubrication runs 300, then
            // 350, then three values 380, 400 and 450.
            SmoothCashflowSchedule smoothSchedule = new SmoothCashflowSchedule(newAsset.Session, true); ;
            smoothSchedule.Description = "Lubrication";
            smoothSchedule.Cashflows[0].Reset(0.0, 300.0);
            smoothSchedule.Cashflows[1].Reset(20.0, 350.0);
            smoothSchedule.Cashflows[2].Reset(25.0, 380.0, 400.0, 450.0);
            smoothSchedule.StraightLine = false;
            newAsset.SmoothCashflowSchedules.Add(smoothSchedule);
            // The variable is reused after the first schedule was added. Service runs 500, then
            // 600, then 650, 750 and 900.
            smoothSchedule = new SmoothCashflowSchedule(newAsset.Session, true); ;
            smoothSchedule.Description = "Service";
            smoothSchedule.Cashflows[0].Reset(0.0, 500.0);
            smoothSchedule.Cashflows[1].Reset(20.0, 600.0);
            smoothSchedule.Cashflows[2].Reset(25.0, 650.0, 750.0, 900.0);
            smoothSchedule.StraightLine = false;
            newAsset.SmoothCashflowSchedules.Add(smoothSchedule);
            // Seal change has 16 entries for times 0 to 15. It costs 750 at times 0, 3, 6 and 9,
            // then 0 from 10 to 15, totalling 3000.
            LumpyCashflowSchedule lumpySchedule = new LumpyCashflowSchedule(newAsset.Session, true);
            lumpySchedule.Description = "Seal change";
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)0, (double)750, 1));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)1, (double)0, 2));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)2, (double)0, 3));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)3, (double)750, 4));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)4, (double)0, 5));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)5, (double)0, 6));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)6, (double)750, 7));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)7, (double)0, 8));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)8, (double)0, 9));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)9, (double)750, 10));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)10, (double)0, 11));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)11, (double)0, 12));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)12, (double)0, 13));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)13, (double)0, 14));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)14, (double)0, 15));
            lumpySchedule.Cashflows.Add(new TimeRate(newAsset.Session, (double)15, (double)0, 16));
            newAsset.LumpyCashflows.Add(lumpySchedule);
            // The same split as the cars applies: the mode whose first flag is false goes to the
            // patch-continue entry, and the one with true goes to the unplanned-replace entry.
            FailureMode sealFail = new FailureMode(newAsset.Session, "Seal Failure", "Replace Seal", false, false, true, true);
            FailureMode pumpReplace = new FailureMode(newAsset.Session, "Structural damage", "Replace Pump", true, false, true, true);
            newAsset.PatchContinues[0].DisplayName = "seal failures";
            newAsset.PatchContinues[0].FailureModes.Add(sealFail);
            newAsset.UnplannedReplaces[0].FailureModes.Add(pumpReplace);
            newAsset.UnplannedReplaces[0].DisplayName = "catastrophic failures";
            UnplannedReplace unplanned = newAsset.UnplannedReplaces[0];
            unplanned.BurnInPerenctage.Reset((double)0.0);
            unplanned.BurnInTime = (double)0.0;
            // Cumulative is paired with PercentFailBeforeDeteriorationStart of 5 instead of a
            // random rate. Start period gets 22 three times, percent fail a single 90, and
            // by-period 30 three times.
            unplanned.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
            unplanned.PercentFailBeforeDeteriorationStart.Reset((double)5);
            unplanned.AgeRelatedDeteriorationStartPeriod.Reset((double)22, (double)22, (double)22);
            unplanned.AgeRelatedDeteriorationPercentFail.Reset((double)90);
            unplanned.AgeRelatedDeteriorationByPeriod.Reset((double)30, (double)30, (double)30);
            unplanned.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            // The direct cost of an unplanned replacement equals the asset's own purchase cost of
            // 15000.
            unplanned.DirectCosts.Reset((double)15000.0);
            // The per-occasion penalty varies over three rows whose first values 90, 10 and 0 add
            // to 100. The third row is explicitly reset to zeros rather than left as it was.
            unplanned.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            unplanned.PerOccasionPenaltyCosts.VaryingRates[0].Reset((double)90, (double)1000);
            unplanned.PerOccasionPenaltyCosts.VaryingRates[1].Reset((double)10, (double)10000);
            unplanned.PerOccasionPenaltyCosts.VaryingRates[2].Reset((double)0, (double)0);
            PatchContinue patch = newAsset.PatchContinues[0];
            // ByFailuresInPeriods is paired with TimePeriodRate1 to TimePeriodRate3, covering the
            // ranges 0 to 22, 22 to 24 and 24 to 26. The first range gets one rate of 0.5, and the
            // later ranges get three values each (1, 2, 3 and 2, 4, 5). The 22 boundary matches
            // the deterioration start period above.
            patch.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            patch.InitialReplacementNumberPerOccasion.Reset((double)0);
            patch.InitialReplacementPeriod.Reset((double)0);
            patch.TimePeriodRate1.Reset((double)0.0, (double)22.0,(double)0.5);
            patch.TimePeriodRate2.Reset((double)22.0, (double)24.0, (double)1.0, (double)2.0, (double)3.0);
            patch.TimePeriodRate3.Reset((double)24, (double)26.0, (double)2.0, (double)4.0, (double)5.0);
            patch.StraightLine = false;
            patch.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            patch.DirectCosts.Reset((double)750.0);
            // The patch penalty per occasion uses the same three rows as the unplanned
            // replacement: 90 with 1000, 10 with 10000, and a zeroed third row.
            patch.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            patch.PerOccasionPenaltyCosts.VaryingRates[0].Reset((double)90, (double)1000);
            patch.PerOccasionPenaltyCosts.VaryingRates[1].Reset((double)10, (double)10000);
            patch.PerOccasionPenaltyCosts.VaryingRates[2].Reset((double)0, (double)0);
            // FallingPerformance is filled because HasFallingPerformanceCashflows is true. Only
            // Pattern[1] and Pattern[2] are reset, at times 20 and 25, which match the smooth
            // schedule points; Pattern[0] keeps whatever it held.
            newAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.AbsoluteNumbers;
            newAsset.FallingPerformance.Pattern[1].Reset((double)20, (double)1);
            newAsset.FallingPerformance.Pattern[2].Reset((double)25, (double)3, (double)4, (double)5);
            // Value per period is a single figure of 100000.
            newAsset.FallingPerformance.ValuePerPeriod.Reset((double)100000);
            // Start period and interval are both 5, against 4 and 2 in the car setups.
            newAsset.CalculateStartPeriod = (double)5.0;
            newAsset.CalculateInterval = (double)5.0;
        }
    }
}
