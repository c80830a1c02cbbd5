using System;
using System.Collections.Generic;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Ordering helpers the report view models use.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Orders the items so that each comes after the items it depends on (for a library tree
        /// walked through Members: every object after its members), each item once. A cycle throws
        /// when throwOnCycle is set and is otherwise broken where it is met.
        /// </summary>
        public static IEnumerable<T> TSort<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> dependencies, bool throwOnCycle)
        {
            var sorted = new List<T>();
            var visited = new HashSet<T>();
            foreach (var item in source)
            {
                Visit(item, visited, sorted, dependencies, throwOnCycle);
            }
            return sorted;
        }

        private static void Visit<T>(T item, HashSet<T> visited, List<T> sorted, Func<T, IEnumerable<T>> dependencies, bool throwOnCycle)
        {
            if (!visited.Contains(item))
            {
                visited.Add(item);
                foreach (var dependency in dependencies(item))
                {
                    Visit(dependency, visited, sorted, dependencies, throwOnCycle);
                }
                sorted.Add(item);
            }
            else if (throwOnCycle && !sorted.Contains(item))
            {
                throw new ArgumentException("Cyclic dependency found.");
            }
        }
    }
}
