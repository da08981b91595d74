/*
 * XT5-derived frame that differs only in its DeviceFamily slave id.
 */
namespace EkipConnect.Models
{
    public class FenlevioKLFrame : XT5
    {
        public override int SlaveId => DeviceFamily.FENLEVIO_KL_FRAME;
    }
}
