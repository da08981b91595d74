/*
 * Information page for XT5 devices; it keeps the XT base behaviour and only changes which panels
 * show.
 */
using DevExpress.Mvvm;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
   public class InformationViewModelXT5 : InformationViewModelXT
   {
      #region CONSTRUCTORS
      public InformationViewModelXT5(XT5 xt5) : base(xt5)
      {
      }
      #endregion

      #region METHODS
      protected override void initVisibility()
      {
         OptionsView.ShowStatus = OptionsView.ShowStatusMidRight = OptionsView.ShowStatusBottomRight = true;
         // Unlike TruOne, this page hides the trip unit serial number.
         OptionsView.ShowTripUnitSerialNumber = false;
      }
      #endregion
   }
}
