using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
	/// <summary>
	/// Interaction logic for ChangeCustomStatusDialogView.xaml
	/// </summary>
	public partial class ChangeCustomStatusDialogView : Window
	{
		/// <summary>
		/// Constructor for Change Custom Status dialog
		/// </summary>
		public ChangeCustomStatusDialogView()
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
			// The binding is explicit, so CreateNew is written to the DataContext only here. It
			// must happen before DialogResult, because setting DialogResult closes the dialog.
			this.createNewRadioBtn.GetBindingExpression(RadioButton.IsCheckedProperty).UpdateSource();
			this.DialogResult = true;
		}

		/// <summary>
		/// clicked cancel button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cancelButton_Click(object sender, RoutedEventArgs e)
		{
			// The explicit binding is never pushed, so cancelling leaves the source value
			// unchanged.
			DialogResult = false;
		}
	}
}
