/*
 * Moves compiled maintenance tasks between CSV rows and a StampDecision's work bank. The
 * constructor settles up to ten custom attribute labels, taken either from the asset defaults or
 * from the decision's "||"-separated CustomLabels. It then builds HeaderNameMap from them. A
 * custom column exists only when its label is non-blank, and the same labels later key the
 * attribute JSON written on import. MergeRows turns every row into a new candidate item through
 * UpdateMasterWorkBankItemWithCSVRow, which converts dates to period numbers. GetCSVRecords
 * exports the selected scenario's included items, skipping rows whose identifying key repeats an
 * earlier one.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Reads and writes StampCompiledTaskCSVRecord in both directions; the base class is given the
    /// record type for import and for export.
    /// </summary>
    public class CompiledTaskCSVImportExporter : CSVImportExporter<StampCompiledTaskCSVRecord, StampCompiledTaskCSVRecord>
    {
        #region Private Fields

        /// <summary>
        /// Supplies the session for new items, the custom label string, the start date and time
        /// units used for period numbers, the collection imported items join, and the scenario read
        /// on export.
        /// </summary>
        private readonly StampDecision stampDecision;
        private readonly bool replaceAll = true;
        private readonly bool useDefaults = true;

        /// <summary>
        /// Custom column labels in slot order. A slot whose label is null, empty or whitespace is
        /// left out of both the header map and the attribute JSON, so its column is neither read
        /// nor written.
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

        private ConditionGradeDefaults conditionGradeDefaults = DefaultManager.ConditionGradeDefaults;

        #endregion Private Fields

        #region Public Constructors

        public CompiledTaskCSVImportExporter(StampDecision stampDecision, bool replaceAll, bool useDefaults)
        {
            this.stampDecision = stampDecision;
            this.replaceAll = replaceAll;
            this.useDefaults = useDefaults;

            string[] splits = new string[10];
            // With defaults on, the ten asset-default labels are taken by position, and a blank
            // default simply disables that slot.
            if (useDefaults)
            {
                splits = new string[] { DefaultManager.AssetDefaults.CustomAttributeLabel1,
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
                // RemoveEmptyEntries drops empty segments, which shifts later labels down. For
                // example, "Zone||||Owner" gives ["Zone","Owner"], so Owner lands in custom2
                // rather than custom3. Any pieces beyond the tenth are ignored.
                string[] splitter = new[] { "||" };
                splits = this.stampDecision.CustomLabels.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
            }

            #region Obtain Nonmatching Asset Attributes

            // Each length check keeps a short label list from indexing past its end; slots with no
            // label keep their empty initial value.
            if (splits.Length > 0)
                custom1 = splits[0];

            if (splits.Length > 1)
                custom2 = splits[1];

            if (splits.Length > 2)
                custom3 = splits[2];

            if (splits.Length > 3)
                custom4 = splits[3];

            if (splits.Length > 4)
                custom5 = splits[4];

            if (splits.Length > 5)
                custom6 = splits[5];

            if (splits.Length > 6)
                custom7 = splits[6];

            if (splits.Length > 7)
                custom8 = splits[7];

            if (splits.Length > 8)
                custom9 = splits[8];

            if (splits.Length > 9)
                custom10 = splits[9];

            #endregion Obtain Nonmatching Asset Attributes

            // Built only after all ten labels are set, so the map's custom headers match the
            // labels that UpdateMasterWorkBankItemWithCSVRow later uses as JSON keys.
            HeaderNameMap = BuildHeaderNameMap(custom1, custom2, custom3, custom4, custom5, custom6, custom7, custom8, custom9, custom10);
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Accepts every row unchanged; no per-row check runs before MergeRows, and msg is left
        /// untouched.
        /// </summary>
        public override bool IsRowValid(StampCompiledTaskCSVRecord row, ref string msg)
        {
            return true;
        }

        /// <summary>
        /// Static, so the same mapping can be built from any label set without an instance. Fixed
        /// fields use their property name as the CSV header. Each custom property uses its label
        /// text instead, so a Custom3 labelled "Zone" appears under the header "Zone".
        /// </summary>
        public static Dictionary<PropertyInfo, string> BuildHeaderNameMap(string custom1, string custom2, string custom3, string custom4, string custom5, string custom6, string custom7, string custom8, string custom9, string custom10)
        {
            Dictionary<PropertyInfo, string> map = new Dictionary<PropertyInfo, string>();

            #region Asset Information

            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.AssetGroupID), nameof(StampCompiledTaskCSVRecord.AssetGroupID), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.AssetGroupName), nameof(StampCompiledTaskCSVRecord.AssetGroupName), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.AssetID), nameof(StampCompiledTaskCSVRecord.AssetID), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.AssetName), nameof(StampCompiledTaskCSVRecord.AssetName), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.AssetDescription), nameof(StampCompiledTaskCSVRecord.AssetDescription), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.AssetType), nameof(StampCompiledTaskCSVRecord.AssetType), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.AssetLocation), nameof(StampCompiledTaskCSVRecord.AssetLocation), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.InstallDate), nameof(StampCompiledTaskCSVRecord.InstallDate), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.EndOfLifeDate), nameof(StampCompiledTaskCSVRecord.EndOfLifeDate), ref map);

            #endregion Asset Information

            #region Plan Item

            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.PlannedTaskID), nameof(StampCompiledTaskCSVRecord.PlannedTaskID), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.TaskName), nameof(StampCompiledTaskCSVRecord.TaskName), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.IsOneOff), nameof(StampCompiledTaskCSVRecord.IsOneOff), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.DateLastDone), nameof(StampCompiledTaskCSVRecord.DateLastDone), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.DateNextDue), nameof(StampCompiledTaskCSVRecord.DateNextDue), ref map);

            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.PlannedCostDirect1), nameof(StampCompiledTaskCSVRecord.PlannedCostDirect1), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.PlannedCostPenalty), nameof(StampCompiledTaskCSVRecord.PlannedCostPenalty), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.PlannedCostDowntime), nameof(StampCompiledTaskCSVRecord.PlannedCostDowntime), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.ImpactOfDelayPerTimeUnit), nameof(StampCompiledTaskCSVRecord.ImpactOfDelayPerTimeUnit), ref map);

            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.EarliestPossibleDate), nameof(StampCompiledTaskCSVRecord.EarliestPossibleDate), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.LatestPossibleDate), nameof(StampCompiledTaskCSVRecord.LatestPossibleDate), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.PreferredNextEvent), nameof(StampCompiledTaskCSVRecord.PreferredNextEvent), ref map);

            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.EarliestUpgrade), nameof(StampCompiledTaskCSVRecord.EarliestUpgrade), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.LatestUpgrade), nameof(StampCompiledTaskCSVRecord.LatestUpgrade), ref map);

            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.PreferredInterval), nameof(StampCompiledTaskCSVRecord.PreferredInterval), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.MinInterval), nameof(StampCompiledTaskCSVRecord.MinInterval), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.MaxInterval), nameof(StampCompiledTaskCSVRecord.MaxInterval), ref map);

            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.ConditionGradeCurrent), nameof(StampCompiledTaskCSVRecord.ConditionGradeCurrent), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.ConditionGradeAsNew), nameof(StampCompiledTaskCSVRecord.ConditionGradeAsNew), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.ConditionGradeDeteriorationRate), nameof(StampCompiledTaskCSVRecord.ConditionGradeDeteriorationRate), ref map);

            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.HasIndependentFirstEvent), nameof(StampCompiledTaskCSVRecord.HasIndependentFirstEvent), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.WorkbankItemType), nameof(StampCompiledTaskCSVRecord.WorkbankItemType), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.SourceID), nameof(StampCompiledTaskCSVRecord.SourceID), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.PrimaryDriver), nameof(StampCompiledTaskCSVRecord.PrimaryDriver), ref map);
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.HasConditionGrade), nameof(StampCompiledTaskCSVRecord.HasConditionGrade), ref map);

            #endregion Plan Item

            #region Asset Attributes

            // A blank label leaves that custom property out of the map entirely.
            if (!string.IsNullOrWhiteSpace(custom1))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom1), custom1, ref map);

            if (!string.IsNullOrWhiteSpace(custom2))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom2), custom2, ref map);

            if (!string.IsNullOrWhiteSpace(custom3))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom3), custom3, ref map);

            if (!string.IsNullOrWhiteSpace(custom4))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom4), custom4, ref map);

            if (!string.IsNullOrWhiteSpace(custom5))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom5), custom5, ref map);

            if (!string.IsNullOrWhiteSpace(custom6))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom6), custom6, ref map);

            if (!string.IsNullOrWhiteSpace(custom7))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom7), custom7, ref map);

            if (!string.IsNullOrWhiteSpace(custom8))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom8), custom8, ref map);

            if (!string.IsNullOrWhiteSpace(custom9))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom9), custom9, ref map);

            if (!string.IsNullOrWhiteSpace(custom10))
                AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.Custom10), custom10, ref map);

            #endregion Asset Attributes

            // Added after the custom attributes.
            AddPropertiesToMapper(nameof(StampCompiledTaskCSVRecord.PercentPreEventIncludePostEvent), nameof(StampCompiledTaskCSVRecord.PercentPreEventIncludePostEvent), ref map);

            return map;
        }

        #endregion Public Methods

        #region Import

        /// <summary>
        /// Always appends and never matches against existing items, so merging the same file twice
        /// adds every task twice. rowCount is reset and then counts the rows added.
        /// unmatchedRowCount, missingRowCount and msg are not changed, and status is never set
        /// false, so the result is true.
        /// </summary>
        public override bool MergeRows(List<StampCompiledTaskCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            bool status = true;
            rowCount = 0;

            foreach (StampCompiledTaskCSVRecord row in rows)
            {
                // Each row gets its own new candidate item in the decision's session.
                StampCandidateWorkBankItem workbankItem = new StampCandidateWorkBankItem(stampDecision.Session, stampDecision, true);
                this.UpdateMasterWorkBankItemWithCSVRow(workbankItem, row);
                // The item joins the master work bank only after it has been fully populated from
                // the row.
                stampDecision.MasterWorkBankItems.Add(workbankItem);
                rowCount++;
            }

            return status;
        }

        /// <summary>
        /// Copies one CSV row onto a work-bank item. Where period numbers have a date source, that
        /// is converted with the decision's StampStartDate and CustomTimeUnitsPerYear, so those
        /// decision values must be set before importing.
        /// </summary>
        private void UpdateMasterWorkBankItemWithCSVRow(StampCandidateWorkBankItem item, StampCompiledTaskCSVRecord row)
        {
            // Marks the item as coming from a compiled-task import.
            item.IsImportedTask = true;
            item.IsCompiledTask = true;
            item.AssetGroupID = row.AssetGroupID;
            item.AssetGroupName = row.AssetGroupName;
            item.AssetID = row.AssetID;
            item.AssetName = row.AssetName;
            item.AssetDescription = row.AssetDescription;
            item.AssetType = row.AssetType;
            item.AssetLocation = row.AssetLocation;
            // A row without an install date gets 1 January 1980 instead of null.
            item.AssetInstallDate = row.InstallDate ?? new DateTime(1980, 1, 1);
            item.AssetEndOfLifeDate = row.EndOfLifeDate;

            item.PlannedTaskID = row.PlannedTaskID;
            item.PlannedTaskName = row.TaskName;
            item.DateLastDone = row.DateLastDone;

            // The raw next-due date is kept as well. PreferredUpgrade takes DateNextDue converted
            // to a period number first, then the PreferredNextEvent column, and falls back to
            // period 1 when both are empty.
            item.NextDue = row.DateNextDue;
            if (row.DateNextDue.HasValue)
            {
                int nextDueCount = StampBusiness.GetPeriodNumberFromDate((DateTime)row.DateNextDue, stampDecision.StampStartDate, stampDecision.CustomTimeUnitsPerYear);
                item.PreferredUpgrade = nextDueCount;
            }
            else if (row.PreferredNextEvent.HasValue)
            {
                item.PreferredUpgrade = row.PreferredNextEvent.Value;
            }
            else
            {
                item.PreferredUpgrade = 1;
            }

            // Missing costs become zero, while ImpactOfDelay is passed through as given.
            item.PlannedCostDirect1 = row.PlannedCostDirect1.GetValueOrDefault();
            item.PlannedCostPenalty = row.PlannedCostPenalty.GetValueOrDefault();
            item.PlannedCostDowntime = row.PlannedCostDowntime.GetValueOrDefault();
            item.ImpactOfDelay = row.ImpactOfDelayPerTimeUnit;

            // Raw earliest and latest dates are stored alongside the period numbers derived below.
            item.EarliestPossible = row.EarliestPossibleDate;
            item.LatestPossible = row.LatestPossibleDate;

            // Same precedence as the preferred period: a date column beats the matching period
            // column, and period 1 is the fallback.
            if (row.EarliestPossibleDate.HasValue)
            {
                int earliestPossibleCount = StampBusiness.GetPeriodNumberFromDate((DateTime)row.EarliestPossibleDate, stampDecision.StampStartDate, stampDecision.CustomTimeUnitsPerYear);
                item.EarliestUpgrade = earliestPossibleCount;
            }
            else if (row.EarliestUpgrade.HasValue)
            {
                item.EarliestUpgrade = row.EarliestUpgrade.Value;
            }
            else
            {
                item.EarliestUpgrade = 1;
            }

            // The latest period also falls back to 1, so a row with no earliest or latest
            // information gets a window from period 1 to period 1.
            if (row.LatestPossibleDate.HasValue)
            {
                int latestPossibleCount = StampBusiness.GetPeriodNumberFromDate((DateTime)row.LatestPossibleDate, stampDecision.StampStartDate, stampDecision.CustomTimeUnitsPerYear);
                item.LatestUpgrade = latestPossibleCount;
            }
            else if (row.LatestUpgrade.HasValue)
            {
                item.LatestUpgrade = row.LatestUpgrade.Value;
            }
            else
            {
                item.LatestUpgrade = 1;
            }

            item.PreferredInterval = row.PreferredInterval;
            // Missing minimum and maximum intervals become zero; PreferredInterval is passed
            // through unchanged.
            item.MinInterval = row.MinInterval.GetValueOrDefault();
            item.MaxInterval = row.MaxInterval.GetValueOrDefault();

            // Condition grades arrive as text and are parsed. The as-new grade is stored as the
            // condition at next due.
            item.CurrentCondition = ConditionGradeUtils.GetConditionGradeFromString(row.ConditionGradeCurrent);
            item.ConditionNextDue = ConditionGradeUtils.GetConditionGradeFromString(row.ConditionGradeAsNew);

            item.ConditionDeteriorationRate = row.ConditionGradeDeteriorationRate.GetValueOrDefault();
            item.HasIndependentFirstEvent = row.HasIndependentFirstEvent;
            // A plain numeric cast to the enum, so a number with no named StampTaskType member is
            // still stored without error.
            item.WorkBankItemType = (StampTaskType)row.WorkbankItemType;
            item.SourceID = row.SourceID;
            item.PrimaryDriver = row.PrimaryDriver;
            item.HasConditionGrade = row.HasConditionGrade;

            // Custom values are collected into a dictionary keyed by label. Two identical
            // non-blank labels make Add throw ArgumentException. For example, labels Zone and
            // Owner with row values "North" and null serialize as {"Zone":"North","Owner":null}.
            Dictionary<string, string> customs = new Dictionary<string, string>();
            if (!string.IsNullOrWhiteSpace(custom1))
                customs.Add(custom1, row.Custom1);
            if (!string.IsNullOrWhiteSpace(custom2))
                customs.Add(custom2, row.Custom2);
            if (!string.IsNullOrWhiteSpace(custom3))
                customs.Add(custom3, row.Custom3);
            if (!string.IsNullOrWhiteSpace(custom4))
                customs.Add(custom4, row.Custom4);
            if (!string.IsNullOrWhiteSpace(custom5))
                customs.Add(custom5, row.Custom5);
            if (!string.IsNullOrWhiteSpace(custom6))
                customs.Add(custom6, row.Custom6);
            if (!string.IsNullOrWhiteSpace(custom7))
                customs.Add(custom7, row.Custom7);
            if (!string.IsNullOrWhiteSpace(custom8))
                customs.Add(custom8, row.Custom8);
            if (!string.IsNullOrWhiteSpace(custom9))
                customs.Add(custom9, row.Custom9);
            if (!string.IsNullOrWhiteSpace(custom10))
                customs.Add(custom10, row.Custom10);

            // The whole set of custom values is stored on the item as a single JSON string.
            item.AssetAttributes = JsonSerializer.Serialize(customs);

            // A missing percentage is stored as zero.
            item.PercentPreEventIncludePostEvent = row.PercentPreEventIncludePostEvent.HasValue ? (decimal)row.PercentPreEventIncludePostEvent : 0M;
        }

        #endregion Import

        #region Export

        /// <summary>
        /// Produces export rows from the selected scenario's work bank. A missing decision or
        /// scenario gives an empty list rather than an exception.
        /// </summary>
        public override List<StampCompiledTaskCSVRecord> GetCSVRecords()
        {
            List<StampCompiledTaskCSVRecord> records = new List<StampCompiledTaskCSVRecord>();
            // Only items that are both not hidden and marked Include are exported.
            foreach (StampWorkBankItem item in stampDecision?.SelectedScenario?.WorkbankItemsNotHidden.Where(x => x.Include) ?? Enumerable.Empty<StampWorkBankItem>())
            {
                StampCompiledTaskCSVRecord newRecord = item.CreateCompiledTaskCSVRecord();
                // Duplicates are judged by AssetID, AssetGroupID, PlannedTaskID, AssetType and
                // SourceID together, and the first item seen wins. For example, two items sharing
                // all five values but with different task names export only the first. The check
                // scans every kept record, so the cost grows with the square of the item count.
                if (!records.Any(r => r.AssetID == newRecord.AssetID && r.AssetGroupID == newRecord.AssetGroupID &&
                                                                        r.PlannedTaskID == newRecord.PlannedTaskID && r.AssetType == newRecord.AssetType && r.SourceID == newRecord.SourceID))
                    records.Add(newRecord);
            }

            return records;
        }

        #endregion Export
    }
}
