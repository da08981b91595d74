/*
 * Links a GardetixUpdater to a PR221 device. Both precondition hooks have empty bodies, so neither
 * one throws before an update.
 */
namespace EkipConnect.Models.Firmware
{
    public class PR221Updater : GardetixUpdater
    {
        private readonly PR221 _pr221;

        public PR221Updater(PR221 pr221)
            : base(pr221)
        {
            _pr221 = pr221;
        }

        protected override void checkFirmwareUpdatePreconditions(UpdateModuleOptions options)
        {
        }

        protected override void checkSystemUpdatePreconditions()
        {
        }
	}
}
