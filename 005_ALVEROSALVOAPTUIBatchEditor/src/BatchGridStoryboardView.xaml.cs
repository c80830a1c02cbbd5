using ALVERO.SALVO.APT.UI;
using ALVERO.SALVO.APT.UI.Core;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
	public partial class BatchGridStoryboardView: UserControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML layout; all visual content and bindings come from
		/// there.
		/// </summary>
		public BatchGridStoryboardView()
		{
			this.InitializeComponent();
		}
	}
}
