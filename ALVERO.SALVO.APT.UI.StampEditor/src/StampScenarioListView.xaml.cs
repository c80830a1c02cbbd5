/*
 * Code-behind that tears down a scenario list view's tree view and list when the view unloads
 * after its view model is disposed.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;


namespace ALVERO.SALVO.APT.UI.StampEditor
{
	public partial class StampScenarioListView : UserControl
	{
		public StampScenarioListView()
		{
			this.InitializeComponent();
		}

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Teardown happens only when the view model reports isDisposed; an unload while it is
            // still live leaves the controls intact so the view can be shown again.
            if (this.DataContext is StampScenarioListViewModel && ((StampScenarioListViewModel)DataContext).isDisposed)
            {
                //treeview
                if (accordionTreeView != null)
                {
                    // The selection is cleared before the source is detached, so the tree view is
                    // not left pointing at an item of the old source.
                    accordionTreeView.SelectedObject = null;
                    accordionTreeView.ItemsSource = null; //trying to free memory
                    accordionTreeView.RemoveFromVisualTree();
                    // Nulling the field makes a later Unloaded skip this block, because each
                    // control is torn down only once.
                    accordionTreeView = null;
                }
                if (scenList != null)
                {
                    scenList.Clear();
                    scenList.ItemsSource = null; //trying to free memory
                    scenList.RemoveFromVisualTree();
                    scenList = null;
                }
            }
        }
    }
}
