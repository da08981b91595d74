/*
 * UPS model whose only addition is the ELSP family's SlaveId.
 */
namespace EkipConnect.Models
{
    public class ELSP : UPS
    {
        public override int SlaveId => DeviceFamily.ELSP;
    }
}
