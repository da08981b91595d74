/*
 * Base for every device module. Subclasses supply a key and a display name, and the base keeps
 * presence and version strings as bindable properties. Present follows the inherited validity
 * state: it is set once in the constructor and again each time ValidityChanged fires. ReadPresent
 * therefore works by refreshing validity.
 */
namespace EkipConnect.Models
{
    public abstract class Module : DeviceBindableBase
    {
        private bool _present;
        private string _serialNumber = string.Empty;
        private string _softwareVersion = string.Empty;
        private string _hardwareVersion = string.Empty;
        private string _bootVersion = string.Empty;

        protected Module()
        {
            Present = IsValid;
            // The handler captures this instance and stays subscribed for its whole life, so every
            // validity change rewrites Present with no further calls.
            ValidityChanged += (s, e) => { Present = IsValid; };
        }

        public abstract string ModuleId { get; }

        public abstract string Name { get; }

        public bool Present
        {
            get { return _present; }
            set { SetProperty(ref _present, value); }
        }

        public string SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                SetProperty(ref _serialNumber, value);
            }
        }

        public string SoftwareVersion
        {
            get
            {
                // A null or empty stored value reads back as 0.0, so this getter never returns
                // null or an empty string, even after either is set.
                if (!string.IsNullOrEmpty(_softwareVersion))
                    return _softwareVersion;

                return "0.0";
            }
            set
            {
                SetProperty(ref _softwareVersion, value);
            }
        }

        public string BootVersion
        {
            get { return _hardwareVersion; }
            set
            {
                SetProperty(ref _hardwareVersion, value);
            }
        }

        public string HardwareVersion
        {
            get { return _bootVersion; }
            set
            {
                SetProperty(ref _bootVersion, value);
            }
        }

        /// <summary>
        /// Present changes only through the ValidityChanged handler wired in the constructor, so it
        /// updates here only if ReadValidity raises that event.
        /// </summary>
        public void ReadPresent()
        {
            ReadValidity();
        }
    }
}
