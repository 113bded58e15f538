namespace Drarotro.ATRequest100.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://servicos.portaldasfinancas.gov.pt/faturas/")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Drarotro_ATRequest100_autoridadeTributaria_Invoice_faturas {
            get {
                return ((string)(this["Drarotro_ATRequest100_autoridadeTributaria_Invoice_faturas"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://servicos.portaldasfinancas.gov.pt:401/sgdtws/documentosTransporte/")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Drarotro_ATRequest100_autoridadeTributaria_Despatch_documentoTransporte {
            get {
                return ((string)(this["Drarotro_ATRequest100_autoridadeTributaria_Despatch_documentoTransporte"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://servicos.portaldasfinancas.gov.pt:700/fews/faturas")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string InvoiceTestWebServiceURL {
            get {
                return ((string)(this["InvoiceTestWebServiceURL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://servicos.portaldasfinancas.gov.pt:701/sgdtws/documentosTransporte")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string DespatchTestWebServiceURL {
            get {
                return ((string)(this["DespatchTestWebServiceURL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ChavePublicaAT.cer")]
        public string EncryptionCertificateFile {
            get {
                return ((string)(this["EncryptionCertificateFile"]));
            }
        }
    }
}
