/*
 * Builds sample MaintenanceStudy and MaintenanceDecision objects in a given XPO Session for use as
 * fixtures. Each decision builder creates a MaintenanceDecision with shared defaults, builds or
 * receives a study, links the two through a Scenario and makes that scenario the SelectedScenario.
 * GetTestSampleBase fills in every cashflow section of a study and then switches most section
 * flags off. The GetCalcTest variants start from that base, turn on only the sections they test
 * and set the calculation start and step to 5 and 3. Every study builder ends by clearing
 * OperatingCostsUpgraded and then calling CheckOperatingCostsUpgraded.
 */
namespace ALVERO.SALVO.Maintenance
{
    using System.Linq;
    using DevExpress.Xpo;
    using ALVERO.SALVO.Common;

    public static class MaintenanceTestData
    {
        /// <summary>
        /// Yearly fixture: the decision uses one custom time unit per year, and the study comes
        /// from GetCalcTest6Complete. When includeNFs is true, AddNFsToDV runs before any other
        /// property is set on the new decision.
        /// </summary>
        public static MaintenanceDecision GetCompleteSampleDecisionYears(Session session, bool includeNFs = false)
        {
            MaintenanceDecision commonDataGroupLevel = new MaintenanceDecision(session, true);
            if (includeNFs)
            {
                CommonTestData.AddNFsToDV(session, commonDataGroupLevel);
            }
            commonDataGroupLevel.ModuleType = ModuleTypeEnum.Maintenance;
            commonDataGroupLevel.DecisionName = "Test6";
            commonDataGroupLevel.Description = "Test6";
            commonDataGroupLevel.VersionRef = "v1";
            commonDataGroupLevel.DefaultCurrencySymbol = "£";
            commonDataGroupLevel.DefaultCustomTimeUnitName = "Year";
            commonDataGroupLevel.DefaultCustomTimeUnitsPerYear = 1;
            commonDataGroupLevel.SensitivityType = SensitivityTypeEnum.None;
            commonDataGroupLevel.PlanningHorizon = 15;
            commonDataGroupLevel.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour;
            // Planned and unplanned downtime rates are set through their SingleRate to 100 and
            // 200. The other decision builders use the same pair, except GetSampleDecision, which
            // leaves the rates alone.
            commonDataGroupLevel.DefaultDowntimeRatesPlanned.SingleRate.Reset(100);
            commonDataGroupLevel.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            // Custom impact is switched off, but its tracking name and units are still filled in.
            commonDataGroupLevel.CustomImpactInUse = false;
            commonDataGroupLevel.DefaultCustomImpactTracking = "Carbon cost";
            commonDataGroupLevel.DefaultCustomImpactUnits = "tonnes";

            MaintenanceStudy maintenanceStudy = GetCalcTest6Complete(session);
            // The study's own time unit is set to "Yr" with one unit per year, in line with the
            // decision's yearly default.
            maintenanceStudy.CustomTimeUnitName = "Yr";
            maintenanceStudy.CustomTimeUnitsPerYear = 1;
            // This constructor takes no session. The hydraulic and generic builders below pass the
            // session explicitly.
            Scenario scenarioCalc = new Scenario(commonDataGroupLevel, maintenanceStudy);
            scenarioCalc.Name = "S1";
            scenarioCalc.Description = "S1d";
            commonDataGroupLevel.SelectedScenario = scenarioCalc;

            return commonDataGroupLevel;
        }

