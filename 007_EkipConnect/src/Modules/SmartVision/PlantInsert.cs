/*
 * Holds a new plant's data for the cloud service. Nine descriptive fields go through SetProperty
 * so that bound editors see each change, while the hub serial number and password are plain
 * properties that raise no notification when set.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// A new plant sent to the cloud service, with the hub that publishes its data. The plant
    /// form edits it, so each change is notified.
    /// </summary>
    public class PlantInsert : NotifyPropertyChangedBase
    {
        /// <summary>
        /// These are backing fields for the notified properties. Write through the properties, not
        /// the fields, or no change event is raised.
        /// </summary>
        private string _name;
        private string _company;
        private string _address;
        private string _postCode;
        private string _location;
        private string _zone;
        private string _country;
        private string _timeZoneCode;
        private string _type;

        public string Name { get => _name; set => SetProperty(ref _name, value); }
        public string Company { get => _company; set => SetProperty(ref _company, value); }
        public string Address { get => _address; set => SetProperty(ref _address, value); }
        public string PostCode { get => _postCode; set => SetProperty(ref _postCode, value); }
        public string Location { get => _location; set => SetProperty(ref _location, value); }
        public string Zone { get => _zone; set => SetProperty(ref _zone, value); }
        public string Country { get => _country; set => SetProperty(ref _country, value); }
        public string TimeZoneCode { get => _timeZoneCode; set => SetProperty(ref _timeZoneCode, value); }
        public string Type { get => _type; set => SetProperty(ref _type, value); }
        /// <summary>
        /// These two are plain auto-properties, so a binding to them will not refresh if they
        /// change after binding.
        /// </summary>
        public string DeviceHubSerialNumber { get; set; }
        public string DeviceHubPassword { get; set; }
    }
}
