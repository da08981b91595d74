/*
 * XT7-derived frame that differs only in its DeviceFamily slave id.
 */
namespace EkipConnect.Models
{
    public class FenlevioNNSFrame : XT7
    {
        public override int SlaveId => DeviceFamily.FENLEVIO_NNS_FRAME;
    }
}
