/*
 * Caches one shared enterprise-defaults object built from the XPO default session. The getter
 * rebuilds it when it is absent or its unit of work is disconnected, and RefreshDefaults rebuilds
 * it unconditionally.
 */
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.InventoryOptimiser
{
    public class InventoryOptimiserDefaultManager
    {
        #region attributes

        /// <summary>
        /// Static, so every caller shares this instance until it is rebuilt.
        /// </summary>
        private static InventoryOptimiserEnterpriseDefaults enterpriseDefaults;

        #endregion
        #region Default Functionality

        public static InventoryOptimiserEnterpriseDefaults EnterpriseDefaults
        {
            get
            {
                // check if the current defaults are null or broken (i.e. if the session has been disconnected for some reason)
                if (enterpriseDefaults == null || !enterpriseDefaults.Uow.IsConnected)
                {
                    // Uses whatever XpoDefault.Session holds at this moment.
                    enterpriseDefaults = new InventoryOptimiserEnterpriseDefaults(DevExpress.Xpo.XpoDefault.Session);
                }
                return enterpriseDefaults;
            }
        }

        public static void RefreshDefaults()
        {
            // Replaces the cached instance even when it is still connected.
            enterpriseDefaults = new InventoryOptimiserEnterpriseDefaults(DevExpress.Xpo.XpoDefault.Session);
        }

        #endregion

    }
}
