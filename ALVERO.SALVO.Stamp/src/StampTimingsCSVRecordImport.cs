/*
 * Holds the timing fields read back from CSV: AssetID, PlannedTaskID, the nullable DateLastDone,
 * CurrentCondition, the Optional flag, the three next event times and three intervals as text, and
 * SourceID, all named as on StampTimingsCSVRecordExport.
 */
using System;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public class StampTimingsCSVRecordImport
    {
        public string AssetID { get; set; }
        public string PlannedTaskID { get; set; }

        public DateTime? DateLastDone { get; set; }
        public string CurrentCondition { get; set; }
        public bool Optional { get; set; }
        public string EarliestNextEventTime { get; set; }
        public string PreferredNextEventTime { get; set; }
        public string LatestNextEventTime { get; set; }
        public string MinInterval { get; set; }
        public string PreferredInterval { get; set; }
        public string MaxInterval { get; set; }

        public string SourceID { get; set; }
    }
}
