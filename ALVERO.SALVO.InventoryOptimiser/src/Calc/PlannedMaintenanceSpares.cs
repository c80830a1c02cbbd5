  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    /// <summary>
    /// The planned maintenance model is much simpler than the realistic maintenance model used by Ancestor
    /// sims.  
    /// because all assets are put into maintenance concurrently there is no waiting at the maintenance centre
    /// - the assets just get fixed.  
    /// N.B. THERE IS A CONTRADICTION BETWEEN THE TWO TYPES OF PLANNED MAINTENANCE THIS PROGRAM CAN DO - 
    /// UNLIKE PM8, THIS PROGRAM ALLOWS SPARES TO BE INSTALLED WHENEVER THEY ARE REQUIRED.  I.E. OUR OPTIMISER
    /// ASSUMES THERE IS SOME OPPORTUNITY EARLIER THAN THE PM INTERVAL TO CALL FOR SPARES IF REQUIRED.
    /// </summary>
    public class PlannedMaintenanceSpares
    {
      //
      // Public - major analysis methods
      //
      public PlannedMaintenanceSpares()
      {
        m_interval = 0.0;
        m_duration = 0.0;
        m_sparesRequired = 0;
        m_sparesCurrentlyUsed = 0;
        m_totalSparesUsed = 0;
        m_totalSparesUnavailable = 0;
        m_totalDowntimeSparesAvailable = 0.0;
        m_totalDowntimeSparesUnavailable = 0.0;
        m_asset = new InventoryAssetPM();
      }
      #region Public Properties
      public double Interval
      {
        get
        {
          return m_interval;
        }
        set
        {
          m_interval = value;
        }
      }
      public int SparesRequired
      {
        get
        {
          return m_sparesRequired;
        }
        set
        {
          m_sparesRequired = value;
        }
      }
      public double Swaptime
      {
        get
        {
          return m_swaptime;
        }
        set
        {
          m_swaptime = value;
        }
      }
      public double PMDurationSpareUnavailable
      {
        get
        {
          return m_pmDurationSpareUnavailable;
        }
        set
        {
          m_pmDurationSpareUnavailable = value;
        }
      }
      public double PMDurationSpareAvailable
      {
        get
        {
          return m_pmDurationSpareAvailable;
        }
        set
        {
          m_pmDurationSpareAvailable = value;
        }
      }
      public InventoryAssetPM Asset
      {
        get
        {
          return m_asset;
        }
      }
      public int SparesCurrentlyUsed
      {
        get
        {
          return m_sparesCurrentlyUsed;
        }
      }

      #endregion
      public double TotalDowntimeSparesAvailable()
      {
        return m_totalDowntimeSparesAvailable;
      }
      public double TotalDowntimeSparesUnavailable()
      {
        return m_totalDowntimeSparesUnavailable;
      }
      /// <summary>
      /// Takes up to SparesRequired spares from the inventory and returns what is left. A shortfall
      /// uses the longer PM duration and counts the missing spares.
      /// </summary>
      public int Perform( double dT, int inventory )
      {
        if ( m_sparesRequired > inventory )
        {
          m_duration = m_pmDurationSpareUnavailable;
          m_totalDowntimeSparesUnavailable += m_duration;
        }
        else
        {
          m_duration = m_pmDurationSpareAvailable;
          // Downtime with spares present adds the swap time, not the PM duration.
          m_totalDowntimeSparesAvailable += m_swaptime;
        }

        m_asset.Time = dT;
        m_asset.ResetPMTime( m_duration );

        // Spares used are capped at the inventory, e.g. 3 required and 1 held uses 1 and counts 2
        // unavailable.
        m_sparesCurrentlyUsed = m_sparesRequired > inventory ? inventory : m_sparesRequired;
        int sparesUnavailable = m_sparesRequired - m_sparesCurrentlyUsed;

        m_totalSparesUsed += m_sparesCurrentlyUsed;
        m_totalSparesUnavailable += sparesUnavailable;

        int remainingSpares = inventory - m_sparesCurrentlyUsed;
        return remainingSpares;
      }

      public int ReturnSpares( double dT )
      {
        m_asset.Time = dT;
        // The next PM is due one interval after the last started, so the PM duration is subtracted
        // from the interval.
        m_asset.ResetPMTime( m_interval - m_duration );

        int quantity = m_sparesCurrentlyUsed;
        m_sparesCurrentlyUsed = 0;
        return quantity;
      }
      //
      // Private Data Members
      //
      // Interface properties
      double m_interval;
      double m_duration;
      int m_sparesRequired;
      // -- Currently Used to model work across a tour in times past when sparesRequired might be 20
      int m_sparesCurrentlyUsed;
      double m_swaptime;
      double m_pmDurationSpareUnavailable;
      double m_pmDurationSpareAvailable;

      // Results properties - used to check the inventory simulation
      int m_totalSparesUsed;
      int m_totalSparesUnavailable;
      double m_totalDowntimeSparesAvailable;
      double m_totalDowntimeSparesUnavailable;

      InventoryAssetPM m_asset;
    }
  }
