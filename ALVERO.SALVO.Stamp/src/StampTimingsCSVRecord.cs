/*
 * One asset and task row of timing settings. Only DateLastDone is typed, as a nullable date. The
 * condition, the next-event times and the min, preferred and max intervals are all kept as raw
 * text, unchecked and unparsed here.
 */
using System;

namespace ALVERO.SALVO.Stamp
{
    public class StampTimingsCSVRecord
    {
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
        public DateTime? DateLastDone { get; set; }
        public string CurrentCondition { get; set; }
        public string EarliestNextEventTime { get; set; }
        public string PreferredNextEventTime { get; set; }
        public string LatestNextEventTime { get; set; }
        public string MinInterval { get; set; }
        public string PreferredInterval  { get; set; }
        public string MaxInterval { get; set; }
        public string ValidationMessage { get; set; }
    }
}
