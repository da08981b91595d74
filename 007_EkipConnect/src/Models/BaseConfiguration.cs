/*
 * Abstract base for configuration models, adding nothing beyond DeviceBindableBase.
 */
namespace EkipConnect.Models
{
    public abstract class BaseConfiguration : DeviceBindableBase
    {
        protected BaseConfiguration()
        {
        }
    }
}
