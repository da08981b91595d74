/*
 * Models a gateway reached over Modbus TCP that hosts up to 64 sub-devices. The constructor
 * creates one settings entry per slave address. BuildSubDevices turns each entry whose type is
 * known into a sub-device through EQmaticSubDeviceFactory. It points that sub-device at this
 * gateway's IP and shifts its register addresses by the entry's offset. SubDeviceCollection stays
 * empty until BuildSubDevices runs, and each call replaces its contents.
 */
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    public class EQmatic : Device, IMbusTcpNode, ISubDeviceProvider
    {
        /// <summary>
        /// Sets both the number of settings entries and the highest slave address handed out.
        /// </summary>
        private const int MAX_SUB_DEVICES = 64;
        private readonly List<EQmaticSubDeviceInfo> _subDeviceInfoCollection = new List<EQmaticSubDeviceInfo>();
        private readonly List<EQmaticSubDevice> _subDeviceCollection = new List<EQmaticSubDevice>();

        public EQmatic()
        {
            for (int i = 0; i < MAX_SUB_DEVICES; i++)
            {
                // Slave addresses run from 1 to 64, so index 0 gets 1 and index 63 gets 64.
                _subDeviceInfoCollection.Add(new EQmaticSubDeviceInfo { SlaveAddress = i + 1 });
            }
        }

        #region Overrides

        public override int SlaveId => DeviceFamily.EQMATIC;

        #endregion

        #region ISubDeviceProvider

        public IEnumerable<SubDeviceInfo> SubDeviceInfoCollection => _subDeviceInfoCollection;

        public IEnumerable<SubDevice> SubDeviceCollection => _subDeviceCollection;

        #endregion

        /// <summary>
        /// Adds the offset to every register address in the cloud page groups and the device info
        /// group, so offset 100 moves address 5 to 105. The map is changed in place. A null
        /// sub-device, a null map or a missing section is skipped.
        /// </summary>
        private void addOffsetToModbusMap(EQmaticSubDevice subDevice, int modbusMapOffset)
        {
            if (subDevice == null) return;

            if (subDevice.ModbusMap == null) return;

            if (subDevice.ModbusMap.CloudPage != null)
            {
                foreach (var variable in subDevice.ModbusMap.CloudPage.VariableGroups.SelectMany(x => x.Variables))
                {
                    variable.MapItem.Address += modbusMapOffset;
                }
            }

            if (subDevice.ModbusMap.DeviceInfo != null)
            {
                foreach (var variable in subDevice.ModbusMap.DeviceInfo.VariableGroup.Variables)
                {
                    variable.MapItem.Address += modbusMapOffset;
                }
            }
        }

        #region IMbusTcpNode

        /// <summary>
        /// The node always reports itself present, connected, enabled and ready, and never acts as
        /// a Modbus TCP client.
        /// </summary>
        string IMbusTcpNode.PortName => "EQmatic";

        string IMbusTcpNode.IpAddress => IpAddress;

        bool IMbusTcpNode.Present => true;

        bool IMbusTcpNode.Connected => true;

        bool IMbusTcpNode.CommunicationEnabled => true;

        bool IMbusTcpNode.Ready => true;

        bool IMbusTcpNode.AllowModbusTcpClient => false;

        bool IMbusTcpNode.IsModbusTcpClient => false;

        #endregion

        public void BuildSubDevices()
        {
            // Runs before the loop, so any change it makes to the entries is what the sub-devices
            // are built from.
            DeviceBindingHelper.ReadBindableCollection(_subDeviceInfoCollection, null, null);

            // Clearing first keeps repeated calls from adding duplicates.
            _subDeviceCollection.Clear();

            foreach (var subDeviceInfo in _subDeviceInfoCollection)
            {
                var subDevice = EQmaticSubDeviceFactory.Create(subDeviceInfo.SubDeviceType);

                // Types the factory does not map give null and are skipped, so fewer than 64
                // sub-devices can result.
                if (subDevice != null)
                {
                    subDevice.MainDevice = this;
                    subDevice.SerialNumber = subDeviceInfo.SerialNumber;
                    // Each sub-device gets its own protocol to the gateway's IP with the entry's
                    // slave address and the gateway's timeout. This requires the gateway's
                    // ModbusMap and Protocol to be set.
                    subDevice.ModbusMap.Protocol = new Services.Communication.ModbusTcpProtocol { Timeout = this.ModbusMap.Protocol.Timeout, SlaveAddress = subDeviceInfo.SlaveAddress, HostName = IpAddress };

                    addOffsetToModbusMap(subDevice, subDeviceInfo.ModbusMapOffset);
                    _subDeviceCollection.Add(subDevice);
                }
            }
        }
    }

    /// <summary>
    /// Maps each sub-device type to a fixed DeviceFactory id. Any other type, or a result that is
    /// not an EQmaticSubDevice, gives null.
    /// </summary>
    public static class EQmaticSubDeviceFactory
    {
        public static EQmaticSubDevice Create(EQmaticSubDeviceType deviceType)
        {
            switch (deviceType)
            {
                case EQmaticSubDeviceType.Electricity:
                    return DeviceFactory.Build(277, null) as EQmaticSubDevice;

                case EQmaticSubDeviceType.Water:
                    return DeviceFactory.Build(278, null) as EQmaticSubDevice;

                case EQmaticSubDeviceType.Gas:
                    return DeviceFactory.Build(279, null) as EQmaticSubDevice;

                case EQmaticSubDeviceType.Heat:
                    return DeviceFactory.Build(280, null) as EQmaticSubDevice;

                default:
                    return null;
            }
        }
    }
}
