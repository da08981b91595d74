/*
 * PR122 variant that differs only in its slave id; it inherits the protections and data logger.
 */
namespace EkipConnect.Models
{
    public class PR122HF : PR122
    {
        public override int SlaveId => DeviceFamily.PR122HF;
    }
}
