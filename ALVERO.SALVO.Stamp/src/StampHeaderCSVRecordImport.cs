/*
 * Holds the header fields read back from CSV: AssetID, PlannedTaskID, the Include text,
 * ShowConditionGrade and SourceID.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    public class StampHeaderCSVRecordImport
    {
        public string AssetID { get; set; }
        public string PlannedTaskID { get; set; }

        public string Include { get; set; }

        public bool ShowConditionGrade { get; set; }

        public string SourceID { get; set; }
    }
}
