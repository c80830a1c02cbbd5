using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
  /// <summary>
  /// Values of these enumeration constants must be preserved if the formulation of financials 
  /// data items is to remain the same between database versions.
  /// </summary>
  public enum TaskCostTypeEnum : byte
  {
        /// <summary>
        /// Not an actual cost for a task, just for the reliability for an interval.
        /// </summary>
        Risked = 0
        , PlannedDirect = 1
        , Operating = 2
        , Performance = 3
        , Amortised = 4
        , PremiumShine = 5
        , PremiumCompliance = 6
        , PlannedDowntime = 7
        , EndOfLife = 8
    }
} // End namespace
