/*
 * Reuses the Emax2 display information view model for EkipTouch devices and adds nothing beyond
 * the constructor.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class InformationViewModelEkipTouch : InformationViewModelEmax2Display
    {
        #region Methods

        public InformationViewModelEkipTouch(EkipTouch ekipTouch) : base(ekipTouch)
        {

        }
        #endregion
    }
}
