/*
 * Code-behind for a playlist user control that locates tree items under a context menu or element
 * and handles in-place edits. A text box hides itself and shows its label when focus leaves,
 * unless there is no DataContext. Enter or Escape hands focus to a focusable ancestor.
 */
using ALVERO.SALVO.APT.UI.Core;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
	public partial class BatchPlaylistView: UserControl
	{
		public BatchPlaylistView()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Hit-tests the tree at the context menu's origin, then walks visual parents up to a
		/// TreeViewItem, or null.
		/// </summary>
		private TreeViewItem GetTreeViewItemFromContextMenu(FrameworkElement sender, TreeView treeView)
		{
			var point = (sender.Parent as ContextMenu).TranslatePoint(new Point(), treeView);
			var hit = treeView.InputHitTest(point) as DependencyObject;

			while(hit != null && !(hit is TreeViewItem))
				hit = VisualTreeHelper.GetParent(hit);

			return hit as TreeViewItem;
		}
		private TreeViewItem GetTreeViewItemFromDependencyObject(DependencyObject obj, TreeView treeView)
		{
			while(obj != null && !(obj is TreeViewItem))
				obj = VisualTreeHelper.GetParent(obj);

			return obj as TreeViewItem;
		}

		private void TextBox_LostFocus(object sender, System.Windows.RoutedEventArgs e)
		{
			if(this.DataContext == null)
				return;

			// Assumes a Grid parent whose first child is the TextBlock shown while not editing.
			var textBlock = ((TextBox)sender).Parent as Grid;
			(textBlock.Children[0] as TextBlock).Visibility = Visibility.Visible;
			((TextBox)sender).Visibility = Visibility.Hidden;
		}
		private void TextBox_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if(e.Key == Key.Enter || e.Key == Key.Escape)
			{
				var parent = ((TextBox)sender).Parent as FrameworkElement;

				// Uses logical parents only. If none is focusable, the focused element in the
				// scope is set to null.
				while(parent != null && !parent.Focusable)
					parent = parent.Parent as FrameworkElement;

				FocusManager.SetFocusedElement(FocusManager.GetFocusScope((TextBox)sender), parent);
			}
		}
	}
}
