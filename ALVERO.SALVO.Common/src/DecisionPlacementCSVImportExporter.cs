/*
 * Moves decision placement between an organisational tree and CSV rows, where each row ties a
 * decision version to the asset group holding its decision. Export reloads the root in the unit of
 * work and walks its members, writing a row per live version under a live asset group, plus
 * blank-decision rows for some empty nested groups. Import walks the same tree to collect asset
 * groups and decision versions. For each row with all its decision keys, it then re-parents the
 * matched decision under the matched group. Changes land in the supplied unit of work, and
 * committing is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Utils;
using DevExpress.Data.Filtering;

namespace ALVERO.SALVO.Common
{
    public class DecisionPlacementCSVRecord
    {
        public string Folders { get; set; }
        public string AssetGroupId { get; set; }
        public string AssetGroupName { get; set; }
        public string DecisionRef { get; set; }
        public string VersionRef { get; set; }
        public string DecisionName { get; set; }
        public string Module { get; set; }
    }

    public class DecisionPlacementCSVImportExporter : CSVImportExporter<DecisionPlacementCSVRecord, DecisionPlacementCSVRecord>
    {
        /// <summary>
        /// Session used to reload the root and in which import re-parenting is made.
        /// </summary>
        private UnitOfWork uow = null;
        /// <summary>
        /// Only its Oid is used, to fetch the same object again inside uow.
        /// </summary>
        private BasicOrganisationalObject root = null;

        public DecisionPlacementCSVImportExporter(UnitOfWork uow, BasicOrganisationalObject rootObject)
        {
            this.uow = uow;
            this.root = rootObject;
        }

        /// <summary>
        /// Accepts every row, because filtering happens in MergeRows, which skips rows lacking a
        /// decision ref, version ref or name.
        /// </summary>
        public override bool IsRowValid(DecisionPlacementCSVRecord row, ref string msg)
        {
            return true;
        }

        /// <summary>
        /// Returns true whatever is matched. rowCount ends as the number of decisions re-parented,
        /// and msg, unmatchedRowCount and missingRowCount are left untouched.
        /// </summary>
        public override bool MergeRows(List<DecisionPlacementCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            OrganisationalObject rootOrgObj = uow.GetObjectByKey<OrganisationalObject>(root.Oid);
            rootOrgObj.LoadChildren(true);
            List<AssetGroup> assetGroups = new List<AssetGroup>();
            List<DecisionVersion> decisions = new List<DecisionVersion>();
            RecurseTreeImport(rootOrgObj, assetGroups, decisions);
            rowCount = 0;

            foreach (DecisionPlacementCSVRecord row in rows)
            {
                // Rows without all three decision keys are skipped silently, which includes the
                // blank-decision rows that export writes for empty asset groups.
                if (!string.IsNullOrWhiteSpace(row.DecisionRef)
                    && !string.IsNullOrWhiteSpace(row.VersionRef)
                    && !string.IsNullOrWhiteSpace(row.DecisionName)
                    )
                {
                    // The first non-deleted group whose trimmed id and name both match wins, so
                    // duplicate groups resolve to the one found earlier in the walk.
                    AssetGroup assetGroup = assetGroups.FirstOrDefault(a => !a.IsDeleted && a.GroupId.Trim() == row.AssetGroupId.Trim() && a.Name.Trim() == row.AssetGroupName.Trim());
                    if (assetGroup != null)
                    {
                        // Module is compared untrimmed against the non-localised module string,
                        // while the three reference fields are trimmed on both sides.
                        var decisionVersion = decisions.FirstOrDefault(dec => !dec.IsDeleted && dec.ModuleTypeStringNonLocalised == row.Module
                                                                        && dec.DecisionRef.Trim() == row.DecisionRef.Trim()
                                                                        && dec.VersionRef.Trim() == row.VersionRef.Trim()
                                                                        && dec.DecisionName.Trim() == row.DecisionName.Trim());
                        if (decisionVersion != null && decisionVersion.Decision != null)
                        {
                            // The parent is set on the owning Decision, not on the version itself.
                            decisionVersion.Decision.Parent = assetGroup;
                            rowCount++;
                        }
                    }

                }
            }

            return true;
        }

        /// <summary>
        /// Collects groups and versions depth-first, descending through organisational units, asset
        /// groups and decisions. Versions are gathered but not descended into, and other member
        /// types are ignored.
        /// </summary>
        private void RecurseTreeImport(OrganisationalObject parent, List<AssetGroup> assetGroups, List<DecisionVersion> decisions)
        {
            if (parent is AssetGroup)
                assetGroups.AddIfNotPresent((AssetGroup)parent);

            foreach (OrganisationalObject subParent in parent.Members)
            {
                if (subParent is OrganisationalUnit || subParent is AssetGroup || subParent is Decision)
                {
                    RecurseTreeImport(subParent, assetGroups, decisions);
                }
                else if (subParent is DecisionVersion)
                    decisions.AddIfNotPresent((DecisionVersion)subParent);
            }
        }

        /// <summary>
        /// folders carries a breadcrumb of display names joined with "-&gt;", and each written row
        /// appends a trailing "-&gt;".
        /// </summary>
        private void RecurseTreeExport(OrganisationalObject parent, List<DecisionPlacementCSVRecord> csvList, string folders)
        {
            bool decisionVersionsFound = false;

            foreach (OrganisationalObject subParent in parent.Members)
            {
                if (subParent is OrganisationalUnit || subParent is AssetGroup)
                {
                    // A unit or group adds its parent's name to the path. For example, root R with
                    // group G gives G's walk the path "R".
                    RecurseTreeExport(subParent, csvList, string.IsNullOrWhiteSpace(folders) ? parent.DisplayName : folders + "->" + parent.DisplayName);
                }
                else if (subParent is Decision)
                {
                    // A decision does not add its parent's name. A version in decision D under
                    // group G under root R is written with Folders "R->", and G appears only in
                    // the AssetGroup columns.
                    RecurseTreeExport(subParent, csvList, string.IsNullOrWhiteSpace(folders) ? parent.DisplayName : folders);
                }
                else  if (subParent is DecisionVersion)
                {
                    decisionVersionsFound = true;
                    DecisionVersion decVer = subParent as DecisionVersion;
                    // The group is the decision's parent, so a version with no Decision, or whose
                    // decision sits outside a group, yields no row.
                    AssetGroup assetGroup = decVer.Decision?.Parent as AssetGroup;
                    if (assetGroup != null && !assetGroup.IsDeleted && !subParent.IsDeleted)
                    {
                        DecisionPlacementCSVRecord row = new DecisionPlacementCSVRecord() { Folders = folders + "->", DecisionRef = decVer.DecisionRef, AssetGroupId = assetGroup.GroupId, AssetGroupName = assetGroup.Name, VersionRef = decVer.VersionRef, DecisionName = decVer.DecisionName, Module = decVer.ModuleTypeStringNonLocalised };
                        csvList.Add(row);
                    }
                }
            }

            // A placeholder row with empty decision fields is written only for an asset group with
            // no version directly among its members whose own parent is a live asset group.
            if (!decisionVersionsFound && parent.Parent != null && !parent.Parent.IsDeleted && parent.Parent is AssetGroup)
            {
                AssetGroup pg = parent as AssetGroup;
                if (pg != null && !pg.IsDeleted && !parent.IsDeleted)
                {
                    DecisionPlacementCSVRecord row = new DecisionPlacementCSVRecord() { Folders = folders + "->", DecisionRef = string.Empty, VersionRef = string.Empty, DecisionName = string.Empty, AssetGroupId = pg.GroupId, AssetGroupName = pg.Name };
                    csvList.Add(row);
                }
            }
        }

        /// <summary>
        /// Reloads the root in uow and starts the walk with an empty path.
        /// </summary>
        public override List<DecisionPlacementCSVRecord> GetCSVRecords()
        {
            List<DecisionPlacementCSVRecord> csvList = new List<DecisionPlacementCSVRecord>();

            OrganisationalObject rootOrgObj = uow.GetObjectByKey<OrganisationalObject>(root.Oid);
            rootOrgObj.LoadChildren(true);
            RecurseTreeExport(rootOrgObj, csvList, string.Empty);
            return csvList;
        }
    }
}
