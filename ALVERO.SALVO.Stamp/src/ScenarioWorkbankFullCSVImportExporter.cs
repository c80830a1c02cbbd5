/*
 * Moves the workbank items of one StampScenario to and from flat CSV records. The constructor
 * fixes the scenario and whether it is a new stamp. It also picks up to ten custom attribute
 * labels and builds the header map, whose custom columns are headed by those labels. GetCSVRecords
 * exports one record per item, writing cost treatments as budget labels and condition grades as a
 * name or a code. MergeRows imports: for an existing stamp it pairs rows with live items on asset
 * ID, decision reference, decision name, decision version reference and source, updates the pairs,
 * deletes unpaired items and creates items for unpaired rows, while a new stamp gets one new item
 * per row. Each imported item is filled by UpdateWorkBankItemWithCSVRow and, unless its row is
 * flagged as imported, linked to entities by MatchWorkbankItemToEntities, and both read the
 * scenario and labels the constructor set.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Uses StampWorkbankItemFullCSVRecord as both type arguments, so import and export work on the
    /// same record shape.
    /// </summary>
    public class ScenarioWorkbankFullCSVImportExporter : CSVImportExporter<StampWorkbankItemFullCSVRecord, StampWorkbankItemFullCSVRecord>
    {
        /// <summary>
        /// Accepts every row: no field is checked and msg is left unchanged, so bad values only
        /// show up when MergeRows copies them onto items.
        /// </summary>
        public override bool IsRowValid(StampWorkbankItemFullCSVRecord row, ref string msg)
        {
            return true;
        }

        /// <summary>
        /// Builds the property-to-header map used for the CSV columns. Each fixed column passes the
        /// same name twice, as property and as header text. Each CustomN column is added only when
        /// its label is not null or whitespace, and it is headed by that label. For example,
        /// custom1 = "Criticality" with custom2 blank gives a Custom1 entry headed "Criticality"
        /// and no Custom2 entry.
        /// </summary>
        public static Dictionary<PropertyInfo, string> BuildHeaderNameMap(string custom1, string custom2, string custom3, string custom4, string custom5, string custom6, string custom7, string custom8, string custom9, string custom10)
        {
            var result = new Dictionary<System.Reflection.PropertyInfo, string>();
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
            AddPropertiesToMapper("OccurrencesStore", "OccurrencesStore", ref result);
            // A blank label drops the custom column from the map instead of mapping it to an empty
            // header.
            if (!string.IsNullOrWhiteSpace(custom1)) { AddPropertiesToMapper("Custom1", custom1, ref result); }
            if (!string.IsNullOrWhiteSpace(custom2)) { AddPropertiesToMapper("Custom2", custom2, ref result); }
            if (!string.IsNullOrWhiteSpace(custom3)) { AddPropertiesToMapper("Custom3", custom3, ref result); }
            if (!string.IsNullOrWhiteSpace(custom4)) { AddPropertiesToMapper("Custom4", custom4, ref result); }
            if (!string.IsNullOrWhiteSpace(custom5)) { AddPropertiesToMapper("Custom5", custom5, ref result); }
            if (!string.IsNullOrWhiteSpace(custom6)) { AddPropertiesToMapper("Custom6", custom6, ref result); }
            if (!string.IsNullOrWhiteSpace(custom7)) { AddPropertiesToMapper("Custom7", custom7, ref result); }
            if (!string.IsNullOrWhiteSpace(custom8)) { AddPropertiesToMapper("Custom8", custom8, ref result); }
            if (!string.IsNullOrWhiteSpace(custom9)) { AddPropertiesToMapper("Custom9", custom9, ref result); }
            if (!string.IsNullOrWhiteSpace(custom10)) { AddPropertiesToMapper("Custom10", custom10, ref result); }
            return result;
        }

        /// <summary>
        /// Expression-bodied, so DefaultManager.StampDefaults is read again on every access rather
        /// than cached in a field.
        /// </summary>
        private StampDefaults StampDefaults => DefaultManager.StampDefaults;

        /// <summary>
        /// Export side of the treatment columns: the enum value is written as the budget label
        /// StampBusiness returns for it.
        /// </summary>
        private string GetTreatmentString(StampCostTreatmentEnum treatment)
        {
            return StampBusiness.GetBudgetLabel(treatment);
        }

        /// <summary>
        /// Import side of the treatment columns. Blank text gives CapEx. Otherwise the trimmed,
        /// upper-cased value is compared first with the configured labels in StampDefaults, in the
        /// order CapEx, OpEx, RiskEx, OtherEx, then custom labels 1 to 10, and the first equal
        /// label wins. Only after that are the fixed aliases in the switch tried, and any text that
        /// matches nothing also becomes CapEx.
        /// </summary>
        private StampCostTreatmentEnum GetTreatmentEnum(string csvValue)
        {
            if (string.IsNullOrWhiteSpace(csvValue)) { return StampCostTreatmentEnum.CapEx; }
            // Configured labels take precedence over the aliases below: if OpExLabel were
            // configured as "CAP", the value "cap" would map to OpEx, not CapEx. If two labels are
            // equal after trimming and case folding, the earlier check wins.
            if (csvValue.Trim().ToUpper() == StampDefaults.CapExLabel.ToUpper().Trim()) { return StampCostTreatmentEnum.CapEx; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OpExLabel.ToUpper().Trim()) { return StampCostTreatmentEnum.OpEx; }
            if (csvValue.Trim().ToUpper() == StampDefaults.RiskExLabel.ToUpper().Trim()) { return StampCostTreatmentEnum.RiskEx; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExLabel.ToUpper().Trim()) { return StampCostTreatmentEnum.OtherEx; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabel1.ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx1; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabel2.ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx2; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabel3.ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx3; }
            // Custom labels 4 to 10 come from OtherExpenseLabelN rather than named properties, but
            // each is compared the same trimmed, case-insensitive way.
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(4).ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx4; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(5).ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx5; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(6).ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx6; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(7).ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx7; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(8).ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx8; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(9).ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx9; }
            if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(10).ToUpper().Trim()) { return StampCostTreatmentEnum.CustomEx10; }
            // Aliases are matched on the trimmed upper-case value, so " op " becomes "OP" and maps
            // to OpEx, and "custex7" maps to CustomEx7.
            switch (csvValue.Trim().ToUpper())
            {
                case "OTHEREX1":
                case "CUSTOMEX1":
                case "CUSTEX1":
                    return StampCostTreatmentEnum.CustomEx1;
                case "OTHEREX2":
                case "CUSTOMEX2":
                case "CUSTEX2":
                    return StampCostTreatmentEnum.CustomEx2;
                case "OTHEREX3":
                case "CUSTOMEX3":
                case "CUSTEX3":
                    return StampCostTreatmentEnum.CustomEx3;
                case "OTHEREX4":
                case "CUSTOMEX4":
                case "CUSTEX4":
                    return StampCostTreatmentEnum.CustomEx4;
                case "OTHEREX5":
                case "CUSTOMEX5":
                case "CUSTEX5":
                    return StampCostTreatmentEnum.CustomEx5;
                case "OTHEREX6":
                case "CUSTOMEX6":
                case "CUSTEX6":
                    return StampCostTreatmentEnum.CustomEx6;
                case "OTHEREX7":
                case "CUSTOMEX7":
                case "CUSTEX7":
                    return StampCostTreatmentEnum.CustomEx7;
                case "OTHEREX8":
                case "CUSTOMEX8":
                case "CUSTEX8":
                    return StampCostTreatmentEnum.CustomEx8;
                case "OTHEREX9":
                case "CUSTOMEX9":
                case "CUSTEX9":
                    return StampCostTreatmentEnum.CustomEx9;
                case "OTHEREX10":
                case "CUSTOMEX10":
                case "CUSTEX10":
                    return StampCostTreatmentEnum.CustomEx10;
                case "OPEX":
                case "OP":
                    return StampCostTreatmentEnum.OpEx;
                case "RISKEX":
                case "RISK":
                case "R":
                    return StampCostTreatmentEnum.RiskEx;
                case "OTHEREX":
                case "OTHER":
                    return StampCostTreatmentEnum.OtherEx;
                // The CapEx aliases share the default branch, so unrecognised text such as "OPX"
                // is not rejected and becomes CapEx.
                case "CAPEX":
                case "CAP":
                case "C":
                default:
                    return StampCostTreatmentEnum.CapEx;
            }
        }

        /// <summary>
        /// Copies one CSV record onto a workbank item and supplies defaults for missing values. It
        /// turns dates into period numbers using the StampDecision of the scenario passed to the
        /// constructor. It builds the asset attribute JSON from the custom labels chosen there. The
        /// Type, AssetManufacturer, AssetAge, SelectedScenario, HasConditionGrade and
        /// HasTaskProfiles columns are not read here.
        /// </summary>
        private void UpdateWorkBankItemWithCSVRow(StampWorkBankItem item, StampWorkbankItemFullCSVRecord row)
        {
            item.Hidden = row.Hidden;
            item.Include = row.Include;
            item.IsImportedTask = row.IsImportedTask;
            item.IsCompiledTask = row.IsCompiledTask;
            item.AssetGroupID = row.AssetGroupID;
            item.AssetGroupName = row.AssetGroupName;
            item.AssetID = row.AssetID;
            item.AssetName = row.AssetName;
            item.AssetDescription = row.AssetDescription;
            item.AssetType = row.AssetType;
            item.AssetLocation = row.AssetLocation;
            // A missing install date becomes 1 January 1980, while a missing removal date stays
            // null.
            item.AssetInstallDate = row.InstallDate ?? new DateTime(1980, 1, 1);
            item.AssetRemoveDate = row.RemovalDate;
            item.PlannedTaskID = row.PlannedTaskID;
            item.PlannedTaskName = row.PlannedTaskName;
            // This IsOneOff-based type is replaced further down by the cast of the row's
            // WorkbankItemType column, which is the value the item keeps.
            item.WorkBankItemType = row.IsOneOff ? StampTaskType.OneOff : StampTaskType.CyclicManual;
            item.DateLastDone = row.DateLastDone;
            item.NextDue = row.DateNextDue;
            // All three scheduling values follow the same precedence. A date column, converted to
            // a period number against the decision's start date and time units per year, beats the
            // raw period column, and with neither present the period is 1. For example, an empty
            // DateNextDue with PreferredNextEvent 5 gives 5, and both empty gives 1.
            if (row.DateNextDue != null)
            {
                int periodNumber = StampBusiness.GetPeriodNumberFromDate(row.DateNextDue.Value, stampScenario.StampDecision.StampStartDate, stampScenario.StampDecision.CustomTimeUnitsPerYear);
                item.PreferredNextEventTime = periodNumber;
            }
            else if (row.PreferredNextEvent.HasValue)
            {
                item.PreferredNextEventTime = row.PreferredNextEvent.Value;
            }
            else
            {
                item.PreferredNextEventTime = 1;
            }

            // Missing costs become 0, whereas ImpactOfDelay is copied without a default.
            item.PlannedCostDirect1 = row.PlannedCostDirect1 ?? 0;
            item.PlannedCostPenalty = row.PlannedCostPenalty ?? 0;
            item.PlannedCostDowntime = row.PlannedCostDowntime ?? 0;
            item.ImpactOfDelay = row.ImpactOfDelayPerTimeUnit;
            if (row.EarliestPossibleDate != null)
            {
                int periodNumber = StampBusiness.GetPeriodNumberFromDate(row.EarliestPossibleDate.Value, stampScenario.StampDecision.StampStartDate, stampScenario.StampDecision.CustomTimeUnitsPerYear);
                item.EarliestUpgrade = periodNumber;
            }
            else if (row.EarliestUpgrade.HasValue)
            {
                item.EarliestUpgrade = row.EarliestUpgrade.Value;
            }
            else
            {
                item.EarliestUpgrade = 1;
            }

            // LatestUpgrade falls back to 1 just as EarliestUpgrade does, so a row with no latest
            // date and no latest period also gets 1 here.
            if (row.LatestPossibleDate != null)
            {
                int periodNumber = StampBusiness.GetPeriodNumberFromDate(row.LatestPossibleDate.Value, stampScenario.StampDecision.StampStartDate, stampScenario.StampDecision.CustomTimeUnitsPerYear);
                item.LatestUpgrade = periodNumber;
            }
            else if (row.LatestUpgrade.HasValue)
            {
                item.LatestUpgrade = row.LatestUpgrade.Value;
            }
            else
            {
                item.LatestUpgrade = 1;
            }
            // Missing intervals and a missing deterioration rate become 0; both condition grades
            // are parsed from the row's text by ConditionGradeUtils.
            item.PreferredInterval = row.PreferredInterval ?? 0;
            item.MinInterval = row.MinInterval ?? 0;
            item.MaxInterval = row.MaxInterval ?? 0;
            item.CurrentCondition = ConditionGradeUtils.GetConditionGradeFromString(row.ConditionGradeCurrent);
            item.ConditionNextDue = ConditionGradeUtils.GetConditionGradeFromString(row.ConditionGradeAsNew);
            item.ConditionDeteriorationRate = row.ConditionGradeDeteriorationRate ?? 0;
            item.DecisionRef = row.DecisionReference;
            item.DecisionName = row.DecisionName;
            item.DecisionVersionRef = row.DecisionVersionRef;
            // The integer is cast straight to StampTaskType, and a C# enum cast does no range
            // check, so an integer that names no member is stored as is.
            item.WorkBankItemType = (StampTaskType)row.WorkbankItemType;
            item.SourceID = row.Source;
            // Every imported item is set to not optional, whatever it held before a merge.
            item.IsOptional = false;
            item.PrimaryDriver = row.PrimaryDriver;
            // All twelve treatment columns go through GetTreatmentEnum, so blank or unknown text
            // becomes CapEx.
            item.PlannedDirectCost1Treatment = GetTreatmentEnum(row.PlannedDirectCost1Treatment);
            item.PlannedPenaltyCostTreatment = GetTreatmentEnum(row.PlannedPenaltyCostTreatment);
            item.PlannedDowntimeCostTreatment = GetTreatmentEnum(row.PlannedDowntimeCostTreatment);
            item.EndOfLifeCostTreatment = GetTreatmentEnum(row.EndOfLifeCostTreatment);
            item.ContinuousCostTreatment = GetTreatmentEnum(row.ContinuousCostTreatment);
            item.DiscreteCostTreatment = GetTreatmentEnum(row.DiscreteCostTreatment);
            item.PerformanceCostTreatment = GetTreatmentEnum(row.PerformanceCostTreatment);
            item.ContinuousBenefitTreatment = GetTreatmentEnum(row.ContinuousBenefitTreatment);
            item.DiscreteBenefitTreatment = GetTreatmentEnum(row.DiscreteBenefitTreatment);
            item.RiskDirectCost1Treatment = GetTreatmentEnum(row.RiskDirectCost1Treatment);
            item.RiskPenaltyCostTreatment = GetTreatmentEnum(row.RiskPenaltyCostTreatment);
            item.RiskDowntimeCostTreatment = GetTreatmentEnum(row.RiskDowntimeCostTreatment);
            item.OccurrencesStore = row.OccurrencesStore;
            // The custom columns are folded into one JSON object keyed by label. For example,
            // custom1 "Criticality" with Custom1 "High" gives {"Criticality":"High"}. Blank labels
            // add no key, and the serialized text replaces whatever AssetAttributes held before.
            var assetAttributes = new Dictionary<string, string>();
            if (!string.IsNullOrWhiteSpace(custom1)) { LinqUtils.AddIfNotPresent(assetAttributes, custom1, row.Custom1); }
            if (!string.IsNullOrWhiteSpace(custom2)) { LinqUtils.AddIfNotPresent(assetAttributes, custom2, row.Custom2); }
            if (!string.IsNullOrWhiteSpace(custom3)) { LinqUtils.AddIfNotPresent(assetAttributes, custom3, row.Custom3); }
            if (!string.IsNullOrWhiteSpace(custom4)) { LinqUtils.AddIfNotPresent(assetAttributes, custom4, row.Custom4); }
            if (!string.IsNullOrWhiteSpace(custom5)) { LinqUtils.AddIfNotPresent(assetAttributes, custom5, row.Custom5); }
            if (!string.IsNullOrWhiteSpace(custom6)) { LinqUtils.AddIfNotPresent(assetAttributes, custom6, row.Custom6); }
            if (!string.IsNullOrWhiteSpace(custom7)) { LinqUtils.AddIfNotPresent(assetAttributes, custom7, row.Custom7); }
            if (!string.IsNullOrWhiteSpace(custom8)) { LinqUtils.AddIfNotPresent(assetAttributes, custom8, row.Custom8); }
            if (!string.IsNullOrWhiteSpace(custom9)) { LinqUtils.AddIfNotPresent(assetAttributes, custom9, row.Custom9); }
            if (!string.IsNullOrWhiteSpace(custom10)) { LinqUtils.AddIfNotPresent(assetAttributes, custom10, row.Custom10); }
            item.AssetAttributes = JsonSerializer.Serialize(assetAttributes);
        }

        /// <summary>
        /// Links an item to the live asset, asset group and decision version named by its row. The
        /// asset is found by trimmed AssetID and the group by trimmed AssetGroupID and
        /// AssetGroupName, and deleted records are skipped in both searches. Trim is called on
        /// these three columns, so they must be non-null. Nothing is linked unless both are found
        /// and the group's Assets contain that asset.
        /// </summary>
        private void MatchWorkbankItemToEntities(StampWorkBankItem wbi, StampWorkbankItemFullCSVRecord row, XPCollection<AssetEntity> assets, XPCollection<AssetGroup> assetGroups)
        {
            AssetEntity assetEntity = assets.FirstOrDefault(a => a.AssetId == row.AssetID.Trim() && !a.IsDeleted);
            AssetGroup assetGroup = assetGroups.FirstOrDefault(ag => ag.GroupId == row.AssetGroupID.Trim() && ag.Name == row.AssetGroupName.Trim() && !ag.IsDeleted);
            if (assetEntity != null && assetGroup != null && assetGroup.Assets.Contains(assetEntity))
            {
                wbi.AssetGroup = assetGroup;
                wbi.Asset = assetEntity;
                assetGroup.LoadChildren(true);
                foreach (OrganisationalObject orgObj in assetGroup.Decisions)
                {
                    if (orgObj is Decision decision)
                    {
                        // A version matches when it is an IScheduleFeeder with the row's decision
                        // name and reference, and its name and version joined by " - " equal the
                        // DecisionVersion column. For example, name "Pumps" and version "2" need
                        // "Pumps - 2". Only the first such feeder is tested as a DecisionVersion,
                        // so if it is another type that decision yields no link.
                        if (decision.DecisionVersions.FirstOrDefault(oo => (oo is IScheduleFeeder feeder) && feeder.ScheduleDecisionName == row.DecisionName && feeder.ScheduleDecisionReference == row.DecisionReference && feeder.ScheduleDecisionName + " - " + feeder.ScheduleDecisionVersion == row.DecisionVersion) is DecisionVersion decisionVersion)
                        {
                            wbi.DecisionVersion = decisionVersion;
                            // A matched item is no longer an imported task, and the search stops
                            // at the first match. Without a match the asset and group links
                            // remain, and IsImportedTask keeps the row's value.
                            wbi.IsImportedTask = false;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Imports the rows into the scenario. msg is never set and the result is always true.
        /// rowCount starts from 0, missingRowCount is added to rather than reset, and
        /// unmatchedRowCount is left as passed in.
        /// </summary>
        public override bool MergeRows(List<StampWorkbankItemFullCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            var result = true;
            // All assets and groups in the scenario's session are loaded once here and shared by
            // every MatchWorkbankItemToEntities call below.
            var assetEntities = new XPCollection<AssetEntity>(stampScenario.Session);
            var assetGroups = new XPCollection<AssetGroup>(stampScenario.Session);
            assetEntities.Load();
            assetGroups.Load();
            rowCount = 0;
            // For a new stamp this block is skipped, so every row creates a new item and nothing
            // is deleted.
            if (isNewStamp == false)
            {
                // The three queries share one key: the item is not deleted, its AssetID equals the
                // row's trimmed AssetID, and DecisionReference, DecisionName, DecisionVersionRef
                // and Source match exactly. From them come the rows to update, the items to
                // delete, and the rows left over for the creation loop, which replace rows. Only
                // AssetID is trimmed, so a row whose other key fields carry stray spaces does not
                // match.
                var existingWorkbankItems = LinqUtils.GetWhereIn(rows, stampScenario.WorkBankItems, row => item => (!item.IsDeleted) && item.AssetID == row.AssetID.Trim() && item.DecisionRef == row.DecisionReference && item.DecisionName == row.DecisionName && item.DecisionVersionRef == row.DecisionVersionRef && item.SourceID == row.Source);
                var missingWorkbankItems = LinqUtils.GetWhereNotIn(stampScenario.WorkBankItems, rows, item => row => (!item.IsDeleted) && item.AssetID == row.AssetID.Trim() && item.DecisionRef == row.DecisionReference && item.DecisionName == row.DecisionName && item.DecisionVersionRef == row.DecisionVersionRef && item.SourceID == row.Source);
                rows = LinqUtils.GetWhereNotIn(rows, stampScenario.WorkBankItems, row => item => (!item.IsDeleted) && item.AssetID == row.AssetID.Trim() && item.DecisionRef == row.DecisionReference && item.DecisionName == row.DecisionName && item.DecisionVersionRef == row.DecisionVersionRef && item.SourceID == row.Source);
                foreach (var existingRow in existingWorkbankItems)
                {
                    // The item lookup is redone for each row with the same key. With several
                    // matches only the first is updated and none is counted. One match adds 1 to
                    // rowCount. No match creates and adds a fresh item and counts it in
                    // missingRowCount.
                    var matchedWBI = stampScenario.WorkBankItems.Where(wbi => (!wbi.IsDeleted) && wbi.AssetID == existingRow.AssetID.Trim() && wbi.DecisionRef == existingRow.DecisionReference && wbi.DecisionName == existingRow.DecisionName && wbi.DecisionVersionRef == existingRow.DecisionVersionRef && wbi.SourceID == existingRow.Source);
                    StampWorkBankItem wbi = null;
                    if (matchedWBI.Count() > 1) { wbi = matchedWBI.FirstOrDefault(); }
                    else if (matchedWBI.Count() == 1) { wbi = matchedWBI.Single(); rowCount++; }
                    else { wbi = new StampWorkBankItem(stampScenario.Session) { StampScenario = stampScenario }; stampScenario.WorkBankItems.Add(wbi); missingRowCount++; }
                    UpdateWorkBankItemWithCSVRow(wbi, existingRow);
                    // Entity matching is skipped for rows flagged as imported, so those items get
                    // no asset, group or decision version links here.
                    if (!existingRow.IsImportedTask)
                    {
                        MatchWorkbankItemToEntities(wbi, existingRow, assetEntities, assetGroups);
                        if (wbi.HasFeederStudy) { var c = wbi.DecisionVersion?.SelectedScenario?.Study; }
                    }
                }
                // ToList takes a snapshot before any Delete call. Each deleted item adds 1 to
                // missingRowCount, so two stale items raise it by 2.
                foreach (var item in missingWorkbankItems.ToList()) { item.Delete(); missingRowCount++; }
            }
            // Every remaining row becomes a new item, which is filled and linked and then added to
            // the scenario, with one count per row. Rows are not compared with each other, so two
            // rows with the same key create two items.
            foreach (var row in rows)
            {
                var wbi = new StampWorkBankItem(stampScenario.Session) { StampScenario = stampScenario };
                UpdateWorkBankItemWithCSVRow(wbi, row);
                if (!row.IsImportedTask)
                {
                    MatchWorkbankItemToEntities(wbi, row, assetEntities, assetGroups);
                    if (wbi.HasFeederStudy) { var c = wbi.DecisionVersion?.SelectedScenario?.Study; }
                }
                stampScenario.WorkBankItems.Add(wbi);
                rowCount++;
            }
            return result;
        }

        /// <summary>
        /// The scenario being imported or exported: UpdateWorkBankItemWithCSVRow reads its
        /// StampDecision, and MergeRows its Session and WorkBankItems.
        /// </summary>
        StampScenario stampScenario;
        bool useDefaults = true;
        /// <summary>
        /// When false, MergeRows reconciles the rows against existing items; when true it only
        /// appends new items.
        /// </summary>
        bool isNewStamp = true;
        /// <summary>
        /// Custom attribute labels in column order; an empty label leaves the matching Custom
        /// column out of the header map and out of the attribute JSON.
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
        /// Stores the scenario and mode, picks up to ten custom labels, and builds HeaderNameMap
        /// from them. The labels come either from the asset defaults or from the decision's own
        /// label string.
        /// </summary>
        public ScenarioWorkbankFullCSVImportExporter(StampScenario stampScenario, bool useDefaults, bool isNewStamp)
        {
            this.stampScenario = stampScenario;
            this.useDefaults = useDefaults;
            this.isNewStamp = isNewStamp;
            var assetCustomAttributeLabels = new string[10];
            if (useDefaults)
            {
                assetCustomAttributeLabels = new string[] { DefaultManager.AssetDefaults.CustomAttributeLabel1, DefaultManager.AssetDefaults.CustomAttributeLabel2, DefaultManager.AssetDefaults.CustomAttributeLabel3, DefaultManager.AssetDefaults.CustomAttributeLabel4, DefaultManager.AssetDefaults.CustomAttributeLabel5, DefaultManager.AssetDefaults.CustomAttributeLabel6, DefaultManager.AssetDefaults.CustomAttributeLabel7, DefaultManager.AssetDefaults.CustomAttributeLabel8, DefaultManager.AssetDefaults.CustomAttributeLabel9, DefaultManager.AssetDefaults.CustomAttributeLabel10 };
            }
            else
            {
                // Splitting on "||" drops empty entries, which shifts later labels forward. For
                // example, "Zone||||Criticality" gives Zone as custom1 and Criticality as custom2,
                // not custom3.
                assetCustomAttributeLabels = stampScenario.StampDecision.CustomLabels.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            }
            // Labels beyond the tenth are ignored, and any position without a label keeps
            // string.Empty.
            if (assetCustomAttributeLabels.Length > 0) { custom1 = assetCustomAttributeLabels[0]; }
            if (assetCustomAttributeLabels.Length > 1) { custom2 = assetCustomAttributeLabels[1]; }
            if (assetCustomAttributeLabels.Length > 2) { custom3 = assetCustomAttributeLabels[2]; }
            if (assetCustomAttributeLabels.Length > 3) { custom4 = assetCustomAttributeLabels[3]; }
            if (assetCustomAttributeLabels.Length > 4) { custom5 = assetCustomAttributeLabels[4]; }
            if (assetCustomAttributeLabels.Length > 5) { custom6 = assetCustomAttributeLabels[5]; }
            if (assetCustomAttributeLabels.Length > 6) { custom7 = assetCustomAttributeLabels[6]; }
            if (assetCustomAttributeLabels.Length > 7) { custom8 = assetCustomAttributeLabels[7]; }
            if (assetCustomAttributeLabels.Length > 8) { custom9 = assetCustomAttributeLabels[8]; }
            if (assetCustomAttributeLabels.Length > 9) { custom10 = assetCustomAttributeLabels[9]; }
            HeaderNameMap = BuildHeaderNameMap(custom1, custom2, custom3, custom4, custom5, custom6, custom7, custom8, custom9, custom10);
        }

        /// <summary>
        /// Builds one record per item in the scenario's WorkBankItems collection, in enumeration
        /// order, with no filter on IsDeleted or Include.
        /// </summary>
        public override List<StampWorkbankItemFullCSVRecord> GetCSVRecords()
        {
            var result = new List<StampWorkbankItemFullCSVRecord>();
            foreach (StampWorkBankItem wbi in stampScenario?.WorkBankItems)
            {
                // Values are written in these forms: the current condition as its name and the
                // as-new condition as its code, WorkbankItemType as an integer, treatments as
                // budget labels, DecisionVersion as the version's DisplayName, HasTaskProfiles
                // from HasManualCashflows, and custom values from AssetCustom1 to AssetCustom10
                // rather than from the AssetAttributes JSON.
                var row = new StampWorkbankItemFullCSVRecord()
                {
                    Type = wbi.TypeString,
                    AssetGroupID = wbi.AssetGroupID,
                    AssetGroupName = wbi.AssetGroupName,
                    AssetID = wbi.AssetID,
                    AssetName = wbi.AssetName,
                    Source = wbi.SourceID,
                    PlannedTaskID = wbi.PlannedTaskID,
                    PlannedTaskName = wbi.PlannedTaskName,
                    PrimaryDriver = wbi.PrimaryDriver,
                    AssetDescription = wbi.AssetDescription,
                    AssetType = wbi.AssetType,
                    AssetLocation = wbi.AssetLocation,
                    AssetManufacturer = wbi.AssetManufacturer,
                    InstallDate = wbi.AssetInstallDate,
                    RemovalDate = wbi.AssetRemoveDate,
                    DecisionReference = wbi.DecisionRef,
                    DecisionName = wbi.DecisionName,
                    DecisionVersion = wbi.DecisionVersion?.DisplayName,
                    SelectedScenario = wbi.DecisionVersion?.SelectedScenario?.DisplayName,
                    PlannedCostDirect1 = wbi.PlannedCostDirect1,
                    PlannedCostPenalty = wbi.PlannedCostPenalty,
                    PlannedCostDowntime = wbi.PlannedCostDowntime,
                    AssetAge = wbi.AssetActualAge,
                    DateLastDone = wbi.DateLastDone,
                    ConditionGradeCurrent = wbi.CurrentConditionName,
                    MinInterval = wbi.MinInterval,
                    PreferredInterval = wbi.PreferredInterval,
                    MaxInterval = wbi.MaxInterval,
                    DecisionVersionRef = wbi.DecisionVersionRef,
                    WorkbankItemType = (int)wbi.WorkBankItemType,
                    IsImportedTask = wbi.IsImportedTask,
                    IsCompiledTask = wbi.IsCompiledTask,
                    IsOneOff = wbi.IsOneOff,
                    DateNextDue = wbi.NextDue,
                    ImpactOfDelayPerTimeUnit = wbi.ImpactOfDelay,
                    PreferredNextEvent = wbi.PreferredNextEventTime,
                    EarliestUpgrade = wbi.EarliestUpgrade,
                    LatestUpgrade = wbi.LatestUpgrade,
                    ConditionGradeAsNew = ConditionGradeUtils.GetConditionGradeCode(wbi.ConditionNextDue),
                    ConditionGradeDeteriorationRate = wbi.ConditionDeteriorationRate,
                    HasConditionGrade = wbi.HasConditionGrade,
                    HasTaskProfiles = wbi.HasManualCashflows,
                    Hidden = wbi.Hidden,
                    Include = wbi.Include,
                    PlannedDirectCost1Treatment = GetTreatmentString(wbi.PlannedDirectCost1Treatment),
                    PlannedPenaltyCostTreatment = GetTreatmentString(wbi.PlannedPenaltyCostTreatment),
                    PlannedDowntimeCostTreatment = GetTreatmentString(wbi.PlannedDowntimeCostTreatment),
                    EndOfLifeCostTreatment = GetTreatmentString(wbi.EndOfLifeCostTreatment),
                    ContinuousCostTreatment = GetTreatmentString(wbi.ContinuousCostTreatment),
                    DiscreteCostTreatment = GetTreatmentString(wbi.DiscreteCostTreatment),
                    PerformanceCostTreatment = GetTreatmentString(wbi.PerformanceCostTreatment),
                    ContinuousBenefitTreatment = GetTreatmentString(wbi.ContinuousBenefitTreatment),
                    DiscreteBenefitTreatment = GetTreatmentString(wbi.DiscreteBenefitTreatment),
                    RiskDirectCost1Treatment = GetTreatmentString(wbi.RiskDirectCost1Treatment),
                    RiskPenaltyCostTreatment = GetTreatmentString(wbi.RiskPenaltyCostTreatment),
                    RiskDowntimeCostTreatment = GetTreatmentString(wbi.RiskDowntimeCostTreatment),
                    OccurrencesStore = wbi.OccurrencesStore,
                    Custom1 = wbi.AssetCustom1,
                    Custom2 = wbi.AssetCustom2,
                    Custom3 = wbi.AssetCustom3,
                    Custom4 = wbi.AssetCustom4,
                    Custom5 = wbi.AssetCustom5,
                    Custom6 = wbi.AssetCustom6,
                    Custom7 = wbi.AssetCustom7,
                    Custom8 = wbi.AssetCustom8,
                    Custom9 = wbi.AssetCustom9,
                    Custom10 = wbi.AssetCustom10,
                };
                result.Add(row);
            }
            return result;
        }
    }
}
