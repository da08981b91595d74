/*
 * Multimeter device that exposes a firmware updater. The updater is created on first read of
 * FirmwareUpdater and then reused, so every caller gets the same instance.
 */
using EkipConnect.Models.Firmware;

namespace EkipConnect.Models
{
    public class EkipMultimeter : Device, IFirmwareUpdatable
    {
        private GardetixUpdater _firmwareUpdater;

        public override int SlaveId => DeviceFamily.EKIP_MULTIMETER;

        public FirmwareUpdater FirmwareUpdater => _firmwareUpdater ??
                                                  (_firmwareUpdater = new MultimeterUpdater(this));
    }
}
