using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules
{
    public static class ModulesViewModelFactory
    {
        public static ModulesViewModel Create(Device device)
        {
            // Devices without add-on modules return null, so callers must check before use.
            switch (device)
            {
                case Emax2 e: return new ModulesViewModel(e as Emax2) { Id = "Modules"};
                case TruOneBase o: return new ModulesViewModel(o as TruOneBase) { Id = "Modules" };
                case EkipEHub2 hub: return new ModulesViewModel(hub as EkipEHub2) { Id = "Modules"};
                default: return null;
            }
        }
    }
}
