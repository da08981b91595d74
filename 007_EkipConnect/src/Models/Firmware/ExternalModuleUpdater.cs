/*
 * Wraps an ExternalModuleUpdateInfo in a ModuleUpdater and adds no behavior of its own.
 */
namespace EkipConnect.Models.Firmware
{
    public class ExternalModuleUpdater : ModuleUpdater
    {
        public ExternalModuleUpdater(ExternalModuleUpdateInfo updateInfo)
            : base(updateInfo)
        {
        }
    }
}
