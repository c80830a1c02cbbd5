namespace ALVERO.SALVO.Lifespan.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double FallingPerformancePatternLossInf {
            get {
                return ((double)(this["FallingPerformancePatternLossInf"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double FallingPerformancePatternLossMax {
            get {
                return ((double)(this["FallingPerformancePatternLossMax"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double FallingPerformancePatternTimeInf {
            get {
                return ((double)(this["FallingPerformancePatternTimeInf"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1E+37")]
        public double FallingPerformancePatternTimeMax {
            get {
                return ((double)(this["FallingPerformancePatternTimeMax"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double FallingPerformanceValueInf {
            get {
                return ((double)(this["FallingPerformanceValueInf"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1E+37")]
        public double FallingPerformanceValueSup {
            get {
                return ((double)(this["FallingPerformanceValueSup"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public short LumpyMaxPeriodsMin {
            get {
                return ((short)(this["LumpyMaxPeriodsMin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public short LumpyMaxPeriodsMax {
            get {
                return ((short)(this["LumpyMaxPeriodsMax"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double FallingPerformanceBitingPointPeriodInf {
            get {
                return ((double)(this["FallingPerformanceBitingPointPeriodInf"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1E+07")]
        public double FallingPerformanceBitingPointPeriodMax {
            get {
                return ((double)(this["FallingPerformanceBitingPointPeriodMax"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double FallingPerformanceBitingPointPercentLostInf {
            get {
                return ((double)(this["FallingPerformanceBitingPointPercentLostInf"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double FallingPerformanceBitingPointPercentLostMax {
            get {
                return ((double)(this["FallingPerformanceBitingPointPercentLostMax"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public uint NumberOfIntervalsToCalculate {
            get {
                return ((uint)(this["NumberOfIntervalsToCalculate"]));
            }
            set {
                this["NumberOfIntervalsToCalculate"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Performance Loss")]
        public string FallingPerformancePatternLossTitle {
            get {
                return ((string)(this["FallingPerformancePatternLossTitle"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("21")]
        public uint NumberOfIntervalsToPlot {
            get {
                return ((uint)(this["NumberOfIntervalsToPlot"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1E+37")]
        public double FallingPerformancePatternPreCyclicTimeInf {
            get {
                return ((double)(this["FallingPerformancePatternPreCyclicTimeInf"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1E+37")]
        public double FallingPerformanceBitingPointPreCyclicPeriodInf {
            get {
                return ((double)(this["FallingPerformanceBitingPointPreCyclicPeriodInf"]));
            }
        }
    }
}
