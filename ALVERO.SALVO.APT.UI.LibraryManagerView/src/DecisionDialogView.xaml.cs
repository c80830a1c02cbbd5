using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
	/// <summary>
	/// Interaction logic for DecisionDialogView.xaml
	/// </summary>
	public partial class DecisionDialogView : UserControl
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public DecisionDialogView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Pass on save button click to the items DataContext.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void saveButton_Click(object sender, RoutedEventArgs e)
		{
			// The binding is explicit, so DecisionReference changes only when Save is clicked. As
			// a UserControl it sets no DialogResult.
			this.decisionReferenceTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
		}
	}
}
