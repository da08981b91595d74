namespace EkipConnect.Models
{
    /// <summary>
    /// A device run from a simulation file: its type code and one flat register map (65536
    /// registers, every register type at its own address) that simulated reads and writes use.
    /// </summary>
    public class SimulatedDevice
    {
        public const int RegisterCount = 0x10000;

        public SimulatedDevice()
        {
            ModbusMap = new short[RegisterCount];
        }

        public string FileName { get; set; }

        public int SlaveId { get; set; }

        public short[] ModbusMap { get; }
    }
}
