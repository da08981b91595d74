/*
 * Picks the InOut page's view and view model for a device: an EkipEHub1 gets InputsView and
 * InputsViewModel, an M4MBase gets the M4M IOView and IOViewModel.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// The "InOut" page of the left bar: the E-Hub's inputs, or the M4M meter's I/O.
    /// </summary>
    public static class InOutViewFactory
    {
        public static ModuleBase CreateView(Device device)
        {
            if (device is EkipEHub1)
                return new InputsView() { Name = "InOut" };
            else if (device is M4MBase)
                return new M4M.IOView() { Name = "InOut" };
            // Any other device, or a null one, has no InOut page.
            return null;
        }
    }
    public static class InOutViewModelFactory
    {
        public static DeviceViewModel CreateViewModel(Device device)
        {
            if (device is EkipEHub1)
                return new InputsViewModel(device as EkipEHub1) { Id = "InOut" };
            else if (device is M4MBase)
                return new M4M.IOViewModel(device as M4MBase) { Id = "InOut" };
            return null;
        }
    }
}
