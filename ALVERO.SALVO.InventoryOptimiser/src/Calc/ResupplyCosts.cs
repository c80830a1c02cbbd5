  /*
   * Holds resupply cost rates for new, refurbished and accelerated items, for delivery and for NFI
   * as plain properties, all set to 0.0 by the constructor; nothing here calculates with them.
   */
  using System.Xml.Serialization;

  namespace ALVERO.SALVO.InventoryOptimiser.Calc
  {
    public class ResupplyCosts
    {
      public ResupplyCosts()
      {
        ItemCost = 0.0;
        ItemDeliveryCost = 0.0;
        RefurbishedItemCost = 0.0;
        RefurbishedItemCostEmergency = 0.0;
        AcceleratedItemCost = 0.0;
        AcceleratedDeliveryCost = 0.0;
        NFI = 0.0;
      }
      public double ItemCost { get; set; }
      public double ItemDeliveryCost { get; set; }
      public double RefurbishedItemCost { get; set; }
      public double RefurbishedItemCostEmergency { get; set; }
      public double AcceleratedItemCost { get; set; }
      public double AcceleratedDeliveryCost { get; set; }
      public double NFI { get; set; }
    }
  }
