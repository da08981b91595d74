/*
 * Picks the configuration view for a device: an M4MBase or derived device gets the M4M view, and
 * any other device, including null, gets the general one.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;

namespace EkipConnect.Modules
{
    public static class ConfigurationViewFactory
    {
        public static ModuleBase CreateView(Device device)
        {
            if (device is M4MBase)
            {
                return new EkipConnect.Modules.M4M.ConfigurationView() { Name = "Configuration" };
            }
            return new ConfigurationView() { Name = "Configuration" };
        }
    }
}
