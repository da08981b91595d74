namespace EkipConnect.Models
{
    /// <summary>
    /// M2M meter on a serial Modbus RTU line (type code 57). It reports no serial number of its
    /// own, so the user may write one.
    /// </summary>
    public class M2MRTU : Device
    {
        public override int SlaveId => DeviceFamily.M2M_RTU;
    }
}
