/*
 * Turns the events and asset register of a finished spares simulation into costs per unit time.
 * CostSummariser takes the terminal time once, then CalculateCosts fills a new CostSummary in
 * three passes. The first two passes walk the passed events and cost each on-order event, as
 * purchase cost and then as holding costs (capital, storage, write-off, depreciation, emergency
 * delivery, refurbishment, NFI). The third pass walks the asset blocks and writes failure,
 * downtime and robbing costs into one CostSummaryAssetBlock per index. It ends by calling
 * CalculateAggregateCosts, which sums those block entries into a single shared block.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    /// <summary>
    /// Holds one asset block's unavailability costs as rates per unit time, and the same type also
    /// holds their sum over all blocks. The four AtomicCosts pairs split demand costs by whether
    /// they are charged on every failure or only on unserviced ones, with an NFI variant of each.
    /// </summary>
    internal class CostSummaryAssetBlock
    {
        /// <summary>
        /// Every AtomicCosts is created up front so CalculateUnavailabilityCosts and
        /// CalculateAggregateCosts can write Direct and Penalty straight away.
        /// </summary>
        public CostSummaryAssetBlock()
        {
            EveryDemand = new AtomicCosts();
            SpareUnavailable = new AtomicCosts();
            EveryDemandNFI = new AtomicCosts();
            SpareUnavailableNFI = new AtomicCosts();
        }

        /// <summary>
        /// Charged once per logged failure of the block.
        /// </summary>
        public AtomicCosts EveryDemand { get; set; }

        /// <summary>
        /// Charged only for failures whose Serviced flag is false.
        /// </summary>
        public AtomicCosts SpareUnavailable { get; set; }

        public AtomicCosts EveryDemandNFI { get; set; }

        public AtomicCosts SpareUnavailableNFI { get; set; }

        /// <summary>
        /// Cost of critical unavailability, weighted by units short and interval length, per unit
        /// time.
        /// </summary>
        public double Downtime { get; set; }

        /// <summary>
        /// Cost of robbed-to events, each charged the same fixed downtime cost, per unit time.
        /// </summary>
        public double Robbing { get; set; }
    }
    /// <summary>
    /// Holds the fleet-level cost rates for one run, plus per-block entries keyed by asset register
    /// index and their sum.
    /// </summary>
    internal class CostSummary
    {
        public CostSummary()
        {
            Resupply = 0;
            Storage = 0;
            Depreciation = 0;
            WriteOff = 0;
            EmergencyDelivery = 0;
            Refurbishment = 0;
            PMSpareAvailable = 0;
            PMSpareUnavailable = 0;
            m_blockCosts = new Dictionary<int, CostSummaryAssetBlock>();
            m_aggregateCosts = new CostSummaryAssetBlock();
        }

        // Resupply covers direct cost of new units, replacement of failed units AND penalty costs for urgent delivery
        public double Resupply { get; set; }

        /// <summary>
        /// NFI cost of every on-order event, summed and divided by terminal time.
        /// </summary>
        public double NFI { get; set; }

        /// <summary>
        /// Cost of capital, from each unit's active period times its resupply cost and the capital
        /// rate.
        /// </summary>
        public double Capital { get; set; }

        /// <summary>
        /// Either a fixed rate per unit time stored or a rate applied to book value, chosen by the
        /// storage type.
        /// </summary>
        public double Storage { get; set; }

        public double Depreciation { get; set; }

        public double WriteOff { get; set; }

        public double EmergencyDelivery { get; set; }

        public double Refurbishment { get; set; }

        /// <summary>
        /// Planned maintenance downtime while spares were available, times each block's share of
        /// the PM downtime cost.
        /// </summary>
        public double PMSpareAvailable { get; set; }

        public double PMSpareUnavailable { get; set; }

        /// <summary>
        /// A block entry is created on first access, so reading an index also adds it to the
        /// aggregate.
        /// </summary>
        public CostSummaryAssetBlock AssetBlock(int index)
        {
            if (m_blockCosts.ContainsKey(index) == false)
            {
                m_blockCosts[index] = new CostSummaryAssetBlock();
            }
            return m_blockCosts[index];
        }

        /// <summary>
        /// Totals are reset first so the method can be called again without counting twice.
        /// </summary>
        public void CalculateAggregateCosts()
        {
            m_aggregateCosts.Downtime = 0.0;
            m_aggregateCosts.Robbing = 0.0;

            m_aggregateCosts.EveryDemand.Direct = 0.0;
            m_aggregateCosts.EveryDemand.Penalty = 0.0;
            m_aggregateCosts.SpareUnavailable.Direct = 0.0;
            m_aggregateCosts.SpareUnavailable.Penalty = 0.0;

            m_aggregateCosts.EveryDemandNFI.Direct = 0.0;
            m_aggregateCosts.EveryDemandNFI.Penalty = 0.0;
            m_aggregateCosts.SpareUnavailableNFI.Direct = 0.0;
            m_aggregateCosts.SpareUnavailableNFI.Penalty = 0.0;

            foreach (KeyValuePair<int, CostSummaryAssetBlock> entry in m_blockCosts)
            {
                CostSummaryAssetBlock assetBlock = entry.Value;
                m_aggregateCosts.Downtime += assetBlock.Downtime;
                m_aggregateCosts.Robbing += assetBlock.Robbing;

                m_aggregateCosts.EveryDemand.Direct += assetBlock.EveryDemand.Direct;
                m_aggregateCosts.EveryDemand.Penalty += assetBlock.EveryDemand.Penalty;
                m_aggregateCosts.SpareUnavailable.Direct += assetBlock.SpareUnavailable.Direct;
                m_aggregateCosts.SpareUnavailable.Penalty += assetBlock.SpareUnavailable.Penalty;

                m_aggregateCosts.EveryDemandNFI.Direct += assetBlock.EveryDemandNFI.Direct;
                m_aggregateCosts.EveryDemandNFI.Penalty += assetBlock.EveryDemandNFI.Penalty;
                m_aggregateCosts.SpareUnavailableNFI.Direct += assetBlock.SpareUnavailableNFI.Direct;
                m_aggregateCosts.SpareUnavailableNFI.Penalty += assetBlock.SpareUnavailableNFI.Penalty;
            }
        }

        /// <summary>
        /// Returns the shared instance rather than a copy, so it holds the sums from the latest
        /// CalculateAggregateCosts call and changes if that is called again.
        /// </summary>
        public CostSummaryAssetBlock AggregateCosts()
        {
            return m_aggregateCosts;
        }

        /// <summary>
        /// Filled only through AssetBlock, so it holds exactly the indices that have been read or
        /// written.
        /// </summary>
        Dictionary<int, CostSummaryAssetBlock> m_blockCosts;
        CostSummaryAssetBlock m_aggregateCosts;
    }
    /// <summary>
    /// Applies cost parameters to one simulation's results; every figure it writes is a total over
    /// the run divided by the terminal time.
    /// </summary>
    internal class CostSummariser
    {
        public CostSummariser(SparesSimulation sparesSimulationObject)
        {
            m_sparesSimulation = sparesSimulationObject;
            // The terminal time is read once here and used as the divisor for every rate, so
            // statistics updated after construction are not seen.
            m_terminalT = sparesSimulationObject.SummaryStatistics.TerminalT;
        }
        /// <summary>
        /// Every cost is a total over the run divided by the terminal time, giving a cost per unit
        /// time; a terminal time of zero gives infinities.
        /// </summary>
        internal CostSummary CalculateCosts(InventoryCostsSpares inventoryCostsObject, ResupplyCosts resupplyCostsObject, AssetRegisterCosts assetRegisterCostsObject)
        {
            // A fresh summary on each call means repeated calls never add to earlier results.
            CostSummary costSummary = new CostSummary();

            CalculateResupplyCost(costSummary, resupplyCostsObject);

            CalculateHoldingCosts(costSummary, resupplyCostsObject, inventoryCostsObject);

            // Unavailability runs last because it finishes by aggregating the block entries it has
            // just written.
            CalculateUnavailabilityCosts(costSummary, assetRegisterCostsObject, inventoryCostsObject);

            return costSummary;
        }

        private void CalculateResupplyCost(CostSummary costSummaryObject, ResupplyCosts resupplyCostsObject)
        {
            List<AssetEvent> passedEvents = m_sparesSimulation.PassedEvents;

            double resupply = 0.0;

            // Only events of type EOnOrder add to the total; every other event is skipped.
            for (int index = 0; index < passedEvents.Count(); index++)
            {
                AssetEvent passedEvent = passedEvents.ElementAt(index);
                if (passedEvent.Event == AssetEvent.EAssetEvent.EOnOrder)
                {
                    // Only on-order events are costed. A resupply type outside the four known ones
                    // throws instead of being ignored.
                    switch (passedEvent.Underlying.ResupplyEventType)
                    {
                        case Resupply.EResupplyEvent.ENormal:
                            // Example: ItemCost 100 and ItemDeliveryCost 20 with three normal
                            // orders over a terminal time of 60 gives 360 / 60 = 6 per unit time.
                            resupply += resupplyCostsObject.ItemCost + resupplyCostsObject.ItemDeliveryCost;
                            break;
                        case Resupply.EResupplyEvent.ERefurbish:
                            resupply += resupplyCostsObject.RefurbishedItemCost;
                            break;
                        case Resupply.EResupplyEvent.ERefurbishAccelerated:
                            resupply += resupplyCostsObject.RefurbishedItemCostEmergency;
                            break;
                        case Resupply.EResupplyEvent.EAccelerated:
                            resupply += resupplyCostsObject.AcceleratedItemCost + resupplyCostsObject.AcceleratedDeliveryCost;
                            break;
                        default:
                            throw (new InvalidOperationException("Unknown resupply event!"));
                    }
                }
            }
            // Without any on-order events the rate is 0 for any nonzero terminal time.
            costSummaryObject.Resupply = resupply / m_terminalT;
        }

        private void CalculateHoldingCosts(CostSummary costSummaryObject, ResupplyCosts resupplyCostsObject, InventoryCostsSpares inventoryCostsObject)
        {
            InventoryCostsSpares.EDepreciation depreciationType = inventoryCostsObject.DepreciationType;
            List<AssetEvent> passedEvents = m_sparesSimulation.PassedEvents;
            // One full depreciation period. Example: a rate of 0.25 per unit time gives a period
            // of 4.
            double deltaT = 1.0 / inventoryCostsObject.DepreciationPerUnitT;

            double capital = 0.0;
            double storage = 0.0;
            double depreciation = 0.0;
            double writeOff = 0.0;
            double emergencyDelivery = 0.0;
            double refurbishment = 0.0;
            double nfi = 0.0;
            // Only incremented, never read within this method.
            int writeOffs = 0;

            for (int index = 0; index < passedEvents.Count(); index++)
            {
                AssetEvent passedEvent = passedEvents.ElementAt(index);
                InventoryAsset nextUnit = passedEvent.Underlying;

                if (passedEvent.Event == AssetEvent.EAssetEvent.EOnOrder)
                {
                    // Every on-order unit adds one NFI charge, regardless of its resupply type.
                    nfi += resupplyCostsObject.NFI;
                    // A negative period means the unit never became operational before the run
                    // ended, so storage is counted up to the terminal time.
                    double assetStoragePeriod = nextUnit.OperationalCalendarTime - nextUnit.ResupplyCalendarTime();
                    if (assetStoragePeriod < 0)
                    {
                        assetStoragePeriod = m_terminalT - nextUnit.ResupplyCalendarTime();
                    }
                    // The capital period runs from the resupply time to the time the unit became
                    // operational; as with storage, a negative result means it never did, so the
                    // terminal time is used instead.
                    double assetActivePeriod = nextUnit.OperationalCalendarTime;
                    switch (nextUnit.ResupplyEventType)
                    {
                        case Resupply.EResupplyEvent.ENormal:
                        case Resupply.EResupplyEvent.EAccelerated:
                            assetActivePeriod -= nextUnit.ResupplyCalendarTime();
                            if (assetActivePeriod < 0)
                            {
                                assetActivePeriod = m_terminalT - nextUnit.ResupplyCalendarTime();
                            }
                            break;
                        case Resupply.EResupplyEvent.ERefurbish:
                        case Resupply.EResupplyEvent.ERefurbishAccelerated:
                            // Refurbished units count capital from the time of the resupply that
                            // caused them, not from their own resupply time.
                            assetActivePeriod -= nextUnit.CausalResupplyCalendarTime();
                            if (assetActivePeriod < 0)
                            {
                                assetActivePeriod = m_terminalT - nextUnit.CausalResupplyCalendarTime();
                            }
                            break;
                    }
                    // The resupply cost is the base for capital, and the book value is the base
                    // for proportional storage, write-off and depreciation; every case here sets
                    // them to the same amount.
                    double assetResupplyCost = 0.0;
                    double assetBookValue = 0.0;
                    switch (nextUnit.ResupplyEventType)
                    {
                        case Resupply.EResupplyEvent.ENormal:
                            assetResupplyCost = resupplyCostsObject.ItemCost + resupplyCostsObject.ItemDeliveryCost;
                            assetBookValue = assetResupplyCost;
                            break;
                        case Resupply.EResupplyEvent.ERefurbish:
                            assetResupplyCost = resupplyCostsObject.ItemCost;
                            assetBookValue = assetResupplyCost;
                            // Refurbishment charges are kept apart from the capital base, which
                            // stays the item cost.
                            refurbishment += resupplyCostsObject.RefurbishedItemCost;
                            break;
                        case Resupply.EResupplyEvent.ERefurbishAccelerated:
                            assetResupplyCost = resupplyCostsObject.AcceleratedItemCost;
                            assetBookValue = assetResupplyCost;
                            refurbishment += resupplyCostsObject.RefurbishedItemCostEmergency;
                            break;
                        case Resupply.EResupplyEvent.EAccelerated:
                            assetResupplyCost = resupplyCostsObject.AcceleratedItemCost;
                            assetBookValue = assetResupplyCost;
                            // For accelerated units the delivery charge goes to EmergencyDelivery,
                            // while the item cost alone forms the capital base.
                            emergencyDelivery += resupplyCostsObject.AcceleratedDeliveryCost;
                            break;
                        default:
                            throw (new InvalidOperationException("Unknown resupply event!"));
                    }
                    // Example: a storage cost of 0.5 over 10 time units gives 5 when absolute, or
                    // 120 × 10 × 0.5 = 600 when proportional to a book value of 120.
                    if (inventoryCostsObject.StorageType == InventoryCostsSpares.EStorageType.EAbsolute)
                    {
                        storage += assetStoragePeriod * inventoryCostsObject.CostOfStorage;
                    }
                    else
                    {
                        storage += assetStoragePeriod * assetBookValue * inventoryCostsObject.CostOfStorage;
                    }

                    // Example: an active period of 4, a resupply cost of 120 and a capital rate of
                    // 0.1 add 48.
                    capital += assetActivePeriod * assetResupplyCost * inventoryCostsObject.CostOfCapital;

                    double residualStoragePeriod = 0.0;
                    if (inventoryCostsObject.HasWriteOff)
                    {
                        // Whole write-off periods each write off the full book value. Example: 25
                        // time units stored with a write-off time of 10 gives 2 write-offs and 5
                        // left over.
                        double assetWriteOffs = Math.Truncate(assetStoragePeriod / inventoryCostsObject.WriteOffT);
                        writeOff += assetWriteOffs * assetBookValue;
                        // The truncated count is a whole number, so this only tests for at least
                        // one write-off while tolerating floating-point noise.
                        if (assetWriteOffs > 1.0E-10)
                        {
                            writeOffs++;
                        }
                        // Continuing the example, 25 − 2 × 10 = 5 time units remain and go on to
                        // depreciation.
                        residualStoragePeriod = assetStoragePeriod - assetWriteOffs * inventoryCostsObject.WriteOffT;
                    }
                    else
                    {
                        // Without write-off the whole storage period is depreciated.
                        residualStoragePeriod = assetStoragePeriod;
                    }
                    if (depreciationType == InventoryCostsSpares.EDepreciation.EStraightLine)
                    {
                        // Straight line charges the full value once the leftover time passes one
                        // period, otherwise pro rata. Example: a leftover of 2 at a rate of 0.25
                        // charges half the value.
                        depreciation += residualStoragePeriod > deltaT ? assetBookValue : assetBookValue * residualStoragePeriod * inventoryCostsObject.DepreciationPerUnitT;
                    }
                    else
                    {
                        // The reducing balance uses (1 - rate) raised to the leftover time, and
                        // the full value beyond the remainder time.
                        depreciation += residualStoragePeriod > inventoryCostsObject.DepreciationRemainderT ? assetBookValue : assetBookValue * (1.0 - Math.Pow(1.0 - inventoryCostsObject.DepreciationPerUnitT, residualStoragePeriod));
                    }
                }
            }
            // All holding totals are turned into rates with the same terminal time.
            costSummaryObject.Capital = capital / m_terminalT;
            costSummaryObject.Storage = storage / m_terminalT;
            costSummaryObject.Depreciation = depreciation / m_terminalT;
            costSummaryObject.WriteOff = writeOff / m_terminalT;
            costSummaryObject.EmergencyDelivery = emergencyDelivery / m_terminalT;
            costSummaryObject.Refurbishment = refurbishment / m_terminalT;
            costSummaryObject.NFI = nfi / m_terminalT;
        }

        private void CalculateUnavailabilityCosts(CostSummary costSummaryObject, AssetRegisterCosts assetRegisterCostsObject, InventoryCostsSpares inventoryCostsObject)
        {
            AssetRegister assetRegister = m_sparesSimulation.AssetRegister;
            PlannedMaintenanceSpares pmActivity = m_sparesSimulation.InventoryManagement.PM;
            // The loop bound comes from the cost register, so the asset register must have a block
            // at every index from 0 to this count minus one.
            int assetRegisterCount = assetRegisterCostsObject.Count();

            for (int index = 0; index < assetRegisterCount; index++)
            {
                AssetBlock assetBlock = assetRegister.GetAssetBlock(index);
                AssetBlockCosts assetBlockCosts = assetRegisterCostsObject.GetAssetBlockCosts(index);
                // Reading the entry here creates it, so every index in the loop ends up in the
                // aggregate.
                CostSummaryAssetBlock costBlockSummary = costSummaryObject.AssetBlock(index);
                List<AssetFailureEvent> failureEvents = assetBlock.GetFailureEvents();
                // Every logged failure counts as one demand, whether it was serviced or not.
                double costfo = failureEvents.Count() * assetBlockCosts.PerOccasionFailureCost.Direct;
                double penfo = failureEvents.Count() * assetBlockCosts.PerOccasionFailureCost.Penalty;
                // Example: 4 failures with a direct cost of 50 over a terminal time of 100 give 2
                // per unit time.
                costBlockSummary.EveryDemand.Direct = costfo / m_terminalT;
                costBlockSummary.EveryDemand.Penalty = penfo / m_terminalT;

                double costfoNFI = failureEvents.Count() * assetBlockCosts.PerOccasionNFICost.Direct;
                double penfoNFI = failureEvents.Count() * assetBlockCosts.PerOccasionNFICost.Penalty;
                costBlockSummary.EveryDemandNFI.Direct = costfoNFI / m_terminalT;
                costBlockSummary.EveryDemandNFI.Penalty = penfoNFI / m_terminalT;

                // Unserviced demands are charged on top of the every-demand costs above, with
                // separate direct, penalty and NFI totals.
                double costfu = 0.0;
                double penfu = 0.0;
                double costfuNFI = 0.0;
                double penfuNFI = 0.0;
                foreach (AssetFailureEvent failureEvent in failureEvents)
                {
                    if (failureEvent.Serviced == false)
                    {
                        costfu += assetBlockCosts.PerOccasionUnservicedDemandCost.Direct;
                        penfu += assetBlockCosts.PerOccasionUnservicedDemandCost.Penalty;
                        costfuNFI += assetBlockCosts.PerOccasionUnservicedNFICost.Direct;
                        penfuNFI += assetBlockCosts.PerOccasionUnservicedNFICost.Penalty;
                    }
                }
                costBlockSummary.SpareUnavailable.Direct = costfu / m_terminalT;
                costBlockSummary.SpareUnavailable.Penalty = penfu / m_terminalT;
                costBlockSummary.SpareUnavailableNFI.Direct = costfuNFI / m_terminalT;
                costBlockSummary.SpareUnavailableNFI.Penalty = penfuNFI / m_terminalT;
                List<AssetBlockEvent> blockEvents = assetBlock.GetBlockEvents();
                double robbingImpact = 0.0;
                // The robbing cost does not depend on the event, so it is worked out once per
                // block; with robbing set to ENever it stays 0 and robbed-to events add nothing.
                if (m_sparesSimulation.AssetRegister.Robbing != AssetRegister.ERobbing.ENever)
                {
                    // Each robbed-to event costs one unit of downtime over the robbing lead time.
                    robbingImpact = assetBlockCosts.GetDowntimeCost(1, assetRegister.RobbingLeadTime);
                }
                double totalCriticalDowntime = 0.0;
                double totalRobbingDowntime = 0.0;

                // One event can add both critical downtime and a robbing charge.
                foreach (AssetBlockEvent blockEvent in blockEvents)
                {
                    if (blockEvent.CriticallyUnavailable > 0)
                    {
                        // Downtime is weighted by the number of units short and the length of the
                        // interval up to the event.
                        totalCriticalDowntime += assetBlockCosts.GetDowntimeCost(blockEvent.CriticallyUnavailable, blockEvent.DeltaT);
                    }
                    if (blockEvent.Event == AssetEvent.EAssetEvent.ERobbedTo)
                    {
                        totalRobbingDowntime += robbingImpact;
                    }
                }
                // Both block rates are overwritten, not added to, so each call sets them afresh.
                costBlockSummary.Downtime = totalCriticalDowntime / m_terminalT;
                costBlockSummary.Robbing = totalRobbingDowntime / m_terminalT;
            }
            // Without a PM activity both PM figures keep the zero set by the CostSummary
            // constructor.
            if (pmActivity != null)
            {
                // The PM downtime cost is spread evenly over the blocks and divided by the run
                // time; an empty register divides by zero.
                double downtimeCost = inventoryCostsObject.PMDowntimeCost / assetRegisterCount / m_terminalT;
                // Example: a PM downtime cost of 300 over 3 blocks and a terminal time of 50 gives
                // 2 per unit of downtime.
                costSummaryObject.PMSpareAvailable = pmActivity.TotalDowntimeSparesAvailable() * downtimeCost;
                costSummaryObject.PMSpareUnavailable = pmActivity.TotalDowntimeSparesUnavailable() * downtimeCost;
            }
            // Aggregation runs after every block entry has been written, so AggregateCosts
            // reflects this run.
            costSummaryObject.CalculateAggregateCosts();
        }

        /// <summary>
        /// Supplies the passed events, the asset register, the planned maintenance activity and the
        /// robbing settings for all three passes.
        /// </summary>
        private SparesSimulation m_sparesSimulation;
        private double m_terminalT;
    }
}
