/*
 * Settings class with one Synchronized default instance. It holds the application-scoped switch
 * that LoadSheddingAdaptivePackageXt7 reads into IsEnabled.
 */
namespace EkipConnect.Settings.LoadShedding {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.14.0.0")]
    internal sealed partial class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));

        public static AppSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Read through the settings indexer under its own name. It is False unless the application
        /// configuration sets it, and read-only at run time because it is application-scoped.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoadSheddingAdaptivePackageXT7Enabled {
            get {
                return ((bool)(this["LoadSheddingAdaptivePackageXT7Enabled"]));
            }
        }
    }
}
