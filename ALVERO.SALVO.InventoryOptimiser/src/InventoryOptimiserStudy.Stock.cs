/*
 * Searches a one- or two-dimensional grid of stock-policy parameters and scores each point by
 * running a stock simulation, so a study can show candidate policies around the best one.
 * CalculateStockResultList drives the work: when automatic parameters are on, it repeatedly
 * evaluates a grid, asks InventoryOptimiserStockResults for the optimum, and widens, shifts or
 * narrows the grid through ResetStockSearchSpace. It then evaluates a final grid of 8 points per
 * axis and appends the study's current and predicted policies if the grid missed them. Each point
 * goes through CalculateForNumberOfStock, which builds demand and lead-time generators and cost
 * objects from the study and reseeds them with one shared seed. The search reads and writes the
 * study's Result1/Result2 start and step-size properties, so the final grid depends on where the
 * search left them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser.Calc;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.InventoryOptimiser
{
    public sealed partial class InventoryOptimiserStudy
    {
        /// <summary>
        /// Returns the final grid entries, then at most one entry for the current policy and one
        /// for the predicted policy, in that order. For ReorderCycle only result1 varies and
        /// result2 is passed as null; ReorderLevel and MinMax go through the default branches,
        /// which vary both values. The entries built during the automatic search are thrown away;
        /// only the final grid and the forced entries are returned.
        /// </summary>
        public List<InventoryOptimiserStockResultEntryBase> CalculateStockResultList(bool persistable, InventoryOptimiserDecision decision, SampleRangeValueType mode, bool includeNAResults = false)
        {
            // Accumulates over every search pass, so the optimum is picked from all points
            // evaluated so far, not only the latest grid.
            List<InventoryOptimiserStockResultEntryBase> results = new List<InventoryOptimiserStockResultEntryBase>();
            InventoryOptimiserStockResultEntryBase t = null;
            // Points per axis; the search uses 10, and the returned grid always uses 8.
            int numberOfNotations = 8;

            // Calibrate the asynch progress
            if (AsynchReportProgress != null)
            {
                // The maximum of 10 matches maxSearchIterations, and currentSearchIteration is
                // reported before it is incremented.
                AsynchReportProgress.SetMaxProgressNumber(10);
                AsynchReportProgress.ReportMajorStatusMessage(TranslationManager.GetTranslation("InventoryOptimiser.Misc.CalculatingAsynch.CalculatingStockTitle"));
            }

            // Extract the seed used by the simulations
            int seed;
            // A locked seed gives repeatable results between runs; otherwise TickCount gives a
            // different seed per run. Either way, every candidate in this call is simulated from
            // this same seed.
            if (decision.SimulationSeedType == InventoryOptimiserSimulationSeedEnum.Locked)
            {
                seed = InventoryOptimiserDefaultManager.EnterpriseDefaults.SimulationSeed;
            }
            else
            {
                seed = System.Environment.TickCount;
            }
            bool hasCurrentValuesBeenTested = false;
            bool hasPredictedValuesBeenTested = false;

            // Stored on the study because CalculateForNumberOfStock and the search logic read
            // StockPolicyType instead of the decision.
            StockPolicyType = decision.StockPolicyType;

            // Determine the search space
            if (ResultParamsAuto)
            {
                numberOfNotations = 10;
                // Sets the initial Result1/Result2 start and step sizes that the first pass reads.
                CalculateStockCalculationParameters(decision);

                bool isSearchComplete = false;
                bool hasInitialStepSizeBeenUsed = false;
                // The counter is reset to 1 once the first narrowing step happens, so up to 10
                // more passes may follow the initial widening phase.
                int maxSearchIterations = 10;
                int currentSearchIteration = 0;
                // Snapshot of the search space used by this pass; it is refreshed at the end of
                // every pass, and the no-optimum branch rebuilds from it.
                int startValue1 = Result1CalculationStart;
                int startValue2 = Result2CalculationStart;
                int stepSize1 = Result1CalculationStepSize;
                int stepSize2 = Result2CalculationStepSize;

                // Search until we have completely populated the result space
                while (!isSearchComplete && currentSearchIteration <= maxSearchIterations)
                {
                    if (AsynchReportProgress != null)
                    {
                        // Cancelling only marks the search complete; the rest of the pass,
                        // including the grid evaluation, still runs before the loop exits.
                        if (AsynchReportProgress.IsAsynchCancelled)
                        {
                            AsynchReportProgress.ReportMinorStatusMessage(TranslationManager.GetTranslation("General.Misc.CalculatingAsynch.Cancelling"));
                            isSearchComplete = true;
                        }
                        AsynchReportProgress.ReportTaskCalcProgress(currentSearchIteration);
                    }

                    currentSearchIteration++;

                    // Create a new coarse search space
                    switch (StockPolicyType)
                    {
                        case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                            // The loop covers start, start+step, and so on, for numberOfNotations
                            // points. With start 10, step 5 and 10 notations, it covers 10 to 55.
                            for (int result1 = Result1CalculationStart; result1 < Result1CalculationStart + (Result1CalculationStepSize * numberOfNotations); result1 += Result1CalculationStepSize)
                            {
                                // Skips values already simulated in an earlier pass, because
                                // overlapping grids would otherwise repeat the same simulation.
                                if (!results.Any(r => r.NumberOfResult1 == result1))
                                {
                                    // Entries judged N/A come back null and are not added.
                                    t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, result1, null, decision, mode, includeNAResults);
                                    if (t != null)
                                    {
                                        results.Add(t);
                                    }
                                }
                            }
                            break;
                        default:
                            for (int result1 = Result1CalculationStart; result1 < Result1CalculationStart + (Result1CalculationStepSize * numberOfNotations); result1 += Result1CalculationStepSize)
                            {
                                for (int result2 = Result2CalculationStart; result2 < Result2CalculationStart + (Result2CalculationStepSize * numberOfNotations); result2 += Result2CalculationStepSize)
                                {
                                    // Both values must match for a point to count as already
                                    // simulated.
                                    if (!results.Any(r => r.NumberOfResult1 == result1 && r.NumberOfResult2 == result2))
                                    {
                                        t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, result1, result2, decision, mode, includeNAResults);
                                        if (t != null)
                                        {
                                            results.Add(t);
                                        }
                                    }
                                }
                            }
                            break;
                    }

                    // Extract the optimum
                    t = null;
                    // Only the last argument differs between the policies: true when a second
                    // dimension is being searched.
                    if (StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                    {
                        t = InventoryOptimiserStockResults.GetOptimumEntry<InventoryOptimiserStockResultEntryBase>(results, ServiceLevelIsRequired, TargetServiceLevelPercent, false);
                    }
                    else
                    {
                        t = InventoryOptimiserStockResults.GetOptimumEntry<InventoryOptimiserStockResultEntryBase>(results, ServiceLevelIsRequired, TargetServiceLevelPercent, true);
                    }

                    // No point met the optimum criteria, for example when none reaches the
                    // required service level.
                    if (t == null)
                    {
                        if (!hasInitialStepSizeBeenUsed)
                        {
                            // Widens the search by doubling both steps and passing a start moved
                            // half a grid forward. With start 0, step 5 and 10 notations, this
                            // passes 25 with steps of 10. This is only tried before the first
                            // narrowing.
                            ResetStockSearchSpace(startValue1 + (stepSize1 * numberOfNotations / 2), startValue2 + (stepSize2 * numberOfNotations / 2), stepSize1 * 2, stepSize2 * 2, numberOfNotations);
                        }
                        else
                        {
                            // After narrowing has begun, a pass with no optimum ends the search
                            // and keeps the search space that was just evaluated.
                            isSearchComplete = true;
                            Result1CalculationStart = startValue1;
                            Result2CalculationStart = startValue2;
                            Result1CalculationStepSize = stepSize1;
                            Result2CalculationStepSize = stepSize2;
                        }
                    }
                    else
                    {
                        // See if we've reached our unit Step Size
                        if (currentSearchIteration == maxSearchIterations || Result1CalculationStepSize == 1 && (!(StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle && !(StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel && PurchaseInMultiplesOf > 1 && Result2CalculationStepSize == PurchaseInMultiplesOf)) || Result2CalculationStepSize == 1))
                        {
                            // Reached when the pass limit is hit, or when step 1 is 1 and either
                            // the policy is ReorderCycle, step 2 is 1, or the policy is
                            // ReorderLevel with a purchase multiple above 1 and step 2 equal to
                            // that multiple.
                            isSearchComplete = true;
                            // Display step sizes for the returned grid, scaled to the optimum: 1
                            // up to 20, 2 up to 50, 5 up to 100 for result1 (200 for result2), and
                            // larger multiples of 5 above that.
                            int stepSize = 1;
                            int finalStepSize2 = 1;
                            if (t.NumberOfResult1 > 100)
                            {
                                // Rounds a tenth of the value up to the next multiple of 5,
                                // strictly above it. For 137, 13 becomes 15; for 150, 15 becomes
                                // 20.
                                stepSize = t.NumberOfResult1 / 10 + (5 - ((t.NumberOfResult1 / 10) % 5));
                            }
                            else if (t.NumberOfResult1 > 50)
                            {
                                stepSize = 5;
                            }
                            else if (t.NumberOfResult1 > 20)
                            {
                                stepSize = 2;
                            }
                            if (t.NumberOfResult2 > 200)
                            {
                                // Same rounding as for result1, but only above 200. For 250, 25
                                // becomes 30.
                                finalStepSize2 = t.NumberOfResult2 / 10 + (5 - ((t.NumberOfResult2 / 10) % 5));
                            }
                            else if (t.NumberOfResult2 > 50)
                            {
                                finalStepSize2 = 5;
                            }
                            else if (t.NumberOfResult2 > 20)
                            {
                                finalStepSize2 = 2;
                            }
                            // We make an exception in the case where our policy is re-order quantity and our re-order quantity must be divisible exactly.
                            if (StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel && PurchaseInMultiplesOf > 1)
                            {
                                if (finalStepSize2 % PurchaseInMultiplesOf != 0)
                                {
                                    // Rounds the step up to the next multiple of the purchase
                                    // multiple, so every grid quantity stays a multiple. A step of
                                    // 5 with multiples of 3 becomes 6.
                                    finalStepSize2 += PurchaseInMultiplesOf - (finalStepSize2 % PurchaseInMultiplesOf);
                                }
                            }
                            ResetStockSearchSpace(t.NumberOfResult1, t.NumberOfResult2, stepSize, finalStepSize2, 8);
                        }
                        else
                        {
                            int min1 = Result1CalculationStart;
                            int min2 = Result2CalculationStart;
                            // The last point actually evaluated on each axis. With start 10, step
                            // 5 and 10 notations, this is 10 + 5×9 = 55.
                            int max1 = Result1CalculationStart + (Result1CalculationStepSize * (numberOfNotations - 1));
                            int max2 = Result2CalculationStart + (Result2CalculationStepSize * (numberOfNotations - 1));
                            bool isAtBoundary = false;
                            bool isSecondAtBoundary = false;

                            // Re-adjust the search space and set our current step size size
                            if (StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                            {
                                // A zero optimum on the lower edge is not treated as a boundary,
                                // because the grid cannot usefully extend below zero.
                                isAtBoundary = t.NumberOfResult1 > 0 && (t.NumberOfResult1 == min1 || t.NumberOfResult1 == max1);
                            }
                            else
                            {
                                int multiple = 1;
                                if (PurchaseInMultiplesOf > 1)
                                {
                                    multiple = PurchaseInMultiplesOf;
                                }
                                isAtBoundary = t.NumberOfResult1 > 0 && (t.NumberOfResult1 == min1 || t.NumberOfResult1 == max1);
                                // Result2 at or below the purchase multiple, or at or below 1
                                // without one, is likewise not treated as a boundary.
                                isSecondAtBoundary = t.NumberOfResult2 > multiple && (t.NumberOfResult2 == min2 || t.NumberOfResult2 == max2);
                            }

                            if (isAtBoundary || isSecondAtBoundary)
                            {
                                // The optimum sits on an edge, so the grid is recentred on it and
                                // only the axis or axes at the edge get a doubled step, to look
                                // further out.
                                ResetStockSearchSpace(t.NumberOfResult1, t.NumberOfResult2, isAtBoundary ? Result1CalculationStepSize * 2 : Result1CalculationStepSize, isSecondAtBoundary ? Result2CalculationStepSize * 2 : Result2CalculationStepSize, numberOfNotations);
                            }
                            else
                            {
                                // The first time an interior optimum is found, the widening phase
                                // ends, which also stops the no-optimum branch from widening
                                // again.
                                if (!hasInitialStepSizeBeenUsed)
                                {
                                    // Reset the counter following one increase in search space
                                    currentSearchIteration = 1;
                                    hasInitialStepSizeBeenUsed = true;
                                }
                                // Refines around an interior optimum by halving both steps with
                                // integer division; a step of 5 becomes 2.
                                ResetStockSearchSpace(t.NumberOfResult1, t.NumberOfResult2, Result1CalculationStepSize / 2, Result2CalculationStepSize / 2, numberOfNotations);
                            }
                        }
                    }

                    // Keeps the snapshot in line with whatever ResetStockSearchSpace set for the
                    // next pass.
                    startValue1 = Result1CalculationStart;
                    startValue2 = Result2CalculationStart;
                    stepSize1 = Result1CalculationStepSize;
                    stepSize2 = Result2CalculationStepSize;
                }
            }
            // Search results are discarded; the returned list holds only the final grid and the
            // forced entries.
            results = new List<InventoryOptimiserStockResultEntryBase>();
            numberOfNotations = 8;

            // Now add in the current and predicted values
            switch (StockPolicyType)
            {
                case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                    // No deduplication is needed here, because the list is fresh and each grid
                    // point is visited once.
                    for (int result1 = Result1CalculationStart; result1 < Result1CalculationStart + (Result1CalculationStepSize * numberOfNotations); result1 += Result1CalculationStepSize)
                    {
                        // Comparing an int with a null nullable target is false, so a missing
                        // current or predicted value never matches.
                        if (!hasCurrentValuesBeenTested && result1 == CurrentReorderTarget)
                        {
                            hasCurrentValuesBeenTested = true;
                        }
                        // The predicted flag is kept separate from the current flag, so each
                        // policy is checked on the grid on its own.
                        if (!hasPredictedValuesBeenTested && result1 == PredictedReorderTarget)
                        {
                            hasPredictedValuesBeenTested = true;
                        }
                        // The flags above are set even when this entry comes back null as N/A.
                        t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, result1, null, decision, mode, includeNAResults);
                        if (t != null)
                        {
                            results.Add(t);
                        }
                    }
                    break;
                default:
                    for (int result1 = Result1CalculationStart; result1 < Result1CalculationStart + (Result1CalculationStepSize * numberOfNotations); result1 += Result1CalculationStepSize)
                    {
                        for (int result2 = Result2CalculationStart; result2 < Result2CalculationStart + (Result2CalculationStepSize * numberOfNotations); result2 += Result2CalculationStepSize)
                        {
                            // ReorderLevel pairs level with quantity; the other two-value policy
                            // pairs level with target. The pair checked must match the arguments
                            // CalculateForNumberOfStock passes to SetQuantityMode or
                            // SetTargetMode.
                            if (StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel)
                            {
                                if (!hasCurrentValuesBeenTested && result1 == CurrentReorderLevel && result2 == CurrentReorderQuantity)
                                {
                                    hasCurrentValuesBeenTested = true;
                                }
                                if (!hasPredictedValuesBeenTested && result1 == PredictedReorderLevel && result2 == PredictedReorderQuantity)
                                {
                                    hasPredictedValuesBeenTested = true;
                                }
                            }
                            else
                            {
                                if (!hasCurrentValuesBeenTested && result1 == CurrentReorderLevel && result2 == CurrentReorderTarget)
                                {
                                    hasCurrentValuesBeenTested = true;
                                }
                                if (!hasPredictedValuesBeenTested && result1 == PredictedReorderLevel && result2 == PredictedReorderTarget)
                                {
                                    hasPredictedValuesBeenTested = true;
                                }
                            }
                            t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, result1, result2, decision, mode, includeNAResults);
                            if (t != null)
                            {
                                results.Add(t);
                            }
                        }
                    }
                    break;
            }

            // Force the addition of the current results if they haven't already been captured
            if (!hasCurrentValuesBeenTested)
            {
                t = null;
                switch (StockPolicyType)
                {
                    case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                        // The current policy is only simulated when both values are present and
                        // positive.
                        if (CurrentReorderLevel != null && CurrentReorderQuantity != null && CurrentReorderLevel > 0 && CurrentReorderQuantity > 0)
                        {
                            // Forced entries pass includeNAResults and correctNAResults as true,
                            // so they are always returned, with their service figure computed in
                            // corrected form.
                            t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, CurrentReorderLevel.Value, CurrentReorderQuantity.Value, decision, mode, true, true);
                            // When the current and predicted policies are identical, this stops
                            // the same policy from being added twice.
                            if (!hasPredictedValuesBeenTested && CurrentReorderLevel == PredictedReorderLevel && CurrentReorderQuantity == PredictedReorderQuantity)
                            {
                                hasPredictedValuesBeenTested = true;
                            }
                        }
                        break;
                    case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                        if (CurrentReorderTarget != null && CurrentReorderTarget > 0)
                        {
                            t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, CurrentReorderTarget.Value, null, decision, mode, true, true);
                            if (!hasPredictedValuesBeenTested && CurrentReorderTarget == PredictedReorderTarget)
                            {
                                hasPredictedValuesBeenTested = true;
                            }
                        }
                        break;
                    case InventoryOptimiserStockOrderPolicyEnum.MinMax:
                        if (CurrentReorderLevel != null && CurrentReorderTarget != null && CurrentReorderLevel > 0 && CurrentReorderTarget > 0)
                        {
                            t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, CurrentReorderLevel.Value, CurrentReorderTarget.Value, decision, mode, true, true);
                            if (!hasPredictedValuesBeenTested && CurrentReorderLevel == PredictedReorderLevel && CurrentReorderTarget == PredictedReorderTarget)
                            {
                                hasPredictedValuesBeenTested = true;
                            }
                        }
                        break;
                }
                if (t != null)
                {
                    results.Add(t);
                }
            }

            // Force the addition of the predicted results if they haven't already been captured
            if (!hasPredictedValuesBeenTested)
            {
                t = null;
                switch (StockPolicyType)
                {
                    case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                        // Unlike the current values, predicted values are only checked for null,
                        // not for being positive.
                        if (PredictedReorderLevel != null && PredictedReorderQuantity != null)
                        {
                            t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, PredictedReorderLevel.Value, PredictedReorderQuantity.Value, decision, mode, true, true);
                        }
                        break;
                    case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                        if (PredictedReorderTarget != null)
                        {
                            t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, PredictedReorderTarget.Value, null, decision, mode, true, true);
                        }
                        break;
                    case InventoryOptimiserStockOrderPolicyEnum.MinMax:
                        if (PredictedReorderLevel != null && PredictedReorderTarget != null)
                        {
                            t = CalculateForNumberOfStock(persistable, decision.SimulationCyclesPerStrategy, seed, PredictedReorderLevel.Value, PredictedReorderTarget.Value, decision, mode, true, true);
                        }
                        break;
                }
                if (t != null)
                {
                    results.Add(t);
                }
            }

            return results;
        }

        /// <summary>
        /// Runs one simulation of the given policy values and returns a result entry, or null when
        /// the serviced fraction falls outside 0 to 1 and N/A results are not wanted. Result2 must
        /// be non-null for ReorderLevel and MinMax, because it is cast to int there.
        /// </summary>
        private InventoryOptimiserStockResultEntryBase CalculateForNumberOfStock(bool persistable, int numberOfEvents, int seed, int numberOfStockResult1, int? numberOfStockResult2, InventoryOptimiserDecision decision, SampleRangeValueType mode, bool includeNAResults = false, bool correctNAResults = false)
        {
            // The pool and resupply objects are built fresh on each call, so one candidate's
            // simulation state does not carry into the next.
            LargeAssetPool pool = GetStockAssetPool(decision, this, mode);
            BulkResupply resupply = GetStockResupply(decision, this, mode);
            // Demand uses the seed and lead time uses seed + 1, giving the two generators
            // different seeds, while every candidate gets the same pair.
            pool.Demand.ResetGenerator(seed);
            resupply.Leadtime.ResetGenerator(seed + 1);
            InventoryManagementStock inv = new InventoryManagementStock(numberOfEvents);

            inv.Resupply = resupply;
            switch (StockPolicyType)
            {
                case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                    inv.SetRecycleMode(numberOfStockResult1);
                    break;
                case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                    // The argument order is the second value first (quantity), then the first
                    // value (level).
                    inv.SetQuantityMode((int)numberOfStockResult2, numberOfStockResult1);
                    break;
                case InventoryOptimiserStockOrderPolicyEnum.MinMax:
                    // Same ordering as above: the second value (target) comes first, then the
                    // first value (level).
                    inv.SetTargetMode((int)numberOfStockResult2, numberOfStockResult1);
                    break;
            }
            inv.PurchaseInMultiplesOf = PurchaseInMultiplesOf;
            inv.InventoryMonitoringContinuous = (decision.MonitoringPolicy == InventoryOptimiserMonitoringPolicyEnum.Continuous);
            // The interval is only set for interval monitoring; continuous monitoring is signalled
            // by the flag above.
            if (decision.MonitoringPolicy == InventoryOptimiserMonitoringPolicyEnum.IntervalMonitored)
            {
                inv.InventoryMonitoringInterval = Convert.ToInt32(decision.MonitorInterval);
            }
            inv.BackorderingAllowed = decision.BackOrderingPermitted;
            inv.SummaryStatistics.TimeUnitsPerAnnum = decision.DefaultCustomTimeUnitsPerYear;
            // Uses the same event count as the inventory, the pool and the resupply.
            StockSimulation sim = new StockSimulation(numberOfEvents);
            sim.ID = "Stock_1";
            sim.Simulate(pool, inv);

            // Check whether we want to include NA results and whether they are NA
            double servicedFraction = sim.SummaryStatistics.ServicedFraction(correctNAResults);
            // Any serviced fraction outside 0 to 1 is treated as not applicable.
            if (!includeNAResults && (servicedFraction < 0 || servicedFraction > 1))
            {
                return null;
            }
            else
            {
                InventoryOptimiserStockResultEntryBase entry;

                // Create the entry
                if (persistable)
                {
                    // Persistable entries are created in the study's XPO Session; otherwise a
                    // plain in-memory entry is used.
                    entry = new InventoryOptimiserStockResultEntry(Session, true);
                }
                else
                {
                    entry = new InventoryOptimiserStockResultEntryBase();
                }
                entry.NumberOfResult1 = numberOfStockResult1;
                // For ReorderCycle, NumberOfResult2 keeps its default.
                if (numberOfStockResult2 != null)
                {
                    entry.NumberOfResult2 = (int)numberOfStockResult2;
                }

                // Get the statistics
                LargeAssetPoolCosts pCost = BuildStockAssetCosts(this, mode, decision.DefaultAssetDowntimeUnitEnum);
                InventoryCostsStock iCost = BuildStockInventoryCosts(this, mode);
                BulkResupplyCosts rCost = BuildStockResupplyCosts(this, mode);
                SetStockSimulationResults(entry, sim, iCost, rCost, pCost, decision, this, mode, correctNAResults);

                return entry;
            }
        }

        /// <summary>
        /// Builds the demand model as a discrete lookup generator of size 1024, chosen by the
        /// study's demand type.
        /// </summary>
        private static LargeAssetPool GetStockAssetPool(InventoryOptimiserDecision decision, InventoryOptimiserStudy study, SampleRangeValueType mode)
        {
            DiscreteLookupTableGenerator demandGenerator = new DiscreteLookupTableGenerator(1024);
            List<DiscreteLookupTableGenerator.Mass> mass = new List<DiscreteLookupTableGenerator.Mass>();

            switch (study.DemandType)
            {
                case InventoryOptimiserDemandTypeEnum.Fixed:
                    // Fixed demand is a single mass with probability 1 at the demand rate, rounded
                    // to an integer.
                    mass.Add(new DiscreteLookupTableGenerator.Mass(Convert.ToInt32(study.DemandRate.GetValue(mode)), 1.0));
                    demandGenerator.PopulateManual(mass);
                    break;
                case InventoryOptimiserDemandTypeEnum.Average:
                    // Average demand uses a Poisson distribution with the rate for this mode.
                    demandGenerator.PopulatePoisson(study.DemandRate.GetValue(mode));
                    break;
                case InventoryOptimiserDemandTypeEnum.Manual:
                    Dictionary<int, double> manualDictionary = new Dictionary<int, double>();
                    double growthFactor = 1.0;
                    if (study.DemandGrowthFactorPercent != null)
                    {
                        // A percentage growth becomes a multiplier; 10 gives 1.1.
                        growthFactor = 1.0 + study.DemandGrowthFactorPercent.Value / 100.0;
                    }
                    // Each pattern entry's Condition acts as a period weight, and its share of the
                    // total becomes its probability.
                    double totalPeriods = 0;
                    foreach (InventoryOptimiserTimeRate p in study.ManualDemandPattern)
                    {
                        totalPeriods += p.Condition.Expected;
                    }
                    foreach (InventoryOptimiserTimeRate p in study.ManualDemandPattern)
                    {
                        // Convert.ToInt32 on a double rounds to the nearest integer, with halves
                        // going to the even integer: 2.5 gives 2, and 3.5 gives 4.
                        int val = Convert.ToInt32(p.Rate.Expected * growthFactor);
                        double newProbability = (p.Condition.Expected / (double)totalPeriods);
                        // Rates that round to the same value have their probabilities summed. Rate
                        // 4 for 3 periods and rate 6 for 1 period give 4 → 0.75 and 6 → 0.25.
                        if (manualDictionary.ContainsKey(val))
                        {
                            manualDictionary[val] += newProbability;
                        }
                        else
                        {
                            manualDictionary.Add(val, newProbability);
                        }
                    }
                    foreach (int req in manualDictionary.Keys)
                    {
                        mass.Add(new DiscreteLookupTableGenerator.Mass(req, manualDictionary[req]));
                    }
                    demandGenerator.PopulateManual(mass);
                    break;
            }
            // The pool takes the decision's cycle count, the same value callers pass as
            // numberOfEvents.
            LargeAssetPool pool = new LargeAssetPool(decision.SimulationCyclesPerStrategy);
            pool.Demand = demandGenerator;
            return pool;
        }

        /// <summary>
        /// Builds the lead-time model as a discrete lookup generator of size 1024, chosen by the
        /// study's lead-time type.
        /// </summary>
        private static BulkResupply GetStockResupply(InventoryOptimiserDecision decision, InventoryOptimiserStudy study, SampleRangeValueType mode)
        {
            DiscreteLookupTableGenerator leadtimeGenerator = new DiscreteLookupTableGenerator(1024);
            List<DiscreteLookupTableGenerator.Mass> mass = new List<DiscreteLookupTableGenerator.Mass>();
            switch (study.LeadTimeType)
            {
                case InventoryOptimiserLeadtimeTypeEnum.Fixed:
                    mass.Add(new DiscreteLookupTableGenerator.Mass(Convert.ToInt32(study.LeadTimeValue.GetValue(mode)), 1.0));
                    leadtimeGenerator.PopulateManual(mass);
                    break;
                case InventoryOptimiserLeadtimeTypeEnum.Manual:
                    // Three fixed lead-time options, each with a Condition given as a percentage.
                    // Values of 70, 20 and 10 become 0.7, 0.2 and 0.1.
                    mass.Add(new DiscreteLookupTableGenerator.Mass(Convert.ToInt32(study.LeadTimeManual1.Rate.Expected), study.LeadTimeManual1.Condition.Expected / 100.0));
                    mass.Add(new DiscreteLookupTableGenerator.Mass(Convert.ToInt32(study.LeadTimeManual2.Rate.Expected), study.LeadTimeManual2.Condition.Expected / 100.0));
                    mass.Add(new DiscreteLookupTableGenerator.Mass(Convert.ToInt32(study.LeadTimeManual3.Rate.Expected), study.LeadTimeManual3.Condition.Expected / 100.0));
                    leadtimeGenerator.PopulateManual(mass);
                    break;
                case InventoryOptimiserLeadtimeTypeEnum.Average:
                    // The Poisson mean uses the expected lead time whatever the mode, unlike the
                    // fixed case, which reads GetValue(mode).
                    leadtimeGenerator.PopulatePoisson(study.LeadTimeValue.Expected);
                    break;
            }
            BulkResupply resupply = new BulkResupply(decision.SimulationCyclesPerStrategy);
            resupply.Leadtime = leadtimeGenerator;
            return resupply;
        }

        /// <summary>
        /// Maps the study's per-failure costs onto the pool cost object: unserviced demands and
        /// every demand, each with direct and penalty parts for the mode.
        /// </summary>
        private static LargeAssetPoolCosts BuildStockAssetCosts(InventoryOptimiserStudy study, SampleRangeValueType mode, DowntimeUnitEnum downtimeUnit)
        {
            LargeAssetPoolCosts costs = new LargeAssetPoolCosts();

            costs.Unserviced.Direct = study.DirectCostNoSpareFailure.GetValue(mode);
            costs.Unserviced.Penalty = study.PenaltyCostNoSpareFailure.GetValue(mode);

            costs.EveryDemand.Direct = study.DirectCostEveryFailure.GetValue(mode);
            costs.EveryDemand.Penalty = study.PenaltyCostEveryFailure.GetValue(mode);

            // The custom (NFI) costs are taken as single values, independent of the mode.
            costs.UnservicedNFI.Direct = study.CustomCostNoSpareFailure;
            costs.EveryDemandNFI.Direct = study.CustomCostEveryFailure;

            return costs;
        }

        /// <summary>
        /// Builds the purchase and delivery cost object, including any quantity-discount tiers.
        /// </summary>
        private static BulkResupplyCosts BuildStockResupplyCosts(InventoryOptimiserStudy study, SampleRangeValueType mode)
        {
            BulkResupplyCosts costs = new BulkResupplyCosts();
            costs.ItemCost = study.PurchasePrice.GetValue(mode);
            if (study.HasQuantityDiscounts)
            {
                costs.QuantityDiscounts = true;
                // If the first price break starts above 1, a tier at 1 with the full purchase
                // price is added, so smaller orders still have a price. Breaks at 10 and 50 give
                // tiers at 1, 10 and 50.
                if (study.PurchaseBulkCosts.Min(q => q.FromPeriod) > 1)
                {
                    costs.AddDiscount(1, study.PurchasePrice.GetValue(mode));
                }
                // Tiers are added in ascending order of their starting quantity.
                foreach (InventoryOptimiserTimePeriodRate t in study.PurchaseBulkCosts.OrderBy(q => q.FromPeriod))
                {
                    costs.AddDiscount(t.FromPeriod, t.Value);
                }
            }
            costs.ItemDeliveryCost = study.NormalDeliveryPrice;
            costs.AcceleratedDeliveryCost = study.EmergencyDeliveryPrice;
            // Each delivery price is charged per order when its type is PerOrder, and per item
            // otherwise.
            costs.ItemDeliveryPerOrder = (study.NormalDeliveryPriceType == InventoryOptimiserDeliveryPriceTypeEnum.PerOrder);
            costs.AcceleratedDeliveryPerOrder = (study.EmergencyDeliveryPriceType == InventoryOptimiserDeliveryPriceTypeEnum.PerOrder);
            costs.NFICostPerItem = study.CustomCostPurchase;
            return costs;
        }
    }
}
