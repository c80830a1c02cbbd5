/*
 * Releases the availDec list when the view unloads after its StampHeaderViewModel is disposed: its
 * item source is cleared, it is removed from the visual tree, and the field is nulled.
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
	/// Interaction logic for StampHeaderView.xaml
	/// </summary>
	public partial class StampHeaderView : UserControl
	{
		public StampHeaderView()
		{
			this.InitializeComponent();
		}

		void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
			// A view unloaded before disposal keeps availDec.
			if (DataContext != null && DataContext is StampHeaderViewModel && ((StampHeaderViewModel)DataContext).isDisposed)
			{
				if (availDec != null)
				{
					availDec.ItemsSource = null;
					FrameworkElementExtensions.RemoveFromVisualTree((FrameworkElement)availDec);
					availDec = null;
				}
			}
		}
	}
}
