using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Matching of one sequence against another through a curried predicate
    /// (item => other => match), and adding to lists without duplicates.
    /// </summary>
    public static class LinqUtils
    {
        /// <summary>
        /// Counts one more of key in counts.
        /// </summary>
        public static void MergeCount<T>(this IDictionary<T, int> counts, T key)
        {
            counts.TryGetValue(key, out int count);
            counts[key] = count + 1;
        }

        /// <summary>
        /// The items of source that match at least one item of other.
        /// </summary>
        public static List<T> GetWhereIn<T, TOther>(this IEnumerable<T> source, IEnumerable<TOther> other, Func<T, Func<TOther, bool>> match)
        {
            var others = other?.ToList() ?? new List<TOther>();
            return source.Where(item => others.Any(match(item))).ToList();
        }

        /// <summary>
        /// The items of source that match no item of other.
        /// </summary>
        public static List<T> GetWhereNotIn<T, TOther>(this IEnumerable<T> source, IEnumerable<TOther> other, Func<T, Func<TOther, bool>> match)
        {
            var others = other?.ToList() ?? new List<TOther>();
            return source.Where(item => !others.Any(match(item))).ToList();
        }

        /// <summary>
        /// Adds the item unless the collection already holds it; true when added.
        /// </summary>
        public static bool AddIfNotPresent<T>(this ICollection<T> collection, T item)
        {
            if (collection.Contains(item))
            {
                return false;
            }
            collection.Add(item);
            return true;
        }

        /// <summary>
        /// Adds the entry unless the key is already there; an existing entry keeps its value.
        /// </summary>
        public static bool AddIfNotPresent<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            if (dictionary.ContainsKey(key))
            {
                return false;
            }
            dictionary.Add(key, value);
            return true;
        }

        /// <summary>
        /// Adds the items to the collection.
        /// </summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }

        public static void AddRangeIfNotPresent<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.AddIfNotPresent(item);
            }
        }
    }
}