        /// <summary>
        /// Monthly heat exchanger fixture. Unlike the yearly one, it sets no
        /// DefaultCustomTimeUnitsPerYear on the decision.
        /// </summary>
        public static MaintenanceDecision GetSampleHeatExchangerDecision(Session session, bool includeNFs = false, bool addNFCashflows=false)
        {
            MaintenanceDecision commonDataGroupLevel = new MaintenanceDecision(session, true);
            if (includeNFs)
            {
                CommonTestData.AddNFsToDV(session, commonDataGroupLevel);
            }
            commonDataGroupLevel.ModuleType = ModuleTypeEnum.Maintenance;
            commonDataGroupLevel.DecisionName = "Heat exchanger cleaning";
            commonDataGroupLevel.Description = "Heat exchanger cleaning";
            commonDataGroupLevel.VersionRef = "v1";
            commonDataGroupLevel.DefaultCurrencySymbol = "£";
            commonDataGroupLevel.DefaultCustomTimeUnitName = "Month";

            commonDataGroupLevel.SensitivityType = SensitivityTypeEnum.None;
            commonDataGroupLevel.PlanningHorizon = 15;
            commonDataGroupLevel.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour;
            commonDataGroupLevel.DefaultDowntimeRatesPlanned.SingleRate.Reset(100);
            commonDataGroupLevel.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            commonDataGroupLevel.CustomImpactInUse = false;
            commonDataGroupLevel.DefaultCustomImpactTracking = "Carbon cost";
            commonDataGroupLevel.DefaultCustomImpactUnits = "tonnes";

            MaintenanceStudy maintenanceStudy = GetAPTHeatExchangeSample(session);
            Scenario scenarioCalc = new Scenario(commonDataGroupLevel, maintenanceStudy);
            scenarioCalc.Name = "Heat exchanger cleaning";
            scenarioCalc.Description = "Heat exchanger cleaning";
            commonDataGroupLevel.SelectedScenario = scenarioCalc;

            // SyncScenarioWithNonFinancials has to run before the lookup so that the study's
            // DetailedCosts can hold an entry named "TstNF1". If no such entry exists,
            // FirstOrDefault returns null and the assignments below fail.
            if (addNFCashflows)
            {
                commonDataGroupLevel.SyncScenarioWithNonFinancials(scenarioCalc);
                CommonDetailedCost nfTstNF1 = maintenanceStudy.DetailedCosts.FirstOrDefault(nf => nf.NonFinancialName == "TstNF1");
                // The direct and penalty costs of that entry are replaced by new BasicCosts of
                // 1000 and 2000.
                nfTstNF1.DirectCosts1 = new BasicCosts(session, 1000);                
                nfTstNF1.PenaltyCosts = new BasicCosts(session, 2000);
            }

            return commonDataGroupLevel;
        }

        /// <summary>
        /// Hourly hydraulic roller fixture, using the three-argument Scenario constructor with an
        /// object initializer.
        /// </summary>
        public static MaintenanceDecision GetSampleHydraulicRollerOverhaulDecision(Session session, bool includeNFs = false)
        {
            MaintenanceDecision commonDataGroupLevel = new MaintenanceDecision(session, true);
            if (includeNFs)
            {
                CommonTestData.AddNFsToDV(session, commonDataGroupLevel);
            }
            commonDataGroupLevel.ModuleType = ModuleTypeEnum.Maintenance;
            commonDataGroupLevel.DecisionName = "Hydraulic Roller Assy O/haul";
            commonDataGroupLevel.Description = "Hydraulic Roller Assy O/haul";
            commonDataGroupLevel.VersionRef = "v1";
            commonDataGroupLevel.DefaultCurrencySymbol = "£";
            commonDataGroupLevel.DefaultCustomTimeUnitName = "Hour";
            commonDataGroupLevel.SensitivityType = SensitivityTypeEnum.None;
            commonDataGroupLevel.PlanningHorizon = 15;
            commonDataGroupLevel.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour;
            commonDataGroupLevel.DefaultDowntimeRatesPlanned.SingleRate.Reset(100);
            commonDataGroupLevel.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            commonDataGroupLevel.CustomImpactInUse = false;
            commonDataGroupLevel.DefaultCustomImpactTracking = "Carbon cost";
            commonDataGroupLevel.DefaultCustomImpactUnits = "tonnes";

            MaintenanceStudy maintenanceStudy = GetAPTHydraulicRollerOverhaulSample(session);
            Scenario scenarioCalc = new Scenario(session, commonDataGroupLevel, maintenanceStudy)
            { 
                Name = "Hydraulic Roller Assy O/haul",
                Description = "Hydraulic Roller Assy O/haul"
            };
            commonDataGroupLevel.SelectedScenario = scenarioCalc;

            // With includeNFs, two cost overrides are applied after the scenario exists. The first
            // detailed cost of the study gets 999, and the first failure-mode detailed cost of the
            // first unplanned replacement gets 888. Both lists must already hold at least one
            // entry.
            if (includeNFs)
            {  
                maintenanceStudy.DetailedCosts[0].DirectCosts1.Reset(999);
                maintenanceStudy.UnplannedReplaces[0].FailureModeDetailedCosts[0].DirectCosts1.Reset(888);
            }

            return commonDataGroupLevel;
        }

