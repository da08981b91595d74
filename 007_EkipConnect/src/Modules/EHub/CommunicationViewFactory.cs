/*
 * Chooses the communication screen and its view model for a device by its runtime type, returning
 * null for any device that is neither hub type. EkipEHub2 is tested first, so a device matching
 * both types gets the Connectivity pair.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules.EHub
{
    public static class CommunicationViewFactory
    {
        public static ModuleBase CreateView(Device device)
        {
            if (device is EkipEHub2)
                return new ConnectivityView() { Name = "Communication" };
            else if (device is EkipEHub1)
                return new CommunicationView() { Name = "Communication" };
            // Callers must handle null here, since no default view exists.
            return null;
        }
    }
    public static class CommunicationViewModelFactory
    {
        public static DeviceViewModel CreateViewModel(Device device)
        {
            if (device is EkipEHub2)
                return new ConnectivityViewModel(device as EkipEHub2) { Id = "Communication" };
            else if (device is EkipEHub1)
                return new CommunicationViewModel(device as EkipEHub1) { Id = "Communication" };
            // Null result mirrors CreateView, keeping the view and view model pairing consistent.
            return null;
        }
    }
}
