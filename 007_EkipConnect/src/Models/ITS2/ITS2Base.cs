using EkipConnect.Models.Firmware;

namespace EkipConnect.Models.ITS2
{
    /// <summary>
    /// The ITS2 device (type code 30): a fixed measure collection bound to the AllMeasures page,
    /// and firmware update through the mainboard and external module.
    /// </summary>
    public class ITS2Base : Device, IMeasureProvider, IFirmwareUpdatable
    {
        private FirmwareUpdater _firmwareUpdater;

        public override int SlaveId => DeviceFamily.ITS2;

        public MeasureCollectionBase MeasureCollection { get; } = new MeasureCollection();

        /// <summary>
        /// Created on first access, so a device that never updates firmware builds no updater.
        /// </summary>
        public FirmwareUpdater FirmwareUpdater => _firmwareUpdater ?? (_firmwareUpdater = new ITS2Updater(this));
    }
}
