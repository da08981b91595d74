/*
 * UPS model whose only addition is the PCS120 family's SlaveId.
 */
namespace EkipConnect.Models
{
    public class PCS120 : UPS
    {
        public override int SlaveId => DeviceFamily.PCS120;
    }
}
