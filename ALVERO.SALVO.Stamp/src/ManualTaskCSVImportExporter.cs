/*
 * Converts between CSV rows and the imported work bank items of a StampDecision, in both
 * directions. The constructor fixes up to ten custom column labels, taken either from the asset
 * defaults or from the decision's own label string. Those labels drive the header map, the JSON
 * written to each item's AssetAttributes on import, and the lookup of values on export. IsRowValid
 * checks a row's text fields for length. MergeRows either deletes every imported item and adds
 * each row as new, or updates items whose trimmed AssetID, PlannedTaskID and SourceID match a row
 * and adds the rest. Both paths fill items through UpdateMasterWorkBankItemWithCSVRow, and
 * GetCSVRecords turns the imported items back into rows.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Utils;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Uses StampManualTaskCSVRecord as both the import and the export record type, so a file
    /// produced by GetCSVRecords has the same columns that MergeRows reads back.
    /// </summary>
    public class ManualTaskCSVImportExporter : CSVImportExporter<StampManualTaskCSVRecord, StampManualTaskCSVRecord>
    {
        /// <summary>
        /// The decision whose MasterWorkBankItems are read and changed; its Session, TempSourceID,
        /// StampStartDate and CustomTimeUnitsPerYear are also used while importing.
        /// </summary>
        private StampDecision stampDecision;
        /// <summary>
        /// When true, MergeRows deletes every existing imported item before adding all rows; when
        /// false it updates matching items and adds only rows without a match.
        /// </summary>
        private bool replaceAll = true;
        private ConditionGradeDefaults conditionGradeDefaults = DefaultManager.ConditionGradeDefaults;
        /// <summary>
        /// Chooses where the custom labels come from in the constructor: the asset defaults when
        /// true, the decision's CustomLabels string when false.
        /// </summary>
        private bool useDefaults = true;

        /// <summary>
        /// The ten custom labels serve three purposes: CSV header text, JSON keys in
        /// AssetAttributes, and export lookup keys. A label left empty switches its column off in
        /// all three places, because each use first checks for a blank label.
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
        /// The order of work matters here: the custom label fields must be filled before
        /// BuildHeaderNameMap is called, because the header map is built from them.
        /// </summary>
        public ManualTaskCSVImportExporter(StampDecision stampDecision, bool replaceAll, bool useDefaults)
        {
            this.stampDecision = stampDecision;
            this.replaceAll = replaceAll;
            this.useDefaults = useDefaults;

            // Custom headers
            string[] customLabels = new string[10];
            if (useDefaults)
            {
                customLabels = new string[]
                {
                DefaultManager.AssetDefaults.CustomAttributeLabel1,
                DefaultManager.AssetDefaults.CustomAttributeLabel2,
                DefaultManager.AssetDefaults.CustomAttributeLabel3,
                DefaultManager.AssetDefaults.CustomAttributeLabel4,
                DefaultManager.AssetDefaults.CustomAttributeLabel5,
                DefaultManager.AssetDefaults.CustomAttributeLabel6,
                DefaultManager.AssetDefaults.CustomAttributeLabel7,
                DefaultManager.AssetDefaults.CustomAttributeLabel8,
                DefaultManager.AssetDefaults.CustomAttributeLabel9,
                DefaultManager.AssetDefaults.CustomAttributeLabel10
                };
            }
            else
            {
                // Splitting with RemoveEmptyEntries drops empty slots, so later labels move
                // forward. For example, "Owner||||Zone" yields ["Owner","Zone"], which puts Zone
                // in custom2 rather than custom3. A null CustomLabels string yields no labels at
                // all.
                string[] cLabelSep = new string[] { "||" };
                customLabels = (this.stampDecision.CustomLabels ?? string.Empty).Split(cLabelSep, StringSplitOptions.RemoveEmptyEntries);
            }
            // Labels are copied by position. Positions that were not supplied keep their
            // empty-string initial value, and any labels past the tenth are ignored.
            if (customLabels.Length > 0) this.custom1 = customLabels[0];
            if (customLabels.Length > 1) this.custom2 = customLabels[1];
            if (customLabels.Length > 2) this.custom3 = customLabels[2];
            if (customLabels.Length > 3) this.custom4 = customLabels[3];
            if (customLabels.Length > 4) this.custom5 = customLabels[4];
            if (customLabels.Length > 5) this.custom6 = customLabels[5];
            if (customLabels.Length > 6) this.custom7 = customLabels[6];
            if (customLabels.Length > 7) this.custom8 = customLabels[7];
            if (customLabels.Length > 8) this.custom9 = customLabels[8];
            if (customLabels.Length > 9) this.custom10 = customLabels[9];

            // The map is built once per instance from the labels chosen above, so custom headers
            // match the JSON keys used by import and export.
            this.HeaderNameMap = BuildHeaderNameMap(
                this.custom1, this.custom2, this.custom3, this.custom4, this.custom5,
                this.custom6, this.custom7, this.custom8, this.custom9, this.custom10);

        }

        /// <summary>
        /// Build a StringBulder of error messages for insert errors in an entry
        /// </summary>
        /// <param name="propertyValue"></param>
        /// <param name="propertyName"></param>
        /// <param name="sb"></param>
        /// <returns></returns>
        private bool ValidatePropertyLength(String propertyValue, String propertyName, ref StringBuilder sb)
        {
            // If length is Longer than 100 characters, produce error message
            if (propertyValue?.Length > 100)
            {
                // The message is translated with the property name as its argument, and it is
                // appended on its own line so that several failures can be reported together.
                sb.AppendLine(TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.TooLong", propertyName));
                return false;
            }
            // A null value also lands here, because a null Length makes the comparison false.
            // Exactly 100 characters passes, while 101 characters fails.
            return true;
        }

        /// <summary>
        /// This covers only the nine text fields checked below, each against a 100-character limit.
        /// Dates, numbers and custom columns are not checked here.
        /// </summary>
        public override bool IsRowValid(StampManualTaskCSVRecord row, ref string msg)
        {

            StringBuilder errorBuilder = new StringBuilder();
            // The checks are combined with &= rather than &&, so every field is still checked
            // after one fails and all of the messages build up in errorBuilder.
            bool isRowValid = ValidatePropertyLength(row.AssetGroupID, "AssetGroupID", ref errorBuilder);
            isRowValid &= ValidatePropertyLength(row.AssetGroupName, "AssetGroupName", ref errorBuilder);
            isRowValid &= ValidatePropertyLength(row.AssetID, "AssetID", ref errorBuilder);
            isRowValid &= ValidatePropertyLength(row.AssetName, "AssetName", ref errorBuilder);
            isRowValid &= ValidatePropertyLength(row.AssetDescription, "AssetDescription", ref errorBuilder);
            isRowValid &= ValidatePropertyLength(row.AssetType, "AssetType", ref errorBuilder);
            isRowValid &= ValidatePropertyLength(row.AssetLocation, "AssetLocation", ref errorBuilder);
            isRowValid &= ValidatePropertyLength(row.SourceID, "SourceID", ref errorBuilder);
            isRowValid &= ValidatePropertyLength(row.PrimaryDriver, "PrimaryDriver", ref errorBuilder);

            if (!isRowValid)
            {
                // The message is prefixed with the row's keys, giving the form
                // "AssetID-PlannedTaskID-SourceID: messages", so a failing row can be found in the
                // file.
                msg = string.Format("{0}-{1}-{2}: {3}", row.AssetID, row.PlannedTaskID, row.SourceID, errorBuilder);
            }

            return isRowValid;
        }

        /// <summary>
        /// This method is static and depends only on its arguments, so it can build the same map
        /// without an instance. Fixed columns pass their own name as both arguments.
        /// </summary>
        public static Dictionary<PropertyInfo, string> BuildHeaderNameMap(
            string custom1, string custom2, string custom3, string custom4, string custom5,
            string custom6, string custom7, string custom8, string custom9, string custom10)
        {
            Dictionary<PropertyInfo, String> headerNames = new Dictionary<PropertyInfo, String>();


            AddPropertiesToMapper("AssetGroupID", "AssetGroupID", ref headerNames);
            AddPropertiesToMapper("AssetGroupName", "AssetGroupName", ref headerNames);
            AddPropertiesToMapper("AssetID", "AssetID", ref headerNames);
            AddPropertiesToMapper("AssetName", "AssetName", ref headerNames);
            AddPropertiesToMapper("AssetDescription", "AssetDescription", ref headerNames);
            AddPropertiesToMapper("AssetType", "AssetType", ref headerNames);
            AddPropertiesToMapper("AssetLocation", "AssetLocation", ref headerNames);
            AddPropertiesToMapper("InstallDate", "InstallDate", ref headerNames);
            AddPropertiesToMapper("EndOfLifeDate", "EndOfLifeDate", ref headerNames);
            AddPropertiesToMapper("PlannedTaskID", "PlannedTaskID", ref headerNames);
            AddPropertiesToMapper("TaskName", "TaskName", ref headerNames);
            AddPropertiesToMapper("IsOneOff", "IsOneOff", ref headerNames);
            AddPropertiesToMapper("DateLastDone", "DateLastDone", ref headerNames);
            AddPropertiesToMapper("DateNextDue", "DateNextDue", ref headerNames);

            AddPropertiesToMapper("PlannedCostDirect1", "PlannedCostDirect1", ref headerNames);
            AddPropertiesToMapper("PlannedCostPenalty", "PlannedCostPenalty", ref headerNames);
            AddPropertiesToMapper("PlannedCostDowntime", "PlannedCostDowntime", ref headerNames);
            AddPropertiesToMapper("ImpactOfDelayPerTimeUnit", "ImpactOfDelayPerTimeUnit", ref headerNames);
            AddPropertiesToMapper("EarliestPossibleDate", "EarliestPossibleDate", ref headerNames);
            AddPropertiesToMapper("LatestPossibleDate", "LatestPossibleDate", ref headerNames);
            AddPropertiesToMapper("PreferredNextEvent", "PreferredNextEvent", ref headerNames);
            AddPropertiesToMapper("EarliestUpgrade", "EarliestUpgrade", ref headerNames);
            AddPropertiesToMapper("LatestUpgrade", "LatestUpgrade", ref headerNames);
            AddPropertiesToMapper("PreferredInterval", "PreferredInterval", ref headerNames);
            AddPropertiesToMapper("MinInterval", "MinInterval", ref headerNames);
            AddPropertiesToMapper("MaxInterval", "MaxInterval", ref headerNames);

            AddPropertiesToMapper("ConditionGradeCurrent", "ConditionGradeCurrent", ref headerNames);
            AddPropertiesToMapper("ConditionGradeAsNew", "ConditionGradeAsNew", ref headerNames);
            AddPropertiesToMapper("ConditionGradeDeteriorationRate", "ConditionGradeDeteriorationRate", ref headerNames);
            AddPropertiesToMapper("SourceID", "SourceID", ref headerNames);
            AddPropertiesToMapper("PrimaryDriver", "PrimaryDriver", ref headerNames);
            AddPropertiesToMapper("HasConditionGrade", "HasConditionGrade", ref headerNames);
            AddPropertiesToMapper("HasTaskProfiles", "HasTaskProfiles", ref headerNames);

            // A custom column is added only when its label is not blank, and the label itself is
            // passed as the second argument in place of the property name.
            if (!string.IsNullOrWhiteSpace(custom1))
            {
                AddPropertiesToMapper("Custom1", custom1, ref headerNames);
            }
            if (!string.IsNullOrWhiteSpace(custom2))
            {
                AddPropertiesToMapper("Custom2", custom2, ref headerNames);
            }
            if (!string.IsNullOrWhiteSpace(custom3))
            {
                AddPropertiesToMapper("Custom3", custom3, ref headerNames);
            }
            if (!string.IsNullOrWhiteSpace(custom4))
            {
                AddPropertiesToMapper("Custom4", custom4, ref headerNames);
            }
            if (!string.IsNullOrWhiteSpace(custom5))
            {
                AddPropertiesToMapper("Custom5", custom5, ref headerNames);
            }
            if (!string.IsNullOrWhiteSpace(custom6))
            {
                AddPropertiesToMapper("Custom6", custom6, ref headerNames);
            }
            if (!string.IsNullOrWhiteSpace(custom7))
            {
                AddPropertiesToMapper("Custom7", custom7, ref headerNames);
            }
            if (!string.IsNullOrWhiteSpace(custom8))
            {
                AddPropertiesToMapper("Custom8", custom8, ref headerNames);
            }
            if (!string.IsNullOrWhiteSpace(custom9))
            {
                AddPropertiesToMapper("Custom9", custom9, ref headerNames);
            }
            if (!string.IsNullOrWhiteSpace(custom10))
            {
                AddPropertiesToMapper("Custom10", custom10, ref headerNames);
            }

            return headerNames;
        }

        /// <summary>
        /// The three keys are compared trimmed on both sides, and a blank SourceID stands for the
        /// decision's temporary source ID, which new items are given.
        /// </summary>
        private bool KeysMatch(StampCandidateWorkBankItem item, StampManualTaskCSVRecord row)
        {
            return item.AssetID?.Trim() == row.AssetID?.Trim() && item.PlannedTaskID?.Trim() == row.PlannedTaskID?.Trim()
                && (string.IsNullOrEmpty(item.SourceID) ? stampDecision.TempSourceID : item.SourceID)?.Trim()
                == (string.IsNullOrEmpty(row.SourceID) ? stampDecision.TempSourceID : row.SourceID)?.Trim();
        }

        public override bool MergeRows(List<StampManualTaskCSVRecord> rows, ref string msg,
            ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            // All assets and asset groups in the decision's session are loaded once up front. The
            // per-row lookups below then run as in-memory LINQ over these collections.
            XPCollection<AssetEntity> allAssets = new XPCollection<AssetEntity>(this.stampDecision.Session);
            allAssets.Load();
            XPCollection<AssetGroup> allAssetGroups = new XPCollection<AssetGroup>(this.stampDecision.Session);
            allAssetGroups.Load();

            rowCount = 0;

            if (replaceAll)
            {
                // In replace mode, the imported items are materialised with ToList before any are
                // deleted, so the loop does not run over a sequence it is changing. Every deleted
                // item adds one to missingRowCount.
                var workBankItemsToDelete = stampDecision.MasterWorkBankItems.Where(cwbi => cwbi.IsImportedTask).ToList();
                foreach (StampCandidateWorkBankItem itemToDelete in workBankItemsToDelete)
                {
                    itemToDelete.Delete();
                    missingRowCount++;
                }
            }

            // This list is taken again after any deletions. The !IsDeleted tests in the matching
            // predicates keep items deleted above from being matched, so in replace mode every row
            // is added below as new.
            var existingCWBIs = stampDecision.MasterWorkBankItems.Where(cwbi => cwbi.IsImportedTask).ToList();

            
            // From here on, rowCount counts each row that updated an existing item.
            rowCount = 0;
            bool isSuccess = true;

            // Update our work bank item with new and changed data
            foreach (var row in rows.GetWhereIn(existingCWBIs, row => item => !item.IsDeleted &&
                KeysMatch(item, row)))
            {
                // The first live imported item with the same trimmed keys is updated. Rows with a
                // duplicate key update the same item again, and the last row wins.
                var item = existingCWBIs. Where(i => !i.IsDeleted && KeysMatch(i, row)).FirstOrDefault();
                if (item != null)
                {
                    UpdateMasterWorkBankItemWithCSVRow(item, row);
                    // Only items that are not compiled tasks get their Asset and AssetGroup links
                    // set again from the row.
                    if (!item.IsCompiledTask)
                    {
                        // An asset is matched by its trimmed AssetID. A group is matched by both
                        // its trimmed GroupId and its trimmed Name. Deleted records are excluded
                        // from both lookups.
                        AssetEntity workBankAsset = allAssets.Where(a => a.AssetId == row.AssetID.Trim() && !a.IsDeleted).FirstOrDefault();
                        AssetGroup workBankAssetGroup = allAssetGroups.Where(ag => ag.GroupId == row.AssetGroupID.Trim() && ag.Name == row.AssetGroupName.Trim() && !ag.IsDeleted).FirstOrDefault();
                        // The links are set only when the asset and the group are both found and
                        // the group actually contains the asset. Otherwise the item keeps the
                        // links it had.
                        if (workBankAsset != null && workBankAssetGroup != null && workBankAssetGroup.Assets.Contains(workBankAsset))
                        {
                            item.AssetGroup = workBankAssetGroup;
                            item.Asset = workBankAsset;
                        }
                    }
                    rowCount++;
                }                
            }

            // Add new work bank items for rows without a match
            var newRows = replaceAll ? rows : rows.GetWhereNotIn(existingCWBIs, row => item => !item.IsDeleted &&
                 KeysMatch(item, row));  // If Replace All, then do not remove rows

            foreach (var newRow in newRows)
            {
                // The new item is created in the decision's session and is then added to
                // MasterWorkBankItems.
                StampCandidateWorkBankItem item = new StampCandidateWorkBankItem(this.stampDecision.Session, this.stampDecision, true);
                UpdateMasterWorkBankItemWithCSVRow(item, newRow);

                // A new item gets the same asset and group linking as an update, without the
                // compiled-task check. When no valid pair is found, its links are left unset.
                AssetEntity workBankAsset = allAssets.Where(a => a.AssetId == newRow.AssetID.Trim() && !a.IsDeleted).FirstOrDefault();
                AssetGroup workBankAssetGroup = allAssetGroups.Where(ag => ag.GroupId == newRow.AssetGroupID.Trim() && ag.Name == newRow.AssetGroupName.Trim() && !ag.IsDeleted).FirstOrDefault();
                if (workBankAsset != null && workBankAssetGroup != null && workBankAssetGroup.Assets.Contains(workBankAsset))
                {
                    item.AssetGroup = workBankAssetGroup;
                    item.Asset = workBankAsset;
                }

                // UpdateMasterWorkBankItemWithCSVRow has already replaced a blank SourceID with
                // TempSourceID, so this check only applies if TempSourceID itself is empty.
                if (string.IsNullOrEmpty(item.SourceID))
                {
                    item.SourceID = stampDecision.TempSourceID;
                }

                this.stampDecision.MasterWorkBankItems.Add(item);
                // Each added row counts as unmatched, including every row in replace mode.
                unmatchedRowCount++;
            }
            if (!replaceAll) // All missing rows should have been deleted. So no need to count again.
            {
                // This is the number of imported items left untouched. For example, with 5
                // existing items, 3 updated and 2 added, the count becomes 7, and 7 - 3 - 2 = 2
                // missing.
                missingRowCount = this.stampDecision.MasterWorkBankItems.Count(wbi => wbi.IsImportedTask) - rowCount - unmatchedRowCount;
            }

            return isSuccess;
        }

        /// <summary>
        /// Update a WorkBankItem with values form a csv
        /// </summary>
        /// <param name="item"></param>
        /// <param name="row"></param>
        private void UpdateMasterWorkBankItemWithCSVRow(StampCandidateWorkBankItem item,
            StampManualTaskCSVRecord row)
        {
            // Marking the item as imported is what puts it in the sets that MergeRows matches
            // against and that GetCSVRecords exports.
            item.IsImportedTask = true;
            item.AssetGroupID = row.AssetGroupID;
            item.AssetGroupName = row.AssetGroupName;
            item.AssetID = row.AssetID;
            item.AssetName = row.AssetName;
            item.AssetDescription = row.AssetDescription;
            item.AssetType = row.AssetType;
            item.AssetLocation = row.AssetLocation;
            // A missing install date is stored as a fixed default date instead of null.
            item.AssetInstallDate = row.InstallDate ?? new DateTime(1980, 01, 01);
            item.AssetEndOfLifeDate = row.EndOfLifeDate;

            item.PlannedTaskID = row.PlannedTaskID;
            item.PlannedTaskName = row.TaskName;
            // The row's IsOneOff flag picks the task type: one-off when true, cyclic manual
            // otherwise.
            item.WorkBankItemType = row.IsOneOff ? StampTaskType.OneOff : StampTaskType.CyclicManual;
            item.DateLastDone = row.DateLastDone;

            item.NextDue = row.DateNextDue;
            if (row.DateNextDue != null)
            {
                // A next-due date takes precedence. It is turned into a period number relative to
                // the decision's start date and its time units per year. Only when there is no
                // date is PreferredNextEvent used, and 1 is the final fallback.
                int prefUpgrade = StampBusiness.GetPeriodNumberFromDate(row.DateNextDue.Value, stampDecision.StampStartDate, stampDecision.CustomTimeUnitsPerYear);
                item.PreferredUpgrade = prefUpgrade;
            }
            else
            {
                if (row.PreferredNextEvent.HasValue)
                {
                    item.PreferredUpgrade = row.PreferredNextEvent.Value;
                }
                else
                {
                    item.PreferredUpgrade = 1;
                }
            }

            // The three cost fields are stored as 0.0 when blank.
            item.PlannedCostDirect1 = row.PlannedCostDirect1 ?? 0.0;
            item.PlannedCostPenalty = row.PlannedCostPenalty ?? 0.0;
            item.PlannedCostDowntime = row.PlannedCostDowntime ?? 0.0;
            // ImpactOfDelay alone keeps its null, with no default applied.
            item.ImpactOfDelay = row.ImpactOfDelayPerTimeUnit; // no default value at import

            item.EarliestPossible = row.EarliestPossibleDate;
            item.LatestPossible = row.LatestPossibleDate;

            // The earliest and latest upgrades follow the same rule as the preferred upgrade: a
            // date is converted to a period number, otherwise the raw period from the row is used,
            // otherwise 1. The dates themselves are stored unchanged on the item as well.
            if (row.EarliestPossibleDate != null)
            {
                int earliestUpgrade = StampBusiness.GetPeriodNumberFromDate(row.EarliestPossibleDate.Value, stampDecision.StampStartDate, stampDecision.CustomTimeUnitsPerYear);
                item.EarliestUpgrade = earliestUpgrade;
            }
            else
            {
                if (row.EarliestUpgrade.HasValue)
                {
                    item.EarliestUpgrade = row.EarliestUpgrade.Value;
                }
                else
                {
                    item.EarliestUpgrade = 1;
                }
            }

            if (row.LatestPossibleDate != null)
            {
                int latestUpgrade = StampBusiness.GetPeriodNumberFromDate(row.LatestPossibleDate.Value, stampDecision.StampStartDate, stampDecision.CustomTimeUnitsPerYear);
                item.LatestUpgrade = latestUpgrade;
            }
            else
            {
                if (row.LatestUpgrade.HasValue)
                {
                    item.LatestUpgrade = row.LatestUpgrade.Value;
                }
                else
                {
                    item.LatestUpgrade = 1;
                }
            }
            item.PreferredInterval = row.PreferredInterval;
            // Blank minimum and maximum intervals become 0. PreferredInterval is copied as it is,
            // null included.
            item.MinInterval = row.MinInterval ?? 0;
            item.MaxInterval = row.MaxInterval ?? 0;

            // Condition grades arrive as text and are converted with ConditionGradeUtils.
            // GetCSVRecords converts them back to codes with GetConditionGradeCode.
            item.CurrentCondition = ConditionGradeUtils.GetConditionGradeFromString(row.ConditionGradeCurrent);
            item.ConditionNextDue = ConditionGradeUtils.GetConditionGradeFromString(row.ConditionGradeAsNew);
            item.ConditionDeteriorationRate = row.ConditionGradeDeteriorationRate ?? 0;

            // A blank SourceID keeps the temporary source ID, so a matched item keeps its key.
            item.SourceID = string.IsNullOrEmpty(row.SourceID) ? stampDecision.TempSourceID : row.SourceID;
            // Every imported item is marked as not optional, whatever it held before.
            item.IsOptional = false;
            item.PrimaryDriver = row.PrimaryDriver;

            // Only non-blank labels become keys, and each key holds that row's value for its
            // column. For example, with labels "Owner" and "Zone" the JSON is
            // {"Owner":"x","Zone":"y"}.
            var customAttributes = new Dictionary<string, string>();
            if (!string.IsNullOrWhiteSpace(custom1))
            {
                customAttributes.Add(custom1, row.Custom1);
            }
            if (!string.IsNullOrWhiteSpace(custom2))
            {
                customAttributes.Add(custom2, row.Custom2);
            }
            if (!string.IsNullOrWhiteSpace(custom3))
            {
                customAttributes.Add(custom3, row.Custom3);
            }
            if (!string.IsNullOrWhiteSpace(custom4))
            {
                customAttributes.Add(custom4, row.Custom4);
            }
            if (!string.IsNullOrWhiteSpace(custom5))
            {
                customAttributes.Add(custom5, row.Custom5);
            }
            if (!string.IsNullOrWhiteSpace(custom6))
            {
                customAttributes.Add(custom6, row.Custom6);
            }
            if (!string.IsNullOrWhiteSpace(custom7))
            {
                customAttributes.Add(custom7, row.Custom7);
            }
            if (!string.IsNullOrWhiteSpace(custom8))
            {
                customAttributes.Add(custom8, row.Custom8);
            }
            if (!string.IsNullOrWhiteSpace(custom9))
            {
                customAttributes.Add(custom9, row.Custom9);
            }
            if (!string.IsNullOrWhiteSpace(custom10))
            {
                customAttributes.Add(custom10, row.Custom10);
            }


            // The JSON replaces the whole AssetAttributes value, so values stored under labels
            // that are no longer in use are dropped when the item is updated.
            item.AssetAttributes = JsonSerializer.Serialize(customAttributes);
        }

        /// <summary>
        /// Export reads only imported items, so other work bank items never appear in the file.
        /// </summary>
        public override List<StampManualTaskCSVRecord> GetCSVRecords()
        {
            List<StampManualTaskCSVRecord> csvRecords = new List<StampManualTaskCSVRecord>();

            foreach (var item in stampDecision.MasterWorkBankItems.Where(cwbi => cwbi.IsImportedTask))
            {
                // Export also writes TempSourceID into any item whose SourceID is blank, changing
                // the item itself. The exported SourceID then matches the key used on re-import.
                if (string.IsNullOrEmpty(item.SourceID))
                {
                    item.SourceID = stampDecision.TempSourceID;
                }

                var custom1Value = string.Empty;
                var custom2Value = string.Empty;
                var custom3Value = string.Empty;
                var custom4Value = string.Empty;
                var custom5Value = string.Empty;
                var custom6Value = string.Empty;
                var custom7Value = string.Empty;
                var custom8Value = string.Empty;
                var custom9Value = string.Empty;
                var custom10Value = string.Empty;


                // Items with no stored attributes export every custom column as an empty string.
                if (!string.IsNullOrEmpty(item.AssetAttributes))
                {
                    var customAttributes = JsonSerializer.Deserialize<Dictionary<string, string>>(item.AssetAttributes);

                    var customLabels = new string[] { custom1 ?? string.Empty, custom2 ?? string.Empty, custom3 ?? string.Empty, custom4 ?? string.Empty, custom5 ?? string.Empty, custom6 ?? string.Empty, custom7 ?? string.Empty, custom8 ?? string.Empty, custom9 ?? string.Empty, custom10 ?? string.Empty };
                    // Export looks values up by the same labels this instance uses for its header
                    // columns and for import. A label missing from the JSON exports as an empty
                    // string.
                    if (customLabels.Length > 0 && customAttributes.ContainsKey(customLabels[0])) custom1Value = customAttributes[customLabels[0]];
                    if (customLabels.Length > 1 && customAttributes.ContainsKey(customLabels[1])) custom2Value = customAttributes[customLabels[1]];
                    if (customLabels.Length > 2 && customAttributes.ContainsKey(customLabels[2])) custom3Value = customAttributes[customLabels[2]];
                    if (customLabels.Length > 3 && customAttributes.ContainsKey(customLabels[3])) custom4Value = customAttributes[customLabels[3]];
                    if (customLabels.Length > 4 && customAttributes.ContainsKey(customLabels[4])) custom5Value = customAttributes[customLabels[4]];
                    if (customLabels.Length > 5 && customAttributes.ContainsKey(customLabels[5])) custom6Value = customAttributes[customLabels[5]];
                    if (customLabels.Length > 6 && customAttributes.ContainsKey(customLabels[6])) custom7Value = customAttributes[customLabels[6]];
                    if (customLabels.Length > 7 && customAttributes.ContainsKey(customLabels[7])) custom8Value = customAttributes[customLabels[7]];
                    if (customLabels.Length > 8 && customAttributes.ContainsKey(customLabels[8])) custom9Value = customAttributes[customLabels[8]];
                    if (customLabels.Length > 9 && customAttributes.ContainsKey(customLabels[9])) custom10Value = customAttributes[customLabels[9]];
                }

                // PreferredNextEvent, EarliestUpgrade and LatestUpgrade are exported alongside
                // their dates. On re-import, a date takes precedence over the period number.
                // HasTaskProfiles is filled from HasManualCashflows.
                csvRecords.Add(new StampManualTaskCSVRecord
                {
                    AssetGroupID = item.AssetGroupID,
                    AssetGroupName = item.AssetGroupName,
                    AssetID = item.AssetID,
                    AssetName = item.AssetName,
                    AssetDescription = item.AssetDescription,
                    AssetType = item.AssetType,
                    AssetLocation = item.AssetLocation,
                    InstallDate = item.AssetInstallDate,
                    EndOfLifeDate = item.AssetEndOfLifeDate,
                    PlannedTaskID = item.PlannedTaskID,
                    TaskName = item.PlannedTaskName,
                    IsOneOff = item.IsOneOff,
                    DateLastDone = item.DateLastDone,
                    DateNextDue = item.NextDue,
                    PlannedCostDirect1 = item.PlannedCostDirect1,
                    PlannedCostPenalty = item.PlannedCostPenalty,
                    PlannedCostDowntime = item.PlannedCostDowntime,
                    ImpactOfDelayPerTimeUnit = item.ImpactOfDelay,
                    EarliestPossibleDate = item.EarliestPossible,
                    LatestPossibleDate = item.LatestPossible,
                    PreferredInterval = item.PreferredInterval,
                    MinInterval = item.MinInterval,
                    MaxInterval = item.MaxInterval,
                    ConditionGradeCurrent = ConditionGradeUtils.GetConditionGradeCode(item.CurrentCondition),
                    ConditionGradeAsNew = ConditionGradeUtils.GetConditionGradeCode(item.ConditionNextDue),
                    ConditionGradeDeteriorationRate = item.ConditionDeteriorationRate,
                    PreferredNextEvent = item.PreferredUpgrade,
                    EarliestUpgrade = item.EarliestUpgrade,
                    LatestUpgrade = item.LatestUpgrade,
                    SourceID = item.SourceID,
                    PrimaryDriver = item.PrimaryDriver,
                    HasConditionGrade = item.HasConditionGrade,
                    HasTaskProfiles = item.HasManualCashflows,
                    Custom1 = custom1Value,
                    Custom2 = custom2Value,
                    Custom3 = custom3Value,
                    Custom4 = custom4Value,
                    Custom5 = custom5Value,
                    Custom6 = custom6Value,
                    Custom7 = custom7Value,
                    Custom8 = custom8Value,
                    Custom9 = custom9Value,
                    Custom10 = custom10Value
                });
            }
            // The rows come out in the order of MasterWorkBankItems.
            return csvRecords;
        }
    }
}
