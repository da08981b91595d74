/*
 * Reuses the Diana client-info view model, but reports ShowOwnerInformation as false for local
 * view.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Service.LocalView
{
    public class ClientInfoViewModel : Diana.ClientInfoViewModel
    {
        public override bool ShowOwnerInformation => false;
    }
}