        /// <summary>
        /// Wraps a study the caller has already built, taking the session from the study and its
        /// name for the decision and the scenario. Unlike the other decision builders, it sets
        /// neither ModuleType nor the downtime rates.
        /// </summary>
        public static MaintenanceDecision GetSampleDecision(MaintenanceStudy MaintenanceStudy, bool includeNFs = false)
        {
            MaintenanceDecision commonDataGroupLevel = new MaintenanceDecision(MaintenanceStudy.Session, true);
            if (includeNFs)
            {
                CommonTestData.AddNFsToDV(MaintenanceStudy.Session, commonDataGroupLevel);
            }
            commonDataGroupLevel.DecisionName = MaintenanceStudy.Name;
            commonDataGroupLevel.Description = MaintenanceStudy.Name;
            commonDataGroupLevel.VersionRef = "v1";
            commonDataGroupLevel.DefaultCurrencySymbol = "£";
            commonDataGroupLevel.DefaultCustomTimeUnitName = "Hour";
            commonDataGroupLevel.SensitivityType = SensitivityTypeEnum.None;
            commonDataGroupLevel.PlanningHorizon = 15;
            commonDataGroupLevel.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour;
            commonDataGroupLevel.CustomImpactInUse = false;
            commonDataGroupLevel.DefaultCustomImpactTracking = "Carbon cost";
            commonDataGroupLevel.DefaultCustomImpactUnits = "tonnes";

            Scenario scenarioCalc = new Scenario(MaintenanceStudy.Session, commonDataGroupLevel, MaintenanceStudy)
            {
                Name = MaintenanceStudy.Name,
                Description = MaintenanceStudy.Name
            };

            commonDataGroupLevel.SelectedScenario = scenarioCalc;
            return commonDataGroupLevel;
        }

        /// <summary>
        /// Heat exchanger study: the interval is 6 months, the lump-sum direct cost is 2500 and the
        /// penalty cost is 4000. The falling-performance curve goes through (0,0), (6,2) and
        /// (12,5), is not a straight line, and has a value per period of 50000.
        /// </summary>
        public static MaintenanceStudy GetAPTHeatExchangeSample(Session session)
        {
            MaintenanceStudy m = new MaintenanceStudy(session, "Heat exchanger cleaning")
            {
                CurrentInterval = 6,
                TaskName = "Maintenance",
                RefCondition = "Maintained",
                CustomTimeUnitName = "Month",
                OpportunityInterval = 0,
                DirectCosts = { CostType = CostsTypeEnum.LumpSum }
            };

            m.DirectCosts.Cost.Reset(2500);
            m.PenaltyCosts.Cost.Reset(4000);

            m.HasFallingPerformanceCashflows = true;
            m.UnplannedReplaces.IsAgeMode = true;
            m.FallingPerformance.TimeRate1.Reset(0, 0);
            m.FallingPerformance.TimeRate2.Reset(6,2);
            m.FallingPerformance.TimeRate3.Reset(12, 5);
            m.FallingPerformance.StraightLine = false;
            m.FallingPerformance.ValuePerPeriod.Reset(50000);

            // The calculation starts at interval 3 and moves in steps of 3.
            m.CalculationIntervalStep = 3;
            m.CalculationStartInterval = 3;
            // The flag is cleared just before the check, so CheckOperatingCostsUpgraded always
            // sees it unset. All study builders in this class end with this pair.
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();

            return m;
        }

