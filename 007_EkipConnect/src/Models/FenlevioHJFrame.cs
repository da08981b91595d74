/*
 * XT24-derived frame that differs only in its DeviceFamily slave id.
 */
namespace EkipConnect.Models
{
    public class FenlevioHJFrame : XT24
    {
        public override int SlaveId => DeviceFamily.FENLEVIO_HJ_FRAME;
    }
}
