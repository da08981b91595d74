using System;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using EkipConnect.Services.Sniffing;
using EkipConnect.Services.Winpcap;
using SharpPcap.LibPcap;
using Xunit;

namespace EkipConnect.Tests
{
	public class SniffingTests
	{
		/// <summary>
		/// A broadcast ARP request whose sender and target addresses are equal: a gratuitous ARP.
		/// </summary>
		private static byte[] arpRequest(byte[] destination, byte[] sender, byte[] senderIp, byte[] targetIp)
		{
			return destination.Concat(sender).Concat(new byte[] { 0x08, 0x06, 0x00, 0x01, 0x08, 0x00, 6, 4, 0x00, 0x01 })
				.Concat(sender).Concat(senderIp).Concat(new byte[6]).Concat(targetIp).ToArray();
		}

		/// <summary>
		/// The scan's ARP sniff on the loopback adapter: announcements of the devices' own addresses
		/// are collected once each; other requests, other makers' cards and frames not sent to all are not.
		/// </summary>
		[Fact]
		public void SnifferCollectsTheAddressesDevicesAnnounce()
		{
			Assert.True(Winpcap.LibraryInstalled);

			var broadcast = Enumerable.Repeat((byte)0xFF, 6).ToArray();
			var device = new byte[] { 0xAC, 0xD3, 0x64, 0x01, 0x02, 0x03 };
			var frames = new[]
			{
				arpRequest(broadcast, device, new byte[] { 127, 0, 0, 42 }, new byte[] { 127, 0, 0, 42 }),
				arpRequest(broadcast, device, new byte[] { 127, 0, 0, 43 }, new byte[] { 127, 0, 0, 1 }),
				arpRequest(broadcast, new byte[] { 0x02, 0x00, 0x00, 0x01, 0x02, 0x03 }, new byte[] { 127, 0, 0, 44 }, new byte[] { 127, 0, 0, 44 }),
				arpRequest(device, device, new byte[] { 127, 0, 0, 45 }, new byte[] { 127, 0, 0, 45 }),
			};
			var loopback = NetworkInterface.GetAllNetworkInterfaces().First(x => x.NetworkInterfaceType == NetworkInterfaceType.Loopback);
			var sniffer = new GratuitousArpSniffer { SniffOptions = new GratuitousArpSniffOptions { NetworkInterface = loopback.Description } };

			sniffer.StartSniff();
			try
			{
				using (var sender = LibPcapLiveDeviceList.New().First(x => x.Name == loopback.Id))
				{
					sender.Open(new SharpPcap.DeviceConfiguration());
					// The capture opens on the sniffer's own thread, so the frames are sent until it answers.
					var watch = Stopwatch.StartNew();
					while (sniffer.IpAddresses.Count == 0 && watch.ElapsedMilliseconds < 5000)
					{
						foreach (var frame in frames)
						{
							sender.SendPacket(frame);
						}
						Thread.Sleep(200);
					}
					foreach (var frame in frames)
					{
						sender.SendPacket(frame);
					}
					Thread.Sleep(500);
				}
			}
			finally
			{
				sniffer.StopSniff();
			}

			Assert.Equal(new[] { "127.0.0.42" }, sniffer.IpAddresses.ToArray());
		}
	}
}
