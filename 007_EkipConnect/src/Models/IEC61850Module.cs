/*
 * Holds the state and settings of an IEC 61850 Ethernet communication module as bindable
 * properties: CRC and link health, SNTP and IEEE 1588 time sync, GOOSE receive errors, remote
 * programmable status flags, timing inputs and their enables, static IP settings, configuration
 * file data and configuration session state. Every settable property pairs a private field with a
 * getter that returns it and a setter that goes through the inherited SetProperty. No getter reads
 * the device, so values change only when other code assigns them. Two methods ask the inherited
 * ExecuteAction to start or stop a configuration session by action name and return its bool
 * result.
 */
using System;
using System.Runtime.CompilerServices;

namespace EkipConnect.Models
{
    /// <summary>
    /// ModuleId and Name return constant strings, so every instance reports the same identity
    /// whatever its state.
    /// </summary>
    public class IEC61850Module : EthernetModule
    {
        public override string ModuleId => "IEC61850";

        public override string Name => "Ekip COM IEC61850";

        /// <summary>
        /// Fields initialised with default start at zero. For enum types that is the member whose
        /// underlying value is 0, and each bool starts false until the first assignment.
        /// </summary>
        private IEC61850FileType _configurationPreferredFileType = default;
        private IEC61850ConfigurationStatus _configurationStatus = default;

        /// <summary>
        /// CRC health is held as two separate values, an algorithm status and a pass flag. They are
        /// set independently, and nothing here keeps them consistent.
        /// </summary>
        private CrcAlgorithmStatus _crcAlgorithmStatus = default;
        private bool _crcOk = default;

        /// <summary>
        /// The Ethernet link flag is stored apart from any connection state and changes only
        /// through the EthernetLinkStatus setter.
        /// </summary>
        private bool _ethernetLinkStatus = default;

        /// <summary>
        /// The SNTP error and synchronized flags are independent bools, so both can be true at once
        /// if a writer sets them that way.
        /// </summary>
        private bool _sntpServerError = default;
        private bool _sntpServerSynchronized = default;

        /// <summary>
        /// This IEEE 1588 status is the reported side. The enable, master and delay-type settings
        /// are kept in separate fields further down.
        /// </summary>
        private IEEE1588Status _ieee1588Status = default;

        /// <summary>
        /// Twelve remote programmable status flags, one per letter from E to R. Each has a matching
        /// public property and no logic of its own.
        /// </summary>
        private bool _remoteProgrammableStatusE = default;
        private bool _remoteProgrammableStatusF = default;
        private bool _remoteProgrammableStatusG = default;
        private bool _remoteProgrammableStatusH = default;
        private bool _remoteProgrammableStatusI = default;
        private bool _remoteProgrammableStatusL = default;
        private bool _remoteProgrammableStatusM = default;
        private bool _remoteProgrammableStatusN = default;
        private bool _remoteProgrammableStatusO = default;
        private bool _remoteProgrammableStatusP = default;
        private bool _remoteProgrammableStatusQ = default;
        private bool _remoteProgrammableStatusR = default;

        /// <summary>
        /// Seven timing inputs followed by seven enables, paired by name prefix. The class never
        /// combines an input with its enable, so consumers must read both.
        /// </summary>
        private bool _sTimingInput = default;
        private bool _s2TimingInput = default;
        private bool _gTimingInput = default;
        private bool _gextTimingInput = default;
        private bool _dBackwardTimingInput = default;
        private bool _dForwardTimingInput = default;
        private bool _dTimingInput = default;
        private bool _sTimingEnable = default;
        private bool _s2TimingEnable = default;
        private bool _gTimingEnable = default;
        private bool _gextTimingEnable = default;
        private bool _dBackwardTimingEnable = default;
        private bool _dForwardTimingEnable = default;
        private bool _dTimingEnable = default;

        /// <summary>
        /// Four independent GOOSE receive error flags. Setting one does not clear or affect the
        /// others.
        /// </summary>
        private bool _missingGooseError = default;
        private bool _configurationMismatchError = default;
        private bool _decodeError = default;
        private bool _sequenceNumberError = default;

        /// <summary>
        /// The static IP strings start empty rather than null, so bindings show blank text before
        /// the first assignment. The setters accept any string without format checks, and
        /// ForceStaticAddress does not validate or clear them.
        /// </summary>
        private bool _forceStaticAddress = default;
        private string _addressStatic = string.Empty;
        private string _subnetMaskStatic = string.Empty;
        private string _gatewayStatic = string.Empty;

