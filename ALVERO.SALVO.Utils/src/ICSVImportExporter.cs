/*
 * Declares a contract for loading from and saving to a named CSV file, with outcomes reported
 * through a bool, a message and row counters passed by ref.
 */
namespace ALVERO.SALVO.Utils
{
    public interface ICSVImportExporter
    {
        bool ImportFromCSV(string fileName, ref string msg, ref int rowCount, ref int unmatchedRowCount,  ref int missingRowCount, bool ValidateHeader = true);
        bool ExportToCSV(string fileName, ref string msg, ref int rowCount, bool exceptionFail = false);
    }
}
