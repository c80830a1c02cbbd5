using ALVERO.SALVO.Common;
using System.ComponentModel;

namespace ALVERO.SALVO.Schedule
{
  /// <summary>
  /// Defines how periods should be displayed.
  /// </summary>
  ///
  public enum PeriodDisplayTypeEnum
  {
    /// <summary>
    /// Detailed with units and divisions, for example on report 
    /// "2 years and 4 months"
    /// </summary>
    [Description("Detailed")]
    Detailed,
    /// <summary>
    /// Short with units but no divisions, for example on decision 
    /// matrix cells "24 months"
    /// </summary>
    [Description("Short")]
    Short,
    /// <summary>
    /// Simple, without units.
    /// </summary>
    [Description("Time unit")]
    TimeUnitNumber
  }
} // End namespace
