// Stand-in for DevExpress XPO written for this project: the mapping attributes the persistent
// classes use. They are read by XPClassInfo/XPMemberInfo when the tables are built.
using System;

namespace DevExpress.Xpo
{
    /// <summary>On a class: the table name. On a member: the column name, or makes a non-public member persistent.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }

    /// <summary>On a class: no table of its own (its members go to the first persistent descendant). On a member: not stored.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    public sealed class NonPersistentAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute() { }
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(Type elementType) { ElementType = elementType; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
        public string Name { get; }
        public Type ElementType { get; }
    }

    /// <summary>The referenced object or the collection's items are deleted with their owner.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AggregatedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public const int DefaultStringMappingFieldSize = 100;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }

    /// <summary>The value a column added to an existing table takes in the rows already stored.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class ColumnDefaultValueAttribute : Attribute
    {
        public ColumnDefaultValueAttribute(object defaultValue) { DefaultValue = defaultValue; }
        public object DefaultValue { get; }
    }

    /// <summary>The property's value is read from the store only when it is first asked for (through the named XPDelayedProperty field).</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class DelayedAttribute : Attribute
    {
        public DelayedAttribute() { }
        public DelayedAttribute(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; }
    }

    /// <summary>false: a deleted object's rows are removed at once instead of being marked in GCRecord.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class DeferredDeletionAttribute : Attribute
    {
        public DeferredDeletionAttribute() : this(true) { }
        public DeferredDeletionAttribute(bool enabled) { Enabled = enabled; }
        public bool Enabled { get; }
    }

    public enum MapInheritanceType
    {
        OwnTable,
        ParentTable,
        /// <summary>As ParentTable.</summary>
        Parent,
        /// <summary>As OwnTable.</summary>
        Never
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceAttribute(MapInheritanceType mapType) { MapType = mapType; }
        public MapInheritanceType MapType { get; }
    }

    /// <summary>Marks a member to be indexed; no index is created.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class IndexedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; set; }
    }

    public enum OptimisticLockingBehavior
    {
        NoLocking,
        ConsiderOptimisticLockingField,
        LockModified,
        LockAll
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class OptimisticLockingAttribute : Attribute
    {
        public OptimisticLockingAttribute() : this(true) { }
        public OptimisticLockingAttribute(bool enabled) { Enabled = enabled; }
        public OptimisticLockingAttribute(OptimisticLockingBehavior lockingKind) { Enabled = lockingKind != OptimisticLockingBehavior.NoLocking; }
        public bool Enabled { get; }
    }

    public enum OptimisticLockingReadBehavior
    {
        Default,
        Ignore,
        ReloadObject,
        Mixed,
        ThrowException
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class OptimisticLockingReadBehaviorAttribute : Attribute
    {
        public OptimisticLockingReadBehaviorAttribute(OptimisticLockingReadBehavior behavior) { Behavior = behavior; }
        public OptimisticLockingReadBehavior Behavior { get; }
    }
}
