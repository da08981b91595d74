/*
 * Reports the DeviceFamily constant that matches this class as its SlaveId.
 */
namespace EkipConnect.Models.TruOne
{
    public class TruControlDip : TruControlBase
    {
        #region Overrides
        public override int SlaveId => DeviceFamily.TRUCONTROL_DIP;
        #endregion
    }
}
