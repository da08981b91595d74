/*
 * Holds a Profibus module's CRC health and slave address as bindable properties written through
 * SetProperty.
 */
using System.Runtime.CompilerServices;

namespace EkipConnect.Models
{
    public class ProfibusModule : CommunicationModule
    {
        public override string ModuleId => "Profibus";

        public override string Name => "Ekip COM Profibus";

        private CrcAlgorithmStatus _crcAlgorithmStatus = default;
        private bool _crcOk = default;

        /// <summary>
        /// An int with no range check that starts at 0 until assigned.
        /// </summary>
        private int _slaveAddress = default;

        public CrcAlgorithmStatus CrcAlgorithmStatus { get => _crcAlgorithmStatus; set => SetProperty(ref _crcAlgorithmStatus, value); }

        public bool CrcOk { get => _crcOk; set => SetProperty(ref _crcOk, value); }

        public int SlaveAddress { get => _slaveAddress; set => SetProperty(ref _slaveAddress, value); }
    }
}
