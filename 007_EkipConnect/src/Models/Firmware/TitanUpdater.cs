/*
 * Links a GardetixUpdater to a TitanBase device. Both precondition hooks have empty bodies, so
 * neither one throws before an update.
 */
namespace EkipConnect.Models.Firmware
{
    public class TitanUpdater : GardetixUpdater
    {
        private readonly TitanBase _titan;

        public TitanUpdater(TitanBase titan)
            : base(titan)
        {
            _titan = titan;
        }

        protected override void checkFirmwareUpdatePreconditions(UpdateModuleOptions options)
        {
        }

        protected override void checkSystemUpdatePreconditions()
        {
        }
    }
}
