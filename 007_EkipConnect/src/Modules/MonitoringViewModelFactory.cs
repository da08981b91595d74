/*
 * Picks the monitoring view model for a device by its runtime type and gives it the Id
 * "Monitoring". Unlisted types and a null device both get null.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Models.TruOne;
using EkipConnect.Modules.M4M;

namespace EkipConnect.Modules
{
    public static class MonitoringViewModelFactory
    {
        public static DeviceViewModel CreateViewModel(Device device)
        {
            // These tests use is, which also matches subclasses, so the first matching branch
            // wins. A device type that derives from a type listed further down must be tested
            // before it.
            if (device is EkipUp)
            {
                return new MonitoringViewModelEkipUp(device as EkipUp) { Id = "Monitoring" };
            }

            if (device is Emax2)
            {
                return new MonitoringViewModelEmax2(device as Emax2) { Id = "Monitoring" };
            }

            if (device is TruOneBase)
            {
                return new TruOne.MonitoringViewModel(device as TruOneBase) { Id = "Monitoring" };
            }

            if (device is EkipEHub)
            {
                return new Modules.EHub.MonitoringViewModel(device as EkipEHub) { Id = "Monitoring" };
            }

            if (device is M4MBase)
            {
                return new Modules.M4M.MonitoringViewModel(device as M4MBase) { Id = "Monitoring" };
            }

            return null;
        }
    }
}