        /// <summary>
        /// Hydraulic roller study, counted in hours with 8760 units per year. Current interval is
        /// 16000, opportunity interval is 8000, and the lump-sum direct and penalty costs are
        /// 167000 and 100000. It switches on falling performance, prolongation, reliability,
        /// operating costs and constraints.
        /// </summary>
        public static MaintenanceStudy GetAPTHydraulicRollerOverhaulSample(Session session)
        {
            MaintenanceStudy m = new MaintenanceStudy(session, "Hydraulic Roller Assy O/haul")
            {
                PlannedTaskID = "GetAPTHydraulicRollerOverhaulSample",
                CurrentInterval = 16000,
                TaskName = "Overhaul",
                RefCondition = "Overhauled",
                CustomTimeUnitName = "Hour",
                OpportunityInterval = 8000,
                CustomTimeUnitsPerYear = 8760,
                DirectCosts = { CostType = CostsTypeEnum.LumpSum}
            };
            m.DirectCosts.Cost.Reset(167*1000); 
            m.PenaltyCosts.Cost.Reset(100 * 1000);

            m.HasFallingPerformanceCashflows = true;
            m.HasProlongation = true;
            m.HasReliabilityCashflows = true;
            m.HasOperatingCosts = true;
            m.HasConstraints = true;
            // Operating-cost curve points at intervals 0, 2000 and 4000, with values 2, 3 and 5,
            // not joined as a straight line.
            m.OperatingCosts.TimeRate1.Reset(0, 2);
            m.OperatingCosts.TimeRate2.Reset(2000, 3);
            m.OperatingCosts.TimeRate3.Reset(4000, 5);
            m.OperatingCosts.StraightLine = false;
            FailureMode fMode = new FailureMode(session, "Loss of sync conflict", "major", true);
            // Reuses the unplanned-replacement entry the new study already holds at index 0 rather
            // than adding one.
            MaintenanceUnplannedReplace unplanned = m.UnplannedReplaces[0]; // set the 1st one
            unplanned.FailureModes.Add(fMode);
            // Age-related deterioration inputs: 3 before the start, a start period of 6000, a
            // percent-fail value of 10 and a by-period of 14000.
            unplanned.PercentFailBeforeDeteriorationStart.Reset(3);
            unplanned.AgeRelatedDeteriorationStartPeriod.Reset(6000);
            unplanned.AgeRelatedDeteriorationPercentFail.Reset(10);
            unplanned.AgeRelatedDeteriorationByPeriod.Reset(14000);
            unplanned.DirectCosts.Reset(55*1000);
            unplanned.PerOccasionPenaltyCosts.Reset(350*1000);
            m.UnplannedReplaces.IsAgeMode = true;
            m.FallingPerformance.TimeRate1.Reset(0, 0);
            m.FallingPerformance.TimeRate2.Reset(2000, 2);
            m.FallingPerformance.StraightLine = true;
            m.FallingPerformance.ValuePerPeriod.Reset(10);
            // Positive prolongation with points (2000, 60000) and (10000, 30000) and a replacement
            // cost of 100000.
            m.Prolongation.IsPositiveProlongation = true;
            m.Prolongation.TimeRate1.Reset(2000, 60000);
            m.Prolongation.TimeRate2.Reset(10000, 30000);
            m.Prolongation.ReplacementCost.Reset(100000);
            // Starting at 4000 in steps of 2000 reaches the MaxInterval of 16000 after six steps.
            m.CalculationStartInterval = 4000;
            m.CalculationIntervalStep = 2000;
            m.MaxInterval = 16000;
            m.MaxPatchContinueFailureRate = 1e-5;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();

            return m;
        }

