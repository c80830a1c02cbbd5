/*
 * Keeps items unique by filtering in InsertItem and SetItem, the hooks that Add, Insert and the
 * indexer pass through. Equality is the default one used by Contains and IndexOf, and a duplicate
 * is dropped silently with no event.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// An observable collection that holds each item once: adding an item already present does
    /// nothing.
    /// </summary>
    [System.Serializable]
    public class ObservableUniqueCollection<T> : ObservableCollection<T>
    {
        public ObservableUniqueCollection()
        {
        }

        /// <summary>
        /// Items go through Add, so later duplicates in the source are dropped and the first
        /// occurrence keeps its place.
        /// </summary>
        public ObservableUniqueCollection(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            if (!Contains(item))
            {
                base.InsertItem(index, item);
            }
        }

        protected override void SetItem(int index, T item)
        {
            int existing = IndexOf(item);
            // Writing an item back to its own index is allowed; writing an item that is held at
            // another index is ignored, and the slot keeps its old item.
            if (existing < 0 || existing == index)
            {
                base.SetItem(index, item);
            }
        }
    }
}
