using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using EkipConnect.Helpers;
using Newtonsoft.Json;

namespace EkipConnect.Services.Profiling
{
    /// <summary>
    /// A request for a role, or for renewing one, as the role manager receives it: who asks, for
    /// which role, how long, for which device families and why. Each field's rules are its
    /// attributes; the wizard shows their messages beside the fields.
    /// </summary>
    public class RoleRequest : NotifyPropertyChangedBase
    {
        private string _email;
        private string _name;
        private string _surname;
        private string _company;
        private string _department;
        private string _address;
        private string _country;
        private string _phone;
        private string _referentEmail;
        private string _roleId;
        private int _period = 12;
        private string _deviceFamilies;
        private string _requestReason;

        [JsonProperty("email"), Required, EmailAddress, DisplayName("E-mail")]
        public string Email { get => _email; set => SetProperty(ref _email, value); }

        [JsonProperty("name"), Required, DisplayName("Name")]
        public string Name { get => _name; set => SetProperty(ref _name, value); }

        [JsonProperty("surname"), Required, DisplayName("Surname")]
        public string Surname { get => _surname; set => SetProperty(ref _surname, value); }

        [JsonProperty("company"), Required, MaxLength(100), DisplayName("Company")]
        public string Company { get => _company; set => SetProperty(ref _company, value); }

        [JsonProperty("department"), MaxLength(100), DisplayName("Department")]
        public string Department { get => _department; set => SetProperty(ref _department, value); }

        [JsonProperty("address"), Required, MaxLength(200), DisplayName("Address")]
        public string Address { get => _address; set => SetProperty(ref _address, value); }

        [JsonProperty("country"), Required, MaxLength(60), DisplayName("Country")]
        public string Country { get => _country; set => SetProperty(ref _country, value); }

        [JsonProperty("phone"), Required, Phone, MaxLength(30), DisplayName("Phone")]
        public string Phone { get => _phone; set => SetProperty(ref _phone, value); }

        /// <summary>
        /// The person at the user's company who vouches for the request; optional.
        /// </summary>
        [JsonProperty("referentEmail"), EmailAddress, MaxLength(100), DisplayName("Referent e-mail")]
        public string ReferentEmail { get => _referentEmail; set => SetProperty(ref _referentEmail, value); }

        [JsonIgnore, Required, DisplayName("Role")]
        public string RoleId
        {
            get => _roleId;
            set
            {
                if (SetProperty(ref _roleId, value))
                {
                    OnPropertyChanged(nameof(RoleDescription));
                }
            }
        }

        [JsonIgnore]
        public string RoleDescription => string.IsNullOrEmpty(RoleId) ? null : RoleManager.GetRoleFullDescriptionByRoleId(RoleId);

        /// <summary>
        /// Months the role is asked for.
        /// </summary>
        [JsonProperty("period"), Range(1, 36), DisplayName("Period (months)")]
        public int Period { get => _period; set => SetProperty(ref _period, value); }

        /// <summary>
        /// The device families' values, comma-separated.
        /// </summary>
        [JsonProperty("deviceFamilies"), Required, DisplayName("Device families")]
        public string DeviceFamilies { get => _deviceFamilies; set => SetProperty(ref _deviceFamilies, value); }

        [JsonProperty("requestReason"), Required, MaxLength(500), DisplayName("Reason")]
        public string RequestReason { get => _requestReason; set => SetProperty(ref _requestReason, value); }
    }
}
