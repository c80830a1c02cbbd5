/*
 * Keeps a tree of folders (OrganisationalUnit) and asset groups in line with a CSV layout in which
 * each row spells out one path of up to ten levels, and writes that tree back out in the same
 * layout. On import, MergeRows walks each row from level 1 downward. It matches each level against
 * non-deleted objects under the object matched at the level above, and queues renames and ID
 * changes. Once a level has no match, it hands the rest of the row to AddFromLevel. Every matched
 * or created object is collected, so after all rows the objects left over are either deleted or
 * flagged RemoteChanging. GetCSVRecords writes one row per leaf object with its full ancestor
 * path, using GetFromCSVRecord and UpdateCSVRecord to map a level number to the record's per-level
 * ID, name, Oid and last-modified properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    /// <summary>
    /// Works on the one UnitOfWork passed in by the caller, and every object it creates, renames or
    /// deletes goes through it. Nothing in this class commits that unit of work.
    /// </summary>
    public class ExternalLibrary10CSVImportExporter : CSVImportExporter<ExternalLibrary10CSVRecord, ExternalLibrary10CSVRecord>
    {
        /// <summary>
        /// The flags decide what MergeRows may do. AddNew creates objects for unmatched levels, and
        /// UpdateExisting applies the queued renames and ID changes. RemoveMissing switches the
        /// final pass from flagging unmatched objects to deleting them. defaultAssetGroup may be
        /// null.
        /// </summary>
        public ExternalLibrary10CSVImportExporter(UnitOfWork uow, AssetGroup defaultAssetGroup, bool addNew, bool updateExisting, bool removeMissing)
        {
            this.uow = uow;    
            AddNew = addNew;
            UpdateExisting = updateExisting;
            RemoveMissing = removeMissing;
            DefaultAssetGroup = defaultAssetGroup;
        }

        private UnitOfWork uow;
        /// <summary>
        /// The true initialisers are always overwritten, because the constructor assigns both of
        /// these and the setters are private.
        /// </summary>
        private bool AddNew { get; set; } = true;
        private bool UpdateExisting { get; set; } = true;
        private bool RemoveMissing;
        /// <summary>
        /// When set, no unmatched folder or group that contains this group is deleted; null turns
        /// that protection off.
        /// </summary>
        private AssetGroup DefaultAssetGroup;
        
        /// <summary>
        /// Loaded fresh at the start of each MergeRows call and extended by AddFromLevel, so
        /// AddFromLevel depends on MergeRows having loaded them first.
        /// </summary>
        private XPCollection<OrganisationalUnit> allfolders;
        private XPCollection<AssetGroup> allassetGroups;

        /// <summary>
        /// Accepts every row; a bad structure, such as a folder placed below an asset group, is
        /// reported by MergeRows instead.
        /// </summary>
        public override bool IsRowValid(ExternalLibrary10CSVRecord row, ref string msg)
        {
            return true;
        }

        /// <summary>
        /// Returns false with msg set when rows is empty or a row puts a folder below an asset
        /// group, and true otherwise. rowCount ends as the number of rows that created objects,
        /// plus each applied change, plus each deleted group or folder.
        /// </summary>
        public override bool MergeRows(List<ExternalLibrary10CSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            rowCount = 0;
            // An empty list fails before anything is loaded or changed.
            if (!rows.Any())
            {
                msg = "No structure found to import";
                return false;
            }

            // Reloading on every call picks up the current stored state, including deleted
            // objects, which the IsDeleted filters below then drop.
            allfolders = new XPCollection<OrganisationalUnit>(uow);
            allfolders.Load();
            allassetGroups = new XPCollection<AssetGroup>(uow);
            allassetGroups.Load();

            // These LINQ queries are deferred and run again on each use, so they also see objects
            // that AddFromLevel adds to the underlying collections while earlier rows are
            // processed.
            var folders = allfolders.Where(f => !f.IsDeleted);
            var assetGroups = allassetGroups.Where(f => !f.IsDeleted);

            // Changes are queued rather than applied at once, so matching for later rows still
            // compares against the stored names and IDs. A key is added only the first time, so
            // when several rows match one object the first row's value wins.
            Dictionary<AssetGroup, string> changedAssetGroups_Name = new Dictionary<AssetGroup, string>();
            Dictionary<AssetGroup, string> changedAssetGroups_NewID = new Dictionary<AssetGroup, string>();
            Dictionary<OrganisationalUnit, string> changedFolders_Name = new Dictionary<OrganisationalUnit, string>();
            // Holds every object matched or created by any row; at the end, anything not in this
            // list counts as missing from the file.
            List<OrganisationalObject> keepObjects = new List<OrganisationalObject>();
            
            //loop through rows (which has an opportunity to define multiple levels), start from start level to max level, 
            // exit if id and name is empty for that level
            
            var localOffset = DateTime.Now - DateTime.UtcNow; //exported dates are local not utc, so we need to offset when we compare the dates - we dont know what timezone the csv spread sheet was in so lets just assume utc for now.
            
            // Rows that share a path prefix match the same objects for that prefix, so a parent
            // listed in many rows is found again rather than created twice.
            foreach (ExternalLibrary10CSVRecord row in rows)
            {
                OrganisationalObject current = null;
                bool assetGroupsStarted = false;
                //get the first level
                for (int level = 1; level <= 10; level++)
                {
                    // The values come back trimmed, so all the name and ID comparisons below
                    // compare trimmed CSV text.
                    GetFromCSVRecord(row, level, out string id, out string name, out int oid, out DateTime? importLastModified);
                    if (String.IsNullOrWhiteSpace(name)) //name is required even for asset groups, id is not required for folders - so if both are empty then there are no more levels
                    {
                        //no more levels to go
                        break;
                    }
                    else if (level != 1 && current == null) //nothing matched at level 1, so deeper levels have no parent to search under
                    {
                        // Reached when level 1 had no match and AddNew is off, so the rest of the
                        // row is skipped.
                        break;
                    }
                    else if (String.IsNullOrWhiteSpace(id)) //this is a folder, not an asset group, so assets cannot be descendants
                    {
                        // Within a row, once any level is an asset group, every later level must
                        // be one too. For example, Site / G1 (with id) / Sub (no id) fails the
                        // whole import.
                        if (assetGroupsStarted)
                        {
                            msg = $"Invalid file - cannot add folders under asset groups '{name}'";
                            // Objects created for earlier rows stay in the unit of work; nothing
                            // here removes them when returning false.
                            return false;
                        }

                        OrganisationalUnit folderMatch = null;
                        OrganisationalUnit folderByName = null;
                        if (level == 1) //we dont want to match the current parent if its the root - the root has no parent
                        {
                            // folderByName matches on trimmed name and level
                            // only. The Oid-or-name match on the next line is used only when no
                            // folder has that name, so a matching RemoteObjectOid alone is what
                            // lets a rename be detected.
                            folderByName = folders.Where(f => f.Name.Trim() == name.Trim() && f.Level == level).FirstOrDefault();
                            // For example, a CSV name 'Plant B' with Oid 42 finds the existing
                            // folder 'Plant A' whose RemoteObjectOid is 42, and a rename to 'Plant
                            // B' is queued below.
                            folderMatch = folders.Where(f => (f.Name.Trim() == name.Trim() && f.Level == level) || f.RemoteObjectOid == oid).FirstOrDefault();
                        }
                        else
                        {
                            // At level 2 and deeper, current was set by an earlier level. If a
                            // level was skipped because AddNew was off, the match at deeper levels
                            // runs against the last matched parent.
                            if (!current.MembersLoaded) current.LoadChildren(false);
                            folderByName = current.Members.OfType<OrganisationalUnit>().Where(f => f.Name.Trim() == name.Trim() && f.Level == level).FirstOrDefault();
                            // Children are searched only within the matched parent's Members, so
                            // the same folder name under two different parents stays two separate
                            // folders.
                            folderMatch = current.Members.OfType<OrganisationalUnit>().Where(f => (f.Name.Trim() == name.Trim() && f.Level == level) || f.RemoteObjectOid == oid).FirstOrDefault();
                        }
                        // An exact name match never queues a rename, even when its RemoteObjectOid
                        // differs from the row's Oid.
                        if (folderByName != null)
                        {
                            if (!keepObjects.Contains(folderByName))
                                keepObjects.Add(folderByName);
                            
                            // The matched folder becomes the parent for the next level's search.
                            current = folderByName;
                            continue;
                        }
                        else if (folderMatch != null)
                        {
                            if (!keepObjects.Contains(folderMatch))
                                keepObjects.Add(folderMatch);

                            // The stored name is compared untrimmed against the trimmed CSV name,
                            // so a stored name with stray spaces is also queued and rewritten
                            // trimmed.
                            if (UpdateExisting && folderMatch.Name != name)
                            {
                                if (!changedFolders_Name.ContainsKey(folderMatch))
                                    changedFolders_Name.Add(folderMatch, name);
                            }

                            current = folderMatch;                            
                            continue;
                        }
                        else if (AddNew)
                        {
                            string addError = string.Empty;
                            // AddFromLevel creates this level and every deeper one in the row
                            // under current, which is null at level 1, so the new folder becomes a
                            // root. The break stops this loop from visiting those levels again.
                            if (!AddFromLevel(row, level, current, keepObjects, ref addError))
                            {
                                msg = addError;
                                return false;
                            }
                            // Counts rows, not objects: a row that creates three levels adds 1.
                            rowCount++;
                            break;
                        }
                        else
                        {
                            // Leaves current unchanged; at level 1 it is null, so the next named
                            // level ends the row.
                            continue;
                        }   
                    }
                    else
                    {
                        //this is an asset group
                        assetGroupsStarted = true;

                        // A full match needs ID, name and level to agree after trimming. The
                        // fallback needs ID and level, or an equal RemoteObjectOid. At level 1 the
                        // fallback compares GroupId untrimmed, while deeper levels trim it.
                        AssetGroup assetGroupMatch = null;
                        AssetGroup assetGroupByOid = null;
                        if (level == 1) //we dont want to match the current parent if its the root - the root has no parent
                        {
                            assetGroupMatch = assetGroups.Where(ag => ag.GroupId.Trim() == id.Trim() && ag.Name.Trim() == name.Trim() && ag.Level == level).FirstOrDefault();
                            assetGroupByOid = assetGroups.Where(ag => (ag.GroupId == id && ag.Level == level) || ag.RemoteObjectOid == oid).FirstOrDefault();                           
                        }
                        else
                        {
                            if (!current.MembersLoaded) current.LoadChildren(false);
                            assetGroupMatch = current.Members.OfType<AssetGroup>().Where(ag => ag.GroupId.Trim() == id.Trim() && ag.Name.Trim() == name.Trim() && ag.Level == level).FirstOrDefault();
                            assetGroupByOid = current.Members.OfType<AssetGroup>().Where(ag => (ag.GroupId.Trim() == id.Trim() && ag.Level == level) || ag.RemoteObjectOid == oid).FirstOrDefault();
                        }
                        // If neither lookup matches and AddNew is off, no branch runs and the loop
                        // moves to the next level with current unchanged, as in the folder case.
                        if (assetGroupMatch != null)
                        {
                            if (!keepObjects.Contains(assetGroupMatch))
                                keepObjects.Add(assetGroupMatch);
                          
                            if (UpdateExisting)
                            {
                                // The stored sync time is compared with the row's time shifted by
                                // this machine's UTC offset. For example, at UTC+2 a row time of
                                // 10:00 counts as 12:00, so a group last synced at 11:00 is
                                // queued. The queued name equals the matched name after trimming,
                                // so applying it trims the stored name and marks the group
                                // RemoteChanged.
                                if (importLastModified != null && assetGroupMatch.LastSyncedDate != null && assetGroupMatch.LastSyncedDate < importLastModified + localOffset)
                                {
                                    if (!changedAssetGroups_Name.ContainsKey(assetGroupMatch))
                                        changedAssetGroups_Name.Add(assetGroupMatch, name);
                                }
                            }

                            // A fully matched group becomes the parent for the next level.
                            current = assetGroupMatch;
                        } 
                        else if (assetGroupByOid != null)
                        {
                            if (!keepObjects.Contains(assetGroupByOid))
                                keepObjects.Add(assetGroupByOid);

                            if (UpdateExisting)
                            {
                                // Here a different name alone is enough, and the time comparison
                                // uses the row's time without the local offset.
                                if (assetGroupByOid.Name != name || (importLastModified != null && assetGroupByOid.LastSyncedDate != null && assetGroupByOid.LastSyncedDate < importLastModified))
                                {
                                    if (!changedAssetGroups_Name.ContainsKey(assetGroupByOid))
                                        changedAssetGroups_Name.Add(assetGroupByOid, name);
                                }
                            }
                            //point to different group, this will become a new group
                            if (UpdateExisting && assetGroupByOid.GroupId != id)
                            {
                                // The ID is queued separately from the name, so a group found
                                // through RemoteObjectOid can receive both a new name and a new
                                // GroupId.
                                if (!changedAssetGroups_NewID.ContainsKey(assetGroupByOid))
                                    changedAssetGroups_NewID.Add(assetGroupByOid, id);
                            }
                            
                            current = assetGroupByOid;                            
                        } 
                        else if (AddNew)
                        {
                            string addError = string.Empty;
                            if (!AddFromLevel(row, level, current, keepObjects, ref addError))
                            {
                                msg = addError;
                                return false;
                            }
                            rowCount++;
                            // As with folders, AddFromLevel has already handled every deeper level
                            // of this row.
                            break;
                        }
                    }
                }
            }

            // With UpdateExisting off, nothing is queued and these loops would do nothing anyway;
            // the check also skips them outright.
            if (UpdateExisting)
            {
                // Each changed object is counted once per dictionary. A group that was both
                // renamed and given a new ID adds 2 to rowCount, while UpdateSyncStatus changes
                // its state only once. The names and IDs are written only now, after matching,
                // because matching compares them.
                foreach (var item in changedAssetGroups_Name)
                {
                    item.Key.Name = item.Value;
                    UpdateSyncStatus(item.Key);
                    rowCount++;
                }
                foreach (var item in changedAssetGroups_NewID)
                {
                    item.Key.GroupId = item.Value;
                    UpdateSyncStatus(item.Key);
                    rowCount++;
                }

                // Folder renames apply the CSV name as given, which is already trimmed by
                // GetFromCSVRecord.
                foreach (var item in changedFolders_Name)
                {
                    item.Key.Name = item.Value;
                    UpdateSyncStatus(item.Key);
                    rowCount++;
                }
            }

            
            // Both branches work only on objects that were non-deleted when loaded and not kept,
            // so anything matched or created above is never touched.
            if (RemoveMissing)
            {
                // Every non-deleted group that no row matched or created is a candidate.
                foreach (AssetGroup assetGroup in assetGroups.GetWhereNotIn(keepObjects, ag => (OrganisationalObject keep) => (ag == keep)))
                {
                    // A group is left alone if ContainsStudies is true for it or if it contains
                    // DefaultAssetGroup. A skipped group keeps its current sync status.
                    if (!assetGroup.ContainsStudies(true))
                    {
                        if ((DefaultAssetGroup == null || !assetGroup.ContainsItem(DefaultAssetGroup, true, true)))
                        {
                            //get objects to delete and delete them properly
                            foreach (OrganisationalObject item in assetGroup.GetObjectsToDeleteOnDelete(true))
                            {
                                // GetObjectsToDeleteOnDelete returns the objects removed together
                                // with this group; any asset groups among them first have their
                                // asset links cleared.
                                if (item is AssetGroup itemAssetGroup)
                                {
                                    // ToList takes a snapshot, so removing links inside the loop
                                    // does not alter the sequence being enumerated.
                                    foreach (AssetEntity asset in itemAssetGroup.Assets?.ToList())
                                    {
                                        asset.AssetGroups.Remove(itemAssetGroup);
                                        if (!asset.AssetGroups.Any())
                                        {
                                            // An asset left with no group is renamed before
                                            // deletion. For example, asset P-1 with UniqueID 7
                                            // becomes 'Deleted P-1 (7)'.
                                            asset.AssetId = $"Deleted {asset.AssetId} ({asset.UniqueID})";
                                            asset.Delete();
                                        }
                                    }
                                }
                                // Each object is deleted only after its assets have been handled.
                                item.Delete();
                            }
                            // Counts one per removed top group, however many descendants were
                            // deleted with it.
                            rowCount++;
                        }
                    }
                }
                // Folders get a plain Delete with no asset handling, under the same study and
                // default-group checks as groups.
                foreach (OrganisationalUnit folder in folders.GetWhereNotIn(keepObjects, f => (OrganisationalObject keep) => (f == keep)))
                {
                    if (!folder.ContainsStudies(true))
                    {
                        if ((DefaultAssetGroup == null || !folder.ContainsItem(DefaultAssetGroup, true, true)))
                        {
                            folder.Delete();
                            rowCount++;
                        }
                    }
                }
            }
            else
            {
                // Without RemoveMissing nothing is deleted. Every unmatched object is set to
                // RemoteChanging whatever its current status, unlike the status rules in
                // UpdateSyncStatus.
                foreach (AssetGroup assetGroup in assetGroups.GetWhereNotIn(keepObjects, ag => (OrganisationalObject keep) => (ag == keep)))
                {
                    assetGroup.SyncStatus = SyncStatusEnum.RemoteChanging;
                }
                foreach (OrganisationalUnit folder in folders.GetWhereNotIn(keepObjects, f => (OrganisationalObject keep) => (f == keep)))
                {
                    folder.SyncStatus = SyncStatusEnum.RemoteChanging;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the rest of a row as a chain of new objects, each one the parent of the next,
        /// starting at startLevel under parent. It returns false with msg set if a folder follows
        /// an asset group. Objects already created for earlier levels of that row are not removed.
        /// </summary>
        private bool AddFromLevel(ExternalLibrary10CSVRecord row, int startLevel, OrganisationalObject parent, List<OrganisationalObject> keepObjects, ref string msg)
        {
            OrganisationalObject current = parent;
            bool assetGroupsStarted = false;
            
            //loop through rows (which has an opportunity to define multiple levels), start from start level to max level, 
            // exit if id and name is empty for that level
            for (int level = startLevel; level <= 10; level++)
            {
                // Blank-name and blank-id tests follow the same rules as MergeRows, so both
                // methods read the row's structure alike.
                GetFromCSVRecord(row, level, out string id, out string name, out int oid, out DateTime? importLastModified); //we dont care about last modified because we are creating it.
                if (String.IsNullOrWhiteSpace(name)) //name is required even for asset groups, id is not required for folders
                {
                    //no more levels to go
                    break;
                }
                else if (String.IsNullOrWhiteSpace(id)) //this is a folder, not an asset group, so assets cannot be descendants
                {
                    if (assetGroupsStarted)
                    {
                        msg = $"Invalid file - cannot add folders under asset groups '{name}'";
                        return false;
                    }

                    // New objects start as Synced and store the row's Oid as RemoteObjectOid, so a
                    // later import can still find them by Oid after a rename.
                    OrganisationalUnit folder = new OrganisationalUnit(uow, true){Name = name, Parent = current, SyncStatus = SyncStatusEnum.Synced, RemoteObjectOid = oid};
                    // Adding to allfolders lets MergeRows' level-1 lookups for later rows see this
                    // folder; keepObjects stops the end-of-import pass from treating it as
                    // missing.
                    allfolders.Add(folder);
                    keepObjects.Add(folder);

                    current = folder;
                }
                else
                {
                    assetGroupsStarted = true;

                    //this is an asset group
                    AssetGroup assetGroup = new AssetGroup(uow, true){GroupId = id, Name = name, Parent = current, SyncStatus = SyncStatusEnum.Synced, RemoteObjectOid = oid};
                    // Same as for folders: later level-1 lookups see the group, and keepObjects
                    // protects it from the missing-object pass.
                    allassetGroups.Add(assetGroup);
                    keepObjects.Add(assetGroup);

                    current = assetGroup;
                }
            }
            return true;
        }

        /// <summary>
        /// Produces one record per leaf asset group and per leaf folder, with every ancestor
        /// written into its level columns; groups come first, then folders. Rows deeper than level
        /// 10 or with a deleted ancestor are left out. Group rows are also left out when the group
        /// would sit at level 1 or an ancestor group would.
        /// </summary>
        public override List<ExternalLibrary10CSVRecord> GetCSVRecords()
        {
            List<ExternalLibrary10CSVRecord> results = new List<ExternalLibrary10CSVRecord>();

            XPCollection<AssetGroup> allAssetGroups = new XPCollection<AssetGroup>(uow);
            allAssetGroups.Load();
            // This keeps groups with no folder or asset group below them, so only leaf entries
            // produce a row; Members also holds the group's decisions, which do not make it a
            // branch. A row carries the whole path of ancestors, so branches are not written
            // separately.
            foreach (AssetGroup assetGroup in allAssetGroups.Where(f => !f.IsDeleted && f.Members.Where(a => a is OrganisationalUnit || a is AssetGroup).All(a => a.Parent.Oid != f.Oid)).ToList())
            {
                // Depth is one plus the number of ancestors: group G under folder F under root
                // folder A gives level 3. The cap stops counting at 13, which is still rejected
                // below.
                int level = 1;
                OrganisationalObject oo = assetGroup.Parent;
                while (oo != null && level <= 12)
                {
                    level++;
                    oo = oo.Parent;
                }
                // Level 1 is excluded because an asset group cannot be a root.
                if (level > 1 && level <= 10)
                {
                    ExternalLibrary10CSVRecord rec = new ExternalLibrary10CSVRecord();
                    UpdateCSVRecord(rec, level, assetGroup.GroupId, assetGroup.Name, assetGroup.Oid, assetGroup.LastModifiedDate);
                    oo = assetGroup.Parent;
                    bool includeRow = true;
                    // Walks back up, writing each ancestor one level above the last. For G at
                    // level 3, F goes to level 2 and A to level 1.
                    while (oo != null && level >= 0)
                    {
                        if (oo.IsDeleted)
                        {
                            includeRow = false;
                            break;
                        }
                        level--;
                        if (oo is OrganisationalUnit folder)
                        {
                            UpdateCSVRecord(rec, level, "", folder.Name, folder.Oid, folder.LastModifiedDate);
                        }
                        else if (oo is AssetGroup assetGroupi)
                        {
                            if (level == 1) //asset group cannot be a top level group
                            {
                                includeRow = false;
                                break;
                            }
                            UpdateCSVRecord(rec, level, assetGroupi.GroupId, assetGroupi.Name, assetGroupi.Oid, assetGroupi.LastModifiedDate);
                        }
                        oo = oo.Parent;
                    }
                    if (includeRow)
                        results.Add(rec);
                }
            }

            XPCollection<OrganisationalUnit> allFolders = new XPCollection<OrganisationalUnit>(uow);
            allFolders.Load();
            // Unlike groups, a leaf root folder gives a row with only level 1 filled in, and no
            // check rejects an asset-group ancestor at level 1.
            foreach (OrganisationalUnit folder in allFolders.Where(f => !f.IsDeleted && f.Members.Where(a => a is OrganisationalUnit || a is AssetGroup).All(a => a.Parent.Oid != f.Oid)).ToList())
            {
                bool includeRow = true;
                int level = 1;
                OrganisationalObject oo = folder.Parent;
                while (oo != null && level <= 12)
                {
                    level++;
                    oo = oo.Parent;
                }
                // Depth is counted the same way as for groups; folders deeper than level 10
                // produce no row.
                if (level <= 10)
                {
                    ExternalLibrary10CSVRecord rec = new ExternalLibrary10CSVRecord();
                    UpdateCSVRecord(rec, level, "", folder.Name, folder.Oid, folder.LastModifiedDate);
                    oo = folder.Parent;
                    while (oo != null && level >= 0)
                    {
                        if (oo.IsDeleted)
                        {
                            includeRow = false;
                            break;
                        }
                        level--;
                        if (oo is OrganisationalUnit folderi)
                        {
                            UpdateCSVRecord(rec, level, "", folderi.Name, folderi.Oid, folderi.LastModifiedDate);
                        }
                        else if (oo is AssetGroup assetGroup)
                        {
                            UpdateCSVRecord(rec, level, assetGroup.GroupId, assetGroup.Name, assetGroup.Oid, assetGroup.LastModifiedDate);
                        }
                        oo = oo.Parent;
                    }
                    if (includeRow)
                        results.Add(rec);
                }
            }

            return results;
        }

        /// <summary>
        /// Reads one level's values from the record, trimming ID and name, so both properties must
        /// be non-null for every level read. Any level other than 1 to 9 reads level 10.
        /// </summary>
        private void GetFromCSVRecord(ExternalLibrary10CSVRecord rec, int level, out string id, out string name, out int oid, out DateTime? lastModified)
        {
            switch (level)
            {
                case 1:
                    id = rec.Level1ID.Trim();
                    name = rec.Level1Name.Trim();
                    oid = rec.Level1Oid;
                    lastModified = rec.Level1LastModifedDate;
                    break;
                case 2:
                    id = rec.Level2ID.Trim();
                    name = rec.Level2Name.Trim();
                    oid = rec.Level2Oid;
                    lastModified = rec.Level2LastModifedDate;
                    break;
                case 3:
                    id = rec.Level3ID.Trim();
                    name = rec.Level3Name.Trim();
                    oid = rec.Level3Oid;
                    lastModified = rec.Level3LastModifedDate;
                    break;
                case 4:
                    id = rec.Level4ID.Trim();
                    name = rec.Level4Name.Trim();
                    oid = rec.Level4Oid;
                    lastModified = rec.Level4LastModifedDate;
                    break;
                case 5:
                    id = rec.Level5ID.Trim();
                    name = rec.Level5Name.Trim();
                    oid = rec.Level5Oid;
                    lastModified = rec.Level5LastModifedDate;
                    break;
                case 6:
                    id = rec.Level6ID.Trim();
                    name = rec.Level6Name.Trim();
                    oid = rec.Level6Oid;
                    lastModified = rec.Level6LastModifedDate;
                    break;
                case 7:
                    id = rec.Level7ID.Trim();
                    name = rec.Level7Name.Trim();
                    oid = rec.Level7Oid;
                    lastModified = rec.Level7LastModifedDate;
                    break;
                case 8:
                    id = rec.Level8ID.Trim();
                    name = rec.Level8Name.Trim();
                    oid = rec.Level8Oid;
                    lastModified = rec.Level8LastModifedDate;
                    break;
                case 9:
                    id = rec.Level9ID.Trim();
                    name = rec.Level9Name.Trim();
                    oid = rec.Level9Oid;
                    lastModified = rec.Level9LastModifedDate;
                    break;
                case 10:
                default:
                    id = rec.Level10ID.Trim();
                    name = rec.Level10Name.Trim();
                    oid = rec.Level10Oid;
                    lastModified = rec.Level10LastModifedDate;
                    break;
            }
        }

        /// <summary>
        /// Levels outside 1 to 10 are ignored, and values are stored as given, without trimming.
        /// </summary>
        private void UpdateCSVRecord(ExternalLibrary10CSVRecord rec, int level, string id, string name, int oid, DateTime? lastModified)
        {
            switch (level)
            {
                case 1:
                    rec.Level1ID = id;
                    rec.Level1Name = name;
                    rec.Level1Oid = oid;
                    rec.Level1LastModifedDate = lastModified;
                    break;
                case 2:
                    rec.Level2ID = id;
                    rec.Level2Name = name;
                    rec.Level2Oid = oid;
                    rec.Level2LastModifedDate = lastModified;
                    break;
                case 3:
                    rec.Level3ID = id;
                    rec.Level3Name = name;
                    rec.Level3Oid = oid;
                    rec.Level3LastModifedDate = lastModified;
                    break;
                case 4:
                    rec.Level4ID = id;
                    rec.Level4Name = name;
                    rec.Level4Oid = oid;
                    rec.Level4LastModifedDate = lastModified;
                    break;
                case 5:
                    rec.Level5ID = id;
                    rec.Level5Name = name;
                    rec.Level5Oid = oid;
                    rec.Level5LastModifedDate = lastModified;
                    break;
                case 6:
                    rec.Level6ID = id;
                    rec.Level6Name = name;
                    rec.Level6Oid = oid;
                    rec.Level6LastModifedDate = lastModified;
                    break;
                case 7:
                    rec.Level7ID = id;
                    rec.Level7Name = name;
                    rec.Level7Oid = oid;
                    rec.Level7LastModifedDate = lastModified;
                    break;
                case 8:
                    rec.Level8ID = id;
                    rec.Level8Name = name;
                    rec.Level8Oid = oid;
                    rec.Level8LastModifedDate = lastModified;
                    break;
                case 9:
                    rec.Level9ID = id;
                    rec.Level9Name = name;
                    rec.Level9Oid = oid;
                    rec.Level9LastModifedDate = lastModified;
                    break;
                case 10:
                    rec.Level10ID = id;
                    rec.Level10Name = name;
                    rec.Level10Oid = oid;
                    rec.Level10LastModifedDate = lastModified;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only Local and Synced objects move to RemoteChanged, and any other status is kept.
        /// Calling this again on an object already marked leaves it unchanged.
        /// </summary>
        private void UpdateSyncStatus(OrganisationalObject oo)
        {
            switch (oo.SyncStatus)
            {
                case SyncStatusEnum.Local:
                case SyncStatusEnum.Synced:
                    oo.SyncStatus = SyncStatusEnum.RemoteChanged;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A small node linked to its parent, holding an order number, ID, name and level.
        /// </summary>
        private class MiniLibraryNode
        {
            public int Order { get; set; }
            public string Id { get; set; }
            public string Name { get; set; }
            public MiniLibraryNode Parent { get; set; }

            /// <summary>
            /// A blank Id marks a folder, the same rule MergeRows and AddFromLevel use for CSV
            /// levels.
            /// </summary>
            public bool IsAssetGroup { get { return !string.IsNullOrWhiteSpace(Id); } }

            public int Level { get; set; }

            public override string ToString()
            {
                // Prints the parent without its own parent, so the output shows at most one
                // ancestor, e.g. "(3) id:G1 Pumps l:2 p:'(1) id: Site l:1'".
                return $"({Order}) id:{Id} {Name} l:{Level} p:'{Parent?.ToString(false)}'";
            }

            public string ToString(bool recurseParents)
            {
                if (recurseParents)
                    return ToString();
                else
                    return $"({Order}) id:{Id} {Name} l:{Level}";
            }
        }
    }
}
