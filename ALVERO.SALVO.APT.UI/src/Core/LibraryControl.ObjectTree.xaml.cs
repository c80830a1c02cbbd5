/*
 * Turns rows from library SQL queries into BasicOrganisationalObject nodes, links them into
 * parent/child trees for the tree view, and records which nodes are expanded in a comma-delimited
 * user-defaults string. CreateObjects merges rows into the shared AllObjects collection, updating
 * objects found by Oid and appending new ones only after the read loop ends; GetObjects instead
 * builds a fresh standalone list from either the primary or secondary data layer. Both expect the
 * same column positions: 0 oid, 1 guid, 2 created, 3 modified, 4 parent, 5 owner, 8 and 9
 * permission flags, 10 type name, 11 assembly name, 12 display name, 14 module, 15 sync status, 16
 * step flag, 17 decision oid. RefreshAllObjectsViews must run after loading to set each Parent and
 * fill Members. ExpandAll, CollapseAll and CollapseNode then act on the linked tree and on
 * LibraryState.
 */
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Data;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interaction logic for LibraryControl.xaml
    /// </summary>
    public partial class LibraryControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for RefreshingLibrary; while it is true, CollapseNode leaves the saved
        /// LibraryState untouched.
        /// </summary>
        private bool refreshingLibrary = false;

        /// <summary>
        /// Holds this control once InitializeComponent has run; a non-null value is what stops a
        /// second call from rebuilding the visual tree.
        /// </summary>
        internal LibraryControl control;
        /// <summary>
        /// Created in InitializeComponent, with its Checked and Unchecked events wired to
        /// SelectAll_Checked and SelectAll_Unchecked.
        /// </summary>
        internal CheckBox selectAllCheckbox;
        /// <summary>
        /// Tree view for the library nodes; it is the last child of the root DockPanel.
        /// </summary>
        internal EnhancedTreeView library_AssetGroup_TreeView;

        /// <summary>
        /// Builds the layout in code instead of loading markup: a DockPanel with the checkbox
        /// docked at the top and the tree view added last, so with DockPanel's default last-child
        /// fill it takes the remaining space. Because of the early return, calling this more than
        /// once adds no duplicate handlers or controls.
        /// </summary>
        public void InitializeComponent()
        {
            if (control != null)
            {
                return;
            }

            control = this;
            control.Loaded += control_Loaded;
            control.Unloaded += control_Unloaded;

            selectAllCheckbox = new CheckBox();
            selectAllCheckbox.Checked += SelectAll_Checked;
            selectAllCheckbox.Unchecked += SelectAll_Unchecked;

            library_AssetGroup_TreeView = new EnhancedTreeView();

            DockPanel root = new DockPanel();
            DockPanel.SetDock(selectAllCheckbox, Dock.Top);
            root.Children.Add(selectAllCheckbox);
            root.Children.Add(library_AssetGroup_TreeView);
            Content = root;
        }

        /// <summary>
        /// Runs queryString and merges each row into AllObjects, reusing an object with the same
        /// Oid so that existing bound instances are updated in place rather than replaced. It does
        /// not link parents; RefreshAllObjectsViews does that afterwards.
        /// </summary>
        private void CreateObjects(string queryString)
        {
            // With no target collection there is nothing to merge into, so the query is never run.
            if (AllObjects == null)
            {
                return;
            }

            // Adjusts the SQL dialect to the provider. A non-SQLite provider gets + for
            // concatenation and isnull; SQLite gets || and ifnull. For example, "ifnull(a,'') ||
            // b" becomes "isnull(a,'') + b" on a non-SQLite provider. The replacements work on raw
            // text, so every + or || in the query is rewritten, wherever it appears.
            if (((BaseDataLayer)SALVODbUtilities.DataLayer).ConnectionProvider.ToString() != "DevExpress.Xpo.DB.SQLiteConnectionProvider")
            {
                queryString = queryString.Replace("||", "+");
                queryString = queryString.Replace("ifnull", "isnull");
            }
            else
            {
                queryString = queryString.Replace("+", "||");
                queryString = queryString.Replace("isnull", "ifnull");
            }

            // The unit of work exists only to run the query and is disposed when the block ends.
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                // Create a list to hold new objects - we cannot add them to the datagrid because the list is bound and it causes an error
                List<BasicOrganisationalObject> newObjects = new List<BasicOrganisationalObject>();

                // Each result set contributes its rows; the row values are read by column
                // position, so the query must return columns in the layout described at the top.
                foreach (SelectStatementResult result in uow.ExecuteQuery(queryString).ResultSet)
                {
                    foreach (SelectStatementResultRow row in result.Rows)
                    {
                        // Column 0 is converted through its text form, so int and long values both
                        // work; a null here would throw on ToString.
                        int oid = Convert.ToInt32(row.Values[0].ToString());
                        Guid uniqueIdentifier;
                        // The identifier may arrive as a Guid or as text, depending on the
                        // provider; text goes through Guid.Parse, which throws on malformed input.
                        if (row.Values[1] is Guid)
                        {
                            uniqueIdentifier = (Guid)row.Values[1];
                        }
                        else
                        {
                            uniqueIdentifier = Guid.Parse(row.Values[1].ToString());
                        }
                        // Dates that arrive as text are parsed with DateTime.Parse under the
                        // current culture.
                        DateTime createdDate;
                        if (row.Values[2] is DateTime)
                        {
                            createdDate = (DateTime)row.Values[2];
                        }
                        else
                        {
                            createdDate = DateTime.Parse(row.Values[2].ToString());
                        }
                        DateTime modifiedDate;
                        if (row.Values[3] is DateTime)
                        {
                            modifiedDate = (DateTime)row.Values[3];
                        }
                        else
                        {
                            modifiedDate = DateTime.Parse(row.Values[3].ToString());
                        }
                        // -1 means no parent. A null, or a value that is neither int nor long,
                        // leaves -1, and RefreshAllObjectsViews then skips the object when
                        // linking.
                        int parentId = -1;
                        if (row.Values[4] != null)
                        {
                            // ObjectService F/W sometimes gives us Int32 and sometimes Int64
                            if (row.Values[4] is int)
                            {
                                parentId = (int)row.Values[4];
                            }
                            else if (row.Values[4] is Int64)
                            {
                                // A long is narrowed by parsing its text, which throws
                                // OverflowException for values outside the int range.
                                parentId = Int32.Parse(row.Values[4].ToString());
                            }
                        }
                        // Same handling as parentId: -1 stands for no owner or an unreadable
                        // value.
                        int ownerOid = -1;
                        if (row.Values[5] != null)
                        {
                            // ObjectService F/W sometimes gives us Int32 and sometimes Int64
                            if (row.Values[5] is int)
                            {
                                ownerOid = (int)row.Values[5];
                            }
                            else if (row.Values[5] is Int64)
                            {
                                ownerOid = Int32.Parse(row.Values[5].ToString());
                            }
                        }
                        // Type and assembly names are read here so that the mapping below can
                        // rewrite them before the Type is resolved by reflection.
                        string decisionType = (string)row.Values[10];
                        string assemblyName = (string)row.Values[11];
                        // The write flag is three-valued in the data: 1 grants, -1 means unset and
                        // leaves false, and any other number denies. An EnterpriseAdmin gets true
                        // regardless of the column.
                        bool hasWritePermission = false;
                        if (Permissions.LoggedInUserStatic != null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)
                        {
                            hasWritePermission = true;
                        }
                        else if (row.Values[8] != null)
                        {
                            if (row.Values[8] is int)
                            {
                                if ((int)row.Values[8] != -1)
                                {
                                    hasWritePermission = (int)row.Values[8] == 1;
                                }
                            }
                            else if (row.Values[8] is Int64)
                            {
                                if ((Int64)row.Values[8] != -1)
                                {
                                    hasWritePermission = (Int64)row.Values[8] == 1;
                                }
                            }
                        }
                        // Read flag, decided the same way from column 9.
                        bool hasReadPermission = false;
                        if (Permissions.LoggedInUserStatic != null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)
                        {
                            hasReadPermission = true;
                        }
                        else if (row.Values[9] != null)
                        {
                            if (row.Values[9] is int)
                            {
                                if ((int)row.Values[9] != -1)
                                {
                                    hasReadPermission = (int)row.Values[9] == 1;
                                }
                            }
                            else if (row.Values[9] is Int64)
                            {
                                if ((Int64)row.Values[9] != -1)
                                {
                                    hasReadPermission = (Int64)row.Values[9] == 1;
                                }
                            }
                        }
                        string displayName = (String)row.Values[12];
                        // Both default to Undefined and stay that way unless one of the type
                        // checks below sets them.
                        ModuleTypeEnum moduleType = ModuleTypeEnum.Undefined;
                        SyncStatusEnum syncStatus = SyncStatusEnum.Undefined;
                        // Columns 16 and 17 are optional, so a shorter row keeps the defaults.
                        // This flag also accepts a bool, and -1 leaves it false.
                        bool isStep6 = false;
                        if(row.Values.Length > 16 && row.Values[16] != null)
                        {
                            // ObjectService F/W sometimes gives us Int32 and sometimes Int64
                            if (row.Values[16] is int)
                            {
                                if ((int)row.Values[16] != -1)
                                {
                                    isStep6 = (int)row.Values[16] == 1;
                                }
                            }
                            else if (row.Values[16] is Int64)
                            {
                                if ((Int64)row.Values[16] != -1)
                                {
                                    isStep6 = (Int64)row.Values[16] == 1;
                                }
                            }
                            else if (row.Values[16] is bool)
                            {
                                isStep6 = (bool)row.Values[16];
                            }
                        }
                        // -1 unless column 17 exists and holds an int or long.
                        int decoid = -1;
                        if (row.Values.Length > 17 && row.Values[17] != null)
                        {
                            // ObjectService F/W sometimes gives us Int32 and sometimes Int64
                            if (row.Values[17] is int)
                            {
                                decoid = (int)row.Values[17];
                            }
                            else if (row.Values[17] is Int64)
                            {
                                decoid = Int32.Parse(row.Values[17].ToString());
                            }
                        }
                        // Keeps the unmapped type name, because decisionType is overwritten by the
                        // mapping below and the sync-status choice further down must still see the
                        // original value.
                        string decisionTypeValue = (string)row.Values[10];
                            // Each module-specific decision row is shown as a DecisionVersion from
                            // ALVERO.SALVO.Common, and its module is kept in moduleType. Stamp and
                            // schedule decisions are not mapped, so they keep their own type name
                            // and module None.
                            if (decisionType == typeof(LifespanDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.Lifespan;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(MaintenanceDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.Maintenance;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(InspectionDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.Inspection;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(InventoryOptimiserDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.InventoryOptimiser;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(ChangeEvaluatorDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.Project;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(Batch).FullName)
                        {
                            if (row.Values.Length > 14)
                            {
                                if (row.Values[14] is int || row.Values[14] is Int64)
                                {
                                    moduleType = (ModuleTypeEnum)int.Parse(row.Values[14].ToString());
                                }
                            }
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(Batch).FullName;
                        }
                        else if (decisionType == typeof(InventoryOptimiserBatch).FullName)
                        {
                            moduleType = ModuleTypeEnum.InventoryOptimiser;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(InventoryOptimiserBatch).FullName;
                        }
                        // A row whose original type is already DecisionVersion takes its module
                        // from column 14 and is always marked Local. The listed persisted types
                        // read their sync status from column 15 instead, and any other type stays
                        // Undefined. For example, a LifespanDecision row with 3 in column 15 gets
                        // SyncStatusEnum value 3.
                        if (decisionTypeValue == typeof(DecisionVersion).FullName)
                        {
                            if (row.Values.Length > 14)
                            {
                                if (row.Values[14] is int || row.Values[14] is Int64)
                                {
                                    moduleType = (ModuleTypeEnum)int.Parse(row.Values[14].ToString());
                                }
                            }
                            syncStatus = SyncStatusEnum.Local;
                        }
                        else if (decisionTypeValue == typeof(LifespanDecision).FullName || decisionTypeValue == typeof(MaintenanceDecision).FullName || decisionTypeValue == typeof(InspectionDecision).FullName || decisionTypeValue == typeof(InventoryOptimiserDecision).FullName || decisionTypeValue == typeof(ChangeEvaluatorDecision).FullName || decisionTypeValue == typeof(StampDecision).FullName || decisionTypeValue == typeof(AssetGroup).FullName || decisionTypeValue == typeof(OrganisationalUnit).FullName || decisionTypeValue == typeof(ScheduleDecision).FullName || decisionTypeValue == typeof(Batch).FullName || decisionTypeValue == typeof(InventoryOptimiserBatch).FullName)
                        {
                            if (row.Values.Length > 15)
                            {
                                if (row.Values[15] is int || row.Values[15] is Int64)
                                {
                                    syncStatus = (SyncStatusEnum)int.Parse(row.Values[15].ToString());
                                }
                            }
                        }

                        // Resolves the Type by finding a loaded assembly whose simple name
                        // matches. If that assembly is not loaded, or it has no type with that
                        // name, ObjectType ends up null. Mapped rows always look in
                        // ALVERO.SALVO.Common.
                        Assembly tempAssembly = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name == assemblyName).FirstOrDefault();
                        Type resultObjectType = null;
                        if (tempAssembly != null)
                        {
                            resultObjectType = tempAssembly.GetType(decisionType);
                        }

                        // Matching on Oid keeps one instance per object across repeated calls, so
                        // a reload refreshes the display name and fields of a node that is already
                        // shown.
                        BasicOrganisationalObject existing = AllObjects.FirstOrDefault(ao => ao.Oid == oid);
                        if (existing == null)
                        {
                            existing = new BasicOrganisationalObject(displayName, oid);
                        }
                        else
                        {
                            existing.DisplayName = displayName;
                        }
                        // Only objects not already in AllObjects are queued; they are appended
                        // once the loop is done.
                        if (!AllObjects.Contains(existing))
                        {
                            newObjects.Add(existing);
                        }

                        existing.ObjectType = resultObjectType;
                        existing.ParentId = parentId;
                        existing.OwnerOid = ownerOid;
                        existing.UniqueId = uniqueIdentifier;

                        // Permission properties are only written when the column holds a real int
                        // or long flag other than -1. Otherwise the object keeps its previous
                        // value; this holds even for an EnterpriseAdmin, whose computed true is
                        // dropped when the column is -1.
                        if (((row.Values[8] is int && (int)row.Values[8] != -1) || (row.Values[8] is Int64 && (Int64)row.Values[8] != -1)))
                        {
                            existing.HasExplicitPermission = hasWritePermission;
                        }
                        if (((row.Values[9] is int && (int)row.Values[9] != -1) || (row.Values[9] is Int64 && (Int64)row.Values[9] != -1)))
                        {
                            existing.HasImplicitPermission = hasReadPermission;
                        }
                        existing.CreatedDate = createdDate;
                        existing.ModifiedDate = modifiedDate;
                        existing.IsStep6 = isStep6;
                        existing.DecisionOid = decoid;
                        // While a search is active, objects outside the results are hidden.
                        // Objects inside the results are not set visible here, so an object hidden
                        // by an earlier search stays hidden.
                        if (SearchResults != null)
                        {
                            if (!SearchResults.Any(sr => sr == existing.Oid))
                            {
                                existing.IsDisplayed = false;
                            }
                        }
                        existing.ModuleType = moduleType;
                        existing.SyncStatus = syncStatus;
                        // Marks the object as filled from the database in this pass.
                        existing.IsLoaded = true;
                    }
                }

                // Checked again before appending; if AllObjects is null by now, the queued objects
                // are discarded.
                if (AllObjects == null)
                {
                    return;
                }

                // Now add the new objects to the datagrid - adding them inside the loop causes an error
                foreach (BasicOrganisationalObject obj in newObjects)
                {
                    AllObjects.Add(obj);
                }
            }
        }

        /// <summary>
        /// Static counterpart of CreateObjects. It always creates new objects and returns them
        /// without touching AllObjects, SearchResults or SyncStatus, so two rows with the same Oid
        /// produce two separate instances. useSecondary selects both the provider used for the
        /// dialect rewrite and the unit of work.
        /// </summary>
        private static List<BasicOrganisationalObject> GetObjects(string queryString, bool useSecondary = false)
        {
            // Checks the dialect of whichever data layer useSecondary selects, so a secondary
            // database on a different provider gets its own syntax.
            if ((!useSecondary && ((BaseDataLayer)SALVODbUtilities.DataLayer).ConnectionProvider.ToString() != "DevExpress.Xpo.DB.SQLiteConnectionProvider") || (useSecondary && ((BaseDataLayer)SALVODbUtilities.DataLayerSecondary).ConnectionProvider.ToString() != "DevExpress.Xpo.DB.SQLiteConnectionProvider"))
            {
                queryString = queryString.Replace("||", "+");
                queryString = queryString.Replace("ifnull", "isnull");
            }
            else
            {
                queryString = queryString.Replace("+", "||");
                queryString = queryString.Replace("isnull", "ifnull");
            }

            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork(useSecondary))
            {
                List<BasicOrganisationalObject> allNewObjects = new List<BasicOrganisationalObject>();

                // Rows are decoded exactly as in CreateObjects, using the same column positions
                // and the same int/long/text handling.
                foreach (SelectStatementResult result in uow.ExecuteQuery(queryString).ResultSet)
                {
                    foreach (SelectStatementResultRow row in result.Rows)
                    {
                        int oid = Convert.ToInt32(row.Values[0].ToString()); Guid uniqueIdentifier;
                        if (row.Values[1] is Guid)
                        {
                            uniqueIdentifier = (Guid)row.Values[1];
                        }
                        else
                        {
                            uniqueIdentifier = Guid.Parse(row.Values[1].ToString());
                        }
                        DateTime createdDate;
                        if (row.Values[2] is DateTime)
                        {
                            createdDate = (DateTime)row.Values[2];
                        }
                        else
                        {
                            createdDate = DateTime.Parse(row.Values[2].ToString());
                        }
                        DateTime modifiedDate;
                        if (row.Values[3] is DateTime)
                        {
                            modifiedDate = (DateTime)row.Values[3];
                        }
                        else
                        {
                            modifiedDate = DateTime.Parse(row.Values[3].ToString());
                        }
                        int parentId = -1;
                        if (row.Values[4] != null)
                        {
                            // ObjectService F/W sometimes gives us Int32 and sometimes Int64
                            if (row.Values[4] is int)
                            {
                                parentId = (int)row.Values[4];
                            }
                            else if (row.Values[4] is Int64)
                            {
                                parentId = Int32.Parse(row.Values[4].ToString());
                            }
                        }
                        int ownerOid = -1;
                        if (row.Values[5] != null)
                        {
                            // ObjectService F/W sometimes gives us Int32 and sometimes Int64
                            if (row.Values[5] is int)
                            {
                                ownerOid = (int)row.Values[5];
                            }
                            else if (row.Values[5] is Int64)
                            {
                                ownerOid = Int32.Parse(row.Values[5].ToString());
                            }
                        }
                        string decisionType = (string)row.Values[10];
                        string assemblyName = (string)row.Values[11];
                        bool hasWritePermission = false;
                        if (Permissions.LoggedInUserStatic != null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)
                        {
                            hasWritePermission = true;
                        }
                        else if (row.Values[8] != null)
                        {
                            if (row.Values[8] is int)
                            {
                                if ((int)row.Values[8] != -1)
                                {
                                    hasWritePermission = (int)row.Values[8] == 1;
                                }
                            }
                            else if (row.Values[8] is Int64)
                            {
                                if ((Int64)row.Values[8] != -1)
                                {
                                    hasWritePermission = (Int64)row.Values[8] == 1;
                                }
                            }
                        }
                        bool hasReadPermission = false;
                        if (Permissions.LoggedInUserStatic != null && Permissions.LoggedInUserStatic.Role == PermissionRoleEnum.EnterpriseAdmin)
                        {
                            hasReadPermission = true;
                        }
                        else if (row.Values[9] != null)
                        {
                            if (row.Values[9] is int)
                            {
                                if ((int)row.Values[9] != -1)
                                {
                                    hasReadPermission = (int)row.Values[9] == 1;
                                }
                            }
                            else if (row.Values[9] is Int64)
                            {
                                if ((Int64)row.Values[9] != -1)
                                {
                                    hasReadPermission = (Int64)row.Values[9] == 1;
                                }
                            }
                        }
                        // Column 12 is cast directly to string, so it must hold text or null.
                        string displayName = (string)row.Values[12];
                        ModuleTypeEnum moduleType = ModuleTypeEnum.Undefined;
                        bool isStep6 = false;
                        if (row.Values.Length > 16 && row.Values[16] != null)
                        {
                            // ObjectService F/W sometimes gives us Int32 and sometimes Int64
                            if (row.Values[16] is int)
                            {
                                if ((int)row.Values[16] != -1)
                                {
                                    isStep6 = (int)row.Values[16] == 1;
                                }
                            }
                            else if (row.Values[16] is Int64)
                            {
                                if ((Int64)row.Values[16] != -1)
                                {
                                    isStep6 = (Int64)row.Values[16] == 1;
                                }
                            }
                            else if (row.Values[16] is bool)
                            {
                                isStep6 = (bool)row.Values[16];
                            }
                        }
                        int decoid = -1;
                        if (row.Values.Length > 17 && row.Values[17] != null)
                        {
                            // ObjectService F/W sometimes gives us Int32 and sometimes Int64
                            if (row.Values[17] is int)
                            {
                                decoid = (int)row.Values[17];
                            }
                            else if (row.Values[17] is Int64)
                            {
                                decoid = Int32.Parse(row.Values[17].ToString());
                            }
                        }
                        // Same type-to-module mapping as in CreateObjects. There is no later
                        // sync-status step, so SyncStatus keeps whatever the constructor gives it.
                        if (decisionType == typeof(LifespanDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.Lifespan;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(MaintenanceDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.Maintenance;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(InspectionDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.Inspection;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(InventoryOptimiserDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.InventoryOptimiser;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(ChangeEvaluatorDecision).FullName)
                        {
                            moduleType = ModuleTypeEnum.Project;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(DecisionVersion).FullName;
                        }
                        else if (decisionType == typeof(Batch).FullName)
                        {
                            if (row.Values.Length > 14)
                            {
                                if (row.Values[14] is int || row.Values[14] is Int64)
                                {
                                    moduleType = (ModuleTypeEnum)int.Parse(row.Values[14].ToString());
                                }
                            }
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(Batch).FullName;
                        }
                        else if (decisionType == typeof(InventoryOptimiserBatch).FullName)
                        {
                            moduleType = ModuleTypeEnum.InventoryOptimiser;
                            assemblyName = "ALVERO.SALVO.Common";
                            decisionType = typeof(InventoryOptimiserBatch).FullName;
                        }

                        Assembly tempAssembly = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name == assemblyName).FirstOrDefault();
                        Type resultObjectType = null;
                        if (tempAssembly != null)
                        {
                            resultObjectType = tempAssembly.GetType(decisionType);
                        }

                        // No lookup by Oid here: each row produces a new object that is only
                        // reachable through the returned list.
                        BasicOrganisationalObject boo = new BasicOrganisationalObject(displayName, oid);
                        allNewObjects.Add(boo);

                        boo.ObjectType = resultObjectType;
                        boo.ParentId = parentId;
                        boo.OwnerOid = ownerOid;
                        boo.UniqueId = uniqueIdentifier;

                        // As in CreateObjects, permission properties are assigned only when the
                        // column holds an int or long other than -1.
                        if (((row.Values[8] is int && (int)row.Values[8] != -1) || (row.Values[8] is Int64 && (Int64)row.Values[8] != -1)))
                        {
                            boo.HasExplicitPermission = hasWritePermission;
                        }
                        if (((row.Values[9] is int && (int)row.Values[9] != -1) || (row.Values[9] is Int64 && (Int64)row.Values[9] != -1)))
                        {
                            boo.HasImplicitPermission = hasReadPermission;
                        }
                        boo.CreatedDate = createdDate;
                        boo.ModifiedDate = modifiedDate;
                        boo.IsStep6 = isStep6;
                        boo.DecisionOid = decoid;
                        boo.ModuleType = moduleType;
                        boo.IsLoaded = true;
                    }
                }

                // Returned in row order; parents are not linked, so the caller must set Parent or
                // Members itself.
                return allNewObjects;
            }
        }

        /// <summary>
        /// Links every loaded object with a parent id into its parent's Members and attaches
        /// LibraryFilter to each member view. It is safe to call repeatedly, because the Contains
        /// check stops duplicate membership; an object already in an old parent's Members is not
        /// removed from it.
        /// </summary>
        private void RefreshAllObjectsViews()
        {
            if (AllObjects != null)
            {
                // Sorting on SyncStatus == Remote puts false first, so local objects are attached
                // before remote ones, with older objects first inside each group. Remote objects
                // search their parent's Members for a match, so the local siblings must already be
                // there.
                foreach (BasicOrganisationalObject obj in AllObjects.Where(o => o.ParentId > -1).OrderBy(b => b.SyncStatus == SyncStatusEnum.Remote).ThenBy(b => b.CreatedDate))
                {
                    // Plain Decision objects are neither filtered nor linked into a parent.
                    if (obj.ObjectType == typeof(Decision))
                    {
                        continue;
                    }
                    // The filter is assigned only when it differs, since setting Filter on a
                    // collection view makes it refresh.
                    ICollectionView cv = System.Windows.Data.CollectionViewSource.GetDefaultView(obj.Members);
                    if (cv != null && cv.Filter != LibraryFilter)
                    {
                        cv.Filter = LibraryFilter;
                    }

                    // Parent is null when no loaded object has the parent's Oid; the object is
                    // then left unattached.
                    obj.Parent = AllObjects.Where(ao => ao.Oid == obj.ParentId).FirstOrDefault();
                    // A remote copy goes under the sibling whose name starts with the same prefix.
                    // For example, "D1-V2-[Remote]" gives the prefix "D1-V2", and the first member
                    // of the found parent whose name starts with "D1-V2" becomes the new parent.
                    // With no match, Parent is null and the object is not attached.
                    if (obj.SyncStatus == SyncStatusEnum.Remote && obj.DisplayName.Contains("-[Remote]"))
                    {
                        string decRefAndVerRef = obj.DisplayName.Substring(0, obj.DisplayName.IndexOf("-[Remote]"));
                        obj.Parent = obj.Parent?.Members.Where(mboo => mboo.DisplayName.StartsWith(decRefAndVerRef)).FirstOrDefault();
                    }
                    // With permissions on, a DecisionVersion seen by anyone other than an
                    // EnterpriseAdmin skips one level and hangs under its grandparent. For
                    // example, if the parent's ParentId is 7, the object with Oid 7 becomes the
                    // parent.
                    if (Permissions.Enabled)
                    {
                        if (obj.ObjectType == typeof(DecisionVersion))
                        {
                            if (obj.Parent != null)
                            {
                                if (Permissions.LoggedInUserStatic == null || Permissions.LoggedInUserStatic.Role != PermissionRoleEnum.EnterpriseAdmin)
                                {
                                    obj.Parent = AllObjects.Where(ao => ao.Oid == obj.Parent.ParentId).FirstOrDefault();
                                }
                            }
                        }
                    }

                    if (obj.Parent != null)
                    {
                        if (!obj.Parent.Members.Contains(obj))
                        {
                            obj.Parent.Members.Add(obj);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls FetchAllPermittedItems first, then expands either the search hits or, with no
        /// search active, every object, and then links the views. Unlike CreateObjects, there is no
        /// null check on AllObjects here.
        /// </summary>
        public void ExpandAll(int timeoutMilliseconds = 10000)
        {
            Stopwatch StopWatch = new Stopwatch();
            StopWatch.Start();

            FetchAllPermittedItems();

            foreach (var item in AllObjects)
            {
                if (SearchResults != null)
                {
                    if (SearchResults.Contains(item.Oid))
                    {
                        item.IsExpanded = true;
                    }
                }
                else
                {
                    item.IsExpanded = true;
                }
                // The time budget is checked after each item. Once it passes, the remaining items
                // keep their current IsExpanded state, but the views are still refreshed below.
                if (StopWatch.ElapsedMilliseconds > timeoutMilliseconds)
                {
                    break;
                }
            }
            RefreshAllObjectsViews();

            StopWatch.Stop();
        }

        /// <summary>
        /// Collapses objects in AllObjects order until the time budget, 10 seconds by default, runs
        /// out; items reached after that stay expanded. It does not fetch or relink anything.
        /// </summary>
        public void CollapseAll(int timeoutMilliseconds = 10000)
        {

            Stopwatch StopWatch = new Stopwatch();
            StopWatch.Start();
            foreach (var item in AllObjects)
            {
                item.IsExpanded = false;
                if (StopWatch.ElapsedMilliseconds > timeoutMilliseconds)
                {
                    break;
                }
            }
        }

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call this to fire the PropertyChanged event.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            // Raises the event only when there is a subscriber; with none, the call does nothing.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value does not
        /// change.
        /// </summary>
        public bool RefreshingLibrary
        {
            get { return refreshingLibrary; }
            set
            {
                refreshingLibrary = value;
                OnPropertyChanged("RefreshingLibrary");
            }
        }

        /// <summary>
        /// LibraryState holds oids wrapped in commas, for example ",3,5,". Searching for ",5,"
        /// stops a 5 from matching inside ",15,". Appending "5," gives the right format only if the
        /// string already ends with a comma; for example, ",3," becomes ",3,5,".
        /// </summary>
        public static void AddOidToLibraryState(int oid)
        {
            if (!ALVERO.SALVO.Common.DefaultManager.UserDefaults.LibraryState.Contains(String.Format(",{0},", oid)))
            {
                try
                {
                    ((ALVERO.SALVO.Common.SalvoDefaults)ALVERO.SALVO.Common.DefaultManager.UserDefaults).Uow.RollbackTransaction();
                    // The rollback first discards any uncommitted changes on the shared defaults
                    // unit of work, so the commit that follows saves only this edit. Any exception
                    // is caught and ignored, so the caller gets no sign of failure.
                    ALVERO.SALVO.Common.DefaultManager.UserDefaults.LibraryState += String.Format("{0},", oid);
                    ((ALVERO.SALVO.Common.SalvoDefaults)ALVERO.SALVO.Common.DefaultManager.UserDefaults).Uow.CommitTransaction();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Replacing ",5," with "," removes the oid while keeping the delimiters intact, for
        /// example ",3,5,7," becomes ",3,7,". Every occurrence is removed.
        /// </summary>
        public static void RemoveOidFromLibraryState(int oid)
        {
            if (ALVERO.SALVO.Common.DefaultManager.UserDefaults.LibraryState.Contains(String.Format(",{0},", oid)))
            {
                try
                {
                    ((ALVERO.SALVO.Common.SalvoDefaults)ALVERO.SALVO.Common.DefaultManager.UserDefaults).Uow.RollbackTransaction();
                    // Uses the same rollback, edit and commit order as AddOidToLibraryState, with
                    // failures ignored in the same way.
                    ALVERO.SALVO.Common.DefaultManager.UserDefaults.LibraryState = ALVERO.SALVO.Common.DefaultManager.UserDefaults.LibraryState.Replace(String.Format(",{0},", oid), ",");
                    ((ALVERO.SALVO.Common.SalvoDefaults)ALVERO.SALVO.Common.DefaultManager.UserDefaults).Uow.CommitTransaction();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Recursively removes the node and all of its descendants from LibraryState, so that
        /// collapsing a branch forgets the expanded state of everything under it.
        /// </summary>
        private void RemoveNodeFromLibraryState(BasicOrganisationalObject boo)
        {
            RemoveOidFromLibraryState(boo.Oid);
            if (boo.Members != null)
            {
                foreach (BasicOrganisationalObject child in boo.Members)
                {
                    RemoveNodeFromLibraryState(child);
                }
            }
        }

        /// <summary>
        /// Values that are not BasicOrganisationalObject are ignored, and so are calls made while
        /// RefreshingLibrary is true. This means collapses that happen during a refresh do not
        /// erase the saved expanded state.
        /// </summary>
        public void CollapseNode(object value)
        {
            if (value is BasicOrganisationalObject)
            {
                if (!RefreshingLibrary)
                {
                    BasicOrganisationalObject node = value as BasicOrganisationalObject;
                    RemoveNodeFromLibraryState(node);
                }
            }
        }

        /// <summary>
        /// Attached in InitializeComponent; the body is empty.
        /// </summary>
        private void control_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Attached in InitializeComponent; the body is empty.
        /// </summary>
        private void control_Unloaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
