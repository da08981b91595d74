/*
 * PR223EF variant that differs only in its slave id; it inherits the protection set.
 */
namespace EkipConnect.Models
{
    public class PR223DS : PR223EF
    {
        public override int SlaveId => DeviceFamily.PR223DS;
    }
}
