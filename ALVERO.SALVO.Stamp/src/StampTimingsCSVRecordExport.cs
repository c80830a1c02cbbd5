/*
 * Describes one exported timing row for a workbank item. It holds the asset and planned task
 * identity, the decision status, the last-done date and current condition, the earliest, preferred
 * and latest next event times, and the minimum, preferred and maximum intervals. It also carries
 * asset, event and decision details, explanation text and ten custom attribute values.
 */
using System;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public class StampTimingsCSVRecordExport
    {
        public string AssetPath { get; set; }
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }

        public string DecisionStatus { get; set; }

        /// <summary>
        /// DateLastDone is the only typed date, and it is nullable, so a row can have no last-done
        /// date. AssetInstallDate, AssetRemoveDate, the next event times and the intervals are all
        /// strings.
        /// </summary>
        public DateTime? DateLastDone { get; set; }
        public string CurrentCondition { get; set; }
        /// <summary>
        /// Optional is a plain bool, so it cannot be blank and defaults to false.
        /// </summary>
        public bool Optional { get; set; }
        public string EarliestNextEventTime { get; set; }
        public string PreferredNextEventTime { get; set; }
        public string LatestNextEventTime { get; set; }
        public string MinInterval { get; set; }
        public string PreferredInterval { get; set; }
        public string MaxInterval { get; set; }

        public string ValidationMessage { get; set; }

        // asset info
        public string AssetInstallDate { get; set; }
        public string AssetRemoveDate { get; set; }
        public string AssetDescription { get; set; }
        public string AssetType { get; set; }
        public string AssetLocation { get; set; }
        public string AssetAge { get; set; }

        // event info
        public string OneOffRefurb { get; set; }
        public string AllowRunToFailureFirstEvent { get; set; }
        public string AllowRunToFailure { get; set; }

        // decision info
        public string DecisionRef { get; set; }
        public string VersionRef { get; set; }
        public string DecisionName { get; set; }
        public string ModuleType { get; set; }
        public bool OptionalAllowed { get; set; }

        public string SourceID { get; set; }
        public string PrimaryDriver { get; set; }
        public string DecisionExplanation { get; set; }
        public string ImplementationActions { get; set; }

        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        public string Custom7 { get; set; }
        public string Custom8 { get; set; }
        public string Custom9 { get; set; }
        public string Custom10 { get; set; }
    }
}
