using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Network;

namespace EkipConnect.Modules.Service.LocalView
{
    /// <summary>
    /// Diana maintenance view model with isLocalView switched on.
    /// </summary>
    public class DeviceMaintenanceViewModel : Diana.DeviceMaintenanceViewModel
    {
        protected override bool isLocalView => true;
    }
}
