/*
 * Exports an include matrix that pairs every asset with every decision version whose
 * IsStampCompatible is true, across the decision's available asset groups. It also imports an
 * edited matrix to delete or create master work bank items. Both directions key a row by asset ID,
 * planned task ID and asset group ID, so an exported file can be edited by changing Include and
 * then imported. On import, rows not marked for inclusion are dropped first. Non-imported,
 * non-compiled items with no remaining row are then deleted, and included rows with no item become
 * new candidate items.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Utils;
using DevExpress.Xpo;

using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// A record containing one row of asset attribute information
    /// </summary>
    public class StampMatrixCSVRecordExport
    {
        public string AssetID { get; set; }

        public string AssetName { get; set; }

        public string PlannedTaskID { get; set; }

        public string PlannedTaskName { get; set; }

        public string AssetGroupID { get; set; }

        public string AssetGroupName { get; set; }

        /// <summary>
        /// Holds "True" or "False", depending on whether the asset and version already have an
        /// undeleted item in the matrix.
        /// </summary>
        public string Include { get; set; }

        public string AssetDescription { get; set; }
        public string AssetType { get; set; }
        public string AssetLocation { get; set; }
        public string DecisionRef { get; set; }
        public string VersionRef { get; set; }
        public string DecisionName { get; set; }
        public string ModuleType { get; set; }
        public string SelectedScenario { get; set; }
    }

    /// <summary>
    /// A record containing one row of asset attribute information
    /// </summary>
    public class StampMatrixCSVRecordImport
    {
        public string AssetID { get; set; }

        public string Include { get; set; }
        public string PlannedTaskID { get; set; }

        /// <summary>
        /// Reads Include trimmed and upper-cased, so "1", "true" or " YES " mean include and every
        /// other value means exclude.
        /// </summary>
        public bool IsToInclude
        {
            get
            {
                string check = Include.Trim().ToUpper();
                if ((check == "1") || (check == "TRUE") || (check == "YES"))
                {
                    return true;
                }
                return false;
            }
        }

        public string AssetGroupID { get; set; }

        public string AssetGroupName { get; set; }

        public string ModuleType { get; set; }

        public string DecisionRef { get; set; }

        public string VersionRef { get; set; }

        public string DecisionName { get; set; }


    }

    /// <summary>
    /// Import/export workbank matrix
    /// </summary>
    public class WorkbankMatrixCSVImportExporter : CSVImportExporter<StampMatrixCSVRecordExport, StampMatrixCSVRecordImport>
    {
        StampDecision decision;
        /// <summary>
        /// When true, decision versions are matched on import without comparing module type.
        /// </summary>
        bool isTestMode;

        public WorkbankMatrixCSVImportExporter(StampDecision decision, bool isTestMode = false)
        {
            this.decision = decision;
            this.isTestMode = isTestMode;
        }

        public override bool IsRowValid(StampMatrixCSVRecordImport row, ref string msg)
        {
            return true;
        }

        /// <summary>
        /// Reconciles the decision's master work bank items with the included rows, deleting and
        /// adding items. missingRowCount and unmatchedRowCount are only incremented from the
        /// caller's values, while rowCount is recomputed at the end.
        /// </summary>
        public override bool MergeRows(List<StampMatrixCSVRecordImport> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            rowCount = 0;
            // Rows marked Include false are removed here. An item whose row says false is
            // therefore handled the same as an item with no row at all and is deleted below.
            var inputRecords = rows.Where(x => x.IsToInclude);

            // Imported and compiled tasks are filtered out first, so they are never deleted here.
            // Each item GetWhereNotIn yields for the asset, planned task and group predicate is
            // deleted and counted in missingRowCount.
            foreach (var wbItem in decision.MasterWorkBankItems.Where(x => !x.IsImportedTask && !x.IsCompiledTask).GetWhereNotIn(inputRecords, wbi => row => wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID && wbi.AssetGroupID == row.AssetGroupID))
            {
                wbItem.Delete();
                missingRowCount++;
            }

            // Rows are checked against all master items, including imported and compiled ones,
            // using the same three-key predicate.
            foreach (StampMatrixCSVRecordImport row in inputRecords.GetWhereNotIn(decision.MasterWorkBankItems, row => wbi => wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID && wbi.AssetGroupID == row.AssetGroupID))
            {
                // not part of the decision at all so add it in
                AssetGroup assetGroup = decision.AvailableAssetGroups.FirstOrDefault(a => !a.IsDeleted && a.GroupId.Trim() == row.AssetGroupID.Trim() && a.Name.Trim() == row.AssetGroupName.Trim());
                // Rows whose group cannot be found are skipped without being counted. A group must
                // be undeleted and match both the row's group ID and name after trimming.
                if (assetGroup != null)
                {
                    // Children are loaded first because Assets and Decisions are read from the
                    // group below.
                    if (!assetGroup.MembersLoaded)
                    {
                        assetGroup.LoadChildren(true);
                    }

                    // The asset ID is compared exactly, without trimming, unlike the group and
                    // version fields.
                    AssetEntity asset = assetGroup.Assets?.FirstOrDefault(asset1 => asset1.AssetId == row.AssetID);
                    DecisionVersion decisionVersion = null;

                    foreach (OrganisationalObject organisationalObject in assetGroup.Decisions)
                    {
                        Decision d = organisationalObject as Decision;
                        if (d != null)
                        {
                            if (!organisationalObject.MembersLoaded)
                            {
                                organisationalObject.LoadChildren(true);
                            }

                            foreach (DecisionVersion dv in d.DecisionVersions)
                            {
                                // Only the first undeleted version whose trimmed decision ref,
                                // version ref and name match is kept. Module type must also match
                                // unless test mode is on.
                                if (decisionVersion == null && !dv.IsDeleted)
                                {
                                    // extra test in case of non-standard version being imported
                                    if (isTestMode || dv.ModuleTypeString.Trim() == row.ModuleType.Trim())
                                    {
                                        if (dv.DecisionRef.Trim() == row.DecisionRef.Trim() && dv.VersionRef.Trim() == row.VersionRef.Trim() && dv.DecisionName.Trim() == row.DecisionName.Trim())
                                        {
                                            decisionVersion = dv;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A new item is added only when both the asset and the version were found;
                    // otherwise the row is silently skipped. unmatchedRowCount here counts the
                    // items that were added, and each one gets the decision's TempSourceID.
                    if (asset != null && decisionVersion != null)
                    {
                        // found asset in corresponding asset group and we have found the associated decision version
                        StampCandidateWorkBankItem newWbi = new StampCandidateWorkBankItem(this.decision.Session, this.decision, assetGroup, asset, decisionVersion, decisionVersion.SelectedScenario);
                        newWbi.SourceID = this.decision.TempSourceID;
                        this.decision.MasterWorkBankItems.Add(newWbi);
                        unmatchedRowCount++;
                    }
                }
            }

            // Counts non-imported, non-compiled items and subtracts those just added. For example,
            // 12 such items with 2 added give a rowCount of 10.
            rowCount = decision.MasterWorkBankItems.Count(wbi => !wbi.IsImportedTask && !wbi.IsCompiledTask) - unmatchedRowCount;
            return true;
        }

        /// <summary>
        /// Lists every asset against every compatible version of each decision in each available
        /// asset group, marking which pairs already have an item.
        /// </summary>
        public override List<StampMatrixCSVRecordExport> GetCSVRecords()
        {
            List<StampMatrixCSVRecordExport> list = new List<StampMatrixCSVRecordExport>();
            foreach (AssetGroup ag in decision.AvailableAssetGroups)
            {
                if (!ag.MembersLoaded)
                {
                    ag.LoadChildren(false);
                }
                foreach (OrganisationalObject os in ag.Decisions)
                {
                    Decision d = os as Decision;
                    if (d != null)
                    {
                        if (!os.MembersLoaded)
                        {
                            os.LoadChildren(true);
                        }

                        foreach (DecisionVersion dv in d.DecisionVersions)
                        {
                            if (dv is IScheduleFeeder && ((IScheduleFeeder)dv).IsStampCompatible)
                            {
                                IScheduleFeeder feeder = dv as IScheduleFeeder;
                                // Uses the feeder's unique ID as the planned task ID when no
                                // scheduled planned task ID is set. Import matches on whichever
                                // value was exported.
                                string plannedTaskID = feeder?.SchedulePlannedTaskID;
                                if (string.IsNullOrWhiteSpace(plannedTaskID))
                                {
                                    plannedTaskID = feeder?.FeederUniqueID;
                                }
                                foreach (AssetEntity a in ag.Assets)
                                {
                                    // A pair counts as in the matrix when an undeleted item has
                                    // the same asset Oid, version Oid and group ID.
                                    bool isInMatrix = decision.MasterWorkBankItems.Any(t => t.Asset?.Oid == a.Oid && t.DecisionVersion?.Oid == dv.Oid && t.AssetGroupID == ag.GroupId && !t.IsDeleted);
                                    // A pair already in the matrix is always exported. Other pairs
                                    // are exported only when OnlyLatestVersion is off or the
                                    // version is the latest.
                                    if (isInMatrix || !decision.OnlyLatestVersion || dv.IsLatestVersion)
                                    {
                                        // the filter is applied to export too so that is can be used for import without throwing things out
                                        list.Add(new StampMatrixCSVRecordExport()
                                        {
                                            AssetGroupID = ag.GroupId,
                                            AssetGroupName = ag.Name,
                                            AssetID = a.AssetId,
                                            AssetName = a.Name,
                                            PlannedTaskID = plannedTaskID,
                                            PlannedTaskName = feeder.SchedulePlannedTaskName,
                                            Include = isInMatrix.ToString(),
                                            AssetLocation = a.Location,
                                            SelectedScenario = dv.SelectedScenario.Name,
                                            AssetDescription = a.Description,
                                            AssetType = a.AssetType,
                                            DecisionRef = dv.DecisionRef,
                                            VersionRef = dv.VersionRef,
                                            DecisionName = dv.DecisionName,
                                            ModuleType = EnumUtils.GetDescriptionLocalised(dv.ModuleType)
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return list;
        }
    }

}
