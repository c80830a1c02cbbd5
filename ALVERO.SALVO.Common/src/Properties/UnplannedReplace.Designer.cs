namespace ALVERO.SALVO.Common.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.6.0.0")]
    public sealed partial class UnplannedReplace : global::System.Configuration.ApplicationSettingsBase {
        
        private static UnplannedReplace defaultInstance = ((UnplannedReplace)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new UnplannedReplace())));
        
        public static UnplannedReplace Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double BurnInPerenctageMin {
            get {
                return ((double)(this["BurnInPerenctageMin"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double BurnInPerenctageSup {
            get {
                return ((double)(this["BurnInPerenctageSup"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double BurnInTimeMin {
            get {
                return ((double)(this["BurnInTimeMin"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double BurnInTimeMax {
            get {
                return ((double)(this["BurnInTimeMax"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double PercentFailBeforeDeteriorationStartSup {
            get {
                return ((double)(this["PercentFailBeforeDeteriorationStartSup"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double RandomFailRatePerPeriodMin {
            get {
                return ((double)(this["RandomFailRatePerPeriodMin"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double RandomFailRatePerPeriodMax {
            get {
                return ((double)(this["RandomFailRatePerPeriodMax"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double AgeRelatedDeteriorationStartPeriodMax {
            get {
                return ((double)(this["AgeRelatedDeteriorationStartPeriodMax"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double AgeRelatedDeteriorationPercentFailMin {
            get {
                return ((double)(this["AgeRelatedDeteriorationPercentFailMin"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double AgeRelatedDeteriorationPercentFailMax {
            get {
                return ((double)(this["AgeRelatedDeteriorationPercentFailMax"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double AgeRelatedDeteriorationByPeriodMax {
            get {
                return ((double)(this["AgeRelatedDeteriorationByPeriodMax"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UnplannedReplaces")]
        public string Title {
            get {
                return ((string)(this["Title"]));
            }
        }
    }
}
