using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using DeviceStandIn;
using EkipConnect.Helpers;
using DevExpress.XtraEditors;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Modules.Scan;
using EkipConnect.Services.Scanning;
using Xunit;

[assembly: TestFramework("EkipConnect.MainThreadTestFramework", "EkipConnect.Scan.Tests")]

namespace EkipConnect.Scan.Tests
{
	using Settings = EkipConnect.Properties.Settings;

	public class ScanTests
	{
		private static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors");

		/// <summary>
		/// The descriptors go where the program looks for them, as the README's install step puts
		/// them, before any test runs: the program reads that folder once, at its first use.
		/// </summary>
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void installDescriptors()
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

		/// <summary>
		/// A found device's state LED (the scan list's and the left bar's) blinks red while the
		/// device has an alarm set (the Ekip Touch's L timing) and green once it is cleared.
		/// </summary>
		[Fact]
		public async Task FoundDeviceShowsItsAlarmWhileSetAndOkOnceCleared()
		{
			var slave = new ModbusSlave { TypeCode = 132, FirmwareVersion = new Version(2, 1), SerialNumber = "SN0001" };
			RegisterMap.Load(slave, Path.Combine(Shipped, "EkipTouch.xml"));
			int port = new TcpServer(slave).Start(IPAddress.Loopback, 0);
			slave.SetRegisters(9715, 1);
			var scanner = new EthernetScanner();
			scanner.HostNameCollection.Add("127.0.0.1:" + port);
			scanner.SlaveAddressCollection.Add(247);
			await scanner.Scan(null, CancellationToken.None);
			var device = DeviceFactory.Build(Assert.Single(scanner.ScanInfoCollection));
			bool waitFor(Func<bool> condition)
			{
				for (int i = 0; i < 100 && !condition(); i++)
					Thread.Sleep(100);
				return condition();
			}

			device.StartHeartbeat(100);
			try
			{
				Assert.True(waitFor(() => device.LedStatus == LedStatus.AlarmOn || device.LedStatus == LedStatus.AlarmOff), "LED " + device.LedStatus);
				slave.SetRegisters(9715, 0);
				Assert.True(waitFor(() => device.LedStatus == LedStatus.OkOn || device.LedStatus == LedStatus.OkOff), "LED " + device.LedStatus);
			}
			finally
			{
				device.StopHeartbeat();
			}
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

		/// <summary>
		/// The Scan list names a device found over Modbus TCP by its end point in words.
		/// </summary>
		[Fact]
		public async Task TcpScanGivesTheFoundDeviceTheModbusTcpEndPointInWords()
		{
			int port = startStandIn(132, "EkipTouch.xml");
			Settings.Default.ScanGratuitousArp = Settings.Default.ScanUseIpAddressesRange = false;
			Settings.Default.ScanUseIpAddressCollection = true;
			Settings.Default.ScanIpAddressCollection = "127.0.0.1:" + port;
			Settings.Default.ScanTcpSlaveAddressCollection = "247";
			Assert.Equal("Modbus TCP", (await scanned(new ScanTcpViewModel())).CommunicationEndPoint.ToDescription());
		}

		private static async Task<Device> scanned(ScanChannelViewModel viewModel)
		{
			try
			{
				await viewModel.Scan();
				var device = Assert.Single(Session.Devices);
				device.StopHeartbeat();
				return device;
			}
			finally
			{
				Session.Devices.Clear();
				Settings.Default.Reload();
			}
		}

		/// <summary>
		/// Add device manually takes the device type chosen last, after the host.
		/// </summary>
		[Fact]
		public void AddDeviceTakesTheTypeChosenAfterTheHost()
		{
			var viewModel = new AddDeviceViewModel();
			using (var view = new AddDeviceView { ViewModel = viewModel })
			{
				edit<TextEdit>(view).EditValue = "127.0.0.31";
				edit<ComboBoxEdit>(view).SelectedIndex = Array.FindIndex(viewModel.DeviceFamilies, x => x.Key == 139);
				Assert.Equal(139, viewModel.SlaveId);
			}
		}

		/// <summary>
		/// A simulation file selects its own device type; another type chosen after it is refused.
		/// </summary>
		[Fact]
		public void AddDeviceRefusesASimulationFileOfAnotherType()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".enc");
			File.WriteAllText(file, "<simulation slaveid=\"132\" />");
			var viewModel = new AddDeviceViewModel();
			using (var view = new AddDeviceView { ViewModel = viewModel })
			{
				edit<CheckEdit>(view).Checked = true;
				edit<ButtonEdit>(view).EditValue = file;
				Assert.Equal(132, viewModel.SlaveId);
				edit<ComboBoxEdit>(view).SelectedIndex = Array.FindIndex(viewModel.DeviceFamilies, x => x.Key == 139);
				Assert.Equal("The simulation file refers to a different device than the selected one.", viewModel.Postconditions.First(x => !x.Verified).FalseText);
			}
			File.Delete(file);
		}

