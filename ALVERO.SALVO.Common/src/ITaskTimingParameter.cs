/*
 * Integer timing bounds for a task: min, max and target intervals, an input preferred interval,
 * and min, max and target first-event periods.
 */
namespace ALVERO.SALVO.Common
{
    public interface ITaskTimingParameter
    {
        int MinInterval { get; set; }
        int MaxInterval { get; set; }
        int TargetInterval { get; set; }
        int InputPreferredInterval { get; set; }
        int FirstEventMinPeriod { get; set; }
        int FirstEventMaxPeriod { get; set; }
        int FirstEventTargetPeriod { get; set; }
    }
}
