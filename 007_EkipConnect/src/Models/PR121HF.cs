/*
 * PR121 variant that differs only in its DeviceFamily slave id.
 */
namespace EkipConnect.Models
{
    public class PR121HF : PR121
    {
        public override int SlaveId => DeviceFamily.PR121HF;
    }
}
