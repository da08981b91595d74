/*
 * Maps a device to its dashboard view model by testing the device's runtime type in a fixed order.
 * Each branch casts the device to the tested type, builds that family's view model, and sets its
 * Id to "Dashboard". A device that matches no branch yields null.
 */
using EkipConnect.Models;
using EkipConnect.Services;
using EkipConnect.Services.Parsing;

namespace EkipConnect.Modules
{
    public static class DashboardViewModelFactory
    {
        public static DashboardViewModelBase CreateViewModel(Device device)
        {
            // Branches are tried top to bottom and the first match wins. If a device type derives
            // from more than one tested type, moving a branch changes which view model that device
            // gets.
            if (device is EkipUp)
            {
                // The cast cannot produce null here because the is test just succeeded. The same
                // holds in every branch below.
                return new EkipUP.DashboardViewModel(device as EkipUp)
                {
                    Id = "Dashboard"
                };
            }
            else if (device is EkipEHub1)
            {
                return new EHub.DashboardViewModel(device as EkipEHub1)
                {
                    Id = "Dashboard"
                };
            }
            else if (device is EkipEHub2)
            {
                // EHub2 gets the same EHub view model class as EHub1, only passed the EHub2
                // instance.
                return new EHub.DashboardViewModel(device as EkipEHub2)
                {
                    Id = "Dashboard"
                };
            }
            else if (device is Models.TruOne.TruOneBase)
            {
                return new TruOne.DashboardViewModel(device as Models.TruOne.TruOneBase)
                {
                    Id = "Dashboard"
                };
            }
            else if (device is Models.M4M.M4MBase)
            {
                return new M4M.ViewModels.DashboardViewModel(device as Models.M4M.M4MBase)
                {
                    Id = "Dashboard"
                };
            }
            else if (device is Emax2)
            {
                return new DashboardViewModelEmax2(device as Emax2)
                {
                    Id = "Dashboard"
                };
            }
            else if (device is Models.InSiteProM.InSiteProMBase)
            {
                return new InSiteProM.DashboardViewModel(device as Models.InSiteProM.InSiteProMBase)
                {
                    Id = "Dashboard"
                };
            }
            else if (device is Models.ITS2.ITS2Base)
            {
                return new ITS2.DashboardViewModel(device as Models.ITS2.ITS2Base)
                {
                    Id = "Dashboard"
                };
            }
            else if (device is Models.Ekit.EkitBase)
            {
                return new Ekit.DashboardViewModel(device as Models.Ekit.EkitBase)
                {
                    Id = "Dashboard"
                };
            }

            // A device of an unlisted type gets null, so a caller that uses the result without
            // checking it will throw.
            return null;
        }
    }
}
