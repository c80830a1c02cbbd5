namespace ALVERO.SALVO.APT.DBase.Properties
{
    /// <summary>
    /// The database settings: DatabaseFile is the SQLite database file the program opens at its
    /// start (a relative path is taken from the program's folder).
    /// </summary>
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

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Library.db")]
        public string DatabaseFile
        {
            get
            {
                return ((string)(this["DatabaseFile"]));
            }
            set
            {
                this["DatabaseFile"] = value;
            }
        }
    }
}
