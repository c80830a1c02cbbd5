namespace ALVERO.SALVO.APT.UI.Core.Properties
{
    /// <summary>
    /// The settings of the UI core: the name prefixes of the licence and key files the licence
    /// manager writes.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Start of the name of a saved licence file; the licence name follows after a space.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("License")]
        public string LicenseFileNamePrefix
        {
            get
            {
                return ((string)(this["LicenseFileNamePrefix"]));
            }
        }

        /// <summary>
        /// Start of the name of a saved key file; the licence name follows after a space.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Keys")]
        public string KeyFileNamePrefix
        {
            get
            {
                return ((string)(this["KeyFileNamePrefix"]));
            }
        }
    }
}
