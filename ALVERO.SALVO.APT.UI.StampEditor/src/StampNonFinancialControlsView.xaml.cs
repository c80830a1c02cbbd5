/*
 * Tears down nfList, nfGrid, resList and resGrid once the view's
 * StampNonFinancialControlsViewModel reports isDisposed. Item sources are left set and logical
 * children untouched. Each element is only taken out of the visual tree, and then its field is
 * nulled.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
	using ALVERO.SALVO.APT.UI.Core;

	/// <summary>
	/// Interaction logic for StampNonFinancialControlsView.xaml
	/// </summary>
	public partial class StampNonFinancialControlsView : UserControl
	{
		public StampNonFinancialControlsView()
		{
			this.InitializeComponent();
		}

		void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
			if (DataContext != null && DataContext is StampNonFinancialControlsViewModel && ((StampNonFinancialControlsViewModel)DataContext).isDisposed)
			{
				// The null checks let a repeated Unloaded skip elements that were already
				// released.
				if (nfList != null)
				{
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)nfList);
					nfList = null;
				}
				if (nfGrid != null)
				{
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)nfGrid);
					nfGrid = null;
				}
				if (resList != null)
				{
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)resList);
					resList = null;
				}
				if (resGrid != null)
				{
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)resGrid);
					resGrid = null;
				}
			}
		}
	}
}
