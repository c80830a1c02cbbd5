using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Hands out a module's licence lease before a calculation or a save: only for a module that this
    /// machine's licence holds (not revoked, in date, confirmed online where it asks for that).
    /// </summary>
    public static class DBConcurrencyManager
    {
        public static bool GetLease(ModulesEnum module, bool showMessage = false)
        {
            bool granted = ALVERO.SALVO.Licensing.MachineLicenseProvider.GetModuleLicense(module) != null;
            if (!granted && showMessage)
                System.Windows.MessageBox.Show("No licence for " + module + " on this machine.");
            return granted;
        }
    }
}
