namespace EkipConnect.Models
{
    /// <summary>
    /// Other makers' devices, known only by their bus identifiers.
    /// </summary>
    public class CompactNsx : Device
    {
        public override int SlaveId => 1028;
    }
    public class GeEntelliGuardG : Device
    {
        public override int SlaveId => 1030;
    }

    public class NemoD4 : Device
    {
        public override int SlaveId => 1029;
    }
}
