/*
 * Abstract base for information models, adding nothing beyond DeviceBindableBase.
 */
namespace EkipConnect.Models
{
    public abstract class BaseInformation : DeviceBindableBase
    {
        protected BaseInformation()
        {
        }
    }
}
