/*
 * Two thin view models pass an XT5 or XT7 model to the shared ConfigurationViewModelXT base and
 * add no behaviour of their own.
 */
using EkipConnect.Models;
using EkipConnect.ViewModel;

namespace EkipConnect.Modules
{
    public class ConfigurationViewModelXT5 : ConfigurationViewModelXT
    {
        public ConfigurationViewModelXT5(XT5 xt5) : base(xt5)
        {
        }
    }

    public class ConfigurationViewModelXT7 : ConfigurationViewModelXT
    {
        public ConfigurationViewModelXT7(XT7 xt7) : base(xt7)
        {
        }
    }
}
