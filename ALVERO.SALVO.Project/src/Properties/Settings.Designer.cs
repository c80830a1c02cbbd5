namespace ALVERO.SALVO.Project.Properties {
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
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int Horizon {
            get {
                return ((int)(this["Horizon"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://" +
            "www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
            "\r\n  <string>S;Labour costs;0</string>\r\n  <string>R;Materials costs;0</string>\r\n " +
            " <string>D;Downtime Costs;0</string>\r\n  <string>R;Enquiries/Legal/Other;0</strin" +
            "g>\r\n  <string>V;Design &amp;amp; Engineering;0</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection CostCategory {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["CostCategory"]));
            }
            set {
                this["CostCategory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://" +
            "www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
            "\r\n  <string>L1;Inhouse normal;Manhour;15</string>\r\n  <string>L2;Contractor norma" +
            "l;Manhour;25</string>\r\n  <string>L3;Maintenance normal;Manhour;15</string>\r\n  <s" +
            "tring>L4;Maintenance experienced;Manhour;17.5</string>\r\n  <string>L5;Inhouse over" +
            "time;;Manhour;20</string>\r\n  <string>L6;Contractor overtime;Manhour;30</string>\r\n" +
            "</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection CostComponent {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["CostComponent"]));
            }
            set {
                this["CostComponent"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100000")]
        public double MajorImpact {
            get {
                return ((double)(this["MajorImpact"]));
            }
            set {
                this["MajorImpact"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public double MinorImpact {
            get {
                return ((double)(this["MinorImpact"]));
            }
            set {
                this["MinorImpact"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100000")]
        public double MajorCost {
            get {
                return ((double)(this["MajorCost"]));
            }
            set {
                this["MajorCost"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public double MinorCost {
            get {
                return ((double)(this["MinorCost"]));
            }
            set {
                this["MinorCost"] = value;
            }
        }
    }
}
