using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Data;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// A view over a list of T whose new rows (a grid's new-item row) are made by the given
    /// factory, since the items (persistent objects) need more than a parameterless constructor.
    /// </summary>
    public class TypedListCollectionView<T> : ListCollectionView, IEditableCollectionView
    {
        private readonly IList source;
        private readonly Func<T> newItem;
        private object added;

        public TypedListCollectionView(IList list, Func<T> newItem)
            : base(list)
        {
            source = list;
            this.newItem = newItem;
        }

        /// <summary>
        /// Adds the item to the list and shows it.
        /// </summary>
        public void Add(T item)
        {
            source.Add(item);
            Refresh();
        }

        bool IEditableCollectionView.CanAddNew => newItem != null;

        object IEditableCollectionView.AddNew()
        {
            added = newItem();
            Add((T)added);
            return added;
        }

        void IEditableCollectionView.CommitNew()
        {
            added = null;
        }

        /// <summary>
        /// A new row given up is taken out of the list again.
        /// </summary>
        void IEditableCollectionView.CancelNew()
        {
            if (added != null)
            {
                source.Remove(added);
                added = null;
                Refresh();
            }
        }

        bool IEditableCollectionView.IsAddingNew => added != null;

        object IEditableCollectionView.CurrentAddItem => added;
    }
}
