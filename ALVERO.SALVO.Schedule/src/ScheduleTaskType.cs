namespace ALVERO.SALVO.Schedule
{
  /// <summary>
  /// Used to distinguish the different types of schedule tasks.
  /// </summary>
  public enum ScheduleTaskType : int
  {
        /// <summary>
        /// Values are implicit from zero, so reordering changes any stored number.
        /// </summary>
        OneOff
        , CyclicManual
        , Lifespan
        , Maintenance
        , Inspection
        , ChangeEvaluator
        , Schedule
    }
} // End namespace
