/*
 * Tears down the view's library control and assets grid once its StampAssetsViewModel reports
 * isDisposed, so the unloaded view no longer holds the view model's item collections or the two
 * named elements.
 */
using System.Windows;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using System.Windows.Controls;
using DevExpress.Xpf.Core;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
	using ALVERO.SALVO.APT.UI.Core;

	/// <summary>
	/// Interaction logic for StampAssetsView.xaml
	/// </summary>
	public partial class StampAssetsView : UserControl
	{
		public StampAssetsView()
		{
			this.InitializeComponent();
		}

		void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
			// Unloaded can occur without disposal, and this check keeps the controls intact for a
			// view that is loaded again.
			if (DataContext != null && DataContext is StampAssetsViewModel && ((StampAssetsViewModel)DataContext).isDisposed)
			{
				if (libControl != null)
				{
					libControl.ItemsSource = null;
					this.RemoveLogicalChild(libControl);
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)libControl);
					libControl = null;
				}
				if (assetsGrid != null)
				{
					assetsGrid.ItemsSource = null;
					this.RemoveLogicalChild(assetsGrid);
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)assetsGrid);
					assetsGrid = null;
				}
			}
		}
	}
}
