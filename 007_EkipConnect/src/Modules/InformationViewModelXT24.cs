using EkipConnect.Models;

namespace EkipConnect.Modules
{
   /// <summary>
   /// XT2/XT4 information widget; it keeps every default from the XT base.
   /// </summary>
   public class InformationViewModelXT24 : InformationViewModelXT
   {
      #region CONSTRUCTORS
      public InformationViewModelXT24(XT24 xt24) : base(xt24)
      {
      }
      #endregion
   }
}
