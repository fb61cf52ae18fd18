namespace CustomControls.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://panel.candoosms.com/services/index.php")]
        public string CustomControls_SendWebRALBETO_BoxService {
            get {
                return ((string)(this["CustomControls_SendWebRALBETO_BoxService"]));
            }
        }
                
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://ralbeto.magfa.com/services/urn:SOAPRalbetoQueue")]
        public string CustomControls_RalbetoServerMagfa_SoapRalbetoQueuableImplementationService {
            get {
                return ((string)(this["CustomControls_RalbetoServerMagfa_SoapRalbetoQueuableImplementationService"]));
            }
        }
                
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://messagingws.negins.com/SendRALBETO.asmx")]
        public string CustomControls_com_negins_messagingws_SendRALBETO {
            get {
                return ((string)(this["CustomControls_com_negins_messagingws_SendRALBETO"]));
            }
        }
    }
}
