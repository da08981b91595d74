/*
 * Information page for XT7 devices, adding nothing to the XT base view model.
 */
using DevExpress.Mvvm;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
   public class InformationViewModelXT7 : InformationViewModelXT
   {
      #region CONSTRUCTORS
      public InformationViewModelXT7(XT7 xt7) : base(xt7)
      {
      }
      #endregion
   }
}
