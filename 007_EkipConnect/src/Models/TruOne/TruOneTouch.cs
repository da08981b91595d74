/*
 * Device variant whose slave id is the DeviceFamily touch constant.
 */
namespace EkipConnect.Models.TruOne
{
    public class TruOneTouch : TruOneBase
    {
        public override int SlaveId => DeviceFamily.TRUONE_TOUCH;
    }
}
