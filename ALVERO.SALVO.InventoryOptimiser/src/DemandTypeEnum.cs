namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// How often an item is used, as chosen when an Inventory Optimiser decision is defined (the
    /// byte DemandType of the decision and its module options): seldom (spares), often (stock),
    /// or not said. Usage between the two (3) has no member.
    /// </summary>
    public enum DemandTypeEnum : byte
    {
        Unspecified = 0,
        Manual = 1,
        SparesType = 2,
        StockType = 4,
    }
}
