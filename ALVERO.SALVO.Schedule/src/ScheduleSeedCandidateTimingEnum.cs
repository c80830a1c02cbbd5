namespace ALVERO.SALVO.Schedule
{
  /// <summary>
  /// Named timing option for use in specific task processing methods,
  /// typically schedule seeds.
  /// </summary>
  public enum ScheduleSeedCandidateTimingEnum : int
  {
    /// <summary>
    /// Preferred is pinned at zero; later members follow at one, two and so on.
    /// </summary>
    Preferred = 0
    , Current
    , Min
    , Max
    , Smart1
  }
} // End namespace