        /// <summary>
        /// Starts empty and is used together with the preferred file type. Nothing here checks that
        /// the name fits that type.
        /// </summary>
        private string _configurationFileName = string.Empty;

        /// <summary>
        /// IEEE 1588 settings, kept apart from the reported _ieee1588Status, so a change here is
        /// not reflected there unless the status is assigned too.
        /// </summary>
        private bool _ieee1588Enabled = default;
        private bool _ieee1588IsMaster = default;
        private IEEE1588DelayType _ieee1588DelayType = default;

        /// <summary>
        /// SNTP client settings. TimeZone is free text and is stored without parsing.
        /// </summary>
        private bool _sntpClientEnabled = default;
        private string _sntpServerAddress = string.Empty;
        private string _timeZone = string.Empty;
        private bool _daylightSaving = default;
        
        /// <summary>
        /// Session state changes only by assignment. StartConfigurationSession and
        /// StopConfigurationSession do not touch it.
        /// </summary>
        private bool _configurationSessionActive = default;
        private ConfigurationSessionSecurityLevel _configurationSessionSecurityLevel = default;


        /// <summary>
        /// Each property below passes its own field to SetProperty by ref, so the update and any
        /// change handling SetProperty performs are handled the same way for all of them.
        /// </summary>
        public bool CrcOk { get => _crcOk; set => SetProperty(ref _crcOk, value); }

        public CrcAlgorithmStatus CrcAlgorithmStatus { get => _crcAlgorithmStatus; set => SetProperty(ref _crcAlgorithmStatus, value); }

        public bool EthernetLinkStatus { get => _ethernetLinkStatus; set => SetProperty(ref _ethernetLinkStatus, value); }

        public bool SNTPServerError { get => _sntpServerError; set => SetProperty(ref _sntpServerError, value); }

        public bool SNTPServerSynchronized { get => _sntpServerSynchronized; set => SetProperty(ref _sntpServerSynchronized, value); }

        public bool RemoteProgrammableStatusE { get => _remoteProgrammableStatusE; set => SetProperty(ref _remoteProgrammableStatusE, value); }
        public bool RemoteProgrammableStatusF { get => _remoteProgrammableStatusF; set => SetProperty(ref _remoteProgrammableStatusF, value); }
        public bool RemoteProgrammableStatusG { get => _remoteProgrammableStatusG; set => SetProperty(ref _remoteProgrammableStatusG, value); }
        public bool RemoteProgrammableStatusH { get => _remoteProgrammableStatusH; set => SetProperty(ref _remoteProgrammableStatusH, value); }
        public bool RemoteProgrammableStatusI { get => _remoteProgrammableStatusI; set => SetProperty(ref _remoteProgrammableStatusI, value); }
        public bool RemoteProgrammableStatusL { get => _remoteProgrammableStatusL; set => SetProperty(ref _remoteProgrammableStatusL, value); }
        public bool RemoteProgrammableStatusM { get => _remoteProgrammableStatusM; set => SetProperty(ref _remoteProgrammableStatusM, value); }
        public bool RemoteProgrammableStatusN { get => _remoteProgrammableStatusN; set => SetProperty(ref _remoteProgrammableStatusN, value); }
        public bool RemoteProgrammableStatusO { get => _remoteProgrammableStatusO; set => SetProperty(ref _remoteProgrammableStatusO, value); }
        public bool RemoteProgrammableStatusP { get => _remoteProgrammableStatusP; set => SetProperty(ref _remoteProgrammableStatusP, value); }
        public bool RemoteProgrammableStatusQ { get => _remoteProgrammableStatusQ; set => SetProperty(ref _remoteProgrammableStatusQ, value); }
        public bool RemoteProgrammableStatusR { get => _remoteProgrammableStatusR; set => SetProperty(ref _remoteProgrammableStatusR, value); }

