/*
 * One asset and task row of header settings: Include stays raw text, while ShowConditionGrade is a
 * real bool that defaults to false.
 */
namespace ALVERO.SALVO.Stamp
{
    public class StampHeaderCSVRecord
    {
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
        public string Include { get; set; }
        public bool ShowConditionGrade { get; set; }
        public string ValidationMessage { get; set; }
    }
}
