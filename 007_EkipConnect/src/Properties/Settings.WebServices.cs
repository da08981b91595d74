namespace EkipConnect.Properties {
    
    
    /// <summary>
    /// Where the sign-in site, the document library (program update and firmware packages) and the
    /// online manual are reached: this machine by default (the web services' stand-in).
    /// </summary>
    internal sealed partial class Settings {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080")]
        public string BaseAddressAuthService {
            get {
                return ((string)(this["BaseAddressAuthService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080")]
        public string BaseAddressLibrary {
            get {
                return ((string)(this["BaseAddressLibrary"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/clever-manual?disableAppBar=true")]
        public string ManualAddress {
            get {
                return ((string)(this["ManualAddress"]));
            }
        }
    }
}
