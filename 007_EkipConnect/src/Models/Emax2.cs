using System.Linq;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Firmware;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// Base of the Emax2 trip units. The constructor builds the model through the init hooks in
    /// this order: modules, measures, protections, warnings, status; each unit overrides the
    /// hooks it needs and hands its own information and configuration objects to the getters.
    /// </summary>
    public abstract class Emax2 : Breaker, IMeasureProvider, IStatusProvider, IModuleProvider, IEventLogProvider, ITripHistoryProvider, IProgrammableStatusProvider, IFunctionProvider, IFirmwareUpdatable
    {
        private FirmwareUpdater _emax2Updater;
        private DigitalInputCollection _digitalInputs;
        private DigitalOutputCollection _digitalOutputs;

        /// <summary>
        /// Status bits every unit has, by kind; the binders bind them by name.
        /// </summary>
        private static readonly string[] GlobalBits = { "CBClosed", "ReadyToClose", "CBConnected", "CBInTest", "CBPositionUndefined", "CBStatusUndefined", "TripCommand", "OperatingMode", "TestUnitStatus", "SupplyFromVaux", "SupplyFromTestConnector", "SupplyFromVoltageModule", "ConfigurationSessionActive", "VoltageStabilityReached", "FrequencyStabilityReached", "SelectivityDiagnostic" };
        private static readonly string[] PresenceBits = { "EkipIOTPresent", "EkipLinkPresent", "EkipMultimeter1Present", "EkipMultimeter2Present", "EkipMultimeter3Present", "EkipMultimeter4Present", "EkipSignalling10K1Present", "EkipSignalling10K2Present", "EkipSignalling10K3Present", "EkipSignalling2K1Present", "EkipSignalling2K2Present", "EkipSignalling2K3Present" };
        private static readonly string[] TimingBits = { "DBWTiming", "DFWTiming", "DTiming", "GTiming", "GextTiming", "IUTiming", "LTiming", "OF2Timing", "OFTiming", "OPTiming", "OQTiming", "OV2Timing", "OVTiming", "ROCOFTiming", "RPTiming", "RQTiming", "RVTiming", "S2Timing", "STiming", "SV2Timing", "SVTiming", "UF2Timing", "UFTiming", "UPTiming", "UV2Timing", "UVTiming", "VUTiming" };
        private static readonly string[] TripBits = { "CBTripped", "DBWBlockedTrip", "DBWTripped", "DBlockedTrip", "DFWBlockedTrip", "DFWTripped", "DTripped", "ExtInputTripped", "GBlockedTrip", "GTripped", "GextBlockedTrip", "GextTripped", "HardwareErrorTripped", "ITripped", "IUBlockedTrip", "IUTripped", "IinstTripped", "LTripped", "MCRTripped", "OF2BlockedTrip", "OF2Tripped", "OFBlockedTrip", "OFTripped", "OPBlockedTrip", "OPTripped", "OQBlockedTrip", "OQTripped", "OV2BlockedTrip", "OV2Tripped", "OVTripped", "RCTestTripped", "RCTripped", "ROCOFBlockedTrip", "ROCOFTripped", "RPBlockedTrip", "RPTripped", "RQBlockedTrip", "RQTripped", "RVBlockedTrip", "RVTripped", "S2BlockedTrip", "S2Tripped", "SBlockedTrip", "STripped", "SV2BlockedTrip", "SV2Tripped", "SVBlockedTrip", "SVTripped", "SimulatedTrip", "TBlockedTrip", "TTripped", "TestTripped", "UF2BlockedTrip", "UF2Tripped", "UFBlockedTrip", "UFTripped", "UPBlockedTrip", "UPTripped", "UV2BlockedTrip", "UV2Tripped", "UVBlockedTrip", "UVTripped", "VUTripped" };
        private static readonly string[] WarningBits = { "CBStatusWarning", "ContactWearPrealarm", "FrequencyWarning1", "FrequencyWarning2", "GPrealarm", "GextPrealarm", "IEEE1588OutOfSync", "InvalidDate", "Iw1Warning", "Iw2Warning", "LPrealarm", "MaintenanceWarning", "NegSeqOverVoltage59Vi", "PosSeqUnderVoltage27Vd", "RatingPlugInstallation", "SNTPOutOfSynch", "TPrealarm", "BatteryLow" };
        private static readonly string[] AlarmBits = { "ContactWearAlarm", "EkipCOMHubAlarm", "EkipSignalling3TConnectionAlarm", "EkipSignalling3TThresholdAlarm", "GextSensorDisconnected", "HeartbeatErrorOnConnectedModules", "L1SensorDisconnected", "L2SensorDisconnected", "L3SensorDisconnected", "NeSensorDisconnected", "NoCommunication", "SwitchboardActorsCommError", "TAlarm", "TripCoilDisconnected", "TripCommandFailed", "YOYCTestUnitAlarm", "CRCErrorCumulative", "EthernetLinkStatusCumulative",
            "EkipSignalling3T1PT10001THR1", "EkipSignalling3T1PT10001THR2", "EkipSignalling3T1PT10001THR3", "EkipSignalling3T1PT10002THR1", "EkipSignalling3T1PT10002THR2", "EkipSignalling3T1PT10002THR3", "EkipSignalling3T1PT10003THR1", "EkipSignalling3T1PT10003THR2", "EkipSignalling3T1PT10003THR3", "EkipSignalling3T1Sensor420mATHR1", "EkipSignalling3T1Sensor420mATHR2", "EkipSignalling3T1Sensor420mATHR3",
            "EkipSignalling3T2PT10001THR1", "EkipSignalling3T2PT10001THR2", "EkipSignalling3T2PT10001THR3", "EkipSignalling3T2PT10002THR1", "EkipSignalling3T2PT10002THR2", "EkipSignalling3T2PT10002THR3", "EkipSignalling3T2PT10003THR1", "EkipSignalling3T2PT10003THR2", "EkipSignalling3T2PT10003THR3", "EkipSignalling3T2Sensor420mATHR1", "EkipSignalling3T2Sensor420mATHR2", "EkipSignalling3T2Sensor420mATHR3" };
        private static readonly string[] ErrorBits = { "ConfigurationError", "InternalError", "MainboardMemoryCheck", "ModulesMemoryCheck", "RatingPlugError", "RelayMemoryCheck", "SWCompatibilityError" };

        protected Emax2()
        {
            Statistics = new Emax2Statistics();
            EventLog = new Emax2EventLog(this);
            TripHistory = new TripHistory(this);
            CustomLogic = new Emax2CustomLogic();
            ProgrammableStatusSystem = new ProgrammableStatusSystem();
            FunctionSystem = new FunctionSystem();
            initModules();
            initMeasures();
            initProtections();
            initWarnings();
            initStatus();
        }

        public virtual FirmwareUpdater FirmwareUpdater => _emax2Updater ?? (_emax2Updater = new Emax2Updater(this));

        public Emax2Measures MeasureCollection { get; protected set; }

        MeasureCollectionBase IMeasureProvider.MeasureCollection => MeasureCollection;

        public Status Status { get; protected set; }

        public Modules Modules { get; protected set; }

        public Emax2Statistics Statistics { get; }

        public EventLogBase EventLog { get; }

        public TripHistory TripHistory { get; }

        public Emax2CustomLogic CustomLogic { get; }

        public ProgrammableStatusSystem ProgrammableStatusSystem { get; }

        public FunctionSystem FunctionSystem { get; }

        public new Emax2Information Information => getEmax2Information();

        public new Emax2Configuration Configuration => getEmax2Configuration();

        public new Emax2ReservedInformation ReservedInformation => getEmax2ReservedInformation();

        public new Emax2ReservedConfiguration ReservedConfiguration => getEmax2ReservedConfiguration();

        /// <summary>
        /// The digital inputs of all the signalling modules, module by module. Built once, after
        /// the unit's modules are set up: the list hooks every input's PropertyChanged, so a new
        /// list on every read would leave a handler behind each time and its ListChanged would
        /// reach no subscriber.
        /// </summary>
        public DigitalInputCollection DigitalInputs => _digitalInputs ?? (_digitalInputs = new DigitalInputCollection(Modules.OfType<SignallingModule>().SelectMany(x => x.DigitalInputs)));

        /// <summary>
        /// The digital outputs of all the signalling modules, module by module; built once, as
        /// the inputs are.
        /// </summary>
        public DigitalOutputCollection DigitalOutputs => _digitalOutputs ?? (_digitalOutputs = new DigitalOutputCollection(Modules.OfType<SignallingModule>().SelectMany(x => x.DigitalOutputs)));

        /// <summary>
        /// The signalling modules among the unit's modules.
        /// </summary>
        public SignallingModuleCollection SignalingModules => new SignallingModuleCollection(Modules.OfType<SignallingModule>().ToList());

        protected abstract Emax2Information getEmax2Information();

        protected abstract Emax2Configuration getEmax2Configuration();

        protected abstract Emax2ReservedInformation getEmax2ReservedInformation();

        protected abstract Emax2ReservedConfiguration getEmax2ReservedConfiguration();

        protected override BaseInformation getBaseInformation() => getEmax2Information();

        protected override BaseConfiguration getBaseConfiguration() => getEmax2Configuration();

        protected override BaseInformation getBaseReservedInformation() => getEmax2ReservedInformation();

        protected override BaseConfiguration getBaseReservedConfiguration() => getEmax2ReservedConfiguration();

        protected virtual void initModules()
        {
            Modules = new Modules(this);
        }

        protected virtual void initMeasures()
        {
            MeasureCollection = new Emax2Measures();
        }

        protected virtual void initProtections()
        {
        }

        protected virtual void initWarnings()
        {
        }

        /// <summary>
        /// Creates the status with the bits and multi-state values every unit has; units append
        /// their own after these.
        /// </summary>
        protected virtual void initStatus()
        {
            Status = new Status();
            addBits(GlobalBits, StatusKind.Global);
            addBits(PresenceBits, StatusKind.Presence);
            addBits(TimingBits, StatusKind.Timing);
            addBits(TripBits, StatusKind.Trip);
            addBits(WarningBits, StatusKind.Warning);
            addBits(AlarmBits, StatusKind.Alarm);
            addBits(ErrorBits, StatusKind.Error);
            Status.MultiValues.Add(new StatusMultiValue("CBPosition"));
            Status.MultiValues.Add(new StatusMultiValue("ProgrammingSource"));
        }

        /// <summary>
        /// Each bit reads as the shared resource text of its name. The names are looked up
        /// regardless of case (CBTripped's text is CbTripped's): two resource names never differ
        /// by case alone, as the resource compiler keeps only the first of such a pair.
        /// </summary>
        private void addBits(string[] names, StatusKind kind)
        {
            SharedLocals.ResourceManager.IgnoreCase = true;
            Status.Bits.AddRange(names.Select(x => new StatusBit(x) { Description = SharedLocals.ResourceManager.GetString(x, SharedLocals.Culture), StatusKind = kind }));
        }
    }

    /// <summary>
    /// The unit's custom logic: whether it is enabled and the program it runs.
    /// </summary>
    public class Emax2CustomLogic : DeviceBindableBase
    {
        private bool _customLogicEnabled;
        private string _plcProgram;
        private bool _plcEnable;

        public bool CustomLogicEnabled
        {
            get => _customLogicEnabled;
            set => SetProperty(ref _customLogicEnabled, value);
        }

        public string PlcProgram
        {
            get => _plcProgram;
            set => SetProperty(ref _plcProgram, value);
        }

        public bool PlcEnable
        {
            get => _plcEnable;
            set => SetProperty(ref _plcEnable, value);
        }
    }
}
