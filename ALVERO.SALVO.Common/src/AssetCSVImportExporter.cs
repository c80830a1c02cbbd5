/*
 * Imports asset rows from CSV into an XPO unit of work and exports the stored assets back out as
 * rows. The constructor decides which merge steps run and builds the map from record properties to
 * column headers. On import, MergeRows first loads all assets and groups. It then optionally
 * deletes assets that no row names, updates live assets, restores soft-deleted ones and creates
 * the rest. Each of those steps goes through MapAssetCSVtoAssetEntity, which resolves up to four
 * groups by id and name. GetCSVRecords flattens the non-deleted assets into rows. Nothing in this
 * class commits the unit of work.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Both generic arguments are AssetCSVRecord, so IsRowValid, MergeRows and GetCSVRecords all
    /// work on the same record type.
    /// </summary>
    public class AssetCSVImportExporter : CSVImportExporter<AssetCSVRecord, AssetCSVRecord>
	{ 
		/// <summary>
		/// Every load, create, delete and restore below goes through this unit of work, and the
		/// changes made here stay pending in it.
		/// </summary>
		DevExpress.Xpo.UnitOfWork uow;
		/// <summary>
		/// When true, MergeRows deletes each loaded asset whose AssetId matches no imported row,
		/// before the update and add steps run.
		/// </summary>
		private bool RemoveMissing;
		/// <summary>
		/// These initial values never take effect, because the constructor always sets all three
		/// flags from its arguments.
		/// </summary>
		private bool AddNew = true;
		private bool UpdateExisting = true;
                public AssetCSVImportExporter(
                        UnitOfWork uow,
			bool addNew,
			bool updateExisting,
			bool removeMissing,
			string CustomLabel1 = "CLab1",
			string CustomLabel2 = "CLab2",
			string CustomLabel3 = "CLab3",
			string CustomLabel4 = "CLab4",
			string CustomLabel5 = "CLab5",
			string CustomLabel6 = "CLab6",
			string CustomLabel7 = "CLab7",
			string CustomLabel8 = "CLab8",
			string CustomLabel9 = "CLab9",
			string CustomLabel10 = "CLab10")
        {
					// The labels default to CLab1 through CLab10, so all ten custom columns are
					// mapped unless a caller passes a blank label; for example, passing "" as
					// CustomLabel3 leaves Custom3 out of the map.
					HeaderNameMap = AssetCSVImportExporter.BuildHeaderNameMap(CustomLabel1, CustomLabel2, CustomLabel3, CustomLabel4, CustomLabel5, CustomLabel6, CustomLabel7, CustomLabel8, CustomLabel9, CustomLabel10);
            this.uow = uow;
            this.AddNew = addNew;
            this.UpdateExisting = updateExisting;
            this.RemoveMissing = removeMissing;
        }

        /// <summary>
        /// Builds a new map from property to column header. It holds seventeen fixed columns whose
        /// header is the property name itself, followed by each custom column whose label is not
        /// blank, with that label as its header.
        /// </summary>
        public static Dictionary<PropertyInfo, string> BuildHeaderNameMap(
            string CustomLabel1,
            string CustomLabel2,
            string CustomLabel3,
            string CustomLabel4,
            string CustomLabel5,
            string CustomLabel6,
            string CustomLabel7,
            string CustomLabel8,
            string CustomLabel9,
            string CustomLabel10)
        {
            var HeaderNameMap = new Dictionary<PropertyInfo, string>();

            AddPropertiesToMapper("AssetID", "AssetID", ref HeaderNameMap);
            AddPropertiesToMapper("AssetName", "AssetName", ref HeaderNameMap);
            AddPropertiesToMapper("AssetDescription", "AssetDescription", ref HeaderNameMap);
            AddPropertiesToMapper("AssetGroup1Id", "AssetGroup1Id", ref HeaderNameMap);
            AddPropertiesToMapper("AssetGroup1Name", "AssetGroup1Name", ref HeaderNameMap);
            AddPropertiesToMapper("AssetGroup2Id", "AssetGroup2Id", ref HeaderNameMap);
            AddPropertiesToMapper("AssetGroup2Name", "AssetGroup2Name", ref HeaderNameMap);
            AddPropertiesToMapper("AssetGroup3Id", "AssetGroup3Id", ref HeaderNameMap);
            AddPropertiesToMapper("AssetGroup3Name", "AssetGroup3Name", ref HeaderNameMap);
            AddPropertiesToMapper("AssetGroup4Id", "AssetGroup4Id", ref HeaderNameMap);
            AddPropertiesToMapper("AssetGroup4Name", "AssetGroup4Name", ref HeaderNameMap);
            AddPropertiesToMapper("AssetType", "AssetType", ref HeaderNameMap);
            AddPropertiesToMapper("Location", "Location", ref HeaderNameMap);
            AddPropertiesToMapper("InstallDate", "InstallDate", ref HeaderNameMap);
            AddPropertiesToMapper("EndOfLifeDate", "EndOfLifeDate", ref HeaderNameMap);
            AddPropertiesToMapper("Latitude", "Latitude", ref HeaderNameMap);
            AddPropertiesToMapper("Longitude", "Longitude", ref HeaderNameMap);

            // The Custom1.....Custom10 fields are only added when their respective labels are non blank
            if (!string.IsNullOrWhiteSpace(CustomLabel1))
            {
                AddPropertiesToMapper("Custom1", CustomLabel1, ref HeaderNameMap);
            }

            if (!string.IsNullOrWhiteSpace(CustomLabel2))
            {
                AddPropertiesToMapper("Custom2", CustomLabel2, ref HeaderNameMap);
            }

            if (!string.IsNullOrWhiteSpace(CustomLabel3))
            {
                AddPropertiesToMapper("Custom3", CustomLabel3, ref HeaderNameMap);
            }

            if (!string.IsNullOrWhiteSpace(CustomLabel4))
            {
                AddPropertiesToMapper("Custom4", CustomLabel4, ref HeaderNameMap);
            }

            if (!string.IsNullOrWhiteSpace(CustomLabel5))
            {
                AddPropertiesToMapper("Custom5", CustomLabel5, ref HeaderNameMap);
            }

            if (!string.IsNullOrWhiteSpace(CustomLabel6))
            {
                AddPropertiesToMapper("Custom6", CustomLabel6, ref HeaderNameMap);
            }

            if (!string.IsNullOrWhiteSpace(CustomLabel7))
            {
                AddPropertiesToMapper("Custom7", CustomLabel7, ref HeaderNameMap);
            }

            if (!string.IsNullOrWhiteSpace(CustomLabel8))
            {
                AddPropertiesToMapper("Custom8", CustomLabel8, ref HeaderNameMap);
            }

            if (!string.IsNullOrWhiteSpace(CustomLabel9))
            {
                AddPropertiesToMapper("Custom9", CustomLabel9, ref HeaderNameMap);
            }

            if (!string.IsNullOrWhiteSpace(CustomLabel10))
            {
                AddPropertiesToMapper("Custom10", CustomLabel10, ref HeaderNameMap);
            }

            return HeaderNameMap;
        }

        public override bool IsRowValid(AssetCSVRecord row, ref string msg)
        {

            // IsNullOrWhiteSpace treats a value of only spaces as missing. Group columns 2 to 4
            // and all the other columns are optional at this stage.
            if (string.IsNullOrWhiteSpace(row.AssetID)
                || string.IsNullOrWhiteSpace(row.AssetName)
                || string.IsNullOrWhiteSpace(row.AssetGroup1Id)
                || string.IsNullOrWhiteSpace(row.AssetGroup1Name))
            {
                // msg is overwritten here rather than appended to.
                msg = "AssetID, AssetName, AssetGroup1Id, and AssetGroup1Name must all be supplied.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// rowCount is reset to zero and then counts removed, updated, restored and created assets.
        /// A failed mapping makes the result false, but later rows are still processed, and each
        /// failure message is appended to msg on a new line.
        /// </summary>
        public override bool MergeRows(List<AssetCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            // Assets and groups are loaded once up front, so each row is matched in memory rather
            // than by a query per row.
            XPCollection<AssetEntity> allAssetsCollection = new XPCollection<AssetEntity>(uow);
            allAssetsCollection.Load();

            XPCollection<AssetGroup> allAssetGroupsCollection = new XPCollection<AssetGroup>(uow);
            allAssetGroupsCollection.Load();

            rowCount = 0;
            bool result = true;

            if (RemoveMissing)
            {
                // Selects the loaded assets for which GetWhereNotIn finds no row with an equal
                // AssetID.
                foreach (AssetEntity assetMissingFromImport in allAssetsCollection.GetWhereNotIn(rows, asset => row => asset.AssetId == row.AssetID))
                {
                    // The id is rewritten before Delete. For example, AssetId A1 with UniqueID g
                    // becomes "Deleted A1 (g)", so the deleted object no longer matches a row with
                    // AssetID A1 when the restore step looks up deleted assets.
                    assetMissingFromImport.AssetId = $"Deleted {assetMissingFromImport.AssetId} ({assetMissingFromImport.UniqueID.ToString()})";
                    assetMissingFromImport.Delete();
                    rowCount++;
                }
            }

            if (UpdateExisting == true)
            {
                // Only rows that have a live asset with the same AssetId are updated. Assets
                // deleted just above are marked deleted, so the filter skips them.
                foreach (AssetCSVRecord row in rows.GetWhereIn(
                    allAssetsCollection,
                    row => asset => (!asset.IsDeleted) && asset.AssetId == row.AssetID))
                {
                    AssetEntity matchingAssetEntity = allAssetsCollection
                        .Where(asset => asset.AssetId == row.AssetID)
                        .FirstOrDefault();

                    if (matchingAssetEntity != null)
                    {
                        var mapResult = MapAssetCSVtoAssetEntity(allAssetGroupsCollection, row, matchingAssetEntity, out string newMsg);
                        result &= mapResult;
                        if (!mapResult)
                        {
                            msg += $"\r\n{newMsg}";
                        }
                        else
                        {
                            rowCount++;
                        }
                    }
                }
            }

            if (AddNew == true)
            {
                // Queries deleted assets from the unit of work: the criteria keeps objects whose
                // GCRecord is set, 0 means no limit on the number of objects, and the two true
                // flags ask XPO to include deleted objects and to force a reload.
                List<AssetEntity> allDeletedAssetsList = new List<AssetEntity>(uow.GetObjects(uow.GetClassInfo<AssetEntity>(),
                     CriteriaOperator.Parse("GCRecord is not null"),
                     null,
                     0,
                     true,
                     true).Cast<AssetEntity>());

                // Rows whose AssetID matches a deleted asset are restored onto that existing
                // object instead of creating a new one.
                List<AssetCSVRecord> rowsToRestore = rows.GetWhereIn(
                    allDeletedAssetsList,
                    row => asset => (asset.IsDeleted) && asset.AssetId == row.AssetID);

                foreach (AssetCSVRecord newAssetRestore in rowsToRestore)
                {
                    AssetEntity existingAssetEntity = allDeletedAssetsList.Where(asset => asset.AssetId == newAssetRestore.AssetID).FirstOrDefault();
                    if (existingAssetEntity != null)
                    {
                        // Clearing GCRecord is what undeletes an XPO object, making it a live
                        // asset again.
                        existingAssetEntity.SetMemberValue(XPObject.Fields.GCRecord.PropertyName, null);

                        var mapResult = MapAssetCSVtoAssetEntity(allAssetGroupsCollection, newAssetRestore, existingAssetEntity, out string newMsg);
                        result &= mapResult;
                        if (!mapResult)
                        {
                            msg += $"\r\n{newMsg}";
                        }
                        else
                        {
                            rowCount++;
                        }
                    }
                }

                // The remaining rows are those with no live asset of the same AssetID that were
                // not already restored, and each becomes a new AssetEntity. For example, rows A1,
                // A2 and A3, where A1 is live and A2 is soft-deleted, create only A3.
                foreach (AssetCSVRecord newRow in rows
                    .GetWhereNotIn(allAssetsCollection, row => asset => (!asset.IsDeleted) && asset.AssetId == row.AssetID)
                    .GetWhereNotIn(
                    rowsToRestore,
                    a => b => a.AssetID == b.AssetID))
                {
                    // AssetId is set here because MapAssetCSVtoAssetEntity does not copy it.
                    AssetEntity newAssetEntity = new AssetEntity(uow, true);
                    newAssetEntity.AssetId = newRow.AssetID;

                    var mapResult = MapAssetCSVtoAssetEntity(allAssetGroupsCollection, newRow, newAssetEntity, out string newMsg);
                    result &= mapResult;
                    if (mapResult)
                    {
                        allAssetsCollection.Add(newAssetEntity);
                        rowCount++;
                    }
                    else
                    {
                        msg += $"\r\n{newMsg}";
                    }
                }

            }

            return result;
        }

        /// <summary>
        /// Copies one row onto an asset. Groups are resolved and linked first. If any nonblank
        /// group id has no match, it returns false with one message per missing group and leaves
        /// the scalar fields unchanged, although groups already found stay linked. On success, it
        /// unlinks the groups that are not expected and copies every other column.
        /// </summary>
        static bool MapAssetCSVtoAssetEntity(XPCollection<AssetGroup> assetGroups, AssetCSVRecord from, AssetEntity to, out string msg)
        {
            AssetGroup assetGroup1 = AssociateWithAssetGroup(assetGroups, from.AssetGroup1Id, from.AssetGroup1Name, to);
            AssetGroup assetGroup2 = AssociateWithAssetGroup(assetGroups, from.AssetGroup2Id, from.AssetGroup2Name, to);
            AssetGroup assetGroup3 = AssociateWithAssetGroup(assetGroups, from.AssetGroup3Id, from.AssetGroup3Name, to);
            AssetGroup assetGroup4 = AssociateWithAssetGroup(assetGroups, from.AssetGroup4Id, from.AssetGroup4Name, to);

            msg = string.Empty;
            bool result = true;
            if (assetGroup1 == null && !string.IsNullOrWhiteSpace(from.AssetGroup1Id))
            {
                result = false;
                msg += $"\r\nCould not find asset group '{from.AssetGroup1Id} {from.AssetGroup1Name}' for Asset '{from.AssetID}'.";
            }
            if (assetGroup2 == null && !string.IsNullOrWhiteSpace(from.AssetGroup2Id))
            {
                result = false;
                msg += $"\r\nCould not find asset group '{from.AssetGroup2Id} {from.AssetGroup2Name}' for Asset '{from.AssetID}'.";
            }
            if (assetGroup3 == null && !string.IsNullOrWhiteSpace(from.AssetGroup3Id))
            {
                result = false;
                msg += $"\r\nCould not find asset group '{from.AssetGroup3Id} {from.AssetGroup3Name}' for Asset '{from.AssetID}'.";
            }
            if (assetGroup4 == null && !string.IsNullOrWhiteSpace(from.AssetGroup4Id))
            {
                result = false;
                msg += $"\r\nCould not find asset group '{from.AssetGroup4Id} {from.AssetGroup4Name}' for Asset '{from.AssetID}'.";
            }

            if (!result)
            {
                return false;
            }

            List<AssetGroup> expectedAssetGroups = new List<AssetGroup>();

            if (assetGroup1 != null)
            {
                expectedAssetGroups.Add(assetGroup1);
            }
            if (assetGroup2 != null)
            {
                expectedAssetGroups.Add(assetGroup2);
            }
            if (assetGroup3 != null)
            {
                expectedAssetGroups.Add(assetGroup3);
            }
            if (assetGroup4 != null)
            {
                expectedAssetGroups.Add(assetGroup4);
            }

            // Unlinks any group that is not among the resolved ones, compared by Oid; for example,
            // an asset linked to G1 and G5 whose row names only G1 loses G5.
            foreach (AssetGroup groupToRemove in to.AssetGroups.GetWhereNotIn(expectedAssetGroups, assetAssetGroup => expectedAssetGroup => assetAssetGroup.Oid == expectedAssetGroup.Oid))
            {
                to.AssetGroups.Remove(groupToRemove);
            }

            to.Name = from.AssetName;
            to.Description = from.AssetDescription;
            to.AssetType = from.AssetType;
            to.InstallDate = from.InstallDate;
            // A missing end-of-life date is stored as a fixed far-future date instead of null.
            to.EndOfLifeDate = from.EndOfLifeDate.HasValue ? from.EndOfLifeDate : new DateTime(2099, 1, 1);
            to.Location = from.Location;
            to.Longitude = from.Longitude;
            to.Latitude = from.Latitude;
            to.Custom1 = from.Custom1;
            to.Custom2 = from.Custom2;
            to.Custom3 = from.Custom3;
            to.Custom4 = from.Custom4;
            to.Custom5 = from.Custom5;
            to.Custom6 = from.Custom6;
            to.Custom7 = from.Custom7;
            to.Custom8 = from.Custom8;
            to.Custom9 = from.Custom9;
            to.Custom10 = from.Custom10;

            return true;
        }

        /// <summary>
        /// Finds the group whose GroupId and Name both match after trimming, so "G1 " equals "G1",
        /// but the same id with a different name is not found. The group is added to the asset only
        /// if it is not already linked, so repeated calls add no duplicates. Returns null for a
        /// blank id or when there is no match.
        /// </summary>
        private static AssetGroup AssociateWithAssetGroup(XPCollection<AssetGroup> assetGroups, string newAssetGroupId, string newAssetGroupName, AssetEntity newAssetEntity)
        {
            if (!string.IsNullOrWhiteSpace(newAssetGroupId))
            {
                AssetGroup existingAssetGroup = assetGroups.Where(agroup => agroup.GroupId.Trim() == newAssetGroupId.Trim() && agroup.Name.Trim() == newAssetGroupName.Trim()).FirstOrDefault();
                if (existingAssetGroup != null)
                {
                    if (!newAssetEntity.AssetGroups.Contains(existingAssetGroup))
                    {
                        newAssetEntity.AssetGroups.Add(existingAssetGroup);
                    }
                    return existingAssetGroup;
                }
            }

            return null;
        }

        /// <summary>
        /// Exports one row per loaded asset that is not deleted.
        /// </summary>
        public override List<AssetCSVRecord> GetCSVRecords()
        {
            List<AssetCSVRecord> rows = new List<AssetCSVRecord>();
            XPCollection<AssetEntity> allAssetsCollection = new XPCollection<AssetEntity>(uow);
            allAssetsCollection.Load();

            XPCollection<AssetGroup> allAssetGroupsCollection = new XPCollection<AssetGroup>(uow);
            allAssetGroupsCollection.Load();

            foreach (AssetEntity asset in allAssetsCollection.Where(a => !a.IsDeleted))
            {
                rows.Add(new AssetCSVRecord
                {
                    AssetID = asset.AssetId,
                    AssetName = String.IsNullOrEmpty(asset.Name) ? asset.AssetId : asset.Name,
                    AssetDescription = asset.Description,
                    AssetGroup1Id = asset.AssetGroups != null && asset.AssetGroups.Count >= 1 ? asset.AssetGroups[0].GroupId : null,
                    AssetGroup1Name = asset.AssetGroups != null && asset.AssetGroups.Count >= 1 ? asset.AssetGroups[0].Name : null,
                    AssetGroup2Id = asset.AssetGroups != null && asset.AssetGroups.Count >= 2 ? asset.AssetGroups[1].GroupId : null,
                    AssetGroup2Name = asset.AssetGroups != null && asset.AssetGroups.Count >= 2 ? asset.AssetGroups[1].Name : null,
                    AssetGroup3Id = asset.AssetGroups != null && asset.AssetGroups.Count >= 3 ? asset.AssetGroups[2].GroupId : null,
                    AssetGroup3Name = asset.AssetGroups != null && asset.AssetGroups.Count >= 3 ? asset.AssetGroups[2].Name : null,
                    AssetGroup4Id = asset.AssetGroups != null && asset.AssetGroups.Count >= 4 ? asset.AssetGroups[3].GroupId : null,
                    AssetGroup4Name = asset.AssetGroups != null && asset.AssetGroups.Count >= 4 ? asset.AssetGroups[3].Name : null,
                    AssetType = asset.AssetType,
                    EndOfLifeDate = asset.EndOfLifeDate,
                    InstallDate = asset.InstallDate,
                    Location = asset.Location,
                    Latitude = asset.Latitude,
                    Longitude = asset.Longitude,
                    Custom1 = asset.Custom1, 
                    Custom2 = asset.Custom2, 
                    Custom3 = asset.Custom3, 
                    Custom4 = asset.Custom4, 
                    Custom5 = asset.Custom5, 
                    Custom6 = asset.Custom6, 
                    Custom7 = asset.Custom7, 
                    Custom8 = asset.Custom8, 
                    Custom9 = asset.Custom9, 
                    Custom10 = asset.Custom10 

                });
            }

            return rows;
        }
    }
}
