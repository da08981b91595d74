/*
 * External module of the device map, adding nothing to DeviceModule.
 */
namespace EkipConnect.Models
{
    public class ExternalModule : DeviceModule
    {
        public ExternalModule()
        {
        }
    }
}
