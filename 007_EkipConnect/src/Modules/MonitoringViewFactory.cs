/*
 * Maps a device to its monitoring page by runtime type: Emax2, TruOneBase and M4MBase share one
 * view, EkipEHub devices get the hub view, others get null.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules
{
    public  class MonitoringViewFactory
    {
        public static ModuleBase CreateView(Device device)
        {
            switch (device)
            {
                case Emax2 e:
                case TruOneBase o:
                case M4MBase m:
                    return new MonitoringView { Name = "Monitoring" };

                case EkipEHub ehub:
                    return new EHub.MonitoringView { Name = "Monitoring" };

                default:
                    return null;
            }
        }
    }
}
