  /*
   * Simulates a periodic stock policy one period at a time. Each ManageStock call removes that
   * period's demand, receives deliveries whose lead time has run out and then, when a review is
   * due, may place a reorder. Three modes decide when and how much to order: a fixed quantity at a
   * reorder level, an order up to a target at a reorder level, or an order up to a target whenever
   * stock is below it. At most two orders are outstanding, held in two slots with countdown lead
   * times. A Set mode method and Resupply must be set before stepping, and all counts go to
   * SummaryStatisticsStock.
   */
  using System;
  using System.Collections.Generic;

  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    internal class InventoryManagementStock
    {
      public enum EMode
      {
        EQuantity,
        ETarget,
        ERecycle
      }
      public InventoryManagementStock( int numberOfEvents )
      {
        // Stock starts at 1, backordering is off by default and purchases round to multiples of 1.
        // The review countdown starts at 0 until a monitoring setter resets it.
        m_reorderLevel = 0;
        m_reorderQuantity = 0;
        m_reorderTarget = 0;
        m_currentStock = 1;
        m_inventoryMonitoringContinuous = true;
        m_inventoryMonitoringInterval = 1;
        m_inventoryNextCheckT = 0;
        m_leadtime1 = 0;
        m_leadtime2 = 0;
        m_outstandingOrders = 0;
        m_reorderedQuantity1 = 0;
        m_reorderedQuantity2 = 0;
        m_PurchaseInMultiplesOf = 1;

        m_reorderQuantities = new List<int>( numberOfEvents );
        m_summaryStatistics = new SummaryStatisticsStock( numberOfEvents );
      }
      public SummaryStatisticsStock SummaryStatistics
      {
        get
        {
          return m_summaryStatistics;
        }
      }
      #region Public Properties
      public BulkResupply Resupply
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
      public bool BackorderingAllowed
      {
        get
        {
          return m_backorderingAllowed;
        }
        set
        {
          m_backorderingAllowed = value;
        }
      }
      public int PurchaseInMultiplesOf
      {
        get
        {
          return m_PurchaseInMultiplesOf;
        }
        set
        {
          m_PurchaseInMultiplesOf = value;
        }
      }
      #endregion Public Properties

      public void SetQuantityMode( int reorderQuantity, int reorderLevel )
      {
        m_mode = EMode.EQuantity;
        m_reorderQuantity = reorderQuantity;
        m_reorderLevel = reorderLevel;
        // Each mode starts stock at its order quantity or target and pushes that amount as
        // consumption, so the starting stock counts in the total consumption that
        // CostSummariserStock divides by.
        m_currentStock = reorderQuantity;
        m_summaryStatistics.PushConsumption( m_reorderQuantity );
      }
      public void SetTargetMode( int reorderTarget, int reorderLevel )
      {
        m_mode = EMode.ETarget;
        m_reorderTarget = reorderTarget;
        m_reorderLevel = reorderLevel;
        m_currentStock = reorderTarget;
        m_summaryStatistics.PushConsumption( m_reorderTarget );
      }
      /// <summary>
      /// Recycle mode has no reorder level; it orders whenever stock plus the first pending order
      /// is below the target.
      /// </summary>
      public void SetRecycleMode( int reorderTarget )
      {
        m_mode = EMode.ERecycle;
        m_reorderTarget = reorderTarget;
        m_currentStock = reorderTarget;
        m_summaryStatistics.PushConsumption( m_reorderTarget );
      }
      public int CurrentStock
      {
        get
        {
          return m_currentStock;
        }
        set
        {
          m_currentStock = value;
        }
      }
      public bool InventoryMonitoringContinuous
      {
        get
        {
          return m_inventoryMonitoringContinuous;
        }
        set
        {
          m_inventoryMonitoringContinuous = value;
          // Sets the countdown to 1 whatever value is assigned, so setting this after
          // InventoryMonitoringInterval replaces that interval's countdown.
          m_inventoryNextCheckT = 1;
        }
      }

      public int InventoryMonitoringInterval
      {
        get
        {
          return m_inventoryMonitoringInterval;
        }
        set
        {
          m_inventoryMonitoringInterval = value;
          m_inventoryNextCheckT = value;
        }
      }
      private void DealWithDemand( int demand )
      {
        // Zero or negative demand changes nothing. For example, stock 3 with demand 5 gives -2 and
        // a shortfall of 2. Stock already at -2 with demand 4 records all 4, since none of that
        // demand could be met.
        if ( demand > 0 )
        {
          int newStock = m_currentStock - demand;
          if ( newStock < 0 )
          {
            m_summaryStatistics.IncrementOutOfStockOccasions();
            if ( m_currentStock >= 0 )
            {
              m_summaryStatistics.PushOutOfStockAmount( -newStock );
            }
            else
            {
              m_summaryStatistics.PushOutOfStockAmount( demand );
            }
          }
          m_currentStock = newStock;
          // Without backordering, stock is clamped at 0, so unmet demand is lost rather than
          // carried forward.
          if ( !m_backorderingAllowed )
          {
            if ( m_currentStock < 0 )
            {
              m_currentStock = 0;
            }
          }
        }
      }
      private void DealWithDeliveries()
      {
        // Deal with deliveries
        // -- leadtime for next order
        if ( m_leadtime1 > 0 )
        {
          m_leadtime1--;
        }
        if ( m_leadtime2 > 0 )
        {
          m_leadtime2--;
        }

        // Slot 1 always holds the order due first. When it arrives, slot 2 is also received if its
        // countdown has reached 0; otherwise slot 2 moves into slot 1.
        if ( m_leadtime1 == 0 && m_outstandingOrders > 0 )
        {
          m_currentStock += m_reorderedQuantity1;
          m_reorderedQuantity1 = 0;
          m_outstandingOrders--;
          if ( m_outstandingOrders > 0 )
          {
            if ( m_leadtime2 == 0 )
            {
              m_currentStock += m_reorderedQuantity2;
              m_outstandingOrders = 0;
            }
            else
            {
              m_leadtime1 = m_leadtime2;
              m_reorderedQuantity1 = m_reorderedQuantity2;
              m_reorderedQuantity2 = 0;
              m_leadtime2 = 0;
            }
          }
        }
      }
      private void ReviewStock()
      {
        m_inventoryNextCheckT--;
        if ( m_inventoryNextCheckT == 0 )
        {
          // A review happens only when the countdown reaches 0 and fewer than two orders are
          // outstanding. The stock position counts stock plus slot 1, the only slot that can be
          // filled at this point.
          if ( m_outstandingOrders < 2 )
          {
            bool triggerOrder = false;
            int adjustedStock = m_currentStock + m_reorderedQuantity1;

            switch ( m_mode )
            {
              case EMode.EQuantity:
                triggerOrder = ( adjustedStock <= m_reorderLevel );
                break;
              case EMode.ERecycle:
                triggerOrder = ( adjustedStock < m_reorderTarget );
                break;
              case EMode.ETarget:
                triggerOrder = ( adjustedStock <= m_reorderLevel );
                break;
            }

            if ( triggerOrder )
            {
              if ( m_mode == EMode.ERecycle || m_mode == EMode.ETarget )
              {
                int t_additionalQuantity = m_reorderTarget - adjustedStock;
                // Get hold of the additional quantity (recycle calc)
                if ( t_additionalQuantity > 0 )
                {
                  // Rounds the order up to a multiple of PurchaseInMultiplesOf. For example,
                  // target 20, position 7 and multiple 5 give 13, then 2.6, rounded up to 3, so
                  // 15. A multiple of 0 makes the modulo throw DivideByZeroException.
                  if ( ( t_additionalQuantity % PurchaseInMultiplesOf ) != 0 )
                  {
                    Double unscaledPurchaseQuantity = Convert.ToDouble( t_additionalQuantity ) / Convert.ToDouble( PurchaseInMultiplesOf );
                    int scaledPurchaseQuantity = Convert.ToInt32( Math.Ceiling( unscaledPurchaseQuantity ) );
                    t_additionalQuantity = scaledPurchaseQuantity * PurchaseInMultiplesOf;
                  }
                }

                m_reorderQuantity = t_additionalQuantity;
              }

              if ( m_reorderQuantity > 0 )
              {
                m_summaryStatistics.IncrementTotalOrders();
                m_outstandingOrders++;

                BulkResupply.BulkResupplyEvent resupplyEvent;
                resupplyEvent.Quantity = m_reorderQuantity;
                // An order placed while stock is negative, that is with backorders, is
                // accelerated. The type is passed to the resupply to get the lead time in periods.
                resupplyEvent.Type = ( m_currentStock >= 0 ) ? BulkResupply.EResupplyType.ENormal : BulkResupply.EResupplyType.EAccelerated;
                int leadtimeValue = m_resupply.GetLeadtimeValue( resupplyEvent );

                // The ordered quantity is counted as consumption at the time of ordering.
                m_summaryStatistics.PushConsumption( m_reorderQuantity );

                if ( m_outstandingOrders == 2 )
                {
                  m_leadtime2 = leadtimeValue;
                  // A second order never arrives before the first, because its lead time is raised
                  // to at least slot 1's.
                  if ( m_leadtime1 > m_leadtime2 )
                    m_leadtime2 = m_leadtime1;
                  m_reorderedQuantity2 = m_reorderQuantity;
                }
                else
                {
                  m_leadtime1 = leadtimeValue;
                  m_reorderedQuantity1 = m_reorderQuantity;
                }
                // A zero lead time delivers at once in this period. A waiting second order moved
                // into slot 1 is also delivered if its lead time is 0 too.
                if ( m_leadtime1 == 0 )
                {
                  m_currentStock += m_reorderedQuantity1;
                  m_reorderedQuantity1 = 0;
                  m_outstandingOrders--;
                  if ( m_outstandingOrders > 0 )
                  {
                    m_leadtime1 = m_leadtime2;
                    m_reorderedQuantity1 = m_reorderedQuantity2;
                    m_reorderedQuantity2 = 0;
                    m_leadtime2 = 0;
                    if ( m_leadtime1 == 0 )
                    {
                      m_currentStock += m_reorderedQuantity1;
                      m_reorderedQuantity1 = 0;
                      m_outstandingOrders--;
                    }
                  }
                }
              }
            }
          }

          if ( m_inventoryNextCheckT == 0 )
          {
            // The countdown restarts at 1 for continuous monitoring or at the interval for
            // periodic monitoring, whether or not an order was placed.
            if ( m_inventoryMonitoringContinuous )
            {
              m_inventoryNextCheckT = 1;
            }
            else
            {
              m_inventoryNextCheckT = m_inventoryMonitoringInterval;
            }
          }
        }

      }
      /// <summary>
      /// Demand is taken before deliveries, so shortages are judged against stock left from the
      /// previous period; the review then sees stock after this period's deliveries.
      /// </summary>
      public void ManageStock( int demand )
      {
        DealWithDemand( demand );
        DealWithDeliveries();
        ReviewStock();
      }
      // Interface properties
      private EMode m_mode;
      private bool m_backorderingAllowed;

      // Major model-related properties
      private int m_currentStock;
      private BulkResupply m_resupply;

      // Other model-related properties
      private int m_reorderLevel;
      private int m_reorderQuantity;
      private int m_reorderTarget;
      private bool m_inventoryMonitoringContinuous;
      private int m_inventoryMonitoringInterval;
      private int m_inventoryNextCheckT;

      private int m_leadtime1;
      private int m_leadtime2;
      private int m_outstandingOrders;
      private int m_reorderedQuantity1;
      private int m_reorderedQuantity2;

      private int m_PurchaseInMultiplesOf;

      // Results properties - used to check the inventory simulation
      private List<int> m_reorderQuantities;
      private SummaryStatisticsStock m_summaryStatistics;
    };
  }
