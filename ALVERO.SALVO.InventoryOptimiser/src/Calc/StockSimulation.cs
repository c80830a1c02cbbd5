/*
 * Runs a period-by-period stock simulation for a large asset pool. Each period, LargeAssetPool
 * draws a demand from its lookup-table generator, StockSimulation records the current stock and
 * that demand, and the inventory manager adjusts stock for it. SummaryStatisticsStock accumulates
 * totals over the run and turns them into per-period averages and annualised figures.
 * LargeAssetPoolCosts only groups four cost records.
 */
using System;
using System.Collections.Generic;

namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
	public class LargeAssetPoolCosts
	{
		public AtomicCosts EveryDemand;
		public AtomicCosts EveryDemandNFI;
		public AtomicCosts Unserviced;
		public AtomicCosts UnservicedNFI;

		public LargeAssetPoolCosts()
		{
			EveryDemand = new AtomicCosts();
			EveryDemandNFI = new AtomicCosts();
			Unserviced = new AtomicCosts();
			UnservicedNFI = new AtomicCosts();
		}
	}

	public class LargeAssetPool
	{
		DiscreteLookupTableGenerator m_demand;
		/// <summary>
		/// Every demand drawn, in order; the constructor argument only sets the initial capacity.
		/// </summary>
		List<int> m_demandsMade;

		public LargeAssetPool(int numberOfEvents=1)
		{
			m_demandsMade = new List<int>(numberOfEvents);
		}

		public DiscreteLookupTableGenerator Demand
		{
			get { return m_demand; }
			set { m_demand = value; }
		}

		public List<int> DemandsMade
		{
			get { return m_demandsMade; }
		}

		/// <summary>
		/// Demand must be assigned before the first call.
		/// </summary>
		public int GetDemandValue()
		{
			int value = m_demand.GetNext();

			m_demandsMade.Add(value);
			return value;
		}
	}

	internal class StockSimulation
	{
		private string m_ID;
		private int m_numberOfEvents;

		private LargeAssetPool m_assetPool;
		private InventoryManagementStock m_inventoryManagement;
		private SummaryStatisticsStock m_summaryStatistics;

		public StockSimulation(int numberOfEvents)
		{
			m_ID = "";
			m_numberOfEvents = numberOfEvents;
		}

		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		internal InventoryManagementStock InventoryManagement
		{
			get { return m_inventoryManagement; }
		}

		public SummaryStatisticsStock SummaryStatistics
		{
			get { return m_summaryStatistics; }
		}

		/// <summary>
		/// The statistics object comes from the inventory manager rather than being created here,
		/// so this loop and the manager accumulate into the same instance.
		/// </summary>
		internal void Simulate(LargeAssetPool assetPool, InventoryManagementStock inventoryManagementObject)
		{	// Performs the Monte Carlo simulation using the recommended approach
			m_inventoryManagement = inventoryManagementObject;
			m_summaryStatistics = m_inventoryManagement.SummaryStatistics;
			m_assetPool = assetPool;

			for (int i=0; i<m_numberOfEvents; ++i)
			{
				// Stock is pushed before the period's demand is applied, so the recorded value is
				// each period's opening stock. Zero stock adds nothing to the total, but the
				// period still counts in AverageStock's divisor.
				if( m_inventoryManagement.CurrentStock > 0 )
				{	// No point tracking stock if we cannot supply anything
					m_summaryStatistics.PushStock(m_inventoryManagement.CurrentStock);
				}
				

				// Deal with possibility of a new demand occurring (and the consequences of that)
				// This section is for stock management
				int demand = assetPool.GetDemandValue();
				m_summaryStatistics.PushDemand(demand);

				// Generic approach for "Impact of Local Repair"
				m_inventoryManagement.ManageStock(demand);
			}

			// Cause a push of data to summary stats
			m_summaryStatistics.PushConsumption(-m_inventoryManagement.CurrentStock);
		}
	}

	/// <summary>
	/// Counters are whole units per simulated period. Derived figures divide by the number of
	/// periods and scale by TimeUnitsPerAnnum, which defaults to 1, so results are per period until
	/// it is set.
	/// </summary>
	public class SummaryStatisticsStock
	{
		private int m_numberOfEvents;
		private int m_totalDemand;
		private int m_totalStock;
		private int m_maxStock;
		private int m_outOfStockOccasions;
		private int m_outOfStockAmount;
		private int m_totalOrders;
		private int m_totalConsumption;

		private double m_timeUnitsPerAnnum;
		private double m_terminalT;

		public SummaryStatisticsStock(int numberOfEvents)
		{
			m_numberOfEvents = numberOfEvents;
			m_totalDemand = 0;
			m_totalStock = 0;
			m_maxStock = 0;
			m_outOfStockOccasions = 0;
			m_outOfStockAmount = 0;
			m_totalOrders = 0;
			m_totalConsumption = 0;

			m_timeUnitsPerAnnum = 1;
		}

		public double TimeUnitsPerAnnum
		{
			get {return m_timeUnitsPerAnnum;}
			set { m_timeUnitsPerAnnum = value; }
		}

		/// <summary>
		/// Run length in years: 520 periods at 52 per annum gives 10.0. AnnualisingFactor is its
		/// reciprocal, 0.1.
		/// </summary>
		public double TerminalT
		{
			get {return m_numberOfEvents/m_timeUnitsPerAnnum;}
		}

		public double AnnualisingFactor
		{
			get {return m_timeUnitsPerAnnum/m_numberOfEvents;}
		}

		public void PushDemand(int demand)
		{
			m_totalDemand += demand;
		}

		public void PushStock(int stock)
		{
			m_totalStock += stock;
			if( stock > m_maxStock )
			{
				m_maxStock = stock;
			}
		}
        
		public int MaxStock()
		{
			return m_maxStock;
		}

	    public double AverageStock()
		{
			double value = (m_totalStock*1.0)/m_numberOfEvents;
			return value;
		}

		public double MaxStorageSpaceRequired(double storagePerUnit)
		{
			double storageSpace = m_maxStock*storagePerUnit;
			return storageSpace;
		}

		/// <summary>
		/// Rounds up so a partial container counts as a whole one: a peak of 25 units at 10 per
		/// container needs 3.
		/// </summary>
		public int MaxContainersRequired(int unitsPerContainer)
		{
			double noOfContainers = m_maxStock*1.0/unitsPerContainer;
			int roundedUpValue = (int)Math.Ceiling(noOfContainers);
			return roundedUpValue;
		}

		public double AverageStorageSpaceRequired(double storagePerUnit)
		{
			double storageSpace = this.AverageStock()*storagePerUnit;
			return storageSpace;
		}

		/// <summary>
		/// Also rounded up, then returned as a double: average stock 12.4 at 5 per container gives
		/// 3.0.
		/// </summary>
		public double AverageContainersRequired(int unitsPerContainer)
		{
			double noOfContainers = this.AverageStock()*1.0/unitsPerContainer;
			int roundedUpValue = (int)Math.Ceiling(noOfContainers);
			return roundedUpValue;
		}

		public void IncrementOutOfStockOccasions()
		{
			++m_outOfStockOccasions;
		}

		public double OutOfStockOccasionsFraction()
		{
			double value = m_outOfStockOccasions*1.0/m_numberOfEvents;
			return value;
		}

		public void PushOutOfStockAmount(int stock)
		{
			m_outOfStockAmount += stock;
		}

		public void IncrementTotalOrders()
		{
			++m_totalOrders;
		}

		public void PushConsumption(int consumption)
		{
			m_totalConsumption += consumption;
		}

		public int TotalConsumption()
		{
			return m_totalConsumption;
		}

		public int TotalOrders()
		{
			return m_totalOrders;
		}

        /// <summary>
        /// The complement of UnservicedFraction; disallowNegative floors the result at 0 whenever
        /// that ratio exceeds 1.
        /// </summary>
        public double ServicedFraction(bool disallowNegative=false)
		{
			double value = 1.0-this.UnservicedFraction();
            if (disallowNegative && value < 0)
            {
                value = 0;
            }
			return value;
		}

		public double UnservicedFraction()
		{
			double value = m_outOfStockAmount*1.0/m_totalConsumption;
			return value;
		}

		/// <summary>
		/// Each annual figure scales a run total by periods per year over periods run: 1000 units
		/// demanded over 520 periods at 52 per annum gives 100.0.
		/// </summary>
		public double AnnualAverageUsage()
		{
			double value = m_totalDemand*m_timeUnitsPerAnnum/m_numberOfEvents;
			return value;
		}

		public double AnnualOutOfStockAverage()
		{
			double value = m_outOfStockAmount*m_timeUnitsPerAnnum/m_numberOfEvents;
			return value;
		}

		public double AnnualOutOfStockOccasions()
		{
			double value = m_outOfStockOccasions*m_timeUnitsPerAnnum/m_numberOfEvents;
			return value;
		}

		public double AnnualStockTurnover()
		{
			double value = m_totalConsumption*m_timeUnitsPerAnnum/m_numberOfEvents;
			return value;
		}
	}
}
