/*
 * PR331 variant that differs only in its slave id; it inherits the protections.
 */
namespace EkipConnect.Models
{
    public class PR331HF : PR331
    {
        public override int SlaveId => DeviceFamily.PR331HF;
    }
}
