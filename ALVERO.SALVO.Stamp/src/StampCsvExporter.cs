/*
 * Plain row classes for the Stamp CSV files, with no logic of their own. The export classes carry
 * identifying and descriptive columns as text, with dates already formatted by whoever fills them.
 * The import class carries only the matching keys and the fields an import may change.
 */
using System;
using System.Windows;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// One row of the dependencies export, filled once per active workbank item by
    /// WorkbankDependenciesCSVImportExporter.GetCSVRecords. AssetInstallDate and AssetRemoveDate
    /// arrive as dd/MM/yyyy text, and an item with no removal date gets an empty string.
    /// </summary>
    public class StampDependenciesCSVRecordExport
    {

        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
        public string DependencyGroup1 { get; set; }
        public int? DependencyPriority1 { get; set; }
        public string ValidationMessage { get; set; }
        public string AssetInstallDate { get; set; }
        public string AssetRemoveDate { get; set; }
        public string AssetDescription { get; set; }
        public string AssetType { get; set; }
        public string AssetLocation { get; set; }
    }

    /// <summary>
    /// One row of the dependencies import. AssetID and PlannedTaskID only locate the workbank item,
    /// and DependencyGroup1 and DependencyPriority1 are copied onto it as they stand, including a
    /// null priority.
    /// </summary>
    public class StampDependenciesCSVRecordImport
    {

        public string AssetID { get; set; }
        public string PlannedTaskID { get; set; }
        public string DependencyGroup1 { get; set; }
        public int? DependencyPriority1 { get; set; }
    }


    /// <summary>
    /// Three text columns per row with no dates or numbers, so any formatting must be done before
    /// the values are set.
    /// </summary>
    public class StampSimpleDependenciesCSVRecordExport
    {

        public string Item { get; set; }
        public string DependencyType { get; set; }
        public string DependsOn { get; set; }
    }

    /// <summary>
    /// A row of master timings. DateLastDone stays a nullable DateTime and Optional and
    /// OptionalAllowed stay bool, while the event times, intervals and asset age are text whose
    /// formatting is left to whoever fills the row. Custom1 to Custom10 are generic text slots.
    /// </summary>
    public class StampMasterTimingsCSVRecordExport
    {
        public string AssetPath { get; set; }
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
        public DateTime? DateLastDone { get; set; }
        public string CurrentCondition { get; set; }
        public bool Optional { get; set; }
        public string EarliestNextEventTime { get; set; }
        public string PreferredNextEventTime { get; set; }
        public string LatestNextEventTime { get; set; }
        public string MinInterval { get; set; }
        public string PreferredInterval { get; set; }
        public string MaxInterval { get; set; }
        public string ValidationMessage { get; set; }
        public string AssetInstallDate { get; set; }
        public string AssetRemoveDate { get; set; }
        public string AssetDescription { get; set; }
        public string AssetType { get; set; }
        public string AssetLocation { get; set; }
        public string AssetAge { get; set; }
        public string OneOffRefurb { get; set; }
        public string AllowRunToFailureFirstEvent { get; set; }
        public string AllowRunToFailure { get; set; }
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
