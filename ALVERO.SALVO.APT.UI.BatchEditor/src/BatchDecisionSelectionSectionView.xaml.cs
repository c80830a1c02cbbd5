/*
 * Code-behind for a user control that finds tree items from a context menu's position and runs
 * in-place text editing. When the DataContext is set, a text box losing focus hides itself and
 * shows the label beside it, and Enter or Escape moves focus away to end the edit.
 */
using ALVERO.SALVO.APT.UI.Core;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
	public partial class BatchDecisionSelectionSectionView: UserControl
	{
		public BatchDecisionSelectionSectionView()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Maps the menu's top-left corner into tree coordinates, hit-tests there, then climbs
		/// visual parents to the enclosing item. Returns null if no item is found.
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

			// Expects the box to sit in a Grid whose first child is the label it covers.
			var textBlock = ((TextBox)sender).Parent as Grid;
			(textBlock.Children[0] as TextBlock).Visibility = Visibility.Visible;
			((TextBox)sender).Visibility = Visibility.Hidden;
		}
		private void TextBox_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if(e.Key == Key.Enter || e.Key == Key.Escape)
			{
				var parent = ((TextBox)sender).Parent as FrameworkElement;

				// Climbs logical parents to the nearest focusable element and makes it the focused
				// element in the box's focus scope. If no such parent exists, null is passed.
				while(parent != null && !parent.Focusable)
					parent = parent.Parent as FrameworkElement;

				FocusManager.SetFocusedElement(FocusManager.GetFocusScope((TextBox)sender), parent);
			}
		}
	}
}
