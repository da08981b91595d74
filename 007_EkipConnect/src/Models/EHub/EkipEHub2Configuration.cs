/*
 * Extends the common hub settings with two SNTP server names, the SntpServerDRAVEVIO flag and the
 * maintenance access switch, each a backing field assigned through SetProperty.
 */
namespace EkipConnect.Models
{
    /// <summary>
    /// E-Hub 2.0 settings: two SNTP servers besides the maker's one, and maintenance access.
    /// </summary>
    public class EkipEHub2Configuration : EkipEHubConfiguration
    {
        /// <summary>
        /// The server names are plain strings; nothing here checks their form, so null or empty
        /// passes unchanged.
        /// </summary>
        private string _sntpServer1;

        public string SntpServer1
        {
            get => _sntpServer1;
            set => SetProperty(ref _sntpServer1, value);
        }

        private string _sntpServer2;

        public string SntpServer2
        {
            get => _sntpServer2;
            set => SetProperty(ref _sntpServer2, value);
        }

        private bool _sntpServerDRAVEVIO;

        public bool SntpServerDRAVEVIO
        {
            get => _sntpServerDRAVEVIO;
            set => SetProperty(ref _sntpServerDRAVEVIO, value);
        }

        private bool _maintenanceAccessEnable;

        public bool MaintenanceAccessEnable
        {
            get => _maintenanceAccessEnable;
            set => SetProperty(ref _maintenanceAccessEnable, value);
        }
    }
}