        public bool STimingInput { get => _sTimingInput; set => SetProperty(ref _sTimingInput, value); }
        public bool S2TimingInput { get => _s2TimingInput; set => SetProperty(ref _s2TimingInput, value); }
        public bool GTimingInput { get => _gTimingInput; set => SetProperty(ref _gTimingInput, value); }
        public bool GextTimingInput { get => _gextTimingInput; set => SetProperty(ref _gextTimingInput, value); }
        public bool DBackwardTimingInput { get => _dBackwardTimingInput; set => SetProperty(ref _dBackwardTimingInput, value); }
        public bool DForwardTimingInput { get => _dForwardTimingInput; set => SetProperty(ref _dForwardTimingInput, value); }
        public bool DTimingInput { get => _dTimingInput; set => SetProperty(ref _dTimingInput, value); }
        public bool STimingEnable { get => _sTimingEnable; set => SetProperty(ref _sTimingEnable, value); }
        public bool S2TimingEnable { get => _s2TimingEnable; set => SetProperty(ref _s2TimingEnable, value); }
        public bool GTimingEnable { get => _gTimingEnable; set => SetProperty(ref _gTimingEnable, value); }
        public bool GextTimingEnable { get => _gextTimingEnable; set => SetProperty(ref _gextTimingEnable, value); }
        public bool DBackwardTimingEnable { get => _dBackwardTimingEnable; set => SetProperty(ref _dBackwardTimingEnable, value); }
        public bool DForwardTimingEnable { get => _dForwardTimingEnable; set => SetProperty(ref _dForwardTimingEnable, value); }
        public bool DTimingEnable { get => _dTimingEnable; set => SetProperty(ref _dTimingEnable, value); }

        public bool MissingGooseError { get => _missingGooseError; set => SetProperty(ref _missingGooseError, value); }
        public bool ConfigurationMismatchError { get => _configurationMismatchError; set => SetProperty(ref _configurationMismatchError, value); }
        public bool DecodeError { get => _decodeError; set => SetProperty(ref _decodeError, value); }
        public bool SequenceNumberError { get => _sequenceNumberError; set => SetProperty(ref _sequenceNumberError, value); }


        public bool ForceStaticAddress { get => _forceStaticAddress; set => SetProperty(ref _forceStaticAddress, value); }
        public string StaticAddress { get => _addressStatic; set => SetProperty(ref _addressStatic, value); }
        public string StaticSubnetMask { get => _subnetMaskStatic; set => SetProperty(ref _subnetMaskStatic, value); }
        public string StaticGateway { get => _gatewayStatic; set => SetProperty(ref _gatewayStatic, value); }

        public IEC61850FileType ConfigurationPreferredFileType { get => _configurationPreferredFileType; set => SetProperty(ref _configurationPreferredFileType, value); }
        public string ConfigurationFileName { get => _configurationFileName; set => SetProperty(ref _configurationFileName, value); }
        public IEC61850ConfigurationStatus ConfigurationStatus { get => _configurationStatus; set => SetProperty(ref _configurationStatus, value); }

        public IEEE1588Status IEEE1588Status { get => _ieee1588Status; set => SetProperty(ref _ieee1588Status, value); }
        public bool IEEE1588Enabled { get => _ieee1588Enabled; set => SetProperty(ref _ieee1588Enabled, value); }
        public bool IEEE1588IsMaster { get => _ieee1588IsMaster; set => SetProperty(ref _ieee1588IsMaster, value); }
        public IEEE1588DelayType IEEE1588DelayType { get => _ieee1588DelayType; set => SetProperty(ref _ieee1588DelayType, value); }

        public bool SNTPClientEnabled { get => _sntpClientEnabled; set => SetProperty(ref _sntpClientEnabled, value); }
        public string SNTPServerAddress { get => _sntpServerAddress; set => SetProperty(ref _sntpServerAddress, value); }
        public string TimeZone { get => _timeZone; set => SetProperty(ref _timeZone, value); }
        public bool DaylightSaving { get => _daylightSaving; set => SetProperty(ref _daylightSaving, value); }
        
        public bool ConfigurationSessionActive { get => _configurationSessionActive; set => SetProperty(ref _configurationSessionActive, value); }
        public ConfigurationSessionSecurityLevel ConfigurationSessionSecurityLevel { get => _configurationSessionSecurityLevel; set => SetProperty(ref _configurationSessionSecurityLevel, value); }

        /// <summary>
        /// Passes the action name to ExecuteAction and returns its result unchanged. It does not
        /// check ConfigurationSessionActive, so calling it twice requests the action twice.
        /// </summary>
        public bool StartConfigurationSession()
        {
            return ExecuteAction("StartConfigurationSession");
        }

        /// <summary>
        /// Mirrors StartConfigurationSession with its own action name. The literal is passed as is,
        /// so changing it changes which action is requested.
        /// </summary>
        public bool StopConfigurationSession()
        {
            return ExecuteAction("StopConfigurationSession");
        }

    }
}
