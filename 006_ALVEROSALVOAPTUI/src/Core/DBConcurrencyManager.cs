using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Stand-in for the concurrent-licence lease manager, which hands out a module's concurrent
    /// licence lease before a calculation or a save. No licence server is here, so every request
    /// is refused.
    /// </summary>
    public static class DBConcurrencyManager
    {
        /// <summary>
        /// Always refuses the lease.
        /// </summary>
        public static bool GetLease(ModulesEnum module, bool showMessage = false)
        {
            return false;
        }
    }
}
