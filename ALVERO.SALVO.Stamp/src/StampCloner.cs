/*
 * Clones in two passes. Collect walks the aggregated graph depth first, making one empty object of
 * the same type in the target session for each original and recording the visit order. Only after
 * that does CopyValues fill each copy, so every reference inside the graph can already be pointed
 * at its copy, whatever the order. The copies dictionary is the shared state: it maps each
 * original to its copy and stops a second visit to a shared child or a cycle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Copies a stamp object and every object it aggregates (its [Aggregated] references and
    /// collections, and theirs) into a session. References between the copied objects point at
    /// the copies; references to other objects (the library's asset groups, decision versions
    /// ...) point at the same objects, found in the target session when it is another one.
    /// </summary>
    internal static class StampCloner
    {
        internal static T Clone<T>(T source, Session target, Action<T> beforeValues) where T : PersistentBase
        {
            var copies = new Dictionary<object, PersistentBase>();
            var order = new List<PersistentBase>();
            Collect(source, target, copies, order);
            // beforeValues runs on the root copy while every copy is still empty, before any
            // persistent value has been set.
            beforeValues?.Invoke((T)copies[source]);
            foreach (var original in order)
            {
                CopyValues(original, copies[original], target, copies);
            }
            // Set last: while values are being copied, each SimpleModel copy keeps the IsLoaded
            // value it was created with.
            foreach (var copy in copies.Values.OfType<SimpleModel>())
            {
                copy.IsLoaded = true;
            }
            return (T)copies[source];
        }

        private static void Collect(PersistentBase original, Session target, Dictionary<object, PersistentBase> copies, List<PersistentBase> order)
        {
            if (original == null || copies.ContainsKey(original))
            {
                return;
            }
            // Creates the copy through the type's public (Session) constructor, which every
            // aggregated type therefore needs. The copy is mapped before its children are visited,
            // so a cycle back to this object stops at the check above.
            copies.Add(original, (PersistentBase)Activator.CreateInstance(original.GetType(), target));
            order.Add(original);
            foreach (XPMemberInfo member in original.ClassInfo.Members.Where(m => m.IsAggregated))
            {
                object value = member.GetValue(original);
                if (member.IsAssociationList)
                {
                    // ToList takes a snapshot of the children before the recursion visits them.
                    foreach (var child in ((IEnumerable)value).OfType<PersistentBase>().ToList())
                    {
                        Collect(child, target, copies, order);
                    }
                }
                else if (value is PersistentBase child)
                {
                    Collect(child, target, copies, order);
                }
            }
        }

        private static void CopyValues(PersistentBase original, PersistentBase copy, Session target, Dictionary<object, PersistentBase> copies)
        {
            // Keys are skipped so each copy keeps its own new key. Association lists are skipped
            // here and rebuilt from the copies in the loop below.
            foreach (XPMemberInfo member in original.ClassInfo.Members.Where(m => m.IsPersistent && !m.IsKey && !m.IsAssociationList))
            {
                object value = member.GetValue(original);
                if (value is PersistentBase referenced)
                {
                    // An object inside the cloned graph is swapped for its copy. Any other object
                    // is kept, and is looked up by key when it lives in another session.
                    value = copies.TryGetValue(referenced, out PersistentBase referencedCopy) ? referencedCopy : InTarget(referenced, target);
                }
                member.SetValue(copy, value);
            }
            foreach (XPMemberInfo member in original.ClassInfo.Members.Where(m => m.IsAggregated && m.IsAssociationList))
            {
                var list = (IList)member.GetValue(copy);
                foreach (var child in ((IEnumerable)member.GetValue(original)).OfType<PersistentBase>().ToList())
                {
                    var childCopy = copies[child];
                    // Each child copy is added once; one already in the list is left in place.
                    if (!list.Contains(childCopy))
                    {
                        list.Add(childCopy);
                    }
                }
            }
        }

        private static object InTarget(PersistentBase referenced, Session target)
        {
            if (referenced.Session == target)
            {
                return referenced;
            }
            // GetObjectByKey loads the object with the same key into the target session and gives
            // null when no such row exists.
            object key = referenced.ClassInfo.KeyProperty.GetValue(referenced);
            return target.GetObjectByKey(referenced.GetType(), key);
        }
    }
}
