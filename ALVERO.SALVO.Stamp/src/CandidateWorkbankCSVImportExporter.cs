/*
 * Turns a decision's master work bank items into flat CSV records, with column headers made from a
 * fixed list plus up to ten custom attribute labels. The constructor takes the custom labels
 * either from the asset defaults or from the decision's own label string split on "||". It keeps
 * them in ten fields and builds the header map from them once. BuildHeaderNameMap pairs each
 * record property name with its header text, adding a custom column only when its label is not
 * blank. GetCSVRecords copies each work bank item into a new record, while the import hooks accept
 * every row and merge nothing.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Utils;
using System.Collections.Generic;
using System.Reflection;


namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The same record type is used for both type arguments, so the records that GetCSVRecords
    /// produces have the shape this class maps headers for.
    /// </summary>
    public class CandidateWorkbankCSVImportExporter : CSVImportExporter<StampWorkbankItemCSVRecord, StampWorkbankItemCSVRecord>
    {
        /// <summary>
        /// This decision supplies the custom label string when defaults are off and, later, the
        /// items that GetCSVRecords exports.
        /// </summary>
        StampDecision stampDecision;
        /// <summary>
        /// Chooses where the custom labels come from; the constructor branches on its parameter of
        /// the same name.
        /// </summary>
        bool useDefaults = true;

        /// <summary>
        /// The ten label fields start empty, so any position the label source does not reach gets a
        /// blank label and no custom column in the header map.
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

        public CandidateWorkbankCSVImportExporter(StampDecision stampDecision, bool useDefaults)
        {
            this.stampDecision = stampDecision;
            this.useDefaults = useDefaults;
            string[] split = new string[10];

            // The defaults path always yields exactly ten entries, one per custom attribute label,
            // though any of them may be blank.
            if (useDefaults)
                split = new string[] { DefaultManager.AssetDefaults.CustomAttributeLabel1, DefaultManager.AssetDefaults.CustomAttributeLabel2, DefaultManager.AssetDefaults.CustomAttributeLabel3,
                         DefaultManager.AssetDefaults.CustomAttributeLabel4, DefaultManager.AssetDefaults.CustomAttributeLabel5, DefaultManager.AssetDefaults.CustomAttributeLabel6,
                         DefaultManager.AssetDefaults.CustomAttributeLabel7, DefaultManager.AssetDefaults.CustomAttributeLabel8, DefaultManager.AssetDefaults.CustomAttributeLabel9,
                         DefaultManager.AssetDefaults.CustomAttributeLabel10 };
            else
            {
                // RemoveEmptyEntries drops empty segments, so positions shift: "Owner||||Zone"
                // splits to ["Owner","Zone"], and Zone becomes custom2 rather than custom3.
                string[] splitChars = new string[] { "||" };
                split = this.stampDecision.CustomLabels.Split(splitChars, System.StringSplitOptions.RemoveEmptyEntries);
            }

            // Each length check guards its index, so a split of three entries fills custom1 to
            // custom3 and leaves the rest empty; entries past the tenth are ignored.
            if (split.Length > 0)
                custom1 = split[0];
            if (split.Length > 1)
                custom2 = split[1];
            if (split.Length > 2)
                custom3 = split[2];
            if (split.Length > 3)
                custom4 = split[3];
            if (split.Length > 4)
                custom5 = split[4];
            if (split.Length > 5)
                custom6 = split[5];
            if (split.Length > 6)
                custom7 = split[6];
            if (split.Length > 7)
                custom8 = split[7];
            if (split.Length > 8)
                custom9 = split[8];
            if (split.Length > 9)
                custom10 = split[9];


            // The map is built from the labels as they stand at construction, so changing the
            // decision's labels afterwards does not change this instance's headers.
            HeaderNameMap = BuildHeaderNameMap(custom1, custom2, custom3, custom4, custom5, custom6, custom7, custom8, custom9, custom10);
        }

        /// <summary>
        /// Every row is accepted, and msg is left unchanged.
        /// </summary>
        public override bool IsRowValid(StampWorkbankItemCSVRecord row, ref string msg)
        {
            bool valid = true;
            return valid;
        }

        /// <summary>
        /// Static, so a header map can be built from any ten labels without an instance; each call
        /// returns a new dictionary with the fixed columns first, in this order, followed by the
        /// custom ones.
        /// </summary>
        public static Dictionary<PropertyInfo, string> BuildHeaderNameMap(string custom1, string custom2, string custom3, string custom4, string custom5, string custom6, string custom7, string custom8, string custom9, string custom10)
        {
            Dictionary<PropertyInfo, string> headerNameMap = new Dictionary<PropertyInfo, string>();

            #region Added column names

            // The first argument is the record property name and the second is the header text;
            // the fixed columns use the property name as their header.
            AddPropertiesToMapper("Type", "Type", ref headerNameMap);
            AddPropertiesToMapper("AssetGroupID", "AssetGroupID", ref headerNameMap);
            AddPropertiesToMapper("AssetGroupName", "AssetGroupName", ref headerNameMap);
            AddPropertiesToMapper("AssetID", "AssetID", ref headerNameMap);
            AddPropertiesToMapper("AssetName", "AssetName", ref headerNameMap);
            AddPropertiesToMapper("Source", "Source", ref headerNameMap);
            AddPropertiesToMapper("PlannedTaskID", "PlannedTaskID", ref headerNameMap);
            AddPropertiesToMapper("PlannedTaskName", "PlannedTaskName", ref headerNameMap);
            AddPropertiesToMapper("PrimaryDriver", "PrimaryDriver", ref headerNameMap);
            AddPropertiesToMapper("AssetDescription", "AssetDescription", ref headerNameMap);                                   
            AddPropertiesToMapper("AssetType", "AssetType", ref headerNameMap);
            AddPropertiesToMapper("AssetLocation", "AssetLocation", ref headerNameMap);
            AddPropertiesToMapper("AssetManufacturer", "AssetManufacturer", ref headerNameMap);
            AddPropertiesToMapper("InstallDate", "InstallDate", ref headerNameMap);
            AddPropertiesToMapper("RemovalDate", "RemovalDate", ref headerNameMap);
            AddPropertiesToMapper("DecisionReference", "DecisionReference", ref headerNameMap);
            AddPropertiesToMapper("DecisionName", "DecisionName", ref headerNameMap);
            AddPropertiesToMapper("DecisionVersion", "DecisionVersion", ref headerNameMap);
            AddPropertiesToMapper("SelectedScenario", "SelectedScenario", ref headerNameMap);
            AddPropertiesToMapper("PlannedCostDirect1", "PlannedCostDirect1", ref headerNameMap);
            AddPropertiesToMapper("PlannedCostPenalty", "PlannedCostPenalty", ref headerNameMap);
            AddPropertiesToMapper("PlannedCostDowntime", "PlannedCostDowntime", ref headerNameMap);
            AddPropertiesToMapper("AssetAge", "AssetAge", ref headerNameMap);
            AddPropertiesToMapper("DateLastDone", "DateLastDone", ref headerNameMap);
            AddPropertiesToMapper("ConditionGradeCurrent", "ConditionGradeCurrent", ref headerNameMap);
            AddPropertiesToMapper("MinInterval", "MinInterval", ref headerNameMap);
            AddPropertiesToMapper("PreferredInterval", "PreferredInterval", ref headerNameMap);
            AddPropertiesToMapper("MaxInterval", "MaxInterval", ref headerNameMap);

            // A blank or whitespace label leaves its Custom property out of the map entirely.
            // GetCSVRecords still fills that property, so its value has no header mapped to it.
            if (!string.IsNullOrWhiteSpace(custom1))
                AddPropertiesToMapper("Custom1", custom1, ref headerNameMap);
            if (!string.IsNullOrWhiteSpace(custom2))
                AddPropertiesToMapper("Custom2", custom2, ref headerNameMap);
            if (!string.IsNullOrWhiteSpace(custom3))
                AddPropertiesToMapper("Custom3", custom3, ref headerNameMap);
            if (!string.IsNullOrWhiteSpace(custom4))
                AddPropertiesToMapper("Custom4", custom4, ref headerNameMap);
            if (!string.IsNullOrWhiteSpace(custom5))
                AddPropertiesToMapper("Custom5", custom5, ref headerNameMap);
            if (!string.IsNullOrWhiteSpace(custom6))
                AddPropertiesToMapper("Custom6", custom6, ref headerNameMap);
            if (!string.IsNullOrWhiteSpace(custom7))
                AddPropertiesToMapper("Custom7", custom7, ref headerNameMap);
            if (!string.IsNullOrWhiteSpace(custom8))
                AddPropertiesToMapper("Custom8", custom8, ref headerNameMap);
            if (!string.IsNullOrWhiteSpace(custom9))
                AddPropertiesToMapper("Custom9", custom9, ref headerNameMap);
            if (!string.IsNullOrWhiteSpace(custom10))
                AddPropertiesToMapper("Custom10", custom10, ref headerNameMap);

            #endregion

            return headerNameMap;
        }

        /// <summary>
        /// Reports success without reading the rows or changing the message or any of the three
        /// counts.
        /// </summary>
        public override bool MergeRows(List<StampWorkbankItemCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            return true;
        }

        /// <summary>
        /// Builds one record per master work bank item, in the order the decision lists them.
        /// </summary>
        public override List<StampWorkbankItemCSVRecord> GetCSVRecords()
        {
            List<StampWorkbankItemCSVRecord> modelResult = new List<StampWorkbankItemCSVRecord>();

            foreach (StampCandidateWorkBankItem item in stampDecision?.MasterWorkBankItems)
            {
                // Most fields copy straight across, but a few are renamed or converted: Source
                // comes from SourceID, RemovalDate from AssetEndOfLifeDate, and AssetAge is the
                // actual age cast to double. A null DecisionVersion gives a null DecisionVersion
                // column.
                StampWorkbankItemCSVRecord newRecord = new StampWorkbankItemCSVRecord()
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
                    AssetAge = (double)item.AssetActualAge,
                    DateLastDone = item.DateLastDone,
                    ConditionGradeCurrent = item.CurrentConditionName,
                    MinInterval = item.MinInterval,
                    PreferredInterval = item.PreferredInterval,
                    MaxInterval = item.MaxInterval,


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

                // Records are appended in iteration order, so the output rows follow the
                // decision's item order.
                modelResult.Add(newRecord);
            }

            // If the decision has no master items, the result is an empty list.
            return modelResult;
        }
    }
}
