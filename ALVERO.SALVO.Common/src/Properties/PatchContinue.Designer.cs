namespace ALVERO.SALVO.Common.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.6.0.0")]
    public sealed partial class PatchContinue : global::System.Configuration.ApplicationSettingsBase {
        
        private static PatchContinue defaultInstance = ((PatchContinue)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PatchContinue())));
        
        public static PatchContinue Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Patch & Continue")]
        public string Title {
            get {
                return ((string)(this["Title"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Number of Linked Failures ")]
        public string InitialReplacementNumberPerOccasionTitle {
            get {
                return ((string)(this["InitialReplacementNumberPerOccasionTitle"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double InitialReplacementNumberPerOccasionMin {
            get {
                return ((double)(this["InitialReplacementNumberPerOccasionMin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double InitialReplacementNumberPerOccasionMax {
            get {
                return ((double)(this["InitialReplacementNumberPerOccasionMax"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Linked Failures Time")]
        public string InitialReplacementPeriodTitle {
            get {
                return ((string)(this["InitialReplacementPeriodTitle"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double InitialReplacementPeriodMin {
            get {
                return ((double)(this["InitialReplacementPeriodMin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double InitialReplacementPeriodMax {
            get {
                return ((double)(this["InitialReplacementPeriodMax"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double FailureRateMin {
            get {
                return ((double)(this["FailureRateMin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double FailureRateMax {
            get {
                return ((double)(this["FailureRateMax"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Failure Rate")]
        public string FailureRateTitle {
            get {
                return ((string)(this["FailureRateTitle"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-100")]
        public double FailureRateTimeMin {
            get {
                return ((double)(this["FailureRateTimeMin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double FailureRateTimeMax {
            get {
                return ((double)(this["FailureRateTimeMax"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Failures in Specific Time Period")]
        public string TimePeriodFailuresTitle {
            get {
                return ((string)(this["TimePeriodFailuresTitle"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double TimePeriodFailuresMin {
            get {
                return ((double)(this["TimePeriodFailuresMin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double TimePeriodFailuresMax {
            get {
                return ((double)(this["TimePeriodFailuresMax"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-100")]
        public double TimePeriodFailuresTimeMin {
            get {
                return ((double)(this["TimePeriodFailuresTimeMin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Infinity")]
        public double TimePeriodFailuresTimeMax {
            get {
                return ((double)(this["TimePeriodFailuresTimeMax"]));
            }
        }
    }
}
