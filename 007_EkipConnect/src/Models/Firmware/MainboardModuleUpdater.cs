/*
 * Wraps a MainboardUpdateInfo in a ModuleUpdater and adds no behavior of its own.
 */
namespace EkipConnect.Models.Firmware
{
    public class MainboardModuleUpdater : ModuleUpdater
    {
        public MainboardModuleUpdater(MainboardUpdateInfo updateInfo)
            : base(updateInfo)
        {
        }
    }
}
