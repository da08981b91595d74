/*
 * Maps a device to its "Information" page by its runtime type. Breaker, TruOneBase and M4MBase
 * devices share the general view, while EkipEHub1 and EkipEHub2 both get the hub view.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules
{
    public static class InformationViewFactory
    {
        public static ModuleBase CreateView(Device device)
        {
            switch (device)
            {
                case Breaker b:
                case TruOneBase o:
                case M4MBase m:
                    return new InformationView { Name = "Information" };

                case EkipEHub1 hub1:
                    return new EHub.InformationView { Name = "Information" };

                case EkipEHub2 hub2:
                    return new EHub.InformationView { Name = "Information" };


                // Any other device type yields null, so callers must handle a missing page.
                default:
                    return null;
            }
        }
    }
}
