/*
 * Links a GardetixUpdater to an EkipLSIG device. Both precondition hooks have empty bodies, so
 * neither one throws before an update.
 */
namespace EkipConnect.Models.Firmware
{
    public class EkipLSIGUpdater : GardetixUpdater
    {
        private readonly EkipLSIG _ekipLSIG;

        public EkipLSIGUpdater(EkipLSIG ekipLSIG)
            : base(ekipLSIG)
        {
            _ekipLSIG = ekipLSIG;
        }

        protected override void checkFirmwareUpdatePreconditions(UpdateModuleOptions options)
        {
        }

        protected override void checkSystemUpdatePreconditions()
        {
        }
    }
}
