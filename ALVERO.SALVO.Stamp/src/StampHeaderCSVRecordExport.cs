/*
 * Describes one exported header row for a workbank item. It holds the asset and planned task
 * identity, the Include value and the ShowConditionGrade flag, a validation message, descriptive
 * asset and decision details, SourceID, PrimaryDriver and ten custom attribute values.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public class StampHeaderCSVRecordExport
    {
        public string AssetPath { get; set; }
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }

        public string Include { get; set; }

        /// <summary>
        /// ShowConditionGrade is the only bool here; Include and every other field, dates included,
        /// are strings.
        /// </summary>
        public bool ShowConditionGrade { get; set; }

        public string ValidationMessage { get; set; }

        public string AssetInstallDate { get; set; }
        public string AssetRemoveDate { get; set; }
        public string AssetDescription { get; set; }
        public string AssetType { get; set; }
        public string AssetLocation { get; set; }
        public string DecisionRef { get; set; }
        public string VersionRef { get; set; }
        public string DecisionName { get; set; }

        public string ModuleType { get; set; }

        public string SourceID { get; set; }

        public string PrimaryDriver { get; set; }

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
