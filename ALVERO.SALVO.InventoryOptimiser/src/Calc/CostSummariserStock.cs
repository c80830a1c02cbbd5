  /*
   * Turns the results of a stock simulation into a yearly cost breakdown. CostSummariserStock
   * keeps the simulation passed to its constructor. CalculateCosts reads that simulation's summary
   * statistics and the reorder events its bulk resupply generated, and prices each reorder for
   * delivery and purchase. From these it derives a per-unit purchase value, scales totals by the
   * annualising factor and combines them with the rates in the three cost objects. The figures go
   * into a new CostSummaryStock, so repeated calls against the same simulation give independent
   * results.
   */
  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;

  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    /// <summary>
    /// Result container for CalculateCosts. The doubles start at 0.0; the two not set here take the
    /// double default of 0.0. The two AtomicCosts are created here so CalculateCosts can write
    /// Direct and Penalty into them directly.
    /// </summary>
    internal class CostSummaryStock
    {
      public CostSummaryStock()
      {
        Capital = 0.0;
        Storage = 0.0;
        Depreciation = 0.0;
        WriteOff = 0.0;
        AveragePurchase = 0.0;
        EmergencyDelivery = 0.0;
        TotalImpact = 0.0;
        Stockout = new AtomicCosts();
        EveryDemand = new AtomicCosts();
      }
      public double Capital { get; set; }
      public double Storage { get; set; }
      public double Depreciation { get; set; }
      public double WriteOff { get; set; }
      public AtomicCosts EveryDemand { get; set; }
      public AtomicCosts Stockout { get; set; }
      public double AveragePurchase { get; set; }
      public double AveragePurchasePerUnit { get; set; }
      public double EmergencyDelivery { get; set; }
      public double TotalImpact { get; set; }
      public double NFI { get; set; }
    }
    internal class CostSummariserStock
    {
      public CostSummariserStock( StockSimulation stockSimulationObject )
      {
        m_stockSimulation = stockSimulationObject;
      }
      internal CostSummaryStock CalculateCosts( InventoryCostsStock inventoryCostsObject,
                                                BulkResupplyCosts bulkResupplyCostsObject,
                                                LargeAssetPoolCosts largeAssetPoolCostsObject )
      {
        //
        // Get hold of the data produced by the Assets simulation
        //
        CostSummaryStock result = new CostSummaryStock();

        SummaryStatisticsStock statistics = m_stockSimulation.SummaryStatistics;

        BulkResupply resupply = m_stockSimulation.InventoryManagement.Resupply;
        List<BulkResupply.BulkResupplyEvent> resupplies = resupply.ReordersGenerated;

        double emergencyDelivery = 0.0;
        double normalDelivery = 0.0;
        double averagePurchaseValue = 0.0;
        // Accelerated events add to emergency delivery, and every other type adds to normal
        // delivery. When the per-order flag is set, the flat cost is charged once per event;
        // otherwise it is cost times quantity, so 20 units at 2.0 gives 40.0.
        foreach ( BulkResupply.BulkResupplyEvent resupplyEvent in resupplies )
        {
          if ( resupplyEvent.Type == BulkResupply.EResupplyType.EAccelerated )
          {
            emergencyDelivery += bulkResupplyCostsObject.AcceleratedDeliveryPerOrder ? bulkResupplyCostsObject.AcceleratedDeliveryCost : bulkResupplyCostsObject.AcceleratedDeliveryCost * resupplyEvent.Quantity;
          }
          else
          {
            normalDelivery += bulkResupplyCostsObject.ItemDeliveryPerOrder ? bulkResupplyCostsObject.ItemDeliveryCost : bulkResupplyCostsObject.ItemDeliveryCost * resupplyEvent.Quantity;
          }
          averagePurchaseValue += bulkResupplyCostsObject.CalculateOrderPrice( resupplyEvent.Quantity );
        }

        // The per-unit value uses sums that are not yet annualised and leaves out emergency
        // delivery, which is charged to stockout instead. For example, purchases of 1000 plus
        // delivery of 100 over 220 consumed units gives 5.0. Annualising is applied only after
        // this, so it does not change this figure.
        double averagePurchaseValuePerUnit = ( averagePurchaseValue + normalDelivery ) / statistics.TotalConsumption();
        result.AveragePurchasePerUnit = averagePurchaseValuePerUnit;

        emergencyDelivery *= statistics.AnnualisingFactor;
        normalDelivery *= statistics.AnnualisingFactor;
        averagePurchaseValue *= statistics.AnnualisingFactor;

        // NFI costs
        double nfiCosts = statistics.TotalConsumption() * ( bulkResupplyCostsObject.NFICostPerItem ) * statistics.AnnualisingFactor;

        double annualOutOfStockAverage = statistics.AnnualOutOfStockAverage();
        // The emergency delivery cost, already annualised, is added to the direct stockout cost
        // together with the unserviced rate times the yearly out-of-stock average.
        result.Stockout.Direct = largeAssetPoolCostsObject.Unserviced.Direct * annualOutOfStockAverage + emergencyDelivery;
        result.Stockout.Penalty = largeAssetPoolCostsObject.Unserviced.Penalty * annualOutOfStockAverage;

        result.EveryDemand.Direct = largeAssetPoolCostsObject.EveryDemand.Direct * statistics.AnnualAverageUsage();
        result.EveryDemand.Penalty = largeAssetPoolCostsObject.EveryDemand.Penalty * statistics.AnnualAverageUsage();

        // these are the capital costs
        result.AveragePurchase = averagePurchaseValue + normalDelivery;
        // Capital and depreciation both value average stock at the per-unit purchase value. For
        // example, a rate of 0.1 times 5.0 times 40 units gives 20.0.
        result.Capital = inventoryCostsObject.CostOfCapital * averagePurchaseValuePerUnit * statistics.AverageStock();

        result.Depreciation = inventoryCostsObject.DepreciationPerUnitT * averagePurchaseValuePerUnit * statistics.AverageStock();

        result.Storage = inventoryCostsObject.CostOfStorage * statistics.AverageStock();
        // storage costs are slightly more fiddly
        if ( inventoryCostsObject.StorageType == InventoryCostsStock.EStorageType.EPercentage )
        {
          // In percentage mode the storage rate applies to stock value rather than units: 0.02
          // times 40 units is 0.8, and times 5.0 per unit that gives 4.0.
          result.Storage *= averagePurchaseValuePerUnit;
        }

        // TotalImpact leaves out NFI, which is reported on its own below.
        result.TotalImpact = result.AveragePurchase + result.Capital + result.Storage + result.Depreciation + result.EveryDemand.Direct + result.EveryDemand.Penalty +
                             result.Stockout.Direct + result.Stockout.Penalty;

        // The every-demand NFI is scaled by the yearly usage and the unserviced NFI by the yearly
        // out-of-stock average, as the direct costs above are.
        double largeAssetPoolImpactDirect = largeAssetPoolCostsObject.EveryDemandNFI.Direct * statistics.AnnualAverageUsage();
        double largeAssetPoolImpactNFI = largeAssetPoolCostsObject.UnservicedNFI.Direct * annualOutOfStockAverage;
        result.NFI = largeAssetPoolImpactDirect + largeAssetPoolImpactNFI + nfiCosts;

        // done
        return result;
      }
      //
      // Private fields
      //
      private StockSimulation m_stockSimulation;
    }
  }
