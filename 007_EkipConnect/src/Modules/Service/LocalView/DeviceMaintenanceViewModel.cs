/*
 * Reuses the Diana device-maintenance view model, only marking it as local view through
 * isLocalView.
 */
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Logging;

namespace EkipConnect.Modules.Service.LocalView
{
    public class DeviceMaintenanceViewModel : Diana.DeviceMaintenanceViewModel
    {
        protected override bool isLocalView => true;
    }
}
