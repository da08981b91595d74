/*
 * Device model identified only by the TVOC_2 slave id.
 */
namespace EkipConnect.Models
{
    public class TVOC2 : Device
    {
        public override int SlaveId
        {
            get
            {
                return DeviceFamily.TVOC_2;
            }
        }
    }
}
