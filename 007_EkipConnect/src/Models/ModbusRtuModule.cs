/*
 * Holds a Modbus RTU serial module's CRC health, slave address, baud rate, protocol and role as
 * bindable properties. Each setter writes through SetProperty, and nothing is checked or derived.
 */
using System.Runtime.CompilerServices;

namespace EkipConnect.Models
{
    public class ModbusRtuModule : CommunicationModule
    {
        public override string ModuleId => "ModbusRtu";

        public override string Name => "Ekip COM Modbus RTU";

        private CrcAlgorithmStatus _crcAlgorithmStatus = default;
        private bool _crcOk;

        /// <summary>
        /// Stored as a plain int with no range check, so any value, negative or large, is accepted.
        /// It starts at 0.
        /// </summary>
        private int _slaveAddress = default;
        private ModbusRtuModuleBaudrate _baudrate = default;
        private ModbusRtuModuleProtocol _protocol = default;
        private ModbusRtuRole _modbusRtuRole = default;

        /// <summary>
        /// The empty constructor leaves every field at its initialiser value.
        /// </summary>
        public ModbusRtuModule()
        {
        }

        public CrcAlgorithmStatus CrcAlgorithmStatus { get => _crcAlgorithmStatus; set => SetProperty(ref _crcAlgorithmStatus, value); }

        public bool CrcOk { get => _crcOk; set => SetProperty(ref _crcOk, value); }

        public int SlaveAddress { get => _slaveAddress; set => SetProperty(ref _slaveAddress, value); }
        public ModbusRtuModuleBaudrate Baudrate { get => _baudrate; set => SetProperty(ref _baudrate, value); }
        public ModbusRtuModuleProtocol Protocol { get => _protocol; set => SetProperty(ref _protocol, value); }
        public ModbusRtuRole ModbusRtuRole { get => _modbusRtuRole; set => SetProperty(ref _modbusRtuRole, value); }
    }
}
