/*
 * Pm556 slot description: its sub-device type and Modbus map offset, both assigned through
 * SetProperty.
 */
namespace EkipConnect.Models
{
    public class Pm556SubDeviceInfo : SubDeviceInfo
    {
        private Pm556SubDeviceType _subDeviceType;

        public Pm556SubDeviceType SubDeviceType
        {
            get { return _subDeviceType; }
            set
            {
                SetProperty(ref _subDeviceType, value);
            }
        }

        private int _modbusMapOffset;

        public int ModbusMapOffset
        {
            get { return _modbusMapOffset; }
            set
            {
                SetProperty(ref _modbusMapOffset, value);
            }
        }
    }
}
