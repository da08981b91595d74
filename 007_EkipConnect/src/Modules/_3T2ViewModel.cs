/*
 * Builds on _3TViewModel for a _3T2Module, passing the module to the base and adding nothing.
 */
using EkipConnect.Resources.Localization;
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Modules
{
   public class _3T2ViewModel : _3TViewModel
   { 
      #region CONSTRUCTORS
      public _3T2ViewModel(_3T2Module module) : base(module)
      {
      }
      #endregion
   }
}
