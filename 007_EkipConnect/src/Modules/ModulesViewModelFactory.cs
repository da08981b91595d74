/*
 * Builds the "Modules" view model for an Emax2, TruOneBase or EkipEHub2 device, picking the
 * constructor overload by runtime type; any other device returns null.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules
{
    public static class ModulesViewModelFactory
    {
        public static ModulesViewModel Create(Device device)
        {
            switch (device)
            {
                case Emax2 e: return new ModulesViewModel(e) { Id = "Modules"};
                case TruOneBase o: return new ModulesViewModel(o) { Id = "Modules" };
                case EkipEHub2 hub: return new ModulesViewModel(hub) { Id = "Modules"};
                default: return null;
            }
        }
    }
}
