/*
 * Moves timing settings between a StampScenario's workbank items and CSV rows, with up to ten
 * extra columns for custom asset attributes. The constructor resolves ten custom labels, either
 * from DefaultManager.AssetDefaults or from the scenario decision's CustomLabels, and keeps them
 * in custom1 to custom10. It then builds HeaderNameMap from those labels before any export or
 * import takes place. GetCSVRecords writes one record per active item and uses the same labels as
 * keys into each item's attribute dictionary. MergeRows matches rows back onto non-hidden items,
 * writes the timings while bulkPropertyUpdating is raised, revalidates each item, and reports
 * applied, unmatched and missing counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Stamp
{
    // Contains rules for a specific csv used to extract or modify timings from the stamp module
    public class WorkbankTimingsCSVImportExporter : CSVImportExporter<StampTimingsCSVRecordExport, StampTimingsCSVRecordImport>
    {
        /// <summary>
        /// Source of the items for both directions and, when defaults are not used, of the custom
        /// labels that the constructor reads.
        /// </summary>
        private StampScenario stampScenario;
        private bool useDefaults = true;
        /// <summary>
        /// custom1 to custom10 hold the resolved custom attribute labels. Each label is both the
        /// CSV header of its Custom column and the key looked up in an item's AssetAttributesDict
        /// on export.
        /// </summary>
        private string custom1 = string.Empty;
        private string custom2 = string.Empty;
        private string custom3 = string.Empty;
        private string custom4 = string.Empty;
        private string custom5 = string.Empty;
        private string custom6 = string.Empty;
        private string custom7 = string.Empty;
        private string custom8 = string.Empty;
        private string custom9 = string.Empty;
        private string custom10 = string.Empty;


        /// <summary>
        /// useDefaults decides where the ten labels come from. The labels are fixed once here, so a
        /// change of labels afterwards needs a new instance.
        /// </summary>
        public WorkbankTimingsCSVImportExporter(StampScenario stampScenario, bool useDefaults = true)
        {
            this.stampScenario = stampScenario;
            this.useDefaults = useDefaults;
            string[] customStrings = new string[10];
            if (useDefaults)
            {
                // The default branch always yields exactly ten entries, one per
                // CustomAttributeLabel property, and each is used as is, blank ones included.
                customStrings = new string[10] { DefaultManager.AssetDefaults.CustomAttributeLabel1, DefaultManager.AssetDefaults.CustomAttributeLabel2, DefaultManager.AssetDefaults.CustomAttributeLabel3, DefaultManager.AssetDefaults.CustomAttributeLabel4, DefaultManager.AssetDefaults.CustomAttributeLabel5,
                          DefaultManager.AssetDefaults.CustomAttributeLabel6, DefaultManager.AssetDefaults.CustomAttributeLabel7, DefaultManager.AssetDefaults.CustomAttributeLabel8, DefaultManager.AssetDefaults.CustomAttributeLabel9, DefaultManager.AssetDefaults.CustomAttributeLabel10};
            }
            else
            {
                // The labels are stored as one string joined by "||". RemoveEmptyEntries drops
                // empty slots, so later labels move up: for example, "Colour||||Size" gives
                // custom1 = "Colour" and custom2 = "Size", and leaves custom3 to custom10 empty.
                customStrings = stampScenario.StampDecision.CustomLabels.Split(new String[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            } 
            // Each slot is filled only if the array reaches it, so fewer than ten labels leave the
            // rest as string.Empty, and any label after the tenth is ignored.
            if (customStrings.Length >= 1 ) { custom1 = customStrings[0]; }
            if(customStrings.Length > 1 ) { custom2 = customStrings[1]; }
            if (customStrings.Length > 2) { custom3 = customStrings[2]; }
            if (customStrings.Length > 3) { custom4 = customStrings[3]; }
            if (customStrings.Length > 4) { custom5 = customStrings[4]; }
            if (customStrings.Length > 5) { custom6 = customStrings[5]; }
            if (customStrings.Length > 6) { custom7 = customStrings[6]; }
            if (customStrings.Length > 7) { custom8 = customStrings[7]; }
            if (customStrings.Length > 8) { custom9 = customStrings[8]; }
            if (customStrings.Length > 9) { custom10 = customStrings[9]; }

            // The map has to be built after the labels are resolved, because the custom headers
            // are the labels themselves.
            HeaderNameMap = BuildHeaderNameMap(custom1, custom2, custom3, custom4, custom5, custom6, custom7, custom8, custom9, custom10);
        }

        /// <summary>
        /// Every row passes here; rows whose keys match nothing are counted as unmatched in
        /// MergeRows instead of being rejected.
        /// </summary>
        public override bool IsRowValid(StampTimingsCSVRecordImport row, ref string msg)
        {

            return true;
        }

        //  col matched to field name
        public static Dictionary<PropertyInfo, string> BuildHeaderNameMap(string custom1, string custom2, string custom3, string custom4, string custom5, string custom6, string custom7, string custom8, string custom9, string custom10)
        {
            // The keys are the PropertyInfo of the export record's properties. The standard
            // columns use the property name as their header. The method is static, so a header map
            // can be built from any set of labels without an instance.
            Dictionary<PropertyInfo, string> HeaderNameMap = new Dictionary<PropertyInfo, string>();

            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AssetPath), nameof(StampTimingsCSVRecordExport.AssetPath), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AssetID), nameof(StampTimingsCSVRecordExport.AssetID), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AssetName), nameof(StampTimingsCSVRecordExport.AssetName), ref HeaderNameMap);           
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.PlannedTaskID), nameof(StampTimingsCSVRecordExport.PlannedTaskID), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.PlannedTaskName), nameof(StampTimingsCSVRecordExport.PlannedTaskName), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.DecisionStatus), nameof(StampTimingsCSVRecordExport.DecisionStatus), ref HeaderNameMap);            
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.DateLastDone), nameof(StampTimingsCSVRecordExport.DateLastDone), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.CurrentCondition), nameof(StampTimingsCSVRecordExport.CurrentCondition), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Optional), nameof(StampTimingsCSVRecordExport.Optional), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.EarliestNextEventTime), nameof(StampTimingsCSVRecordExport.EarliestNextEventTime), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.PreferredNextEventTime), nameof(StampTimingsCSVRecordExport.PreferredNextEventTime), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.LatestNextEventTime), nameof(StampTimingsCSVRecordExport.LatestNextEventTime), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.MinInterval), nameof(StampTimingsCSVRecordExport.MinInterval), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.PreferredInterval), nameof(StampTimingsCSVRecordExport.PreferredInterval), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.MaxInterval), nameof(StampTimingsCSVRecordExport.MaxInterval), ref HeaderNameMap);            
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.ValidationMessage), nameof(StampTimingsCSVRecordExport.ValidationMessage), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AssetInstallDate), nameof(StampTimingsCSVRecordExport.AssetInstallDate), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AssetRemoveDate), nameof(StampTimingsCSVRecordExport.AssetRemoveDate), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AssetDescription), nameof(StampTimingsCSVRecordExport.AssetDescription), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AssetType), nameof(StampTimingsCSVRecordExport.AssetType), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AssetLocation), nameof(StampTimingsCSVRecordExport.AssetLocation), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AssetAge), nameof(StampTimingsCSVRecordExport.AssetAge), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.OneOffRefurb), nameof(StampTimingsCSVRecordExport.OneOffRefurb), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AllowRunToFailureFirstEvent), nameof(StampTimingsCSVRecordExport.AllowRunToFailureFirstEvent), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.AllowRunToFailure), nameof(StampTimingsCSVRecordExport.AllowRunToFailure), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.DecisionRef), nameof(StampTimingsCSVRecordExport.DecisionRef), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.VersionRef), nameof(StampTimingsCSVRecordExport.VersionRef), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.DecisionName), nameof(StampTimingsCSVRecordExport.DecisionName), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.ModuleType), nameof(StampTimingsCSVRecordExport.ModuleType), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.OptionalAllowed), nameof(StampTimingsCSVRecordExport.OptionalAllowed), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.SourceID), nameof(StampTimingsCSVRecordExport.SourceID), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.PrimaryDriver), nameof(StampTimingsCSVRecordExport.PrimaryDriver), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.DecisionExplanation), nameof(StampTimingsCSVRecordExport.DecisionExplanation), ref HeaderNameMap);
            AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.ImplementationActions), nameof(StampTimingsCSVRecordExport.ImplementationActions), ref HeaderNameMap);
             
            // A Custom column gets a header only when its label is not null, empty or whitespace,
            // and the label becomes the header text. For example, with custom1 = "Colour" and
            // custom2 empty, Custom1 is mapped under "Colour" and Custom2 gets no entry.
            if (!String.IsNullOrWhiteSpace(custom1)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom1), custom1, ref HeaderNameMap); }
            if (!String.IsNullOrWhiteSpace(custom2)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom2), custom2, ref HeaderNameMap); }
            if (!String.IsNullOrWhiteSpace(custom3)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom3), custom3, ref HeaderNameMap); }
            if (!String.IsNullOrWhiteSpace(custom4)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom4), custom4, ref HeaderNameMap); }
            if (!String.IsNullOrWhiteSpace(custom5)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom5), custom5, ref HeaderNameMap); }
            if (!String.IsNullOrWhiteSpace(custom6)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom6), custom6, ref HeaderNameMap); }
            if (!String.IsNullOrWhiteSpace(custom7)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom7), custom7, ref HeaderNameMap); }
            if (!String.IsNullOrWhiteSpace(custom8)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom8), custom8, ref HeaderNameMap); }
            if (!String.IsNullOrWhiteSpace(custom9)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom9), custom9, ref HeaderNameMap); }
            if (!String.IsNullOrWhiteSpace(custom10)) { AddPropertiesToMapper(nameof(StampTimingsCSVRecordExport.Custom10), custom10, ref HeaderNameMap); }


            return HeaderNameMap;
        }

        /// <summary>
        /// rowCount is reset to 0 and counts the applied rows, while unmatchedRowCount is added to
        /// rather than reset. msg is never set, and the method returns true whatever the rows held.
        /// </summary>
        public override bool MergeRows(List<StampTimingsCSVRecordImport> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            rowCount = 0;
            foreach (var row in rows)
            {
                // The first lookup also requires a matching SourceID. If none fits, the second
                // lookup drops SourceID, so a row whose SourceID differs from every item's still
                // lands on the first non-hidden item with the same AssetID and PlannedTaskID.
                StampWorkBankItem foundWorkbankItem = stampScenario.WorkbankItemsNotHidden
                    .Where(wbi => wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID && wbi.SourceID == row.SourceID)
                    .FirstOrDefault();
                if (foundWorkbankItem == null)
                {
                    foundWorkbankItem = stampScenario.WorkbankItemsNotHidden
                        .Where(wbi => wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID)
                        .FirstOrDefault();
                }

                if (foundWorkbankItem != null)
                {
                    try
                    {
                        // The flag is raised around all the assignments and lowered in finally, so
                        // a throwing setter cannot leave the item with the flag still raised.
                        foundWorkbankItem.bulkPropertyUpdating = true;

                        // DateLastDone is always overwritten, so a null date in the row clears the
                        // item's value.
                        foundWorkbankItem.DateLastDone = row.DateLastDone;
                        // The condition from the row is taken only for imported tasks or when the
                        // row gives no last-done date; otherwise the item keeps its own condition.
                        if (foundWorkbankItem.IsImportedTask || !row.DateLastDone.HasValue)
                        {
                            foundWorkbankItem.CurrentConditionName = row.CurrentCondition;
                        }
                        foundWorkbankItem.IsOptional = row.Optional;
                        // When LockTimings is set, the earliest and latest event times and the min
                        // and max intervals keep their current values. The preferred time and
                        // interval below are written either way.
                        if (!foundWorkbankItem.LockTimings)
                        {
                            foundWorkbankItem.EarliestUpgradeDisplay = row.EarliestNextEventTime;
                            foundWorkbankItem.LatestUpgradeDisplay = row.LatestNextEventTime;
                            foundWorkbankItem.MinIntervalDisplay = row.MinInterval;
                            foundWorkbankItem.MaxIntervalDisplay = row.MaxInterval;
                        }
                        foundWorkbankItem.PreferredNextEventTimeDisplay = row.PreferredNextEventTime;
                        foundWorkbankItem.PreferredIntervalDisplay = row.PreferredInterval;



                        rowCount++;
                    }
                    finally
                    {
                        foundWorkbankItem.bulkPropertyUpdating = false;
                    }
                    // Validation runs once per applied row, after the flag is lowered, so it sees
                    // all the new values together.
                    foundWorkbankItem.ValidateTimings();
                } else
                {
                    // Rows that neither lookup finds are skipped and counted here.
                    unmatchedRowCount++;
                }

            }

            // The number of active items minus the applied rows; for example, 50 active items and
            // 48 applied rows give 2. rowCount counts rows rather than distinct items, and
            // matching uses non-hidden items while this count uses active ones.
            missingRowCount = stampScenario.WorkbankItemsActive.Count() - rowCount;

            return true;
        }

        /// <summary>
        /// Builds one record per item in WorkbankItemsActive, using the labels resolved in the
        /// constructor to fill the Custom columns.
        /// </summary>
        public override List<StampTimingsCSVRecordExport> GetCSVRecords()
        {
            List<StampTimingsCSVRecordExport> records = new List<StampTimingsCSVRecordExport>();

            foreach (StampWorkBankItem wbi in stampScenario.WorkbankItemsActive)
            {
                String cust1 = string.Empty;
                String cust2 = string.Empty;
                String cust3 = string.Empty;
                String cust4 = string.Empty;
                String cust5 = string.Empty;
                String cust6 = string.Empty;
                String cust7 = string.Empty;
                String cust8 = string.Empty;
                String cust9 = string.Empty;
                String cust10 = string.Empty; 
                // Custom values default to string.Empty and are looked up only when the item's
                // AssetAttributes text is non-empty. A label the item has no attribute for also
                // stays empty. For example, custom1 = "Colour" with attributes {Colour: Red} gives
                // Custom1 = "Red".
                if (!string.IsNullOrEmpty(wbi.AssetAttributes))
                {
                    // The dictionary is read once per item and reused for all ten lookups.
                    var assetAttributes = wbi.AssetAttributesDict;

                    if (assetAttributes.ContainsKey(custom1)) { cust1 = assetAttributes[custom1]; }
                    if (assetAttributes.ContainsKey(custom2)) { cust2 = assetAttributes[custom2]; }
                    if (assetAttributes.ContainsKey(custom3)) { cust3 = assetAttributes[custom3]; }
                    if (assetAttributes.ContainsKey(custom4)) { cust4 = assetAttributes[custom4]; }
                    if (assetAttributes.ContainsKey(custom5)) { cust5 = assetAttributes[custom5]; }
                    if (assetAttributes.ContainsKey(custom6)) { cust6 = assetAttributes[custom6]; }
                    if (assetAttributes.ContainsKey(custom7)) { cust7 = assetAttributes[custom7]; }
                    if (assetAttributes.ContainsKey(custom8)) { cust8 = assetAttributes[custom8]; }
                    if (assetAttributes.ContainsKey(custom9)) { cust9 = assetAttributes[custom9]; }
                    if (assetAttributes.ContainsKey(custom10)) { cust10 = assetAttributes[custom10]; }
                }

                // The decision explanation and implementation actions are read from
                // DecisionVersion only when the item has a feeder study; otherwise both columns
                // are empty.
                string decexp = string.Empty;
                string decimp = string.Empty;
                if (wbi.HasFeederStudy)
                {
                    decexp = wbi.DecisionVersion.DecisionExplanation;
                    decimp = wbi.DecisionVersion.ImplementationActions;
                }

                // Dates are written as dd/MM/yyyy, whose "/" is the current culture's date
                // separator, and a missing removal date becomes an empty string. AssetActualAge,
                // the run-to-failure values and PreEventTiming are turned into text with ToString.
                // OneOffRefurb comes from PreEventTiming, and ModuleType is the localised
                // description of WorkBankItemType.
                records.Add(new StampTimingsCSVRecordExport()
                {
                    AssetPath = wbi.AssetPath,
                    AssetID = wbi.AssetID,
                    AssetName = wbi.AssetName,
                    PlannedTaskID = wbi.PlannedTaskID,
                    PlannedTaskName = wbi.PlannedTaskName,
                    DecisionStatus = wbi.DecisionStatusName,                    
                    CurrentCondition = wbi.CurrentConditionName,
                    Optional = wbi.IsOptional,                    
                    DateLastDone = wbi.DateLastDone,
                    PreferredNextEventTime = wbi.PreferredNextEventTimeDisplay,
                    EarliestNextEventTime = wbi.EarliestUpgradeDisplay,
                    LatestNextEventTime = wbi.LatestUpgradeDisplay,
                    PreferredInterval = wbi.PreferredIntervalDisplay,
                    MaxInterval = wbi.MaxIntervalDisplay,
                    MinInterval = wbi.MinIntervalDisplay,
                    AssetInstallDate = wbi.AssetInstallDate.ToString("dd/MM/yyyy"),
                    AssetRemoveDate = wbi.AssetRemoveDate == null ? "" : wbi.AssetRemoveDate.Value.ToString("dd/MM/yyyy"),
                    AssetDescription = wbi.AssetDescription,
                    AssetLocation = wbi.AssetLocation,
                    AssetType = wbi.AssetType,
                    AssetAge = wbi.AssetActualAge.ToString(),
                    AllowRunToFailureFirstEvent = wbi.AllowRunToFailureFirstEvent.ToString(),
                    AllowRunToFailure = wbi.AllowRunToFailure.ToString(),
                    OneOffRefurb = wbi.PreEventTiming.ToString(),
                    DecisionRef = wbi.DecisionRef,
                    VersionRef = wbi.DecisionVersionRef,
                    DecisionName = wbi.DecisionName,
                    ModuleType = wbi.WorkBankItemType.GetDescriptionLocalised(),
                    ValidationMessage = wbi.ValidationErrorsString,
                    SourceID = wbi.SourceID,
                    PrimaryDriver = wbi.PrimaryDriver,
                    DecisionExplanation = decexp,
                    ImplementationActions = decimp,

                    Custom1 = cust1,
                    Custom2 = cust2,
                    Custom3 = cust3,
                    Custom4 = cust4,
                    Custom5 = cust5,
                    Custom6 = cust6,
                    Custom7 = cust7,
                    Custom8 = cust8,
                    Custom9 = cust9,
                    Custom10 = cust10
                });
            }

            // The list is created fresh on each call, so each caller gets its own records.
            return records;
        }

    }
}
