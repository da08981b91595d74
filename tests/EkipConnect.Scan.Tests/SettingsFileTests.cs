using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using DeviceStandIn;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Modules.Tools.ImportExport;
using EkipConnect.Services.Scanning;
using Xunit;

namespace EkipConnect.Scan.Tests
{
	public class SettingsFileTests
	{
		private static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors");

		private static short register(ModbusSlave slave, int address)
		{
			// Builds a Modbus read holding registers request (function 3, start address high and
			// low byte, count 1) and hands it to the slave directly, without going through TCP;
			// for 8426 the address bytes are 32 and 234.
			var answer = slave.Process(slave.SlaveAddress, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, 1 });
			// The reply starts with the function code and the byte count, so the register's two
			// bytes sit at indexes 2 and 3; the short cast turns values above 32767 negative.
			return (short)(answer[2] << 8 | answer[3]);
		}

		/// <summary>
		/// A device's settings exported to a file and imported back through the page filter: the
		/// chosen page gets its saved value again, a page left out keeps the value it has now.
		/// </summary>
		[Fact]
		public async Task SettingsExportedAndImportedBackThroughAPageFilterRestoreOnlyTheChosenPages()
		{
			const int cwCoefficientA = 8426, operatingMode = 8284; // CBSetting and UnitConfiguration
			Directory.CreateDirectory(PathHelper.DeviceDescriptorPath);
			File.Copy(Path.Combine(Shipped, "EkipTouch.xml"), Path.Combine(PathHelper.DeviceDescriptorPath, "EkipTouch.xml"), true);
			var slave = new ModbusSlave { TypeCode = 132, FirmwareVersion = new Version(2, 1), SerialNumber = "SN0001" };
			RegisterMap.Load(slave, Path.Combine(Shipped, "EkipTouch.xml"));
			// These are the values the exported file records.
			slave.SetRegisters(cwCoefficientA, 33);
			slave.SetRegisters(operatingMode, 2);
			var scanner = new EthernetScanner();
			scanner.HostNameCollection.Add("127.0.0.1:" + new TcpServer(slave).Start(IPAddress.Loopback, 0));
			scanner.SlaveAddressCollection.Add(247);
			await scanner.Scan(null, CancellationToken.None);
			var device = DeviceFactory.Build(Assert.Single(scanner.ScanInfoCollection));
			device.CheckIfPresent();
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".enc");
			try
			{
				var export = new ExportSettingsViewModel(device) { ExportType = ExportType.Settings, FileName = file };
				await export.ExportSettings();
				Assert.Equal(CompletionKind.Success, export.CompletionInfo.CompletionKind);

				slave.SetRegisters(cwCoefficientA, 77);
				slave.SetRegisters(operatingMode, 5);
				var import = new ImportSettingsViewModel(device) { FileName = file };
				// Every item that is not a Page passes, and of the pages only the one with this
				// name does; the asserts expect the first register on that page and the second off
				// it.
				await import.Import(x => !(x is Page) || x.Name == "Circuit-breaker settings");

				Assert.Equal(CompletionKind.Success, import.CompletionInfo.CompletionKind);
				Assert.Equal(33, register(slave, cwCoefficientA));
				Assert.Equal(5, register(slave, operatingMode));
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
