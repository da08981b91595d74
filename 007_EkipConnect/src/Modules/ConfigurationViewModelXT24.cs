/*
 * Gives the XT24 model its own configuration view model type, passing it straight to the shared XT
 * base constructor.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.ViewModel;
using EkipConnect.Resources;

namespace EkipConnect.Modules
{
    public class ConfigurationViewModelXT24 : ConfigurationViewModelXT
    {
        #region .ctors

        public ConfigurationViewModelXT24(XT24 xt24) : base(xt24)
        {
        }

        #endregion .ctors
    }
}
