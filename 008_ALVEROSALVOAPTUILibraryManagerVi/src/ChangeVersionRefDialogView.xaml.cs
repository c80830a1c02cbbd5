using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
	/// <summary>
	/// Interaction logic for ChangeVersionRefDialogView.xaml
	/// </summary>
	public partial class ChangeVersionRefDialogView : Window
	{
		/// <summary>
		/// Constructor for Change VersionReference dialog
		/// </summary>
		public ChangeVersionRefDialogView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Pass on save button click to the items DataContext.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void okButton_Click(object sender, RoutedEventArgs e)
		{
			// The text reaches NewVersionRef only here because the binding is explicit. Pushing
			// it before DialogResult is set means it is written before the dialog closes.
			this.versionReferenceTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
			this.DialogResult = true;
		}

		/// <summary>
		/// clicked cancel button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cancelButton_Click(object sender, RoutedEventArgs e)
		{
			// The text is not pushed, so the source keeps its earlier value.
			DialogResult = false;
		}
	}
}
