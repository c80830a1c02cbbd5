// Stand-in for DevExpress XPO written for this project: the persistent base classes
// (PersistentBase, XPBaseObject, XPCustomObject, XPObject, XPLiteObject), XPObjectType and
// XPDelayedProperty.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Helpers
{
    public interface ISessionProvider
    {
        Session Session { get; }
    }
}

namespace DevExpress.Xpo
{
    [NonPersistent]
    public abstract class PersistentBase : ISessionProvider, INotifyPropertyChanged
    {
        Session session;
        Dictionary<string, object> propertyValues;
        Dictionary<string, XPBaseCollection> collections;
        internal bool isDeleted;
        internal bool isLoading;

        /// <summary>Uses XpoDefault.Session.</summary>
        protected PersistentBase() : this(null) { }

        protected PersistentBase(Session session)
        {
            bool forLoad = PersistentObjects.ConstructingForLoad;
            PersistentObjects.ConstructingForLoad = false;
            this.session = session ?? XpoDefault.Session;
            isLoading = forLoad;
            if (!forLoad)
            {
                this.session.RegisterNew(this);
                AfterConstruction();
            }
        }

        [NonPersistent, Browsable(false)]
        public Session Session => session;

        [NonPersistent, Browsable(false)]
        public XPClassInfo ClassInfo => XPDictionary.GetInfo(GetType());

        [NonPersistent, Browsable(false)]
        public bool IsLoading => isLoading;

        [NonPersistent, Browsable(false)]
        public bool IsDeleted => isDeleted;

        internal void SetSession(Session newSession) => session = newSession;

        /// <summary>Called once when an object is made by code (not when it is loaded).</summary>
        public virtual void AfterConstruction() { }

        protected virtual void OnLoading() { }
        protected virtual void OnLoaded() { }
        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }

        internal void CallOnLoading() => OnLoading();
        internal void CallOnLoaded() => OnLoaded();
        internal void CallOnSaving() => OnSaving();
        internal void CallOnSaved() => OnSaved();
        internal void CallOnDeleting() => OnDeleting();
        internal void CallOnDeleted() => OnDeleted();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChangedEvent(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>Tells the session and listeners that a property changed; a changed association reference moves the object between the owners' collections.</summary>
        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (isLoading)
                return;
            var args = new ObjectChangeEventArgs(session, this, propertyName, oldValue, newValue);
            session.OnObjectChanged(this, args);
            RaisePropertyChangedEvent(propertyName);
        }

        protected void OnChanged(string propertyName) => OnChanged(propertyName, null, null);

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected bool SetPropertyValue<T>(string propertyName, T newValue)
        {
            object oldValue = GetPropertyValue(propertyName);
            if (Equals(oldValue, newValue))
                return false;
            (propertyValues ?? (propertyValues = new Dictionary<string, object>()))[propertyName] = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected object GetPropertyValue(string propertyName) =>
            propertyValues != null && propertyValues.TryGetValue(propertyName, out object value) ? value : null;

        protected T GetPropertyValue<T>(string propertyName) => GetPropertyValue(propertyName) is T value ? value : default(T);

        /// <summary>The association collection of the named property, made once per object.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName)
        {
            if (collections == null)
                collections = new Dictionary<string, XPBaseCollection>();
            if (!collections.TryGetValue(propertyName, out var collection))
            {
                collection = new XPCollection<T>(session, this, ClassInfo.GetMember(propertyName));
                collections[propertyName] = collection;
            }
            return (XPCollection<T>)collection;
        }

        public void Delete() => session.Delete(this);
        public void Save() => session.Save(this);
        public void Reload() => session.Reload(this);

        /// <summary>Reads a member by name; "GCRecord" gives the deletion mark.</summary>
        public object GetMemberValue(string propertyName) =>
            propertyName == XPObject.Fields.GCRecord.PropertyName ? session.GetGCRecord(this) : ClassInfo.GetMember(propertyName).GetValue(this);

        /// <summary>Writes a member by name; "GCRecord" set to null restores a deleted object.</summary>
        public void SetMemberValue(string propertyName, object newValue)
        {
            if (propertyName == XPObject.Fields.GCRecord.PropertyName)
            {
                if (newValue == null)
                    session.Undelete(this);
                return;
            }
            ClassInfo.GetMember(propertyName).SetValue(this, newValue);
        }
    }

    [NonPersistent]
    public abstract class XPBaseObject : PersistentBase
    {
        protected XPBaseObject() { }
        protected XPBaseObject(Session session) : base(session) { }
    }

    [NonPersistent]
    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject() { }
        protected XPCustomObject(Session session) : base(session) { }
    }

    /// <summary>Persistent object with an auto-numbered integer key Oid; -1 until first saved.</summary>
    [NonPersistent]
    public abstract class XPObject : XPCustomObject
    {
        int oid = -1;

        protected XPObject() { }
        protected XPObject(Session session) : base(session) { }

        [Key(true), Persistent("Oid")]
        public int Oid
        {
            get => oid;
            set => oid = value;
        }

        public static FieldsClass Fields { get; } = new FieldsClass();

        public class FieldsClass
        {
            public OperandProperty Oid => new OperandProperty("Oid");
            public OperandProperty GCRecord => new OperandProperty("GCRecord");
        }
    }

    /// <summary>No deferred deletion and no optimistic locking by default.</summary>
    [NonPersistent]
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
    }

    /// <summary>A row of the XPObjectType table: the type stored in ObjectType columns.</summary>
    [OptimisticLocking(false), DeferredDeletion(false)]
    public class XPObjectType : XPBaseObject
    {
        public XPObjectType(Session session) : base(session) { }

        [Key(true), Persistent("OID")]
        public int Oid { get; set; }

        [Size(254)]
        public string TypeName { get; set; }

        [Size(254)]
        public string AssemblyName { get; set; }
    }

    /// <summary>Holder of a [Delayed] property's value; the stored value is read when Value is first asked for.</summary>
    public class XPDelayedProperty
    {
        object value;
        Func<object> loader;

        public bool IsLoaded => loader == null;

        public object Value
        {
            get
            {
                if (loader != null)
                {
                    var load = loader;
                    loader = null;
                    value = load();
                }
                return value;
            }
            set
            {
                loader = null;
                this.value = value;
            }
        }

        internal void SetLoader(Func<object> load)
        {
            value = null;
            loader = load;
        }
    }

    internal static class PersistentObjects
    {
        [ThreadStatic] internal static bool ConstructingForLoad;

        /// <summary>Makes an instance through its (Session) constructor, or its parameterless one and a Session property.</summary>
        public static object Create(Type type, Session session, bool forLoad)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var ctor = type.GetConstructor(flags, null, new[] { typeof(Session) }, null);
            ConstructingForLoad = forLoad;
            try
            {
                if (ctor != null)
                    return ctor.Invoke(new object[] { session });
                var obj = Activator.CreateInstance(type, true);
                SetSession(obj, session);
                return obj;
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                throw e.InnerException;
            }
            finally
            {
                ConstructingForLoad = false;
            }
        }

        public static Session SessionOf(object obj) =>
            obj is PersistentBase pb ? pb.Session : obj.GetType().GetProperty("Session", typeof(Session))?.GetValue(obj, null) as Session;

        public static void SetSession(object obj, Session session)
        {
            if (obj is PersistentBase pb)
                pb.SetSession(session);
            else
            {
                var property = obj.GetType().GetProperty("Session", typeof(Session));
                if (property != null && property.CanWrite)
                    property.SetValue(obj, session, null);
            }
        }
    }
}
