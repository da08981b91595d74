/*
 * Gives EkipLcd devices the display variant of the Emax2 information view model, with no behaviour
 * of its own.
 */
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class InformationViewModelEkipLcd : InformationViewModelEmax2Display
    {
        #region Methods

        public InformationViewModelEkipLcd(EkipLcd ekipLcd) : base(ekipLcd)
        {

        }
        #endregion
    }
}
