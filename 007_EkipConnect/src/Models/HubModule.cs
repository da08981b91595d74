/*
 * Models a hub communication module as bindable network, time-sync, Modbus and security settings
 * plus reported statuses, each kept in a private field and set through SetProperty.
 * CommunicationEnabled follows ConfigurationSession rather than holding its own value. The routing
 * and TFTP actions share one path: each passes a lazily built Modbus TCP protocol,
 * programming-session info and an action name to ExecuteAction. Both helpers are built on first
 * use and then reused, so the module's Address and ParentDevice must be ready before the first
 * action call.
 */
using EkipConnect.Services.Communication;
using EkipConnect.Modbus;
using System;
using System.Windows.Markup;

namespace EkipConnect.Models
{
    public class HubModule : EthernetModule
    {
        #region Protected

        private bool _publishEnabled;

        private bool _forceStaticAddress;

        private bool _gratuitousArpEnabled;

        private bool _iotEnabled;

        private bool _crlEnabled;

        private bool _clockUpdateHardeningEnabled;

        private bool _sntpClientEnabled;

        private SNTPServerLocationType _sntpServerLocation;

        private bool _daylightSaving;

        private CrcAlgorithmStatus _crcAlgorithmStatus;

        private bool _crcOk;

        private bool _ethernetLinkStatus;

        private bool _sntpStatus;

        private bool _sntpSynchronized;

        private bool _jsonBuffer;

        private bool _configurationSession;

        private bool _newFirmwareAvailable;

        private bool _modbusEnabled;

        private bool _executableFileMatching;

        private bool _clockUpdateHardening;

        /// <summary>
        /// String settings start as string.Empty, so a new module never exposes null for them;
        /// ConfigurationErrorDescription below has no initializer and starts null.
        /// </summary>
        private string _password = string.Empty;

        private string _modbusClient1 = string.Empty;

        private string _addressStatic = string.Empty;

        private string _subnetMaskStatic = string.Empty;

        private string _gatewayStatic = string.Empty;

        private string _sntpServerAddress = string.Empty;

        private string _timeZone = string.Empty;

        private int _configurationErrorCode;

        private string _configurationErrorDescription;

        /// <summary>
        /// Cache for the protocol getter below; null until the first routing or TFTP action.
        /// </summary>
        private ModbusTcpProtocol _protocol;

        /// <summary>
        /// Cache for the programming getter; filled on first use from the parent device's Modbus
        /// map.
        /// </summary>
        private ProgrammingInfo _programming;

        #endregion

        /// <summary>
        /// Fixed identifier returned for every instance; Name holds a separate, longer string.
        /// </summary>
        public override string ModuleId => "Hub";

        public override string Name => "Ekip COM Hub";

        /// <summary>
        /// No field of its own: communication counts as enabled exactly while ConfigurationSession
        /// is true, so setting ConfigurationSession is the only way to change it.
        /// </summary>
        public override bool CommunicationEnabled => this.ConfigurationSession;

        public string Password 
        { 
            get 
            { 
                return this._password;
            }
            set
            {
                this.SetProperty(ref this._password, value);
            }
        }
        public string ModbusClient1 
        { 
            get
            {
                return this._modbusClient1;
            }
            set
            {
                this.SetProperty(ref this._modbusClient1, value);  
            }
        }

        public bool PublishEnabled
        {
            get { return _publishEnabled; }
            set { SetProperty(ref _publishEnabled, value); }
        }

        public bool ModbusEnabled
        {
            get { return _modbusEnabled; }
            set { SetProperty(ref _modbusEnabled, value); }
        }

        /// <summary>
        /// Code and description are set separately; nothing here keeps the two consistent.
        /// </summary>
        public int ConfigurationErrorCode
        {
            get { return _configurationErrorCode; }
            set { SetProperty(ref _configurationErrorCode, value); }
        }

        public string ConfigurationErrorDescription
        {
            get { return _configurationErrorDescription; }
            set { SetProperty(ref _configurationErrorDescription, value); }
        }

        public bool SntpStatus
        {
            get => this._sntpStatus;
            set => this.SetProperty(ref this._sntpStatus, value);
        }

        public bool SntpSynchronized
        {
            get => this._sntpSynchronized;
            set => this.SetProperty(ref this._sntpSynchronized, value);
        }

        /// <summary>
        /// Algorithm status and CrcOk below are set independently, and this class keeps no link
        /// between them.
        /// </summary>
        public CrcAlgorithmStatus CrcAlgorithmStatus
        {
            get => this._crcAlgorithmStatus;
            set => this.SetProperty(ref this._crcAlgorithmStatus, value);
        }

        public bool CrcOk
        {
            get => this._crcOk;
            set => this.SetProperty(ref this._crcOk, value);
        }

        public bool EthernetLinkStatus
        {
            get => this._ethernetLinkStatus;
            set => this.SetProperty(ref this._ethernetLinkStatus, value);
        }

        public bool NewFirmwareAvailable
        {
            get => this._newFirmwareAvailable;
            set => this.SetProperty(ref this._newFirmwareAvailable, value);
        }

