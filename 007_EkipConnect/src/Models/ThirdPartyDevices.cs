/*
 * Three plain device types that each set only their own DeviceFamily slave id and add no
 * protections, logger or other members.
 */
namespace EkipConnect.Models
{
    public class CompactNsx : Device
    {
        public override int SlaveId => DeviceFamily.COMPACT_NSX;
    }
    public class GeEntelliGuardG : Device
    {
        public override int SlaveId => DeviceFamily.GE_ENTELLIGUARD_G;
    }

    public class NemoD4 : Device
    {
        public override int SlaveId => DeviceFamily.NEMO_D4;
    }
}
