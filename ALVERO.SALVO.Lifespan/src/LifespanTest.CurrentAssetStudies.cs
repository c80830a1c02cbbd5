/*
 * Builds fixed LifespanStudy fixtures on an XPO Session. Each compares a configured current pump
 * with a new asset passed to SetLifespanNewAssetPumpB, and two fixtures also add a refurbished
 * current asset. Every public factory sets the same study-level values in its object initializer:
 * 7.5% yearly discount, 20 yearly intervals and opportunity interval 0. It then configures the
 * assets, then the planned and unplanned downtime rates, and calls SetLoaded(false) last before
 * returning. The private helpers write reliability, cashflow and falling-performance data into the
 * asset they are given, and factories that want different values overwrite some of them
 * afterwards, so those assignments must stay after the helper call.
 */
using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Lifespan
{
    public static partial class LifespanTest
    {
        /// <summary>
        /// PlannedTaskID is a string literal, so renaming this method leaves the ID unchanged.
        /// </summary>
        public static LifespanStudy GetLifespanWithCurrentAssetStudyWhenToReplacePumpAStudy(Session session)
        {
            // The object initializer runs after the constructor, so these values replace anything
            // the constructor set, and CurrentAsset becomes a fresh LifespanPreCyclicAsset on the
            // same session.
            LifespanStudy result = new LifespanStudy(session, "")
            {
                PlannedTaskID = "GetLifespanWithCurrentAssetStudyWhenToReplacePumpAStudy",
                Name = "When to replace 5 year old Pump A with a new Pump",
                CurrentAsset = new LifespanPreCyclicAsset(session, true),
                DiscountRatePercentPerYear = 7.5,
                TimeUnit = LifespanTimeUnitEnum.Year,

                OpportunityInterval = 0,
                OpportunityAffectsDowntime = true,
                OpportunityAffectsPenalty = false,
                NumberOfIntervals = 20,
            };

            LifespanTest.SetLifespanNewAssetPumpB(result.NewAsset);

            // SetPumpAAsPreCyclic neither reads nor writes Name, so the study keeps "Pump A4", the
            // value assigned after the helper call.
            result.CurrentAsset.Name = "Pump B4";
            result.HasCurrentAsset = true;
            SetPumpAAsPreCyclic(result.CurrentAsset);
            result.CurrentAsset.Name = "Pump A4";

            // Planned downtime is stepped over three TimeRate thresholds built from (2, 100, 1),
            // (10, 222, 2) and (100, 333, 3): the first two values rise from one threshold to the
            // next and the last counts 1 to 3 in threshold order.
            result.DefaultDowntimeRatesPlanned.IsStepped = true;
            result.DefaultDowntimeRatesPlanned.RateThreshold1 = new TimeRate(session, 2, 100, 1);
            result.DefaultDowntimeRatesPlanned.RateThreshold2 = new TimeRate(session, 10, 222, 2);
            result.DefaultDowntimeRatesPlanned.RateThreshold3 = new TimeRate(session, 100, 333, 3);

            // With IsStepped false, only SingleRate is set for unplanned downtime, to a LumpSum of
            // 10.
            result.DefaultDowntimeRatesUnplanned.IsStepped = false;
            result.DefaultDowntimeRatesUnplanned.SingleRate = new LumpSum(session, 10);

            result.SetLoaded(false);

            return result;
        }

        /// <summary>
        /// Uses the same study settings and downtime rates as the first factory, but
        /// SetPumpAAsPreCyclicSensitive fills the current asset.
        /// </summary>
        public static LifespanStudy GetLifespanWithCurrentAssetStudyWhenToReplacePumpAStudySensitive(Session session)
        {
            LifespanStudy result = new LifespanStudy(session, "")
            {
                PlannedTaskID = "GetLifespanWithCurrentAssetStudyWhenToReplacePumpAStudySensitive",
                Name = "When to replace 5 year old Pump A with a new Pump",
                CurrentAsset = new LifespanPreCyclicAsset(session, true),
                DiscountRatePercentPerYear = 7.5,
                TimeUnit = LifespanTimeUnitEnum.Year,

                OpportunityInterval = 0,
                OpportunityAffectsDowntime = true,
                OpportunityAffectsPenalty = false,
                NumberOfIntervals = 20,
            };

            LifespanTest.SetLifespanNewAssetPumpB(result.NewAsset);

            // The assignment after the helper call sets the final name, "Pump A5", whatever the
            // helper does with Name.
            result.CurrentAsset.Name = "Pump B5";
            result.HasCurrentAsset = true;
            // Set false explicitly here, while the first factory leaves this flag untouched.
            result.HasRefurbishedCurrentAsset = false;
            SetPumpAAsPreCyclicSensitive(result.CurrentAsset);
            result.CurrentAsset.Name = "Pump A5";

            result.DefaultDowntimeRatesPlanned.IsStepped = true;
            result.DefaultDowntimeRatesPlanned.RateThreshold1 = new TimeRate(session, 2, 100, 1);
            result.DefaultDowntimeRatesPlanned.RateThreshold2 = new TimeRate(session, 10, 222, 2);
            result.DefaultDowntimeRatesPlanned.RateThreshold3 = new TimeRate(session, 100, 333, 3);

            result.DefaultDowntimeRatesUnplanned.IsStepped = false;
            result.DefaultDowntimeRatesUnplanned.SingleRate = new LumpSum(session, 10);

            result.SetLoaded(false);

            return result;
        }

        /// <summary>
        /// Boundary fixture: SetPreCyclicBoundaryCase fills the current asset (current interval 3,
        /// no CurrentAge), the refurbish point is 3 with zero cost, and the refurbished asset comes
        /// from CopyCurrentToRefurbishedAsset rather than from a separate helper.
        /// </summary>
        public static LifespanStudy GetLifespanWithCurrentAssetAndRefurbStudyBoundaryCase3(Session session)
        {
            LifespanStudy result = new LifespanStudy(session, "")
            {
                PlannedTaskID = "GetLifespanWithCurrentAssetAndRefurbStudyBoundaryCase3",
                Name = "When to replace 5 year old Pump A with a new Pump with refurb option",
                CurrentAsset = new LifespanPreCyclicAsset(session, true),
                DiscountRatePercentPerYear = 7.5,
                TimeUnit = LifespanTimeUnitEnum.Year,

                OpportunityInterval = 0,
                OpportunityAffectsDowntime = true,
                OpportunityAffectsPenalty = false,
                NumberOfIntervals = 20,
            };

            LifespanTest.SetLifespanNewAssetPumpB(result.NewAsset);
            // Named after SetLifespanNewAssetPumpB runs, so this is the name the new asset keeps.
            result.NewAsset.Name = "Pump B1";

            result.HasCurrentAsset = true;
            result.HasRefurbishedCurrentAsset = true;
            SetPreCyclicBoundaryCase(result.CurrentAsset, false);
            // Refurbish time point 3 matches the CurrentInterval of 3 set by the helper, and the
            // cost at that point is reset to 0.
            result.CurrentAsset.RefurbishTimePoint = 3;
            result.CurrentAsset.RefurbishCostAtTimePoint.Reset(0);
            // The helper already set 3. Keeping this after the call means any change made here
            // still wins over the helper's value.
            result.CurrentAsset.CalculateInterval = 3;
            result.CurrentAsset.Name = "Pump A3";
            // Runs after every current-asset setting above, including the refurbish point, cost
            // and name, so anything it takes from the current asset reflects those values.
            result.CopyCurrentToRefurbishedAsset(null);
            // Set after CopyCurrentToRefurbishedAsset, so this name is final whatever that call
            // assigns.
            result.RefurbishedCurrentAsset.Name = "Pump A3r";

            result.DefaultDowntimeRatesPlanned.IsStepped = true;
            result.DefaultDowntimeRatesPlanned.RateThreshold1 = new TimeRate(session, 2, 100, 1);
            result.DefaultDowntimeRatesPlanned.RateThreshold2 = new TimeRate(session, 10, 222, 2);
            result.DefaultDowntimeRatesPlanned.RateThreshold3 = new TimeRate(session, 100, 333, 3);

            result.DefaultDowntimeRatesUnplanned.IsStepped = false;
            result.DefaultDowntimeRatesUnplanned.SingleRate = new LumpSum(session, 10);

            result.SetLoaded(false);

            return result;
        }

        /// <summary>
        /// Refurb fixture built on the Pump A data: refurbish at time point 2 for 1000, calculate
        /// interval 5, and a separately built LifespanRefurbishedPreCyclicAsset configured by
        /// SetLifespanRefurbCurrentAssetPumpB.
        /// </summary>
        public static LifespanStudy GetLifespanWithCurrentAssetAndRefurbStudyWhenToReplacePumpAStudy(Session session)
        {
            LifespanStudy result = new LifespanStudy(session, "")
            {
                PlannedTaskID = "GetLifespanWithCurrentAssetAndRefurbStudyWhenToReplacePumpAStudy",
                Name = "When to replace 5 year old Pump A with a new Pump with refurb option",
                CurrentAsset = new LifespanPreCyclicAsset(session, true),
                DiscountRatePercentPerYear = 7.5,
                TimeUnit = LifespanTimeUnitEnum.Year,

                OpportunityInterval = 0,
                OpportunityAffectsDowntime = true,
                OpportunityAffectsPenalty = false,
                NumberOfIntervals = 20,
            };

            LifespanTest.SetLifespanNewAssetPumpB(result.NewAsset);
            result.NewAsset.Name = "Pump B1";

            result.HasCurrentAsset = true;
            result.HasRefurbishedCurrentAsset = true;
            SetPumpAAsPreCyclic(result.CurrentAsset);
            // Time point 2 with cost 1000, against point 3 with cost 0 in the boundary fixture.
            result.CurrentAsset.RefurbishTimePoint = 2;
            result.CurrentAsset.RefurbishCostAtTimePoint.Reset(1000);
            // Overrides the CalculateInterval of 1 that SetPumpAAsPreCyclic sets. Moving this
            // above the helper call would leave 1 in place.
            result.CurrentAsset.CalculateInterval = 5;
            result.CurrentAsset.Name = "Pump A3";

            // Replaces the study's RefurbishedCurrentAsset with a new instance, so its settings
            // come from this constructor, SetLifespanRefurbCurrentAssetPumpB and the name below,
            // not from the current asset.
            result.RefurbishedCurrentAsset = new LifespanRefurbishedPreCyclicAsset(session, true);
            LifespanTest.SetLifespanRefurbCurrentAssetPumpB(result.RefurbishedCurrentAsset);
            result.RefurbishedCurrentAsset.Name = "Pump Br";

            result.DefaultDowntimeRatesPlanned.IsStepped = true;
            result.DefaultDowntimeRatesPlanned.RateThreshold1 = new TimeRate(session, 2, 100, 1);
            result.DefaultDowntimeRatesPlanned.RateThreshold2 = new TimeRate(session, 10, 222, 2);
            result.DefaultDowntimeRatesPlanned.RateThreshold3 = new TimeRate(session, 100, 333, 3);

            result.DefaultDowntimeRatesUnplanned.IsStepped = false;
            result.DefaultDowntimeRatesUnplanned.SingleRate = new LumpSum(session, 10);

            result.SetLoaded(false);

            return result;
        }

        /// <summary>
        /// Fills an asset with the boundary-case data: max interval 15, preferred interval 14,
        /// current interval 3, falling-performance and lumpy cashflows on, reliability and smooth
        /// operating cashflows off, and calculation from start period 0 with interval 3. It sets no
        /// CurrentAge and accepts any LifespanAsset, while SetPumpAAsPreCyclic needs a
        /// LifespanPreCyclicAsset.
        /// </summary>
        private static void SetPreCyclicBoundaryCase(LifespanAsset currentAsset, bool isRefurbAsset)
        {
            currentAsset.MaxInterval = 15;
            currentAsset.PreferredIntervalForShine = 14;

            currentAsset.CurrentInterval = 3;

            currentAsset.HasFallingPerformanceCashflows = true;

            currentAsset.HasLumpyCashflows = true;
            currentAsset.HasReliabilityCashflows = false;
            currentAsset.HasSmoothOperatingCashflows = false;

            // Data Table 1
            FailureMode failureModeA = new FailureMode(currentAsset.Session, "Seal Failure", "Replace seal", false);
            FailureMode failureModeB = new FailureMode(currentAsset.Session, "Foreign objects", "Replace pump", true, false, true, true);

            // Indexing [0] needs the asset to already hold at least one PatchContinue and one
            // UnplannedReplace. These lines create neither; they only add a failure mode to the
            // first entry of each list.
            currentAsset.PatchContinues[0].FailureModes.Add(failureModeA);
            currentAsset.UnplannedReplaces[0].FailureModes.Add(failureModeB);

            // Data Table 2
            UnplannedReplace unplannedReplace = currentAsset.UnplannedReplaces[0];
            unplannedReplace.CommenceTime = 0;
            // Compared with SetPumpAAsPreCyclic, this uses a random rate of 0.01 instead of
            // 0.0256466995924711f, starts deterioration at period 3 instead of 2, and sets
            // AgeRelatedDeteriorationPercentFail to 0 instead of 90.
            unplannedReplace.UnplannedRiskType = UnplannedReplace.RiskType.UnderlyingRandomRate;
            unplannedReplace.PercentFailBeforeDeteriorationStart.Reset(5);
            unplannedReplace.RandomFailRatePerPeriod.Reset(0.01f);
            unplannedReplace.AgeRelatedDeteriorationStartPeriod.Reset(3);
            unplannedReplace.AgeRelatedDeteriorationPercentFail.Reset(0);
            unplannedReplace.AgeRelatedDeteriorationByPeriod.Reset(10);

            unplannedReplace.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            unplannedReplace.DirectCosts.Reset(15000);

            unplannedReplace.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            // The first values of the three varying rows, 90, 10 and 0, add up to 100, and the
            // third row is reset to zeros. The patch-continue penalties below use the same three
            // rows.
            unplannedReplace.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            unplannedReplace.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            unplannedReplace.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // Data Table 3
            PatchContinue patchContinue = currentAsset.PatchContinues[0];
            patchContinue.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            // Three contiguous period bands, 3–5, 5–7 and 7–9, each starting where the previous
            // one ends, with values 0.5, 2 and 3. SetPumpAAsPreCyclic uses the same values over
            // 0–2, 2–4 and 4–6, three periods earlier.
            patchContinue.TimePeriodRate1.Reset(3, 5, 0.5);
            patchContinue.TimePeriodRate2.Reset(5, 7, 2);
            patchContinue.TimePeriodRate3.Reset(7, 9, 3);
            patchContinue.StraightLine = false;

            patchContinue.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            patchContinue.DirectCosts.Reset(750);

            patchContinue.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // Data tab 4a
            SmoothCashflowSchedule ssmooth = new SmoothCashflowSchedule(currentAsset.Session, true);
            ssmooth.Description = "Lubrication";
            // Each row holds a time and three rising values, here 299, 300 and 311, while the
            // third row is reset with only two zeros. The times 0 and 5 are the Pump A lubrication
            // times, -5 and 0, moved five periods later.
            ssmooth.Cashflows[0].Reset(0, 299, 300, 311);
            ssmooth.Cashflows[1].Reset(5, 321, 330, 349);
            ssmooth.Cashflows[2].Reset(0, 0);
            ssmooth.StraightLine = true;
            currentAsset.SmoothCashflowSchedules.Add(ssmooth);
            ssmooth = new SmoothCashflowSchedule(currentAsset.Session, true);
            ssmooth.Description = "Service";
            // Service fills all three rows, at times 0, 5 and 10, with StraightLine false, while
            // lubrication fills two rows with StraightLine true.
            ssmooth.Cashflows[0].Reset(0, 487, 500, 523);
            ssmooth.Cashflows[1].Reset(5, 538, 600, 734);
            ssmooth.Cashflows[2].Reset(10, 673, 750, 842);
            ssmooth.StraightLine = false;
            currentAsset.SmoothCashflowSchedules.Add(ssmooth);
            LumpyCashflowSchedule lumpy = new LumpyCashflowSchedule(currentAsset.Session, true);
            lumpy.Description = "Seal Change";
            // Sixteen entries, one for each period from 0 to 15: 750 at periods 0, 3, 6 and 9 and
            // 0 elsewhere, with the last argument counting 1 to 16 in the order added. The final
            // period, 15, equals the MaxInterval set above.
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 0, 750, 1));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 1, 0, 2));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 2, 0, 3));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 3, 750, 4));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 4, 0, 5));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 5, 0, 6));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 6, 750, 7));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 7, 0, 8));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 8, 0, 9));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 9, 750, 10));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 10, 0, 11));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 11, 0, 12));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 12, 0, 13));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 13, 0, 14));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 14, 0, 15));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 15, 0, 16));
            currentAsset.LumpyCashflows.Add(lumpy);

            currentAsset.FallingPerformance.BitingPointPercentLost.Reset(5);
            currentAsset.FallingPerformance.BitingPointPeriod.Reset(5);
            currentAsset.FallingPerformance.BitingPointPeriodBy.Reset(10);
            // The Percent format is paired with the biting-point fields (5 at period 5, by period
            // 10). SetPumpAAsPreCyclic instead uses the Value format with Pattern points, and both
            // set ValuePerPeriod to 100000.
            currentAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Percent;
            currentAsset.FallingPerformance.ValuePerPeriod.Reset(100000);

            currentAsset.CalculateStartPeriod = 0;
            currentAsset.CalculateInterval = 3;
        }

        /// <summary>
        /// Fills a pre-cyclic asset with the Pump A data: age 10, current interval 4, max interval
        /// 15, preferred interval 14, all four cashflow kinds on, and CalculateInterval 1, which
        /// the refurb factory later overrides with 5. It only adds to the asset's lists, so calling
        /// it twice on one asset adds a second set of failure modes and smooth and lumpy schedules.
        /// </summary>
        private static void SetPumpAAsPreCyclic(LifespanPreCyclicAsset currentAsset)
        {
            currentAsset.CurrentAge = 10;

            currentAsset.MaxInterval = 15;
            currentAsset.PreferredIntervalForShine = 14;

            currentAsset.CurrentInterval = 4;

            currentAsset.HasFallingPerformanceCashflows = true;
            currentAsset.HasLumpyCashflows = true;
            currentAsset.HasReliabilityCashflows = true;
            currentAsset.HasSmoothOperatingCashflows = true;

            // Data Table 1
            FailureMode failureModeA = new FailureMode(currentAsset.Session, "Seal Failure", "Replace seal", false);
            FailureMode failureModeB = new FailureMode(currentAsset.Session, "Foreign objects", "Replace pump", true, false, true, true);

            currentAsset.PatchContinues[0].FailureModes.Add(failureModeA);
            currentAsset.UnplannedReplaces[0].FailureModes.Add(failureModeB);

            // Data Table 2
            UnplannedReplace unplannedReplace = currentAsset.UnplannedReplaces[0];
            unplannedReplace.CommenceTime = 0;
            unplannedReplace.UnplannedRiskType = UnplannedReplace.RiskType.UnderlyingRandomRate;
            unplannedReplace.PercentFailBeforeDeteriorationStart.Reset(5);
            // The f suffix makes this a float literal, so only about seven significant digits of
            // the written value are kept.
            unplannedReplace.RandomFailRatePerPeriod.Reset(0.0256466995924711f);
            unplannedReplace.AgeRelatedDeteriorationStartPeriod.Reset(2);
            unplannedReplace.AgeRelatedDeteriorationPercentFail.Reset(90);
            unplannedReplace.AgeRelatedDeteriorationByPeriod.Reset(10);

            unplannedReplace.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            unplannedReplace.DirectCosts.Reset(15000);

            unplannedReplace.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            unplannedReplace.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            unplannedReplace.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            unplannedReplace.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // Data Table 3
            PatchContinue patchContinue = currentAsset.PatchContinues[0];
            patchContinue.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            patchContinue.TimePeriodRate1.Reset(0, 2, 0.5);
            patchContinue.TimePeriodRate2.Reset(2, 4, 2);
            patchContinue.TimePeriodRate3.Reset(4, 6, 3);
            patchContinue.StraightLine = false;

            patchContinue.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            patchContinue.DirectCosts.Reset(750);

            patchContinue.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
            patchContinue.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

            // Data tab 4a
            SmoothCashflowSchedule ssmooth = new SmoothCashflowSchedule(currentAsset.Session, true);
            ssmooth.Description = "Lubrication";
            // These rows start at time -5, before CalculateStartPeriod 0, and each Pump A schedule
            // time is five periods earlier than in the boundary case.
            ssmooth.Cashflows[0].Reset(-5, 299, 300, 311);
            ssmooth.Cashflows[1].Reset(0, 321, 330, 349);
            ssmooth.Cashflows[2].Reset(0, 0);
            ssmooth.StraightLine = true;
            currentAsset.SmoothCashflowSchedules.Add(ssmooth);
            ssmooth = new SmoothCashflowSchedule(currentAsset.Session, true);
            ssmooth.Description = "Service";
            ssmooth.Cashflows[0].Reset(-5, 487, 500, 523);
            ssmooth.Cashflows[1].Reset(0, 538, 600, 734);
            ssmooth.Cashflows[2].Reset(5, 673, 750, 842);
            ssmooth.StraightLine = false;
            currentAsset.SmoothCashflowSchedules.Add(ssmooth);
            LumpyCashflowSchedule lumpy = new LumpyCashflowSchedule(currentAsset.Session, true);
            lumpy.Description = "Seal Change";
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 0, 750, 1));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 1, 0, 2));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 2, 0, 3));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 3, 750, 4));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 4, 0, 5));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 5, 0, 6));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 6, 750, 7));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 7, 0, 8));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 8, 0, 9));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 9, 750, 10));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 10, 0, 11));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 11, 0, 12));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 12, 0, 13));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 13, 0, 14));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 14, 0, 15));
            lumpy.Cashflows.Add(new TimeRate(currentAsset.Session, 15, 0, 16));
            currentAsset.LumpyCashflows.Add(lumpy);

            currentAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Value;
            // Pattern points at times -2, 0 and 5 with values 0.5, 1 and 4, and the first point
            // lies before period 0.
            currentAsset.FallingPerformance.Pattern[0].Reset(-2, 0.5);
            currentAsset.FallingPerformance.Pattern[1].Reset(0, 1);
            currentAsset.FallingPerformance.Pattern[2].Reset(5, 4);
            currentAsset.FallingPerformance.ValuePerPeriod.Reset(100000);

            currentAsset.CalculateStartPeriod = 0;
            // GetLifespanWithCurrentAssetAndRefurbStudyWhenToReplacePumpAStudy replaces this 1
            // with 5 after the call, while the first factory keeps it.
            currentAsset.CalculateInterval = 1;
        }
    }
}
