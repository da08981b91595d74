/*
 * Reuses the Emax2 information view model unchanged for EkipDip devices.
 */
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class InformationViewModelEkipDip : InformationViewModelEmax2
    {
        public InformationViewModelEkipDip(EkipDip emax2) : base(emax2)
        {

        }
    }
}
