  /*
   * Holds the holding-cost settings for spares: capital and storage rates, how storage is charged,
   * the depreciation method and amounts, an optional write-off time and a planned-maintenance
   * downtime cost. Every member is a plain get/set pair over a private field, so nothing is
   * checked or derived here; callers read the values and apply them.
   */
  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    internal class InventoryCostsSpares
    {
      /// <summary>
      /// Selects the depreciation method; the constructor picks straight line.
      /// </summary>
      public enum EDepreciation
      {
        EStraightLine,
        ECompound
      }
      /// <summary>
      /// Says whether CostOfStorage is an absolute amount or a fraction of item value; the
      /// constructor picks percentage.
      /// </summary>
      public enum EStorageType
      {
        EAbsolute,
        EPercentage
      }
      /// <summary>
      /// All amounts default to zero, write-off is off and storage is a percentage. PMDowntimeCost
      /// is not set here, so it starts at the double default of 0.0.
      /// </summary>
      public InventoryCostsSpares()
      {
        m_costOfCapital = 0.0;
        m_costOfStorage = 0.0;
        m_hasWriteOff = false;
        m_writeOffT = 0.0;
        m_storageType = EStorageType.EPercentage;
        m_depreciationType = EDepreciation.EStraightLine;
        m_depreciationPerUnitT = 0.0;
        m_depreciationRemainderT = 0.0;
      }
      public double CostOfCapital
      {
        get
        {
          return m_costOfCapital;
        }
        set
        {
          m_costOfCapital = value;
        }
      }
      public EStorageType StorageType
      {
        get
        {
          return m_storageType;
        }
        set
        {
          m_storageType = value;
        }
      }
      public double CostOfStorage
      {
        get
        {
          return m_costOfStorage;
        }
        set
        {
          m_costOfStorage = value;
        }
      }
      public EDepreciation DepreciationType
      {
        get
        {
          return m_depreciationType;
        }
        set
        {
          m_depreciationType = value;
        }
      }
      public double DepreciationPerUnitT
      {
        get
        {
          return m_depreciationPerUnitT;
        }
        set
        {
          m_depreciationPerUnitT = value;
        }
      }
      public double DepreciationRemainderT
      {
        get
        {
          return m_depreciationRemainderT;
        }
        set
        {
          m_depreciationRemainderT = value;
        }
      }
      /// <summary>
      /// Flags whether WriteOffT applies; it starts false, with WriteOffT at 0.0.
      /// </summary>
      public bool HasWriteOff
      {
        get
        {
          return m_hasWriteOff;
        }
        set
        {
          m_hasWriteOff = value;
        }
      }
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
      public double PMDowntimeCost
      {
        get
        {
          return m_pmDowntimeCost;
        }
        set
        {
          m_pmDowntimeCost = value;
        }
      }
      private double m_costOfCapital;
      private EStorageType m_storageType;
      private double m_costOfStorage;
      private EDepreciation m_depreciationType;
      private double m_depreciationPerUnitT;
      private double m_depreciationRemainderT;
      private bool m_hasWriteOff;
      private double m_writeOffT;
      private double m_pmDowntimeCost;
    }
  }
