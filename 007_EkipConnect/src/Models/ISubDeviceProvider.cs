/*
 * Models a PM556 device that hosts up to twenty sub-devices described by slots read from the
 * device. BuildSubDevices reads the slot table and discards previously built sub-devices. For each
 * occupied slot it creates the matching sub-device type and gives it its own Modbus TCP connection
 * to the parent's host. It then shifts the sub-device's register addresses by the slot's offset
 * and reads its device information. Listeners learn of the rebuilt set through
 * SubDeviceCollectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace EkipConnect.Models
{
    public class Pm556 : Device, ISubDeviceProvider
    {
        private const int MAX_SUB_DEVICES = 20;
        private readonly List<Pm556SubDeviceInfo> _subDeviceInfoCollection = new List<Pm556SubDeviceInfo>();
        private readonly List<Pm556SubDevice> _subDeviceCollection = new List<Pm556SubDevice>();

        public Pm556()
        {
            // Slots are created up front so the whole table can be read into them by
            // BuildSubDevices.
            for (var i = 0; i < MAX_SUB_DEVICES; i++)
            {
                _subDeviceInfoCollection.Add(new Pm556SubDeviceInfo());
            }
        }
        public override int SlaveId
        {
            get { return DeviceFamily.PM556; }
        }

        public IEnumerable<SubDeviceInfo> SubDeviceInfoCollection => _subDeviceInfoCollection;

        public IEnumerable<SubDevice> SubDeviceCollection => _subDeviceCollection;

        /// <summary>
        /// Adds the slot offset to the address of every variable in the cloud page and device info
        /// maps; a missing sub-device, map or section is skipped. An offset of 1000 moves address 5
        /// to 1005.
        /// </summary>
        private void addOffsetToModbusMap(Pm556SubDevice subDevice, int modbusMapOffset)
        {
            if (subDevice == null)
            {
                return;
            }

            if (subDevice.ModbusMap == null)
            {
                return;
            }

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
        public void BuildSubDevices()
        {
            DeviceBindingHelper.ReadBindableCollection(_subDeviceInfoCollection);

            _subDeviceCollection.Clear();

            for (var i = 0; i < _subDeviceInfoCollection.Count; i++)
            {
                var info = _subDeviceInfoCollection[i];

                if (info.SubDeviceType == Pm556SubDeviceType.None)
                {
                    continue;
                }

                var subDevice = Pm556SubDeviceFactory.Create(info.SubDeviceType);
                subDevice.MainDevice = this;
                // Each sub-device gets a separate protocol object with the parent's timeout and
                // host; slot index 0 uses slave address 1, and slot 19 uses 20.
                subDevice.ModbusMap.Protocol = new Services.Communication.ModbusTcpProtocol
                {
                    Timeout = this.ModbusMap.Protocol.Timeout,
                    SlaveAddress = i + 1,
                    HostName = IpAddress
                };
                addOffsetToModbusMap(subDevice, info.ModbusMapOffset);
                // Reading happens after the offset is applied, so device info is fetched from the
                // shifted addresses.
                subDevice.ModbusMap.DeviceInfo.Read();
                _subDeviceCollection.Add(subDevice);
            }

            // Raised once after the whole loop, even if no slot is occupied.
            SubDeviceCollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler SubDeviceCollectionChanged;
    }

    /// <summary>
    /// These five classes differ only in the DeviceFamily constant returned by SlaveId.
    /// </summary>
    public class Pm556Breaker : Pm556SubDevice
    {
        public override int SlaveId
        {
            get { return DeviceFamily.PM556_BREAKER; }
        }
    }
    public class Pm556DigitalInput : Pm556SubDevice
    {
        public override int SlaveId
        {
            get { return DeviceFamily.PM556_DI; }
        }
    }
    public class Pm556DigitalOutput : Pm556SubDevice
    {
        public override int SlaveId
        {
            get { return DeviceFamily.PM556_DO; }
        }
    }
    public class Pm556Meter : Pm556SubDevice
    {
        public override int SlaveId
        {
            get { return DeviceFamily.PM556_METER; }
        }
    }
    public class Pm556MixedInput : Pm556SubDevice
    {
        public override int SlaveId
        {
            get { return DeviceFamily.PM556_MI; }
        }
    }
}
