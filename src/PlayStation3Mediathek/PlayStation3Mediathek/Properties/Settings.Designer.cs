namespace ps3Mediathek.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.zdf.de/ZDFmediathek/inhalt?inPopup=true")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ZDFStart {
            get {
                return ((string)(this["ZDFStart"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/html/body/div[@id=\'wrapper\']/div[@id=\'stage\']/div[@id=\'main\']/div[@id=\'inner-con" +
            "tainer\']/div[@id=\'row-top\']/ul[2]/li")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ZDFSendungenXPath {
            get {
                return ((string)(this["ZDFSendungenXPath"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/html/body/div[@id=\'wrapper\']/div[@id=\'stage\']/div[@id=\'main\']/div[@id=\'inner-con" +
            "tainer\']/div[@id=\'row-top\']/ul[3]/li")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ZDFThemenXPath {
            get {
                return ((string)(this["ZDFThemenXPath"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/html/body/div[@id=\'wrapper\']/div[@id=\'stage\']/div[@id=\'main\']/div[@id=\'inner-con" +
            "tainer\']/div[@id=\'row-top\']/ul[4]/li")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ZDFNachrichtenXPath {
            get {
                return ((string)(this["ZDFNachrichtenXPath"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".*http://www.zdf.de/ZDFmediathek/content/.*view=rss.*")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ZDFStartLinks {
            get {
                return ((string)(this["ZDFStartLinks"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".*http://wstreaming.zdf.de/zdf/veryhigh/.*.asx.*")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ZDFasxLinks {
            get {
                return ((string)(this["ZDFasxLinks"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.zdf.de")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ZDFRoot {
            get {
                return ((string)(this["ZDFRoot"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("videostream.{0}={1},{2}")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ps3MediaServerFormat {
            get {
                return ((string)(this["ps3MediaServerFormat"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("## ZDF.Mediathek")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string webconfstart {
            get {
                return ((string)(this["webconfstart"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("## /ZDF.Mediathek")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string webconfstop {
            get {
                return ((string)(this["webconfstop"]));
            }
        }
    }
}
