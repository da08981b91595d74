/*
 * Abstract view model for EkipEHub device configuration. It defines the DeviceConfig, SNTP and IOT
 * groups and exposes device settings as properties. Each property reads and writes the device's
 * Configuration object directly. Its attributes give the caption resource, group, control name and
 * type, and the control property to bind. Subclasses call base.initGroupCollection and add their
 * own groups and properties.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.ViewModel
{
    public abstract class ConfigurationViewModelEkipEHub : ConfigurationViewModelBase
    {
        /// <summary>
        /// Kept as EkipEHub so _configuration has the typed EkipEHubConfiguration; the base class
        /// receives the same object.
        /// </summary>
        private readonly EkipEHub _ekipEHub;

        protected ConfigurationViewModelEkipEHub(EkipEHub ekipEHub)
            : base(ekipEHub)
        {
            _ekipEHub = ekipEHub;
        }

        /// <summary>
        /// The ?. only covers a null device; every property below still needs a non-null
        /// Configuration and fails on first access otherwise.
        /// </summary>
        private EkipEHubConfiguration _configuration => _ekipEHub?.Configuration;

        protected override void initGroupCollection()
        {
            // The keys given here must match the GroupName strings in the Display attributes,
            // because they are not checked at compile time.
            GroupCollection.Add(new ConfigurationGroup("DeviceConfig") { Caption = SharedLocals.ConfigDeviceConfig, Description = SharedLocals.ConfigDeviceConfigDescription });
            GroupCollection.Add(new ConfigurationGroup("SNTP") { Caption = SharedLocals.ConfigSNTP, Description = SharedLocals.ConfigSNTPDescription });
            GroupCollection.Add(new ConfigurationGroup("IOT") { Caption = SharedLocals.ConfigIoT, Description = SharedLocals.ConfigIoTDescription });
        }

        #region DeviceConfig

        [Display(Caption = "res:GatewayEnable", GroupName = "DeviceConfig", ControlName = "toggleGatewayEnable", ControlType = typeof(UxToggleSwitch)), Bind(ControlName = "toggleGatewayEnable", ControlProperty = "EditValue")]
        public bool GatewayEnable { get => _configuration.GatewayEnable; set => _configuration.GatewayEnable = value; }

        /// <summary>
        /// ControlInitializer and VisibilityManager are plain strings that refer to members by
        /// name, so renaming those members does not update them.
        /// </summary>
        [Display(Caption = "res:Language", GroupName = "DeviceConfig", ControlName = "cmbLanguage", ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Language", VisibilityManager = "visibilityManager; parameters: Language"), Bind(ControlName = "cmbLanguage", ControlProperty = "EditValue")]
        public string Language { get => _configuration.Language; set => _configuration.Language = value; }
        #endregion

        #region SNTP

        /// <summary>
        /// Order 0 and 1 put TimeZone before SntpClientEnable within the SNTP group.
        /// </summary>
        [Display(Caption = "res:TimeZone", GroupName = "SNTP", ControlName = "cmbTimeZone", ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: TimeZone", Order = 0), Bind(ControlName = "cmbTimeZone", ControlProperty = "EditValue")]
        public string TimeZone { get => _configuration.TimeZone; set => _configuration.TimeZone = value; }


        [Display(Caption = "res:SntpClientEnable", GroupName = "SNTP", ControlName = "toggleSntpClientEnable", ControlType = typeof(UxToggleSwitch), Order = 1), Bind(ControlName = "toggleSntpClientEnable", ControlProperty = "EditValue")]
        public bool SntpClientEnable { get => _configuration.SntpClientEnable; set => _configuration.SntpClientEnable = value; }

        #endregion

        #region IoT

        [Display(Caption = "res:IotEnable", GroupName = "IOT", ControlName = "toggleIotEnable", ControlType = typeof(UxToggleSwitch)), Bind(ControlName = "toggleIotEnable", ControlProperty = "EditValue")]
        public bool IotEnable { get => _configuration.IotEnable; set => _configuration.IotEnable = value; }

        #endregion
    }
}
