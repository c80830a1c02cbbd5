  /*
   * Holds the holding-cost settings that CostSummariserStock reads for stock: the cost of capital,
   * the storage cost and how it is charged, and the depreciation values, each a plain get/set over
   * a private field.
   */
  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    internal class InventoryCostsStock
    {
      public enum EDepreciation
      {
        EStraightLine,
        ECompound
      }
      /// <summary>
      /// In CostSummariserStock, EPercentage multiplies the storage charge by the per-unit purchase
      /// value, while EAbsolute leaves it as rate times average stock.
      /// </summary>
      public enum EStorageType
      {
        EAbsolute,
        EPercentage
      }
      /// <summary>
      /// m_storageType is not assigned here, so it takes the enum default, which is the first
      /// member, EAbsolute.
      /// </summary>
      public InventoryCostsStock()
      {
        m_costOfCapital = 0.0;
        m_costOfStorage = 0.0;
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
      /// <summary>
      /// CostSummariserStock multiplies this by the per-unit purchase value and by average stock;
      /// DepreciationType and DepreciationRemainderT are not read there.
      /// </summary>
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
      private double m_costOfCapital;
      private EStorageType m_storageType;
      private double m_costOfStorage;
      private EDepreciation m_depreciationType;
      private double m_depreciationPerUnitT;
      private double m_depreciationRemainderT;
    }
  }
