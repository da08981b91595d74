/*
 * Builds the protections view model, with Id "Protections", only for Emax2 devices; any other
 * device, or null, gives null.
 */
namespace EkipConnect.Modules
{
    using Models;

    public static class ProtectionsViewModelFactory
    {
        public static ProtectionsViewModel Create(Device device)
        {
            if (device is Emax2)
            {
                return new ProtectionsViewModel(device as Emax2) { Id = "Protections" };
            }
            return null;
        }
    }
}
