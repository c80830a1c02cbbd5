using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// An object of the library tree (folders, asset groups, decisions, decision versions,
    /// scenarios, batches). Parent is the persistent link up the tree; Members holds the children,
    /// read from the database on demand (LoadChildren) and kept in step when a child's Parent
    /// changes; a child added to Members gets this object as its Parent. The table
    /// OrganisationalObject holds the columns shared by all of them.
    /// </summary>
    [Serializable]
    public class OrganisationalObject : Model, ISerializable
    {
        private Guid uniqueID = Guid.NewGuid();
        private DateTime? createdDate;
        private DateTime? lastModifiedDate;
        private OrganisationalObject parent;
        private LogOnUser owner;
        private bool markedAsDeleted;
        private SyncStatusEnum syncStatus;
        private DateTime? lastSyncedDate;

        [NonSerialized]
        private ObservableUniqueCollection<OrganisationalObject> members;
        [NonSerialized]
        private bool membersLoaded;
        [NonSerialized]
        private bool isDisplayed = true;

        protected OrganisationalObject()
        {
        }

        public OrganisationalObject(Session session)
            : base(session)
        {
            // A loaded object gets its stored date afterwards.
            createdDate = CommonUtilities.GetCurrentTime();
        }

        public OrganisationalObject(Session session, bool initialise)
            : this(session)
        {
            IsLoaded = initialise;
        }

        protected override void OnSaving()
        {
            base.OnSaving();
            if (!IsDeleted)
            {
                if (!CreatedDate.HasValue)
                {
                    CreatedDate = CommonUtilities.GetCurrentTime();
                }
                LastModifiedDate = CommonUtilities.GetCurrentTime();
            }
        }

        #region Persistent properties
        public Guid UniqueID
        {
            get { return uniqueID; }
            set
            {
                if (uniqueID != value)
                {
                    uniqueID = value;
                    OnPropertyChanged(nameof(UniqueID), true, false);
                }
            }
        }

        public DateTime? CreatedDate
        {
            get { return createdDate; }
            set
            {
                if (createdDate != value)
                {
                    createdDate = value;
                    OnPropertyChanged(nameof(CreatedDate), true, false);
                }
            }
        }

        public DateTime? LastModifiedDate
        {
            get { return lastModifiedDate; }
            set
            {
                if (lastModifiedDate != value)
                {
                    lastModifiedDate = value;
                    OnPropertyChanged(nameof(LastModifiedDate), true, false);
                }
            }
        }

        /// <summary>
        /// The container of this object in the tree. Setting it moves the object from the loaded
        /// Members of the old parent to those of the new one.
        /// </summary>
        public OrganisationalObject Parent
        {
            get { return parent; }
            set
            {
                if (parent == value)
                {
                    return;
                }
                var oldParent = parent;
                parent = value;
                if (!IsLoading)
                {
                    if (oldParent != null && oldParent.members != null)
                    {
                        oldParent.members.Remove(this);
                    }
                    if (value != null && value.members != null)
                    {
                        value.members.Add(this);
                    }
                }
                OnPropertyChanged(nameof(Parent), true, false);
            }
        }

        /// <summary>
        /// The user owning the object; objects without owner belong to the administrator.
        /// </summary>
        public LogOnUser Owner
        {
            get { return owner; }
            set
            {
                if (owner != value)
                {
                    owner = value;
                    OnPropertyChanged(nameof(Owner), true, false);
                }
            }
        }

        public bool MarkedAsDeleted
        {
            get { return markedAsDeleted; }
            set
            {
                if (markedAsDeleted != value)
                {
                    markedAsDeleted = value;
                    OnPropertyChanged(nameof(MarkedAsDeleted), true, false);
                }
            }
        }

        public SyncStatusEnum SyncStatus
        {
            get { return syncStatus; }
            set
            {
                if (syncStatus != value)
                {
                    syncStatus = value;
                    OnPropertyChanged(nameof(SyncStatus), true, false);
                }
            }
        }

        /// <summary>
        /// When the object was last copied between the primary and the secondary library.
        /// </summary>
        public DateTime? LastSyncedDate
        {
            get { return lastSyncedDate; }
            set
            {
                if (lastSyncedDate != value)
                {
                    lastSyncedDate = value;
                    OnPropertyChanged(nameof(LastSyncedDate), true, false);
                }
            }
        }

        /// <summary>
        /// Compares the other library's last change of this object with the last synchronisation:
        /// when the other side changed since, a synchronised object becomes RemoteChanged and one
        /// changed here too becomes a Clash. True when the other side changed since.
        /// </summary>
        public bool UpdateStatusFromLastSynced(DateTime? remoteLastModifiedDate)
        {
            if (!remoteLastModifiedDate.HasValue || !LastSyncedDate.HasValue || remoteLastModifiedDate <= LastSyncedDate)
            {
                return false;
            }
            if (SyncStatus == SyncStatusEnum.Synced)
            {
                SyncStatus = SyncStatusEnum.RemoteChanged;
            }
            else if (SyncStatus == SyncStatusEnum.LocalChanged)
            {
                SyncStatus = SyncStatusEnum.Clash;
            }
            return true;
        }

        /// <summary>
        /// Users given permission to this object (the other side of LogOnUser.OrganisationalObjectPermissions).
        /// </summary>
        [Association("OrganisationalObjectsLogOnUsers", typeof(LogOnUser))]
        [XmlIgnore]
        public XPCollection<LogOnUser> PermittedUsers
        {
            get { return GetCollection<LogOnUser>(nameof(PermittedUsers)); }
        }
        #endregion

        #region Tree
        /// <summary>
        /// The name shown for the object in the library.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public virtual string DisplayName
        {
            get { return ToString(); }
            set { }
        }

        /// <summary>
        /// The children of this object. The first read of a saved object loads them.
        /// </summary>
        [NonPersistent, XmlIgnore, Browsable(false)]
        public ObservableUniqueCollection<OrganisationalObject> Members
        {
            get
            {
                if (members == null)
                {
                    members = NewMembers();
                }
                if (!membersLoaded && Session != null && !IsLoading && !Session.IsNewObject(this))
                {
                    LoadChildren(false);
                }
                return members;
            }
        }

        [NonPersistent, XmlIgnore, Browsable(false)]
        public bool MembersLoaded => membersLoaded;

        /// <summary>
        /// A new Members collection: an object added to it gets this object as its Parent.
        /// </summary>
        private ObservableUniqueCollection<OrganisationalObject> NewMembers()
        {
            var collection = new ObservableUniqueCollection<OrganisationalObject>();
            collection.CollectionChanged += (sender, e) =>
            {
                if (e.NewItems != null)
                    foreach (OrganisationalObject member in e.NewItems)
                        if (member != null && member.Parent != this)
                            member.Parent = this;
            };
            return collection;
        }

        /// <summary>
        /// Reads the children of this object from the session once. With isTemplate the whole
        /// sub-tree below is read as well, as needed to copy or export it.
        /// </summary>
        public virtual void LoadChildren(bool isTemplate = false)
        {
            if (members == null)
            {
                members = NewMembers();
            }
            if (!membersLoaded)
            {
                membersLoaded = true;
                if (Session != null && !Session.IsNewObject(this))
                {
                    var children = new XPCollection<OrganisationalObject>(Session, new BinaryOperator(nameof(Parent), this));
                    foreach (OrganisationalObject child in children)
                    {
                        members.Add(child);
                    }
                }
            }
            if (isTemplate)
            {
                foreach (var child in members.ToList())
                {
                    child.LoadChildren(true);
                }
            }
        }

        /// <summary>
        /// The depth of the object in the tree; a root object is on level 1.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public int Level
        {
            get
            {
                int level = 1;
                for (var p = Parent; p != null; p = p.Parent)
                {
                    level++;
                }
                return level;
            }
        }

        /// <summary>
        /// True when a decision, decision version or scenario lies below this object (directly,
        /// or anywhere in the sub-tree when recursive). Deleted objects do not count.
        /// </summary>
        public bool ContainsStudies(bool recursive)
        {
            foreach (var m in Members.Where(m => !m.IsDeleted))
            {
                if (m is Decision || m is DecisionVersion || m is Scenario)
                {
                    return true;
                }
                if (recursive && m.ContainsStudies(true))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when item is this object (includeSelf), one of its members or, when recursive, lies
        /// anywhere below it.
        /// </summary>
        public bool ContainsItem(OrganisationalObject item, bool recursive, bool includeSelf)
        {
            if (item == null)
            {
                return false;
            }
            if (includeSelf && item == this)
            {
                return true;
            }
            foreach (var m in Members)
            {
                if (m == item || (recursive && m.ContainsItem(item, true, false)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This object followed by everything below it (when recursive), children before their
        /// own children; deleting the object deletes these.
        /// </summary>
        public List<OrganisationalObject> GetObjectsToDeleteOnDelete(bool recursive)
        {
            var result = new List<OrganisationalObject> { this };
            if (recursive)
            {
                foreach (var m in Members.ToList())
                {
                    result.AddRange(m.GetObjectsToDeleteOnDelete(true));
                }
            }
            return result;
        }

        /// <summary>
        /// The path of display names from the root down to this object.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public virtual string BreadCrumb => Parent != null ? $"{Parent.BreadCrumb}/{DisplayName}" : DisplayName;

        [NonPersistent, XmlIgnore, Browsable(false)]
        public bool IsNew => Session == null || Session.IsNewObject(this);
        #endregion

        #region Library filter
        /// <summary>
        /// Whether the object passes the library filters.
        /// </summary>
        [NonPersistent, XmlIgnore, Browsable(false)]
        public bool IsDisplayed
        {
            get { return isDisplayed; }
            set
            {
                if (isDisplayed != value)
                {
                    isDisplayed = value;
                    OnPropertyChanged(nameof(IsDisplayed), false, false, false);
                }
            }
        }

        /// <summary>
        /// The filters applied to the library, set by the library view; none shows everything.
        /// </summary>
        public static SearchPredicates Filters { get; set; }

        /// <summary>
        /// Recalculates IsDisplayed for the loaded members, then for this object: an object is
        /// shown when it passes every filter or when one of its members is shown.
        /// </summary>
        public virtual void ApplyFilters()
        {
            if (members != null)
            {
                foreach (var m in members)
                {
                    m.ApplyFilters();
                }
            }
            var predicates = Filters?.Predicates;
            bool passes = predicates == null || predicates.All(p => p.OoPredicate(this));
            IsDisplayed = passes || (members != null && members.Any(m => m.IsDisplayed));
        }
        #endregion

        #region Serialization
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
        }
        #endregion
    }
}
