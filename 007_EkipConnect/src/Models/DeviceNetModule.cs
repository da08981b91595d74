/*
 * Model of a DeviceNet communication module holding its MAC address, baud rate, class id, bus-off
 * behaviour, CRC state and network power flag. Each value is stored in a private field and
 * assigned through the base class SetProperty. Apart from the fixed ModuleId and Name, the class
 * adds no logic of its own.
 */
namespace EkipConnect.Models
{
    public class DeviceNetModule : CommunicationModule
    {
        /// <summary>
        /// MacAddress is an int here, unlike EthernetModule, where it is a string.
        /// </summary>
        private int _macAddress;
        private DeviceNetModuleBaudrate _baudrate;
        private ClassId _classId;
        private BusOffBehaviour _busOffBehaviour;
        private bool _crcOk;
        private CrcAlgorithmStatus _crcAlgorithmStatus;
        private bool _networkPowerPresent;

        /// <summary>
        /// ModuleId and Name override the base members with constant strings, so every instance
        /// reports the same identity whatever its settings.
        /// </summary>
        public override string ModuleId => "DeviceNet";
        public override string Name => "Ekip COM DeviceNet";

        public int MacAddress
        {
            get { return _macAddress; }
            set { SetProperty(ref _macAddress, value); }
        }

        public DeviceNetModuleBaudrate Baudrate
        {
            get { return _baudrate; }
            set { SetProperty(ref _baudrate, value); }
        }

        public ClassId ClassId
        {
            get { return _classId; }
            set { SetProperty(ref _classId, value); }
        }

        public BusOffBehaviour BusOffBehaviour
        {
            get { return _busOffBehaviour; }
            set { SetProperty(ref _busOffBehaviour, value); }
        }

        public CrcAlgorithmStatus CrcAlgorithmStatus
        {
            get { return _crcAlgorithmStatus; }
            set { SetProperty(ref _crcAlgorithmStatus, value); }
        }

        public bool CrcOk
        {
            get { return _crcOk; }
            set { SetProperty(ref _crcOk, value); }
        }

        public bool NetworkPowerPresent
        {
            get { return _networkPowerPresent; }
            set { SetProperty(ref _networkPowerPresent, value); }
        }
    }
}
