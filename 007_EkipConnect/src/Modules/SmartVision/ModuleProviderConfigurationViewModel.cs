using EkipConnect.Models;
using System;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The settings of the communication hub of a module-providing device that the device check
    /// configures: identity, clock, SNTP, IoT and Modbus options. Each device family reads them in
    /// Refresh and writes them in Configure, then reports the outcome through the Configuration*
    /// properties.
    /// </summary>
    public abstract class ModuleProviderConfigurationViewModel : ViewModelBase
    {
        private string _tagName;
        private DateTime _dateTime = DateTime.Now;
        private string _timeZone;
        private bool _daylightSaving;
        private bool _iotEnabled;
        private bool _crlEnabled;
        private bool _clockUpdateHardeningEnabled;
        private bool _modbusRtuMaster;
        private bool _modbusTcpClient;
        private bool _remoteFirmwareUpdate;
        private bool _sntpClientEnabled;
        private SNTPServerLocationType _sntpServerLocation;
        private string _sntpServerAddress;

        public virtual bool ModbusRtuPresent => false;

        public virtual bool AllowModbusRtuMaster => ModbusRtuPresent;

        public virtual bool ModbusTcpPresent => false;

        public virtual bool RemoteFirmwareUpdateVisible => false;

        public string TagName
        {
            get => _tagName;
            set => SetProperty(ref _tagName, value, nameof(TagName));
        }

        public DateTime DateTime
        {
            get => _dateTime;
            set => SetProperty(ref _dateTime, value, nameof(DateTime));
        }

        public string TimeZone
        {
            get => _timeZone;
            set => SetProperty(ref _timeZone, value, nameof(TimeZone));
        }

        public bool DaylightSaving
        {
            get => _daylightSaving;
            set => SetProperty(ref _daylightSaving, value, nameof(DaylightSaving));
        }

        public bool IotEnabled
        {
            get => _iotEnabled;
            set => SetProperty(ref _iotEnabled, value, nameof(IotEnabled));
        }

        public bool CrlEnabled
        {
            get => _crlEnabled;
            set => SetProperty(ref _crlEnabled, value, nameof(CrlEnabled));
        }

        public bool ClockUpdateHardeningEnabled
        {
            get => _clockUpdateHardeningEnabled;
            set => SetProperty(ref _clockUpdateHardeningEnabled, value, nameof(ClockUpdateHardeningEnabled));
        }

        public bool ModbusRtuMaster
        {
            get => _modbusRtuMaster;
            set => SetProperty(ref _modbusRtuMaster, value, nameof(ModbusRtuMaster));
        }

        public bool ModbusTcpClient
        {
            get => _modbusTcpClient;
            set => SetProperty(ref _modbusTcpClient, value, nameof(ModbusTcpClient));
        }

        public bool RemoteFirmwareUpdate
        {
            get => _remoteFirmwareUpdate;
            set => SetProperty(ref _remoteFirmwareUpdate, value, nameof(RemoteFirmwareUpdate));
        }

        public bool SNTPClientEnabled
        {
            get => _sntpClientEnabled;
            set => SetProperty(ref _sntpClientEnabled, value, nameof(SNTPClientEnabled));
        }

        public SNTPServerLocationType SNTPServerLocation
        {
            get => _sntpServerLocation;
            set => SetProperty(ref _sntpServerLocation, value, nameof(SNTPServerLocation));
        }

        public string SNTPServerAddress
        {
            get => _sntpServerAddress;
            set => SetProperty(ref _sntpServerAddress, value, nameof(SNTPServerAddress));
        }

        /// <summary>
        /// Set once Configure has run, whatever its outcome.
        /// </summary>
        public bool ConfigurationCompleted { get; protected set; }

        public bool ConfigurationSuccess { get; protected set; }

        public bool InWarning { get; protected set; }

        public string WarningReasonPhrase { get; protected set; }

        public string ConfigurationErrorDescription { get; protected set; }

        /// <summary>
        /// Reads the current settings from the device.
        /// </summary>
        public abstract void Refresh();

        /// <summary>
        /// Writes the settings to the device.
        /// </summary>
        public abstract void Configure();

        /// <summary>
        /// Puts the recommended values back into the settings, without writing them.
        /// </summary>
        public abstract void RestoreDefaults();
    }
}
