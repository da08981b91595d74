// Stand-in for PcapDotNet.Packets (packet parsing of PcapDotNet, not served here): a captured frame
// and its Ethernet and ARP layers, parsed by PacketDotNet.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.NetworkInformation;
using PacketDotNet;
using SharpPcap;

namespace PcapDotNet.Packets
{
    using PcapDotNet.Packets.Ethernet;

    public class Packet
    {
        private readonly RawCapture _capture;

        internal Packet(RawCapture capture)
        {
            _capture = capture;
        }

        public DateTime Timestamp => _capture.Timeval.Date.ToLocalTime();

        public int Length => _capture.Data.Length;

        /// <summary>
        /// The frame taken as Ethernet, whatever its link layer.
        /// </summary>
        public EthernetDatagram Ethernet => new EthernetDatagram(new EthernetPacket(new PacketDotNet.Utils.ByteArraySegment(_capture.Data)));
    }
}

namespace PcapDotNet.Packets.Ethernet
{
    using PcapDotNet.Packets.Arp;

    public class EthernetDatagram
    {
        private readonly EthernetPacket _packet;

        internal EthernetDatagram(EthernetPacket packet)
        {
            _packet = packet;
        }

        public MacAddress Destination => new MacAddress(_packet.DestinationHardwareAddress);

        /// <summary>
        /// Null when the payload is no ARP packet.
        /// </summary>
        public ArpDatagram Arp
        {
            get
            {
                ArpPacket arp = _packet.Extract<ArpPacket>();
                return arp == null ? null : new ArpDatagram(arp);
            }
        }
    }

    public struct MacAddress
    {
        private readonly PhysicalAddress _address;

        internal MacAddress(PhysicalAddress address)
        {
            _address = address;
        }

        /// <summary>
        /// Colon-separated hex bytes, such as "FF:FF:FF:FF:FF:FF".
        /// </summary>
        public override string ToString()
        {
            return string.Join(":", _address.GetAddressBytes().Select(x => x.ToString("X2")));
        }
    }
}

namespace PcapDotNet.Packets.Arp
{
    using PcapDotNet.Packets.IpV4;

    /// <summary>
    /// Only Request and Reply are named here, while PcapDotNet's enum names further ARP operations.
    /// Any other code read from a packet still casts to an unnamed value of this enum.
    /// </summary>
    public enum ArpOperation : ushort
    {
        Request = 1,
        Reply = 2
    }

    public class ArpDatagram
    {
        private readonly ArpPacket _packet;

        internal ArpDatagram(ArpPacket packet)
        {
            _packet = packet;
        }

        public ArpOperation Operation => (ArpOperation)_packet.Operation;

        public ReadOnlyCollection<byte> SenderHardwareAddress => Array.AsReadOnly(_packet.SenderHardwareAddress.GetAddressBytes());

        public IpV4Address SenderProtocolIpV4Address => new IpV4Address(_packet.SenderProtocolAddress.GetAddressBytes());

        public IpV4Address TargetProtocolIpV4Address => new IpV4Address(_packet.TargetProtocolAddress.GetAddressBytes());
    }
}

namespace PcapDotNet.Packets.IpV4
{
    public struct IpV4Address : IEquatable<IpV4Address>
    {
        private readonly uint _value;

        internal IpV4Address(byte[] bytes)
        {
            _value = (uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
        }

        public bool Equals(IpV4Address other) => _value == other._value;

        public override bool Equals(object obj) => obj is IpV4Address other && Equals(other);

        public override int GetHashCode() => _value.GetHashCode();

        public static bool operator ==(IpV4Address left, IpV4Address right) => left.Equals(right);

        public static bool operator !=(IpV4Address left, IpV4Address right) => !left.Equals(right);

        /// <summary>
        /// Dotted decimal, such as "192.168.1.10".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}.{3}", _value >> 24, (_value >> 16) & 0xFF, (_value >> 8) & 0xFF, _value & 0xFF);
        }
    }
}
