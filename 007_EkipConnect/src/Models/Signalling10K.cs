namespace EkipConnect.Models
{
    /// <summary>
    /// Stand-alone Ekip Signalling 10K unit reached on the bus (type code 24). It takes no part in
    /// energy management.
    /// </summary>
    public class Signalling10K : Device
    {
        public override int SlaveId => DeviceFamily.SIGNALLING_10K;
    }
}
