namespace EkipConnect.Models
{
    /// <summary>
    /// M2M meter with a Modbus TCP port (type code 71).
    /// </summary>
    public class M2MEthernet : Device
    {
        public override int SlaveId => DeviceFamily.M2M_ETHERNET;
    }
}
