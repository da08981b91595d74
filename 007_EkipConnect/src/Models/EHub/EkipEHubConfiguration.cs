/*
 * Holds the settings both E-Hub generations share, as bindable properties whose backing fields are
 * assigned through SetProperty of the base. EkipEHub takes an instance in its constructor and
 * exposes it as Configuration; each hub subclass passes its own derived configuration. Reboot is
 * an action rather than a setting and is carried out by ExecuteAction of the base.
 */
using System;

namespace EkipConnect.Models
{
    /// <summary>
    /// Settings common to the E-Hubs: identity fields, clock, gateway, language, SNTP and IoT
    /// switches, and the reboot command.
    /// </summary>
    public class EkipEHubConfiguration : BaseConfiguration
    {
        private string _tagName;

        public string TagName
        {
            get => _tagName;
            set => SetProperty(ref _tagName, value);
        }

        /// <summary>
        /// Stays at DateTime.MinValue until assigned, as does DateOfInstallation.
        /// </summary>
        private DateTime _timeSettings;

        public DateTime TimeSettings
        {
            get => _timeSettings;
            set => SetProperty(ref _timeSettings, value);
        }

        private string _userData;

        public string UserData
        {
            get => _userData;
            set => SetProperty(ref _userData, value);
        }

        private DateTime _dateOfInstallation;

        public DateTime DateOfInstallation
        {
            get => _dateOfInstallation;
            set => SetProperty(ref _dateOfInstallation, value);
        }

        private bool _gatewayEnable;

        public bool GatewayEnable
        {
            get => _gatewayEnable;
            set => SetProperty(ref _gatewayEnable, value);
        }

        private string _language;

        public string Language
        {
            get => _language;
            set => SetProperty(ref _language, value);
        }

        /// <summary>
        /// Language and TimeZone are plain strings; their content is not checked here.
        /// </summary>
        private string _timeZone;

        public string TimeZone
        {
            get => _timeZone;
            set => SetProperty(ref _timeZone, value);
        }

        private bool _sntpClientEnable;

        public bool SntpClientEnable
        {
            get => _sntpClientEnable;
            set => SetProperty(ref _sntpClientEnable, value);
        }

        private bool _iotEnable;

        public bool IotEnable
        {
            get => _iotEnable;
            set => SetProperty(ref _iotEnable, value);
        }

        public void Reboot()
        {
            ExecuteAction();
        }
    }
}
