namespace LANTENO.Utils.Identity.Properties
{


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.6.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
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
        /// Registry key (under HKEY_CURRENT_USER) that holds the licence values.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Software\\ALVERO\\SALVO")]
        public string LicenseKey
        {
            get
            {
                return ((string)(this["LicenseKey"]));
            }
        }

        /// <summary>
        /// Value name of this machine's licence (MachineLicenseContainer).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MachineLicense")]
        public string LicenseKeyValueName
        {
            get
            {
                return ((string)(this["LicenseKeyValueName"]));
            }
        }

        /// <summary>
        /// Value name of the limited issuing grant (LimitedGrantLicenseContainer).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LimitedGrant")]
        public string LicenseKeyLValueName
        {
            get
            {
                return ((string)(this["LicenseKeyLValueName"]));
            }
        }
    }
}
