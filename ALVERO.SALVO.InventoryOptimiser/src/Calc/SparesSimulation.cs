using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
	/// <summary>
	/// Discrete-event simulation of one asset register served by a spares inventory, run for a
	/// fixed number of events.
	/// </summary>
	internal class SparesSimulation
	{
		private string m_ID;
		private int m_numberOfEvents;
		private int m_numberOfAssets;

		private AssetRegister           m_assetRegister;
		private InventoryManagementSpares m_inventoryManagement;

		private Queue<InventoryAsset>   m_emptyBays;

		private List<AssetEvent>      m_eventQueue;
		private List<AssetEvent>      m_passedEvents;
		private SummaryStatistics       m_summaryStatistics;

		public SparesSimulation(int numberOfEvents)
		{
			m_ID = "";
			m_numberOfEvents = numberOfEvents;
			m_numberOfAssets = 0;
			m_eventQueue = new List<AssetEvent>(numberOfEvents);
			m_passedEvents = new List<AssetEvent>(numberOfEvents);
			m_summaryStatistics = new SummaryStatistics(numberOfEvents);
		}

		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public int NumberOfEvents
		{
			get { return m_numberOfEvents; }
		}

		public SummaryStatistics SummaryStatistics
		{
			get { return m_summaryStatistics; }
		}

		public List<AssetEvent> PassedEvents
		{
			get { return m_passedEvents; }
		}

		public AssetRegister AssetRegister
		{
			get { return m_assetRegister; }
		}

		internal InventoryManagementSpares InventoryManagement
		{
			get { return m_inventoryManagement; }
		}

		private void SetupInitialAssets()
		{
			m_numberOfAssets = 0;
			
			// Get the information out of the asset position register and into a queue
			int numberOfAssetBlocks = m_assetRegister.Count();

			for( int i=0; i<numberOfAssetBlocks; ++i )
			{
				AssetBlock assetBlockObject = m_assetRegister.GetAssetBlock(i);
				int numberOfAssetsInBlock = assetBlockObject.Count;
				List<InventoryAsset> assetsInBlock = assetBlockObject.GetAssets();

				foreach( InventoryAsset assetObject in assetsInBlock )
				{
					// Assets in other states get no failure event here and so never fail until
					// something else schedules one.
					if( assetObject.State == InventoryAsset.EAssetState.EOperationalHot )
					{	// Only Operational Hot assets have work processed on them (other states, so far, have their events processed elsewhere)
						AssetEvent eventObject = new AssetEvent();

						eventObject.EventTime = new AssetEvent.DEventTime(assetObject.FailCalendarTime);
						eventObject.Event = AssetEvent.EAssetEvent.EFailure;
						eventObject.Underlying = assetObject;

						m_eventQueue.Add(eventObject);
					}
				}

				m_numberOfAssets += numberOfAssetsInBlock;
			}

			m_emptyBays = new Queue<InventoryAsset>(m_numberOfAssets);
			// This seeds the unavailability history at time 0 as available, which Unavailability
			// needs as the start of its first interval.
			m_summaryStatistics.PushUnavailability(0.0, false);
		}

		private void SetupInitialSpares()
		{
			List<AssetEvent> initialEvents = m_inventoryManagement.SetupInventory();

			for( int i=0; i<initialEvents.Count(); ++i )
			{
				m_eventQueue.Add(initialEvents.ElementAt(i));
			}

			// Update stats
			int numberInResupply = m_inventoryManagement.InventoryMax-m_inventoryManagement.InventoryCurrent;
			m_summaryStatistics.IncrementNumberInResupply(0.0,numberInResupply);
		}

		private AssetBlock FindBlockToRobFrom(AssetBlock failedBlockObject)
		{
			bool attemptToRob = false;

			if( m_assetRegister.Robbing == AssetRegister.ERobbing.EAlways )
			{
				attemptToRob = true;
			}
			else if( m_assetRegister.Robbing == AssetRegister.ERobbing.ESometimes )
			{	// Seed probability
				double rand = UniformRandomNumbersGenerator.GetNext();
				if( rand < m_assetRegister.RobbingProbability )
				{
					attemptToRob = true;
				}
			}

			// Robbing is never tried unless the failure is critical, whatever the robbing setting.
			attemptToRob &= failedBlockObject.FailureIsCritical();

			AssetBlock returnBlock = null;

			if( attemptToRob )
			{
				int i=0;
				bool findingAsset = true;

				while( findingAsset && i<m_assetRegister.Count() )
				{
					AssetBlock assetBlockObject = m_assetRegister.GetAssetBlock(i);
					// The first block in register order that has a redundant asset is chosen, so
					// blocks near the front are robbed first.
					if( assetBlockObject != failedBlockObject && assetBlockObject.AssetsRedundant() > 0 )
					{
						findingAsset = false;
						returnBlock = assetBlockObject;
					}
					++i;
				}
			}

			// If nothing suitable was found we return a NULL pointer
			return returnBlock;
		}

		/// <summary>
		/// Handles a failure: fill the bay from stock, else by robbing, else leave it empty. In
		/// every case one replacement is ordered.
		/// </summary>
		private void DealWithAssetFailure(double dT, AssetEvent assetEventObject)
		{	// Resolve Failure of an asset
			bool nonFullItemIssued = true;		// non-full item issued is used to show that we were not able to provide a complete replacement
			InventoryAsset underlyingAsset = assetEventObject.Underlying;
			AssetBlock assetBlockObject = underlyingAsset.Parent;
			int bayNumber = underlyingAsset.Bay;

			// The cold asset is made hot before the spare is installed, so the block's state is up
			// to date before the bay is refilled.
			if( assetBlockObject.ColdStandby )
			{	// For Cold Standby blocks we need to perform the extra step of turning the next cold asset in the block hot
				// before we can install a spare asset and record the failure etc.
				AssetEvent pEventObject = assetBlockObject.MakeColdAssetHot(dT);

				if( pEventObject != null )
				{
					m_eventQueue.Add(pEventObject);
				}
			}

			// We need to check that enough inventory exists to facilitate the failed asset
			if( m_inventoryManagement.CheckInventory(dT) > 0 )
			{
				InventoryAsset assetObject = m_inventoryManagement.GetSpare(dT);
				assetBlockObject.InstallAsset(bayNumber, dT, assetObject, true);

				if( assetObject.State == InventoryAsset.EAssetState.EOperationalHot )
				{	// a Spare asset can only enter for refurbishment in a non-hot state, so really this if is redundant
					double tF = assetBlockObject.GetAFailureTime();
					AssetEvent newEventObject = assetObject.FailAt(tF, true);
					m_eventQueue.Add(newEventObject);
				}
			}
			else
			{	// Inventory cannot resupply from stock so we look for a block based solution then finally go to a NFI
				AssetBlock assetBlockObjectToRobFrom = FindBlockToRobFrom(assetBlockObject);

				if( assetBlockObjectToRobFrom != null )
				{	// Try to sort out robbing
					AssetEvent eventObject = new AssetEvent();
					AssetEvent robAssetEventObject = assetBlockObjectToRobFrom.RobAssetTo(bayNumber, dT, assetBlockObject, eventObject);

					// The bay left empty on the robbed block waits in the queue for the next
					// resupply or PM return.
					m_emptyBays.Enqueue(eventObject.Underlying);

					// Keep to allow accumulation of costs
					m_passedEvents.Add(eventObject);

					// Increment count of Assets robbed
					m_summaryStatistics.IncrementAssetsRobbed();

					if( assetBlockObjectToRobFrom.ColdStandby )
					{	// For Cold Standby blocks than a asset which is converted to
						// Hot by the removal of an item in the block is sorted out in due course
						m_eventQueue.Add(robAssetEventObject);
                    }
				}
				else
				{	// final fallback is to an NFI
					InventoryAsset newAsset = new InventoryAsset();
					assetBlockObject.EmptyAssetBay(bayNumber, dT, newAsset);

					m_emptyBays.Enqueue(newAsset);

					m_summaryStatistics.IncrementUnservicedCallsOnSpare();

					// Only this path logs the failure as not fully serviced.
					nonFullItemIssued = false;
				}
			}

			assetBlockObject.LogFailure(bayNumber, dT, nonFullItemIssued);

			// Counter for service system calls
			m_summaryStatistics.IncrementCallsOnSpare();

			// Now order the next item to refurbish (if necessary)
			bool inCriticalState = assetBlockObject.InCriticalState();

			// A replacement is ordered on every failure, including robbed and unserviced ones, so
			// each failure adds exactly one item to resupply.
			AssetEvent orderEventObject  = m_inventoryManagement.OrderItem(dT, inCriticalState);

			m_eventQueue.Add(orderEventObject);

			m_summaryStatistics.IncrementNumberInResupply(dT,1);	// means that an item is now in refurb
		}

		private void DealWithAssetResupply(double dT, AssetEvent assetEventObject)
		{
			InventoryAsset underlyingAsset = assetEventObject.Underlying;

			// Arriving items fill empty bays in the order the bays were emptied, and go to stock
			// only when no bay is waiting.
			if( m_emptyBays.Count == 0 )
			{	// We still need to keep as an item in the system
				m_inventoryManagement.PushSpare(dT, underlyingAsset);
			}
			else
			{
				InventoryAsset assetLastEmpty     = m_emptyBays.Dequeue();
				AssetBlock assetBlockObject   = assetLastEmpty.Parent;
				int bayNumber = assetLastEmpty.Bay;

				assetBlockObject.InstallAsset(bayNumber,dT,underlyingAsset,true);
				if( underlyingAsset.State == InventoryAsset.EAssetState.EOperationalHot )
				{	// a refurbished replacement assumes hot state, so need to create failure event
					double tF = assetBlockObject.GetAFailureTime();
					AssetEvent newEventObject = underlyingAsset.FailAt(tF, true);
					m_eventQueue.Add(newEventObject);
				}
			}

			m_summaryStatistics.DecrementNumberInResupply(dT,1);      // means that an item is now available from stock
		}

		private void DealWithPMUsage(double dT)
		{
			AssetEvent eventObject = m_inventoryManagement.PerformPM(dT);
			m_eventQueue.Add(eventObject);

			m_summaryStatistics.IncrementNumberOfPMActivities();
		}

		private void DealWithPMInventoryReturn(double dT)
		{
			AssetEvent eventObject = m_inventoryManagement.ReturnPMInventory(dT);

			// Now check if there are any outstanding bay empties
			int bayEmptiesOutstanding = m_emptyBays.Count();

			if( bayEmptiesOutstanding > 0 )
			{	// In this case we loop to distribute
				// No more bays are refilled than there are spares now in stock, so GetSpare is
				// never asked for more than CurrentInventory holds.
				int thisManyBeforePM = bayEmptiesOutstanding > m_inventoryManagement.InventoryCurrent ? m_inventoryManagement.InventoryCurrent : bayEmptiesOutstanding;

				for( int i=0; i<thisManyBeforePM; ++i )
				{
					InventoryAsset assetLastEmpty = m_emptyBays.Dequeue();
					AssetBlock assetBlockObject = assetLastEmpty.Parent;
					int bayNumber = assetLastEmpty.Bay;
					InventoryAsset assetObject = m_inventoryManagement.GetSpare(dT);

					assetBlockObject.InstallAsset(bayNumber, dT, assetObject, true);
					if( assetObject.State == InventoryAsset.EAssetState.EOperationalHot )
					{	// a spare emerging from a PM assumes hot state, so need to create failure event
						double tF = assetBlockObject.GetAFailureTime();
						AssetEvent newEventObject = assetObject.FailAt(tF, true);
						m_eventQueue.Add(newEventObject);
					}
				}
			}
			m_eventQueue.Add(eventObject);
		}

		public void CreateAdditionalSummaryStats()
		{
			if( m_inventoryManagement.PM != null )
			{	// In this case we calculate the PM derived values
				// Both PM averages are divided by TerminalT, so Simulate has to set it before
				// calling this.
				m_summaryStatistics.AveragePMDowntimeSparesAvailable = m_inventoryManagement.PM.TotalDowntimeSparesAvailable()/m_summaryStatistics.TerminalT;
				m_summaryStatistics.AveragePMDowntimeSparesUnavailable = m_inventoryManagement.PM.TotalDowntimeSparesUnavailable()/m_summaryStatistics.TerminalT;
			}

			int numberOfAssetBlocks = m_assetRegister.Count();
			double totalBlockFailureTime = 0.0;
			int totalIntervalsFailed = 0;
			int totalIntervals = 0;

			for( int i=0; i<numberOfAssetBlocks; ++i )
			{
				AssetBlock assetBlockObject = m_assetRegister.GetAssetBlock(i);
				List<AssetBlockEvent> blockEvents = assetBlockObject.GetBlockEvents();

				foreach( AssetBlockEvent blockEvent in blockEvents )
				{
					++totalIntervals;
					if( blockEvent.CriticallyUnavailable > 0 )
					{
						++totalIntervalsFailed;
						totalBlockFailureTime += blockEvent.DeltaT;
					}
				}
			}

			// This is the fraction of run time that the average block spent critically
			// unavailable; zero blocks gives a division by zero.
			m_summaryStatistics.AverageDowntimePerBlock = totalBlockFailureTime/numberOfAssetBlocks/m_summaryStatistics.TerminalT;
		}

		internal void Simulate(AssetRegister assetRegisterObject, InventoryManagementSpares inventoryManagementObject)
		{	// Performs the Monte Carlo simulation using the recommended approach
			m_assetRegister = assetRegisterObject;
			SetupInitialAssets();

			m_inventoryManagement = inventoryManagementObject;
			SetupInitialSpares();

			// This start value only matters if no events run, and then it becomes TerminalT.
			double dT = 1.0e+12;        // used to ensure that no-one else can be as large as this

			for( int i=0; i<m_numberOfEvents; ++i )
			{
				int nextEventPosition = 0;
				// The queue must hold at least one event on every pass, or ElementAt(0) throws.
				AssetEvent priorityEvent =  m_eventQueue.ElementAt(0);
				dT = priorityEvent.EventTime();

				// A linear scan for the earliest event, so each event costs time in proportion to
				// the queue length; on ties the earlier position wins.
				for( int j=1; j<m_eventQueue.Count(); ++j )
				{
					AssetEvent observedEvent = m_eventQueue.ElementAt(j);
					if( observedEvent.EventTime() < dT )
					{	// New dT is the lowest
						dT = observedEvent.EventTime();
						nextEventPosition = j;
						priorityEvent = observedEvent;
					}
				}

				if( priorityEvent.Event == AssetEvent.EAssetEvent.EFailure )
				{
					DealWithAssetFailure(dT, priorityEvent);
				}
				else if( priorityEvent.Event == AssetEvent.EAssetEvent.EOnOrder )
				{
					DealWithAssetResupply(dT, priorityEvent);
				}
				else if( priorityEvent.Event == AssetEvent.EAssetEvent.ESpareToPM )
				{
					DealWithPMUsage(dT);
				}
				else if( priorityEvent.Event == AssetEvent.EAssetEvent.EPMToSpare )
				{
					DealWithPMInventoryReturn(dT);
				}

				// We delete the job from the priority queue (this must have been left as a ref to the single most recent asset
				m_eventQueue.RemoveAt(nextEventPosition);

				// Keep
				m_passedEvents.Add(priorityEvent);

				// Now check the status of the service (i.e. the availability)
				bool bServiceUnavailable = m_assetRegister.Unavailable();
				// The register's state is recorded after each event and holds until the next
				// recorded time.
				m_summaryStatistics.PushUnavailability(dT,bServiceUnavailable);
			}

			// The run ends at the time of the last event handled, not at any fixed horizon.
			m_summaryStatistics.TerminalT = dT;
			CreateAdditionalSummaryStats();
		}
	}
}
