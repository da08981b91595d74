/*
 * Links a GardetixUpdater to an ITS2Base device. It reports that local mode is needed for both the
 * mainboard and an external module, and it gives one folder name, ITS2. Both precondition hooks
 * are empty, so neither one throws.
 */
using EkipConnect.Models.ITS2;

namespace EkipConnect.Models.Firmware
{
    public class ITS2Updater : GardetixUpdater
    {
        private readonly ITS2Base _its2;

        public ITS2Updater(ITS2Base its2)
            : base(its2)
        {
            _its2 = its2;
        }

        public override LocalModeRequiredType IsLocalModeRequired
            => LocalModeRequiredType.Mainboard | LocalModeRequiredType.ExternalModule;

        public override string[] FolderNames
            => new[] { "ITS2" };

        protected override void checkFirmwareUpdatePreconditions(UpdateModuleOptions options)
        {
        }

        protected override void checkSystemUpdatePreconditions()
        {
        }
    }
}
