using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using DeviceStandIn;
using EkipConnect.Models;
using EkipConnect.Models.Firmware;
using EkipConnect.Models.M4M;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The firmware update of an M4M 30 that the device stand-in plays from the shipped
    /// descriptor: the module update enables update mode, then sends the file by YModem over
    /// Modbus TCP; the run is cancelled in the device's restart wait that follows. The updater
    /// reads the descriptor list, which is read once a process, so the custom logic tests'
    /// descriptor is put in place first.
    /// </summary>
    public class FirmwareTests : IClassFixture<CustomLogicDescriptor>
    {
        private static readonly string Descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "M4M30.xml");

        private const string Host = "127.0.0.240";

        [Fact]
        public async Task ModuleUpdateSendsTheFirmwareFileToTheDevice()
        {
            var slave = new ModbusSlave { TypeCode = 287 };
            RegisterMap.Load(slave, Descriptor);
            slave.SetRegisters(0x8910, 7);
            slave.SetRegisters(0x2002, 0x0105);
            // The updater sends the file to port 502 of the device's host, whatever port Modbus uses.
            var server = new TcpServer(slave);
            server.Start(IPAddress.Parse(Host), 502);
            var protocol = new ModbusTcpProtocol { HostName = Host, SlaveAddress = 247, Timeout = 1000 };
            var device = Assert.IsAssignableFrom<M4MBase>(DeviceFactory.Create(287, protocol));
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(File.ReadAllText(Descriptor));
            device.BindModbusMap();
            string name = "M4M30FW" + Guid.NewGuid().ToString("N") + ".enc";
            string file = Path.Combine(Path.GetTempPath(), name), received = Path.Combine(Path.GetTempPath(), "standin-firmware-" + name);
            var content = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(file, content);
            try
            {
                var updater = device.FirmwareUpdater;
                var options = new UpdateModuleOptions { FileName = file, ModuleName = updater.ModuleUpdaterCollection.First().Name };
                using (var cancel = new CancellationTokenSource(TimeSpan.FromSeconds(60)))
                {
                    var update = updater.UpdateModule(options, cancel.Token);
                    while (!File.Exists(received) && !update.IsCompleted)
                        await Task.Delay(200);
                    await Task.Delay(500);
                    cancel.Cancel();
                    await Assert.ThrowsAnyAsync<OperationCanceledException>(() => update);
                }
                Assert.Equal(content, File.ReadAllBytes(received));
            }
            finally
            {
                server.Stop();
                File.Delete(file);
                File.Delete(received);
            }
        }
    }
}
