namespace EkipConnect.Settings.DigitalManager {
    
    
    /// <summary>
    /// Role and notification manager services; the addresses point at this machine. Settings left
    /// empty fall back to the defaults in DigitalManager.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.14.0.0")]
    internal sealed class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));
        
        public static AppSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/rolemanager/")]
        public string BaseAddressRoleManager {
            get {
                return ((string)(this["BaseAddressRoleManager"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ApiVersionRoleManager {
            get {
                return ((string)(this["ApiVersionRoleManager"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AppIdRoleManager {
            get {
                return ((string)(this["AppIdRoleManager"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/notificationmanager/")]
        public string BaseAddressNotificationManager {
            get {
                return ((string)(this["BaseAddressNotificationManager"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ApiVersionNotificationManager {
            get {
                return ((string)(this["ApiVersionNotificationManager"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string AppIdNotificationManager {
            get {
                return ((string)(this["AppIdNotificationManager"]));
            }
        }
    }
}
