/*
 * Builds in-memory sample lifespan data (a pump refurbish-or-replace decision, a buy-new-car
 * decision, an air blower decision, and standalone pump studies), all created through one XPO
 * session passed in by the caller. Each decision builder follows the same sequence. It creates a
 * LifespanDecision, optionally adds non-financial items through CommonTestData, and sets
 * decision-level defaults. It then builds one or two LifespanStudy objects whose assets are filled
 * by asset setter methods, and wraps each study in a Scenario. The study builders return a bare
 * LifespanStudy instead. SetLifespanCurrentAssetToExistingCar shows how such a setter works: it
 * creates schedules and failure modes on the asset's own session and attaches them to the asset's
 * collections.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    public static partial class LifespanTest
    {
        /// <summary>
        /// Creates a new decision object (NOT added to session)
        /// that can be used for sample data.
        ///
        /// Of course, this is also exactly the same one that can be found in salvo7/Lifespan/Fine_Pump_Sample_Data.xml
        /// Just that if specifying it in XML, href LifespanRefurbishedPreCyclicAsset.href can't be linked in my
        /// current implementation.
        /// </summary>
        public static LifespanDecision GetSampleRefurbLifespanDecision(Session session, bool includeNFs = false)
        {
            // Every study, scenario, asset and rate below is constructed with this same session,
            // so the whole sample graph lives in one session.
            LifespanDecision d = new LifespanDecision(session, true);
            // The includeNFs flag gates two blocks: this one adds non-financial items to the
            // decision before any field is set, and the block at the end links them into the
            // assets. Both blocks must see the same flag, because the later block reads
            // AvailableNonFinancials[0] and [1], which only exist after this call.
            if (includeNFs)
            {
                CommonTestData.AddNFsToDV(session, d);
            }

            d.ModuleType = ModuleTypeEnum.Lifespan;
            d.DecisionName = "Refurbish or replace";
            d.Description = "Shall I refurbish or replace these aging pumps";
            d.VersionRef = "v1";
            d.DefaultCurrencySymbol = "k$";
            d.TimeUnit = LifespanTimeUnitEnum.Year;
            d.SensitivityType = SensitivityTypeEnum.MinMax;
            // The study below repeats the 7.5 percent rate and sets NumberOfIntervals to 15,
            // matching this discount rate and this 15-period planning horizon.
            d.DiscountRatePercentPerYear = 7.5;
            d.PlanningHorizon = 15;
            d.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Week;
            // The planned (100) and unplanned (200) downtime rates are reset in place on the
            // existing SingleRate objects. This differs from the pump A study, which assigns a new
            // LumpSum object instead.
            d.DefaultDowntimeRatesPlanned.SingleRate.Reset(100);
            d.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);
            d.CustomImpactInUse = true;
            d.DefaultCustomImpactTracking = "Carbon cost";
            d.DefaultCustomImpactUnits = "tonnes";
            d.HasCurrentAsset = true;
            d.LikeForLike = false;
            d.AllowRefurbishedCurrentAsset = true;

            // NewAsset and CurrentAsset are read here but never created, so the study must already
            // provide them. RefurbishedCurrentAsset, in contrast, is constructed explicitly at the
            // point where it is first used.
            LifespanStudy s = new LifespanStudy(session, "");
            s.PlannedTaskID = "RefurbID";
            s.Name = "Refurbish current pumps";
            s.DiscountRatePercentPerYear = 7.5;
            s.TimeUnit = LifespanTimeUnitEnum.Year;
            s.OpportunityInterval = 0;
            s.OpportunityAffectsDowntime = true;
            s.OpportunityAffectsPenalty = false;
            s.NumberOfIntervals = 15;
            SetLifespanNewAssetToNewPump(s.NewAsset);
            s.HasCurrentAsset = true;
            s.HasRefurbishedCurrentAsset = true;
            // This object has to be assigned before the next line runs, because the setter fills
            // whatever object the property holds.
            s.RefurbishedCurrentAsset = new LifespanRefurbishedPreCyclicAsset(session, true);
            SetLifespanRefurbishedCurrentAssetToRefurbishedPump(s.RefurbishedCurrentAsset);
            SetLifespanCurrentAssetToCurrentPump(s.CurrentAsset);
            // These two assignments run after SetLifespanCurrentAssetToCurrentPump, so any
            // refurbish cost or time point that helper set is overwritten with 8000 at time point
            // 0.
            s.CurrentAsset.RefurbishCostAtTimePoint.Reset(8000);
            s.CurrentAsset.RefurbishTimePoint = 0;
            // In every builder here, SetLoaded(false) is the last call on a study, after all of
            // its fields are assigned.
            s.SetLoaded(false);

            Scenario sc = new Scenario(d, s);
            sc.Name = "Refurbish current pumps";
            sc.Description = "Extend life by major refurbishment";
            // This is the decision's only scenario, and it becomes the selected one.
            d.SelectedScenario = sc;

            // The indexed lookups assume each list already holds at least one entry, and that
            // AvailableNonFinancials holds two. The values are distinct per cost slot: 999 goes
            // only to the new asset's detailed costs, 777 to each unplanned-replace failure-mode
            // cost, and 555 to each patch-continue one.
            if (includeNFs)
            {
                s.NewAsset.LifespanDetailedCosts[0].DirectCosts1.Reset(999);
                s.NewAsset.UnplannedReplaces[0].FailureModeDetailedCosts[0].DirectCosts1.Reset(777);
                s.NewAsset.PatchContinues[0].FailureModeDetailedCosts[0].DirectCosts1.Reset(555);
                // The pairing is the same for all three assets: the smooth schedule gets
                // non-financial [0] and the lumpy schedule gets [1].
                s.NewAsset.SmoothCashflowSchedules[0].NonFinancial = d.AvailableNonFinancials[0];
                s.NewAsset.LumpyCashflows[0].NonFinancial = d.AvailableNonFinancials[1];

                s.CurrentAsset.UnplannedReplaces[0].FailureModeDetailedCosts[0].DirectCosts1.Reset(777);
                s.CurrentAsset.PatchContinues[0].FailureModeDetailedCosts[0].DirectCosts1.Reset(555);
                s.CurrentAsset.SmoothCashflowSchedules[0].NonFinancial = d.AvailableNonFinancials[0];
                s.CurrentAsset.LumpyCashflows[0].NonFinancial = d.AvailableNonFinancials[1];

                s.RefurbishedCurrentAsset.UnplannedReplaces[0].FailureModeDetailedCosts[0].DirectCosts1.Reset(777);
                s.RefurbishedCurrentAsset.PatchContinues[0].FailureModeDetailedCosts[0].DirectCosts1.Reset(555);
                s.RefurbishedCurrentAsset.SmoothCashflowSchedules[0].NonFinancial = d.AvailableNonFinancials[0];
                s.RefurbishedCurrentAsset.LumpyCashflows[0].NonFinancial = d.AvailableNonFinancials[1];
            }

            return d;
        }

        /// <summary>
        /// Creates a new study object (NOT added to session)
        /// that can be used for sample data.
        /// 
        /// Of course, this is also exactly the same one that can be found in salvo7/Lifespan/Fine_Pump_Sample_Data.xml
        /// </summary>
        public static LifespanStudy GetSampleRefurbPumpJustReplaceStudy(Session session)
        {            
            // This returns a study with no decision or scenario. Its settings match the refurbish
            // study except that HasRefurbishedCurrentAsset is false, no refurbished asset is
            // created and no refurbish cost is set.
            LifespanStudy s = new LifespanStudy(session, "");
            s.PlannedTaskID = "GetSampleRefurbPumpJustReplaceStudy";
            s.Name = "Just replace";
            s.DiscountRatePercentPerYear = 7.5;
            s.TimeUnit = LifespanTimeUnitEnum.Year;
            s.OpportunityInterval = 0;
            s.OpportunityAffectsDowntime = true;
            s.OpportunityAffectsPenalty = false;
            s.NumberOfIntervals = 15;
            SetLifespanNewAssetToNewPump(s.NewAsset);
            s.HasCurrentAsset = true;
            s.HasRefurbishedCurrentAsset = false;
            SetLifespanCurrentAssetToCurrentPump(s.CurrentAsset);
            s.SetLoaded(false);

            return s;
        }
        /// <summary>
        /// Creates a new decision object (NOT added to session)
        /// that can be used for sample data.
        ///
        /// Of course, this is also exactly the same one that can be found in salvo7/Lifespan/Sample_Buy_Car_Data.xml
        /// </summary>
        public static LifespanDecision GetSampleBuyNewCarLifespanDecision(Session session, bool includeNFs = false)
        {
            // Unlike the pump decision, this builder attaches two studies, each wrapped in its own
            // scenario.
            LifespanDecision d = new LifespanDecision(session, true);
            if (includeNFs)
            {
                CommonTestData.AddNFsToDV(session, d);
            }

            d.ModuleType = ModuleTypeEnum.Lifespan;
            d.DecisionName = "Buy new car";
            d.Description = "My car is getting old (8 years) and I would like a new one. Concerns about reliability, fuel economy and image...";
            d.VersionRef = "v1";
            d.DefaultCurrencySymbol = "£";
            d.TimeUnit = LifespanTimeUnitEnum.Year;
            d.SensitivityType = SensitivityTypeEnum.MinMax;
            // A 5 percent rate and a 10-period horizon; both car studies use the same rate and 10
            // intervals.
            d.DiscountRatePercentPerYear = 5;
            d.PlanningHorizon = 10;
            d.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Week;
            d.DefaultDowntimeRatesPlanned.SingleRate.Reset(50);
            d.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);
            // Custom impact is switched off here, although its tracking name and units are still
            // filled in.
            d.CustomImpactInUse = false;
            d.DefaultCustomImpactTracking = "Carbon cost";
            d.DefaultCustomImpactUnits = "tonnes";
            d.HasCurrentAsset = true;
            d.LikeForLike = false;
            d.AllowRefurbishedCurrentAsset = false;

            LifespanStudy s = new LifespanStudy(session, "");
            // The first car study has no PlannedTaskID set.
            s.Name = "Buy alternative model";
            s.DiscountRatePercentPerYear = 5;
            s.TimeUnit = LifespanTimeUnitEnum.Year;
            s.OpportunityInterval = 0;
            s.OpportunityAffectsDowntime = true;
            s.OpportunityAffectsPenalty = false;
            s.NumberOfIntervals = 10;
            SetLifespanNewAssetToNewCar(s.NewAsset);
            s.HasCurrentAsset = true;
            s.HasRefurbishedCurrentAsset = false;
            SetLifespanCurrentAssetToExistingCar(s.CurrentAsset);
            s.SetLoaded(false);

            Scenario sc = new Scenario(session, d, s);
            sc.Name = "Buy alternative model";
            sc.Description = "Higher spec of car, more expensive but more reliable and more fuel efficient(?)";
            // The first option becomes the selected scenario, and it stays selected after the
            // second scenario is built.
            d.SelectedScenario = sc;

            // Second option (so need a second study object, but same decision)
            s = new LifespanStudy(session, "");
            // Here s refers to a new, second study; the first study remains with the first
            // scenario, which was built from it.
            s.PlannedTaskID = "LikeForLikeID";
            s.Name = "like for like replacement";
            s.DiscountRatePercentPerYear = 5;
            s.TimeUnit = LifespanTimeUnitEnum.Year;
            s.OpportunityInterval = 0;
            s.OpportunityAffectsDowntime = true;
            s.OpportunityAffectsPenalty = false;
            s.NumberOfIntervals = 10;
            // This study differs from the first only in its name, its PlannedTaskID and the
            // new-asset setter. The existing-car helper therefore runs twice, and each run adds
            // fresh schedules and failure modes to that study's own current asset.
            SetLifespanNewAssetToNewCarLikeForLike(s.NewAsset);
            s.HasCurrentAsset = true;
            s.HasRefurbishedCurrentAsset = false;
            SetLifespanCurrentAssetToExistingCar(s.CurrentAsset);
            s.SetLoaded(false);

            // This second scenario is never assigned to SelectedScenario. It alone carries a
            // UserConclusion, while ImplementationActions is set on the decision itself.
            sc = new Scenario(session, d, s);
            sc.Name = "like for like replacement";
            sc.Description = "replace car with similar model";
            sc.UserConclusion = "Optimum is to keep the current car for another 6 years (making it 16 at time of replacement).  If replace now (for 'shine' reasons), " +
                "the premium paid, compared to the optimum, is 1,900 (compared to the 15,000 cost of the new car).";
            d.ImplementationActions = "Better model is worth the extra price.  If replace now, net benefit is 500 (NPV)and the premium paid for shine is only 1620 (compared to 1980 for replacing with the cheaper but less reliable/efficient option)";

            return d;
        }

        public static LifespanStudy GetPumpAStudy(Session session)
        {
            // Returns a study only, with 20 intervals and names set directly on the new asset
            // after its setter runs.
            LifespanStudy s = new LifespanStudy(session, "");
            s.PlannedTaskID = "GetPumpAStudy";
            s.Name = "Pump A Optimum";
            s.DiscountRatePercentPerYear = 7.5;
            s.TimeUnit = LifespanTimeUnitEnum.Year;
            // CustomTimeUnitsPerYear is set to 12 even though TimeUnit is Year.
            s.CustomTimeUnitsPerYear = 12;
            s.OpportunityInterval = 0;
            s.OpportunityAffectsDowntime = true;
            s.OpportunityAffectsPenalty = false;
            s.NumberOfIntervals = 20;

            SetLifespanNewAssetPumpA(s.NewAsset);
            s.NewAsset.Name = "Pump A1";

            // Planned downtime uses stepped rates with three thresholds. Their first arguments
            // rise 2, 10, 100, their second arguments are 100, 222, 333, and their last arguments
            // count 1, 2, 3.
            s.DefaultDowntimeRatesPlanned.IsStepped = true;
            s.DefaultDowntimeRatesPlanned.RateThreshold1 = new TimeRate(session, 2, 100, 1);
            s.DefaultDowntimeRatesPlanned.RateThreshold2 = new TimeRate(session, 10, 222, 2);
            s.DefaultDowntimeRatesPlanned.RateThreshold3 = new TimeRate(session, 100, 333, 3);

            s.DefaultDowntimeRatesUnplanned.IsStepped = false;
            // Unplanned downtime is not stepped, and a new LumpSum of 10 replaces the SingleRate
            // object rather than being reset in place.
            s.DefaultDowntimeRatesUnplanned.SingleRate = new LumpSum(session, 10);
            s.SetLoaded(false);
            
            return s;
        }

        public static LifespanStudy GetPumpBStudy(Session session)
        {
            // Pump B sets no downtime rates of its own, so the study keeps whatever values it was
            // constructed with.
            LifespanStudy s = new LifespanStudy(session, "");
            s.PlannedTaskID = "GetPumpBStudy";
            s.Name = "Pump B Optimum";
            s.DiscountRatePercentPerYear = 7.5;
            s.TimeUnit = LifespanTimeUnitEnum.Year;
            s.CustomTimeUnitsPerYear = 12;
            s.OpportunityInterval = 0;
            s.OpportunityAffectsDowntime = true;
            s.OpportunityAffectsPenalty = false;
            s.NumberOfIntervals = 20;

            SetLifespanNewAssetPumpB(s.NewAsset);
            s.NewAsset.Name = "Pump B1";

            s.SetLoaded(false);

            return s;
        }

        public static LifespanStudy GetPumpAStudySensitive(Session session)
        {
            // This is the same as the pump A study, except that CustomTimeUnitsPerYear is not set
            // and a different new-asset setter and names are used.
            LifespanStudy s = new LifespanStudy(session, "");
            s.PlannedTaskID = "GetPumpAStudySensitive";
            s.Name = "Pump A Optimum Sensitive";
            s.DiscountRatePercentPerYear = 7.5;
            s.TimeUnit = LifespanTimeUnitEnum.Year;
            s.OpportunityInterval = 0;
            s.OpportunityAffectsDowntime = true;
            s.OpportunityAffectsPenalty = false;
            s.NumberOfIntervals = 20;

            SetLifespanNewAssetPumpASensitive(s.NewAsset);
            s.NewAsset.Name = "Pump A1S";

            s.DefaultDowntimeRatesPlanned.IsStepped = true;
            s.DefaultDowntimeRatesPlanned.RateThreshold1 = new TimeRate(session, 2, 100, 1);
            s.DefaultDowntimeRatesPlanned.RateThreshold2 = new TimeRate(session, 10, 222, 2);
            s.DefaultDowntimeRatesPlanned.RateThreshold3 = new TimeRate(session, 100, 333, 3);

            s.DefaultDowntimeRatesUnplanned.IsStepped = false;
            s.DefaultDowntimeRatesUnplanned.SingleRate = new LumpSum(session, 10);
            s.SetLoaded(false);

            return s;
        }

        /// <summary>
        /// Air blower
        /// </summary>
        public static LifespanDecision GetSamplePeriodicAirBlowerLifespanDecision(Session session, bool includeNFs = false)
        {
            // This is the only builder here that also calls CreateNFsInDefaults before AddNFsToDV
            // and then commits through the session. That commit happens before any of the
            // decision's own fields below are assigned.
            LifespanDecision d = new LifespanDecision(session, true);
            if (includeNFs)
            {
                CommonTestData.CreateNFsInDefaults(session);
                CommonTestData.AddNFsToDV(session, d);
                session.CommitTransaction();
            }

            d.ModuleType = ModuleTypeEnum.Lifespan;
            d.DecisionName = "Sample Periodic Lifespan Decision";
            d.Description = "Sample Periodic Lifespan Decision Description";
            d.VersionRef = "v1";
            d.DefaultCurrencySymbol = "£";
            d.TimeUnit = LifespanTimeUnitEnum.Year;
            d.SensitivityType = SensitivityTypeEnum.MinMax;
            d.DiscountRatePercentPerYear = 5;
            d.PlanningHorizon = 15;
            d.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Week;
            d.DefaultDowntimeRatesPlanned.SingleRate.Reset(50);
            d.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);
            d.CustomImpactInUse = false;
            d.DefaultCustomImpactTracking = "Carbon cost";
            d.DefaultCustomImpactUnits = "tonnes";
            d.HasCurrentAsset = true;
            d.LikeForLike = false;
            d.AllowRefurbishedCurrentAsset = false;

            // The study is created empty, wrapped in a scenario and passed through
            // SyncScenarioWithNonFinancials before any of its fields or assets are filled further
            // down.
            LifespanStudy s = new LifespanStudy(session, "");

            Scenario sc = new Scenario(session, d, s);
            sc.Name = "Buy new air blower";
            sc.Description = "5-year replacement";
            d.SelectedScenario = sc;
            d.SyncScenarioWithNonFinancials(sc);

            s.Name = "Buy new air blower";
            s.DiscountRatePercentPerYear = 5;
            s.TimeUnit = LifespanTimeUnitEnum.Year;
            s.CustomTimeUnitsPerYear = 1;
            s.OpportunityInterval = 0;
            s.OpportunityAffectsDowntime = true;
            s.OpportunityAffectsPenalty = false;
            s.NumberOfIntervals = 10;
            // Here includeNFs is handed to both asset setters, whereas the other builders link
            // non-financials into the assets themselves.
            SetLifespanNewAssetToPeriodicNewAirBlower(s.NewAsset, includeNFs);
            s.HasCurrentAsset = true;
            s.HasRefurbishedCurrentAsset = false;
            SetLifespanCurrentAssetToExistingAirBlower(s.CurrentAsset, includeNFs);
            s.SetLoaded(false);

            d.ImplementationActions = "New air blower implementation actions";

            return d;
        }

        //---------------------------- Cashflow, Adaptive and RiskTaking ------------------------//

        /// <summary>
        /// Mimics manual setting data in study (without refreshing ng)
        /// </summary>
        public static void SetLifespanCurrentAssetToExistingCar(LifespanPreCyclicAsset currentAsset)
        {
            // Writes straight onto the asset passed in, giving it an age of 10.
            currentAsset.Name = "current car";
            currentAsset.CurrentAge = 10;
            currentAsset.HasFallingPerformanceCashflows = false;
            currentAsset.HasLumpyCashflows = true;
            currentAsset.HasReliabilityCashflows = true;
            currentAsset.HasSmoothOperatingCashflows = true;
            currentAsset.HasConstraints = false;
            // Lumpy, reliability and smooth operating cashflows are enabled, and falling
            // performance and constraints are disabled. Shine is on, and its settings are assigned
            // at the end of the method.
            currentAsset.HasShine = true;

            // Have to do  these in current session otherwise
            // session.RefreshObect  failed at session.Save
            // Costs parts are done later by setting ng to study ...
            SmoothCashflowSchedule schedule1 = new SmoothCashflowSchedule(currentAsset.Session, true);
            // Cashflows[0] to [2] are indexed before anything is added, so the schedule must
            // already hold three entries. Each reset takes a time first, and the third reset
            // passes three values after its time.
            schedule1.Description = "Fuel consumption";
            schedule1.Cashflows[0].Reset(-5, 3000);
            schedule1.Cashflows[1].Reset(0, 3300);
            schedule1.Cashflows[2].Reset(3, 3350, 3400, 3500);
            schedule1.StraightLine = false;
            currentAsset.SmoothCashflowSchedules.Add(schedule1);

            // Eleven entries at times 0 to 10, each 300, with IDs equal to their times; the total
            // is 11 × 300 = 3300.
            LumpyCashflowSchedule schedule2 = new LumpyCashflowSchedule(currentAsset.Session, true);
            schedule2.Description = "Annual maintenance";
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 0, 300, ID:0));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 1, 300, ID:1));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 2, 300, ID:2));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 3, 300, ID:3));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 4, 300, ID:4));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 5, 300, ID:5));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 6, 300, ID:6));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 7, 300, ID:7));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 8, 300, ID:8));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 9, 300, ID:9));
            schedule2.Cashflows.Add(new TimeRate(currentAsset.Session, 10, 300, ID:10));
            currentAsset.LumpyCashflows.Add(schedule2);
        
            // Times 0 to 10, with 500 at times 1, 4, 7 and 10 and 0 elsewhere, totalling 4 × 500 =
            // 2000. Here the IDs run 1 to 11, one above each time, unlike the annual maintenance
            // schedule.
            LumpyCashflowSchedule schedule3 = new LumpyCashflowSchedule(currentAsset.Session, true);
            schedule3.Description = "Major item replacement";
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 0, 0, ID:1));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 1, 500, ID:2));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 2, 0, ID:3));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 3, 0, ID:4));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 4, 500, ID:5));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 5, 0, ID:6));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 6, 0, ID:7));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 7, 500, ID:8));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 8, 0, ID:9));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 9, 0, ID:10));
            schedule3.Cashflows.Add(new TimeRate(currentAsset.Session, 10, 500, ID:11));
            currentAsset.LumpyCashflows.Add(schedule3);

            // The first two failure modes take identical arguments apart from their names. The
            // third differs in its type text and in its first boolean, which is true.
            FailureMode failureMode1 = new FailureMode(currentAsset.Session, "Breakdown", "Breakdown service",
                                        false, false, true, true);

            FailureMode failureMode2 = new FailureMode(currentAsset.Session, "Fail to start", "Breakdown service",
                                        false, false, true, true);

            FailureMode failureMode3 = new FailureMode(currentAsset.Session, "Major crash", "write-off",
                                            true, false, true, true);

            // Entry [0] of PatchContinues and of UnplannedReplaces must already exist. The
            // patch-continue entry receives two failure modes and the unplanned-replace entry
            // receives one.
            currentAsset.PatchContinues[0].DisplayName = "breakdowns";
            currentAsset.PatchContinues[0].FailureModes.Add(failureMode1);
            currentAsset.PatchContinues[0].FailureModes.Add(failureMode2);
            currentAsset.UnplannedReplaces[0].FailureModes.Add(failureMode3);
            currentAsset.UnplannedReplaces[0].DisplayName = "Major crash";

            // f1 is the same object that just received the "Major crash" mode, so the settings
            // below apply to that entry.
            UnplannedReplace f1 = currentAsset.UnplannedReplaces[0];
            f1.BurnInPerenctage.Reset(0);
            f1.BurnInTime = 0;
            f1.UnplannedRiskType = BasicUnplannedReplace.RiskType.UnderlyingRandomRate;
            // A random rate of 0.02 per period, with age-related deterioration starting at period
            // 0 and its percent-fail value given in three-value form.
            f1.RandomFailRatePerPeriod.Reset(0.02);
            f1.AgeRelatedDeteriorationStartPeriod.Reset(0);
            f1.AgeRelatedDeteriorationPercentFail.Reset(10, 20, 25);
            f1.AgeRelatedDeteriorationByPeriod.Reset(10);
            // For both f1 and f2, CostType is set to LumpSum before the matching Reset call.
            f1.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            f1.DirectCosts.Reset(300);
            f1.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            f1.PerOccasionPenaltyCosts.Reset(2000);

            // f2 is the patch-continue entry that holds both breakdown modes.
            PatchContinue f2 = currentAsset.PatchContinues[0];
            f2.ContinueFailureType = ContinueFailuresType.ByExample;
            f2.InitialReplacementNumberPerOccasion.Reset(0);
            f2.InitialReplacementPeriod.Reset(0);
            // Three example points at times -5, 0 and 5, with rates 0.25, 0.5 and 2: the rate
            // doubles over the first step and quadruples over the second.
            f2.TimeRate1.Reset(-5, 0.25);
            f2.TimeRate2.Reset(0, 0.5);
            f2.TimeRate3.Reset(5, 2);
            f2.StraightLine = false;
            f2.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            f2.DirectCosts.Reset(50);
            f2.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            f2.PerOccasionPenaltyCosts.Reset(200);

            // The shine interval is 0 and its reason text is set, followed by a calculation start
            // period of 0 and an interval of 2.
            currentAsset.PreferredIntervalForShine = 0;
            currentAsset.PreferredIntervalShineFactor = "Getting to look pretty rusty now";
            currentAsset.CalculateStartPeriod = 0;
            currentAsset.CalculateInterval = 2;
        }
    }
}
