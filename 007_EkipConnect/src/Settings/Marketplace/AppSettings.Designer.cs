namespace EkipConnect.Settings.Marketplace {
    
    
    /// <summary>
    /// Marketplace product and home pages, opened in the browser; the addresses point at this
    /// machine (see the README).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));
        
        public static AppSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/embedded-ats-main" +
            "-gen-for-ekip?language=en_US")]
        public string AtsMainGenOpen_en_US {
            get {
                return ((string)(this["AtsMainGenOpen_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/embedded-a" +
            "ts-main-gen-for-ekip?language=zh_CN")]
        public string AtsMainGenOpen_zh_CN {
            get {
                return ((string)(this["AtsMainGenOpen_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/embedded-ats-main" +
            "-tie-main-for-ekip?language=en_US")]
        public string AtsMainTieMainClosed_en_US {
            get {
                return ((string)(this["AtsMainTieMainClosed_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/embedded-a" +
            "ts-main-tie-main-for-ekip?language=zh_CN")]
        public string AtsMainTieMainClosed_zh_CN {
            get {
                return ((string)(this["AtsMainTieMainClosed_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/adaptive-load-shedd" +
            "ing-for-ekip?language=en_US")]
        public string LoadSheddingAdaptive_en_US {
            get {
                return ((string)(this["LoadSheddingAdaptive_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/adaptive-lo" +
            "ad-shedding-for-ekip?language=zh_CN")]
        public string LoadSheddingAdaptive_zh_CN {
            get {
                return ((string)(this["LoadSheddingAdaptive_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/data-logger-for-ekip" +
            "?language=en_US")]
        public string DataLogger_en_US {
            get {
                return ((string)(this["DataLogger_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/data-logger" +
            "-for-ekip?language=zh_CN")]
        public string DataLogger_zh_CN {
            get {
                return ((string)(this["DataLogger_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/measuring-package-f" +
            "or-ekip?language=en_US")]
        public string Measuring_en_US {
            get {
                return ((string)(this["Measuring_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/measuring-pac" +
            "kage-for-ekip?language=zh_CN")]
        public string Measuring_zh_CN {
            get {
                return ((string)(this["Measuring_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/network-analyzer-f" +
            "or-ekip?language=en_US")]
        public string NetworkAnalyzer_en_US {
            get {
                return ((string)(this["NetworkAnalyzer_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/network-ana" +
            "lyzer-for-ekip?language=zh_CN")]
        public string NetworkAnalyzer_zh_CN {
            get {
                return ((string)(this["NetworkAnalyzer_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/adaptive-protection" +
            "-for-ekip?language=en_US")]
        public string AdaptiveProtection_en_US {
            get {
                return ((string)(this["AdaptiveProtection_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/adaptive-pro" +
            "tection-for-ekip?language=zh_CN")]
        public string AdaptiveProtection_zh_CN {
            get {
                return ((string)(this["AdaptiveProtection_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/advanced-voltage-p" +
            "rotection-for-ekip?language=en_US")]
        public string AdvancedVoltageProtection_en_US {
            get {
                return ((string)(this["AdvancedVoltageProtection_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/advanced-v" +
            "oltage-protection-for-ekip?language=zh_CN")]
        public string AdvancedVoltageProtection_zh_CN {
            get {
                return ((string)(this["AdvancedVoltageProtection_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/power-controller-fo" +
            "r-ekip?language=en_US")]
        public string EkipPowerController_en_US {
            get {
                return ((string)(this["EkipPowerController_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/power-contr" +
            "oller-for-ekip?language=zh_CN")]
        public string EkipPowerController_zh_CN {
            get {
                return ((string)(this["EkipPowerController_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/frequency-protecti" +
            "on-for-ekip?language=en_US")]
        public string FrequencyProtection_en_US {
            get {
                return ((string)(this["FrequencyProtection_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/frequency-p" +
            "rotection-for-ekip?language=zh_CN")]
        public string FrequencyProtection_zh_CN {
            get {
                return ((string)(this["FrequencyProtection_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/generator-protecti" +
            "on-for-ekip?language=en_US")]
        public string GeneratorProtection_en_US {
            get {
                return ((string)(this["GeneratorProtection_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/generator-p" +
            "rotection-for-ekip?language=zh_CN")]
        public string GeneratorProtection_zh_CN {
            get {
                return ((string)(this["GeneratorProtection_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/ips-interface-pro" +
            "tection-for-ekip?language=en_US")]
        public string IpsProtection_en_US {
            get {
                return ((string)(this["IpsProtection_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/ips-interf" +
            "ace-protection-for-ekip?language=zh_CN")]
        public string IpsProtection_zh_CN {
            get {
                return ((string)(this["IpsProtection_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/monitor-to-protect" +
            "-for-ekip?language=en_US")]
        public string MonitorToProtect_en_US {
            get {
                return ((string)(this["MonitorToProtect_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/monitor-to-" +
            "protect-for-ekip?language=zh_CN")]
        public string MonitorToProtect_zh_CN {
            get {
                return ((string)(this["MonitorToProtect_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/motor-protection-f" +
            "or-ekip?language=en_US")]
        public string MotorProtection_en_US {
            get {
                return ((string)(this["MotorProtection_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/motor-prote" +
            "ction-for-ekip?language=zh_CN")]
        public string MotorProtection_zh_CN {
            get {
                return ((string)(this["MotorProtection_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/power-protection-f" +
            "or-ekip?language=en_US")]
        public string PowerProtection_en_US {
            get {
                return ((string)(this["PowerProtection_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/power-prote" +
            "ction-for-ekip?language=zh_CN")]
        public string PowerProtection_zh_CN {
            get {
                return ((string)(this["PowerProtection_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/rocof-protection-" +
            "for-ekip?language=en_US")]
        public string RocofProtection_en_US {
            get {
                return ((string)(this["RocofProtection_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/rocof-prote" +
            "ction-for-ekip?language=zh_CN")]
        public string RocofProtection_zh_CN {
            get {
                return ((string)(this["RocofProtection_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/voltage-protectio" +
            "n-for-ekip?language=en_US")]
        public string VoltageProtection_en_US {
            get {
                return ((string)(this["VoltageProtection_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/products/electrification/voltage-pr" +
            "otection-for-ekip?language=zh_CN")]
        public string VoltageProtection_zh_CN {
            get {
                return ((string)(this["VoltageProtection_zh_CN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/?language=en_US")]
        public string MarketplaceHome_en_US {
            get {
                return ((string)(this["MarketplaceHome_en_US"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/s/?language=zh_CN")]
        public string MarketplaceHome_zh_CN {
            get {
                return ((string)(this["MarketplaceHome_zh_CN"]));
            }
        }
    }
}
