/*
 * Settings for one gateway slot that BuildSubDevices reads when it creates sub-devices.
 * SubDeviceType picks the factory case. SlaveAddress, which the gateway presets from 1 to 64, and
 * SerialNumber are copied onto the built sub-device.
 */
namespace EkipConnect.Models
{
    public class EQmaticSubDeviceInfo : SubDeviceInfo
    {
        private EQmaticSubDeviceType _subDeviceType;
        private int _modbusMapOffset;
        private int _modbusMapSize;

        private string _serialNumber;
        private int _slaveAddress;

        public EQmaticSubDeviceType SubDeviceType
        {
            get => _subDeviceType;
            set => SetProperty(ref _subDeviceType, value);
        }

        /// <summary>
        /// Added to every register address of the built sub-device, so its map lines up with this
        /// slot's registers.
        /// </summary>
        public int ModbusMapOffset
        {
            get => _modbusMapOffset;
            set => SetProperty(ref _modbusMapOffset, value);
        }

        public int ModbusMapSize
        {
            get => _modbusMapSize;
            set => SetProperty(ref _modbusMapSize, value);
        }

        public string SerialNumber
        {
            get => _serialNumber;
            set => SetProperty(ref _serialNumber, value);
        }

        public int SlaveAddress
        {
            get => _slaveAddress;
            set => SetProperty(ref _slaveAddress, value);
        }
    }
}
