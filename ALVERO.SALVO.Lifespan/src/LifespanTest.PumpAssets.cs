/*
 * Fills a LifespanPreCyclicAsset, a LifespanRefurbishedPreCyclicAsset and a LifespanCyclicAsset
 * with fixed sample figures for a pump. Each static method takes an asset the caller has already
 * created and changes it in place: it sets flags and scalar values, builds new smooth and lumpy
 * cashflow schedules and failure modes in the asset's own Session, and edits the first
 * unplanned-replace entry, the first patch-continue entry and the falling-performance pattern. The
 * methods share no state and need no particular call order. Each one indexes the asset's nested
 * collections and rate objects directly without adding them, so they must already exist.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    #region Test Lifespan

    public static partial class LifespanTest
    {
        #region Set Test Lifespan Currect Asset

        /// <summary>
        /// Sets up the current pump as "Pump A3", with two smooth schedules, one lumpy schedule,
        /// two failure modes, failure costs and a falling-performance pattern. A null asset throws
        /// a NullReferenceException at the first assignment. Each call builds new schedule and
        /// failure-mode objects and adds them, so calling it twice on one asset adds a second set
        /// instead of replacing the first.
        /// </summary>
        public static void SetLifespanCurrentAssetToCurrentPump(LifespanPreCyclicAsset currentAsset)
        {
            // CurrentInterval and CurrentAge are both 20, and the falling-performance pattern
            // below places its second point at 20.
            currentAsset.Name = "Pump A3";
            currentAsset.CurrentInterval = 20;
            currentAsset.CurrentAge = 20;

            // All four cashflow kinds are switched on and HasConstraints and HasShine are switched
            // off, so each kind configured below is turned on here.
            currentAsset.HasFallingPerformanceCashflows = true;
            currentAsset.HasLumpyCashflows = true;
            currentAsset.HasReliabilityCashflows = true;
            currentAsset.HasSmoothOperatingCashflows = true;
            currentAsset.HasConstraints = false;
            currentAsset.HasShine = false;

            // The schedule is created in the asset's Session because XPO does not allow linking
            // objects that belong to different sessions. Only the three Cashflows entries at
            // indexes 0 to 2 are changed below, and nothing is added to that collection first.
            SmoothCashflowSchedule newSmoothCashflowSchedule = new SmoothCashflowSchedule(currentAsset.Session, true);
            newSmoothCashflowSchedule.Description = "Lubrication";
            // The first arguments run -5, 0, 5 in ascending order, so this schedule starts five
            // periods before zero.
            newSmoothCashflowSchedule.Cashflows[0].Reset(-5, 300);
            newSmoothCashflowSchedule.Cashflows[1].Reset(0, 350);
            // Only the third point gets the extra arguments (400, 450); the first two points take
            // two values each.
            newSmoothCashflowSchedule.Cashflows[2].Reset(5, 380, 400, 450);
            newSmoothCashflowSchedule.StraightLine = false;
            currentAsset.SmoothCashflowSchedules.Add(newSmoothCashflowSchedule);
            // Reusing the local is harmless because the Lubrication schedule was already added to
            // the asset on the previous line.
            newSmoothCashflowSchedule = new SmoothCashflowSchedule(currentAsset.Session, true);
            newSmoothCashflowSchedule.Description = "Service";
            newSmoothCashflowSchedule.Cashflows[0].Reset(-5, 500);
            newSmoothCashflowSchedule.Cashflows[1].Reset(0, 600);
            newSmoothCashflowSchedule.Cashflows[2].Reset(5, 650, 750, 900);
            newSmoothCashflowSchedule.StraightLine = false;
            currentAsset.SmoothCashflowSchedules.Add(newSmoothCashflowSchedule);

            // This lumpy schedule is a list of TimeRate entries that the code appends one by one,
            // unlike the smooth schedules, whose entries are reset by index.
            LumpyCashflowSchedule newLumpyCashflowSchedule = new LumpyCashflowSchedule(currentAsset.Session, true);
            newLumpyCashflowSchedule.Description = "Seal change";
            // There are 16 entries with first arguments 0 to 15, and the last argument is always
            // one more than the first. A value of 750 appears only at 0, 3, 6 and 9; all other
            // entries are 0.
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 0, 750, 1));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 1, 0, 2));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 2, 0, 3));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 3, 750, 4));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 4, 0, 5));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 5, 0, 6));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 6, 750, 7));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 7, 0, 8));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 8, 0, 9));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 9, 750, 10));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 10, 0, 11));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 11, 0, 12));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 12, 0, 13));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 13, 0, 14));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 14, 0, 15));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(currentAsset.Session, 15, 0, 16));
            currentAsset.LumpyCashflows.Add(newLumpyCashflowSchedule);

            // The two failure modes differ only in their first boolean. fm1 goes to the first
            // patch-continue entry and fm2 to the first unplanned-replace entry, and both lists
            // must already have an entry at index 0.
            FailureMode fm1 = new FailureMode(currentAsset.Session, "Seal Failure", "Replace Seal", false, false, true, true);
            FailureMode fm2 = new FailureMode(currentAsset.Session, "Structural damage", "Replace Pump", true, false, true, true);
            currentAsset.PatchContinues[0].DisplayName = "seal failures";
            currentAsset.PatchContinues[0].FailureModes.Add(fm1);
            currentAsset.UnplannedReplaces[0].FailureModes.Add(fm2);
            currentAsset.UnplannedReplaces[0].DisplayName = "catastrophic failures";

            // The catastrophic-failure settings below are written through this local.
            UnplannedReplace cata_failure = currentAsset.UnplannedReplaces[0];
            // Burn-in is turned off: both the percentage and the time are zero.
            cata_failure.BurnInPerenctage.Reset(0);
            cata_failure.BurnInTime = 0;
            // Cumulative risk type is chosen, and RandomFailRatePerPeriod is left unset here; only
            // the new-asset method sets it, for UnderlyingRandomRate.
            cata_failure.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
            cata_failure.PercentFailBeforeDeteriorationStart.Reset(5);
            // With these values, deterioration starts at 5, 5 is passed as the fail figure before
            // that start, and 50 is passed with 20 for the period.
            cata_failure.AgeRelatedDeteriorationStartPeriod.Reset(5);
            cata_failure.AgeRelatedDeteriorationPercentFail.Reset(50);
            cata_failure.AgeRelatedDeteriorationByPeriod.Reset(20);
            // CostType is set before each Reset so the value is read under the cost type chosen
            // for it.
            cata_failure.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            cata_failure.DirectCosts.Reset(15000);
            cata_failure.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            // The first arguments of the three varying rates are 90, 10 and 0, which add up to
            // 100, and the last row is all zeros.
            cata_failure.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            cata_failure.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            cata_failure.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // The seal-failure settings below are written through this local to the first
            // patch-continue entry.
            PatchContinue continue_failure = currentAsset.PatchContinues[0];
            continue_failure.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            // Initial replacement is off: both the number and the period are zero.
            continue_failure.InitialReplacementNumberPerOccasion.Reset(0);
            continue_failure.InitialReplacementPeriod.Reset(0);
            // The three time bands are 0 to 5, 5 to 10 and 10 to 15, each starting where the
            // previous one ends. Band 1 passes a single rate (0.5), while bands 2 and 3 pass three
            // values each.
            continue_failure.TimePeriodRate1.Reset(0, 5, 0.5);
            continue_failure.TimePeriodRate2.Reset(5, 10, 1, 2, 3);
            continue_failure.TimePeriodRate3.Reset(10, 15, 2, 4, 5);
            continue_failure.StraightLine = false;
            // Lump-sum direct cost is 750 per occasion, the same amount as the non-zero entries in
            // the Seal change lumpy schedule.
            continue_failure.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            continue_failure.DirectCosts.Reset(750);
            continue_failure.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            continue_failure.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            continue_failure.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            continue_failure.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // The pattern points run 0, 20, 25 in ascending order. Point 0 gets a small non-zero
            // value (0.01), and only point 2 passes extra arguments.
            currentAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.ServiceCapacity;
            currentAsset.FallingPerformance.Pattern[0].Reset(0, 0.01);
            currentAsset.FallingPerformance.Pattern[1].Reset(20, 1);
            currentAsset.FallingPerformance.Pattern[2].Reset(25, 3, 4, 5);
            // The value per period is 100000 in all three methods.
            currentAsset.FallingPerformance.ValuePerPeriod.Reset(100000);

            // The calculation starts at period 0 with interval 2. This is set only here and in the
            // new-asset method; the refurbished method leaves both as they were.
            currentAsset.CalculateStartPeriod = 0;
            currentAsset.CalculateInterval = 2;
        }
        #endregion

        #region Set Test Lifespan Refurbished Currect Asset

        /// <summary>
        /// Configures the refurbished pump in the same order as the current pump but with different
        /// figures. Name, CurrentInterval, CurrentAge, CalculateStartPeriod and CalculateInterval
        /// are not set, so they keep whatever the asset already holds.
        /// </summary>
        public static void SetLifespanRefurbishedCurrentAssetToRefurbishedPump(LifespanRefurbishedPreCyclicAsset refurbAsset)
        {
            refurbAsset.HasFallingPerformanceCashflows = true;
            refurbAsset.HasLumpyCashflows = true;
            refurbAsset.HasReliabilityCashflows = true;
            refurbAsset.HasSmoothOperatingCashflows = true;
            refurbAsset.HasConstraints = false;
            refurbAsset.HasShine = false;

            SmoothCashflowSchedule newSmoothCashflowSchedule = new SmoothCashflowSchedule(refurbAsset.Session, true);
            newSmoothCashflowSchedule.Description = "Lubrication";
            // Lubrication resets only two points, at 0 and 5, with StraightLine true. The entry at
            // index 2 is not touched, so it keeps its value from the constructor.
            newSmoothCashflowSchedule.Cashflows[0].Reset(0, 300);
            newSmoothCashflowSchedule.Cashflows[1].Reset(5, 330);
            newSmoothCashflowSchedule.StraightLine = true;
            refurbAsset.SmoothCashflowSchedules.Add(newSmoothCashflowSchedule);
            newSmoothCashflowSchedule = new SmoothCashflowSchedule(refurbAsset.Session, true);
            newSmoothCashflowSchedule.Description = "Service";
            // Service uses three points, at 0, 5 and 10, with StraightLine false.
            newSmoothCashflowSchedule.Cashflows[0].Reset(0, 300);
            newSmoothCashflowSchedule.Cashflows[1].Reset(5, 400);
            newSmoothCashflowSchedule.Cashflows[2].Reset(10, 500);
            newSmoothCashflowSchedule.StraightLine = false;
            refurbAsset.SmoothCashflowSchedules.Add(newSmoothCashflowSchedule);

            LumpyCashflowSchedule newLumpyCashflowSchedule = new LumpyCashflowSchedule(refurbAsset.Session, true);
            newLumpyCashflowSchedule.Description = "Seal change";
            // This schedule has 16 entries, indexed 0 to 15. A value of 1000 appears at 5, 10 and
            // 15, and every other entry is 0, so the first seal change comes later here than in
            // the current pump's schedule.
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 0, 0, 1));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 1, 0, 2));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 2, 0, 3));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 3, 0, 4));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 4, 0, 5));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 5, 1000, 6));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 6, 0, 7));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 7, 0, 8));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 8, 0, 9));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 9, 0, 10));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 10, 1000, 11));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 11, 0, 12));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 12, 0, 13));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 13, 0, 14));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 14, 0, 15));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(refurbAsset.Session, 15, 1000, 16));
            refurbAsset.LumpyCashflows.Add(newLumpyCashflowSchedule);

            FailureMode fm1 = new FailureMode(refurbAsset.Session, "Seal Failure", "Replace Seal", false, false, true, true);
            FailureMode fm2 = new FailureMode(refurbAsset.Session, "Structural damage", "Replace Pump", true, false, true, true);
            // The failure modes and display names are the same as for the current pump.
            refurbAsset.PatchContinues[0].DisplayName = "seal failures";
            refurbAsset.PatchContinues[0].FailureModes.Add(fm1);
            refurbAsset.UnplannedReplaces[0].FailureModes.Add(fm2);
            refurbAsset.UnplannedReplaces[0].DisplayName = "catastrophic failures";

            UnplannedReplace cata_failure = refurbAsset.UnplannedReplaces[0];
            // Burn-in is on, with 1 passed as the percentage and 0.1 as the time, unlike the zero
            // burn-in of the current pump.
            cata_failure.BurnInPerenctage.Reset(1);
            cata_failure.BurnInTime = 0.1;
            cata_failure.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
            cata_failure.PercentFailBeforeDeteriorationStart.Reset(5);
            // Deterioration starts at 12 here instead of 5, and the fail figure is 90 instead of
            // 50; the fail figure before the start and the by-period value stay 5 and 20.
            cata_failure.AgeRelatedDeteriorationStartPeriod.Reset(12);
            cata_failure.AgeRelatedDeteriorationPercentFail.Reset(90);
            cata_failure.AgeRelatedDeteriorationByPeriod.Reset(20);
            cata_failure.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            // Direct and penalty costs are identical to the current pump's catastrophic-failure
            // costs.
            cata_failure.DirectCosts.Reset(15000);
            cata_failure.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            cata_failure.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            cata_failure.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            cata_failure.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            PatchContinue continue_failure = refurbAsset.PatchContinues[0];
            continue_failure.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            // Initial replacement stays off, as for the current pump.
            continue_failure.InitialReplacementNumberPerOccasion.Reset(0.0);
            continue_failure.InitialReplacementPeriod.Reset(0);
            // The first band starts at 1 instead of 0, giving bands 1 to 5, 5 to 10 and 10 to 15.
            // Each band passes a single rate: 1, 1.5 and 2.
            continue_failure.TimePeriodRate1.Reset(1, 5, 1);
            continue_failure.TimePeriodRate2.Reset(5, 10, 1.5);
            continue_failure.TimePeriodRate3.Reset(10, 15, 2);
            continue_failure.StraightLine = false;
            continue_failure.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            // Direct cost is 1000, matching the non-zero amount in this asset's Seal change
            // schedule.
            continue_failure.DirectCosts.Reset(1000);
            continue_failure.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            continue_failure.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            continue_failure.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            continue_failure.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            refurbAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.ServiceCapacity;
            // The pattern points run 0, 10, 17 with values 0, 1 and 5. Point 0 is reset to zero
            // here, where the current pump uses 0.01.
            refurbAsset.FallingPerformance.Pattern[0].Reset(0, 0);
            refurbAsset.FallingPerformance.Pattern[1].Reset(10, 1);
            refurbAsset.FallingPerformance.Pattern[2].Reset(17, 5);
            refurbAsset.FallingPerformance.ValuePerPeriod.Reset(100000);
        }
        #endregion

        #region Set Test Lifespan New Asset For A

        /// <summary>
        /// Configures a new cyclic pump. It sets interval limits, replacement and penalty costs,
        /// failure settings, schedules and the calculation window. HasConstraints and HasShine are
        /// not set in this method, although PreferredIntervalForShine is.
        /// </summary>
        public static void SetLifespanNewAssetPumpA(LifespanCyclicAsset newAsset)
        {
            // CurrentInterval 4 lies below both PreferredIntervalForShine (14) and MaxInterval
            // (15).
            newAsset.MaxInterval = 15;
            newAsset.PreferredIntervalForShine = 14;
            newAsset.CurrentInterval = 4;
            // These are the asset's own replacement costs, separate from the per-failure costs set
            // below.
            newAsset.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            newAsset.DirectCosts.Reset(10000);
            newAsset.PenaltyCosts.CostType = CostsTypeEnum.Varying;
            // The varying-rate first arguments are 90, 9 and 1, which add up to 100. The failure
            // penalty tables below use the same three rows.
            newAsset.PenaltyCosts.VaryingRates[0].Reset(90, 0);
            newAsset.PenaltyCosts.VaryingRates[1].Reset(9, 1000);
            newAsset.PenaltyCosts.VaryingRates[2].Reset(1, 10000);

            newAsset.HasFallingPerformanceCashflows = true;
            newAsset.HasLumpyCashflows = true;
            newAsset.HasReliabilityCashflows = true;
            newAsset.HasSmoothOperatingCashflows = true;

            // fm1 uses the four-argument constructor, and neither failure entry gets a DisplayName
            // here, unlike in the other two methods.
            FailureMode fm1 = new FailureMode(newAsset.Session, "Seal Failure", "Replace seal", false);
            FailureMode fm2 = new FailureMode(newAsset.Session, "Foreign objects", "Replace pump", true, false, true, true);
            newAsset.PatchContinues[0].FailureModes.Add(fm1);
            newAsset.UnplannedReplaces[0].FailureModes.Add(fm2);

            UnplannedReplace cata_failure = newAsset.UnplannedReplaces[0];
            cata_failure.BurnInPerenctage.Reset(1);
            cata_failure.BurnInTime = 0.1;
            // UnderlyingRandomRate is the only risk type in this file that is given a
            // RandomFailRatePerPeriod value; the two Cumulative setups leave it unset.
            cata_failure.UnplannedRiskType = BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
            cata_failure.PercentFailBeforeDeteriorationStart.Reset(10);
            cata_failure.RandomFailRatePerPeriod.Reset(0.0119138);
            // Deterioration starts at 8, 10 is passed as the fail figure before that start, and 90
            // is passed with 15 for the period.
            cata_failure.AgeRelatedDeteriorationStartPeriod.Reset(8);
            cata_failure.AgeRelatedDeteriorationPercentFail.Reset(90);
            cata_failure.AgeRelatedDeteriorationByPeriod.Reset(15);
            cata_failure.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            cata_failure.DirectCosts.Reset(10000);
            cata_failure.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            cata_failure.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 0);
            cata_failure.PerOccasionPenaltyCosts.VaryingRates[1].Reset(9, 1000);
            cata_failure.PerOccasionPenaltyCosts.VaryingRates[2].Reset(1, 10000);

            PatchContinue continue_failure = newAsset.PatchContinues[0];
            continue_failure.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            // Initial replacement is on, with 0.1 per occasion and 1 as the period, whereas both
            // other methods reset these to zero.
            continue_failure.InitialReplacementNumberPerOccasion.Reset(0.1);
            continue_failure.InitialReplacementPeriod.Reset(1);
            // The bands are 1 to 5, 5 to 10 and 10 to 15, each with a single rate: 1.5, 2 and 3.
            continue_failure.TimePeriodRate1.Reset(1, 5, 1.5);
            continue_failure.TimePeriodRate2.Reset(5, 10, 2);
            continue_failure.TimePeriodRate3.Reset(10, 15, 3);
            continue_failure.StraightLine = false;
            continue_failure.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            continue_failure.DirectCosts.Reset(750);
            continue_failure.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            continue_failure.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 0);
            continue_failure.PerOccasionPenaltyCosts.VaryingRates[1].Reset(9, 1000);
            continue_failure.PerOccasionPenaltyCosts.VaryingRates[2].Reset(1, 10000);

            SmoothCashflowSchedule newSmoothCashflowSchedule = new SmoothCashflowSchedule(newAsset.Session, true);
            newSmoothCashflowSchedule.Description = "Lubrication";
            newSmoothCashflowSchedule.Cashflows[0].Reset(0, 300);
            newSmoothCashflowSchedule.Cashflows[1].Reset(5, 330);
            // The unused third point is reset explicitly to (0, 0), so a straight line through two
            // points (0 to 300, then 5 to 330) is left. The refurbished method leaves this entry
            // as the constructor made it.
            newSmoothCashflowSchedule.Cashflows[2].Reset(0, 0);
            newSmoothCashflowSchedule.StraightLine = true;
            newAsset.SmoothCashflowSchedules.Add(newSmoothCashflowSchedule);
            newSmoothCashflowSchedule = new SmoothCashflowSchedule(newAsset.Session, true);
            newSmoothCashflowSchedule.Description = "Service";
            // Service keeps three points, at 0, 5 and 10, with StraightLine false.
            newSmoothCashflowSchedule.Cashflows[0].Reset(0, 500);
            newSmoothCashflowSchedule.Cashflows[1].Reset(5, 600);
            newSmoothCashflowSchedule.Cashflows[2].Reset(10, 750);
            newSmoothCashflowSchedule.StraightLine = false;
            newAsset.SmoothCashflowSchedules.Add(newSmoothCashflowSchedule);

            LumpyCashflowSchedule newLumpyCashflowSchedule = new LumpyCashflowSchedule(newAsset.Session, true);
            newLumpyCashflowSchedule.Description = "Seal Change";
            // There are 21 entries, indexed 0 to 20, which is more than the 16 of the other two
            // schedules. A value of 750 appears at 3, 6, 9 and 12, and every later entry is 0.
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 0, 0, 1));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 1, 0, 2));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 2, 0, 3));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 3, 750, 4));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 4, 0, 5));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 5, 0, 6));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 6, 750, 7));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 7, 0, 8));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 8, 0, 9));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 9, 750, 10));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 10, 0, 11));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 11, 0, 12));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 12, 750, 13));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 13, 0, 14));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 14, 0, 15));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 15, 0, 16));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 16, 0, 17));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 17, 0, 18));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 18, 0, 19));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 19, 0, 20));
            newLumpyCashflowSchedule.Cashflows.Add(new TimeRate(newAsset.Session, 20, 0, 21));
            newAsset.LumpyCashflows.Add(newLumpyCashflowSchedule);

            // Only pattern points 1 and 2 are reset, at 5 and 10. Point 0 keeps its existing
            // value.
            newAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.ServiceCapacity;
            newAsset.FallingPerformance.Pattern[1].Reset(5, 1);
            newAsset.FallingPerformance.Pattern[2].Reset(10, 5);
            newAsset.FallingPerformance.ValuePerPeriod.Reset(100000);

            // The calculation starts at period 4, which equals CurrentInterval above, and uses
            // interval 2 like the current pump.
            newAsset.CalculateStartPeriod = 4;
            newAsset.CalculateInterval = 2;
        }
        #endregion Set Test Lifespan New Asset For A
    }
    #endregion Test Lifespan
}
