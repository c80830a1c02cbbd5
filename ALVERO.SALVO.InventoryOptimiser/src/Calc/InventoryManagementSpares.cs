  /*
   * Keeps the spares on hand for an event-driven simulation. It holds a queue of spare objects
   * with a matching count, a log of each count change with its time, and a resupply object that
   * sets when ordered spares arrive. SetupInventory runs first: it fills the queue with the
   * starting spares and returns the order and planned-maintenance events for the caller to
   * schedule. The caller then calls GetSpare and PushSpare as spares are used and returned, and
   * PerformPM followed by ReturnPMInventory when the PM property is set. The public methods return
   * events but do not schedule them.
   */
  using System.Collections.Generic;

  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    internal class InventoryManagementSpares
    {
      //
      // Public - major analysis methods
      //
      public InventoryManagementSpares( int numberOfEvents )
      {
        m_inventory = new Queue<InventoryAsset>( numberOfEvents );
        m_resupply = new Resupply( numberOfEvents );
        // Both counts start at 1 until the caller sets them, and the write-off time starts at
        // 1e12.
        m_inventoryMax = 1;
        m_inventoryCurrent = 1;
        m_inventoryCount = new List<int>( numberOfEvents );
        m_inventoryCountDelta = new List<double>( numberOfEvents );
        m_writeOffT = 1e12;
        m_writtenOffAssets = new List<InventoryAsset>();
      }
      #region Public Properties

      public double WriteOffT
      {
        get
        {
          return m_writeOffT;
        }
        set
        {
          m_writeOffT = value;
        }
      }
      public Resupply Resupply
      {
        get
        {
          return m_resupply;
        }
        set
        {
          m_resupply = value;
        }
      }
      public PlannedMaintenanceSpares PM
      {
        get
        {
          return m_pm;
        }
        set
        {
          m_pm = value;
        }
      }
      public int InventoryCurrent
      {
        get
        {
          return m_inventoryCurrent;
        }
        set
        {
          m_inventoryCurrent = value;
        }
      }
      public int InventoryMax
      {
        get
        {
          return m_inventoryMax;
        }
        set
        {
          m_inventoryMax = value;
        }
      }
      #endregion

      //
      // Public Methods
      //
      public InventoryAsset GetSpare( double dT )
      {
        // The count and the log change before the dequeue, so on an empty queue Dequeue throws
        // InvalidOperationException after the count has already dropped.
        m_inventoryCurrent--;
        m_inventoryCount.Add( m_inventoryCurrent );
        m_inventoryCountDelta.Add( dT );

        InventoryAsset result = m_inventory.Dequeue();
        return result;
      }
      public void PushSpare( double dT, InventoryAsset spareAsset )
      {
        m_inventoryCurrent++;
        m_inventoryCount.Add( m_inventoryCurrent );
        m_inventoryCountDelta.Add( dT );
        m_inventory.Enqueue( spareAsset );
      }
      public int CheckInventory( double dT )
      {
        // the dT is not used
        return m_inventoryCurrent;
      }
      /// <summary>
      /// Requires PM to be set. The PM calculation takes its spares out of the count only, not out
      /// of the queue. The returned EPMToSpare event is timed at the asset's PM time, which Perform
      /// has just reset using the PM duration.
      /// </summary>
      public AssetEvent PerformPM( double dT )
      {
        m_inventoryCurrent = CheckInventory( dT );
        m_inventoryCurrent = m_pm.Perform( dT, m_inventoryCurrent );

        AssetEvent result = new AssetEvent();
        result.Event = AssetEvent.EAssetEvent.EPMToSpare;
        result.EventTime = new AssetEvent.DEventTime( m_pm.Asset.PMTime );
        result.Underlying = m_pm.Asset;

        return result;
      }
      public AssetEvent ReturnPMInventory( double dT )
      {
        // this is only called after a PM
        // i.e. the PM calc has already seen CheckInventory and incremented the inv.
        // so no need to repeat it here
        m_inventoryCurrent += m_pm.ReturnSpares( dT );

        AssetEvent result = new AssetEvent();
        result.Event = AssetEvent.EAssetEvent.ESpareToPM;
        result.EventTime = new AssetEvent.DEventTime( m_pm.Asset.PMTime );
        result.Underlying = m_pm.Asset;

        return result;
      }
      public List<AssetEvent> SetupInventory()
      {
        // Queues one new spare per starting unit, each marked as resupplied normally at time 0.0,
        // and logs the unchanged count once per spare.
        for ( int i = 0; i < m_inventoryCurrent; i++ )
        {
          InventoryAsset spare = new InventoryAsset();
          spare.Time = 0.0;
          spare.ResupplyAt( 0.0, Resupply.EResupplyEvent.ENormal );
          m_inventory.Enqueue( spare );
          m_inventoryCount.Add( m_inventoryCurrent );
          m_inventoryCountDelta.Add( 0.0 );
        }

        List<AssetEvent> result = new List<AssetEvent>();
        // Orders the gap up to the maximum at time 0.0 as non-critical. For example, a maximum of
        // 5 and a current count of 2 queue 2 spares and return 3 order events; no orders are made
        // when the current count is at or above the maximum.
        for ( int i = 0; i < m_inventoryMax - m_inventoryCurrent; i++ )
        {
          AssetEvent here = OrderItem( 0.0, false );
          result.Add( here );
        }

        // With PM set, the first ESpareToPM event comes one Interval after time 0.0.
        if ( m_pm != null )
        {
          m_pm.Asset.Time = 0.0;
          m_pm.Asset.ResetPMTime( m_pm.Interval );

          AssetEvent PMEvent = new AssetEvent();
          PMEvent.Event = AssetEvent.EAssetEvent.ESpareToPM;
          PMEvent.EventTime = new AssetEvent.DEventTime( m_pm.Asset.PMTime );
          PMEvent.Underlying = m_pm.Asset;
          result.Add( PMEvent );
        }

        return result;
      }
      public AssetEvent OrderItem( double dT, bool resupplyCritical )
      {
        AssetEvent result = null;

        // CreateResupply must run first, because ResupplyTime and ResupplyEvent are read from it
        // just below.
        m_resupply.CreateResupply( dT, resupplyCritical );

        InventoryAsset spare = new InventoryAsset();

        spare.State = InventoryAsset.EAssetState.EOnOrder;
        spare.Time = dT;
        spare.ResupplyAt( m_resupply.ResupplyTime, m_resupply.ResupplyEvent );

        // The on-order spare travels only in the returned event, timed at its resupply calendar
        // time; the count and the queue are not changed here.
        result = new AssetEvent();
        result.EventTime = new AssetEvent.DEventTime( spare.ResupplyCalendarTime );
        result.Event = AssetEvent.EAssetEvent.EOnOrder;
        result.Underlying = spare;

        return result;
      }
      #region Private Data Members
      // Major model-related properties
      private Queue<InventoryAsset> m_inventory;
      private int m_inventoryCurrent;
      private Resupply m_resupply;
      private PlannedMaintenanceSpares m_pm;

      // Other model-related properties
      private int m_inventoryMax;

      // Results properties - used to check the inventory simulation
      private List<int> m_inventoryCount;
      private List<double> m_inventoryCountDelta;

      // Spare write-off time
      private double m_writeOffT;
      private List<InventoryAsset> m_writtenOffAssets;
      #endregion
    };
  }
