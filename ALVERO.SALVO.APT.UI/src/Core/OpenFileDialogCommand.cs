/*
 * Shows the Win32 open-file dialog, set up from four bindable string properties, and when the user
 * confirms it runs the command held by the CommandReference base with the selected path. The
 * properties are dependency properties, so they can be set or bound in XAML. Execute copies a
 * property into the dialog only when that property is not blank, so blank values leave the
 * dialog's own defaults in place.
 */
using System.Windows;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Shows a file picker and passes the chosen path to the wrapped Command.
    /// </summary>
    public class OpenFileDialogCommand : CommandReference
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty
            .Register("Title", typeof(string), typeof(OpenFileDialogCommand), new FrameworkPropertyMetadata(""));

        public static readonly DependencyProperty DefaultExtProperty = DependencyProperty
            .Register("DefaultExt", typeof(string), typeof(OpenFileDialogCommand), new FrameworkPropertyMetadata(""));

        public static readonly DependencyProperty FilterProperty = DependencyProperty
            .Register("Filter", typeof(string), typeof(OpenFileDialogCommand), new FrameworkPropertyMetadata(""));

        /// <summary>
        /// Defaults to null while the other three default to an empty string; Execute treats both
        /// the same, because IsNullOrWhiteSpace skips either one.
        /// </summary>
        public static readonly DependencyProperty InitialDirectoryProperty = DependencyProperty
            .Register("InitialDirectory", typeof(string), typeof(OpenFileDialogCommand), new FrameworkPropertyMetadata(null));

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

        /// <summary>
        /// Blocks until the dialog closes; a cancel leaves Command unexecuted. The command
        /// parameter is the chosen file's full path.
        /// </summary>
        public override void Execute(object parameter)
        {
            // A new dialog is made on every call, so no earlier selection or folder carries over
            // unless InitialDirectory sets one.
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();

            if (!string.IsNullOrWhiteSpace(Title))
            {
                openFileDialog.Title = Title;
            }
            if (!string.IsNullOrWhiteSpace(Filter))
            {
                openFileDialog.Filter = Filter;
            }
            if (!string.IsNullOrWhiteSpace(DefaultExt))
            {
                openFileDialog.DefaultExt = DefaultExt;
            }
            if (!string.IsNullOrWhiteSpace(InitialDirectory))
            {
                openFileDialog.InitialDirectory = InitialDirectory;
            }

            // ShowDialog returns bool?, and comparing it with true counts both false and null as a
            // cancel.
            if (openFileDialog.ShowDialog() == true)
            {
                // The full path of the selected file becomes the parameter of the wrapped
                // command's Execute.
                Command.Execute(openFileDialog.FileName);
            }
        }
    }
}
