/*
 * Core module of the device map, with no members beyond DeviceModule.
 */
namespace EkipConnect.Models
{
    public class CoreModule : DeviceModule
    {
        public CoreModule()
        {
        }
    }
}
