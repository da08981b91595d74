// Stand-in for PcapDotNet.Core (packet capture on WinPcap, not served here): the capture devices of
// this machine and their capture sessions, handed on to SharpPcap (libpcap).
using System;
using System.Collections.ObjectModel;
using System.Linq;
using PcapDotNet.Core.Extensions;
using PcapDotNet.Packets;
using SharpPcap;
using SharpPcap.LibPcap;

namespace PcapDotNet.Core
{
    public class LivePacketDevice
    {
        private readonly LibPcapLiveDevice _device;

        private LivePacketDevice(LibPcapLiveDevice device)
        {
            _device = device;
        }

        internal string Name => _device.Name;

        /// <summary>
        /// The capture devices that are network adapters of this machine (libpcap's pseudo-devices,
        /// such as "any", have no adapter and are left out). Throws DllNotFoundException when the
        /// capture library is not installed.
        /// </summary>
        public static ReadOnlyCollection<LivePacketDevice> AllLocalMachine
        {
            get
            {
                return LibPcapLiveDeviceList.New()
                                            .Select(x => new LivePacketDevice(x))
                                            .Where(x => x.GetNetworkInterface() != null)
                                            .ToList()
                                            .AsReadOnly();
            }
        }

        public PacketCommunicator Open(int snapshotLength, PacketDeviceOpenAttributes attributes, int readTimeout)
        {
            _device.Open(new DeviceConfiguration
            {
                Snaplen = snapshotLength,
                Mode = attributes.HasFlag(PacketDeviceOpenAttributes.Promiscuous) ? DeviceModes.Promiscuous : DeviceModes.None,
                ReadTimeout = readTimeout
            });
            // libpcap on Linux may block past its read timeout while no packet arrives at all, so
            // the session polls without blocking and keeps the timeout itself.
            _device.NonBlockingMode = true;
            return new PacketCommunicator(_device, readTimeout);
        }
    }

    [Flags]
    public enum PacketDeviceOpenAttributes
    {
        None = 0,
        Promiscuous = 1
    }

    public enum PacketCommunicatorReceiveResult
    {
        Ok,
        Timeout,
        Eof
    }

    /// <summary>
    /// An open capture session; disposing it closes the device.
    /// </summary>
    public class PacketCommunicator : IDisposable
    {
        private readonly LibPcapLiveDevice _device;
        private readonly int _readTimeout;

        internal PacketCommunicator(LibPcapLiveDevice device, int readTimeout)
        {
            _device = device;
            _readTimeout = readTimeout;
        }

        /// <summary>
        /// A filter in the tcpdump syntax, such as "arp".
        /// </summary>
        public void SetFilter(string filter)
        {
            _device.Filter = filter;
        }

        public PacketCommunicatorReceiveResult ReceivePacket(out Packet packet)
        {
            packet = null;
            PacketCapture capture;
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(_readTimeout);
            GetPacketStatus status;
            while ((status = _device.GetNextPacket(out capture)) == GetPacketStatus.ReadTimeout && DateTime.UtcNow < deadline)
                System.Threading.Thread.Sleep(10);
            switch (status)
            {
                case GetPacketStatus.PacketRead:
                    packet = new Packet(capture.GetPacket());
                    return PacketCommunicatorReceiveResult.Ok;
                case GetPacketStatus.ReadTimeout:
                    return PacketCommunicatorReceiveResult.Timeout;
                case GetPacketStatus.NoRemainingPackets:
                    return PacketCommunicatorReceiveResult.Eof;
                default:
                    throw new InvalidOperationException("Failed reading from device " + _device.Name + ": " + _device.LastError);
            }
        }

        public void Dispose()
        {
            _device.Close();
        }
    }
}

namespace PcapDotNet.Core.Extensions
{
    using System.Net.NetworkInformation;

    public static class LivePacketDeviceExtensions
    {
        /// <summary>
        /// The adapter behind a capture device: the same name under libpcap, the adapter id at the
        /// end of the name under WinPcap. Null when the device is no adapter.
        /// </summary>
        public static NetworkInterface GetNetworkInterface(this LivePacketDevice device)
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                                   .FirstOrDefault(x => device.Name == x.Id || device.Name.EndsWith("_" + x.Id));
        }
    }
}
