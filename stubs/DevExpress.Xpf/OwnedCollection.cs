// Plain stand-in for DevExpress's WPF control suite, written for this project: the collection behind
// the controls' column, band, series and menu lists, which tells its owner when an item comes or goes
// so the owner can make it a logical child (data context and resources then flow to it).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Xpf
{
    internal class OwnedCollection<T> : ObservableCollection<T>
    {
        private readonly Action<T> added;
        private readonly Action<T> removed;

        public OwnedCollection(Action<T> added, Action<T> removed)
        {
            this.added = added;
            this.removed = removed;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added(item);
        }

        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            base.SetItem(index, item);
            removed(old);
            added(item);
        }

        protected override void RemoveItem(int index)
        {
            T old = this[index];
            base.RemoveItem(index);
            removed(old);
        }

        protected override void ClearItems()
        {
            var old = new T[Count];
            CopyTo(old, 0);
            base.ClearItems();
            foreach (T item in old)
                removed(item);
        }
    }
}
