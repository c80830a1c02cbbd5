using System;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A light description of a library object, as the library lists it without loading the
    /// object: its key, type, name, module and place in the tree (ParentId as read, Parent and
    /// Members as linked), the user's permission on it and the tree state (selected, expanded,
    /// shown by the search).
    /// </summary>
    public class BasicOrganisationalObject : ValidateAndNotifyObject
    {
        private string displayName;
        private bool isSelected;
        private bool isExpanded;
        private bool isDisplayed = true;
        private bool isRenaming;
        private Predicate<object> filter;

        public BasicOrganisationalObject()
        {
        }

        public BasicOrganisationalObject(int oid)
        {
            Oid = oid;
        }

        public BasicOrganisationalObject(string displayName, int oid)
            : this(oid)
        {
            this.displayName = displayName;
        }

        public int Oid { get; set; }
        public Guid UniqueId { get; set; }
        public Type ObjectType { get; set; }

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; OnPropertyChanged(nameof(DisplayName), false, false, false); }
        }

        /// <summary>
        /// The key of the parent as read from the database; -1 for a root.
        /// </summary>
        public int ParentId { get; set; } = -1;

        /// <summary>
        /// The parent the library hangs this object under (not always ParentId's object: a
        /// decision version hangs under its decision's parent).
        /// </summary>
        public BasicOrganisationalObject Parent { get; set; }

        /// <summary>
        /// The children the library shows under this object.
        /// </summary>
        public ObservableCollection<BasicOrganisationalObject> Members { get; } = new ObservableCollection<BasicOrganisationalObject>();

        public int OwnerOid { get; set; } = -1;
        public ModuleTypeEnum ModuleType { get; set; }
        public SyncStatusEnum SyncStatus { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }

        /// <summary>
        /// The decision a decision version belongs to; -1 when not known.
        /// </summary>
        public int DecisionOid { get; set; } = -1;

        /// <summary>
        /// A schedule decision made by step 6 of a schedule, which the library does not show.
        /// </summary>
        public bool IsStep6 { get; set; }

        /// <summary>
        /// The name as last saved, kept while the object is renamed in the tree.
        /// </summary>
        public string origName { get; set; }

        public bool HasExplicitPermission { get; set; }
        public bool HasImplicitPermission { get; set; }

        /// <summary>
        /// The object's own row has been read.
        /// </summary>
        public bool IsLoaded { get; set; }

        /// <summary>
        /// The object's children have been read.
        /// </summary>
        public bool MembersLoaded { get; set; }

        /// <summary>
        /// The library's filter of the children.
        /// </summary>
        public Predicate<object> Filter
        {
            get { return filter; }
            set { filter = value; OnPropertyChanged(nameof(Filter), false, false, false); }
        }

        /// <summary>
        /// Where the object sorts among its siblings: organisational units, asset groups, then
        /// the rest.
        /// </summary>
        public int ObjectOrder => ObjectType == typeof(OrganisationalUnit) ? 0 : ObjectType == typeof(AssetGroup) ? 1 : 2;

        public bool IsRenaming
        {
            get { return isRenaming; }
            set { isRenaming = value; OnPropertyChanged(nameof(IsRenaming), false, false, false); }
        }

        /// <summary>
        /// False while a search hides the object.
        /// </summary>
        public bool IsDisplayed
        {
            get { return isDisplayed; }
            set { isDisplayed = value; OnPropertyChanged(nameof(IsDisplayed), false, false, false); }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; OnPropertyChanged(nameof(IsSelected), false, false, false); }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set { isExpanded = value; OnPropertyChanged(nameof(IsExpanded), false, false, false); }
        }

        /// <summary>
        /// Whether the user may work on the object: always with permissions off; an enterprise
        /// administrator or a user with access to all assets always; otherwise with a permission
        /// on the object or one of its parents.
        /// </summary>
        public bool UserHasPermission(LogOnUser user)
        {
            if (!Permissions.Enabled)
            {
                return true;
            }
            if (user == null)
            {
                return false;
            }
            return user.Role == PermissionRoleEnum.EnterpriseAdmin || user.CanAccessAllAssets || HasExplicitPermission || HasImplicitPermission;
        }

        /// <summary>
        /// Has the library apply its filter of the children again.
        /// </summary>
        public void RefreshFilter()
        {
            OnPropertyChanged(nameof(Filter), false, false, false);
        }

        /// <summary>
        /// Expands every ancestor, so the object can be seen in the tree.
        /// </summary>
        public void ExpandToThis()
        {
            for (BasicOrganisationalObject parent = Parent; parent != null; parent = parent.Parent)
            {
                parent.IsExpanded = true;
            }
        }
    }
}
