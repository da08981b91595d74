using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using DeviceStandIn;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Scanning;
using Xunit;

namespace EkipConnect.Scan.Tests
{
	public class ScanTests
	{
		private static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors");

		/// <summary>
		/// The descriptors go where the program looks for them, as the README's install step puts
		/// them.
		/// </summary>
		private static void installDescriptors()
		{
			Directory.CreateDirectory(PathHelper.DeviceDescriptorPath);
			foreach (var file in Directory.GetFiles(Shipped, "*.xml"))
				File.Copy(file, Path.Combine(PathHelper.DeviceDescriptorPath, Path.GetFileName(file)), true);
		}

		private static int startStandIn(int typeCode, string descriptor)
		{
			var slave = new ModbusSlave { TypeCode = typeCode, FirmwareVersion = new Version(2, 1), SerialNumber = "SN0001" };
			RegisterMap.Load(slave, Path.Combine(Shipped, descriptor));
			return new TcpServer(slave).Start(IPAddress.Loopback, 0);
		}

		[Fact]
		public async Task TcpScanFindsTheStandInAndTheFactoryBuildsItsModel()
		{
			installDescriptors();
			int port = startStandIn(132, "EkipTouch.xml");
			var scanner = new EthernetScanner();
			scanner.HostNameCollection.Add("127.0.0.1:" + port);
			scanner.SlaveAddressCollection.Add(247);

			await scanner.Scan(null, CancellationToken.None);

			var info = Assert.Single(scanner.ScanInfoCollection);
			Assert.Equal(132, info.ReportSlaveId.SlaveId);
			var device = Assert.IsType<EkipTouch>(DeviceFactory.Build(info));
			Assert.Equal("SN0001", device.SerialNumber);
			// Read from the device through its descriptor's device_info.
			Assert.Equal(new Version(2, 1), device.ModbusMap.DeviceInfo.SoftwareVersion);
			Assert.NotNull(device.ModbusMap.GetVariableById("Information.GeneralParameters.CBSerialNumber"));
		}

		[Fact]
		public async Task WrongSlaveAddressOrNoListenerFindsNothing()
		{
			int port = startStandIn(132, "EkipTouch.xml");
			var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int closed = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			var scanner = new EthernetScanner();
			scanner.HostNameCollection.Add("127.0.0.1:" + port);
			scanner.HostNameCollection.Add("127.0.0.1:" + closed);
			scanner.SlaveAddressCollection.Add(3);

			await scanner.Scan(null, CancellationToken.None);

			Assert.Empty(scanner.ScanInfoCollection);
		}
	}
}
