/*
 * Moves the candidate workbank items of a stamp decision to and from full CSV records. Custom
 * attribute columns take their labels either from asset defaults or from the decision's own label
 * string. The constructor fixes those labels once, and both the header map and each later import
 * read them. On import, MergeRows handles existing stamps one way: items matching a row on six
 * keys are updated, unmatched items are deleted and the remaining rows are appended. Each update
 * or append goes through UpdateMasterWorkBankItemWithCSVRow and, unless the row is flagged as an
 * imported task, MatchWorkbankItemToEntities. GetCSVRecords turns each item in the decision's
 * master list into one record.
 */
using System;
using System.Text.Json;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Both generic arguments are the full record type, so rows read in and rows written out share
    /// one shape and one header map.
    /// </summary>
    public class CandidateWorkbankFullCSVImportExporter : CSVImportExporter<StampWorkbankItemFullCSVRecord, StampWorkbankItemFullCSVRecord>
    {
        /// <summary>
        /// Supplies the session, the master item list, the stamp start date and the time units per
        /// year that import and export both use.
        /// </summary>
        StampDecision stampDecision;
        /// <summary>
        /// Chooses, in the constructor, whether the custom labels come from asset defaults or from
        /// the decision's own label string.
        /// </summary>
        bool useDefaults = true;
        /// <summary>
        /// When false, MergeRows first matches rows against existing items; when true, it appends
        /// every row as a new item. The constructor overwrites this initializer, with false when
        /// the argument is omitted.
        /// </summary>
        bool isNewStamp = true;
        
        /// <summary>
        /// Labels for the ten custom attribute columns, by position. A label left empty or
        /// whitespace drops its column from the header map and its value from the stored attribute
        /// JSON.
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


        /// <summary>
        /// The labels must be settled before BuildHeaderNameMap runs, because the map takes them as
        /// header text and keeps no link back to these fields.
        /// </summary>
        public CandidateWorkbankFullCSVImportExporter(StampDecision stampDecision, bool useDefaults, bool isNewStamp = false)
        {
            this.stampDecision = stampDecision;
            this.useDefaults = useDefaults;
            this.isNewStamp = isNewStamp;           

            var headers = new string[10];
            // With defaults, all ten labels are read in order, blanks included, so a blank default
            // leaves a gap at exactly its own position.
            if (useDefaults)
                headers = new string[] { DefaultManager.AssetDefaults.CustomAttributeLabel1,
                                     DefaultManager.AssetDefaults.CustomAttributeLabel2,
                                     DefaultManager.AssetDefaults.CustomAttributeLabel3,
                                     DefaultManager.AssetDefaults.CustomAttributeLabel4,
                                     DefaultManager.AssetDefaults.CustomAttributeLabel5,
                                     DefaultManager.AssetDefaults.CustomAttributeLabel6,
                                     DefaultManager.AssetDefaults.CustomAttributeLabel7,
                                     DefaultManager.AssetDefaults.CustomAttributeLabel8,
                                     DefaultManager.AssetDefaults.CustomAttributeLabel9,
                                     DefaultManager.AssetDefaults.CustomAttributeLabel10 };
            else
            {
                // The decision stores its labels as one string joined by "||". RemoveEmptyEntries
                // drops empty pieces, so "Colour||||Size" yields two labels and Size becomes the
                // second custom column rather than the third.
                var separator = new string[] { "||" };
                headers = stampDecision.CustomLabels.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            }
                // Labels are copied by position up to the tenth. Labels past the tenth are
                // ignored, and with fewer than ten labels the remaining fields stay empty.
                if (headers.Length > 0)
                    custom1 = headers[0];
                if (headers.Length > 1)
                    custom2 = headers[1];
                if (headers.Length > 2)
                    custom3 = headers[2];
                if (headers.Length > 3)
                    custom4 = headers[3];
                if (headers.Length > 4)
                    custom5 = headers[4];
                if (headers.Length > 5)
                    custom6 = headers[5];
                if (headers.Length > 6)
                    custom7 = headers[6];
                if (headers.Length > 7)
                    custom8 = headers[7];
                if (headers.Length > 8)
                    custom9 = headers[8];
                if (headers.Length > 9)
                    custom10 = headers[9];

            // HeaderNameMap is set once here, so label changes made on the decision after
            // construction do not reach this instance.
            HeaderNameMap = BuildHeaderNameMap(custom1,  custom2, custom3, custom4, custom5, custom6, custom7, custom8, custom9, custom10);

        }

        /// <summary>
        /// Every row is accepted with no message. Missing values are handled later by the defaults
        /// and fallbacks in UpdateMasterWorkBankItemWithCSVRow.
        /// </summary>
        public override bool IsRowValid(StampWorkbankItemFullCSVRecord row, ref string msg)
        {          
            return true;
        }        

        /// <summary>
        /// Static, so the map depends only on the labels passed in. Each fixed column is registered
        /// under its own property name as header text, while each custom column uses its label
        /// instead.
        /// </summary>
        public static Dictionary<PropertyInfo, string> BuildHeaderNameMap(string custom1, string custom2,    string custom3,
                                                                          string custom4, string custom5,    string custom6,
                                                                          string custom7, string custom8,    string custom9, string custom10)
        {
            // Passed by ref to each AddPropertiesToMapper call below, in this order.
            var result = new Dictionary<PropertyInfo, string>();                      

            AddPropertiesToMapper("Type", "Type", ref result);
            AddPropertiesToMapper("AssetGroupID", "AssetGroupID", ref result);
            AddPropertiesToMapper("AssetGroupName", "AssetGroupName", ref result);
            AddPropertiesToMapper("AssetID", "AssetID", ref result);
            AddPropertiesToMapper("AssetName", "AssetName", ref result);
            AddPropertiesToMapper("Source", "Source", ref result);
            AddPropertiesToMapper("PlannedTaskID", "PlannedTaskID", ref result);
            AddPropertiesToMapper("PlannedTaskName", "PlannedTaskName", ref result);
            AddPropertiesToMapper("PrimaryDriver", "PrimaryDriver", ref result);
            AddPropertiesToMapper("AssetDescription", "AssetDescription", ref result);
            AddPropertiesToMapper("AssetType", "AssetType", ref result);
            AddPropertiesToMapper("AssetLocation", "AssetLocation", ref result);
            AddPropertiesToMapper("AssetManufacturer", "AssetManufacturer", ref result);
            AddPropertiesToMapper("InstallDate", "InstallDate", ref result);
            AddPropertiesToMapper("RemovalDate", "RemovalDate", ref result);
            AddPropertiesToMapper("DecisionReference", "DecisionReference", ref result);
            AddPropertiesToMapper("DecisionName", "DecisionName", ref result);
            AddPropertiesToMapper("DecisionVersion", "DecisionVersion", ref result);
            AddPropertiesToMapper("SelectedScenario", "SelectedScenario", ref result);
            AddPropertiesToMapper("PlannedCostDirect1", "PlannedCostDirect1", ref result);
            AddPropertiesToMapper("PlannedCostPenalty", "PlannedCostPenalty", ref result);
            AddPropertiesToMapper("PlannedCostDowntime", "PlannedCostDowntime", ref result);
            AddPropertiesToMapper("AssetAge", "AssetAge", ref result);
            AddPropertiesToMapper("DateLastDone", "DateLastDone", ref result);
            AddPropertiesToMapper("ConditionGradeCurrent", "ConditionGradeCurrent", ref result);
            AddPropertiesToMapper("MinInterval", "MinInterval", ref result);
            AddPropertiesToMapper("PreferredInterval", "PreferredInterval", ref result);
            AddPropertiesToMapper("MaxInterval", "MaxInterval", ref result);
            AddPropertiesToMapper("DecisionVersionRef", "DecisionVersionRef", ref result);
            AddPropertiesToMapper("WorkbankItemType", "WorkbankItemType", ref result);
            AddPropertiesToMapper("IsImportedTask", "IsImportedTask", ref result);
            AddPropertiesToMapper("IsCompiledTask", "IsCompiledTask", ref result);
            AddPropertiesToMapper("IsOneOff", "IsOneOff", ref result);
            AddPropertiesToMapper("DateNextDue", "DateNextDue", ref result);
            AddPropertiesToMapper("ImpactOfDelayPerTimeUnit", "ImpactOfDelayPerTimeUnit", ref result);
            AddPropertiesToMapper("EarliestPossibleDate", "EarliestPossibleDate", ref result);
            AddPropertiesToMapper("LatestPossibleDate", "LatestPossibleDate", ref result);
            AddPropertiesToMapper("PreferredNextEvent", "PreferredNextEvent", ref result);
            AddPropertiesToMapper("EarliestUpgrade", "EarliestUpgrade", ref result);
            AddPropertiesToMapper("LatestUpgrade", "LatestUpgrade", ref result);
            AddPropertiesToMapper("ConditionGradeAsNew", "ConditionGradeAsNew", ref result);
            AddPropertiesToMapper("ConditionGradeDeteriorationRate", "ConditionGradeDeteriorationRate", ref result);
            AddPropertiesToMapper("HasConditionGrade", "HasConditionGrade", ref result);
            AddPropertiesToMapper("HasTaskProfiles", "HasTaskProfiles", ref result);
            AddPropertiesToMapper("Hidden", "Hidden", ref result);
            AddPropertiesToMapper("Include", "Include", ref result);
            AddPropertiesToMapper("PlannedDirectCost1Treatment", "PlannedDirectCost1Treatment", ref result);
            AddPropertiesToMapper("PlannedPenaltyCostTreatment", "PlannedPenaltyCostTreatment", ref result);
            AddPropertiesToMapper("PlannedDowntimeCostTreatment", "PlannedDowntimeCostTreatment", ref result);
            AddPropertiesToMapper("EndOfLifeCostTreatment", "EndOfLifeCostTreatment", ref result);
            AddPropertiesToMapper("ContinuousCostTreatment", "ContinuousCostTreatment", ref result);
            AddPropertiesToMapper("DiscreteCostTreatment", "DiscreteCostTreatment", ref result);
            AddPropertiesToMapper("PerformanceCostTreatment", "PerformanceCostTreatment", ref result);
            AddPropertiesToMapper("ContinuousBenefitTreatment", "ContinuousBenefitTreatment", ref result);
            AddPropertiesToMapper("DiscreteBenefitTreatment", "DiscreteBenefitTreatment", ref result);
            AddPropertiesToMapper("RiskDirectCost1Treatment", "RiskDirectCost1Treatment", ref result);
            AddPropertiesToMapper("RiskPenaltyCostTreatment", "RiskPenaltyCostTreatment", ref result);
            AddPropertiesToMapper("RiskDowntimeCostTreatment", "RiskDowntimeCostTreatment", ref result);
            // Custom columns are registered only for non-blank labels. For example, labels
            // "Colour" and "" give only Custom1, under the header "Colour", and Custom2 has no
            // header at all.
            if (!string.IsNullOrWhiteSpace(custom1))
                AddPropertiesToMapper("Custom1", custom1, ref result);
            if (!string.IsNullOrWhiteSpace(custom2))
                AddPropertiesToMapper("Custom2", custom2, ref result);
            if (!string.IsNullOrWhiteSpace(custom3))
                AddPropertiesToMapper("Custom3", custom3, ref result);
            if (!string.IsNullOrWhiteSpace(custom4))
                AddPropertiesToMapper("Custom4", custom4, ref result);
            if (!string.IsNullOrWhiteSpace(custom5))
                AddPropertiesToMapper("Custom5", custom5, ref result);
            if (!string.IsNullOrWhiteSpace(custom6))
                AddPropertiesToMapper("Custom6", custom6, ref result);
            if (!string.IsNullOrWhiteSpace(custom7))
                AddPropertiesToMapper("Custom7", custom7, ref result);
            if (!string.IsNullOrWhiteSpace(custom8))
                AddPropertiesToMapper("Custom8", custom8, ref result);
            if (!string.IsNullOrWhiteSpace(custom9))
                AddPropertiesToMapper("Custom9", custom9, ref result);
            if (!string.IsNullOrWhiteSpace(custom10))
                AddPropertiesToMapper("Custom10", custom10, ref result);          

            return result;
        }

        /// <summary>
        /// Asset and group lists are loaded once and shared by every row's entity matching.
        /// rowCount restarts at zero, while missingRowCount is added to from the value passed in
        /// and unmatchedRowCount is left as given. Updated single matches and appended rows raise
        /// rowCount. Items created for a lookup that found nothing, and items deleted as unmatched,
        /// raise missingRowCount.
        /// </summary>
        public override bool MergeRows(List<StampWorkbankItemFullCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            var assets = new XPCollection<AssetEntity>(stampDecision.Session);
            var asset_groups = new XPCollection<AssetGroup>(stampDecision.Session);
            // Loading both lists before any row is processed lets every
            // MatchWorkbankItemToEntities call search the same loaded objects.
            assets.Load();
            asset_groups.Load();
            rowCount = 0;

            var success = true;
            
            // A row and an item match when the item is not deleted, its AssetID equals the row's
            // trimmed AssetID, and its DecisionRef, DecisionName, DecisionVersionRef and SourceID
            // equal the row's DecisionReference, DecisionName, DecisionVersionRef and Source. The
            // three queries below share this key. Only the row AssetID is trimmed, so " P1 "
            // matches an item holding "P1", but a decision name with a trailing space does not.
            // Afterwards rows holds only unmatched rows, which the add loop further down appends.
            if (!isNewStamp)
            {
                // Update mapped assets
                var  mapRows = rows.GetWhereIn(stampDecision.MasterWorkBankItems, (row => item => !item.IsDeleted && item.AssetID == row.AssetID.Trim() && item.DecisionRef == row.DecisionReference &&
                                                                                                   item.DecisionName== row.DecisionName && item.DecisionVersionRef == row.DecisionVersionRef && item.SourceID == row.Source));
                // Unmapped assets (to be deleted)
                var unMapRows = stampDecision.MasterWorkBankItems.GetWhereNotIn(rows, item => (row => !item.IsDeleted && item.AssetID == row.AssetID.Trim() && item.DecisionRef == row.DecisionReference && 
                                                                                                       item.DecisionName == row.DecisionName && item.DecisionVersionRef == row.DecisionVersionRef && item.SourceID == row.Source));

                // Remove mapped assets (remaining rows to be added to the candidate list)
                rows = rows.GetWhereNotIn(stampDecision.MasterWorkBankItems, (row => item => !item.IsDeleted && item.AssetID == row.AssetID.Trim() && item.DecisionRef == row.DecisionReference && 
                                                                                                   item.DecisionName== row.DecisionName && item.DecisionVersionRef == row.DecisionVersionRef && item.SourceID == row.Source));
            
                // Each matched row is looked up again so the item to update can be taken from the
                // live master list.
                foreach (var existingRow in  mapRows)
                {
                    // This lookup trims the row AssetID and skips deleted items, as the matching
                    // above does.
                    var wbis = stampDecision.MasterWorkBankItems.Where(wbi => !wbi.IsDeleted && wbi.AssetID == existingRow.AssetID.Trim() && wbi.DecisionRef == existingRow.DecisionReference && wbi.DecisionName == existingRow.DecisionName  && 
                                                                              wbi.DecisionVersionRef == existingRow.DecisionVersionRef && wbi.SourceID == existingRow.Source);
                    StampCandidateWorkBankItem item = null;
                    // When several live items share the key, only the first is updated and
                    // rowCount is not raised for it; the other items keep their old values.
                    if (wbis.Count() > 1)                   
                        item = wbis.FirstOrDefault();
                    else if (wbis.Count() == 1)
                    {
                        // Single() succeeds here because the count has just been checked to be
                        // exactly one.
                        item = wbis.Single();
                        rowCount++;
                    }
                    else
                    {
                        // No item fits the lookup, so a new item is created and counted
                        // as missing instead of leaving the row unapplied.
                        missingRowCount += 1;
                        // The new item is added to the master list first and filled from the row
                        // straight after.
                        item = new StampCandidateWorkBankItem(stampDecision.Session, stampDecision, true);
                        stampDecision.MasterWorkBankItems.Add(item);
                    }
                    // Key fields are overwritten from the row as well, so the item carries the
                    // same key the row had when it is next matched.
                    UpdateMasterWorkBankItemWithCSVRow(item, existingRow);
                    // Rows flagged as imported tasks skip entity matching, so their existing
                    // asset, group and version links are not changed by this pass.
                    if (!existingRow.IsImportedTask)
                        MatchWorkbankItemToEntities(item, existingRow, assets, asset_groups);
                }
                // ToList takes a snapshot before any Delete call, so deleting items cannot change
                // the sequence being walked. Each deleted item adds one to missingRowCount, the
                // same count raised for items created above.
                foreach (var wbi in unMapRows.ToList())
                {
                    wbi.Delete();
                    missingRowCount += 1;
                }
            }

            // Add new rows
            foreach (var row in rows)
            {
                // Reached for rows with no live match, or for every row when isNewStamp is true.
                // Each item is filled and linked before it joins the master list.
                var newItem = new StampCandidateWorkBankItem(stampDecision.Session, stampDecision,true);
                UpdateMasterWorkBankItemWithCSVRow(newItem, row);
                if (!row.IsImportedTask)
                    MatchWorkbankItemToEntities(newItem, row, assets, asset_groups);

                stampDecision.MasterWorkBankItems.Add(newItem);
                // Each appended row adds one. For example, two single-match updates plus three new
                // rows leave rowCount at 5.
                rowCount += 1;
            }
            return success;
        }

        /// <summary>
        /// Copies one record into an item and turns the date columns into period numbers counted
        /// from the stamp start date. For each of the preferred, earliest and latest periods, the
        /// date column wins over the numeric column, and period 1 is used when both are empty. A
        /// row with no DateNextDue and PreferredNextEvent 4 gives PreferredUpgrade 4; a row with
        /// neither gives 1.
        /// </summary>
        void UpdateMasterWorkBankItemWithCSVRow(StampCandidateWorkBankItem item, StampWorkbankItemFullCSVRecord row)
        {
            item.IsImportedTask = row.IsImportedTask;
            item.IsCompiledTask = row.IsCompiledTask;
            item.AssetGroupID = row.AssetGroupID;
            item.AssetGroupName = row.AssetGroupName;
            item.AssetID = row.AssetID;
            item.AssetName = row.AssetName;
            
            item.AssetDescription = row.AssetDescription;
            item.AssetType = row.AssetType;
            item.AssetLocation = row.AssetLocation;
            // A missing install date becomes a fixed fallback date rather than null, while a
            // missing RemovalDate stays null.
            item.AssetInstallDate = row.InstallDate ?? new DateTime(1980,1,1);
            item.AssetEndOfLifeDate = row.RemovalDate;
            item.PlannedTaskID = row.PlannedTaskID;
            item.PlannedTaskName = row.PlannedTaskName;

            item.WorkBankItemType = row.IsOneOff ? StampTaskType.OneOff : StampTaskType.CyclicManual;
            item.DateLastDone = row.DateLastDone;
            item.NextDue = row.DateNextDue;
            // Export writes NextDue into DateNextDue and PreferredUpgrade into PreferredNextEvent.
            // When an item that has a next due date is exported and imported again, the period is
            // therefore recomputed from the date and the exported period number is not used.
            if(row.DateNextDue.HasValue)
                item.PreferredUpgrade = StampBusiness.GetPeriodNumberFromDate(row.DateNextDue.Value, stampDecision.StampStartDate, stampDecision.CustomTimeUnitsPerYear);
            else if (row.PreferredNextEvent.HasValue)
                item.PreferredUpgrade = row.PreferredNextEvent.Value;
            else 
                item.PreferredUpgrade=1;
            // Empty cost cells become 0 through GetValueOrDefault. MinInterval, MaxInterval and
            // the deterioration rate are handled the same way, while PreferredInterval and
            // ImpactOfDelay are copied as given.
            item.PlannedCostDirect1 = row.PlannedCostDirect1.GetValueOrDefault();
            item.PlannedCostPenalty = row.PlannedCostPenalty.GetValueOrDefault();
            item.PlannedCostDowntime = row.PlannedCostDowntime.GetValueOrDefault();

            item.ImpactOfDelay = row.ImpactOfDelayPerTimeUnit;
            item.EarliestPossible = row.EarliestPossibleDate;
            item.LatestPossible = row.LatestPossibleDate;
            if (row.EarliestPossibleDate.HasValue)
                item.EarliestUpgrade = StampBusiness.GetPeriodNumberFromDate(row.EarliestPossibleDate.Value, stampDecision.StampStartDate, stampDecision.CustomTimeUnitsPerYear);
            else if (row.EarliestUpgrade.HasValue)
                item.EarliestUpgrade = row.EarliestUpgrade.Value;
            else
                item.EarliestUpgrade = 1;

            if (row.LatestPossibleDate.HasValue)
                item.LatestUpgrade = StampBusiness.GetPeriodNumberFromDate(row.LatestPossibleDate.Value, stampDecision.StampStartDate, stampDecision.CustomTimeUnitsPerYear);
            else if (row.LatestUpgrade.HasValue)
                item.LatestUpgrade = row.LatestUpgrade.Value;
            else
                item.LatestUpgrade = 1;

            item.PreferredInterval = row.PreferredInterval;
            item.MinInterval = row.MinInterval.GetValueOrDefault();
            item.MaxInterval = row.MaxInterval.GetValueOrDefault();
            // The ConditionGradeAsNew column feeds ConditionNextDue. Export writes
            // ConditionNextDue back into that column as a grade code, so both directions use the
            // same column.
            item.CurrentCondition = ConditionGradeUtils.GetConditionGradeFromString(row.ConditionGradeCurrent);
            item.ConditionNextDue = ConditionGradeUtils.GetConditionGradeFromString(row.ConditionGradeAsNew);
            item.ConditionDeteriorationRate = row.ConditionGradeDeteriorationRate.GetValueOrDefault();
            item.DecisionRef = row.DecisionReference;
            item.DecisionName = row.DecisionName;
            item.DecisionVersionRef = row.DecisionVersionRef;
            // This assignment comes after the IsOneOff choice above, so the WorkbankItemType
            // column decides the final type. The integer is cast directly, matching the way export
            // writes the enum as an int.
            item.WorkBankItemType = (StampTaskType)row.WorkbankItemType;
            item.SourceID = row.Source;
            // Every item that passes through this method is stored as not optional, whatever its
            // earlier value.
            item.IsOptional = false;
            item.PrimaryDriver = row.PrimaryDriver;

            // Builds the attribute JSON keyed by label. For example, labels "Colour" and "Size"
            // with row values "Red" and "L" serialize to {"Colour":"Red","Size":"L"}. The
            // dictionary is new for each row, so AssetAttributes is replaced whole, not merged.
            var dict = new Dictionary<string, string>();
            if (!string.IsNullOrWhiteSpace(custom1))
                dict.AddIfNotPresent(custom1, row.Custom1);
            if (!string.IsNullOrWhiteSpace(custom2))
                dict.AddIfNotPresent(custom2, row.Custom2);
            if (!string.IsNullOrWhiteSpace(custom3))
                dict.AddIfNotPresent(custom3, row.Custom3);
            if (!string.IsNullOrWhiteSpace(custom4))
                dict.AddIfNotPresent(custom4, row.Custom4);
            if (!string.IsNullOrWhiteSpace(custom5))
                dict.AddIfNotPresent(custom5, row.Custom5);
            if (!string.IsNullOrWhiteSpace(custom6))
                dict.AddIfNotPresent(custom6, row.Custom6);
            if (!string.IsNullOrWhiteSpace(custom7))
                dict.AddIfNotPresent(custom7, row.Custom7);
            if (!string.IsNullOrWhiteSpace(custom8))
                dict.AddIfNotPresent(custom8, row.Custom8);
            if (!string.IsNullOrWhiteSpace(custom9))
                dict.AddIfNotPresent(custom9, row.Custom9);
            if (!string.IsNullOrWhiteSpace(custom10))
                dict.AddIfNotPresent(custom10, row.Custom10);

            item.AssetAttributes = JsonSerializer.Serialize(dict);
        }


        /// <summary>
        /// Links an item to the loaded asset, asset group and decision version that the row names.
        /// The asset must match the trimmed ID and not be deleted, and the group must match both
        /// its trimmed ID and trimmed name and not be deleted. Links are set only when the group
        /// contains the asset. If no version then matches, the item keeps the asset and group set
        /// here, and its DecisionVersion is left as it was.
        /// </summary>
        void MatchWorkbankItemToEntities(StampCandidateWorkBankItem cwbi, StampWorkbankItemFullCSVRecord row, 
                                         XPCollection<AssetEntity> assets, XPCollection<AssetGroup> assetGroups)
        {
            var asset = assets.FirstOrDefault(a => a.AssetId == row.AssetID.Trim() && !a.IsDeleted);
            var assetGroup  = assetGroups.FirstOrDefault(ag => ag.GroupId == row.AssetGroupID.Trim() && ag.Name == row.AssetGroupName.Trim() && !ag.IsDeleted);
            if (asset != null &&  assetGroup != null && assetGroup.Assets.Contains(asset))
            {
                cwbi.AssetGroup = assetGroup;
                cwbi.Asset = asset;
                assetGroup.LoadChildren(true);
                foreach (var child in assetGroup.Decisions)
                {
                    if (child is Decision dec)
                    {
                        // A version matches when it is a schedule feeder whose name and reference
                        // equal the row's, and whose name, " - " and version joined equal the
                        // DecisionVersion column. For example, name "Pumps" and version "3" need
                        // the column to read "Pumps - 3". The first match found across the group's
                        // decisions ends the method.
                        if (dec.DecisionVersions.FirstOrDefault(
                            oo => oo is IScheduleFeeder feeder && feeder.ScheduleDecisionName == row.DecisionName && 
                            feeder.ScheduleDecisionReference == row.DecisionReference && feeder.ScheduleDecisionName + " - " +
                            feeder.ScheduleDecisionVersion == row.DecisionVersion) is DecisionVersion ver)
                        {
                            cwbi.DecisionVersion = ver;
                            // Rows reaching this line were already copied with the imported flag
                            // false, so the item's flag stays false.
                            cwbi.IsImportedTask = false;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one record per item in the master list, in list order, with no filter applied
        /// here. Type, AssetManufacturer, SelectedScenario, AssetAge, HasConditionGrade and
        /// HasTaskProfiles are written but not read back by UpdateMasterWorkBankItemWithCSVRow.
        /// DecisionVersion is read back only to relink the version.
        /// </summary>
        public override List<StampWorkbankItemFullCSVRecord> GetCSVRecords()
        {
            var result = new List<StampWorkbankItemFullCSVRecord>();
            foreach (var item in stampDecision.MasterWorkBankItems)
            {
                // WorkbankItemType is written as the enum's integer, which import casts back.
                // PreferredNextEvent, EarliestUpgrade and LatestUpgrade carry period numbers, not
                // dates. An item with no linked version exports null DecisionVersion. Custom
                // values come from AssetCustom1 to AssetCustom10, not from the attribute JSON
                // built on import.
                var row = new StampWorkbankItemFullCSVRecord
                {
                    Type = item.TypeString,                        
                    AssetGroupID = item.AssetGroupID,
                    AssetGroupName = item.AssetGroupName,
                    AssetID = item.AssetID,
                    AssetName = item.AssetName,
                    Source = item.SourceID,
                    PlannedTaskID = item.PlannedTaskID,
                    PlannedTaskName = item.PlannedTaskName,
                    PrimaryDriver = item.PrimaryDriver,
                    AssetDescription = item.AssetDescription,
                    AssetType = item.AssetType,
                    AssetLocation = item.AssetLocation,
                    AssetManufacturer = item.AssetManufacturer,
                    InstallDate = item.AssetInstallDate,
                    RemovalDate = item.AssetEndOfLifeDate,
                    DecisionReference = item.DecisionRef,
                    DecisionName = item.DecisionName,
                    DecisionVersion = item.DecisionVersion?.DisplayName,
                    SelectedScenario = item.DecisionVersion?.SelectedScenario.DisplayName,
                    PlannedCostDirect1 = item.PlannedCostDirect1,
                    PlannedCostPenalty = item.PlannedCostPenalty,
                    PlannedCostDowntime = item.PlannedCostDowntime,
                    AssetAge = item.AssetActualAge,
                    DateLastDone = item.DateLastDone,
                    ConditionGradeCurrent = item.CurrentConditionName,
                    MinInterval = item.MinInterval,
                    PreferredInterval = item.PreferredInterval,
                    MaxInterval = item.MaxInterval,
                    DecisionVersionRef = item.DecisionVersionRef,
                    WorkbankItemType = (int)item.WorkBankItemType,
                    IsImportedTask = item.IsImportedTask,
                    IsCompiledTask = item.IsCompiledTask,
                    IsOneOff = item.IsOneOff,
                    DateNextDue = item.NextDue,
                    ImpactOfDelayPerTimeUnit = item.ImpactOfDelay,
                    EarliestPossibleDate = item.EarliestPossible,
                    LatestPossibleDate = item.LatestPossible,
                    PreferredNextEvent = item.PreferredUpgrade,
                    EarliestUpgrade = item.EarliestUpgrade,
                    LatestUpgrade = item.LatestUpgrade,                    
                    ConditionGradeAsNew = ConditionGradeUtils.GetConditionGradeCode(item.ConditionNextDue),
                    ConditionGradeDeteriorationRate = item.ConditionDeteriorationRate,
                    HasConditionGrade = item.HasConditionGrade,
                    HasTaskProfiles = item.HasManualCashflows,
                    Custom1 = item.AssetCustom1,
                    Custom2 = item.AssetCustom2,
                    Custom3 = item.AssetCustom3,
                    Custom4 = item.AssetCustom4,
                    Custom5 = item.AssetCustom5,
                    Custom6 = item.AssetCustom6,
                    Custom7 = item.AssetCustom7,
                    Custom8 = item.AssetCustom8,
                    Custom9 = item.AssetCustom9,
                    Custom10 = item.AssetCustom10
                };
                // Records are collected in full before returning, so the caller gets a list that
                // does not change with the master list afterwards.
                result.Add(row);
            }
            return result;
        }
    }
}
