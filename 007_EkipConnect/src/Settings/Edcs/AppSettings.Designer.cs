namespace EkipConnect.Settings.Edcs {
    
    
    /// <summary>
    /// Switches of the hub publishing and replacement steps, all off unless the config file
    /// turns them on.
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
        
        // The kinds Add device offers on the publish page: devices that report no serial number, reached
        // through the hub at its address under their own slave address (categories have no SlaveId).
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[{\"NodeId\":\"Others\",\"DisplayName\":\"Other makers' devices\"},{\"NodeId\":\"Ups\",\"DisplayName\":\"UPS and voltage conditioners\"},{\"NodeId\":\"Devices\",\"DisplayName\":\"Meters and relays\"},{\"NodeId\":\"57\",\"ParentNodeId\":\"Devices\",\"SlaveId\":57,\"DisplayName\":\"M2M RTU\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":2},{\"NodeId\":\"257\",\"ParentNodeId\":\"Devices\",\"SlaveId\":257,\"DisplayName\":\"REF 542\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":3},{\"NodeId\":\"274\",\"ParentNodeId\":\"Ups\",\"SlaveId\":274,\"DisplayName\":\"PowerValue\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":4},{\"NodeId\":\"275\",\"ParentNodeId\":\"Ups\",\"SlaveId\":275,\"DisplayName\":\"UPScale\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":5},{\"NodeId\":\"316\",\"ParentNodeId\":\"Ups\",\"SlaveId\":316,\"DisplayName\":\"PCS 120\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":6},{\"NodeId\":\"311\",\"ParentNodeId\":\"Ups\",\"SlaveId\":311,\"DisplayName\":\"UPS ELSP\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":7},{\"NodeId\":\"283\",\"ParentNodeId\":\"Ups\",\"SlaveId\":283,\"DisplayName\":\"PCS100 AVC\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":8},{\"NodeId\":\"1028\",\"ParentNodeId\":\"Others\",\"SlaveId\":1028,\"DisplayName\":\"Compact NSX\",\"DType\":\"CompactNsx\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":9},{\"NodeId\":\"1029\",\"ParentNodeId\":\"Others\",\"SlaveId\":1029,\"DisplayName\":\"Nemo D4\",\"DType\":\"NemoD4\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":10},{\"NodeId\":\"1030\",\"ParentNodeId\":\"Others\",\"SlaveId\":1030,\"DisplayName\":\"GE Entelliguard G\",\"DType\":\"GeEntelliGuardG\",\"DefaultIpAddress\":\"hub\",\"DefaultSlaveAddress\":11}]")]
        public string ManualDeviceDataJson {
            get {
                return ((string)(this["ManualDeviceDataJson"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ForceEnableOldHubSelection {
            get {
                return ((bool)(this["ForceEnableOldHubSelection"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ProvisioningRoles {
            get {
                return ((string)(this["ProvisioningRoles"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string FirewallRuleName {
            get {
                return ((string)(this["FirewallRuleName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("69")]
        public int FirewallRulePort {
            get {
                return ((int)(this["FirewallRulePort"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SkipCheckOldDataGathering {
            get {
                return ((bool)(this["SkipCheckOldDataGathering"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SkipCheckSerialNumber {
            get {
                return ((bool)(this["SkipCheckSerialNumber"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SkipCheckEDCSDevice {
            get {
                return ((bool)(this["SkipCheckEDCSDevice"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SkipCheckMainboard {
            get {
                return ((bool)(this["SkipCheckMainboard"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SkipReplaceHub {
            get {
                return ((bool)(this["SkipReplaceHub"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AllowReactivateOnValidDataPublish {
            get {
                return ((bool)(this["AllowReactivateOnValidDataPublish"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ForceHubReplace {
            get {
                return ((bool)(this["ForceHubReplace"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DeviceReplacePreservedConfigurationEnabled {
            get {
                return ((bool)(this["DeviceReplacePreservedConfigurationEnabled"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ForceReplaceHubSettings {
            get {
                return ((bool)(this["ForceReplaceHubSettings"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ReplaceHubSettings {
            get {
                return ((string)(this["ReplaceHubSettings"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HubConfiguratorUseUTF8DataGatheringUpload {
            get {
                return ((bool)(this["HubConfiguratorUseUTF8DataGatheringUpload"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/smartvision/api")]
        public string BaseAddressApiDevice {
            get {
                return ((string)(this["BaseAddressApiDevice"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/smartvision")]
        public string BaseAddressWebApp {
            get {
                return ((string)(this["BaseAddressWebApp"]));
            }
        }
    }
}
