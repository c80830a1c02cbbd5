/*
 * Reconciles a database tree of folders (OrganisationalUnit) and asset groups (AssetGroup) with
 * CSV rows holding up to ten levels of ID and Name columns, and exports that tree back to the same
 * row shape. On import, MergeRows walks each row down its levels and matches existing objects
 * under the parent found one level up. The first unmatched level and everything below it are
 * created by AddFromLevel. Renames and, optionally, removal of objects no row matched are applied
 * only after every row is processed. Both directions share GetFromCSVRecord and UpdateCSVRecord,
 * which map a level number to that level's column pair.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Utils;
using System;
using System.Linq;
using System.Collections.Generic;


namespace ALVERO.SALVO.Common
{

    /// <summary>
    /// A level with a non-blank ID column is an asset group and one with a blank ID is a folder.
    /// Once a path reaches an asset group, no folder may follow it.
    /// </summary>
    public class Library10CSVImportExporter : CSVImportExporter<Library10CSVRecord,Library10CSVRecord>
    {
        /// <summary>
        /// Every object is created, renamed or deleted in this unit of work. Nothing here commits
        /// it, so the caller decides whether the changes are saved.
        /// </summary>
        UnitOfWork uow;
        bool RemoveMissing;
        /// <summary>
        /// When given, a group or folder that contains this group is never removed, even if no row
        /// names it.
        /// </summary>
        AssetGroup DefaultAssetGroup;
        /// <summary>
        /// Loaded fresh in each MergeRows call and appended to by AddFromLevel, so AddFromLevel can
        /// only run after MergeRows has set both collections.
        /// </summary>
        XPCollection<OrganisationalUnit> allfolders;
        XPCollection<AssetGroup> allassetGroups;
        bool AddNew = true;
        bool UpdateExisting = true;

        /// <summary>
        /// The three flags act separately: addNew creates unmatched levels, updateExisting renames
        /// groups matched only by ID, and removeMissing deletes unreferenced objects.
        /// </summary>
        public Library10CSVImportExporter(UnitOfWork uow, AssetGroup defaultAssetGroup, bool addNew, bool updateExisting, bool removeMissing)
        {
            this.uow = uow;
            this.AddNew = addNew;
            this.UpdateExisting = updateExisting;
            this.RemoveMissing = removeMissing;
            this.DefaultAssetGroup = defaultAssetGroup;

        }

        /// <summary>
        /// Accepts every row; the structural checks happen inside MergeRows, which can reject the
        /// whole file.
        /// </summary>
        public override bool IsRowValid( Library10CSVRecord row, ref string msg )
        {
            return true;
        }

        /// <summary>
        /// Returns false with msg set when the input is empty or a row puts a folder under an asset
        /// group. Objects created or renamed before that point stay in the unit of work.
        /// </summary>
        public override bool MergeRows(List<Library10CSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {

            // rowCount ends up as the number of rows that created objects, plus one per rename,
            // plus one per removed group or folder.
            rowCount = 0;

            if (!rows.Any())
            {
                msg = "No structure found to import";
                return false;
            }

            allfolders = new XPCollection<OrganisationalUnit>(uow);
            allfolders.Load();
            allassetGroups = new XPCollection<AssetGroup>(uow);
            allassetGroups.Load();
            // These Where queries are deferred, so each enumeration reads the collections as they
            // are then. Objects that AddFromLevel adds while rows are processed are therefore
            // found by later rows and are not removal candidates.
            var folders = allfolders.Where(f => !f.IsDeleted);
            var assetGroups = allassetGroups.Where(f => !f.IsDeleted);

            // Maps each group matched by ID alone to the name the file gives it. The first row
            // wins when several rows name the same group differently.
            Dictionary<AssetGroup, string> renamedAG = new Dictionary<AssetGroup, string>();
            // Every object matched or created by any row. With RemoveMissing, only non-deleted
            // objects outside this list can be removed.
            List<OrganisationalObject> keepObjects = new List<OrganisationalObject>();

            foreach (var row in rows) 
            {
                OrganisationalObject parent = null;
                // Set by the first asset group in the row, so a later level with a blank ID fails
                // the whole import.
                bool grouponly = false;

                for (int level = 1; level <= 10; level++)
                {
                    // A blank name ends the path, so a row such as "A", "B", "" stops at level 2
                    // even if deeper columns are filled.
                    GetFromCSVRecord(row, level, out string id, out string name);

                    if (string.IsNullOrWhiteSpace(name))
                        break;

                    // With nothing matched at level 1, deeper levels have no parent to search under.
                    if (level != 1 && parent == null)
                        break;

                    if (string.IsNullOrWhiteSpace(id))
                    {
                        if (grouponly)
                        {
                            msg = "Invalid file - cannot add folders under asset groups '" + name + "'";
                            return false;

                        }
                        OrganisationalUnit unit = null;
                        // Members of a deeper parent are loaded on demand before they are
                        // searched.
                        if (level != 1 && !parent.MembersLoaded)
                            parent.LoadChildren(false);
                        // Folders match on trimmed name and level: at level 1 among all
                        // non-deleted folders, below that only among the current parent's members.
                        unit = (level == 1) ?
                            folders.Where(f => f.Name.Trim() == name.Trim() && f.Level == level).FirstOrDefault() :
                            parent.Members.OfType<OrganisationalUnit>().Where(f => f.Name.Trim() == name.Trim() && f.Level == level).FirstOrDefault();

                        if (unit != null)
                        {

                            // The Contains check stops a folder shared by many rows from being
                            // listed once per row.
                            if (!keepObjects.Contains(unit))
                                keepObjects.Add(unit);

                            parent = unit;
                        }
                        else 
                        {
                            // Without AddNew, an unmatched folder is skipped and the loop goes on
                            // to the next level with the parent unchanged. At level 1 the parent
                            // stays null, so the row ends at level 2.
                            if (!this.AddNew)
                                continue;

                            string funitmsg = string.Empty;
                            // Creates this level and every deeper named level of the row, each as
                            // a child of the one before.
                            if (!AddFromLevel(row, level, parent, keepObjects, ref funitmsg))
                            {
                                msg = funitmsg;
                                return false;
                            }

                            // AddFromLevel has handled the rest of the row, so it is counted once
                            // and the level loop ends.
                            rowCount++;

                            break;
                        }
                        




                    }
                    else
                    {
                        grouponly = true;

                        AssetGroup ag = null;
                        AssetGroup agById = null;
                        // Two lookups run: one on ID and name together, and one on ID alone. A
                        // name match is preferred; an ID-only match means the group exists under a
                        // different name.
                        if (level == 1)
                        {
                            ag = assetGroups.Where(g => g.GroupId.Trim() == id.Trim() && g.Name.Trim() == name.Trim() && g.Level == level).FirstOrDefault();
                            agById = assetGroups.Where(g => g.GroupId == id && g.Level == level).FirstOrDefault();
                        }
                        else
                        {
                            if (!parent.MembersLoaded)
                                parent.LoadChildren(false);
                            ag = parent.Members.OfType<AssetGroup>().Where(g => g.GroupId.Trim() == id.Trim() && g.Name.Trim() == name.Trim() && g.Level == level).FirstOrDefault();
                            agById = parent.Members.OfType<AssetGroup>().Where(g => g.GroupId.Trim() == id.Trim() && g.Level == level).FirstOrDefault();
                        }


                        if (ag != null)
                        {
                            if (!keepObjects.Contains(ag))
                                keepObjects.Add(ag);

                            parent = ag;
                        }
                        else if (agById != null)
                        {
                            // An ID-only match still keeps the group and becomes the parent, even
                            // when UpdateExisting is off and the name stays as it is.
                            if (!keepObjects.Contains(agById))
                                keepObjects.Add(agById);

                            if (this.UpdateExisting)
                            {
                                if (agById.Name != name && !renamedAG.ContainsKey(agById))
                                    renamedAG.Add(agById, name);
                            }

                            parent = agById;
                        }
                        else if (this.AddNew)
                        {


                            // Reached only when neither lookup matched and AddNew is on. If AddNew
                            // is off, the loop simply moves to the next level with the parent
                            // unchanged.
                            string agmsg = string.Empty;
                            if (!AddFromLevel(row, level, parent, keepObjects, ref agmsg))
                            {
                                msg = agmsg;
                                return false;
                            }

                            rowCount++;
                            break;
                        }
                    }

                }
            }



            if (this.UpdateExisting)
            {
                // We need to do the renaming AFTER we match things because we are using the name to match objects
                foreach (var rename in renamedAG)
                {
                    // Each rename adds one to rowCount whether or not another row also referred to
                    // the group.
                    rename.Key.Name = rename.Value;
                    rowCount++;
                }

            }

            if (RemoveMissing)
            {

                // Removal candidates are non-deleted asset groups that are not in keepObjects,
                // found by reference equality.
                var newData = assetGroups.GetWhereNotIn(keepObjects, ag => keep => ag == keep);
                foreach (var ag in newData)
                {
                    // A group is spared when it or its descendants hold studies, or when it
                    // contains DefaultAssetGroup.
                    if (!ag.ContainsStudies(true) && (DefaultAssetGroup == null || !ag.ContainsItem(DefaultAssetGroup, true, true)))
                    {
                        // GetObjectsToDeleteOnDelete supplies the objects deleted along with the
                        // group. Before deleting each group among them, its assets are detached.
                        foreach (var o in ag.GetObjectsToDeleteOnDelete(true))
                        {
                            if (o is AssetGroup g)
                            {
                                var assets = g.Assets?.ToList();
                                foreach (var a in assets)
                                {
                                    a.AssetGroups.Remove(g);

                                    if (!a.AssetGroups.Any())
                                    {
                                        // An asset left in no group is deleted. Its AssetId first
                                        // gets the "Deleted " prefix and its UniqueID appended,
                                        // e.g. "X1" becomes "Deleted X1 (<UniqueID>)".
                                        a.AssetId = "Deleted " + a.AssetId + " (" + a.UniqueID.ToString() + ")";
                                        a.Delete();
                                    }
                                }
                            }

                            o.Delete();
                        }
                        // Counted once per removed top-level candidate, not once per cascaded
                        // object.
                        rowCount++;
                    }
                }
                   
                // Folders follow the same rules as groups but are deleted on their own, without
                // the asset handling.
                var newFolderData = folders.GetWhereNotIn(keepObjects, f => keep => f == keep);
                foreach (var f in newFolderData) {
                    if (!f.ContainsStudies(true) && (DefaultAssetGroup == null || !f.ContainsItem(DefaultAssetGroup, true, true))) {
                    
                        f.Delete();
                        rowCount++;
                    }
                }
                    


            }

            return true;
        }

        /// <summary>
        /// A detached node of the library tree: an ID, a name, a parent node and an order.
        /// </summary>
        class MiniLibraryNode 
        {

            public int Order { get; set; }
            public string Id { get; set; }
            public string Name { get; set; }
            public MiniLibraryNode Parent { get; set; }
            public int Level { get; set; }

            /// <summary>
            /// Matches the CSV rule: a non-blank ID makes the node an asset group.
            /// </summary>
            public bool IsAssetGroup { get { return !string.IsNullOrWhiteSpace(this.Id); } }

            public override string ToString()
            {
                return $"({this.Order}) id:{this.Id} {this.Name} l:{this.Level} p:'{Parent?.ToString(false)}'";
            }
            /// <summary>
            /// With recurseParents false, the parent is left out, which keeps the full ToString to
            /// a single parent level.
            /// </summary>
            public string ToString(bool recurseParents)
            {
                if(recurseParents) return ToString();
                return $"({this.Order}) id:{this.Id} {this.Name} l:{this.Level}";
            }

        }
        /// <summary>
        /// Creates one object per level from startLevel until the first blank name, chaining
        /// parents. Each new object goes into the shared collections and into keepObjects so that
        /// later rows and RemoveMissing see it. It fails only when a folder would follow an asset
        /// group in the row.
        /// </summary>
        bool AddFromLevel( Library10CSVRecord row, int startLevel, OrganisationalObject parent, List<OrganisationalObject> keepObjects, ref string msg)
        {

            var p = parent;

            bool grouponly = false;

            for (int level = startLevel; level <= 10; level++)
            {
                GetFromCSVRecord(row, level, out string id, out string name);

                if (string.IsNullOrWhiteSpace(name))
                    break;

                if (string.IsNullOrWhiteSpace(id))
                {
                    if (grouponly)
                    {
                        msg = "Invalid file - cannot add folders under asset groups '" + name + "'";
                        return false;

                    }
                    // The level-1 parent is null, so a level-1 object is created as a root.
                    OrganisationalUnit unit = new OrganisationalUnit(uow,true) { Name = name, Parent = p };
                    this.allfolders.Add(unit);
                    keepObjects.Add(unit);

                    p = unit;
                }
                else
                {
                    grouponly = true;

                    AssetGroup ag = new AssetGroup(uow, true) { GroupId = id, Name = name, Parent = p };
                    this.allassetGroups.Add(ag);
                    keepObjects.Add(ag);

                    p = ag;
                }

            }
            return true;
        }


        /// <summary>
        /// Creates the object for one node under parent, then recurses into every node in allNodes
        /// whose Parent is that node, passing the new object down. The result is a depth-first copy
        /// of the subtree.
        /// </summary>
        void AddNode(XPCollection<OrganisationalUnit> folders, XPCollection<AssetGroup> assetGroups, List<MiniLibraryNode> allNodes, MiniLibraryNode node, OrganisationalObject parent)
        {
            OrganisationalObject created = null;
            if (node.IsAssetGroup)
            {
                AssetGroup assetGroup = new AssetGroup(uow, true)
                {
                    Parent = parent,
                    Name = node.Name,
                    GroupId = node.Id
                };
                assetGroups.Add(assetGroup);
                created = assetGroup;
            }
            else
            {

                OrganisationalUnit unit = new OrganisationalUnit(uow, true)
                {
                    Parent = parent,
                    Name = node.Name

                };

                folders.Add(unit);
                created = unit;
            }

            foreach (var child in allNodes.Where(n => n.Parent == node).ToList())
                AddNode(folders, assetGroups, allNodes, child, created);

        }

        /// <summary>
        /// Produces one row per leaf, meaning a non-deleted group or folder with no member that
        /// points back to it as its parent. Leaves that are too deep, or whose path is broken,
        /// produce no row.
        /// </summary>
        public override List<Library10CSVRecord> GetCSVRecords()
        {

            List<Library10CSVRecord> ret = new List<Library10CSVRecord>();

            var assetGroups = new XPCollection<AssetGroup>(uow);
            assetGroups.Load();
            // Excludes the group with GroupId "Unassigned" and Name "Decisions". Members whose
            // Parent is this group make it a non-leaf.
            var agNoMembers = assetGroups.Where(f => !f.IsDeleted && !(f.GroupId == "Unassigned" && f.Name == "Decisions") && !f.Members.Any(a => a.Parent.Oid == f.Oid)).ToList();


            foreach (var ag in agNoMembers)
            {
                // Depth counts the group itself plus each ancestor: a group under folder B under
                // root folder A has level 3.
                int level = 1;
                OrganisationalObject parent = ag.Parent;
                while(parent != null || level > 12)
                {
                    level++;
                    parent = parent.Parent;
                }    
                // Top-level groups (level 1) and paths deeper than ten columns are not exported.
                if( level <= 1 || level > 10)
                    continue;

                var rec = new Library10CSVRecord();
                UpdateCSVRecord(rec, level, ag.GroupId, ag.Name);
               
                // The second walk fills the columns upward from level-1. For the example above,
                // Level3 holds the group, Level2 holds B and Level1 holds A.
                parent = ag.Parent;
                bool cont = true;

                while (parent != null || level < 0)
                {
                    if (parent.IsDeleted)
                    {
                        cont = false;
                        break;
                    }


                    level--;

                    if (parent is OrganisationalUnit unit)
                    {
                        UpdateCSVRecord(rec, level, "", unit.Name);
                    }
                    else if (parent is AssetGroup ag2)
                    {
                        // A path that starts with an asset group at level 1 is dropped rather than
                        // exported.
                        if (level == 1)
                        {
                            cont = false;
                            break;
                        }
                        UpdateCSVRecord(rec, level, ag2.GroupId, ag2.Name); 
                    }
                    parent = parent.Parent;

                }
                if (cont)
                    ret.Add(rec);
                
            }

            var folders = new XPCollection<OrganisationalUnit>(uow);
            folders.Load();
            // Leaf folders are exported at any depth up to ten, level 1 included, with a blank ID
            // in every folder column.
            var folderNoMembers = folders.Where(f => !f.IsDeleted && !f.Members.Any(a => a.Parent.Oid == f.Oid)).ToList();


            foreach (var folder in folderNoMembers)
            {
                bool isDelete = false;
                int level = 1;
                OrganisationalObject parent = folder.Parent;
                while( parent != null || level > 12) 
                {
                    level++;
                    parent = parent.Parent;
                }
                // A folder deeper than ten levels has no column for its own name, so it is
                // skipped.
                if(level > 10)
                   continue;

                var rec = new Library10CSVRecord();
                UpdateCSVRecord(rec, level, "", folder.Name);

                // The row is dropped if any ancestor is deleted.
                parent = folder.Parent;

                while (parent != null || level < 0)
                {
                    if (parent.IsDeleted)
                    {
                        isDelete = true;
                        break;
                    }

                    level--;

                    if (parent is OrganisationalUnit unit)
                    {
                        UpdateCSVRecord(rec, level, "", unit.Name);
                    }
                    else if (parent is AssetGroup ag)
                    {
                        UpdateCSVRecord(rec, level, ag.GroupId, ag.Name);
                    }


                    parent = parent.Parent;

                }
                if (!isDelete)
                    ret.Add(rec);

            }

            return ret;

        }


        /// <summary>
        /// Returns the trimmed ID and name for the given level. Any level outside 1 to 9 reads the
        /// level-10 columns.
        /// </summary>
        void GetFromCSVRecord(Library10CSVRecord rec, int level, out string id, out string name) 
        {

            switch (level)
            {
                case 1:
                    id = rec.Level1ID.Trim();
                    name = rec.Level1Name.Trim();
                    return ;
                case 2:
                    id = rec.Level2ID.Trim();
                    name = rec.Level2Name.Trim();
                    return ;             
               case 3:
                   id = rec.Level3ID.Trim();
                   name = rec.Level3Name.Trim();
                   return ;            
               case 4:
                   id = rec.Level4ID.Trim();
                   name = rec.Level4Name.Trim();
                   return ;                
                case 5:
                   id = rec.Level5ID.Trim();
                   name = rec.Level5Name.Trim();
                   return ;
               case 6:
                   id = rec.Level6ID.Trim();
                   name = rec.Level6Name.Trim();
                   return ;              
               case 7:
                   id = rec.Level7ID.Trim();
                   name = rec.Level7Name.Trim();
                   return ;              
               case 8:
                   id = rec.Level8ID.Trim();
                   name = rec.Level8Name.Trim();
                   return ;               
               case 9:
                   id = rec.Level9ID.Trim();
                   name = rec.Level9Name.Trim();
                   return ;             
               default:
                 id = rec.Level10ID.Trim();
                 name = rec.Level10Name.Trim();
                 return;          
            }

          

        }
        
        /// <summary>
        /// Writes one level's ID and name without trimming. A level outside 1 to 10 leaves the
        /// record unchanged.
        /// </summary>
        void UpdateCSVRecord(Library10CSVRecord rec, int level, string id, string name)
        {
            switch (level)
            {              
                case 1:
                    rec.Level1ID = id;
                    rec.Level1Name = name;
                    return;
                case 2:
                    rec.Level2ID = id;
                    rec.Level2Name = name;
                    return;
                case 3:
                    rec.Level3ID = id;
                    rec.Level3Name = name;
                    return;
                case 4:
                    rec.Level4ID = id;
                    rec.Level4Name = name;
                    return;
                case 5:
                    rec.Level5ID = id;
                    rec.Level5Name = name;
                    return;
                case 6:
                    rec.Level6ID = id;
                    rec.Level6Name = name;
                    return;
                case 7:
                    rec.Level7ID = id;
                    rec.Level7Name = name;
                    return;
                case 8:
                    rec.Level8ID = id;
                    rec.Level8Name = name;
                    return;
                case 9:
                    rec.Level9ID = id;
                    rec.Level9Name = name;
                    return;
                case 10:
                    rec.Level10ID = id;
                    rec.Level10Name = name;
                    return;

            }
        }

    }
}
