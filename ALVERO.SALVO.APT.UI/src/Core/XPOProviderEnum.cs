namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Database providers supported through XPO.
    /// </summary>
    public enum XPOProviderEnum : int
    {
        /// <summary>
        /// The numeric values are fixed and may be stored, so keep existing numbers unchanged.
        /// </summary>
        SQLite = 0,
        MSSqlServer = 1,
    }
}
