/*
 * Dismantles the stamp editor's named controls when the view unloads after its
 * StampEditorViewModel is disposed. Each element is detached from its item source, from this
 * control's logical children and from the visual tree, and its field is nulled. Clearing
 * DataContext last releases the view model.
 */
#region USING

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using DevExpress.Xpf.Core;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using Xceed.Wpf.Toolkit;

#endregion

namespace ALVERO.SALVO.APT.UI.StampEditor
{
	/// <summary>
	/// Interaction logic for StampEditorView.xaml
	/// </summary>
	public partial class StampEditorView : UserControl
	{
		public StampEditorView()
		{
			this.InitializeComponent();
		}

		void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
			// Any other DataContext type, or a view model not yet disposed, leaves everything in
			// place. Because DataContext is nulled at the end, a second Unloaded fails this test
			// and does nothing.
			if (DataContext != null && DataContext is StampEditorViewModel && ((StampEditorViewModel)DataContext).isDisposed)
			{
				if (calcPlanControl != null)
				{
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)calcPlanControl);
					calcPlanControl = null;
				}
				if (assemblePlanControl != null)
				{
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)assemblePlanControl);
					assemblePlanControl = null;
				}
				if (libraryControl != null)
				{
					// Nulling ItemsSource drops the library control's reference to the bound
					// collection.
					libraryControl.ItemsSource = null;
					this.RemoveLogicalChild(libraryControl);
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)libraryControl);
					libraryControl = null;
				}
				if (saveAsWindow != null)
				{
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)saveAsWindow);
					saveAsWindow = null;
				}
				if (errorsList != null)
				{
					errorsList.ItemsSource = null;
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)errorsList);
					errorsList = null;
				}
				if (mainContent != null)
				{
					this.RemoveLogicalChild(mainContent);
					// The hosted content is removed from the visual tree before Content is
					// cleared, because after that mainContent no longer references it.
					if (mainContent.Content != null && mainContent.Content is FrameworkElement)
					{
						FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)mainContent.Content);
					}
					mainContent.Content = null;
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)mainContent);
					mainContent = null;
				}
				if (mainScroll != null)
				{
					this.RemoveLogicalChild(mainScroll);
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)mainScroll);
					mainScroll = null;
				}
				if (accord != null)
				{
					// The selection is cleared before ItemsSource, so the accordion keeps no
					// selected item from the view model's collection.
					accord.SelectedItem = null;
					accord.ItemsSource = null;
					this.RemoveLogicalChild(accord);
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)accord);
					accord = null;
				}
				if (topGrid != null)
				{
					this.RemoveLogicalChild(topGrid);
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)topGrid);
					topGrid = null;
				}
				DataContext = null;
			}
		}
	}
}
