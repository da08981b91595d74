/*
 * Device model for the PCS100AVC family that derives from Device directly and only sets its
 * SlaveId.
 */
namespace EkipConnect.Models
{
    public class PCS100AVC : Device
    {
        public override int SlaveId => DeviceFamily.PCS100AVC;
    }
}
