/*
 * Picks the configuration view model that matches a device's runtime type and tags it with the Id
 * "Configuration". The type tests are separate if statements rather than an else-if chain, so
 * every test runs and the last one that matches decides the result. A device whose type derives
 * from another listed type therefore gets the later entry's view model.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using EkipConnect.Models.M4M;
using EkipConnect.ViewModel;

using EkipConnect.Modules.M4M;
using EkipConnect.ViewModel;
using EkipConnect.Resources;
using DevExpress.Utils;

namespace EkipConnect.Modules
{
    public static class ConfigurationViewModelFactory
    {
        public static ViewModelBase CreateViewModel(Device device)
        {
            ViewModelBase viewModel = null;

            // Each is test is followed by an as cast to the same type, so the constructor argument
            // is the device itself, never null.
            if (device is EkipDip) viewModel = new ConfigurationViewModelEkipDip(device as EkipDip);
            if (device is EkipLcd) viewModel = new ConfigurationViewModelEkipLcd(device as EkipLcd);
            if (device is EkipTouch) viewModel = new ConfigurationViewModelEkipTouch(device as EkipTouch);
            if (device is EkipUp) viewModel = new ConfigurationViewModelEkipUp(device as EkipUp);
            
            if (device is XT24) viewModel = new ConfigurationViewModelXT24(device as XT24);
            if (device is XT5) viewModel = new ConfigurationViewModelXT5(device as XT5);
            if (device is XT7) viewModel = new ConfigurationViewModelXT7(device as XT7);

            if (device is EkipEHub1) viewModel = new ConfigurationViewModelEkipEHub1(device as EkipEHub1);
            if (device is EkipEHub2) viewModel = new ConfigurationViewModelEkipEHub2(device as EkipEHub2);

            if (device is TruOneBase) viewModel = new ConfigurationViewModelTruOne(device as TruOneBase);

            if (device is M4MBase) viewModel = new Modules.M4M.ConfigurationViewModel(device as M4MBase);

            // Every view model returned here carries the same Id, "Configuration".
            viewModel.Id = "Configuration";

            return viewModel;
        }

    }
}
