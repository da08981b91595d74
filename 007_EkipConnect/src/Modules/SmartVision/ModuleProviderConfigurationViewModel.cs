using EkipConnect.Models;
using System;
using System.Collections.Generic;
using System.Linq;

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
        /// Reads the hub's settings and the device's tag name into this view model.
        /// </summary>
        protected void refresh(HubModule hub, BaseConfiguration configuration)
        {
            configuration.ReadProperty(nameof(TagName));
            TagName = (string)configuration.GetType().GetProperty(nameof(TagName))?.GetValue(configuration);
            DateTime = DateTime.Now;
            if (hub == null)
            {
                return;
            }
            foreach (var name in _hubSettings)
            {
                hub.ReadProperty(name);
            }
            IotEnabled = hub.IotEnabled;
            CrlEnabled = hub.CrlEnabled;
            ClockUpdateHardeningEnabled = hub.ClockUpdateHardeningEnabled;
            SNTPClientEnabled = hub.SNTPClientEnabled;
            SNTPServerLocation = hub.SNTPServerLocation;
            SNTPServerAddress = hub.SNTPServerAddress;
            TimeZone = hub.TimeZone;
            DaylightSaving = hub.DaylightSaving;
        }

        /// <summary>
        /// Writes this view model's settings to the hub and the tag name to the device, and sets
        /// the outcome: a write the device refuses makes the configuration fail.
        /// </summary>
        protected void configure(HubModule hub, BaseConfiguration configuration)
        {
            var failed = new List<string>();
            configuration.GetType().GetProperty(nameof(TagName))?.SetValue(configuration, TagName);
            if (!configuration.WriteProperty(nameof(TagName)))
            {
                failed.Add(nameof(TagName));
            }
            if (hub != null)
            {
                hub.IotEnabled = IotEnabled;
                hub.CrlEnabled = CrlEnabled;
                hub.ClockUpdateHardeningEnabled = ClockUpdateHardeningEnabled;
                hub.SNTPClientEnabled = SNTPClientEnabled;
                hub.SNTPServerLocation = SNTPServerLocation;
                hub.SNTPServerAddress = SNTPServerAddress;
                hub.TimeZone = TimeZone;
                hub.DaylightSaving = DaylightSaving;
                failed.AddRange(_hubSettings.Where(name => hub.IsPropertyBound(name) && !hub.WriteProperty(name)));
            }
            ConfigurationCompleted = true;
            ConfigurationSuccess = failed.Count == 0;
            InWarning = false;
            WarningReasonPhrase = null;
            ConfigurationErrorDescription = failed.Count == 0 ? null : string.Join(", ", failed);
        }

        /// <summary>
        /// The recommended hub settings: IoT publishing with certificate revocation checks and a
        /// hardened clock, kept in time by an external SNTP server.
        /// </summary>
        protected void restoreDefaults()
        {
            IotEnabled = true;
            CrlEnabled = true;
            ClockUpdateHardeningEnabled = true;
            SNTPClientEnabled = true;
            SNTPServerLocation = SNTPServerLocationType.External;
        }

        private static readonly string[] _hubSettings =
        {
            nameof(HubModule.IotEnabled), nameof(HubModule.CrlEnabled), nameof(HubModule.ClockUpdateHardeningEnabled),
            nameof(HubModule.SNTPClientEnabled), nameof(HubModule.SNTPServerLocation), nameof(HubModule.SNTPServerAddress),
            nameof(HubModule.TimeZone), nameof(HubModule.DaylightSaving)
        };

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
