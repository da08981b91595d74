namespace EkipConnect.Settings.Ats {
    
    
    internal sealed partial class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ATSMainGenOpenPackageXT5Enabled {
            get {
                return ((bool)(this["ATSMainGenOpenPackageXT5Enabled"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ATSMainGenOpenPackageXT24Enabled {
            get {
                return ((bool)(this["ATSMainGenOpenPackageXT24Enabled"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ATSMainTieMainClosedPackageXT5Enabled {
            get {
                return ((bool)(this["ATSMainTieMainClosedPackageXT5Enabled"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ATSMainTieMainClosedPackageXT24Enabled {
            get {
                return ((bool)(this["ATSMainTieMainClosedPackageXT24Enabled"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseLicensingManager {
            get {
                return ((bool)(this["UseLicensingManager"]));
            }
        }
    }
}
