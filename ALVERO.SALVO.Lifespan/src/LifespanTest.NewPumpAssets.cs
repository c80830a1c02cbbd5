/*
 * Fills a caller-supplied LifespanCyclicAsset with one of two fixed pump data sets, one per
 * method, and returns nothing; every result arrives by changing the asset. Each method sets
 * interval and calculation settings, local direct and penalty costs and the cashflow flags. It
 * then fills the first UnplannedReplace and PatchContinue entries and adds new failure modes and
 * cashflow schedules built in the asset's own Session. The first method usually passes more values
 * to a Reset call than the second does for the same field. The second also switches on constraints
 * and Shine and sets a random fail rate.
 */
using System;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Lifespan
{
	public static partial class LifespanTest
	{
		#region test
		/// <summary>
		/// Relies on the asset already having at least one PatchContinues and UnplannedReplaces
		/// entry, three VaryingRates per penalty cost, three smooth Cashflows per new schedule and
		/// Pattern entries up to index 2, since it indexes them directly. Calling it twice on one
		/// asset adds a second set of failure modes and schedules, because these are added to
		/// collections each time.
		/// </summary>
		public static void SetLifespanNewAssetPumpASensitive(LifespanCyclicAsset newAsset)
		{

			newAsset.MaxInterval = 15;
			newAsset.PreferredIntervalForShine = 14;

			newAsset.CurrentInterval = 4;

			#region Local Costs

			#region Direct Costs

			// Direct cost uses the LumpSum type and gives its amount as three ascending values
			// through Cost.Reset. The second method instead calls Reset on DirectCosts itself with
			// one amount.
			newAsset.DirectCosts.CostType = CostsTypeEnum.LumpSum;
			newAsset.DirectCosts.Cost.Reset(4567, 10000, 14567);

			#endregion Direct Costs

			#region Penalty Costs

			// The first arguments of the three varying rates, 90, 9 and 1, add up to 100; the
			// second pump's asset-level penalties use the same split.
			newAsset.PenaltyCosts.CostType = CostsTypeEnum.Varying;
			newAsset.PenaltyCosts.VaryingRates[0].Reset(90, 0, 0, 11);
			newAsset.PenaltyCosts.VaryingRates[1].Reset(9, 456, 1000, 1456);
			newAsset.PenaltyCosts.VaryingRates[2].Reset(1, 6789, 10000, 16789);

			#endregion Penalty Costs

			#endregion Local Costs

			newAsset.HasFallingPerformanceCashflows = true;
			newAsset.HasLumpyCashflows = true;
			newAsset.HasReliabilityCashflows = true;
			newAsset.HasSmoothOperatingCashflows = true;

			// Both failure modes are built in the asset's Session, as XPO needs objects held in
			// one another's collections to share a session. They differ in their text and in the
			// final flag: false for the seal, true for the pump.
			FailureMode fm = new FailureMode(newAsset.Session, "Seal Failure", "Replace seal", false);
			FailureMode fm2 = new FailureMode(newAsset.Session, "Foreign objects", "Replace pump", true);

			// The seal failure goes only to the first PatchContinues entry and the foreign-object
			// failure only to the first UnplannedReplaces entry.
			newAsset.PatchContinues[0].FailureModes.Add(fm);
			newAsset.UnplannedReplaces[0].FailureModes.Add(fm2);

			UnplannedReplace ur = newAsset.UnplannedReplaces[0];
			ur.BurnInPerenctage.Reset(0.9, 1, 1.1);
			ur.BurnInTime = 0.1;
			ur.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
			ur.PercentFailBeforeDeteriorationStart.Reset(7.8, 10, 11.2);
			ur.AgeRelatedDeteriorationStartPeriod.Reset(7, 8, 9);
			ur.AgeRelatedDeteriorationPercentFail.Reset(88, 90, 92);
			ur.AgeRelatedDeteriorationByPeriod.Reset(13, 15, 17);

			#region Local Costs

			ur.DirectCosts.CostType = CostsTypeEnum.LumpSum;
			ur.DirectCosts.Cost.Reset(6767, 10000, 16767);

			#region Penalty Costs

			// These per-occasion rates split 90, 10 and 0 by first argument, again 100 in total.
			// The zero-weighted third entry still gets 1233 as its last value.
			ur.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
			ur.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 565, 1000, 1565);
			ur.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 8889, 10000, 18889);
			ur.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0, 0, 1233);

			#endregion Penalty Costs
			#endregion Local Costs 

			PatchContinue pc = newAsset.PatchContinues[0];
			pc.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
			pc.InitialReplacementNumberPerOccasion.Reset(0.09, 0.1, 0.16);
			pc.InitialReplacementPeriod.Reset(1, 1, 1);
			// The first two values give the ranges 1 to 5, 5 to 10 and 10 to 15, so neighbouring
			// ranges share a boundary and the last ends at 15, the MaxInterval value. The other
			// three values rise from one range to the next.
			pc.TimePeriodRate1.Reset(1, 5, 1.4, 1.5, 1.6);
			pc.TimePeriodRate2.Reset(5, 10, 1.9, 2, 2.1);
			pc.TimePeriodRate3.Reset(10, 15, 2.9, 3, 3.1);
			pc.StraightLine = false;

			#region Local Costs

			pc.DirectCosts.CostType = CostsTypeEnum.LumpSum;
			pc.DirectCosts.Cost.Reset(649, 750, 851);

			#region Penalty Costs

			pc.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
			pc.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 123, 1000, 1123);
			pc.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 8877, 10000, 18877);
			pc.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0, 0, 99);

			#endregion Penalty Costs

			#endregion Local Costs

			#region Smooth Operating Cashflows

			// A schedule joins the asset only when added to SmoothCashflowSchedules. Reusing ns
			// for the second schedule afterwards leaves the first one in the collection.
			SmoothCashflowSchedule ns = new SmoothCashflowSchedule(newAsset.Session, true);
			ns.Description = "Lubrication";
			ns.Cashflows[0].Reset(0, 299, 300, 311);
			ns.Cashflows[1].Reset(5, 321, 330, 349);
			// Lubrication resets its third entry to zeros, while Service gives values to all three
			// entries at 0, 5 and 10. StraightLine is true here and false for Service.
			ns.Cashflows[2].Reset(0, 0);
			ns.StraightLine = true;

			newAsset.SmoothCashflowSchedules.Add(ns);

			ns = new SmoothCashflowSchedule(newAsset.Session, true);
			ns.Description = "Service";
			ns.Cashflows[0].Reset(0, 487, 500, 523);
			ns.Cashflows[1].Reset(5, 538, 600, 734);
			ns.Cashflows[2].Reset(10, 673, 750, 842);
			ns.StraightLine = false;

			newAsset.SmoothCashflowSchedules.Add(ns);

			#endregion Smooth Operating Cashflows

			#region Lumpy Cashflows

			// The seal-change schedule holds 21 entries for 0 to 20, each built as n, amount, n +
			// 1. Only 3, 6, 9 and 12 carry 750, so the amounts total 4 × 750 = 3000.
			LumpyCashflowSchedule ls = new LumpyCashflowSchedule(newAsset.Session, true);
			ls.Description = "Seal Change";

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 0, 0, 1));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 1, 0, 2));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 2, 0, 3));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 3, 750, 4));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 4, 0, 5));

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 5, 0, 6));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 6, 750, 7));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 7, 0, 8));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 8, 0, 9));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 9, 750, 10));

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 10, 0, 11));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 11, 0, 12));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 12, 750, 13));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 13, 0, 14));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 14, 0, 15));

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 15, 0, 16));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 16, 0, 17));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 17, 0, 18));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 18, 0, 19));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 19, 0, 20));

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 20, 0, 21));

			newAsset.LumpyCashflows.Add(ls);

			#endregion Lumpy Cashflows

			#region Falling Performance

			newAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Dollar;

			// cash flow schedule
			newAsset.FallingPerformance.Pattern[1].Reset(5, 0.88, 1.0, 1.22);
			// Pattern entry 0 is not set here, so it keeps whatever the asset already holds.
			// Entries 1 and 2 take 5 and 10 as their first values, and the values after those
			// rise.
			newAsset.FallingPerformance.Pattern[2].Reset(10, 4.77, 5.0, 6.68);

			newAsset.FallingPerformance.ValuePerPeriod.Reset(88888, 100000, 188888);

			#endregion Falling Performance

			// The calculation start of 4 matches the CurrentInterval set above.
			newAsset.CalculateStartPeriod = 4;
			newAsset.CalculateInterval = 2;
		}
		#endregion test

		#region DummyData 3

		/// <summary>
		/// Fills the second pump with mostly one value per Reset call and keeps the same indexing
		/// reliance as the first method. Unlike the first, it switches on HasConstraints and
		/// HasShine and sets RandomFailRatePerPeriod.
		/// </summary>
		public static void SetLifespanNewAssetPumpB(LifespanCyclicAsset newAsset)
		{
			#region Time Course Parameters

			newAsset.MaxInterval = 15;
			newAsset.PreferredIntervalForShine = 14;

			// current interval
			newAsset.CurrentInterval = 4;

			#endregion Time Course Parameters

			#region Local Costs

			#region Direct Costs

			newAsset.DirectCosts.CostType = CostsTypeEnum.LumpSum;
			newAsset.DirectCosts.Reset(15000);

			#endregion Direct Costs

			#region Penalty Costs

			// This uses the same 90, 9 and 1 split as the first pump, but each rate passes only
			// that share and one amount: 0, 1000 and 10000.
			newAsset.PenaltyCosts.CostType = CostsTypeEnum.Varying;
			newAsset.PenaltyCosts.VaryingRates[0].Reset(90, 0);
			newAsset.PenaltyCosts.VaryingRates[1].Reset(9, 1000);
			newAsset.PenaltyCosts.VaryingRates[2].Reset(1, 10000);

			#endregion Penalty Costs

			#endregion Local Costs

			newAsset.HasConstraints = true;
			newAsset.HasShine = true;

			newAsset.HasFallingPerformanceCashflows = true;
			newAsset.HasLumpyCashflows = true;
			newAsset.HasReliabilityCashflows = true;
			newAsset.HasSmoothOperatingCashflows = true;

			FailureMode fm = new FailureMode(newAsset.Session, "Seal Failure", "Replace seal", false);
			FailureMode fm2 = new FailureMode(newAsset.Session, "Foreign objects", "Replace pump", true);

			newAsset.PatchContinues[0].FailureModes.Add(fm);
			newAsset.UnplannedReplaces[0].FailureModes.Add(fm2);

			UnplannedReplace ur = newAsset.UnplannedReplaces[0];
			ur.BurnInPerenctage.Reset(1);
			ur.BurnInTime = 0.1;
			ur.UnplannedRiskType = BasicUnplannedReplace.RiskType.Cumulative;
			ur.PercentFailBeforeDeteriorationStart.Reset(5);
			ur.RandomFailRatePerPeriod.Reset(0.034369);
			// Deterioration starts from 12 here, later than the first pump's 7 to 9 spread, and
			// the by-period value is 20 against 13 to 17.
			ur.AgeRelatedDeteriorationStartPeriod.Reset(12);
			ur.AgeRelatedDeteriorationPercentFail.Reset(90);
			ur.AgeRelatedDeteriorationByPeriod.Reset(20);

			#region Local Costs

			ur.DirectCosts.CostType = CostsTypeEnum.LumpSum;
			ur.DirectCosts.Reset(15000);

			#region Penalty Costs

			ur.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
			ur.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
			ur.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
			ur.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

			#endregion Penalty Costs
			#endregion Local Costs 

			PatchContinue pc = newAsset.PatchContinues[0];
			pc.ContinueFailureType = ContinueFailuresType.ByFailuresInPeriods;
			pc.InitialReplacementNumberPerOccasion.Reset(.05);
			pc.InitialReplacementPeriod.Reset(1);
			// The ranges 1 to 5, 5 to 10 and 10 to 15 match the first pump, with one value each,
			// 1, 1.5 and 2, in place of triples.
			pc.TimePeriodRate1.Reset(1, 5, 1);
			pc.TimePeriodRate2.Reset(5, 10, 1.5);
			pc.TimePeriodRate3.Reset(10, 15, 2);
			pc.StraightLine = false;

			#region Local Costs

			pc.DirectCosts.CostType = CostsTypeEnum.LumpSum;
			pc.DirectCosts.Reset(1000);

			#region Penalty Costs

			pc.PerOccasionPenaltyCosts.CostType = CostsTypeEnum.Varying;
			pc.PerOccasionPenaltyCosts.VaryingRates[0].Reset(90, 1000);
			pc.PerOccasionPenaltyCosts.VaryingRates[1].Reset(10, 10000);
			pc.PerOccasionPenaltyCosts.VaryingRates[2].Reset(0, 0);

			#endregion Penalty Costs

			#endregion Local Costs

			#region Smooth Operating Cashflows

			SmoothCashflowSchedule ns = new SmoothCashflowSchedule(newAsset.Session, true);
			ns.Description = "Lubrication";
			ns.Cashflows[0].Reset(0, 300);
			ns.Cashflows[1].Reset(5, 330);
			ns.Cashflows[2].Reset(0,0);
			ns.StraightLine = true;

			newAsset.SmoothCashflowSchedules.Add(ns);

			ns = new SmoothCashflowSchedule(newAsset.Session, true);
			ns.Description = "Service";
			ns.Cashflows[0].Reset(0, 300);
			ns.Cashflows[1].Reset(5, 400);
			ns.Cashflows[2].Reset(10, 500);
			ns.StraightLine = false;

			newAsset.SmoothCashflowSchedules.Add(ns);

			#endregion Smooth Operating Cashflows

			#region Lumpy Cashflows

			// Here 1000 falls at 5, 10 and 15 among entries 0 to 20, totalling 3 × 1000 = 3000.
			// That is the first pump's total with a different spacing.
			LumpyCashflowSchedule ls = new LumpyCashflowSchedule(newAsset.Session, true);
			ls.Description = "Seal Change";

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 0, 0, 1));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 1, 0, 2));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 2, 0, 3));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 3, 0, 4));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 4, 0, 5));

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 5, 1000, 6));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 6, 0, 7));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 7, 0, 8));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 8, 0, 9));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 9, 0, 10));

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 10, 1000, 11));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 11, 0, 12));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 12, 0, 13));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 13, 0, 14));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 14, 0, 15));

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 15, 1000, 16));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 16, 0, 17));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 17, 0, 18));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 18, 0, 19));
			ls.Cashflows.Add(new TimeRate(newAsset.Session, 19, 0, 20));

			ls.Cashflows.Add(new TimeRate(newAsset.Session, 20, 0, 21));

			newAsset.LumpyCashflows.Add(ls);

			#endregion Lumpy Cashflows

			#region Falling Performance

			newAsset.FallingPerformance.SpareCapacityType = FallingPerformanceActuals.SpareCapacityFormatType.Dollar;

			// cash flow schedule
			newAsset.FallingPerformance.Pattern[1].Reset(10, 1);
			// Pattern entries 1 and 2 start at 10 and 17 here, against 5 and 10 for the first
			// pump, with 1 and 5 as their second values.
			newAsset.FallingPerformance.Pattern[2].Reset(17, 5);

			newAsset.FallingPerformance.ValuePerPeriod.Reset(100000);

			#endregion Falling Performance

			#region Calculate Lifespan Settings
			// The calculation start of 4 and interval of 2 are the same as the first pump's.
			newAsset.CalculateStartPeriod = 4;
			newAsset.CalculateInterval = 2;
			#endregion Calculate Lifespan Settings
		}

		#endregion DummyData 3
	}
}
