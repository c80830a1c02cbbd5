using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// The parts of the library control that its other pieces call: its constructor and the
    /// binding of the tree built in InitializeComponent, the root list the tree shows, the
    /// select-all box, the expanding of a node, and the SQL the library reads with. The
    /// permission SQL is a prefix (GetQuery) defining permittedcte, childrencte and parentscte for
    /// the logged-in user; the object selects that follow it read from those, or, for
    /// administrators and with permissions off, straight from OrganisationalObject. Every object
    /// select returns the columns CreateObjects reads: 0 oid ... 11 assembly name, 12 display
    /// name, 13 asset group id, 14 module type, 15 sync status, 16 step-6 flag, 17 decision oid.
    /// </summary>
    public partial class LibraryControl
    {
        public LibraryControl()
        {
            InitializeComponent();
            BindTree();
            RootObjects.CollectionChanged += (sender, e) => OnPropertyChanged(nameof(RootObjects));
        }

        /// <summary>
        /// The parentless organisational units: the top level of the tree.
        /// </summary>
        public ObservableCollection<BasicOrganisationalObject> RootObjects { get; set; } = new ObservableCollection<BasicOrganisationalObject>();

        /// <summary>
        /// The tree shows RootObjects, each node its Members; a node's expanded state follows the
        /// object's. The selected node is SelectedObject; a node of a selectable kind has a tick
        /// showing the object's IsSelected.
        /// </summary>
        private void BindTree()
        {
            HierarchicalDataTemplate template = new HierarchicalDataTemplate(typeof(BasicOrganisationalObject));
            template.ItemsSource = new Binding(nameof(BasicOrganisationalObject.Members));
            FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetBinding(TextBlock.TextProperty, new Binding(nameof(BasicOrganisationalObject.DisplayName)));
            FrameworkElementFactory tick = new FrameworkElementFactory(typeof(CheckBox));
            tick.SetBinding(CheckBox.IsCheckedProperty, new Binding(nameof(BasicOrganisationalObject.IsSelected)) { Mode = BindingMode.TwoWay });
            tick.AddHandler(LoadedEvent, new RoutedEventHandler((sender, e) => ((CheckBox)sender).Visibility = IsSelectable((BasicOrganisationalObject)((CheckBox)sender).DataContext) ? Visibility.Visible : Visibility.Collapsed));
            FrameworkElementFactory node = new FrameworkElementFactory(typeof(StackPanel));
            node.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            node.AppendChild(tick);
            node.AppendChild(text);
            template.VisualTree = node;

            Style itemStyle = new Style(typeof(TreeViewItem));
            itemStyle.Setters.Add(new Setter(TreeViewItem.IsExpandedProperty, new Binding(nameof(BasicOrganisationalObject.IsExpanded)) { Mode = BindingMode.TwoWay }));

            library_AssetGroup_TreeView.ItemTemplate = template;
            library_AssetGroup_TreeView.ItemContainerStyle = itemStyle;
            library_AssetGroup_TreeView.ItemsSource = RootObjects;
            library_AssetGroup_TreeView.SelectedItemChanged += (sender, e) => SelectedObject = e.NewValue;
            library_AssetGroup_TreeView.AddHandler(TreeViewItem.ExpandedEvent, new RoutedEventHandler(OnTreeViewItemExpanded));
            library_AssetGroup_TreeView.AddHandler(TreeViewItem.CollapsedEvent, new RoutedEventHandler(OnTreeViewItemCollapsed));
            selectAllCheckbox.Content = TranslationManager.NeedsTranslation("Select all");
            selectAllCheckbox.SetBinding(VisibilityProperty, new Binding(nameof(DisplaySelectAll)) { Source = this, Converter = new BooleanToVisibilityConverter() });
        }

        /// <summary>
        /// An expanded node is remembered in the library state and its children are read the
        /// first time; a collapsed one is forgotten with its descendants.
        /// </summary>
        public void SynchNode(BasicOrganisationalObject node, bool expanded)
        {
            if (!expanded)
            {
                CollapseNode(node);
                return;
            }

            if (!RefreshingLibrary)
            {
                AddOidToLibraryState(node.Oid);
            }

            if (!node.MembersLoaded && AllObjects != null && AllObjects.Any(o => o.Oid == node.Oid))
            {
                FetchChildObjects(node.Oid, false);
                node.MembersLoaded = true;
                RefreshAllObjectsViews();
            }
        }

        /// <summary>
        /// Selects every object the library shows whose kind is selectable here.
        /// </summary>
        private void SelectAll_Checked(object sender, RoutedEventArgs e)
        {
            if (AllObjects == null || SelectedObjects == null)
            {
                return;
            }

            foreach (BasicOrganisationalObject boo in AllObjects.Where(o => IsSelectable(o) && LibraryFilter(o)).ToList())
            {
                boo.IsSelected = true;
            }
        }

        private void SelectAll_Unchecked(object sender, RoutedEventArgs e)
        {
            if (AllObjects == null || SelectedObjects == null)
            {
                return;
            }

            foreach (BasicOrganisationalObject boo in AllObjects.Where(o => IsSelectable(o) && LibraryFilter(o)).ToList())
            {
                boo.IsSelected = false;
            }
        }

        /// <summary>
        /// A selectable node of AllObjects ticked or unticked, however (by the user, Select all or
        /// a view model), is added to or removed from SelectedObjects, matched by Oid as
        /// OnSelectedObjectsChanged matches: the list may hold another object for the same Oid.
        /// Not while OnSelectedObjectsChanged unticks the old list's items.
        /// </summary>
        private void Node_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            BasicOrganisationalObject boo = (BasicOrganisationalObject)sender;
            if (e.PropertyName != nameof(BasicOrganisationalObject.IsSelected) || SelectedObjects == null || unselectingOldObjects || !IsSelectable(boo))
            {
                return;
            }

            BasicOrganisationalObject held = SelectedObjects.FirstOrDefault(o => o != null && o.Oid == boo.Oid);
            if (boo.IsSelected && held == null)
            {
                SelectedObjects.Add(boo);
            }
            else if (!boo.IsSelected && held != null)
            {
                SelectedObjects.Remove(held);
            }
        }

        private bool unselectingOldObjects;

        /// <summary>
        /// The nodes of AllObjects, those added to it and those taken out of it, are followed or
        /// no longer followed by Node_PropertyChanged.
        /// </summary>
        private void WatchNodes(IList nodes, bool watch)
        {
            foreach (BasicOrganisationalObject boo in nodes ?? new BasicOrganisationalObject[0])
            {
                boo.PropertyChanged -= Node_PropertyChanged;
                if (watch)
                {
                    boo.PropertyChanged += Node_PropertyChanged;
                }
            }
        }

        private void AllObjects_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            WatchNodes(e.OldItems, false);
            WatchNodes(e.NewItems, true);
        }

        private bool IsSelectable(BasicOrganisationalObject boo)
        {
            return (boo.ObjectType == typeof(DecisionVersion) && DecisionVersionSelectable)
                || (boo.ObjectType == typeof(OrganisationalUnit) && OrganisationalUnitSelectable)
                || (boo.ObjectType == typeof(AssetGroup) && AssetGroupSelectable)
                || ((boo.ObjectType == typeof(Batch) || boo.ObjectType == typeof(InventoryOptimiserBatch)) && BatchSelectable)
                || (boo.ObjectType == typeof(ScheduleDecision) && ScheduleSelectable)
                || (boo.ObjectType == typeof(StampDecision) && StampSelectable);
        }

        #region SQL
        /// <summary>
        /// The permission prefix for the logged-in user, in the dialect of the data layer (the
        /// secondary one when useSecondary).
        /// </summary>
        private static string GetQuery(bool useSecondary)
        {
            bool sqlite = (useSecondary ? SALVODbUtilities.DataLayerSecondary : SALVODbUtilities.DataLayer).ConnectionProvider.ToString() == "DevExpress.Xpo.DB.SQLiteConnectionProvider";
            int userOid = Permissions.LoggedInUserStatic != null ? Permissions.LoggedInUserStatic.Oid : -1;
            return string.Format(sqlite ? baseSQLITEQuery : baseMSSQLQuery, userOid);
        }

        /// <summary>
        /// One search query: the objects that pass every filter, with the joins the filters read
        /// ({0} in joins is the object's alias). Columns 0 and 4 are the oid and the parent oid.
        /// No filter gives no query.
        /// </summary>
        private string buildQuery(List<string> filters, string joins)
        {
            if (filters == null || !filters.Any())
            {
                return null;
            }

            return "select distinct oo.OID, oo.UniqueId, oo.CreatedDate, oo.LastModifiedDate, oo.Parent, oo.Owner, oo.ObjectType from OrganisationalObject oo "
                + string.Format(joins ?? string.Empty, "oo")
                + " where oo.MarkedAsDeleted = 0 and oo.GCRecord is null and "
                + string.Join(" and ", filters);
        }

        /// <summary>
        /// Built when read: the queries it joins are static fields of another piece of the class.
        /// </summary>
        private static string PermissionCtes => "permittedcte as (" + permittedQuery + "), childrencte as (" + childrenQuery + "), parentscte as (" + parentsQuery + ")\n";

        private static string baseSQLITEQuery => "with recursive " + PermissionCtes;

        private static string baseMSSQLQuery => "with " + PermissionCtes;

        /// <summary>
        /// The permitted objects and their ancestors, each once (an ancestor that is also a child
        /// of a permitted object is taken as the child).
        /// </summary>
        private const string permittedObjects = "(select * from childrencte union select * from parentscte pp where not exists (select 1 from childrencte ch where ch.OID = pp.OID)) c";

        private const string allObjects = "(select oo.OID, oo.UniqueId, oo.CreatedDate, oo.LastModifiedDate, " + versionParent + " as Parent, oo.Owner, oo.MarkedAsDeleted, oo.ObjectType, -1 as Explicit, -1 as Implicit, xpot.TypeName, xpot.AssemblyName, oo.SyncStatus from OrganisationalObject oo inner join XPObjectType xpot on xpot.OID = oo.ObjectType " + versionParentJoins + "where oo.MarkedAsDeleted = 0 and oo.GCRecord is null) c";

        /// <summary>
        /// The parent column over OrganisationalObject oo without permissions: a decision version
        /// hangs under its decision's parent, as PreloadObjects hangs it for the permitted path
        /// (its decision's oid is column 17).
        /// </summary>
        private const string versionParent = "coalesce(vdo.Parent, oo.Parent)";

        private const string versionParentJoins = "left join DecisionVersion vdv on vdv.OID = oo.OID left join OrganisationalObject vdo on vdo.OID = vdv.Decision ";

        /// <summary>
        /// The object columns over the source c, in the other server's dialect ("+" and isnull;
        /// the callers convert it for SQLite).
        /// </summary>
        private static string ObjectSelect(string source)
        {
            return "\nselect distinct c.OID, c.UniqueId, c.CreatedDate, c.LastModifiedDate, c.Parent, c.Owner, c.MarkedAsDeleted, c.ObjectType, c.Explicit, c.Implicit, c.TypeName, c.AssemblyName, "
                + "coalesce(ag.GroupId+' '+ag.Name, ou.Name, d.DecisionRef, dvd.DecisionRef+'-'+dv.VersionRef+'-'+dv.DecisionName, s.Name, b.BatchName, iob.BatchName, sd.ScheduleName+'-'+isnull(sd.VersionRef, ''), std.StampName+'-'+isnull(std.VersionRef, '')) as DisplayName, "
                + "isnull(ag.GroupId, '') as AssetGroupId, coalesce(dv.ModuleType, b.ModuleType) as ModuleType, c.SyncStatus as SyncStatus, sd.IsStep6 as IsStep6, dv.Decision as DecisionOid\n"
                + "from " + source + "\n"
                + "left join AssetGroup ag on ag.OID = c.OID\n"
                + "left join OrganisationalUnit ou on ou.OID = c.OID\n"
                + "left join Decision d on d.OID = c.OID\n"
                + "left join DecisionVersion dv on dv.OID = c.OID\n"
                + "left join Decision dvd on dvd.OID = dv.Decision\n"
                + "left join Scenario s on s.OID = c.OID\n"
                + "left join Batch b on b.OID = c.OID\n"
                + "left join InventoryOptimiserBatch iob on iob.OID = c.OID\n"
                + "left join ScheduleDecision sd on sd.OID = c.OID\n"
                + "left join StampDecision std on std.OID = c.OID\n";
        }

        private static string ToSQLite(string query)
        {
            return query.Replace("+", "||").Replace("isnull", "ifnull");
        }

        /// <summary>
        /// Every permitted object (after the permission prefix).
        /// </summary>
        private static string loadObjectsQuery = ObjectSelect(permittedObjects);

        /// <summary>
        /// Every object, for administrators and with permissions off (no prefix).
        /// </summary>
        private static string loadObjectsNoPermissionsQuery = ObjectSelect(allObjects);

        /// <summary>
        /// The permitted tree roots (after the permission prefix).
        /// </summary>
        private string loadRootObjectsQuery = ObjectSelect(permittedObjects) + "where c.Parent is null\n";

        /// <summary>
        /// The permitted children of the object {0} (after the permission prefix).
        /// </summary>
        private string loadChildObjectsQuery = ObjectSelect(permittedObjects) + "where c.Parent = {0}\n";

        /// <summary>
        /// The children of the object {0}, in SQLite's dialect, for administrators and with
        /// permissions off.
        /// </summary>
        private string loadChildObjectsQueryNoPermissions = ToSQLite(ObjectSelect(allObjects)) + "where c.Parent = {0}\n";

        /// <summary>
        /// The permitted objects and their ancestors with their permission columns (after the
        /// permission prefix); {0} and {1} narrow the children and the ancestors.
        /// </summary>
        private static string preloadQuery = "\nselect c.OID, c.UniqueId, c.CreatedDate, c.LastModifiedDate, c.Parent, c.Owner, c.MarkedAsDeleted, c.ObjectType, c.Explicit, c.Implicit, c.TypeName, c.AssemblyName from childrencte c {0}\n"
            + "union\n"
            + "select p.OID, p.UniqueId, p.CreatedDate, p.LastModifiedDate, p.Parent, p.Owner, p.MarkedAsDeleted, p.ObjectType, p.Explicit, p.Implicit, p.TypeName, p.AssemblyName from parentscte p {1}\n";

        /// <summary>
        /// Every object's oid and parent (columns 0 and 4), for administrators and with
        /// permissions off.
        /// </summary>
        private static string preloadQueryNoPermissions = "\nselect oo.OID, oo.UniqueId, oo.CreatedDate, oo.LastModifiedDate, " + versionParent + " as Parent, oo.Owner, oo.MarkedAsDeleted, oo.ObjectType from OrganisationalObject oo " + versionParentJoins + "where oo.MarkedAsDeleted = 0 and oo.GCRecord is null\n";
        #endregion
    }
}
