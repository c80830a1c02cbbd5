/*
 * Fills three already-constructed lifespan assets with fixed test inputs: a refurbished pump, an
 * existing air blower, and a cyclic replacement air blower. Each method turns on the asset's
 * cashflow categories and configures the asset's first patch-and-continue entry (and, for the
 * pump, its first unplanned-replace entry). It then appends smooth and lumpy cashflow schedules,
 * sets falling-performance values and fills the Calculate-tab start and interval. Every schedule,
 * rate and failure mode is built with the Session of the asset it is attached to, and the methods
 * share no state, so they can be called in any order. With includeNFs set, the two air blower
 * methods also attach non-financial values to a detailed cost named TstNF1, which must already
 * exist on the asset.
 */
using System.Linq;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    public static partial class LifespanTest
    {
        /// <summary>
        /// Sets fixed values on the refurbished pump. It indexes slot 0 of PatchContinues and
        /// UnplannedReplaces and slots 0 to 2 of several rate arrays, so those entries must already
        /// exist; the method overwrites them rather than adding new ones.
        /// </summary>
        public static void SetLifespanRefurbCurrentAssetPumpB(LifespanRefurbishedPreCyclicAsset refurbAsset)
        {

            // Switches on the four cashflow categories that the rest of the method populates;
            // unlike the air blower methods, HasConstraints and HasShine are left as the asset
            // already has them.
            refurbAsset.HasFallingPerformanceCashflows = true;
            refurbAsset.HasLumpyCashflows = true;
            refurbAsset.HasReliabilityCashflows = true;
            refurbAsset.HasSmoothOperatingCashflows = true;

            var seal = new FailureMode(refurbAsset.Session, "Seal Failure", "Replace seal", false);
            // The two failure modes use different constructor overloads, and the trailing booleans
            // are positional, so reordering them changes which option each value sets.
            var pump = new FailureMode(refurbAsset.Session, "Foreign objects", "Replace pump", true, false, true, true);
            // Patch and continue for seal failure; add generic failure mode to unplanned replace for pump failure
            refurbAsset.PatchContinues[0].FailureModes.Add(seal);
            refurbAsset.UnplannedReplaces[0].FailureModes.Add(pump);

            // Set up unplanned replacement with both infant mortality and aging
            UnplannedReplace relExpr = refurbAsset.UnplannedReplaces[0];
            // Every numeric setting here goes through Reset on an existing object, so relExpr must
            // be the same instance held in UnplannedReplaces[0] for the values to reach the asset.
            relExpr.BurnInPerenctage.Reset(1.0);
            relExpr.BurnInTime = 0.1;
            relExpr.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
            relExpr.PercentFailBeforeDeteriorationStart.Reset(5.0);
            relExpr.RandomFailRatePerPeriod.Reset(0.034369);
            // The deterioration start period of 12 is below the 20 given to
            // AgeRelatedDeteriorationByPeriod, keeping the two periods in ascending order.
            relExpr.AgeRelatedDeteriorationStartPeriod.Reset(12.0);
            relExpr.AgeRelatedDeteriorationPercentFail.Reset(90.0);
            relExpr.AgeRelatedDeteriorationByPeriod.Reset(20.0);
            // The cost type is set before Reset in each cost block here and below, with LumpSum
            // taking one amount.
            relExpr.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            relExpr.DirectCosts.Reset(15000.0);
            relExpr.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            // With CostType Varying, the penalty uses the three VaryingRates slots: 90 paired with
            // 1000, then 10 paired with 10000, and the third reset to zeros so it holds nothing
            // from before.
            relExpr.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            relExpr.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            relExpr.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // Set up patch and continue
            PatchContinue patchContinue = refurbAsset.PatchContinues[0];
            // ByFailuresInPeriods goes with the TimePeriodRate fields, each taking start, end and
            // rate; the three ranges 1 to 5, 5 to 10 and 10 to 15 meet end to start. The air
            // blower methods use ByExample with the TimeRate fields instead.
            patchContinue.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            patchContinue.InitialReplacementNumberPerOccasion.Reset(0.05);
            patchContinue.InitialReplacementPeriod.Reset(1.0);
            patchContinue.TimePeriodRate1.Reset(1, 5, 1.0);
            patchContinue.TimePeriodRate2.Reset(5, 10, 1.5);
            patchContinue.TimePeriodRate3.Reset(10, 15, 2.0);
            patchContinue.StraightLine = false;
            patchContinue.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            // The penalty rates below repeat the unplanned-replace values exactly, while the
            // direct cost here is 1000 rather than 15000.
            patchContinue.DirectCosts.Reset(1000.0);
            patchContinue.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            SmoothCashflowSchedule sched;
            // Two smooth schedules are built through one variable; each is added to
            // SmoothCashflowSchedules before the variable is reassigned, so both stay in the list.
            sched = new SmoothCashflowSchedule(refurbAsset.Session, true);
            sched.Description = "Lubrication";
            sched.Cashflows[0].Reset(0, 300);
            sched.Cashflows[1].Reset(5, 330);
            // Lubrication uses only two points, 300 at time 0 and 330 at time 5; the third slot is
            // zeroed.
            sched.Cashflows[2].Reset(0, 0);
            sched.StraightLine = true;
            refurbAsset.SmoothCashflowSchedules.Add(sched);
            sched = new SmoothCashflowSchedule(refurbAsset.Session, true);
            sched.Description = "Service";
            sched.Cashflows[0].Reset(0, 300);
            sched.Cashflows[1].Reset(5, 400);
            sched.Cashflows[2].Reset(10, 500);
            // Service uses all three points (300, 400, 500 at times 0, 5, 10) and, unlike
            // Lubrication, has StraightLine false.
            sched.StraightLine = false;
            refurbAsset.SmoothCashflowSchedules.Add(sched);

            LumpyCashflowSchedule lumpyCF;
            // 21 entries for times 0 to 20; only times 5, 10 and 15 carry 1000, so the schedule
            // sums to 3000. The last constructor argument is always one more than the time.
            lumpyCF = new LumpyCashflowSchedule(refurbAsset.Session, true);
            lumpyCF.Description = "Seal Change";
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 0, 0.0, 1));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 1, 0.0, 2));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 2, 0.0, 3));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 3, 0.0, 4));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 4, 0.0, 5));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 5, 1000.0, 6));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 6, 0.0, 7));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 7, 0.0, 8));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 8, 0.0, 9));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 9, 0.0, 10));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 10, 1000.0, 11));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 11, 0.0, 12));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 12, 0.0, 13));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 13, 0.0, 14));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 14, 0.0, 15));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 15, 1000.0, 16));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 16, 0.0, 17));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 17, 0.0, 18));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 18, 0.0, 19));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 19, 0.0, 20));
            lumpyCF.Cashflows.Add(new TimeRate(refurbAsset.Session, 20, 0.0, 21));
            refurbAsset.LumpyCashflows.Add(lumpyCF);

            refurbAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Percentage;
            // Percentage pattern at times 0, 10 and 17 with values rising from 0.000001 to 1.0 to
            // 5.0; the three Pattern slots must already exist.
            refurbAsset.FallingPerformance.Pattern[0].Reset(0, 0.000001);
            refurbAsset.FallingPerformance.Pattern[1].Reset(10, 1.0);
            refurbAsset.FallingPerformance.Pattern[2].Reset(17, 5.0);

            refurbAsset.FallingPerformance.ValuePerPeriod.Reset(100000.0);

            //Set tab Calculate entries, so that Test Harness can verify all tabs have results for the test optimisation
            refurbAsset.CalculateStartPeriod = 4;
            // All three assets use interval 2 but different start periods: 4 here, 0 for the
            // existing blower and 6 for the new one.
            refurbAsset.CalculateInterval = 2;
        }
        /// <summary>
        /// Sets fixed values on the existing air blower at CurrentAge 5. With includeNFs false, the
        /// default, no non-financial schedule is added.
        /// </summary>
        public static void SetLifespanCurrentAssetToExistingAirBlower(LifespanPreCyclicAsset currentAsset, bool includeNFs = false)
        {
            currentAsset.Name = "current air blower";
            currentAsset.CurrentAge = 5.0;

            currentAsset.HasFallingPerformanceCashflows = true;
            currentAsset.HasLumpyCashflows = true;
            currentAsset.HasReliabilityCashflows = true;
            currentAsset.HasSmoothOperatingCashflows = true;
            // Both flags are set explicitly here, unlike the pump method, which leaves them
            // unchanged.
            currentAsset.HasConstraints = false;
            currentAsset.HasShine = true;

            SmoothCashflowSchedule sched;
            sched = new SmoothCashflowSchedule(currentAsset.Session, true);
            sched.Description = "Smooth operating";
            sched.Cashflows[0].Reset(0, 1500);
            sched.Cashflows[1].Reset(2, 3000);
            // The third point uses a four-argument Reset, giving 3650, 3700 and 4100 at time 3,
            // where the first two points give one value each.
            sched.Cashflows[2].Reset(3, 3650, 3700, 4100);
            sched.StraightLine = false;
            currentAsset.SmoothCashflowSchedules.Add(sched);

            LumpyCashflowSchedule lumpyCF;
            lumpyCF = new LumpyCashflowSchedule(currentAsset.Session, true);
            lumpyCF.Description = "Annual maintenance";
            // Eleven entries of 600 for times 0 to 10, totalling 6600; here the last constructor
            // argument equals the time.
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 0.0, 600, 0));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 1.0, 600, 1));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 2.0, 600, 2));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 3.0, 600, 3));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 4.0, 600, 4));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 5.0, 600, 5));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 6.0, 600, 6));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 7.0, 600, 7));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 8.0, 600, 8));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 9.0, 600, 9));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 10.0, 600, 10));
            currentAsset.LumpyCashflows.Add(lumpyCF);

            lumpyCF = new LumpyCashflowSchedule(currentAsset.Session, true);
            lumpyCF.Description = "Major item replacement";
            // 700 falls at times 1, 4, 7 and 10, every third period, totalling 2800; the last
            // argument is time plus one.
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 0.0, 0, 1));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 1.0, 700, 2));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 2.0, 0, 3));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 3.0, 0, 4));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 4.0, 700, 5));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 5.0, 0, 6));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 6.0, 0, 7));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 7.0, 700, 8));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 8.0, 0, 9));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 9.0, 0, 10));
            lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 10.0, 700, 11));
            currentAsset.LumpyCashflows.Add(lumpyCF);

            if (includeNFs)
            {
                lumpyCF = new LumpyCashflowSchedule(currentAsset.Session, true);
                // FirstOrDefault gives null when no detailed cost is named TstNF1, and reading
                // NonFinancial from it then throws, so the asset must hold that entry whenever
                // includeNFs is true.
                lumpyCF.NonFinancial = currentAsset.LifespanDetailedCosts.FirstOrDefault(nf => nf.NonFinancialName == "TstNF1").NonFinancial;
                lumpyCF.Description = "Carbon impact";
                // Values rise by 100 from 100 at time 0 to 700 at time 6, totalling 2800.
                lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 0.0, 100, 1));
                lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 1.0, 200, 2));
                lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 2.0, 300, 3));
                lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 3.0, 400, 4));
                lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 4.0, 500, 5));
                lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 5.0, 600, 6));
                lumpyCF.Cashflows.Add(new TimeRate(currentAsset.Session, 6.0, 700, 7));
                currentAsset.LumpyCashflows.Add(lumpyCF);
            }

            // Both failure modes share the same flag values and are added to the same
            // patch-and-continue entry under one display name.
            var failC = new FailureMode(currentAsset.Session, "Failure 1", "Fix 1", false, false, true, true);
            var failP = new FailureMode(currentAsset.Session, "Failure 2", "Fix 2", false, false, true, true);
            currentAsset.PatchContinues[0].DisplayName = "Failures 1 and 2";
            currentAsset.PatchContinues[0].FailureModes.Add(failC);
            currentAsset.PatchContinues[0].FailureModes.Add(failP);

            PatchContinue patchContinue = currentAsset.PatchContinues[0];
            // ByExample reads the TimeRate fields as time and rate pairs; times ascend -5, 0, 5,
            // so the first point lies before time 0, while rates rise 0.25, 0.5, 5.
            patchContinue.ContinueFailureType = ContinueFailuresType.ByExample;
            // Initial replacement number and period are both zeroed here and in the new blower
            // method, unlike the pump's 0.05 and 1.0.
            patchContinue.InitialReplacementNumberPerOccasion.Reset(0);
            patchContinue.InitialReplacementPeriod.Reset(0);
            patchContinue.TimeRate1.Reset(-5, 0.25);
            patchContinue.TimeRate2.Reset(0.0, 0.5);
            patchContinue.TimeRate3.Reset(5, 5);
            patchContinue.StraightLine = false;
            patchContinue.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            patchContinue.DirectCosts.Reset(55.0);
            // LumpSum penalty takes a single amount of 800 through Reset, where the pump used
            // three varying slots.
            patchContinue.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            patchContinue.PerOccasionPenaltyCosts.Reset(800);

            //Set tab Calculate entries, so that Test Harness can verify all tabs have results for the test optimisation
            currentAsset.CalculateStartPeriod = 0;
            currentAsset.CalculateInterval = 2;

            //Also test PctOfBitingPointPeriod
            currentAsset.FallingPerformance.BitingPointPercentLost.Reset(12);
            currentAsset.FallingPerformance.BitingPointPeriod.Reset(12);
            currentAsset.FallingPerformance.BitingPointPeriodBy.Reset(16);

            // AbsoluteValue here and in the new blower method, where the pump uses Percentage; the
            // value per period is 6000.
            currentAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.AbsoluteValue;
            currentAsset.FallingPerformance.ValuePerPeriod.Reset(6000.0);
        }

        /// <summary>
        /// Sets fixed values on the cyclic replacement air blower with CurrentInterval 20. Its
        /// direct cost is given as a lumpy schedule, and includeNFs optionally adds TstNF1 values.
        /// </summary>
        public static void SetLifespanNewAssetToPeriodicNewAirBlower(LifespanCyclicAsset newAsset, bool includeNFs = false)
        {
            newAsset.Name = "new air blower of better specification, 5-year replacement";
            newAsset.CurrentInterval = 20;

            newAsset.HasFallingPerformanceCashflows = true;
            newAsset.HasLumpyCashflows = true;
            newAsset.HasReliabilityCashflows = true;
            newAsset.HasSmoothOperatingCashflows = true;
            newAsset.HasConstraints = false;
            newAsset.HasShine = true;
            // With CostType Periodic, direct cost comes from the schedule assigned to
            // DirectCostLumpy rather than from a single amount; that schedule is not added to
            // LumpyCashflows.
            newAsset.DirectCosts.CostType = CostsTypeEnum.Periodic;
            LumpyCashflowSchedule lumpyCF = new LumpyCashflowSchedule(newAsset.Session, true);
            lumpyCF.Description = "Direct Cost";
            lumpyCF.Cashflows.Add(new TimeRate(newAsset.Session, 0.0, 100, 0));
            lumpyCF.Cashflows.Add(new TimeRate(newAsset.Session, 1.0, 200, 1));
            lumpyCF.Cashflows.Add(new TimeRate(newAsset.Session, 2.0, 300, 2));
            lumpyCF.Cashflows.Add(new TimeRate(newAsset.Session, 3.0, 400, 3));
            // The time-4 entry uses the six-argument TimeRate overload with three values, 500, 550
            // and 600, where the earlier entries carry one.
            lumpyCF.Cashflows.Add(new TimeRate(newAsset.Session, 4.0, 500, 550, 600, 4));
            newAsset.DirectCostLumpy = lumpyCF;
            if (includeNFs)
            {
                var tstNf1 = newAsset.LifespanDetailedCosts.FirstOrDefault(nf => nf.NonFinancialName == "TstNF1");
                // Same TstNF1 precondition as the lookups elsewhere: a missing entry makes this
                // assignment throw. It replaces DirectCosts1 with a new BasicCosts of 100.
                tstNf1.DirectCosts1 = new BasicCosts(newAsset.Session, 100);
            }

            SmoothCashflowSchedule sched;
            sched = new SmoothCashflowSchedule(newAsset.Session, true);
            sched.Description = "Smooth operating";
            sched.Cashflows[0].Reset(0, 1500);
            sched.Cashflows[1].Reset(10, 2200);
            // Points at times 0, 10 and 14; the last again takes three values, 2500, 2600 and
            // 3100.
            sched.Cashflows[2].Reset(14, 2500, 2600, 3100);
            sched.StraightLine = false;
            newAsset.SmoothCashflowSchedules.Add(sched);

            LumpyCashflowSchedule lumpyOp;
            lumpyOp = new LumpyCashflowSchedule(newAsset.Session, true);
            lumpyOp.Description = "Annual maintenance";
            // Zero for times 0 and 1, then 450 for each of times 2 to 10, nine entries totalling
            // 4050.
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 0.0, 0, 1));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 1.0, 0, 2));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 2.0, 450, 3));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 3.0, 450, 4));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 4.0, 450, 5));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 5.0, 450, 6));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 6.0, 450, 7));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 7.0, 450, 8));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 8.0, 450, 9));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 9.0, 450, 10));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 10.0, 450, 11));
            newAsset.LumpyCashflows.Add(lumpyOp);

            lumpyOp = new LumpyCashflowSchedule(newAsset.Session, true);
            lumpyOp.Description = "Major item replacement";
            // Nonzero only at times 4, 7 and 10 (150, 350, 850), totalling 1350.
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 0.0, 0, 1));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 1.0, 0, 2));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 2.0, 0, 3));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 3.0, 0, 4));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 4.0, 150, 5));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 5.0, 0, 6));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 6.0, 0, 7));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 7.0, 350, 8));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 8.0, 0, 9));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 9.0, 0, 10));
            lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 10.0, 850, 11));
            newAsset.LumpyCashflows.Add(lumpyOp);

            if (includeNFs)
            {
                lumpyOp = new LumpyCashflowSchedule(newAsset.Session, true);
                lumpyOp.NonFinancial = newAsset.LifespanDetailedCosts.FirstOrDefault(nf => nf.NonFinancialName == "TstNF1").NonFinancial;
                lumpyOp.Description = "Carbon impact";
                // Carbon values are a tenth of the existing blower's, 10 to 70 over times 0 to 6,
                // totalling 280.
                lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 0.0, 10, 1));
                lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 1.0, 20, 2));
                lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 2.0, 30, 3));
                lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 3.0, 40, 4));
                lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 4.0, 50, 5));
                lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 5.0, 60, 6));
                lumpyOp.Cashflows.Add(new TimeRate(newAsset.Session, 6.0, 70, 7));
                newAsset.LumpyCashflows.Add(lumpyOp);
            }

            var failC = new FailureMode(newAsset.Session, "Failure 1", "Fix 1", false, false, true, true);
            var failP = new FailureMode(newAsset.Session, "Failure 2", "Fix 2", false, false, true, true);
            newAsset.PatchContinues[0].DisplayName = "Failures 1 and 2";
            newAsset.PatchContinues[0].FailureModes.Add(failC);
            newAsset.PatchContinues[0].FailureModes.Add(failP);

            PatchContinue patchContinue = newAsset.PatchContinues[0];
            patchContinue.ContinueFailureType = ContinueFailuresType.ByExample;
            patchContinue.InitialReplacementNumberPerOccasion.Reset(0);
            patchContinue.InitialReplacementPeriod.Reset(0);
            // Times ascend 0, 10, 15 with rates 0.2, 0.35 and 0.5.
            patchContinue.TimeRate1.Reset(0, 0.2);
            patchContinue.TimeRate2.Reset(10, 0.35);
            patchContinue.TimeRate3.Reset(15, 0.5);
            patchContinue.StraightLine = false;
            patchContinue.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            // Direct cost 75 and penalty 100, against 55 and 800 for the existing blower.
            patchContinue.DirectCosts.Reset(75.0);
            patchContinue.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            patchContinue.PerOccasionPenaltyCosts.Reset(100);

            //Set tab Calculate entries, so that Test Harness can verify all tabs have results for the test optimisation
            newAsset.CalculateStartPeriod = 6;
            newAsset.CalculateInterval = 2;

            //Also test PctOfBitingPointPeriod
            newAsset.FallingPerformance.BitingPointPercentLost.Reset(8.0);
            newAsset.FallingPerformance.BitingPointPeriod.Reset(8);
            newAsset.FallingPerformance.BitingPointPeriodBy.Reset(12);

            newAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.AbsoluteValue;
            // Value per period 4000, against 6000 for the existing blower.
            newAsset.FallingPerformance.ValuePerPeriod.Reset(4000.0);
        }
    }
}
