/*
 * Picks a dashboard view for a device by testing its runtime type. Emax2, TruOneTouch, M4M,
 * InSiteProM, ITS2 and Ekit devices get the shared DashboardView, and either EHub model gets the
 * EHub DashboardView. Each view is named "Dashboard".
 */
using EkipConnect.Models;
using EkipConnect.Models.Ekit;
using EkipConnect.Models.M4M;
using EkipConnect.Models.ITS2;
using EkipConnect.Models.TruOne;
using EkipConnect.Services;
using EkipConnect.Services.Parsing;

namespace EkipConnect.Modules
{
    public static class DashboardViewFactory
    {
        public static ModuleBase CreateView(Device device)
        {
            if (device is Emax2 || device is TruOneTouch || device is M4MBase || device is Models.InSiteProM.InSiteProMBase || device is ITS2Base || device is EkitBase)
            {
                return new DashboardView
                {
                    Name = "Dashboard"
                };
            }
            else if (device is EkipEHub1)
            {
                return new EHub.DashboardView
                {
                    Name = "Dashboard"
                };
            }
            else if (device is EkipEHub2)
            {
                return new EHub.DashboardView
                {
                    Name = "Dashboard"
                };
            }

            // Any device type not matched above yields null, so callers must check the result
            // before showing it.
            return null;
        }
    }
}
