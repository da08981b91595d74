/*
 * UPS model whose only addition is the UPSCALE family's SlaveId.
 */
namespace EkipConnect.Models
{
    public class UPScale : UPS
    {
        public override int SlaveId => DeviceFamily.UPSCALE;
    }
}
