/*
 * UPS model whose only addition is the PowerValue family's SlaveId.
 */
namespace EkipConnect.Models
{
    public class PowerValue : UPS
    {
        public override int SlaveId => DeviceFamily.POWERVALUE;
    }
}