		private static T edit<T>(AddDeviceView view)
		{
			return view.Controls[0].Controls.OfType<T>().First(x => x.GetType() == typeof(T));
		}

		/// <summary>
		/// A serial scan through a socat pair over slaves 3, 4 and 247 with the stand-in on 3: the
		/// silent addresses end in the time-out and the scan lists the device, also while the
		/// runtime's collections (whose signals interrupt the port's waits) run.
		/// </summary>
		[Fact]
		public async Task SerialScanPassesTheSilentSlavesAndListsTheDevice()
		{
			bool collecting = true;
			await overSocat(new ModbusSlave { SlaveAddress = 3, TypeCode = 130, FirmwareVersion = new Version(2, 1), SerialNumber = "SN0001" }, async port =>
			{
				try
				{
					new Thread(() => { while (collecting) { GC.Collect(); Thread.Sleep(5); } }) { IsBackground = true }.Start();
					var scanner = new SerialScanner();
					scanner.PortNameCollection.Add(port);
					scanner.BaudrateCollection.Clear();
					scanner.BaudrateCollection.Add(19200);

					var scan = Task.Run(() => scanner.Scan(null, CancellationToken.None));
					Assert.Same(scan, await Task.WhenAny(scan, Task.Delay(30000)));

					var info = Assert.Single(scanner.ScanInfoCollection);
					Assert.Equal(3, info.Protocol.SlaveAddress);
					Assert.Equal(130, info.ReportSlaveId.SlaveId);
				}
				finally
				{
					collecting = false;
				}
			});
		}

		/// <summary>
		/// A device found on a serial port reads the front panel end point, not Modbus TCP.
		/// </summary>
		[Fact]
		public async Task SerialScanGivesTheFoundDeviceTheFrontPanelEndPoint()
		{
			var slave = new ModbusSlave { SlaveAddress = 3, TypeCode = 132, FirmwareVersion = new Version(2, 1), SerialNumber = "SN0001" };
			RegisterMap.Load(slave, Path.Combine(Shipped, "EkipTouch.xml"));
			await overSocat(slave, async port =>
			{
				Settings.Default.ScanPortNameCollection = port;
				Settings.Default.ScanBaudrateCollection = "19200";
				Assert.Equal("Front panel", (await scanned(new ScanSerialViewModel())).CommunicationEndPoint.ToDescription());
			});
		}

		/// <summary>
		/// Runs scan on one end of a socat pair, as the README runs it, with the slave answering on the other.
		/// </summary>
		private static async Task overSocat(ModbusSlave slave, Func<string, Task> scan)
		{
			string folder = Path.Combine(Path.GetTempPath(), "scan" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string masterEnd = Path.Combine(folder, "master"), deviceEnd = Path.Combine(folder, "device");
			var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={masterEnd} pty,raw,echo=0,link={deviceEnd}") { UseShellExecute = false });
			try
			{
				for (int i = 0; i < 50 && !(File.Exists(masterEnd) && File.Exists(deviceEnd)); i++)
					Thread.Sleep(100);
				new Thread(() => new RtuServer(slave).Run(deviceEnd + ",19200,8,One,Even")) { IsBackground = true }.Start();
				// The stand-in opens its end before the scan asks.
				Thread.Sleep(500);
				await scan(masterEnd);
			}
			finally
			{
				socat.Kill();
				Directory.Delete(folder, true);
			}
		}
	}
}
