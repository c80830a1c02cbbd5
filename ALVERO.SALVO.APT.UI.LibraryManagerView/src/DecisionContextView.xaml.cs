using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
	/// <summary>
	/// Interaction logic for DecisionContextView.xaml
	/// </summary>
	public partial class DecisionContextView : UserControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public DecisionContextView()
		{
			// Only loads the XAML; the view has no other code.
			InitializeComponent();
		}

	}
}
