/*
 * Adds the settings that exist only on the EkipEHub2 device: two SNTP server addresses and a
 * MaintenanceAccess group with its own toggle. The inherited DeviceConfig, SNTP and IOT groups and
 * their properties stay as they are. The new properties write through a typed
 * EkipEHub2Configuration.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Resources.Localization;

namespace EkipConnect.ViewModel
{
    public class ConfigurationViewModelEkipEHub2 : ConfigurationViewModelEkipEHub
    {
        private readonly EkipEHub2 _ekipEHub;

        public ConfigurationViewModelEkipEHub2(EkipEHub2 ekipEHub)
            : base(ekipEHub)
        {
            // Stores the same device already given to the base, typed as EkipEHub2 so the subclass
            // Configuration type is reachable.
            _ekipEHub = ekipEHub;
        }

        private EkipEHub2Configuration _configuration => _ekipEHub?.Configuration;

        protected override void initGroupCollection()
        {
            // Calling the base first keeps the inherited groups ahead, so MaintenanceAccess comes
            // last.
            base.initGroupCollection();

            GroupCollection.Add(new ConfigurationGroup("MaintenanceAccess") { Caption = SharedLocals.ConfigMaintenanceAccess, Description = SharedLocals.ConfigMaintenanceAccessDescription });
        }


        #region SNTP

        /// <summary>
        /// These have no Order and join the inherited SNTP group; MaxLength = 64 limits how much
        /// text the control accepts.
        /// </summary>
        [Display(Caption = "res:SntpServer1", GroupName = "SNTP", ControlName = "txtSntpServer1", ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 64"), Bind(ControlName = "txtSntpServer1", ControlProperty = "Text")]
        public string SntpServer1 { get => _configuration.SntpServer1; set => _configuration.SntpServer1 = value; }

        
        [Display(Caption = "res:SntpServer2", GroupName = "SNTP", ControlName = "txtSntpServer2", ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 64"), Bind(ControlName = "txtSntpServer2", ControlProperty = "Text")]
        public string SntpServer2 { get => _configuration.SntpServer2; set => _configuration.SntpServer2 = value; }

        #endregion

        #region MaintenanceAccess

        /// <summary>
        /// GroupName matches the MaintenanceAccess key added in initGroupCollection above.
        /// </summary>
        [Display(Caption = "res:MaintenanceAccessEnable", GroupName = "MaintenanceAccess", ControlName = "toggleMaintenanceAccess", ControlType = typeof(UxToggleSwitch)), Bind(ControlName = "toggleMaintenanceAccess", ControlProperty = "EditValue")]
        public bool MaintenanceAccessEnable { get => _configuration.MaintenanceAccessEnable; set => _configuration.MaintenanceAccessEnable = value; }

        #endregion
    }
}
