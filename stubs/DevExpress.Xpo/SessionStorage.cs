// Stand-in for DevExpress XPO written for this project: how a Session reads objects from, and
// writes them to, the SQLite tables.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public partial class Session
    {
        static readonly object Unreadable = new object();
        static readonly Random GCRecordNumbers = new Random();

        static string Q(string name) => SqliteStore.Quote(name);

        #region loading

        /// <summary>
        /// Objects of the class (or a descendant) whose rows match; the root table is "r".
        /// Rows already in the session give the object the session holds.
        /// </summary>
        internal List<object> LoadObjects(XPClassInfo classInfo, string joins, string where, IList<object> parameters, bool includeDeleted)
        {
            var store = Store;
            lock (store.Sync)
            {
                store.EnsureClass(classInfo);
                var root = classInfo.Root;
                if (!store.TableExists(root.TableName) || !store.TableExists(classInfo.TableOwner.TableName))
                    return new List<object>();
                string key = Q(root.KeyProperty.MappingField);
                var sql = new StringBuilder("SELECT r." + key + (root.HasObjectTypeColumn ? ", r.\"ObjectType\"" : "") + " FROM " + Q(root.TableName) + " r");
                if (classInfo.TableOwner != root)
                    sql.Append(" INNER JOIN " + Q(classInfo.TableOwner.TableName) + " c ON c." + key + " = r." + key);
                sql.Append(joins);
                var conditions = new List<string>();
                if (!string.IsNullOrEmpty(where))
                    conditions.Add("(" + where + ")");
                if (!includeDeleted && root.HasGCRecordColumn)
                    conditions.Add("r.\"GCRecord\" IS NULL");
                if (root.HasObjectTypeColumn && classInfo != root)
                {
                    var ids = store.TypeIdsOf(classInfo);
                    if (ids.Count == 0)
                        return new List<object>();
                    conditions.Add("r.\"ObjectType\" IN (" + string.Join(",", ids) + ")");
                }
                if (conditions.Count > 0)
                    sql.Append(" WHERE " + string.Join(" AND ", conditions));
                sql.Append(" ORDER BY r." + key);

                var order = new List<Tuple<object, XPClassInfo>>();
                var toFetch = new Dictionary<XPClassInfo, List<object>>();
                foreach (var row in store.Query(sql.ToString(), parameters))
                {
                    object k = ValueConversion.FromDb(row[0], root.KeyProperty.MemberType);
                    var type = root.HasObjectTypeColumn && row[1] != null ? store.ResolveType(Convert.ToInt32(row[1])) : classInfo.ClassType;
                    if (type == null || !XPClassInfo.IsPersistentType(type))
                        continue;
                    var typeInfo = GetClassInfo(type);
                    order.Add(Tuple.Create(k, typeInfo));
                    if (Lookup(root, k) == null)
                    {
                        if (!toFetch.TryGetValue(typeInfo, out var keys))
                            toFetch[typeInfo] = keys = new List<object>();
                        keys.Add(k);
                    }
                }
                // a row may have been loaded meanwhile as the reference of an object fetched before it
                foreach (var pair in toFetch)
                    Fetch(pair.Key, pair.Value.Where(k => Lookup(root, k) == null).ToList(), null);
                return order.Select(o => Lookup(root, o.Item1)).Where(o => o != null).Distinct(ReferenceComparer.Instance).ToList();
            }
        }

        /// <summary>Objects stored under the keys in the root's table, whatever their class, deleted ones included.</summary>
        internal List<object> LoadByKeys(XPClassInfo root, List<object> keys)
        {
            var result = new List<object>();
            for (int start = 0; start < keys.Count; start += 500)
            {
                var chunk = keys.Skip(start).Take(500).ToList();
                string list = string.Join(",", chunk.Select((k, i) => "@p" + i));
                result.AddRange(LoadObjects(root, "", "r." + Q(root.KeyProperty.MappingField) + " IN (" + list + ")", chunk.Select(k => ValueConversion.ToDb(k)).ToList(), true));
            }
            return result;
        }

        /// <summary>Reads the full rows of objects of one class; makes the objects, or refills the given one (Reload).</summary>
        void Fetch(XPClassInfo classInfo, List<object> keys, object existing)
        {
            var store = Store;
            var root = classInfo.Root;
            store.EnsureClass(classInfo);
            var chain = classInfo.TableChain;
            var members = classInfo.PersistentProperties.Where(m => !m.IsKey).ToList();
            string key = Q(root.KeyProperty.MappingField);
            var sql = new StringBuilder("SELECT t0." + key);
            sql.Append(root.HasGCRecordColumn ? ", t0.\"GCRecord\"" : ", NULL");
            sql.Append(root.HasLockColumn ? ", t0.\"OptimisticLockField\"" : ", NULL");
            foreach (var m in members)
                sql.Append(", t" + chain.IndexOf(m.Owner.TableOwner) + "." + Q(m.MappingField));
            sql.Append(" FROM " + Q(root.TableName) + " t0");
            for (int i = 1; i < chain.Count; i++)
                sql.Append(" LEFT JOIN " + Q(chain[i].TableName) + " t" + i + " ON t" + i + "." + key + " = t0." + key);

            var loaded = new List<Tuple<object, ObjectState, object[]>>();
            loadDepth++;
            try
            {
                for (int start = 0; start < keys.Count; start += 500)
                {
                    var chunk = keys.Skip(start).Take(500).ToList();
                    string where = " WHERE t0." + key + " IN (" + string.Join(",", chunk.Select((k, i) => "@p" + i)) + ")";
                    foreach (var row in store.Query(sql + where, chunk.Select(k => ValueConversion.ToDb(k)).ToList()))
                    {
                        object k = ValueConversion.FromDb(row[0], root.KeyProperty.MemberType);
                        object obj = existing;
                        ObjectState state = existing != null ? StateOf(existing) : null;
                        if (obj == null)
                        {
                            obj = PersistentObjects.Create(classInfo.ClassType, this, true);
                            state = new ObjectState { ClassInfo = classInfo };
                            states[obj] = state;
                            AddToIdentity(root, k, obj);
                        }
                        state.Key = k;
                        state.IsNew = false;
                        root.KeyProperty.SetValue(obj, k);
                        state.GCRecord = row[1];
                        state.Deleted = row[1] != null;
                        state.Lock = row[2] == null ? (long?)null : Convert.ToInt64(row[2]);
                        if (obj is PersistentBase pb)
                        {
                            pb.isLoading = true;
                            pb.isDeleted = state.Deleted;
                        }
                        loaded.Add(Tuple.Create(obj, state, row));
                    }
                }

                // referenced objects not yet in the session are loaded in one go per root table
                var wanted = new Dictionary<XPClassInfo, HashSet<object>>();
                foreach (var item in loaded)
                    for (int i = 0; i < members.Count; i++)
                    {
                        var m = members[i];
                        object raw = item.Item3[i + 3];
                        if (!m.IsReference || m.IsDelayed || raw == null)
                            continue;
                        var refRoot = m.ReferenceType.Root;
                        object refKey = ValueConversion.FromDb(raw, refRoot.KeyProperty.MemberType);
                        if (Lookup(refRoot, refKey) != null)
                            continue;
                        if (!wanted.TryGetValue(refRoot, out var set))
                            wanted[refRoot] = set = new HashSet<object>();
                        set.Add(refKey);
                    }
                foreach (var pair in wanted)
                    LoadByKeys(pair.Key, pair.Value.Where(k => Lookup(pair.Key, k) == null).ToList());

                foreach (var item in loaded)
                {
                    object obj = item.Item1;
                    var state = item.Item2;
                    (obj as PersistentBase)?.CallOnLoading();
                    for (int i = 0; i < members.Count; i++)
                    {
                        var m = members[i];
                        object raw = item.Item3[i + 3];
                        if (m.IsDelayed)
                        {
                            var refRoot = m.IsReference ? m.ReferenceType.Root : null;
                            object stored = raw == null ? null : m.IsReference ? ValueConversion.FromDb(raw, refRoot.KeyProperty.MemberType) : raw;
                            state.Snapshot[m] = m.IsReference ? stored : ValueConversion.ToDb(ValueConversion.FromDb(raw, m.MemberType));
                            m.GetDelayedHolder(obj).SetLoader(() => m.IsReference
                                ? (stored == null ? null : Lookup(refRoot, stored) ?? LoadByKeys(refRoot, new List<object> { stored }).FirstOrDefault())
                                : ValueConversion.FromDb(raw, m.MemberType));
                            continue;
                        }
                        object value = m.IsReference
                            ? (raw == null ? null : Lookup(m.ReferenceType.Root, ValueConversion.FromDb(raw, m.ReferenceType.Root.KeyProperty.MemberType)))
                            : ValueConversion.FromDb(raw, m.MemberType);
                        if (value != null && !m.MemberType.IsInstanceOfType(value))
                            value = null;
                        try { m.SetValue(obj, value); }
                        catch (Exception e) when (!(e is OutOfMemoryException)) { }
                    }
                }
                foreach (var item in loaded)
                {
                    (item.Item1 as PersistentBase)?.CallOnLoaded();
                    if (item.Item1 is PersistentBase pb)
                        pb.isLoading = false;
                    TakeSnapshot(item.Item1, item.Item2);
                }
            }
            finally
            {
                foreach (var item in loaded)
                    if (item.Item1 is PersistentBase pb)
                        pb.isLoading = false;
                loadDepth--;
            }
        }

        /// <summary>The items of an association collection: stored ones plus those the session has put there since.</summary>
        internal List<object> LoadAssociation(object owner, XPMemberInfo member)
        {
            var result = new List<object>();
            var partner = member.GetAssociatedMember();
            var elementInfo = member.CollectionElementType;
            if (partner == null || elementInfo == null)
                return result;
            var ownerState = StateOf(owner);
            if (ownerState != null && !ownerState.IsNew && ownerState.Key != null)
            {
                var root = elementInfo.Root;
                string key = Q(root.KeyProperty.MappingField);
                if (partner.IsReference)
                {
                    var table = partner.Owner.TableOwner;
                    string joins = table == root || table == elementInfo.TableOwner ? "" : " INNER JOIN " + Q(table.TableName) + " x ON x." + key + " = r." + key;
                    string alias = table == root ? "r" : table == elementInfo.TableOwner ? "c" : "x";
                    foreach (var item in LoadObjects(elementInfo, joins, alias + "." + Q(partner.MappingField) + " = @p0", new[] { ValueConversion.ToDb(ownerState.Key) }, false))
                        if (ReferenceEquals(SafeGet(partner, item), owner))
                            result.Add(item);
                }
                else
                {
                    member.GetLinkTable(out string table, out string ownerColumn, out string itemColumn);
                    Store.EnsureLinkTable(member);
                    if (Store.TableExists(table))
                        result.AddRange(LoadObjects(elementInfo, "", "r." + key + " IN (SELECT " + Q(itemColumn) + " FROM " + Q(table) + " WHERE " + Q(ownerColumn) + " = @p0)",
                            new[] { ValueConversion.ToDb(ownerState.Key) }, false));
                    result.RemoveAll(item => linkChanges.Any(l => l.Member == member && l.Owner == owner && l.Item == item && !l.Add));
                }
            }
            foreach (var pair in states.ToList())
            {
                var obj = pair.Key;
                if (!elementInfo.ClassType.IsInstanceOfType(obj) || result.Contains(obj))
                    continue;
                bool belongs = partner.IsReference
                    ? ReferenceEquals(SafeGet(partner, obj), owner)
                    : linkChanges.Any(l => l.Member == member && l.Owner == owner && l.Item == obj && l.Add);
                if (belongs)
                    result.Add(obj);
            }
            if (!partner.IsReference)
                foreach (var link in linkChanges.Where(l => l.Member == member && l.Owner == owner && l.Add && !result.Contains(l.Item)))
                    result.Add(link.Item);
            result.RemoveAll(o => StateOf(o) is ObjectState s && (s.PendingDelete || s.Deleted && !s.Undelete));
            return result;
        }

        static object SafeGet(XPMemberInfo member, object obj)
        {
            try { return member.GetValue(obj); }
            catch (Exception e) when (!(e is OutOfMemoryException)) { return Unreadable; }
        }

        #endregion

        #region change tracking

        /// <summary>The value as it is compared and stored: a referenced object by its key (itself while unsaved), enums as numbers.</summary>
        object StoredForm(XPMemberInfo member, object value)
        {
            if (value == null || value == Unreadable)
                return value;
            if (member.IsReference)
            {
                var state = StateOf(value);
                if (state != null)
                    return state.IsNew ? value : state.Key;
                return IsUnsaved(value) ? value : GetClassInfo(value.GetType()).Root.KeyProperty.GetValue(value);
            }
            return ValueConversion.ToDb(value);
        }

        object CurrentForm(XPMemberInfo member, object obj, ObjectState state, out bool skip)
        {
            skip = false;
            if (member.IsDelayed)
            {
                var holder = member.GetDelayedHolder(obj);
                if (!holder.IsLoaded)
                {
                    skip = true;
                    return null;
                }
                return StoredForm(member, holder.Value);
            }
            return StoredForm(member, SafeGet(member, obj));
        }

        void TakeSnapshot(object obj, ObjectState state)
        {
            foreach (var m in state.ClassInfo.PersistentProperties)
            {
                if (m.IsKey)
                    continue;
                object form = CurrentForm(m, obj, state, out bool skip);
                if (!skip)
                    state.Snapshot[m] = form;
            }
        }

        static bool SameForm(object a, object b)
        {
            if (a is byte[] x && b is byte[] y)
                return x.SequenceEqual(y);
            return Equals(a, b);
        }

        List<XPMemberInfo> ChangedMembers(object obj, ObjectState state)
        {
            var changed = new List<XPMemberInfo>();
            foreach (var m in state.ClassInfo.PersistentProperties)
            {
                if (m.IsKey)
                    continue;
                object form = CurrentForm(m, obj, state, out bool skip);
                if (skip || form == Unreadable)
                    continue;
                if (!state.Snapshot.TryGetValue(m, out object old) || !SameForm(old, form))
                    changed.Add(m);
            }
            return changed;
        }

        bool IsModified(object obj, ObjectState state) => !state.IsNew && !state.Deleted && ChangedMembers(obj, state).Count > 0;

        void RestoreSnapshot(object obj, ObjectState state)
        {
            var pb = obj as PersistentBase;
            if (pb != null) pb.isLoading = true;
            try
            {
                foreach (var m in ChangedMembers(obj, state))
                {
                    state.Snapshot.TryGetValue(m, out object form);
                    object value;
                    if (m.IsReference)
                        value = form == null || form == Unreadable ? null
                            : m.MemberType.IsInstanceOfType(form) ? form
                            : GetObjectByKey(m.ReferenceType.Root, form);
                    else
                        value = form == Unreadable ? null : ValueConversion.FromDb(form, m.MemberType);
                    try
                    {
                        if (m.IsDelayed) m.GetDelayedHolder(obj).Value = value;
                        else m.SetValue(obj, value);
                    }
                    catch (Exception e) when (!(e is OutOfMemoryException)) { }
                }
            }
            finally
            {
                if (pb != null) pb.isLoading = false;
            }
        }

        #endregion

        #region saving

        object KeyForWrite(object obj)
        {
            if (obj == null)
                return null;
            var state = StateOf(obj);
            if (state != null)
                return state.Key;
            return IsUnsaved(obj) ? null : GetClassInfo(obj.GetType()).Root.KeyProperty.GetValue(obj);
        }

        object ValueForWrite(XPMemberInfo member, object obj)
        {
            object value = member.IsDelayed ? member.GetDelayedHolder(obj).Value : SafeGet(member, obj);
            if (value == Unreadable)
                return null;
            return member.IsReference ? ValueConversion.ToDb(KeyForWrite(value)) : ValueConversion.ToDb(value);
        }

        IEnumerable<object> ReferencedObjects(object obj, ObjectState state)
        {
            foreach (var m in state.ClassInfo.PersistentProperties.Where(m => m.IsReference))
            {
                object value;
                if (m.IsDelayed)
                {
                    var holder = m.GetDelayedHolder(obj);
                    if (!holder.IsLoaded) continue;
                    value = holder.Value;
                }
                else
                    value = SafeGet(m, obj);
                if (value != null && value != Unreadable)
                    yield return value;
            }
        }

        /// <summary>Writes every new, changed and deleted object and the many-to-many links in one transaction.</summary>
        internal void CommitCore()
        {
            var store = Store;
            lock (store.Sync)
            {
                IsObjectsSaving = true;
                try
                {
                    // OnSaving may change objects or make new ones, and unsaved objects that are
                    // referenced are taken in: repeat until nothing more turns up
                    var savingCalled = new HashSet<object>(ReferenceComparer.Instance);
                    bool again = true;
                    while (again)
                    {
                        again = false;
                        foreach (var pair in states.ToList())
                        {
                            var obj = pair.Key;
                            var state = pair.Value;
                            if (state.PendingDelete || state.Deleted && !state.Undelete)
                                continue;
                            if (!Wanted(state) || !(state.IsNew || state.Undelete || IsModified(obj, state)))
                                continue;
                            if (savingCalled.Add(obj))
                            {
                                (obj as PersistentBase)?.CallOnSaving();
                                again = true;
                            }
                            foreach (var referenced in ReferencedObjects(obj, state))
                                if (StateOf(referenced) == null && IsUnsaved(referenced))
                                {
                                    Adopt(referenced);
                                    again = true;
                                }
                                else if (StateOf(referenced) is ObjectState referencedState && referencedState.IsNew && !Wanted(referencedState))
                                {
                                    referencedState.SaveRequested = true;
                                    again = true;
                                }
                        }
                        foreach (var link in linkChanges.Where(l => l.Add))
                            if (StateOf(link.Item) == null && IsUnsaved(link.Item))
                            {
                                Adopt(link.Item);
                                again = true;
                            }
                    }

                    var inserts = states.Where(p => p.Value.IsNew && !p.Value.PendingDelete && Wanted(p.Value)).Select(p => p.Key).ToList();
                    var updates = states.Where(p => !p.Value.IsNew && !p.Value.PendingDelete && Wanted(p.Value) && (p.Value.Undelete || !p.Value.Deleted && IsModified(p.Key, p.Value)))
                        .Select(p => Tuple.Create(p.Key, ChangedMembers(p.Key, p.Value))).ToList();
                    var deletes = states.Where(p => p.Value.PendingDelete && !p.Value.IsNew).Select(p => p.Key).ToList();
                    var droppedNew = states.Where(p => p.Value.IsNew && p.Value.PendingDelete).Select(p => p.Key).ToList();
                    var links = linkChanges.ToList();
                    var assignedKeys = new List<Tuple<object, object>>();
                    var gcRecords = new Dictionary<object, int>(ReferenceComparer.Instance);

                    if (inserts.Count + updates.Count + deletes.Count + links.Count > 0)
                    {
                        try
                        {
                            store.InTransaction(() =>
                            {
                                foreach (var obj in inserts)
                                    InsertRootRow(obj, StateOf(obj), assignedKeys);
                                foreach (var obj in inserts)
                                    WriteNewRows(obj, StateOf(obj));
                                foreach (var update in updates)
                                    WriteUpdate(update.Item1, StateOf(update.Item1), update.Item2);
                                foreach (var link in links)
                                    WriteLink(link);
                                foreach (var obj in deletes)
                                    WriteDelete(obj, StateOf(obj), gcRecords);
                            });
                        }
                        catch
                        {
                            foreach (var assigned in assignedKeys)
                            {
                                var state = StateOf(assigned.Item1);
                                state.Key = null;
                                try { state.ClassInfo.Root.KeyProperty.SetValue(assigned.Item1, assigned.Item2); } catch { }
                            }
                            throw;
                        }
                    }

                    foreach (var obj in inserts)
                    {
                        var state = StateOf(obj);
                        state.IsNew = false;
                        state.Lock = state.ClassInfo.Root.HasLockColumn ? 0 : (long?)null;
                        AddToIdentity(state.ClassInfo.Root, state.Key, obj);
                        newObjects.Remove(obj);
                    }
                    foreach (var obj in inserts)
                        TakeSnapshot(obj, StateOf(obj));
                    foreach (var update in updates)
                    {
                        var state = StateOf(update.Item1);
                        if (state.Undelete)
                        {
                            state.Undelete = false;
                            state.Deleted = false;
                            state.GCRecord = null;
                        }
                        if (state.ClassInfo.OptimisticLocking)
                            state.Lock = (state.Lock ?? 0) + 1;
                        TakeSnapshot(update.Item1, state);
                    }
                    foreach (var obj in deletes)
                    {
                        var state = StateOf(obj);
                        if (gcRecords.TryGetValue(obj, out int gc))
                        {
                            state.PendingDelete = false;
                            state.Deleted = true;
                            state.GCRecord = gc;
                        }
                        else
                            Forget(obj);
                    }
                    foreach (var obj in droppedNew)
                        Forget(obj);
                    linkChanges.Clear();
                    foreach (var state in states.Values)
                        state.SaveRequested = false;
                    foreach (var obj in inserts.Concat(updates.Select(u => u.Item1)))
                        (obj as PersistentBase)?.CallOnSaved();
                }
                finally
                {
                    IsObjectsSaving = false;
                }
            }
        }

        void InsertRootRow(object obj, ObjectState state, List<Tuple<object, object>> assignedKeys)
        {
            var root = state.ClassInfo.Root;
            var keyMember = root.KeyProperty;
            var store = Store;
            store.EnsureClass(state.ClassInfo);
            var columns = new List<string>();
            var values = new List<object>();
            if (root.HasObjectTypeColumn)
            {
                columns.Add("ObjectType");
                values.Add(store.GetTypeId(state.ClassInfo.ClassType));
            }
            if (root.HasLockColumn)
            {
                columns.Add("OptimisticLockField");
                values.Add(0);
            }
            object current = keyMember.GetValue(obj);
            bool autoNumber = root.KeyAutoGenerate && (current is int || current is long);
            if (!autoNumber)
            {
                if (root.KeyAutoGenerate && current is Guid g && g == Guid.Empty)
                    current = Guid.NewGuid();
                columns.Add(keyMember.MappingField);
                values.Add(ValueConversion.ToDb(current));
            }
            string sql = columns.Count == 0
                ? "INSERT INTO " + Q(root.TableName) + " DEFAULT VALUES"
                : "INSERT INTO " + Q(root.TableName) + " (" + string.Join(", ", columns.Select(Q)) + ") VALUES (" + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")";
            store.NonQuery(sql, values);
            // Autonumber keys are read back with SQLite's last_insert_rowid, so this stub writes
            // SQLite-only SQL (also ifnull and double-quoted names elsewhere), whereas XPO sends
            // its statements through a provider layer that targets many databases.
            object key = autoNumber ? store.Scalar("SELECT last_insert_rowid()") : current;
            key = ValueConversion.FromDb(key, keyMember.MemberType);
            assignedKeys.Add(Tuple.Create(obj, keyMember.GetValue(obj)));
            keyMember.SetValue(obj, key);
            state.Key = key;
        }

        void WriteNewRows(object obj, ObjectState state)
        {
            var classInfo = state.ClassInfo;
            var root = classInfo.Root;
            string key = Q(root.KeyProperty.MappingField);
            var members = classInfo.PersistentProperties.Where(m => !m.IsKey).ToList();
            foreach (var table in classInfo.TableChain)
            {
                var own = members.Where(m => m.Owner.TableOwner == table).ToList();
                var values = own.Select(m => ValueForWrite(m, obj)).ToList();
                if (table == root)
                {
                    if (own.Count == 0)
                        continue;
                    values.Add(ValueConversion.ToDb(state.Key));
                    Store.NonQuery("UPDATE " + Q(table.TableName) + " SET " + string.Join(", ", own.Select((m, i) => Q(m.MappingField) + " = @p" + i))
                        + " WHERE " + key + " = @p" + own.Count, values);
                }
                else
                {
                    values.Insert(0, ValueConversion.ToDb(state.Key));
                    Store.NonQuery("INSERT INTO " + Q(table.TableName) + " (" + string.Join(", ", new[] { key }.Concat(own.Select(m => Q(m.MappingField))))
                        + ") VALUES (" + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")", values);
                }
            }
        }

        void WriteUpdate(object obj, ObjectState state, List<XPMemberInfo> changed)
        {
            var classInfo = state.ClassInfo;
            var root = classInfo.Root;
            string key = Q(root.KeyProperty.MappingField);
            Store.EnsureClass(classInfo);
            foreach (var table in classInfo.TableChain)
            {
                var own = changed.Where(m => m.Owner.TableOwner == table).ToList();
                var sets = own.Select((m, i) => Q(m.MappingField) + " = @p" + i).ToList();
                var values = own.Select(m => ValueForWrite(m, obj)).ToList();
                if (table == root)
                {
                    if (state.Undelete)
                        sets.Add("\"GCRecord\" = NULL");
                    bool locking = classInfo.OptimisticLocking;
                    if (locking)
                        sets.Add("\"OptimisticLockField\" = ifnull(\"OptimisticLockField\", 0) + 1");
                    if (sets.Count == 0)
                        continue;
                    values.Add(ValueConversion.ToDb(state.Key));
                    string where = " WHERE " + key + " = @p" + (values.Count - 1);
                    if (locking)
                    {
                        values.Add(state.Lock);
                        where += " AND ifnull(\"OptimisticLockField\", -1) = ifnull(@p" + (values.Count - 1) + ", -1)";
                    }
                    if (Store.NonQuery("UPDATE " + Q(table.TableName) + " SET " + string.Join(", ", sets) + where, values) == 0)
                        throw new LockingException();
                }
                else if (own.Count > 0)
                {
                    values.Add(ValueConversion.ToDb(state.Key));
                    if (Store.NonQuery("UPDATE " + Q(table.TableName) + " SET " + string.Join(", ", sets) + " WHERE " + key + " = @p" + own.Count, values) == 0)
                    {
                        values = new List<object> { ValueConversion.ToDb(state.Key) };
                        var all = classInfo.PersistentProperties.Where(m => !m.IsKey && m.Owner.TableOwner == table).ToList();
                        values.AddRange(all.Select(m => ValueForWrite(m, obj)));
                        Store.NonQuery("INSERT INTO " + Q(table.TableName) + " (" + string.Join(", ", new[] { key }.Concat(all.Select(m => Q(m.MappingField))))
                            + ") VALUES (" + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")", values);
                    }
                }
            }
        }

        void WriteLink(LinkChange link)
        {
            link.Member.GetLinkTable(out string table, out string ownerColumn, out string itemColumn);
            Store.EnsureLinkTable(link.Member);
            object owner = ValueConversion.ToDb(KeyForWrite(link.Owner)), item = ValueConversion.ToDb(KeyForWrite(link.Item));
            if (owner == null || item == null)
                return;
            Store.NonQuery("DELETE FROM " + Q(table) + " WHERE " + Q(ownerColumn) + " = @p0 AND " + Q(itemColumn) + " = @p1", new[] { owner, item });
            if (link.Add)
                Store.NonQuery("INSERT INTO " + Q(table) + " (" + Q(ownerColumn) + ", " + Q(itemColumn) + ", \"OptimisticLockField\") VALUES (@p0, @p1, 0)", new[] { owner, item });
        }

        void WriteDelete(object obj, ObjectState state, Dictionary<object, int> gcRecords)
        {
            var classInfo = state.ClassInfo;
            var root = classInfo.Root;
            string key = Q(root.KeyProperty.MappingField);
            object k = ValueConversion.ToDb(state.Key);
            if (classInfo.DeferredDeletion)
            {
                int gc;
                lock (GCRecordNumbers)
                    gc = GCRecordNumbers.Next(1, int.MaxValue);
                var values = new List<object> { gc, k };
                string sql = "UPDATE " + Q(root.TableName) + " SET \"GCRecord\" = @p0"
                    + (classInfo.OptimisticLocking ? ", \"OptimisticLockField\" = ifnull(\"OptimisticLockField\", 0) + 1" : "")
                    + " WHERE " + key + " = @p1";
                if (classInfo.OptimisticLocking)
                {
                    values.Add(state.Lock);
                    sql += " AND ifnull(\"OptimisticLockField\", -1) = ifnull(@p2, -1)";
                }
                if (Store.NonQuery(sql, values) == 0)
                    throw new LockingException();
                gcRecords[obj] = gc;
                return;
            }
            foreach (var member in classInfo.CollectionProperties.Where(m => m.IsManyToMany))
            {
                member.GetLinkTable(out string table, out string ownerColumn, out string itemColumn);
                if (Store.TableExists(table))
                    Store.NonQuery("DELETE FROM " + Q(table) + " WHERE " + Q(ownerColumn) + " = @p0", new[] { k });
            }
            var chain = classInfo.TableChain;
            for (int i = chain.Count - 1; i >= 0; i--)
                Store.NonQuery("DELETE FROM " + Q(chain[i].TableName) + " WHERE " + key + " = @p0", new[] { k });
        }

        #endregion
    }
}
