using System;
using System.Collections.Generic;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models.MTQ
{
    /// <summary>
    /// MTQ22 Modbus TCP gateway (type code 307) with four serial ports. Each port whose status
    /// reads OK holds one UMC100, reached through the gateway's address with the port number as
    /// slave address.
    /// </summary>
    public class MTQ22 : Device, ISubDeviceProvider
    {
        private const int PORTS = 4;

        private const int UMC100_SLAVE_ID = 306;

        private readonly List<MTQSubDevice> _subDeviceCollection = new List<MTQSubDevice>();

        private PortStatus _portStatus1 = PortStatus.None;
        private PortStatus _portStatus2 = PortStatus.None;
        private PortStatus _portStatus3 = PortStatus.None;
        private PortStatus _portStatus4 = PortStatus.None;

        public override int SlaveId => DeviceFamily.MTQ22;

        public PortStatus PortStatus1
        {
            get => _portStatus1;
            set => SetProperty(ref _portStatus1, value);
        }

        public PortStatus PortStatus2
        {
            get => _portStatus2;
            set => SetProperty(ref _portStatus2, value);
        }

        public PortStatus PortStatus3
        {
            get => _portStatus3;
            set => SetProperty(ref _portStatus3, value);
        }

        public PortStatus PortStatus4
        {
            get => _portStatus4;
            set => SetProperty(ref _portStatus4, value);
        }

        /// <summary>
        /// The gateway lists no sub-device descriptions beyond its port statuses.
        /// </summary>
        public IEnumerable<SubDeviceInfo> SubDeviceInfoCollection => new SubDeviceInfo[0];

        public IEnumerable<SubDevice> SubDeviceCollection => _subDeviceCollection;

        public event EventHandler SubDeviceCollectionChanged;

        private PortStatus getPortStatus(int port)
        {
            switch (port)
            {
                case 1: return PortStatus1;
                case 2: return PortStatus2;
                case 3: return PortStatus3;
                default: return PortStatus4;
            }
        }

        /// <summary>
        /// Reads the port statuses, then rebuilds the sub-devices from scratch, one for each port
        /// that reads OK.
        /// </summary>
        public void BuildSubDevices()
        {
            // Nested objects stay out: the sub-devices read through their own maps.
            ReadProperties(new ReadOptions { ReadNestedObjects = false });

            _subDeviceCollection.Clear();

            for (var port = 1; port <= PORTS; port++)
            {
                if (getPortStatus(port) != PortStatus.OK)
                    continue;

                var subDevice = (MTQSubDevice)DeviceFactory.Build(UMC100_SLAVE_ID);
                subDevice.MainDevice = this;
                subDevice.PortNumber = port;
                subDevice.SubdeviceIndex = 1 + _subDeviceCollection.Count;
                subDevice.ModbusMap.Protocol = new ModbusTcpProtocol
                {
                    Timeout = this.ModbusMap.Protocol.Timeout,
                    SlaveAddress = port,
                    HostName = IpAddress
                };
                subDevice.ModbusMap.DeviceInfo.Read();
                _subDeviceCollection.Add(subDevice);
            }

            SubDeviceCollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
