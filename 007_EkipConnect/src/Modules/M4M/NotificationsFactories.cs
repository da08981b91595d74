/*
 * Creates the notifications view and its view model only when the device is an M4MBase; for any
 * other device, both factories return null.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;

namespace EkipConnect.Modules.M4M
{
    public class NotificationsViewFactory
    {
        public static ModuleBase CreateView(Device device)
        {
            return device is M4MBase ? new NotificationsView { Name = "Notifications" } : null;
        }
    }

    public static class NotificationsViewModelFactory
    {
        public static DeviceViewModel CreateViewModel(Device device)
        {
            return device is M4MBase ? new NotificationsViewModel(device as M4MBase) { Id = "Notifications" } : null;
        }
    }
}
