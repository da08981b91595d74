/*
 * Settings class for the ATS package switches. It has one Synchronized default instance and two
 * application-scoped booleans that the XT7 ATS packages read into their IsEnabled flags.
 */
namespace EkipConnect.Settings.Ats {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.14.0.0")]
    internal sealed partial class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance for thread-safe property access, and Default always
        /// returns this one object.
        /// </summary>
        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));

        public static AppSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped, so read-only at run time. When the configuration file has no value,
        /// the default False applies.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ATSMainGenOpenPackageXT7Enabled {
            get {
                return ((bool)(this["ATSMainGenOpenPackageXT7Enabled"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ATSMainTieMainClosedPackageXT7Enabled {
            get {
                return ((bool)(this["ATSMainTieMainClosedPackageXT7Enabled"]));
            }
        }
    }
}
