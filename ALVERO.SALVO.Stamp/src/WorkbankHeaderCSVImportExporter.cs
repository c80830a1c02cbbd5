/*
 * Exports one CSV record per item in the scenario's WorkbankItemsNotHidden and merges imported
 * rows back into those same items. The constructor resolves up to ten custom attribute labels,
 * taken either from the asset defaults or from the scenario decision's CustomLabels, and stores
 * them in custom1 to custom10 before building HeaderNameMap from them. On export the same labels
 * act as keys into each item's AssetAttributesDict, so one label serves as both a column header
 * and an attribute lookup key. On import only Include and ShowConditionGrade are written back,
 * each to the first item matched by asset and planned task IDs.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Import/export workbank header
    /// </summary>
    public class WorkbankHeaderCSVImportExporter : CSVImportExporter<StampHeaderCSVRecordExport, StampHeaderCSVRecordImport>
    {
        StampScenario stampScenario;
        bool useDefaults = true;

        /// <summary>
        /// Custom label texts in slot order, left empty when fewer labels exist. Each one is the
        /// CSV header of its custom column and the key used to read that column's value from an
        /// item's asset attributes.
        /// </summary>
        string custom1 = string.Empty;
        string custom2 = string.Empty;
        string custom3 = string.Empty;
        string custom4 = string.Empty;
        string custom5 = string.Empty;
        string custom6 = string.Empty;
        string custom7 = string.Empty;
        string custom8 = string.Empty;
        string custom9 = string.Empty;
        string custom10 = string.Empty;

        public WorkbankHeaderCSVImportExporter(StampScenario stampScenario, bool useDefaults = true)
        {
            this.stampScenario = stampScenario;
            this.useDefaults = useDefaults;

            string[] labels = new string[10];
            if (useDefaults)
            {
                labels = new string[] { DefaultManager.AssetDefaults.CustomAttributeLabel1, DefaultManager.AssetDefaults.CustomAttributeLabel2, DefaultManager.AssetDefaults.CustomAttributeLabel3, DefaultManager.AssetDefaults.CustomAttributeLabel4,
                    DefaultManager.AssetDefaults.CustomAttributeLabel5, DefaultManager.AssetDefaults.CustomAttributeLabel6, DefaultManager.AssetDefaults.CustomAttributeLabel7, DefaultManager.AssetDefaults.CustomAttributeLabel8,
                    DefaultManager.AssetDefaults.CustomAttributeLabel9, DefaultManager.AssetDefaults.CustomAttributeLabel10
                };
            }
            else
            {
                string[] delimiter = new string[1] { "||" };
                // Splitting drops empty entries, so labels shift left rather than leaving gaps:
                // "Zone||||Owner" gives ["Zone", "Owner"], putting Owner in slot 2, not slot 3.
                labels = this.stampScenario.StampDecision.CustomLabels.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            }
            // Copies labels into slots by position. Labels beyond the tenth are ignored, and
            // unfilled slots stay empty, which later removes their columns from the header map.
            if (labels.Length > 0) custom1 = labels[0];
            if (labels.Length > 1) custom2 = labels[1];
            if (labels.Length > 2) custom3 = labels[2];
            if (labels.Length > 3) custom4 = labels[3];
            if (labels.Length > 4) custom5 = labels[4];
            if (labels.Length > 5) custom6 = labels[5];
            if (labels.Length > 6) custom7 = labels[6];
            if (labels.Length > 7) custom8 = labels[7];
            if (labels.Length > 8) custom9 = labels[8];
            if (labels.Length > 9) custom10 = labels[9];

            // Must run after the slots are filled, because BuildHeaderNameMap leaves out every
            // custom column whose label is blank.
            HeaderNameMap = BuildHeaderNameMap(custom1, custom2, custom3, custom4, custom5, custom6, custom7, custom8, custom9, custom10);
        }

        /// <summary>
        /// Accepts every row. All matching and value parsing happen in MergeRows.
        /// </summary>
        public override bool IsRowValid(StampHeaderCSVRecordImport row, ref string msg)
        {
            return true;
        }

        /// <summary>
        /// Maps each fixed record property to a header with the same name. Then each CustomN
        /// property is mapped to its label text, and only when that label is not blank or
        /// whitespace. For example, custom1 "Zone" and custom2 "" give a Custom1 column headed
        /// "Zone" and no Custom2 column.
        /// </summary>
        public static Dictionary<PropertyInfo, string> BuildHeaderNameMap(string custom1, string custom2, string custom3, string custom4, string custom5,
            string custom6, string custom7, string custom8, string custom9, string custom10)
        {
            Dictionary<PropertyInfo, string> map = new Dictionary<PropertyInfo, string>();
            AddPropertiesToMapper("AssetPath", "AssetPath", ref map);
            AddPropertiesToMapper("AssetID", "AssetID", ref map);
            AddPropertiesToMapper("AssetName", "AssetName", ref map);
            AddPropertiesToMapper("PlannedTaskID", "PlannedTaskID", ref map);
            AddPropertiesToMapper("PlannedTaskName", "PlannedTaskName", ref map);
            AddPropertiesToMapper("Include", "Include", ref map);
            AddPropertiesToMapper("ShowConditionGrade", "ShowConditionGrade", ref map);
            AddPropertiesToMapper("ValidationMessage", "ValidationMessage", ref map);
            AddPropertiesToMapper("AssetInstallDate", "AssetInstallDate", ref map);
            AddPropertiesToMapper("AssetRemoveDate", "AssetRemoveDate", ref map);
            AddPropertiesToMapper("AssetDescription", "AssetDescription", ref map);
            AddPropertiesToMapper("AssetType", "AssetType", ref map);
            AddPropertiesToMapper("AssetLocation", "AssetLocation", ref map);
            AddPropertiesToMapper("DecisionRef", "DecisionRef", ref map);
            AddPropertiesToMapper("VersionRef", "VersionRef", ref map);
            AddPropertiesToMapper("DecisionName", "DecisionName", ref map);
            AddPropertiesToMapper("ModuleType", "ModuleType", ref map);
            AddPropertiesToMapper("SourceID", "SourceID", ref map);
            AddPropertiesToMapper("PrimaryDriver", "PrimaryDriver", ref map);

            if (!string.IsNullOrWhiteSpace(custom1)) AddPropertiesToMapper("Custom1", custom1, ref map);
            if (!string.IsNullOrWhiteSpace(custom2)) AddPropertiesToMapper("Custom2", custom2, ref map);
            if (!string.IsNullOrWhiteSpace(custom3)) AddPropertiesToMapper("Custom3", custom3, ref map);
            if (!string.IsNullOrWhiteSpace(custom4)) AddPropertiesToMapper("Custom4", custom4, ref map);
            if (!string.IsNullOrWhiteSpace(custom5)) AddPropertiesToMapper("Custom5", custom5, ref map);
            if (!string.IsNullOrWhiteSpace(custom6)) AddPropertiesToMapper("Custom6", custom6, ref map);
            if (!string.IsNullOrWhiteSpace(custom7)) AddPropertiesToMapper("Custom7", custom7, ref map);
            if (!string.IsNullOrWhiteSpace(custom8)) AddPropertiesToMapper("Custom8", custom8, ref map);
            if (!string.IsNullOrWhiteSpace(custom9)) AddPropertiesToMapper("Custom9", custom9, ref map);
            if (!string.IsNullOrWhiteSpace(custom10)) AddPropertiesToMapper("Custom10", custom10, ref map);

            return map;
        }

        /// <summary>
        /// Matches each row to a visible work bank item and copies the row's Include and
        /// ShowConditionGrade onto it. Rows that match nothing are counted in unmatchedRowCount and
        /// otherwise ignored. rowCount is reset here, but unmatchedRowCount is only incremented
        /// from the value the caller passed in.
        /// </summary>
        public override bool MergeRows(List<StampHeaderCSVRecordImport> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            rowCount = 0;
            foreach (StampHeaderCSVRecordImport row in rows)
            {
                // by default if not there ignore

                StampWorkBankItem wbItem = stampScenario.WorkbankItemsNotHidden.FirstOrDefault(wbi =>
                wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID && wbi.SourceID == row.SourceID);
                // Falls back to matching on asset and planned task alone when no item also has the
                // row's SourceID. In either case the first matching item wins.
                if (wbItem == null)
                {
                    wbItem = stampScenario.WorkbankItemsNotHidden.FirstOrDefault(wbi =>
                    wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID);
                }

                if (wbItem != null)
                {
                    try
                    {
                        // The flag is raised only around the two assignments. It is dropped in
                        // finally, so it is cleared even if an assignment throws.
                        wbItem.bulkPropertyUpdating = true;
                        // Trimmed and upper-cased before comparing. " yes ", "1" and "True"
                        // include the item, while anything else, such as "no" or "", excludes it.
                        string check = row.Include.Trim().ToUpper();
                        if ((check == "1") || (check == "TRUE") || (check == "YES"))
                        {
                            wbItem.Include = true;
                        }
                        else
                        {
                            wbItem.Include = false;
                        }
                        wbItem.UseConditionGrade = row.ShowConditionGrade;

                        rowCount++;
                    }
                    finally
                    {
                        wbItem.bulkPropertyUpdating = false;
                    }
                    // Runs after the flag is cleared, so the header is validated once with both
                    // new values in place.
                    wbItem.ValidateHeader();
                }
                else
                {
                    unmatchedRowCount++;
                }
            }
            // Counts visible items that no row updated. For example, 10 visible items and 7
            // matched rows give 3.
            missingRowCount = stampScenario.WorkbankItemsNotHidden.Count() - rowCount;

            return true;
        }

        /// <summary>
        /// Builds one export record per visible work bank item, filling the custom columns from the
        /// item's asset attributes.
        /// </summary>
        public override List<StampHeaderCSVRecordExport> GetCSVRecords()
        {
            List<StampHeaderCSVRecordExport> list = new List<StampHeaderCSVRecordExport>();
            foreach (StampWorkBankItem wbItem in stampScenario.WorkbankItemsNotHidden)
            {
                string custom1val = string.Empty;
                string custom2val = string.Empty;
                string custom3val = string.Empty;
                string custom4val = string.Empty;
                string custom5val = string.Empty;
                string custom6val = string.Empty;
                string custom7val = string.Empty;
                string custom8val = string.Empty;
                string custom9val = string.Empty;
                string custom10val = string.Empty;

                // When the item has no asset attributes text, every custom value stays empty.
                if (!string.IsNullOrEmpty(wbItem.AssetAttributes))
                {
                    Dictionary<string, string> dict = wbItem.AssetAttributesDict;
                    // Each slot takes the attribute stored under that slot's label. A label the
                    // item lacks leaves the value empty.
                    if (dict.ContainsKey(custom1))
                    {
                        custom1val = dict[custom1];
                    }
                    if (dict.ContainsKey(custom2))
                    {
                        custom2val = dict[custom2];
                    }
                    if (dict.ContainsKey(custom3))
                    {
                        custom3val = dict[custom3];
                    }
                    if (dict.ContainsKey(custom4))
                    {
                        custom4val = dict[custom4];
                    }
                    if (dict.ContainsKey(custom5))
                    {
                        custom5val = dict[custom5];
                    }
                    if (dict.ContainsKey(custom6))
                    {
                        custom6val = dict[custom6];
                    }
                    if (dict.ContainsKey(custom7))
                    {
                        custom7val = dict[custom7];
                    }
                    if (dict.ContainsKey(custom8))
                    {
                        custom8val = dict[custom8];
                    }
                    if (dict.ContainsKey(custom9))
                    {
                        custom9val = dict[custom9];
                    }
                    if (dict.ContainsKey(custom10))
                    {
                        custom10val = dict[custom10];
                    }
                }
                // Include is written as "True" or "False", which the import's upper-case check
                // reads back as true or false. Dates use the dd/MM/yyyy pattern, in which "/"
                // becomes the current culture's date separator. A missing remove date is written
                // as an empty string, and ModuleType is the localised description of the item
                // type.
                list.Add(new StampHeaderCSVRecordExport()
                {
                    AssetPath = wbItem.AssetPath,
                    AssetID = wbItem.AssetID,
                    AssetName = wbItem.AssetName,
                    PlannedTaskID = wbItem.PlannedTaskID,
                    PlannedTaskName = wbItem.PlannedTaskName,
                    Include = wbItem.Include.ToString(),
                    ShowConditionGrade = wbItem.UseConditionGrade,
                    ValidationMessage = ((SimpleModel)wbItem).ValidationErrorsString,
                    AssetInstallDate = wbItem.AssetInstallDate.ToString("dd/MM/yyyy"),
                    AssetRemoveDate = wbItem.AssetRemoveDate.HasValue ? wbItem.AssetRemoveDate.Value.ToString("dd/MM/yyyy") : "",
                    AssetDescription = wbItem.AssetDescription,
                    AssetLocation = wbItem.AssetLocation,
                    AssetType = wbItem.AssetType,
                    DecisionRef = wbItem.DecisionRef,
                    VersionRef = wbItem.DecisionVersionRef,
                    DecisionName = wbItem.DecisionName,
                    ModuleType = EnumUtils.GetDescriptionLocalised(wbItem.WorkBankItemType),
                    SourceID = wbItem.SourceID,
                    PrimaryDriver = wbItem.PrimaryDriver,
                    Custom1 = custom1val,
                    Custom2 = custom2val,
                    Custom3 = custom3val,
                    Custom4 = custom4val,
                    Custom5 = custom5val,
                    Custom6 = custom6val,
                    Custom7 = custom7val,
                    Custom8 = custom8val,
                    Custom9 = custom9val,
                    Custom10 = custom10val
                });
            }
            return list;
        }

    }
}
