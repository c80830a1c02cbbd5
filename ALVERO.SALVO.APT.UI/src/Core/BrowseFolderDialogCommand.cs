/*
 * Command reference that, when executed, shows a Windows Forms folder browser and passes the
 * chosen folder path on to its wrapped Command. Title and InitialDirectory are dependency
 * properties, so they can be bound in XAML and are read fresh on each Execute. Title becomes the
 * dialog's description text and InitialDirectory its starting selection.
 */
using System.ComponentModel;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class BrowseFolderDialogCommand : CommandReference
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty
            .Register("Title", typeof(string), typeof(BrowseFolderDialogCommand),
                new FrameworkPropertyMetadata(""));

        public static readonly DependencyProperty DefaultExtProperty = DependencyProperty
            .Register("DefaultExt", typeof(string), typeof(BrowseFolderDialogCommand),
                new FrameworkPropertyMetadata(""));

        public static readonly DependencyProperty FilterProperty = DependencyProperty
            .Register("Filter", typeof(string), typeof(BrowseFolderDialogCommand),
                new FrameworkPropertyMetadata(""));

        /// <summary>
        /// Defaults to null rather than an empty string; Execute treats null, empty and whitespace
        /// alike and then leaves the dialog's own starting path.
        /// </summary>
        public static readonly DependencyProperty InitialDirectoryProperty = DependencyProperty
            .Register("InitialDirectory", typeof(string), typeof(BrowseFolderDialogCommand),
                new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty MultiselectProperty = DependencyProperty
            .Register("Multiselect", typeof(bool), typeof(BrowseFolderDialogCommand),
                new FrameworkPropertyMetadata(false));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string DefaultExt
        {
            get { return (string)GetValue(DefaultExtProperty); }
            set { SetValue(DefaultExtProperty, value); }
        }

        public string Filter
        {
            get { return (string)GetValue(FilterProperty); }
            set { SetValue(FilterProperty, value); }
        }

        public string InitialDirectory
        {
            get { return (string)GetValue(InitialDirectoryProperty); }
            set { SetValue(InitialDirectoryProperty, value); }
        }

        public bool Multiselect
        {
            get { return (bool)GetValue(MultiselectProperty); }
            set { SetValue(MultiselectProperty, value); }
        }

        /// <summary>
        /// The parameter is ignored; the value passed on is the selected path string, and only
        /// after the user confirms with OK, so cancelling runs nothing.
        /// </summary>
        public override void Execute(object parameter)
        {
            System.Windows.Forms.FolderBrowserDialog openFileDialog = new System.Windows.Forms.FolderBrowserDialog();

            // A new dialog is created for each call, so no previous selection carries over beyond
            // what InitialDirectory supplies.
            if (!string.IsNullOrWhiteSpace(InitialDirectory))
            {
                openFileDialog.SelectedPath = InitialDirectory;
            }

            if (!string.IsNullOrWhiteSpace(Title))
            {
                openFileDialog.Description = Title;
            }

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Command comes from CommandReference; its Execute receives the full path of the
                // chosen folder.
                Command.Execute(openFileDialog.SelectedPath);
            }
        }
    }
}