        public bool JsonBuffer
        {
            get => this._jsonBuffer;
            set => this.SetProperty(ref this._jsonBuffer, value);
        }

        public bool ConfigurationSession
        {
            get => this._configurationSession;
            set => this.SetProperty(ref this._configurationSession, value);
        }    

        public bool ExecutableFileMatching
        {
            get => this._executableFileMatching;
            set => this.SetProperty(ref this._executableFileMatching, value);
        }

        /// <summary>
        /// Kept apart from ClockUpdateHardeningEnabled below; each has its own field, and setting
        /// one leaves the other unchanged.
        /// </summary>
        public bool ClockUpdateHardening
        {
            get => this._clockUpdateHardening;
            set => this.SetProperty(ref this._clockUpdateHardening, value);
        }

        public bool IotEnabled
        {
            get => this._iotEnabled;
            set => this.SetProperty(ref this._iotEnabled, value);
        }

        public bool GratuitousArpEnabled
        {
            get => this._gratuitousArpEnabled;
            set => this.SetProperty(ref this._gratuitousArpEnabled, value);
        }

        public bool CrlEnabled
        {
            get => this._crlEnabled;
            set => this.SetProperty(ref this._crlEnabled, value);
        }

        public bool ClockUpdateHardeningEnabled
        {
            get => this._clockUpdateHardeningEnabled;
            set => this.SetProperty(ref this._clockUpdateHardeningEnabled, value);
        }

        /// <summary>
        /// Only stored here; the static address, mask and gateway below keep their values whatever
        /// this flag holds.
        /// </summary>
        public bool ForceStaticAddress
        {
            get => this._forceStaticAddress;
            set => this.SetProperty(ref this._forceStaticAddress, value);
        }

        public string StaticAddress 
        { 
            get => this._addressStatic; 
            set => this.SetProperty(ref this._addressStatic, value); 
        }
        public string StaticSubnetMask 
        { 
            get => this._subnetMaskStatic; 
            set => this.SetProperty(ref this._subnetMaskStatic, value); 
        }
        public string StaticGateway 
        { 
            get => this._gatewayStatic; 
            set => this.SetProperty(ref this._gatewayStatic, value); 
        }

        public bool SNTPClientEnabled 
        { 
            get => this._sntpClientEnabled; 
            set => this.SetProperty(ref this._sntpClientEnabled, value); 
        }
        public string SNTPServerAddress 
        { 
            get => this._sntpServerAddress; 
            set => this.SetProperty(ref this._sntpServerAddress, value); 
        }
        public SNTPServerLocationType SNTPServerLocation 
        { 
            get => this._sntpServerLocation; 
            set => this.SetProperty(ref this._sntpServerLocation, value); 
        }
        public string TimeZone 
        { 
            get => this._timeZone; 
            set => this.SetProperty(ref this._timeZone, value); 
        }
        public bool DaylightSaving 
        {
            get => this._daylightSaving; 
            set => this.SetProperty(ref this._daylightSaving, value); 
        }

        /// <summary>
        /// Built on first read and reused after that: a Modbus TCP protocol aimed at the module's
        /// Address with slave address 0.
        /// </summary>
        ModbusTcpProtocol protocol
        {
            get
            {
                if (_protocol == null)
                {
                    ModbusTcpProtocol tmp = new ModbusTcpProtocol();
                    // Address is read only here, when the cache is filled; assigning a new Address
                    // later does not update this protocol.
                    tmp.ProtocolParams = Address;
                    tmp.SlaveAddress = 0;
                    _protocol = tmp;
                }
                return _protocol;
            }
        }

        /// <summary>
        /// Built on first read and reused; it takes the open and close programming-session entries
        /// from the parent device's Modbus map.
        /// </summary>
        ProgrammingInfo programming
        {
            get
            {
                if (_programming == null)
                {
                    ProgrammingInfo tmp = new ProgrammingInfo();
                    // Needs ParentDevice, its ModbusMap and Programming to be set on first read; a
                    // null anywhere in that chain throws NullReferenceException.
                    tmp.OpenProgrammingSession = ParentDevice.ModbusMap.Programming.OpenProgrammingSession;
                    tmp.CloseProgrammingSession = ParentDevice.ModbusMap.Programming.CloseProgrammingSession;
                    _programming = tmp;
                }
                return _programming;
            }
        }

        /// <summary>
        /// Hands the shared protocol, the session info and an action name to ExecuteAction; the
        /// three actions below differ only in that name string.
        /// </summary>
        public void EnableRouting()
        {
            ExecuteAction(protocol, programming, "EnableRouting");
        }

        /// <summary>
        /// Same path as EnableRouting, with its own action name.
        /// </summary>
        public void DisableRouting()
        {
            ExecuteAction(protocol, programming, "DisableRouting");
        }

        /// <summary>
        /// Same path as the routing actions, with its own action name.
        /// </summary>
        public void DisableTftp()
        {
            ExecuteAction(protocol, programming, "DisableTftp");
        }
    }
}
