// Stand-in for DevExpress XPO written for this project: Session and UnitOfWork. A session keeps
// one object per stored row (identity map), loads rows through the SQLite store, tracks new,
// changed and deleted objects and writes them in one SQLite transaction on commit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Loads rows into per-class identity maps and pushes plain equality and null tests into SQL,
    /// checking the rest of a criteria in memory, while ObjectState records each object's new,
    /// deleted and undelete flags and its snapshot of stored values. Save, Delete and the
    /// association collections queue changes, including many-to-many link adds and removes that
    /// cancel each other out. Commit or rollback then writes or discards them, and the UnitOfWork
    /// subclass differs only by always being in a transaction and tracking every object.
    /// </summary>
    public class ObjectChangeEventArgs : EventArgs
    {
        public ObjectChangeEventArgs(Session session, object theObject, string propertyName, object oldValue, object newValue)
        {
            Session = session;
            Object = theObject;
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public Session Session { get; }
        public object Object { get; }
        public string PropertyName { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);

    public enum SortingDirection
    {
        Ascending,
        Descending
    }

    public class SortProperty
    {
        public SortProperty() { }
        public SortProperty(string propertyName, SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; set; }
        public SortingDirection Direction { get; set; }
    }

    public class SortingCollection : List<SortProperty>
    {
    }

    /// <summary>What the session knows of one object.</summary>
    internal sealed class ObjectState
    {
        public XPClassInfo ClassInfo;
        public object Key;
        public bool IsNew;
        public bool PendingDelete;
        public bool Deleted;
        public bool Undelete;
        public bool SaveRequested;
        public object GCRecord;
        public long? Lock;
        public readonly Dictionary<XPMemberInfo, object> Snapshot = new Dictionary<XPMemberInfo, object>();
    }

    internal sealed class ReferenceComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceComparer Instance = new ReferenceComparer();
        public new bool Equals(object x, object y) => ReferenceEquals(x, y);
        public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
    }

    public partial class Session : IDisposable
    {
        IDataLayer dataLayer;
        readonly Dictionary<object, ObjectState> states = new Dictionary<object, ObjectState>(ReferenceComparer.Instance);
        readonly Dictionary<XPClassInfo, Dictionary<object, object>> identity = new Dictionary<XPClassInfo, Dictionary<object, object>>();
        readonly List<object> newObjects = new List<object>();
        readonly List<LinkChange> linkChanges = new List<LinkChange>();
        readonly List<XPBaseCollection> associationCollections = new List<XPBaseCollection>();
        bool explicitTransaction;
        int loadDepth;

        sealed class LinkChange
        {
            public XPMemberInfo Member;
            public object Owner;
            public object Item;
            public bool Add;
        }

        public Session() : this((IDataLayer)null) { }

        public Session(IDataLayer layer)
        {
            dataLayer = layer;
        }

        /// <summary>The session used by objects made without one (XpoDefault.Session).</summary>
        public static Session DefaultSession => XpoDefault.Session;

        /// <summary>The layer given, else XpoDefault.DataLayer, else an in-memory SQLite database.</summary>
        public IDataLayer DataLayer => dataLayer ?? (dataLayer = XpoDefault.GetFallbackLayer());

        public XPDictionary Dictionary => DataLayer.Dictionary;

        internal SqliteStore Store => ((BaseDataLayer)DataLayer).Store;

        public bool IsConnected => dataLayer != null && Store.IsOpen;

        public void Connect() => Store.Open();

        public virtual bool InTransaction => explicitTransaction;

        /// <summary>A UnitOfWork writes every new and changed object; a plain Session only those passed to Save.</summary>
        internal virtual bool TracksAllChanges => false;

        internal bool Wanted(ObjectState state) => TracksAllChanges || state.SaveRequested;

        public bool IsObjectsSaving { get; private set; }

        public bool IsObjectsLoading => loadDepth > 0;

        public event ObjectChangeEventHandler ObjectChanged;

        #region metadata and schema

        public XPClassInfo GetClassInfo(Type classType) => XPDictionary.GetInfo(classType);
        public XPClassInfo GetClassInfo<T>() => GetClassInfo(typeof(T));
        public XPClassInfo GetClassInfo(object theObject) => GetClassInfo(theObject.GetType());

        /// <summary>Creates or completes the tables of every persistent class in the assemblies.</summary>
        public void UpdateSchema(params Assembly[] assemblies)
        {
            var dictionary = new ReflectionDictionary();
            dictionary.CollectClassInfos(assemblies);
            UpdateSchema(dictionary.Classes.Select(c => c.ClassType).ToArray());
        }

        public void UpdateSchema(params Type[] types)
        {
            var classes = types.Length > 0 ? types.Select(GetClassInfo) : Dictionary.Classes;
            var store = Store;
            store.InTransaction(() =>
            {
                foreach (var classInfo in classes)
                    store.EnsureClass(classInfo, true);
            });
        }

        /// <summary>Adds the XPObjectType rows of the persistent classes in the assemblies (in name order).</summary>
        public void CreateObjectTypeRecords(params Assembly[] assemblies)
        {
            var dictionary = new ReflectionDictionary();
            dictionary.CollectClassInfos(assemblies);
            var store = Store;
            store.InTransaction(() =>
            {
                foreach (var classInfo in dictionary.Classes.Where(c => c.HasObjectTypeColumn))
                    store.GetTypeId(classInfo.ClassType);
            });
        }

        #endregion

        #region objects

        internal ObjectState StateOf(object obj) => obj != null && states.TryGetValue(obj, out var state) ? state : null;

        /// <summary>Starts tracking an object made by code (a plain Session only tracks what is passed to Save).</summary>
        internal void RegisterNew(object obj) => Track(obj, TracksAllChanges);

        void Track(object obj, bool track)
        {
            if (!track || states.ContainsKey(obj))
                return;
            states[obj] = new ObjectState { ClassInfo = GetClassInfo(obj.GetType()), IsNew = true };
            newObjects.Add(obj);
        }

        public bool IsNewObject(object theObject)
        {
            var state = StateOf(theObject);
            return state != null ? state.IsNew : IsUnsaved(theObject);
        }

        /// <summary>True for an object not yet stored anywhere (no key, or new in its own session).</summary>
        internal static bool IsUnsaved(object obj)
        {
            var other = PersistentObjects.SessionOf(obj);
            var state = other?.StateOf(obj);
            if (state != null)
                return state.IsNew;
            return IsEmptyKey(XPDictionary.GetInfo(obj.GetType()).KeyProperty.GetValue(obj));
        }

        static bool IsEmptyKey(object key) =>
            key == null || key is int i && i <= 0 || key is long l && l <= 0 || key is Guid g && g == Guid.Empty;

        /// <summary>Takes an unsaved object of another session (or of none) into this one.</summary>
        internal void Adopt(object obj)
        {
            if (states.ContainsKey(obj))
                return;
            var other = PersistentObjects.SessionOf(obj);
            if (other != null && other != this)
                other.Forget(obj);
            PersistentObjects.SetSession(obj, this);
            Track(obj, true);
            states[obj].SaveRequested = true;
        }

        void Forget(object obj)
        {
            var state = StateOf(obj);
            if (state == null)
                return;
            states.Remove(obj);
            newObjects.Remove(obj);
            if (state.Key != null && identity.TryGetValue(state.ClassInfo.Root, out var map))
                map.Remove(state.Key);
        }

        object Lookup(XPClassInfo root, object key) =>
            key != null && identity.TryGetValue(root, out var map) && map.TryGetValue(key, out var obj) ? obj : null;

        void AddToIdentity(XPClassInfo root, object key, object obj)
        {
            if (!identity.TryGetValue(root, out var map))
                identity[root] = map = new Dictionary<object, object>();
            map[key] = obj;
        }

        public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(GetClassInfo(typeof(T)), id);

        public object GetObjectByKey(Type classType, object id) => GetObjectByKey(GetClassInfo(classType), id);

        /// <summary>The object stored under the key (deleted ones included), or null.</summary>
        public object GetObjectByKey(XPClassInfo classInfo, object id)
        {
            if (id == null)
                return null;
            var root = classInfo.Root;
            object key = ValueConversion_FromDb(id, root.KeyProperty.MemberType);
            var found = Lookup(root, key) ?? LoadByKeys(root, new List<object> { key }).FirstOrDefault();
            return found != null && classInfo.ClassType.IsInstanceOfType(found) ? found : null;
        }

        static object ValueConversion_FromDb(object raw, Type type) => ValueConversion.FromDb(raw, type);

        public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(GetClassInfo(typeof(T)), criteria);

        public object FindObject(Type classType, CriteriaOperator criteria) => FindObject(GetClassInfo(classType), criteria);

        public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria) =>
            GetObjects(classInfo, criteria, null, 1, false, false).Cast<object>().FirstOrDefault();

        /// <summary>Stored objects of the class that fit the criteria, sorted; deleted ones only when asked for.</summary>
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
        {
            // The force argument is never read in this stub; in XPO, true makes the session fetch
            // the objects' values from the data store again instead of keeping the loaded ones.
            IEnumerable<object> objects = LoadMatching(classInfo, criteria, selectDeleted).Where(o => CriteriaOperator.Fit(criteria, o, ReadMember));
            if (sorting != null && sorting.Count > 0)
                objects = Sort(objects, sorting);
            if (topSelectedRecords > 0)
                objects = objects.Take(topSelectedRecords);
            return objects.ToList();
        }

        internal IEnumerable<object> Sort(IEnumerable<object> objects, IList<SortProperty> sorting)
        {
            IOrderedEnumerable<object> ordered = null;
            foreach (var sort in sorting)
            {
                var criteria = CriteriaOperator.Parse(sort.PropertyName);
                Func<object, object> keySelector = o => criteria.Evaluate(o, ReadMember);
                var comparer = Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : Comparer.Default.Compare(a, b));
                if (ordered == null)
                    ordered = sort.Direction == SortingDirection.Ascending ? objects.OrderBy(keySelector, comparer) : objects.OrderByDescending(keySelector, comparer);
                else
                    ordered = sort.Direction == SortingDirection.Ascending ? ordered.ThenBy(keySelector, comparer) : ordered.ThenByDescending(keySelector, comparer);
            }
            return ordered ?? objects;
        }

        /// <summary>Reads a property for criteria: persistent members, GCRecord, then any public property.</summary>
        internal object ReadMember(object obj, string name)
        {
            if (name == "GCRecord")
                return GetGCRecord(obj);
            var type = obj.GetType();
            if (XPClassInfo.IsPersistentType(type))
            {
                var member = GetClassInfo(type).FindMember(name);
                if (member != null)
                    return member.GetValue(obj);
            }
            return type.GetProperty(name)?.GetValue(obj, null);
        }

        internal object GetGCRecord(object obj)
        {
            var state = StateOf(obj);
            if (state == null)
                return null;
            if (state.PendingDelete)
                return state.GCRecord ?? -1;
            return state.Deleted ? state.GCRecord : null;
        }

        /// <summary>Every stored object of the class (and its descendants), not deleted unless asked for.</summary>
        internal List<object> LoadAll(XPClassInfo classInfo, bool selectDeleted) =>
            LoadObjects(classInfo, "", null, null, selectDeleted);

        /// <summary>
        /// Stored objects that may fit the criteria: equality and null tests on stored members
        /// (joined by And) are handed to SQLite, the rest is left to the in-memory check.
        /// </summary>
        internal List<object> LoadMatching(XPClassInfo classInfo, CriteriaOperator criteria, bool selectDeleted)
        {
            var conditions = new List<string>();
            var parameters = new List<object>();
            var tables = new List<XPClassInfo>();
            var parts = criteria is GroupOperator g && g.OperatorType == GroupOperatorType.And ? g.Operands : new List<CriteriaOperator> { criteria };
            foreach (var part in parts)
            {
                XPMemberInfo member = null;
                object value = null;
                bool isNull = false;
                if (part is BinaryOperator b && b.OperatorType == BinaryOperatorType.Equal && b.LeftOperand is OperandProperty p && b.RightOperand is OperandValue v)
                {
                    member = classInfo.FindMember(p.PropertyName);
                    value = v.Value;
                    isNull = value == null;
                }
                else if (part is UnaryOperator u && u.OperatorType == UnaryOperatorType.IsNull && u.Operand is OperandProperty up)
                {
                    member = classInfo.FindMember(up.PropertyName);
                    isNull = true;
                }
                if (member == null || !member.IsPersistent || member.IsKey || member.IsDelayed)
                    continue;
                object stored = null;
                if (!isNull)
                {
                    if (member.IsReference)
                    {
                        if (!member.MemberType.IsInstanceOfType(value))
                            continue;
                        stored = StoredForm(member, value);
                        if (stored == value)
                            return new List<object>();
                    }
                    else if (value.GetType() == (Nullable.GetUnderlyingType(member.MemberType) ?? member.MemberType))
                        stored = ValueConversion.ToDb(value);
                    else
                        continue;
                }
                var table = member.Owner.TableOwner;
                if (!tables.Contains(table))
                    tables.Add(table);
                string column = "x" + tables.IndexOf(table) + "." + Q(member.MappingField);
                if (isNull)
                    conditions.Add(column + " IS NULL");
                else
                {
                    conditions.Add(column + " = @p" + parameters.Count);
                    parameters.Add(stored);
                }
            }
            string key = Q(classInfo.Root.KeyProperty.MappingField);
            string joins = string.Concat(tables.Select((t, i) => " INNER JOIN " + Q(t.TableName) + " x" + i + " ON x" + i + "." + key + " = r." + key));
            return LoadObjects(classInfo, joins, string.Join(" AND ", conditions), parameters, selectDeleted);
        }

        public XPQuery<T> Query<T>() => new XPQuery<T>(this);

        /// <summary>Stores the object on commit (a plain Session outside a transaction stores it now).</summary>
        public void Save(object theObject)
        {
            if (!states.ContainsKey(theObject) && IsUnsaved(theObject))
                Adopt(theObject);
            if (StateOf(theObject) is ObjectState state)
                state.SaveRequested = true;
            if (!InTransaction)
                CommitCore();
        }

        /// <summary>
        /// Marks the object deleted: its aggregated collections and references are deleted with
        /// it, its many-to-many links are removed, and it leaves the loaded collections.
        /// </summary>
        public void Delete(object theObject)
        {
            if (theObject == null)
                return;
            var state = StateOf(theObject);
            if (state == null)
            {
                if (IsUnsaved(theObject))
                    Adopt(theObject);
                else
                {
                    var classInfo = GetClassInfo(theObject.GetType());
                    state = new ObjectState { ClassInfo = classInfo, Key = classInfo.Root.KeyProperty.GetValue(theObject) };
                    states[theObject] = state;
                    AddToIdentity(classInfo.Root, state.Key, theObject);
                }
                state = StateOf(theObject);
            }
            if (state.PendingDelete || state.Deleted && !state.Undelete)
                return;
            var pb = theObject as PersistentBase;
            pb?.CallOnDeleting();
            state.PendingDelete = true;
            state.Undelete = false;
            if (pb != null)
                pb.isDeleted = true;

            foreach (var member in state.ClassInfo.CollectionProperties)
            {
                var collection = member.GetValue(theObject) as XPBaseCollection;
                if (collection == null)
                    continue;
                var items = collection.Cast<object>().ToList();
                if (member.IsAggregated)
                    foreach (var item in items)
                        Delete(item);
                else if (member.IsManyToMany)
                    foreach (var item in items)
                        collection.RemoveObject(item);
            }
            foreach (var member in state.ClassInfo.PersistentProperties.Where(m => m.IsReference && m.IsAggregated))
            {
                object referenced = null;
                try { referenced = member.GetValue(theObject); } catch { }
                if (referenced != null)
                    Delete(referenced);
            }
            foreach (var collection in associationCollections.ToList())
                if (collection.ContainsObject(theObject))
                    collection.RemoveDeleted(theObject);
            pb?.CallOnDeleted();
            if (!InTransaction)
                CommitCore();
        }

        internal void Undelete(object obj)
        {
            var state = StateOf(obj);
            if (state == null)
                return;
            if (state.PendingDelete)
                state.PendingDelete = false;
            else if (state.Deleted)
                state.Undelete = true;
            if (obj is PersistentBase pb)
                pb.isDeleted = false;
        }

        /// <summary>Reads the object's stored values again (its unsaved changes are dropped).</summary>
        public void Reload(object theObject)
        {
            var state = StateOf(theObject);
            if (state == null || state.IsNew)
                return;
            state.PendingDelete = false;
            state.Undelete = false;
            Fetch(state.ClassInfo, new List<object> { state.Key }, theObject);
        }

        /// <summary>Reload with the aggregated objects too: the stand-in reads the object's own values again.</summary>
        public void Reload(object theObject, bool forceAggregatesReload) => Reload(theObject);

        public void ReloadChangedObjects()
        {
            foreach (var obj in states.Where(p => !p.Value.IsNew && (p.Value.PendingDelete || p.Value.Undelete || IsModified(p.Key, p.Value))).Select(p => p.Key).ToList())
                Reload(obj);
        }

        /// <summary>New, changed and deleted objects that a commit would write.</summary>
        public ICollection GetObjectsToSave() =>
            states.Where(p => p.Value.IsNew ? !p.Value.PendingDelete && Wanted(p.Value) : p.Value.PendingDelete || Wanted(p.Value) && (p.Value.Undelete || !p.Value.Deleted && IsModified(p.Key, p.Value)))
                .Select(p => p.Key).ToList();

        /// <summary>Drops the object from what a commit would write (a new one is forgotten, a changed one kept as it is now).</summary>
        public void RemoveFromLists(object theObject)
        {
            var state = StateOf(theObject);
            if (state == null)
                return;
            if (state.IsNew)
            {
                states.Remove(theObject);
                newObjects.Remove(theObject);
                return;
            }
            if (state.PendingDelete && theObject is PersistentBase pb)
                pb.isDeleted = state.Deleted;
            state.PendingDelete = false;
            state.Undelete = false;
            TakeSnapshot(theObject, state);
        }

        /// <summary>Reports a change of the object: raises ObjectChanged and keeps association collections in step with a changed reference.</summary>
        public void TriggerObjectChanged(object changedObject, ObjectChangeEventArgs e) => OnObjectChanged(changedObject, e);

        internal void OnObjectChanged(object obj, ObjectChangeEventArgs args)
        {
            ObjectChanged?.Invoke(this, args);
            if (args.PropertyName == null || !XPClassInfo.IsPersistentType(obj.GetType()))
                return;
            var member = GetClassInfo(obj.GetType()).FindMember(args.PropertyName);
            if (member == null || !member.IsReference || !member.IsAssociation)
                return;
            object owner = member.GetValue(obj);
            // as XPO does, the object leaves its old owner's collection before it joins the new one's
            var collections = associationCollections.Where(c => c.AssociatedReference == member).ToList();
            foreach (var collection in collections.OrderBy(c => ReferenceEquals(c.OwnerObject, owner)))
                collection.SyncFromReference(obj, owner);
        }

        internal void RegisterCollection(XPBaseCollection collection)
        {
            if (!associationCollections.Contains(collection))
                associationCollections.Add(collection);
        }

        internal void UnregisterCollection(XPBaseCollection collection) => associationCollections.Remove(collection);

        internal void AddLink(XPMemberInfo member, object owner, object item)
        {
            if (linkChanges.RemoveAll(l => l.Member == member && l.Owner == owner && l.Item == item && !l.Add) == 0)
                linkChanges.Add(new LinkChange { Member = member, Owner = owner, Item = item, Add = true });
        }

        internal void RemoveLink(XPMemberInfo member, object owner, object item)
        {
            if (linkChanges.RemoveAll(l => l.Member == member && l.Owner == owner && l.Item == item && l.Add) == 0)
                linkChanges.Add(new LinkChange { Member = member, Owner = owner, Item = item, Add = false });
        }

        #endregion

        #region transactions

        public void BeginTransaction() => explicitTransaction = true;

        public virtual void CommitTransaction()
        {
            CommitCore();
            explicitTransaction = false;
        }

        /// <summary>Drops the unsaved changes: new objects are forgotten, changed ones get their stored values back, deletions are undone.</summary>
        public virtual void RollbackTransaction()
        {
            foreach (var obj in newObjects.ToList())
                Forget(obj);
            newObjects.Clear();
            foreach (var pair in states.ToList())
            {
                var state = pair.Value;
                if (state.PendingDelete || state.Undelete)
                {
                    state.PendingDelete = false;
                    state.Undelete = false;
                    if (pair.Key is PersistentBase pb)
                        pb.isDeleted = state.Deleted;
                }
                if (IsModified(pair.Key, state))
                    RestoreSnapshot(pair.Key, state);
            }
            linkChanges.Clear();
            // collections of stored owners are read again; those of dropped new objects keep their items
            foreach (var collection in associationCollections.ToList())
                if (StateOf(collection.OwnerObject) != null)
                    collection.Invalidate();
            explicitTransaction = false;
        }

        /// <summary>Removes the rows of deleted objects (GCRecord set) from the database for good.</summary>
        public void PurgeDeletedObjects()
        {
            // This stub returns nothing, unlike XPO, whose PurgeDeletedObjects returns a
            // PurgeResult describing what was purged.
            var store = Store;
            var classes = XPDictionary.KnownClasses().Concat(Dictionary.Classes).Distinct().ToList();
            store.InTransaction(() =>
            {
                foreach (var rootGroup in classes.Where(c => c.HasGCRecordColumn).GroupBy(c => c.Root))
                {
                    var root = rootGroup.Key;
                    if (!store.TableExists(root.TableName))
                        continue;
                    string key = SqliteStore.Quote(root.KeyProperty.MappingField);
                    string deletedKeys = "SELECT " + key + " FROM " + SqliteStore.Quote(root.TableName) + " WHERE \"GCRecord\" IS NOT NULL";
                    foreach (var member in classes.Where(c => c.Root == root).SelectMany(c => c.CollectionProperties).Where(m => m.IsManyToMany).Distinct())
                    {
                        member.GetLinkTable(out string table, out string ownerColumn, out string itemColumn);
                        if (store.TableExists(table))
                            store.NonQuery("DELETE FROM " + SqliteStore.Quote(table) + " WHERE " + SqliteStore.Quote(ownerColumn) + " IN (" + deletedKeys + ")");
                    }
                    foreach (var table in classes.Where(c => c.Root == root).Select(c => c.TableOwner.TableName).Distinct().Where(t => t != root.TableName))
                        if (store.TableExists(table))
                            store.NonQuery("DELETE FROM " + SqliteStore.Quote(table) + " WHERE " + key + " IN (" + deletedKeys + ")");
                    store.NonQuery("DELETE FROM " + SqliteStore.Quote(root.TableName) + " WHERE \"GCRecord\" IS NOT NULL");
                }
            });
            foreach (var obj in states.Where(p => p.Value.Deleted && !p.Value.Undelete).Select(p => p.Key).ToList())
                Forget(obj);
        }

        #endregion

        #region direct SQL

        public SelectedData ExecuteQuery(string sql) => Store.ExecuteQuery(sql, null, null);
        public SelectedData ExecuteQuery(string sql, string[] parameterNames, object[] parameterValues) => Store.ExecuteQuery(sql, parameterNames, parameterValues);
        public object ExecuteScalar(string sql) => Store.ExecuteScalar(sql, null, null);
        public object ExecuteScalar(string sql, string[] parameterNames, object[] parameterValues) => Store.ExecuteScalar(sql, parameterNames, parameterValues);
        public int ExecuteNonQuery(string sql) => Store.ExecuteNonQuery(sql, null, null);
        public int ExecuteNonQuery(string sql, string[] parameterNames, object[] parameterValues) => Store.ExecuteNonQuery(sql, parameterNames, parameterValues);

        #endregion

        public virtual void Dispose()
        {
            states.Clear();
            identity.Clear();
            newObjects.Clear();
            linkChanges.Clear();
            associationCollections.Clear();
        }
    }

    /// <summary>A session that is always in a transaction: all new and changed objects are written by CommitChanges.</summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork() { }
        public UnitOfWork(IDataLayer layer) : base(layer) { }

        public override bool InTransaction => true;

        internal override bool TracksAllChanges => true;

        public void CommitChanges() => CommitTransaction();
    }
}
