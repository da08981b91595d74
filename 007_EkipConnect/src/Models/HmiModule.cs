/*
 * HMI module of the device map, adding nothing to DeviceModule.
 */
namespace EkipConnect.Models
{
    public class HmiModule : DeviceModule
    {
        public HmiModule()
        {
        }
    }
}
