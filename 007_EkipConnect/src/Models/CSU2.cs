/*
 * TVOC2 sub-device model identified only by the CSU_2 slave id.
 */
namespace EkipConnect.Models
{
    public class CSU2 : TVOC2SubDevice
    {
        public override int SlaveId
        {
            get
            {
                return DeviceFamily.CSU_2;
            }
        }
    }
}
