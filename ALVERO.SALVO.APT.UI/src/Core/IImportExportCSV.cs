using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interface for any CSV import and/or export - we pass the Command, the View behind, must implement the code.
    /// </summary>
    public interface IImportExportCSV
    {
        /// <summary>
        /// Lets the view decide whether to show import and export at all.
        /// </summary>
        bool SupportsImportCSV { get; }
        bool SupportsExportCSV { get; }
        /// <summary>
        /// The view behind supplies the code these commands run.
        /// </summary>
        ICommand ImportCSVCommand { get; }
        ICommand ExportCSVCommand { get; }
    }
}
