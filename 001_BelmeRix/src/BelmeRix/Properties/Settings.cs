/*
 * Exposes read-only application-scoped settings through one shared instance: several web service
 * addresses and a backup flag. Each property reads its value from the settings store by a string
 * key. The config file decides the value, and the attribute default applies only when the file has
 * no entry. There are no setters, so code cannot change these values at runtime.
 */
namespace BelmeRix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized returns a thread-safe wrapper, and the static initializer creates it once
        /// for the process.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Every caller shares this single synchronized instance.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Address for the GARLADOR web service reference; the config file can override this default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.webservices.example/GARLADORWebService.asmx")]
        public string BelmeRix_GARLADORWebRef_GARLADORWebService {
            get {
                // The string key must match the property name exactly; with a mismatched key the
                // indexer throws SettingsPropertyNotFoundException on the first read.
                return ((string)(this["BelmeRix_GARLADORWebRef_GARLADORWebService"]));
            }
        }
        
        /// <summary>
        /// An application-scoped flag whose default is True; unlike the other entries it has no web
        /// service URL marker.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool backup {
            get {
                return ((bool)(this["backup"]));
            }
        }
        
        /// <summary>
        /// A second GARLADOR service address, over https; it is separate from the http entry above.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.webservices.example/GARLADORWebService.asmx")]
        public string BelmeRix_GARLADORWebServices_GARLADORWebService {
            get {
                return ((string)(this["BelmeRix_GARLADORWebServices_GARLADORWebService"]));
            }
        }
        
        /// <summary>
        /// The address used by the Surescripts web reference. Its default names a service file with
        /// the same name as the GARLADOR entries, but on another host.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://erxapp.example/GARLADORWebService.asmx")]
        public string BelmeRix_SureScriptWebRef_SurescriptsWebService {
            get {
                return ((string)(this["BelmeRix_SureScriptWebRef_SurescriptsWebService"]));
            }
        }
        
        /// <summary>
        /// The address of the client service behind the Cair web reference; its default is split
        /// across two concatenated string literals that form one address.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://cdph-interop-stage.cdph.ca.gov:443/services/client_Service.client_ServiceHtt" +
            "pSoap12Endpoint")]
        public string BelmeRix_CairWebRef_client_Service {
            get {
                return ((string)(this["BelmeRix_CairWebRef_client_Service"]));
            }
        }
        
        /// <summary>
        /// Address of the outbound fax service (ConcordOutboundFax).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8091/FaxWS")]
        public string BelmeRix_ConcordOutboundFax_FaxWS {
            get {
                // Like the other getters, this returns the config file value when one is present,
                // otherwise the default from the attribute above.
                return ((string)(this["BelmeRix_ConcordOutboundFax_FaxWS"]));
            }
        }
        
        /// <summary>
        /// Address of the inbound fax service (ConcordInboundFax).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8091/InboundWS.asmx")]
        public string BelmeRix_ConcordInboundFax_InboundWS {
            get {
                return ((string)(this["BelmeRix_ConcordInboundFax_InboundWS"]));
            }
        }
        
        /// <summary>
        /// Address of the duplex store-administration service (ServiceReference1).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8091/GARLADORService")]
        public string BelmeRix_ServiceReference1_GARLADORService {
            get {
                return ((string)(this["BelmeRix_ServiceReference1_GARLADORService"]));
            }
        }
    }
}