        /// <summary>
        /// Base for the GetCalcTest fixtures, a monthly study with 12 units per year and a lump-sum
        /// direct cost of 10. The initializer turns on operating costs, falling performance and
        /// prolongation so that their sections can be filled in. The end of the method switches
        /// them off again.
        /// </summary>
        public static MaintenanceStudy GetTestSampleBase(Session session)
        {
            MaintenanceStudy m = new MaintenanceStudy(session, "Test")
            {
                HasOperatingCosts = true,             
                HasFallingPerformanceCashflows = true,
                HasProlongation = true,
                CurrentInterval = 10,
                TaskName = "Overhaul",
                RefCondition = "Overhauled",
                CustomTimeUnitName = "Month",
                OpportunityInterval = 0,
                CustomTimeUnitsPerYear = 12,
                DirectCosts = { CostType = CostsTypeEnum.LumpSum }
            };
            
            m.DirectCosts.Cost.Reset(10);
            m.PenaltyCosts.Cost.Reset(0);
            // Operating-cost curve points at 0, 20 and 40, with values 10, 30 and 60.
            m.OperatingCosts.TimeRate1.Reset(0, 10);
            m.OperatingCosts.TimeRate2.Reset(20, 30);
            m.OperatingCosts.TimeRate3.Reset(40, 60);
            m.OperatingCosts.StraightLine = false;

            FailureMode fMode = new FailureMode(session, "U", "u", true);
            // As in the hydraulic sample, it fills the unplanned-replacement entry at index 0.
            MaintenanceUnplannedReplace unplanned = m.UnplannedReplaces[0]; // set the 1st one
            unplanned.FailureModes.Add(fMode);
            // Burn-in of 1 over 2 periods with cumulative risk, then deterioration values 3, 4, 5
            // and 6. Each occasion has a direct cost of 22 and a penalty of 11.
            unplanned.BurnInPerenctage.Reset(1);
            unplanned.BurnInTime = 2;
            unplanned.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
            unplanned.PercentFailBeforeDeteriorationStart.Reset(3);
            unplanned.AgeRelatedDeteriorationStartPeriod.Reset(4);
            unplanned.AgeRelatedDeteriorationPercentFail.Reset(5);
            unplanned.AgeRelatedDeteriorationByPeriod.Reset(6);
            unplanned.DirectCosts.Reset(22);
            unplanned.PerOccasionPenaltyCosts.Reset(11);
            m.UnplannedReplaces.IsAgeMode = true;

            FailureMode fModePatchable = new FailureMode(session, "P", "p", false);
            // The first patch-and-continue entry gets its own failure mode, built with false as
            // its last argument. The unplanned mode above is built with true. Some variants below
            // clear one of these two lists so that only the other applies.
            MaintenancePatchContinue patch = m.PatchContinues[0];
            patch.FailureModes.Add(fModePatchable);
            patch.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            patch.ContinueFailureType = ContinueFailuresType.ByExample;
            // These values apply while the entry is ByExample. GetCalcTest5bPatchContinueByPeriods
            // sets both to 0 when it switches to ByFailuresInPeriods.
            patch.InitialReplacementNumberPerOccasion.Reset(1);
            patch.InitialReplacementPeriod.Reset(2);
            // Three rate points, (2,1), (4,2) and (6,3), then three TimePeriodRate triples, used
            // by the periods-based variant.
            patch.TimeRate1.Reset(2, 1);
            patch.TimeRate2.Reset(4, 2);
            patch.TimeRate3.Reset(6, 3);
            patch.StraightLine = false;
            patch.TimePeriodRate1.Reset(0, 1, 2);
            patch.TimePeriodRate2.Reset(1, 3, 4);
            patch.TimePeriodRate3.Reset(3, 5, 6);
            patch.DirectCosts.Reset(22);
            patch.PerOccasionPenaltyCosts.Reset(11);

            // Falling performance uses the same curve shape as the heat exchanger, with a value
            // per period of 25. The biting point is at period 6, with 2 lost by period 12.
            m.FallingPerformance.TimeRate1.Reset(0, 0); 
            m.FallingPerformance.TimeRate2.Reset(6,2);
            m.FallingPerformance.TimeRate3.Reset(12, 5);
            m.FallingPerformance.StraightLine= false;
            m.FallingPerformance.ValuePerPeriod.Reset(25);
            m.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Percentage;
            m.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Actual;
            m.FallingPerformance.BitingPointPeriod.Reset(6);
            m.FallingPerformance.BitingPointPercentLost.Reset(2);
            m.FallingPerformance.BitingPointPeriodBy.Reset(12);

            // Negative prolongation with points (10, 20) and (30, 60) and a replacement cost of
            // 50.
            m.Prolongation.IsPositiveProlongation = false;
            m.Prolongation.TimeRate1.Reset(10, 20);
            m.Prolongation.TimeRate2.Reset(30, 60);
            m.Prolongation.ReplacementCost.Reset(50);

            // Every GetCalcTest variant overrides these two values with a start of 5 and a step of
            // 3. Only MaxInterval and MaxPatchContinueFailureRate carry through.
            m.CalculationStartInterval = 4000;
            m.CalculationIntervalStep = 2000;
            m.MaxInterval = 16000;
            m.MaxPatchContinueFailureRate = 1e-5;
            // The three flags are switched back off, so each variant must turn on the sections it
            // needs. HasReliabilityCashflows and HasConstraints are not set here at all.
            m.HasOperatingCosts = false;
            m.HasFallingPerformanceCashflows = false;
            m.HasProlongation = false;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();

            return m;
        }

