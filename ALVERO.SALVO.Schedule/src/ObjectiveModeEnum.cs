namespace ALVERO.SALVO.Schedule
{
  /// <summary>
  /// Defines important details regarding the objective plot that is used where
  /// there is a lot of flexibility in choosing the preferred task intervals.
  /// </summary>
  public enum ObjectiveModeEnum
  {
        /// <summary>
        /// Members carry implicit values from zero in declaration order, so inserting a member
        /// shifts every later value.
        /// </summary>
        APT
        ,
    EnhancedAPT
        ,
        WindowDiscount
        ,
        /// <summary>
        /// Replaces WindowDiscount adding a point beyond the left edge for
        /// better clarity.
        /// </summary>
        WindowDiscountLeftEdge
        ,
        WindowDiscountLeftEdge2
        ,
        WindowDiscountLastDone
        ,
        LinearLeftEdge
        ,
        LinearLeftEdgeEarliest
        ,
        WindowDiscountLastDoneEarliest
        ,
        LeftEdge
  }
} // End namespace
