/*
 * Adds the three SNTP server fields of an EkipEHub1 configuration to the settings inherited from
 * the EkipEHub view model. Each property forwards its get and set to the device configuration. The
 * attributes place all three in the SNTP group as text editors bound through their Text property.
 */
namespace EkipConnect.Modules
{
    using DevExpress.XtraReports.UI;
    using EkipConnect.Attributes;
    using EkipConnect.Models;
    using EkipConnect.ViewModel;

    public class ConfigurationViewModelEkipEHub1 : ConfigurationViewModelEkipEHub
    {
        private readonly EkipEHub1 _ekipEHub;

        public ConfigurationViewModelEkipEHub1(EkipEHub1 ekipEHub) : base(ekipEHub)
        {
            _ekipEHub = ekipEHub;
        }

        /// <summary>
        /// Evaluated on each access. The properties below use it without a null check, so the
        /// device must already have a configuration.
        /// </summary>
        private EkipEHub1Configuration _configuration => _ekipEHub?.Configuration;

        /// <summary>
        /// MaxLength = 64 is passed as a control property and caps what the editor accepts. The
        /// setter itself applies no length limit.
        /// </summary>
        [Display(Caption = "res:SntpServer1", GroupName = "SNTP", ControlName = "txtSntpServer1", ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 64")]
        [Bind(ControlName = "txtSntpServer1", ControlProperty = nameof(DevExpress.XtraEditors.TextEdit.Text))]
        public string SntpServer1
        {
            get => _configuration.SntpServer1;
            set => _configuration.SntpServer1 = value;
        }

        [Display(Caption = "res:SntpServer2", GroupName = "SNTP", ControlName = "txtSntpServer2", ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 64")]
        [Bind(ControlName = "txtSntpServer2", ControlProperty = nameof(DevExpress.XtraEditors.TextEdit.Text))]
        public string SntpServer2
        {
            get => _configuration.SntpServer2;
            set => _configuration.SntpServer2 = value;
        }

        [Display(Caption = "res:SntpServer3", GroupName = "SNTP", ControlName = "txtSntpServer3", ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 64")]
        [Bind(ControlName = "txtSntpServer3", ControlProperty = nameof(DevExpress.XtraEditors.TextEdit.Text))]
        public string SntpServer3
        {
            get => _configuration.SntpServer3;
            set => _configuration.SntpServer3 = value;
        }
    }
}
