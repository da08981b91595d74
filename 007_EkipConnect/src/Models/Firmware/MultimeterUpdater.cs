/*
 * Links a GardetixUpdater to an EkipMultimeter device. Both precondition hooks have empty bodies,
 * so neither one throws before an update starts.
 */
namespace EkipConnect.Models.Firmware
{
    public class MultimeterUpdater : GardetixUpdater
    {
        private readonly EkipMultimeter _multimeter;

        public MultimeterUpdater(EkipMultimeter multimeter)
            : base(multimeter)
        {
            _multimeter = multimeter;
        }

        protected override void checkFirmwareUpdatePreconditions(UpdateModuleOptions options)
        {
        }

        protected override void checkSystemUpdatePreconditions()
        {
        }
    }
}
