/*
 * Builds fixed change-evaluation fixtures in a given XPO Session: decisions, the studies they
 * wrap, and the results those studies are expected to yield. Each decision builder sets currency,
 * discount rate, planning horizon and default downtime rates, then calls one of the study builders
 * and joins the two through a new Scenario that becomes the selected one. Study builders fill
 * three-value inputs for development costs, downtime, current and after risks and operating costs,
 * or lumpy cashflow schedules sized by SynchLumpyRowPeriods, and each ends with SetLoaded(false)
 * after every value is written. The expected-result builders hold totals that can be traced by
 * hand from a matching study's inputs, either as single numbers or as three-slot values.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;


namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// Static holder of builder methods; every builder takes the Session in which its persistent
	/// objects are created, except the two that return a ChangeEvaluatorResultsCalc, which need
	/// none.
	/// </summary>
	public static class ChangeEvaluatorTestData
	{
        /// <summary>
        /// Builds the control-system decision on the updated sensitive study; when includeNFs is
        /// true it also overwrites some direct costs and links four non-financials to the study's
        /// first operating costs and incomes.
        /// </summary>
        public static ChangeEvaluatorDecision GetReplaceControlSystemExampleDecision(Session session,bool includeNFs = false)
        {
            ChangeEvaluatorDecision decision = new ChangeEvaluatorDecision(session, true);
            if (includeNFs)
            {
                // Runs before the study exists; the block after UpgradeFields reads entries 0 to 3
                // of decision.AvailableNonFinancials, so at least four must be available by then
                // or the lookup fails.
                CommonTestData.AddNFsToDV(session, decision);
            }
            decision.ModuleType = ModuleTypeEnum.Project;
            decision.DecisionName = "Replace current control system with digital";
            decision.Description = "Upgrade project due to costs and unreliability of current system";
            decision.VersionRef = "v1";
            decision.DefaultCurrencySymbol = "£";
            decision.DiscountRatePercentPerYear = 5.0;
            decision.PlanningHorizon = 15.0;

            // Downtime is counted in hours, with 100 per hour planned and 200 per hour unplanned;
            // the studies built here set UseDefaultRate = false on their downtime costs and supply
            // their own rates.
            decision.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour;
            decision.DefaultDowntimeRatesPlanned.SingleRate.Reset(100);
            decision.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            decision.CustomImpactInUse = false;
            decision.DefaultCustomImpactTracking = "Carbon cost";
            decision.DefaultCustomImpactUnits = "tonnes";

            // The study keeps its own DiscountRatePercentPerYear of 7.5, separate from the
            // decision's 5.0 set above.
            ChangeEvaluatorStudy study = GetReplaceControlSystemExampleStudySensitiveUpdated(session);
            // The Scenario takes both the decision and the study; assigning it to SelectedScenario
            // makes it the one the decision uses.
            Scenario scenario = new Scenario(decision, study);
            scenario.Name = "Base case";
            scenario.Description = "Initial scenario with current knowledge and proposed design option X";
            decision.SelectedScenario = scenario;

            // Called once the scenario is in place and before the non-financial overrides, so the
            // overrides below are the last values written.
            decision.UpgradeFields();

            if (includeNFs)
            {
                (study.DetailedCosts.Objects[0] as CommonDetailedCost).DirectCosts1.Reset(999);
                study.CurrentRisk1.RiskedCosts.Objects[0].DirectCosts1.Reset(777);
                study.AfterRisk1.RiskedCosts.Objects[1].DirectCosts1.Reset(7771);

                // The study builder adds exactly one current and one after operating cost, so
                // index 0 exists there; the two income collections must already hold an entry for
                // index 0 to be valid.
                study.CurrentOperatingCosts.Objects[0].NonFinancial = decision.AvailableNonFinancials.Objects[0];
                study.CurrentOperatingIncomes.Objects[0].NonFinancial = decision.AvailableNonFinancials.Objects[1];
                study.AfterOperatingCosts.Objects[0].NonFinancial = decision.AvailableNonFinancials.Objects[2];
                study.AfterOperatingIncomes.Objects[0].NonFinancial = decision.AvailableNonFinancials.Objects[3];
            }

            return decision;
        }

        /// <summary>
        /// Builds the passenger-door decision; its discount rate of 3.5 matches the one its lumpy
        /// study sets, and PlanningHorizon is left at 0.0.
        /// </summary>
        public static ChangeEvaluatorDecision GetQuanoVanExampleDecisionWithLumpy(Session session)
        {
            ChangeEvaluatorDecision decision = new ChangeEvaluatorDecision(session, true)
            {
                ModuleType = ModuleTypeEnum.Project,
                DecisionName = "Install passenger edge doors",
                Description = "Install passenger edge doors on the Riverside line",
                VersionRef = "v1",
                DefaultCurrencySymbol = "£",
                DiscountRatePercentPerYear = 3.5,
                PlanningHorizon = 0.0,
                DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour
            };

            decision.DefaultDowntimeRatesPlanned.SingleRate.Reset(100);
            decision.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            decision.CustomImpactInUse = false;
            decision.DefaultCustomImpactTracking = "Carbon cost";
            decision.DefaultCustomImpactUnits = "tonnes";
            
            // All benefits in this study come from lumpy schedules rather than named operating
            // costs.
            ChangeEvaluatorStudy study = GetQuanoVanExampleStudyWithLumpy(session);

            Scenario scenario = new Scenario(decision, study);
            scenario.Name = "Base case";
            scenario.Description = "Base case";
            decision.SelectedScenario = scenario;

            return decision;
        }

		/// <summary>
		/// Builds the control-system decision on GetReplaceControlSystemExampleStudySensitive;
		/// unlike GetReplaceControlSystemExampleDecision it never calls UpgradeFields and adds no
		/// non-financials.
		/// </summary>
		public static ChangeEvaluatorDecision GetReplaceControlSystemExampleDecisionOld(Session session)
		{
            ChangeEvaluatorDecision decision = new ChangeEvaluatorDecision(session, true)
            {
                ModuleType = ModuleTypeEnum.Project,
                DecisionName = "Replace current control system with digital",
                Description = "Replace current control system with digital",
                VersionRef = "v1",
                DefaultCurrencySymbol = "£",
                DiscountRatePercentPerYear = 5.0,
                PlanningHorizon = 15.0,
                DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour
            };
            decision.DefaultDowntimeRatesPlanned.SingleRate.Reset(100);
            decision.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            decision.CustomImpactInUse = false;
            decision.DefaultCustomImpactTracking = "Carbon cost";
            decision.DefaultCustomImpactUnits = "tonnes";

            ChangeEvaluatorStudy study = GetReplaceControlSystemExampleStudySensitive(session);
            Scenario scenario = new Scenario(decision, study);
            scenario.Name = "Base case";
            scenario.Description = "Base case";
            decision.SelectedScenario = scenario;

			return decision;
		}


		/// <summary>
		/// Smallest fixture: only operating costs change, all risk flags are off, and the expected
		/// values are in GetSimpleExampleStudyExpectedResults.
		/// </summary>
		public static ChangeEvaluatorStudy GetSimpleExampleStudy(Session session)
		{
            ChangeEvaluatorStudy study = new ChangeEvaluatorStudy(session, true)
            {
                PlannedTaskID = "GetSimpleExampleStudy",
                DiscountRatePercentPerYear = 7.5,
                Objective = ChangeEvaluatorObjectiveEnum.BusinessJustification,


                IsStudyChangesOperatingCosts = true,
                IsStudyChangesRisk = false,
                IsStudyChangesCurrentRisk1 = false,
                IsStudyChangesAfterRisk1 = false,
                IsStudyChangesCurrentRisk2 = false,
                IsStudyChangesCurrentRisk3 = false,
                IsStudyChangesAfterRisk2 = false,
                IsStudyChangesAfterRisk3 = false
            };

            // Only Cost1 carries a value, so the expected CostOfChange is 500, 1000, 2000,
            // matching these three values slot for slot.
            study.Cost1.Reset(500.0, 1000, 2000);
            study.Cost2.Reset(0.0, 0.0, 0.0);
            study.Cost3.Reset(0.0, 0.0, 0.0);

            // Zero duration and zero rate make the downtime part of the cost of change zero.
            study.DowntimeCost.UseDefaultRate = false;
            study.DowntimeCost.Duration.Reset(0.0);
            study.DowntimeCost.Rate.Reset(0.0);

            // The named cost is added before Objects[0] is read, which keeps the index valid; 200
            // before and 100 after give a benefit of 100 in every slot.
            study.CurrentOperatingCosts.Add(new ChangeEvaluatorNamedCost(session,true));
            study.CurrentOperatingCosts.Objects[0].Cost.Reset(200,200,200);
            study.AfterOperatingCosts.Add(new ChangeEvaluatorNamedCost(session,true));
            study.AfterOperatingCosts.Objects[0].Cost.Reset(100, 100, 100);

            study.RequiredPaybackPeriod = 24.0;

            // BenefitsHorizon is set only here and in the modified study, where it is 20.
            study.BenefitsHorizon = 10;

            study.SetLoaded(false);

			return study;
		}

        /// <summary>
        /// Inputs for GetReplaceControlSystemExampleStudyExpectedResults, whose totals are built
        /// from the first value of each three-value input.
        /// </summary>
        public static ChangeEvaluatorStudy GetReplaceControlSystemExampleStudy(Session session)
        {
            //Base case values
            ChangeEvaluatorStudy study = new ChangeEvaluatorStudy(session, true)
            {
                PlannedTaskID = "GetReplaceControlSystemExampleStudy",
                DiscountRatePercentPerYear = 7.5,
                Objective = ChangeEvaluatorObjectiveEnum.BusinessJustification,
                IsStudyChangesOperatingCosts = true,
                IsStudyChangesRisk = true,
                IsStudyChangesCurrentRisk1 = true,
                IsStudyChangesAfterRisk1 = true,
                IsStudyChangesCurrentRisk2 = false,
                IsStudyChangesCurrentRisk3 = false,
                IsStudyChangesAfterRisk2 = false,
                IsStudyChangesAfterRisk3 = false
            };
            
            //Asset Development Costs
            study.Cost1.Reset(30500.0, 30500, 41000);
            // With first values, the cost of change is 30500 + 3000 + 300 + 1 × 40000 = 73800, the
            // expected CostOfChange.
            study.Cost2.Reset(3000, 3000, 4000);
            study.Cost3.Reset(300, 300, 400);

            study.DowntimeCost.UseDefaultRate = false;
            study.DowntimeCost.Duration.Reset(1,1,1);
            study.DowntimeCost.Rate.Reset(40000,40000,150000);

            //CURRENT RISK
            study.CurrentRisk1.Cost1.Reset(110, 110, 190);
            study.CurrentRisk1.Cost2.Reset(0.0);
            study.CurrentRisk1.Cost3.Reset(0.0);

            study.CurrentRisk1.DowntimeCost.UseDefaultRate = false;
            study.CurrentRisk1.DowntimeCost.Duration.Reset(1.0,1,1);
            study.CurrentRisk1.DowntimeCost.Rate.Reset(40000,40000,150000);

            // Current risked cost with first values: (110 + 1 × 40000) × frequency 1 = 40110.
            study.CurrentRisk1.Frequency.Reset(1.0, 1, 2);

            //CURRENT OPERATING COSTS
            study.CurrentOperatingCosts.Add(new ChangeEvaluatorNamedCost(session,true));
            study.CurrentOperatingCosts.Objects[0].Cost.Reset(20000,20000,25000);

            //AFTER Risk
            study.AfterRisk1.Cost1.Reset(685, 685, 905);
            study.AfterRisk1.Cost2.Reset(0.0);
            study.AfterRisk1.Cost3.Reset(0.0);

            study.AfterRisk1.DowntimeCost.UseDefaultRate = false;
            study.AfterRisk1.DowntimeCost.Duration.Reset(1.0,1,1);
            study.AfterRisk1.DowntimeCost.Rate.Reset(4000,4000,15000);

            // After risked cost with first values: (685 + 1 × 4000) × 0.5 = 2342.5.
            study.AfterRisk1.Frequency.Reset(0.5, 0.5, 1.0);
            
            //AFTER OPERATING COSTS
            study.AfterOperatingCosts.Add(new ChangeEvaluatorNamedCost(session,true));
            study.AfterOperatingCosts.Objects[0].Cost.Reset(15000,15000,20000);

            study.RequiredPaybackPeriod = 24.0;

            study.SetLoaded(false);

            return study;
        }

        /// <summary>
        /// Same as GetReplaceControlSystemExampleStudy except that Cost1 is periodic and taken from
        /// a lumpy schedule, and both sides gain lumpy operating-cost schedules.
        /// </summary>
        public static ChangeEvaluatorStudy GetReplaceControlSystemExampleStudyWithLumpy(Session session)
        {
            //Base case values
            ChangeEvaluatorStudy study = new ChangeEvaluatorStudy(session, true);
            study.PlannedTaskID = "GetReplaceControlSystemExampleStudyWithLumpy";
            study.DiscountRatePercentPerYear = 7.5;
            study.Objective = ChangeEvaluatorObjectiveEnum.BusinessJustification;
            study.IsStudyChangesOperatingCosts = true;
            study.IsStudyChangesOperatingCostsDiscrete = true;
            study.IsStudyChangesRisk = true;
            study.IsStudyChangesCurrentRisk1 = true;
            study.IsStudyChangesAfterRisk1 = true;
            study.IsStudyChangesCurrentRisk2 = false;
            study.IsStudyChangesCurrentRisk3 = false;
            study.IsStudyChangesAfterRisk2 = false;
            study.IsStudyChangesAfterRisk3 = false;
            

            //Asset Development Costs

            study.Cost1.CostType = CostsTypeEnum.Periodic;
            // SynchLumpyRowPeriods must create a row whose TimePoint converts to 0, or First
            // throws InvalidOperationException. Convert.ToInt16 rounds a fractional value to the
            // nearest integer, with halves going to the even one.
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.Cost1Lumpy, 3);
            // Only the time-point-0 row is set; 30500 is the low Cost1 value used by the non-lumpy
            // study.
            study.Cost1Lumpy.Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 0).Rate.Reset(30500);
            study.Cost2.Reset(3000, 3000, 4000);
            study.Cost3.Reset(300, 300, 400);

            study.DowntimeCost.UseDefaultRate = false;
            study.DowntimeCost.Duration.Reset(1, 1, 1);
            study.DowntimeCost.Rate.Reset(40000, 40000, 150000);

            //CURRENT RISK
            study.CurrentRisk1.Cost1.Reset(110, 110, 190);
            study.CurrentRisk1.Cost2.Reset(0.0);
            study.CurrentRisk1.Cost3.Reset(0.0);

            study.CurrentRisk1.DowntimeCost.UseDefaultRate = false;
            study.CurrentRisk1.DowntimeCost.Duration.Reset(1.0, 1, 1);
            study.CurrentRisk1.DowntimeCost.Rate.Reset(40000, 40000, 150000);

            study.CurrentRisk1.Frequency.Reset(1.0, 1, 2);

            //CURRENT OPERATING COSTS
            study.CurrentOperatingCosts.Add(new ChangeEvaluatorNamedCost(session, true));
            study.CurrentOperatingCosts.Objects[0].Cost.Reset(20000, 20000, 25000);

            // Both schedules are added before they are sized, since Objects[0] and Objects[1] are
            // read right after.
            study.CurrentLumpyCosts.Add(new ChangeEvaluatorLumpyCashflowSchedule(session, true));
            study.CurrentLumpyCosts.Add(new ChangeEvaluatorLumpyCashflowSchedule(session, true));
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.CurrentLumpyCosts.Objects[0], 25);
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.CurrentLumpyCosts.Objects[1], 25);
            foreach (TimeRate c in study.CurrentLumpyCosts.Objects[0].Cashflows)
            {
                // Rates grow linearly with the time point: time point 4 gives 200 here and 400 in
                // the second schedule.
                c.Rate.Reset(c.TimePoint * 50);
            }
            foreach (TimeRate c in study.CurrentLumpyCosts.Objects[1].Cashflows)
            {
                c.Rate.Reset(c.TimePoint * 100);
            }

            //AFTER Risk
            study.AfterRisk1.Cost1.Reset(685, 685, 905);
            study.AfterRisk1.Cost2.Reset(0.0);
            study.AfterRisk1.Cost3.Reset(0.0);

            study.AfterRisk1.DowntimeCost.UseDefaultRate = false;
            study.AfterRisk1.DowntimeCost.Duration.Reset(1.0, 1, 1);
            study.AfterRisk1.DowntimeCost.Rate.Reset(4000, 4000, 15000);

            study.AfterRisk1.Frequency.Reset(0.5, 0.5, 1.0);

            //AFTER OPERATING COSTS
            study.AfterOperatingCosts.Add(new ChangeEvaluatorNamedCost(session,true)); 
            study.AfterOperatingCosts.Objects[0].Cost.Reset(15000, 15000, 20000);

            // The single after schedule uses 100 per time point, the same as the second current
            // schedule, so against the current side it removes only the first schedule's 50 per
            // time point.
            study.AfterLumpyCosts.Add(new ChangeEvaluatorLumpyCashflowSchedule(session,true)); 
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.AfterLumpyCosts.Objects[0], 25);
            foreach (TimeRate c in study.AfterLumpyCosts.Objects[0].Cashflows)
            {
                c.Rate.Reset(c.TimePoint * 100);
            }

            study.RequiredPaybackPeriod = 24.0;


            study.SetLoaded(false);

            return study;
        }

        /// <summary>
        /// Passenger-door study: risks are off, and the nested initializer Cost1 = { CostType = ...
        /// } sets CostType on the existing Cost1 object rather than replacing it, so Cost1 becomes
        /// periodic and its values come from Cost1Lumpy.
        /// </summary>
        public static ChangeEvaluatorStudy GetQuanoVanExampleStudyWithLumpy(Session session)
        {
            //Base case values
            ChangeEvaluatorStudy study = new ChangeEvaluatorStudy(session, true)
            {
                PlannedTaskID = "GetQuanoVanExampleStudyWithLumpy",
                DiscountRatePercentPerYear = 3.5,
                Objective = ChangeEvaluatorObjectiveEnum.BusinessJustification,
                IsStudyChangesOperatingCosts = true,
                IsStudyChangesOperatingCostsDiscrete = true,
                IsStudyChangesRisk = false,
                IsStudyChangesCurrentRisk1 = false,
                IsStudyChangesAfterRisk1 = false,
                IsStudyChangesCurrentRisk2 = false,
                IsStudyChangesCurrentRisk3 = false,
                IsStudyChangesAfterRisk2 = false,
                IsStudyChangesAfterRisk3 = false,
                Cost1 = { CostType = CostsTypeEnum.Periodic }
            };


            //Asset Development Costs

            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.Cost1Lumpy, 5);
            // Rows 0 and 1 get 50 each; rows 2 to 5 keep whatever SynchLumpyRowPeriods gave them.
            study.Cost1Lumpy.Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 0).Rate.Reset(50);
            study.Cost1Lumpy.Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 1).Rate.Reset(50);

            // Downtime is zeroed so it adds nothing to the cost of change.
            study.DowntimeCost.UseDefaultRate = false;
            study.DowntimeCost.Duration.Reset(0);
            study.DowntimeCost.Rate.Reset(0);

            //Benefits
            study.CurrentLumpyCosts.Add(new ChangeEvaluatorLumpyCashflowSchedule(session,true)); 
            // Six schedules are added, then each is sized with 5, which must yield rows for time
            // points 0 to 5 since all six are read below.
            study.CurrentLumpyCosts.Add(new ChangeEvaluatorLumpyCashflowSchedule(session,true));
            study.CurrentLumpyCosts.Add(new ChangeEvaluatorLumpyCashflowSchedule(session,true));
            study.CurrentLumpyCosts.Add(new ChangeEvaluatorLumpyCashflowSchedule(session,true));
            study.CurrentLumpyCosts.Add(new ChangeEvaluatorLumpyCashflowSchedule(session,true));
            study.CurrentLumpyCosts.Add(new ChangeEvaluatorLumpyCashflowSchedule(session,true));
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.CurrentLumpyCosts.Objects[0], 5);
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.CurrentLumpyCosts.Objects[1], 5);
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.CurrentLumpyCosts.Objects[2], 5);
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.CurrentLumpyCosts.Objects[3], 5);
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.CurrentLumpyCosts.Objects[4], 5);
            ChangeEvaluatorStudy.SynchLumpyRowPeriods(study.CurrentLumpyCosts.Objects[5], 5);

            study.CurrentLumpyCosts.Objects[0].Description = "Maintenance cost increase"; 
            study.CurrentLumpyCosts.Objects[1].Description = "Operating cost reduction";
            study.CurrentLumpyCosts.Objects[2].Description = "Induced revenue";
            study.CurrentLumpyCosts.Objects[3].Description = "LCH due to infant mortality";
            study.CurrentLumpyCosts.Objects[4].Description = "LCH due to more reliable service";
            study.CurrentLumpyCosts.Objects[5].Description = "Journey time benefit";

            // Only the last three schedules are flagged IsBCR.
            study.CurrentLumpyCosts.Objects[0].IsBCR = false;
            study.CurrentLumpyCosts.Objects[1].IsBCR = false;
            study.CurrentLumpyCosts.Objects[2].IsBCR = false;
            study.CurrentLumpyCosts.Objects[3].IsBCR = true;
            study.CurrentLumpyCosts.Objects[4].IsBCR = true;
            study.CurrentLumpyCosts.Objects[5].IsBCR = true;

            // Each row is set by its own First lookup over Cashflows, so a missing time point
            // throws. Negative rates appear only in schedules 0 and 3.
            study.CurrentLumpyCosts.Objects[0].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 0).Rate.Reset(0);
            study.CurrentLumpyCosts.Objects[0].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 1).Rate.Reset(-5);
            study.CurrentLumpyCosts.Objects[0].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 2).Rate.Reset(-10);
            study.CurrentLumpyCosts.Objects[0].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 3).Rate.Reset(-20);
            study.CurrentLumpyCosts.Objects[0].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 4).Rate.Reset(-10);
            study.CurrentLumpyCosts.Objects[0].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 5).Rate.Reset(-20);

            study.CurrentLumpyCosts.Objects[1].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 0).Rate.Reset(0);
            study.CurrentLumpyCosts.Objects[1].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 1).Rate.Reset(10);
            study.CurrentLumpyCosts.Objects[1].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 2).Rate.Reset(20);
            study.CurrentLumpyCosts.Objects[1].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 3).Rate.Reset(20);
            study.CurrentLumpyCosts.Objects[1].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 4).Rate.Reset(20);
            study.CurrentLumpyCosts.Objects[1].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 5).Rate.Reset(20);

            study.CurrentLumpyCosts.Objects[2].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 0).Rate.Reset(0);
            study.CurrentLumpyCosts.Objects[2].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 1).Rate.Reset(3.5);
            study.CurrentLumpyCosts.Objects[2].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 2).Rate.Reset(7);
            study.CurrentLumpyCosts.Objects[2].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 3).Rate.Reset(9);
            study.CurrentLumpyCosts.Objects[2].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 4).Rate.Reset(10);
            study.CurrentLumpyCosts.Objects[2].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 5).Rate.Reset(10);

            study.CurrentLumpyCosts.Objects[3].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 0).Rate.Reset(0);
            study.CurrentLumpyCosts.Objects[3].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 1).Rate.Reset(-5);
            study.CurrentLumpyCosts.Objects[3].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 2).Rate.Reset(0);
            study.CurrentLumpyCosts.Objects[3].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 3).Rate.Reset(0);
            study.CurrentLumpyCosts.Objects[3].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 4).Rate.Reset(0);
            study.CurrentLumpyCosts.Objects[3].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 5).Rate.Reset(0);

            study.CurrentLumpyCosts.Objects[4].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 0).Rate.Reset(0);
            study.CurrentLumpyCosts.Objects[4].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 1).Rate.Reset(2.5);
            study.CurrentLumpyCosts.Objects[4].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 2).Rate.Reset(5);
            study.CurrentLumpyCosts.Objects[4].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 3).Rate.Reset(5);
            study.CurrentLumpyCosts.Objects[4].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 4).Rate.Reset(5);
            study.CurrentLumpyCosts.Objects[4].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 5).Rate.Reset(5);

            study.CurrentLumpyCosts.Objects[5].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 0).Rate.Reset(0);
            study.CurrentLumpyCosts.Objects[5].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 1).Rate.Reset(20);
            study.CurrentLumpyCosts.Objects[5].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 2).Rate.Reset(40);
            study.CurrentLumpyCosts.Objects[5].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 3).Rate.Reset(40);
            study.CurrentLumpyCosts.Objects[5].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 4).Rate.Reset(40);
            study.CurrentLumpyCosts.Objects[5].Cashflows.First(c => Convert.ToInt16(c.TimePoint) == 5).Rate.Reset(40);

            study.RequiredPaybackPeriod = 24.0;

            study.SetLoaded(false);

            return study;
        }

        /// <summary>
        /// Three-point version of the control-system study whose middle value is the midpoint of
        /// low and high, e.g. Cost1 (30500 + 41000) / 2 = 35750; its expected values are in
        /// GetReplaceControlSystemExampleStudyExpectedResultsSensitive.
        /// </summary>
        public static ChangeEvaluatorStudy GetReplaceControlSystemExampleStudySensitive(Session session)
        {
            //Base case values
            ChangeEvaluatorStudy study = new ChangeEvaluatorStudy(session, true)
            {
                PlannedTaskID = "GetReplaceControlSystemExampleStudySensitive",
                DiscountRatePercentPerYear = 7.5,
                Objective = ChangeEvaluatorObjectiveEnum.BusinessJustification,
                IsStudyChangesOperatingCosts = true,
                IsStudyChangesRisk = true,
                IsStudyChangesCurrentRisk1 = true,
                IsStudyChangesAfterRisk1 = true,
                IsStudyChangesCurrentRisk2 = false,
                IsStudyChangesCurrentRisk3 = false,
                IsStudyChangesAfterRisk2 = false,
                IsStudyChangesAfterRisk3 = false
            };

            //Asset Development Costs
            study.Cost1.Reset(30500.0, 35750, 41000);
            // Slot by slot, cost of change is Cost1 + Cost2 + Cost3 + duration × rate: middle
            // 35750 + 3500 + 350 + 95000 = 134600, high 41000 + 4000 + 400 + 150000 = 195400.
            study.Cost2.Reset(3000, 3500, 4000);
            study.Cost3.Reset(300, 350, 400);

            study.DowntimeCost.UseDefaultRate = false;
            study.DowntimeCost.Duration.Reset(1, 1, 1);
            study.DowntimeCost.Rate.Reset(40000, 95000, 150000);

            //CURRENT RISK
            study.CurrentRisk1.Cost1.Reset(110, 150, 190);
            study.CurrentRisk1.Cost2.Reset(0.0);
            study.CurrentRisk1.Cost3.Reset(0.0);

            study.CurrentRisk1.DowntimeCost.UseDefaultRate = false;
            study.CurrentRisk1.DowntimeCost.Duration.Reset(1.0, 1, 1);
            study.CurrentRisk1.DowntimeCost.Rate.Reset(40000, 95000, 150000);

            // Middle current risked cost: (150 + 1 × 95000) × 1.5 = 142725; high: (190 + 150000) ×
            // 2 = 300380.
            study.CurrentRisk1.Frequency.Reset(1.0, 1.5, 2.0);

            //CURRENT OPERATING COSTS
            study.CurrentOperatingCosts.Add(new ChangeEvaluatorNamedCost(session, true));
            study.CurrentOperatingCosts.Objects[0].Cost.Reset(20000, 22500, 25000);

            //AFTER Risk
            study.AfterRisk1.Cost1.Reset(685, 795, 905);
            study.AfterRisk1.Cost2.Reset(0.0);
            study.AfterRisk1.Cost3.Reset(0.0);

            study.AfterRisk1.DowntimeCost.UseDefaultRate = false;
            study.AfterRisk1.DowntimeCost.Duration.Reset(1.0, 1, 1);
            study.AfterRisk1.DowntimeCost.Rate.Reset(4000, 9500, 15000);

            // Middle after risked cost: (795 + 9500) × 0.75 = 7721.25; high: (905 + 15000) × 1 =
            // 15905.
            study.AfterRisk1.Frequency.Reset(0.5, 0.75, 1.0);

            //AFTER OPERATING COSTS
            study.AfterOperatingCosts.Add(new ChangeEvaluatorNamedCost(session, true));
            study.AfterOperatingCosts.Objects[0].Cost.Reset(15000, 17500, 20000);

            study.RequiredPaybackPeriod = 24.0;

            study.SetLoaded(false);

            return study;
        }

        /// <summary>
        /// The study used by GetReplaceControlSystemExampleDecision; it adds offsets, risk names,
        /// spread downtime durations and a benefits-realisation confidence.
        /// </summary>
        public static ChangeEvaluatorStudy GetReplaceControlSystemExampleStudySensitiveUpdated(Session session)
        {
            //Base case values
            ChangeEvaluatorStudy study = new ChangeEvaluatorStudy(session, true)
            {
                DiscountRatePercentPerYear = 7.5,
                Objective = ChangeEvaluatorObjectiveEnum.BusinessJustification,
                IsStudyChangesOperatingCosts = true,
                IsStudyChangesRisk = true,
                IsStudyChangesCurrentRisk1 = true,
                IsStudyChangesAfterRisk1 = true,
                IsStudyChangesCurrentRisk2 = false,
                IsStudyChangesCurrentRisk3 = false,
                IsStudyChangesAfterRisk2 = false,
                IsStudyChangesAfterRisk3 = false
            };

            //Asset Development Costs
            study.Cost1.Reset(500.0, 700, 900);
            // Cost1 sits at offset 0, while Cost2 and the downtime cost share offset 6;
            // Cost3Offset is not set here.
            study.Cost1Offset = 0.0;
            study.Cost2.Reset(20000, 22000, 25000);
            study.Cost2Offset = 6;
            study.Cost3.Reset(300, 350, 400);

            study.DowntimeCost.UseDefaultRate = false;
            study.DowntimeCost.Duration.Reset(1, 1, 1);
            study.DowntimeCost.Rate.Reset(40000, 95000, 150000);
            study.DowntimeCostOffset = 6;

            //CURRENT RISK
            study.CurrentRisk1.Name = "Minor trips";
            study.CurrentRisk1.Frequency.Reset(1.0, 1.5, 2.0);
            study.CurrentRisk1.Cost1.Reset(110, 150, 190);
            study.CurrentRisk1.Cost2.Reset(0.0);
            study.CurrentRisk1.Cost3.Reset(0.0);            
            study.CurrentRisk1.DowntimeCost.UseDefaultRate = false;
            // Durations now spread from 0.25 to 1.0, unlike the fixed duration of 1 in the other
            // control-system studies.
            study.CurrentRisk1.DowntimeCost.Duration.Reset(0.25, 0.5, 1.0);
            study.CurrentRisk1.DowntimeCost.Rate.Reset(40000, 95000, 150000);

            //CURRENT OPERATING COSTS
            study.CurrentOperatingCosts.Add(new ChangeEvaluatorNamedCost(session, true));
            study.CurrentOperatingCosts.Objects[0].Cost.Reset(20000, 22500, 25000);

            //AFTER Risk
            study.AfterRisk1.Name = "Minor trips";
            // The after risk repeats the current risk's costs, durations and rates, so the only
            // risk difference between the two sides is frequency: 0.25 to 1.0 after versus 1.0 to
            // 2.0 now.
            study.AfterRisk1.Frequency.Reset(0.25, 0.5, 1.0);
            study.AfterRisk1.Cost1.Reset(110, 150, 190);
            study.AfterRisk1.Cost2.Reset(0.0);
            study.AfterRisk1.Cost3.Reset(0.0);
            study.AfterRisk1.DowntimeCost.UseDefaultRate = false;
            study.AfterRisk1.DowntimeCost.Duration.Reset(0.25, 0.5, 1.0);
            study.AfterRisk1.DowntimeCost.Rate.Reset(40000, 95000, 150000);

            //AFTER OPERATING COSTS
            study.AfterOperatingCosts.Add(new ChangeEvaluatorNamedCost(session, true));
            study.AfterOperatingCosts.Objects[0].Cost.Reset(17000, 20000, 22000);

            study.RequiredPaybackPeriod = 24.0;
            // Confidence in benefits realisation is set only in this study.
            study.ConfidenceInBenefitsRealisationPercent.Reset(90);
            study.SetLoaded(false);

            return study;
        }

        /// <summary>
        /// Same first values as GetReplaceControlSystemExampleStudy but with a current-risk
        /// frequency of 2, offsets for each cost part, performance marked unchanged, a 20-year
        /// benefits horizon and a benefits delay; expected values are in
        /// GetReplaceControlSystemExampleStudyModifiedExpectedResults.
        /// </summary>
        public static ChangeEvaluatorStudy GetReplaceControlSystemExampleModifiedStudy(Session session)
        {
            //Base case values
            ChangeEvaluatorStudy study = new ChangeEvaluatorStudy(session, true)
            {
                DiscountRatePercentPerYear = 7.5,
                Objective = ChangeEvaluatorObjectiveEnum.BusinessJustification,
                IsStudyChangesOperatingCosts = true,
                IsStudyChangesRisk = true,
                IsStudyChangesPerformance = false,
                IsStudyChangesCurrentRisk1 = true,
                IsStudyChangesAfterRisk1 = true,
                IsStudyChangesCurrentRisk2 = false,
                IsStudyChangesCurrentRisk3 = false,
                IsStudyChangesAfterRisk2 = false,
                IsStudyChangesAfterRisk3 = false
            };

            //Asset Development Costs
            study.Cost1.Reset(30500.0, 30500, 41000);
            study.Cost2.Reset(3000, 3000, 4000);
            study.Cost3.Reset(300, 300, 400);

            study.DowntimeCost.UseDefaultRate = false;
            study.DowntimeCost.Duration.Reset(1, 1, 1);
            study.DowntimeCost.Rate.Reset(40000, 40000, 150000);

            study.DowntimeUnit = DowntimeUnitEnum.Hour;

            // The four cost parts sit at offsets 0 to 3; the expected CostOfChange stays 73800,
            // the plain sum.
            study.Cost1Offset = 0;
            study.Cost2Offset = 1;
            study.Cost3Offset = 2;
            study.DowntimeCostOffset = 3;

            //CURRENT RISK
            study.CurrentRisk1.Cost1.Reset(110, 110, 190);
            study.CurrentRisk1.Cost2.Reset(0.0);
            study.CurrentRisk1.Cost3.Reset(0.0);

            study.CurrentRisk1.DowntimeCost.UseDefaultRate = false;
            study.CurrentRisk1.DowntimeCost.Duration.Reset(1.0, 1, 1);
            study.CurrentRisk1.DowntimeCost.Rate.Reset(40000, 40000, 150000);

            // A frequency of 2 in every slot doubles the current risked cost: (110 + 1 × 40000) ×
            // 2 = 80220.
            study.CurrentRisk1.Frequency.Reset(2.0, 2, 2);

            //CURRENT OPERATING COSTS
            study.CurrentOperatingCosts.Add(new ChangeEvaluatorNamedCost(session,true));
            study.CurrentOperatingCosts.Objects[0].Cost.Reset(20000, 20000, 25000);

            //AFTER Risk
            study.AfterRisk1.Cost1.Reset(685, 685, 905);
            study.AfterRisk1.Cost2.Reset(0.0);
            study.AfterRisk1.Cost3.Reset(0.0);

            study.AfterRisk1.DowntimeCost.UseDefaultRate = false;
            study.AfterRisk1.DowntimeCost.Duration.Reset(1.0, 1, 1);
            study.AfterRisk1.DowntimeCost.Rate.Reset(4000, 4000, 15000);

            study.AfterRisk1.Frequency.Reset(0.5, 0.5, 1.0);

            //AFTER OPERATING COSTS
            study.AfterOperatingCosts.Add(new ChangeEvaluatorNamedCost(session,true));
            study.AfterOperatingCosts.Objects[0].Cost.Reset(15000, 15000, 20000);

            study.RequiredPaybackPeriod = 24.0;
            study.BenefitsHorizon = 20;
            // BenefitsHorizonCashflow and BenefitsDelay are set only in this study.
            study.BenefitsHorizonCashflow.Reset(9999);
            study.BenefitsDelay.Reset(5.0);
            study.SetLoaded(false);

            return study;
        }

		/// <summary>
		/// Single-value expectations for GetReplaceControlSystemExampleStudy, held in a
		/// ChangeEvaluatorResultsCalc that needs no session.
		/// </summary>
		internal static ChangeEvaluatorResultsCalc GetReplaceControlSystemExampleStudyExpectedResults()
		{
			ChangeEvaluatorResultsCalc results = new ChangeEvaluatorResultsCalc();

			//Level 2
			results.CurrentOperatingCostsTotal = 20000;
			// 110 + 1 × 40000 at frequency 1.
			results.CurrentRiskedCostsTotal = 40110;
			//Level 3
			results.AfterOperatingCostsTotal = 15000;
			results.AfterRiskedCostsTotal = 2342.5;
			//Level 4
			results.CostOfChange = 73800;
			// Benefits are current minus after totals: (20000 + 40110) − (15000 + 2342.5) =
			// 42767.5.
			results.BenefitsOfChangeTotal = 42767.5;
			results.PerformanceImprovement = 0.0;

			// Equal to BenefitsOfChangeTotal because PerformanceImprovement is 0.
			results.TotalBenefit = 42767.5;

			//Financial
			results.NPV = 515779.1687219371;
			results.DiscountedPaybackPeriod = 23;

			//Define possible non-fin Benefits
			results.PremiumPaidForSafety = 0.0;

			//Define EAC results
			results.EAC = 38683.43765414528;

			//IRR
			results.IRR = 76.11;

			return results;
        }

        /// <summary>
        /// Three-slot expectations for GetSimpleExampleStudy; each slot pairs with the matching
        /// slot of Cost1 (500, 1000, 2000).
        /// </summary>
        public static ChangeEvaluatorResults GetSimpleExampleStudyExpectedResults(Session session)
        {
            ChangeEvaluatorResults results = new ChangeEvaluatorResults(session, true);

            results.CurrentOperatingCostsTotal.Reset(200);
            results.AfterOperatingCostsTotal.Reset(100);

            results.CostOfChange.Reset(
                500,
                1000,
                2000
                );
            // Each slot is the negated cost of change.
            results.CostOfChangeNPV.Reset(
                -500,
                -1000,
                -2000
                );


            // 200 current minus 100 after operating cost.
            results.BenefitsOfChange.Reset(100);
            results.BenefitsOfChangeCustomCost.Reset(0);
            results.PerformanceImprovement.Reset(0);
            results.TotalBenefit.Reset(100);
            results.TotalBenefitCustomCost.Reset(0);

            // Every slot is the same present value of benefits minus that slot's cost: 724.6168875
            // − 500 = 224.6168875, − 1000 = −275.3831125, − 2000 = −1275.383112.
            results.NPV.Reset(
                224.6168875,
                -275.3831125,
                -1275.383112
                );

            // double.MaxValue marks the two slots where NPV is negative.
            results.DiscountedPaybackPeriod.Reset(
                74,
                double.MaxValue,
                double.MaxValue
                );
            // EAC is the same multiple of NPV in every slot: 31.9804 / 224.6169 ≈ 0.1424 and
            // −39.2084 / −275.3831 ≈ 0.1424.
            results.EAC.Reset(
                31.98039151557961,
                -39.20835984810275,
                -181.58586257546744
                );
            // IRR is 0 in the slots with negative NPV.
            results.IRR.Reset(
                17,
                0,
                0
                );
            // Profitability index is (NPV + cost) / cost: 724.6168875 / 500 = 1.449233775, / 1000
            // = 0.7246168875, / 2000 = 0.36230844375.
            results.ProfitabilityIndex.Reset(
                1.449233775,
                0.7246168875,
                0.36230844375
                );

            return results;
        }

        /// <summary>
        /// Three-slot expectations for GetReplaceControlSystemExampleStudySensitive; the first slot
        /// repeats the single values of GetReplaceControlSystemExampleStudyExpectedResults.
        /// </summary>
        public static ChangeEvaluatorResults GetReplaceControlSystemExampleStudyExpectedResultsSensitive(Session session)
        {
            ChangeEvaluatorResults results = new ChangeEvaluatorResults(session, true);

            results.CurrentOperatingCostsTotal.Reset(20000,22500,25000);
            // Low (110 + 40000) × 1 = 40110, middle (150 + 95000) × 1.5 = 142725, high (190 +
            // 150000) × 2 = 300380.
            results.CurrentRiskedCostsTotal.Reset(
                40110,
                142725,
                300380
                );
            results.AfterOperatingCostsTotal.Reset(15000,17500,20000);
            results.AfterRiskedCostsTotal.Reset(
                2342.5,
                7721.25,
                15905
                );
            results.CostOfChange.Reset(
                73800,
                134600,
                195400
                );
            // Middle slot: (22500 + 142725) − (17500 + 7721.25) = 140003.75; high: (25000 +
            // 300380) − (20000 + 15905) = 289475.
            results.BenefitsOfChange.Reset(
                42767.5,
                140003.75,
                289475
                );
            results.BenefitsOfChangeCustomCost.Reset(0);
            results.PerformanceImprovement.Reset(0);
            results.TotalBenefit.Reset(
                42767.5,
                140003.75,
                289475
                );
            results.TotalBenefitCustomCost.Reset(0);


            // NPV runs from highest to lowest while costs rise, and slot by slot it is paired with
            // CostOfChange through the profitability index below.
            results.NPV.Reset(
                3916810,
                1795447,
                394179
                );

            results.DiscountedPaybackPeriod.Reset(
                4,
                12,
                67
                );
            // Only the third slot has a nonzero premium.
            results.PremiumPaidForSafety.Reset(0,0,-116003);
            // Each slot is about 0.075 × NPV, e.g. 3916810 × 0.075 ≈ 293760.8.
            results.EAC.Reset(
                293760.779270093,
                134658.541608033,
                29563.4376541453
                );
            results.IRR.Reset(
                2878,
                171,
                24
                );
            // Again (NPV + cost) / cost: 1 + 3916810 / 73800 ≈ 54.0733, 1 + 1795447 / 134600 ≈
            // 14.3391, 1 + 394179 / 195400 ≈ 3.0173.
            results.ProfitabilityIndex.Reset(
                54.0733115212454,
                14.339132402975,
                3.01729359632516
                );

            return results;
        }

		/// <summary>
		/// Single-value expectations for GetReplaceControlSystemExampleModifiedStudy; only the risk
		/// frequency differs from the base inputs, so cost and after totals match
		/// GetReplaceControlSystemExampleStudyExpectedResults.
		/// </summary>
		internal static ChangeEvaluatorResultsCalc GetReplaceControlSystemExampleStudyModifiedExpectedResults()
		{
			ChangeEvaluatorResultsCalc results = new ChangeEvaluatorResultsCalc();

			//Level 2
			results.CurrentOperatingCostsTotal = 20000;
			// (110 + 1 × 40000) × frequency 2 = 80220.
			results.CurrentRiskedCostsTotal = 80220;
			//Level 3
			results.AfterOperatingCostsTotal = 15000;
			results.AfterRiskedCostsTotal = 2342.5;
			//Level 4
			results.CostOfChange = 73800;
			// (20000 + 80220) − (15000 + 2342.5) = 82877.5.
			results.BenefitsOfChangeTotal = 82877.5;

			results.TotalBenefit = 82877.5;

			// Zero, since the modified study does not set IsStudyChangesOperatingCostsDiscrete.
			results.AverageDiscreteBenefit = 0;

			//Financial
			results.NPV = 749071.709949559;
			results.DiscountedPaybackPeriod = 20;

			//Define possible non-fin Benefits
			results.PremiumPaidForSafety = 0.0;

			//Define EAC results
			results.EAC = 73478.0857187303;

            //IRR
            results.IRR = 108.72;

			return results;
		}
	}
}
