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
			// The text reaches NewVersionRef on every edit, so OK is enabled only while OKCanExecute
			// holds; pushing it again before DialogResult is set writes it before the dialog closes.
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
			// The caller takes NewVersionRef only when the dialog is accepted.
			DialogResult = false;
		}
	}
}
