using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.Core.Utilities
{
    /// <summary>
    /// This class implements extensions to the TreeViewItems
    /// </summary>
    public static class TreeViewItemExtensions
    {
        /// <summary>
        /// Determines the depth of a tree view item, by walking back up the visual tree to the coresponding tree view.
        /// </summary>
        /// <param name="item">The tree view item</param>
        /// <returns>0 if the item has no parent, otherwise the depth.</returns>
        public static int GetDepth(this TreeViewItem item)
        {
            int result = 0;
            // A top-level item has depth 0 and its child has depth 1. The loop body returns on its
            // first pass, so it acts as an if, and the depth comes from recursion through the
            // parents.
            for (TreeViewItem current = item; current != null && current.GetParent() != null; current = current.GetParent())
            {
                var parent = current.GetParent();
                if (parent != null)
                {
                    return parent.GetDepth() + 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the parent of the tree view item, by walking back up the visual tree to the coresponding tree view.
        /// </summary>
        /// <param name="item">The tree view item</param>
        /// <returns>null if the item has no parent, otherwise it's parent.</returns>
        public static TreeViewItem GetParent(this TreeViewItem item)
        {
            // The walk passes through template and panel elements until it reaches a TreeViewItem
            // or the TreeView. Reaching the TreeView yields null. The item must sit inside a
            // TreeView, otherwise the walk reaches null and VisualTreeHelper.GetParent throws.
            DependencyObject obj = VisualTreeHelper.GetParent(item);

            while (!(obj is TreeViewItem || obj is TreeView)) obj = VisualTreeHelper.GetParent(obj);

            if (obj is TreeViewItem)
                return obj as TreeViewItem;
            else
                return null;
        }
    }
}
