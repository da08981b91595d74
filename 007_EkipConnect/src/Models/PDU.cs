/*
 * Models a PDU device that exposes up to 250 meter slots and turns its connected three-phase
 * meters into sub-devices. The constructor preallocates one PDUMeterInfo per slot, each pointing
 * at its type register. BuildSubDevices first reads the connected-meter count and the type
 * registers of the connected slots. It then clears and rebuilds the sub-device list: each
 * connected three-phase meter that is not a sub-feed becomes a PDUTriPhaseMeter with its own
 * Modbus TCP protocol and its register map shifted into that slot's block.
 * SubDeviceCollectionChanged is raised at the end.
 */
using EkipConnect.Attributes;
using EkipConnect.Services.Communication;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    public class PDU : Device, ISubDeviceProvider
    {
        /// <summary>
        /// Fixed slot count; the info list always holds exactly this many entries.
        /// </summary>
        private const int MAX_SUBDEVICES = 250;

        /// <summary>
        /// Base address of the first sub-device block; block n starts at 40000 + n × 350, so n = 2
        /// maps at 40700.
        /// </summary>
        private const int MAP_SUBDEVICE_START = 40000;

        /// <summary>
        /// Width of each sub-device's address block, added once per connected three-phase slot.
        /// </summary>
        private const int MAP_SUBDEVICE_SIZE = 350;
        
        /// <summary>
        /// The type register of slot i is at 100 + i, so slots 0–249 use addresses 100–349.
        /// </summary>
        private const int MAP_METER_TYPE_START = 100;

        public override int SlaveId => DeviceFamily.PDU;
        
        private readonly List<PDUMeterInfo> _subDeviceInfoCollection = new List<PDUMeterInfo>();

        public IEnumerable<SubDeviceInfo> SubDeviceInfoCollection
        {
            get { return _subDeviceInfoCollection; }
        }

        private readonly List<PDUMeter> _subDeviceCollection = new List<PDUMeter>();

        public IEnumerable<SubDevice> SubDeviceCollection
        {
            get { return _subDeviceCollection; }
        }

        public int NumberOfConnectedMeters { get; set; }

        /// <summary>
        /// Counts slots both marked connected by the last read and decoded as a three-phase type.
        /// </summary>
        public int NumberOf3PhaseMeters => _subDeviceInfoCollection.Where(x => x.IsConnected && x.IsThreePhase).Count();

        public PDU()
        {
            for (var i = 0; i < MAX_SUBDEVICES; i++)
            {
                _subDeviceInfoCollection.Add(new PDUMeterInfo() 
                { 
                    IsConnected = false, 
                    MeterInfoAddress = MAP_METER_TYPE_START + i }
                );
            }
        }

        /// <summary>
        /// Adds the offset to every variable address of the sub-device's map by mutating the
        /// MapItem objects; it does nothing if the device or its map is null.
        /// </summary>
        private void addOffsetToModbusMap(PDUMeter subDevice, int modbusMapOffset)
        {
            if (subDevice == null) return;

            if (subDevice.ModbusMap == null) return;

            foreach (var page in subDevice.ModbusMap.Pages)
            {
                foreach (var variable in page.Variables)
                {
                    variable.MapItem.Address += modbusMapOffset;
                }
            }
        }

        private void readSubDeviceInfos()
        {
            // Read number of connected submeters
            ReadProperty(nameof(NumberOfConnectedMeters));

            // Set IsConnected according to number of connected submeters
            for (int i = 0; i < _subDeviceInfoCollection.Count; i++)
            {
                // Slots are treated as filled from the front: a count of 3 marks slots 0–2
                // connected and all others disconnected.
                _subDeviceInfoCollection.ElementAt(i).IsConnected = (i < this.NumberOfConnectedMeters);
            }

            // Read sub device info registers
            var connectedMetersQuery = SubDeviceInfoCollection.OfType<PDUMeterInfo>().Where(x => x.IsConnected);
            // One holding-register request per connected slot, all sent in a single Read call; the
            // query is lazy and is evaluated again by the loop below.
            var mapItems = connectedMetersQuery.Select(x => new MapItem(ModbusMap) { Address = x.MeterInfoAddress, RegisterType = RegisterType.HoldingRegister }).ToArray();
            CommunicationManager.Read(ModbusMap.Protocol, mapItems);
            foreach (var meterInfo in connectedMetersQuery)
            {
                // Results are matched back by address, and every slot has a distinct address, so
                // each info gets its own register.
                meterInfo.SetValue(mapItems.First(x => x.Address == meterInfo.MeterInfoAddress));
            }
        }

        public event EventHandler SubDeviceCollectionChanged;

        public void BuildSubDevices()
        {
            readSubDeviceInfos();

            _subDeviceCollection.Clear();

            var index = 0;
            // Only connected slots count; a disconnected slot's last read register is ignored.
            foreach (var subDeviceInfo in _subDeviceInfoCollection.Where(x => x.IsConnected && x.IsThreePhase).ToList())
            {
                // Sub-feed meters get no sub-device, but index still advances below, so they keep
                // their block in the offset layout.
                if (!subDeviceInfo.IsSubFeed)
                {
                    var subDevice = DeviceFactory.Build(DeviceFamily.PDU_TRIPHASE_METER) as PDUTriPhaseMeter;

                    subDevice.MainDevice = this;
                    // Each sub-device gets a new protocol object that copies the PDU's timeout and
                    // IP address and uses slave address 1.
                    subDevice.ModbusMap.Protocol = new ModbusTcpProtocol()
                    {
                        Timeout = this.ModbusMap.Protocol.Timeout,
                        SlaveAddress = 1,
                        HostName = IpAddress
                    };
                    // The index is 1-based and counts only the devices built so far. With a
                    // sub-feed in the first three-phase slot and a regular meter in the second,
                    // that meter gets index 1 but offset 40350.
                    subDevice.SubdeviceIndex = 1 + _subDeviceCollection.Count;
                    var modbusMapOffset = MAP_SUBDEVICE_START + (index * MAP_SUBDEVICE_SIZE);
                    addOffsetToModbusMap(subDevice, modbusMapOffset);
                    _subDeviceCollection.Add(subDevice);
                }
                index++;
            }

            // Raised after every rebuild, even when no sub-device was created.
            SubDeviceCollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
