/*
 * A plain property bag for one asset and planned task row of dependency data. The priority is a
 * nullable int, so a row can leave it empty, and ValidationMessage is a free-text slot beside the
 * data.
 */
namespace ALVERO.SALVO.Stamp
{
    public class StampDependenciesCSVRecord
    {
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
        public string DependencyGroup1 { get; set; }
        public int? DependencyPriority1 { get; set; }
        public string ValidationMessage { get; set; }

    }
}
