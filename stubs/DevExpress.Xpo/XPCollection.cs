// Stand-in for DevExpress XPO written for this project: XPCollection. A collection holds either
// every stored object of a type (optionally by criteria, sorted), the items of an association
// (Add/Remove set the item's reference or the many-to-many link), or just the items put in it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum XPCollectionChangedType
    {
        BeforeAdd,
        AfterAdd,
        BeforeRemove,
        AfterRemove
    }

    public class XPCollectionChangedEventArgs : EventArgs
    {
        public XPCollectionChangedEventArgs(XPCollectionChangedType collectionChangedType, object changedObject, int newIndex)
        {
            CollectionChangedType = collectionChangedType;
            ChangedObject = changedObject;
            NewIndex = newIndex;
        }

        public XPCollectionChangedType CollectionChangedType { get; }
        public object ChangedObject { get; }
        public int NewIndex { get; }
    }

    public delegate void XPCollectionChangedEventHandler(object sender, XPCollectionChangedEventArgs e);

    public abstract class XPBaseCollection : ISessionProvider, IList, INotifyCollectionChanged, IDisposable
    {
        Session session;
        NotifyCollectionChangedEventHandler notifyCollectionChanged;

        protected XPBaseCollection(Session session)
        {
            this.session = session;
        }

        public Session Session => session ?? XpoDefault.Session;

        internal bool HasOwnSession => session != null;

        public event XPCollectionChangedEventHandler CollectionChanged;

        event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
        {
            add => notifyCollectionChanged += value;
            remove => notifyCollectionChanged -= value;
        }

        protected void RaiseCollectionChanged(XPCollectionChangedType type, object changedObject, int index)
        {
            CollectionChanged?.Invoke(this, new XPCollectionChangedEventArgs(type, changedObject, index));
            if (type == XPCollectionChangedType.AfterAdd)
                notifyCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, changedObject, index));
            else if (type == XPCollectionChangedType.AfterRemove)
                notifyCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, changedObject, index));
        }

        protected void RaiseReset() => notifyCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

        public abstract int Count { get; }

        /// <summary>Forgets the items; they are read again on the next access.</summary>
        public abstract void Reload();

        public void Load()
        {
            var unused = Count;
        }

        /// <summary>True: an item removed from the collection is deleted.</summary>
        public bool DeleteObjectOnRemove { get; set; }

        public void Dispose()
        {
            session?.UnregisterCollection(this);
            CollectionChanged = null;
            notifyCollectionChanged = null;
        }

        internal abstract object OwnerObject { get; }
        internal abstract XPMemberInfo AssociatedReference { get; }
        internal abstract bool ContainsObject(object obj);
        internal abstract void RemoveObject(object obj);
        internal abstract void RemoveDeleted(object obj);
        internal abstract void SyncFromReference(object item, object newOwner);
        internal abstract void Invalidate();

        protected abstract IEnumerator GetItemsEnumerator();
        protected abstract object GetItem(int index);
        protected abstract int AddObject(object value);
        protected abstract int IndexOfObject(object value);

        IEnumerator IEnumerable.GetEnumerator() => GetItemsEnumerator();
        object IList.this[int index] { get => GetItem(index); set => throw new NotSupportedException(); }
        int IList.Add(object value) => AddObject(value);
        bool IList.Contains(object value) => IndexOfObject(value) >= 0;
        void IList.Clear()
        {
            for (int i = Count - 1; i >= 0; i--)
                RemoveObject(GetItem(i));
        }
        int IList.IndexOf(object value) => IndexOfObject(value);
        void IList.Insert(int index, object value) => AddObject(value);
        void IList.Remove(object value) => RemoveObject(value);
        void IList.RemoveAt(int index) => RemoveObject(GetItem(index));
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; i++)
                array.SetValue(GetItem(i), index + i);
        }
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
    }

    public class XPCollection<T> : XPBaseCollection, IList<T>
    {
        readonly List<T> items = new List<T>();
        readonly object owner;
        readonly XPMemberInfo member;
        readonly XPMemberInfo partner;
        readonly CriteriaOperator criteria;
        readonly SortProperty[] sorting;
        bool loaded;
        bool loading;
        bool inMemory;

        /// <summary>A collection of just the items put in it.</summary>
        public XPCollection() : base(null)
        {
            loaded = inMemory = true;
        }

        /// <summary>Every stored object of T (read on first access; an Add or Remove before that leaves it holding only its own items).</summary>
        public XPCollection(Session session) : base(session) { }

        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sortProperties) : base(session)
        {
            this.criteria = criteria;
            sorting = sortProperties;
        }

        /// <summary>The association collection of the owner's member.</summary>
        public XPCollection(Session session, object theOwner, XPMemberInfo refProperty) : base(session)
        {
            owner = theOwner;
            member = refProperty;
            partner = refProperty?.GetAssociatedMember();
            Session.RegisterCollection(this);
        }

        /// <summary>A copy of the items of the original collection that fit the filter.</summary>
        public XPCollection(Session session, XPBaseCollection originalCollection, CriteriaOperator copyFilter) : base(session)
        {
            loaded = inMemory = true;
            if (originalCollection != null)
                foreach (T item in originalCollection)
                    if (CriteriaOperator.Fit(copyFilter, item, Session.ReadMember))
                        items.Add(item);
        }

        internal override object OwnerObject => owner;
        internal override XPMemberInfo AssociatedReference => partner != null && partner.IsReference ? partner : null;

        void EnsureLoaded()
        {
            if (loaded || loading)
                return;
            loading = true;
            try
            {
                IEnumerable<object> found;
                if (member != null)
                    found = Session.LoadAssociation(owner, member);
                else if (XPClassInfo.IsPersistentType(LoadType))
                {
                    var all = Session.LoadMatching(Session.GetClassInfo(LoadType), criteria, false).Where(o => CriteriaOperator.Fit(criteria, o, Session.ReadMember));
                    found = sorting != null && sorting.Length > 0 ? Session.Sort(all, sorting) : all;
                }
                else
                    found = Enumerable.Empty<object>();
                items.Clear();
                items.AddRange(found.OfType<T>());
                loaded = true;
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>The class whose stored objects a non-association collection holds.</summary>
        protected virtual Type LoadType => typeof(T);

        public override int Count
        {
            get
            {
                EnsureLoaded();
                return items.Count;
            }
        }

        public T this[int index]
        {
            get
            {
                EnsureLoaded();
                return items[index];
            }
            set => throw new NotSupportedException();
        }

        public int IndexOf(T item)
        {
            EnsureLoaded();
            return items.IndexOf(item);
        }

        public bool Contains(T item) => IndexOf(item) >= 0;

        /// <summary>The items, for callers that index them through this name.</summary>
        public IList<T> Objects => this;

        public IEnumerator<T> GetEnumerator()
        {
            EnsureLoaded();
            return items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>Adds the item; in an association the item's reference is set to the owner (or the link is made).</summary>
        public int Add(T newObject)
        {
            if (!loaded && member == null)
                loaded = inMemory = true;
            EnsureLoaded();
            int index = items.IndexOf(newObject);
            if (index >= 0)
                return index;
            RaiseCollectionChanged(XPCollectionChangedType.BeforeAdd, newObject, items.Count);
            items.Add(newObject);
            index = items.Count - 1;
            if (HasOwnSession && newObject != null && XPClassInfo.IsPersistentType(newObject.GetType())
                && Session.StateOf(newObject) == null && Session.IsUnsaved(newObject))
                Session.Adopt(newObject);
            if (member != null && newObject != null)
            {
                var session = Session;
                if (partner != null && partner.IsReference)
                {
                    if (!ReferenceEquals(partner.GetValue(newObject), owner))
                        partner.SetValue(newObject, owner);
                }
                else if (partner != null)
                {
                    session.AddLink(member, owner, newObject);
                    session.AddLink(partner, newObject, owner);
                    if (partner.GetValue(newObject) is XPBaseCollection other)
                        other.SyncFromReference(owner, newObject);
                }
            }
            RaiseCollectionChanged(XPCollectionChangedType.AfterAdd, newObject, index);
            return index;
        }

        /// <summary>Removes the item; in an association the item's reference is cleared (or the link removed).</summary>
        public bool Remove(T theObject)
        {
            if (!loaded && member == null)
                loaded = inMemory = true;
            EnsureLoaded();
            int index = items.IndexOf(theObject);
            if (index < 0)
                return false;
            RaiseCollectionChanged(XPCollectionChangedType.BeforeRemove, theObject, index);
            items.RemoveAt(index);
            if (member != null && partner != null && theObject != null)
            {
                if (partner.IsReference)
                {
                    if (ReferenceEquals(partner.GetValue(theObject), owner))
                        partner.SetValue(theObject, null);
                }
                else
                {
                    Session.RemoveLink(member, owner, theObject);
                    Session.RemoveLink(partner, theObject, owner);
                    if (partner.GetValue(theObject) is XPBaseCollection other && other.ContainsObject(owner))
                        other.RemoveDeleted(owner);
                }
            }
            RaiseCollectionChanged(XPCollectionChangedType.AfterRemove, theObject, index);
            if (DeleteObjectOnRemove && theObject != null)
                Session.Delete(theObject);
            return true;
        }

        public override void Reload() => Invalidate();

        internal override void Invalidate()
        {
            if (inMemory)
                return;
            items.Clear();
            loaded = false;
            RaiseReset();
        }

        internal override bool ContainsObject(object obj) => loaded && obj is T t && items.Contains(t);

        internal override void RemoveObject(object obj)
        {
            if (obj is T t)
                Remove(t);
        }

        /// <summary>Takes a deleted item out without touching its reference.</summary>
        internal override void RemoveDeleted(object obj)
        {
            if (!(obj is T t))
                return;
            int index = items.IndexOf(t);
            if (index < 0)
                return;
            RaiseCollectionChanged(XPCollectionChangedType.BeforeRemove, t, index);
            items.RemoveAt(index);
            RaiseCollectionChanged(XPCollectionChangedType.AfterRemove, t, index);
        }

        /// <summary>The item's reference now points at newOwner: join or leave this collection to match.</summary>
        internal override void SyncFromReference(object item, object newOwner)
        {
            if (!loaded || loading || !(item is T t))
                return;
            bool contains = items.Contains(t);
            if (ReferenceEquals(newOwner, owner) && !contains)
            {
                RaiseCollectionChanged(XPCollectionChangedType.BeforeAdd, t, items.Count);
                items.Add(t);
                RaiseCollectionChanged(XPCollectionChangedType.AfterAdd, t, items.Count - 1);
            }
            else if (!ReferenceEquals(newOwner, owner) && contains && (partner == null || partner.IsReference))
                RemoveDeleted(t);
        }

        protected override IEnumerator GetItemsEnumerator() => GetEnumerator();
        protected override object GetItem(int index) => this[index];
        protected override int AddObject(object value) => Add((T)value);
        protected override int IndexOfObject(object value) => value is T t ? IndexOf(t) : -1;

        void ICollection<T>.Add(T item) => Add(item);
        void ICollection<T>.Clear()
        {
            for (int i = Count - 1; i >= 0; i--)
                Remove(this[i]);
        }
        void ICollection<T>.CopyTo(T[] array, int arrayIndex)
        {
            EnsureLoaded();
            items.CopyTo(array, arrayIndex);
        }
        bool ICollection<T>.IsReadOnly => false;
        void IList<T>.Insert(int index, T item) => Add(item);
        void IList<T>.RemoveAt(int index) => Remove(this[index]);
    }

    /// <summary>Every stored object of the given type that fits the criteria.</summary>
    public class XPCollection : XPCollection<object>
    {
        public XPCollection(Session session, Type objType) : this(session, objType, null) { }

        public XPCollection(Session session, Type objType, CriteriaOperator criteria)
            : base(session, criteria)
        {
            ObjectType = objType;
        }

        public Type ObjectType { get; }

        protected override Type LoadType => ObjectType;
    }
}