        /// <summary>
        /// Only falling performance is on, using the base's Actual spare-capacity setting.
        /// </summary>
        public static MaintenanceStudy GetCalcTest1Performance(Session session)
        {
            MaintenanceStudy m = GetTestSampleBase(session);
            m.HasConstraints = false;
            m.HasFallingPerformanceCashflows = true;
            m.HasProlongation = false;
            m.HasReliabilityCashflows = false;
            m.HasOperatingCosts = false;
            m.CalculationIntervalStep = 3;
            m.CalculationStartInterval = 5;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();
            return m;
        }
        /// <summary>
        /// Same as GetCalcTest1Performance, except that spare capacity is given as a percentage.
        /// </summary>
        public static MaintenanceStudy GetCalcTest1bPerformanceSpareCapacity(Session session)
        {
            MaintenanceStudy m = GetTestSampleBase(session);
            m.HasConstraints = false;
            m.HasFallingPerformanceCashflows = true;
            m.HasProlongation = false;
            m.HasReliabilityCashflows = false;
            m.HasOperatingCosts = false;
            m.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Percentage;
            m.CalculationIntervalStep = 3;
            m.CalculationStartInterval = 5;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();
            return m;
        }

        /// <summary>
        /// Only operating costs are on.
        /// </summary>
        public static MaintenanceStudy GetCalcTest2OperatingCosts(Session session)
        {
            MaintenanceStudy m = GetTestSampleBase(session);
            m.HasConstraints = false;
            m.HasFallingPerformanceCashflows = false;
            m.HasProlongation = false;
            m.HasReliabilityCashflows = false;
            m.HasOperatingCosts = true;
            m.CalculationIntervalStep = 3;
            m.CalculationStartInterval = 5;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();
            return m;
        }
        /// <summary>
        /// Only prolongation is on, with the base's negative prolongation.
        /// </summary>
        public static MaintenanceStudy GetCalcTest3Prolongation(Session session)
        {
            MaintenanceStudy m = GetTestSampleBase(session);
            m.HasConstraints = false;
            m.HasFallingPerformanceCashflows = false;
            m.HasProlongation = true;
            m.HasReliabilityCashflows = false;
            m.HasOperatingCosts = false;
            m.CalculationIntervalStep = 3;
            m.CalculationStartInterval = 5;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();
            return m;
        }
        /// <summary>
        /// Reliability is on. Clearing the patch entry's failure modes leaves only the unplanned
        /// failure mode in play.
        /// </summary>
        public static MaintenanceStudy GetCalcTest4Unplanned(Session session)
        {
            MaintenanceStudy m = GetTestSampleBase(session);
            m.HasConstraints = false;
            m.HasFallingPerformanceCashflows = false;
            m.HasProlongation = false;
            m.HasReliabilityCashflows = true;
            m.HasOperatingCosts = false;
            m.PatchContinues[0].FailureModes.Clear();
            m.CalculationIntervalStep = 3;
            m.CalculationStartInterval = 5;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();
            return m;
        }
        /// <summary>
        /// The reverse of GetCalcTest4Unplanned: the unplanned failure modes are cleared, so
        /// reliability comes only from the patch entry in the base's ByExample mode.
        /// </summary>
        public static MaintenanceStudy GetCalcTest5PatchContinueByExample(Session session)
        {
            MaintenanceStudy m = GetTestSampleBase(session);
            m.HasConstraints = false;
            m.HasFallingPerformanceCashflows = false;
            m.HasProlongation = false;
            m.HasReliabilityCashflows = true;
            m.HasOperatingCosts = false;
            m.UnplannedReplaces[0].FailureModes.Clear();
            m.CalculationIntervalStep = 3;
            m.CalculationStartInterval = 5;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();
            return m;

        }
        /// <summary>
        /// Like GetCalcTest5PatchContinueByExample, but switched to ByFailuresInPeriods, so the
        /// TimePeriodRate triples from the base apply. The ByExample initial replacement values are
        /// set to 0.
        /// </summary>
        public static MaintenanceStudy GetCalcTest5bPatchContinueByPeriods(Session session)
        {
            MaintenanceStudy m = GetTestSampleBase(session);
            m.HasConstraints = false;
            m.HasFallingPerformanceCashflows = false;
            m.HasProlongation = false;
            m.HasReliabilityCashflows = true;
            m.HasOperatingCosts = false;
            m.UnplannedReplaces[0].FailureModes.Clear();
            m.PatchContinues[0].ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
            m.PatchContinues[0].InitialReplacementNumberPerOccasion.Reset(0);
            m.PatchContinues[0].InitialReplacementPeriod.Reset(0);
            m.CalculationIntervalStep = 3;
            m.CalculationStartInterval = 5;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();
            return m;
        }
        /// <summary>
        /// Turns on every section except constraints. GetCompleteSampleDecisionYears uses this
        /// study.
        /// </summary>
        public static MaintenanceStudy GetCalcTest6Complete(Session session)
        {
            MaintenanceStudy m = GetTestSampleBase(session);
            m.HasConstraints = false;
            m.HasFallingPerformanceCashflows = true;
            m.HasProlongation = true;
            m.HasReliabilityCashflows = true;
            m.HasOperatingCosts = true;
            m.CalculationIntervalStep = 3;
            m.CalculationStartInterval = 5;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();
            return m;
        }
        /// <summary>
        /// Block-mode reliability study: IsAgeMode is false, the current interval is 0 and no
        /// custom time unit is set. The calculation starts at 1 in steps of 1.
        /// </summary>
        public static MaintenanceStudy GetBlockUnitTestSample(Session session)
        {
            MaintenanceStudy m = new MaintenanceStudy(session, "Block mode Unit Test")
            {  
                CurrentInterval = 0,
                TaskName = "Maintenance",
                RefCondition = "Maintained",
                OpportunityInterval = 0,
                DirectCosts = { CostType = CostsTypeEnum.LumpSum }
            };
            
            m.DirectCosts.Cost.Reset(1000);
            m.HasReliabilityCashflows = true;
            m.UnplannedReplaces.IsAgeMode = false;

            // The same failure mode object is added to the study's list here and to the new
            // unplanned entry further down.
            FailureMode fMode1 = new FailureMode(session, "RF1", "", true, false, false, false);
            m.FailureModes.Add(fMode1);

            // A new unplanned entry is appended to the list, instead of filling index 0 as the
            // other study builders do. Both of its cost types are set to lump sum before the
            // amounts 1111 and 2222.
            MaintenanceUnplannedReplace unplanned1 = new MaintenanceUnplannedReplace(session, true);
            m.UnplannedReplaces.Add(unplanned1);
            unplanned1.BurnInPerenctage.Reset(5);
            unplanned1.BurnInTime = 10;
            unplanned1.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
            unplanned1.PercentFailBeforeDeteriorationStart.Reset(10);
            unplanned1.AgeRelatedDeteriorationStartPeriod.Reset(11);
            unplanned1.AgeRelatedDeteriorationPercentFail.Reset(12);
            unplanned1.AgeRelatedDeteriorationByPeriod.Reset(20);
            unplanned1.DirectCosts.CostType = CostsTypeEnum.LumpSum;
            unplanned1.DirectCosts.Reset(1111);
            unplanned1.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.LumpSum;
            unplanned1.PerOccasionPenaltyCosts.Reset(2222);
            unplanned1.FailureModes.Add(fMode1);

            
            m.CalculationIntervalStep = 1;
            m.CalculationStartInterval = 1;
            m.OperatingCostsUpgraded = false;
            m.CheckOperatingCostsUpgraded();

            return m;

        }
    }
}
