namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Identity of an M4M meter as read from its information page.
    /// </summary>
    public class Information : BaseInformation
    {
        private string _productCode;
        private string _serialNumber;
        private string _firmwareVersion;

        public string ProductCode
        {
            get { return _productCode; }
            set { SetProperty(ref _productCode, value); }
        }

        public string SerialNumber
        {
            get { return _serialNumber; }
            set { SetProperty(ref _serialNumber, value); }
        }

        /// <summary>
        /// Version text as the meter reports it, e.g. "P1.2.3"; readers strip the leading P.
        /// </summary>
        public string FirmwareVersion
        {
            get { return _firmwareVersion; }
            set { SetProperty(ref _firmwareVersion, value); }
        }
    }
}
