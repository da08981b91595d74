/*
 * Abstract per-slot description shared by meter and module infos: a sub-device type and a Modbus
 * map offset, both assigned through SetProperty, plus a connection flag.
 */
namespace EkipConnect.Models
{
    public abstract class InSiteProMSubDeviceInfo : SubDeviceInfo
    {
        /// <summary>
        /// Plain auto-property, so unlike the other two members its assignment does not go through
        /// SetProperty.
        /// </summary>
        public bool IsConnected { get; set; }

        private InSiteProMSubDeviceType _subDeviceType;

        public InSiteProMSubDeviceType SubDeviceType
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
