/*
 * Wraps an HmiUpdateInfo in a ModuleUpdater and adds no behavior of its own.
 */
namespace EkipConnect.Models.Firmware
{
    public class HmiModuleUpdater : ModuleUpdater
    {
        public HmiModuleUpdater(HmiUpdateInfo updateInfo)
            : base(updateInfo)
        {
        }
    }
}
