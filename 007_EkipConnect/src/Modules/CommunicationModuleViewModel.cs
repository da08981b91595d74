/*
 * Base view model for communication modules: hands the module to ModuleViewModelBase and keeps its
 * own private, typed reference to it.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class CommunicationModuleViewModel : ModuleViewModelBase
    {
        private readonly CommunicationModule _module;

        public CommunicationModuleViewModel(CommunicationModule module)
            : base(module)
        {
            _module = module;
        }
    }
}
