namespace EkipConnect.Models
{
    /// <summary>
    /// Ekip Signalling unit with a Modbus TCP port (type code 28). It takes no part in energy
    /// management.
    /// </summary>
    public class SignallingModbusTcp : Device
    {
        public override int SlaveId => DeviceFamily.SIGNALLING_MODBUSTCP;
    }
}
