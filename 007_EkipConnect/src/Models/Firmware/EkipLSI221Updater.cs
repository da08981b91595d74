/*
 * Links a GardetixUpdater to an EkipLSI221 device. Both precondition hooks have empty bodies, so
 * neither one throws before an update.
 */
namespace EkipConnect.Models.Firmware
{
    public class EkipLSI221Updater : GardetixUpdater
    {
        private readonly EkipLSI221 _ekipLSI;

        public EkipLSI221Updater(EkipLSI221 ekipLSI)
            : base(ekipLSI)
        {
            _ekipLSI = ekipLSI;
        }

        protected override void checkFirmwareUpdatePreconditions(UpdateModuleOptions options)
        {
        }

        protected override void checkSystemUpdatePreconditions()
        {
        }
    }
}
