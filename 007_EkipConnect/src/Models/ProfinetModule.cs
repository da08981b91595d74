/*
 * Holds a Profinet Ethernet module's CRC health and link flag as bindable properties written
 * through SetProperty.
 */
using System.Runtime.CompilerServices;

namespace EkipConnect.Models
{
    public class ProfinetModule : EthernetModule
    {
        public override string ModuleId => "Profinet";

        public override string Name => "Ekip COM Profinet";

        private CrcAlgorithmStatus _crcAlgorithmStatus = default;
        private bool _crcOk = default;

        /// <summary>
        /// Link state as last assigned, not derived from connection state.
        /// </summary>
        private bool _ethernetLinkStatus = default;

        public CrcAlgorithmStatus CrcAlgorithmStatus { get => _crcAlgorithmStatus; set => SetProperty(ref _crcAlgorithmStatus, value); }

        public bool CrcOk { get => _crcOk; set => SetProperty(ref _crcOk, value); }

        public bool EthernetLinkStatus { get => _ethernetLinkStatus; set => SetProperty(ref _ethernetLinkStatus, value); }
    }
}
