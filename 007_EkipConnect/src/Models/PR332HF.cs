/*
 * PR332 variant that differs only in its slave id; it inherits the protections and data logger.
 */
namespace EkipConnect.Models
{
    public class PR332HF : PR332
    {
        public override int SlaveId => DeviceFamily.PR332HF;
    }
}
