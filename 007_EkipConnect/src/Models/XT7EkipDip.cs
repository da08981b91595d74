namespace EkipConnect.Models
{
    public class XT7EkipDip : EkipDip
    {
        public override int SlaveId => DeviceFamily.XT7_EKIP_DIP;
    }
}
