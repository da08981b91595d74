/*
 * A device module node in the map that carries a baud rate, boot and reset settings, boot commands
 * and optional Variable references. Its hardware, software, boot and CRC values are exposed as
 * display text.
 */
using System.Xml.Serialization;

namespace EkipConnect.Models
{
    public class DeviceModule : DeviceData
    {
        public DeviceModule()
        {
        }

        public int Baudrate { get; set; }

        /// <summary>
        /// These text properties return an empty string when the Variable is not assigned.
        /// Otherwise they return that variable's current Display text, which is re-read on every
        /// access.
        /// </summary>
        public string HardwareVersion => HardwareVersionVariable == null ? string.Empty : HardwareVersionVariable.Display;

        public string SoftwareVersion => SoftwareVersionVariable == null ? string.Empty : SoftwareVersionVariable.Display;

        public string SoftwareSubversion => SoftwareSubversionVariable == null ? string.Empty : SoftwareSubversionVariable.Display;

        public string BootVersion => BootVersionVariable == null ? string.Empty : BootVersionVariable.Display;

        public string CRC => CRCVariable == null ? string.Empty : CRCVariable.Display;

        public string AdditionalCRC => AdditionalCRCVariable == null ? string.Empty : AdditionalCRCVariable.Display;

        public bool ResetParameters { get; set; }

        public bool CheckDisconnection { get; set; }

        /// <summary>
        /// Write actions that start the module's boot, alone or together with a parameter reset.
        /// </summary>
        public AtomicWriteAction BootCommand { get; set; }

        public AtomicWriteAction BootAndResetParamsCommand { get; set; }

        public Variable HardwareVersionVariable { get; set; }

        public Variable SoftwareVersionVariable { get; set; }

        public Variable SoftwareSubversionVariable { get; set; }

        public Variable BootVersionVariable { get; set; }

        public Variable CRCVariable { get; set; }

        public Variable AdditionalCRCVariable { get; set; }
    }
}
