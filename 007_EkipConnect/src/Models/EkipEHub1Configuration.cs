/*
 * Extends the hub configuration with three SNTP server entries, each kept as a settable string
 * property.
 */
namespace EkipConnect.Models
{
    public class EkipEHub1Configuration : EkipEHubConfiguration
    {
        /// <summary>
        /// Each server field can be set on its own.
        /// </summary>
        private string _sntpServer1;
        private string _sntpServer2;
        private string _sntpServer3;

        public string SntpServer1
        {
            get => _sntpServer1;
            set => SetProperty(ref _sntpServer1, value);
        }

        public string SntpServer2
        {
            get => _sntpServer2;
            set => SetProperty(ref _sntpServer2, value);
        }

        public string SntpServer3
        {
            get => _sntpServer3;
            set => SetProperty(ref _sntpServer3, value);
        }
    }
}
