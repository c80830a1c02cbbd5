using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Asks where to save a file and passes the chosen path to the wrapped Command, as
    /// OpenFileDialogCommand does for a file to read.
    /// </summary>
    public class SaveFileDialogCommand : OpenFileDialogCommand
    {
        /// <summary>
        /// Blocks until the dialog closes; a cancel leaves Command unexecuted.
        /// </summary>
        public override void Execute(object parameter)
        {
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();

            if (!string.IsNullOrWhiteSpace(Title))
            {
                saveFileDialog.Title = Title;
            }
            if (!string.IsNullOrWhiteSpace(Filter))
            {
                saveFileDialog.Filter = Filter;
            }
            if (!string.IsNullOrWhiteSpace(DefaultExt))
            {
                saveFileDialog.DefaultExt = DefaultExt;
            }
            if (!string.IsNullOrWhiteSpace(InitialDirectory))
            {
                saveFileDialog.InitialDirectory = InitialDirectory;
            }

            if (saveFileDialog.ShowDialog() == true)
            {
                Command.Execute(saveFileDialog.FileName);
            }
        }
    }
}
