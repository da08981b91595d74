/*
 * Watches one network interface for ARP traffic and collects the IPv4 addresses of devices that
 * announce themselves with gratuitous ARP requests. StartSniff runs sniff on a background task,
 * which opens the capture device whose interface description equals SniffOptions.NetworkInterface
 * and loops over received packets until StopSniff cancels it. Each packet goes to analyzePacket,
 * which adds a matching sender address to IpAddresses only once. The list is cleared at the start
 * of every run.
 */
using EkipConnect.Services.Logging;
using PcapDotNet.Core;
using PcapDotNet.Core.Extensions;
using PcapDotNet.Packets;
using PcapDotNet.Packets.Arp;
using PcapDotNet.Packets.Ethernet;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Services.Sniffing
{
    /// <summary>
    /// Sniffer di indirizzi IP di Gratuitous ARP pakcages
    /// |> https://en.wikipedia.org/wiki/Address_Resolution_Protocol#Broadcast_ARP_request
    /// </summary>
    public class GratuitousArpSniffer : ISniffer
    {
        #region [.prop.]

        /// <summary>
        /// Filled from the background sniff task, so its list-change events are raised on that
        /// task's thread.
        /// </summary>
        public BindingList<string> IpAddresses { get; } = new BindingList<string>();

        public GratuitousArpSniffOptions SniffOptions { get; set; }

        #endregion

        #region [.client.]

        public void StartSniff()
        {
            // A second call while a task exists does nothing; taskSniff is reset only by
            // StopSniff, so even a run that ended early cannot be restarted until StopSniff is
            // called.
            if (taskSniff == null)
            {
                _ctsSniff  = new CancellationTokenSource();
                taskSniff = Task.Run(() => sniff(), _ctsSniff.Token);
            }
        }

        public void StopSniff()
        {
            if (taskSniff == null) return;

            _ctsSniff.Cancel();
            try
            {
                // Wait rethrows the cancellation, or any other failure of the loop, wrapped in an
                // AggregateException, which is swallowed here.
                taskSniff.Wait(); 
            }
            catch (AggregateException)
            { 
            }
            finally
            {
                _ctsSniff.Dispose();
                taskSniff = null;
            }
        }

        #endregion

        #region [.core.]

        private CancellationTokenSource _ctsSniff;
        private Task taskSniff;

        private async Task sniff()
        {            
            IpAddresses.Clear();
            // When no interface description matches, the task ends at once and the list stays
            // empty.
            LivePacketDevice device = LivePacketDevice.AllLocalMachine.FirstOrDefault(x => x.GetNetworkInterface()?.Description == SniffOptions.NetworkInterface);
            if (device == null)
            {
                return;
            }
            // The 1000 ms read timeout makes ReceivePacket return Timeout at least once a second,
            // so the cancellation check below still runs when no ARP traffic arrives.
            using (PacketCommunicator communicator = device.Open(65536, PacketDeviceOpenAttributes.Promiscuous, 1000))
            {
                Log.Information("Listening on " + device.GetNetworkInterface().Description + "...", LogSender.Communication);

                communicator.SetFilter("arp");

                while (true)
                {
                    PacketCommunicatorReceiveResult result = communicator.ReceivePacket(out Packet packet);
                    switch (result)
                    {
                        case PacketCommunicatorReceiveResult.Ok:
                            Log.Debug($"{packet.Timestamp:yyyy-MM-dd HH:mm:ss.fff} length:{packet.Length}", LogSender.Communication);
                            analyzePacket(packet);
                            break;
                        case PacketCommunicatorReceiveResult.Timeout:
                            // Timeout elapsed                            
                            break;
                        default:
                            throw new InvalidOperationException("The result " + result + " shoudl never be reached here");
                    }
                    // Cancellation is checked once per loop, so stopping can take up to about one
                    // read timeout.
                    _ctsSniff.Token.ThrowIfCancellationRequested();
                }                             
            }
        }

        private void analyzePacket(Packet packet)
        {
            var datagram = packet.Ethernet.Arp;
            if (datagram.Operation == ArpOperation.Request && datagram.SenderProtocolIpV4Address == datagram.TargetProtocolIpV4Address)
            {
                // The frame must also be broadcast and come from a recognized hardware address.
                if (packet.Ethernet.Destination.ToString().ToLower() == ("ff:ff:ff:ff:ff:ff") && isDravevioMacAddress(datagram.SenderHardwareAddress))
                {
                    string ip = datagram.SenderProtocolIpV4Address.ToString();
                    if (!IpAddresses.Contains(ip))
                    {
                        IpAddresses.Add(ip);
                    }
                }
            }
        }

        /// <summary>
        /// Matches only the first three bytes of the address against two fixed prefixes.
        /// </summary>
        private bool isDravevioMacAddress(ReadOnlyCollection<byte> macAddress)
        {
            return (   macAddress[0] == 0xAC && macAddress[1] == 0xD3 && macAddress[2] == 0x64)   // Documented in TP00050158-B_Ekip Com Modbus TCP
                || (   macAddress[0] == 0x00 && macAddress[1] == 0x04 && macAddress[2] == 0xA3);   // Identified of Ekip Touch
        }

        #endregion

    }

    public class GratuitousArpSniffOptions
    {
        public string NetworkInterface { get; set; }
    }
}
