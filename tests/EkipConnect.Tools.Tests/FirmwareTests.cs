using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using DeviceStandIn;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Firmware;
using EkipConnect.Models.M4M;
using EkipConnect.Modules.Tools.Firmware;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Parsing;
using Microsoft.Win32;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The firmware update of an M4M 30 that the device stand-in plays from the shipped
    /// descriptor: the module update enables update mode, then sends the file by YModem over
    /// Modbus TCP; the run is cancelled in the device's restart wait that follows. The updater
    /// reads the descriptor list, which is read once a process, so the custom logic tests'
    /// descriptor is put in place first. An Ekip Touch's update goes to the stand-in's boot loader.
    /// </summary>
    public class FirmwareTests : IClassFixture<CustomLogicDescriptor>
    {
        private static readonly string Descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "M4M30.xml");

        private const string Host = "127.0.0.240";

        [Fact]
        public async Task ModuleUpdateSendsTheFirmwareFileToTheDevice()
        {
            await updateM4M(1);
        }

        /// <summary>
        /// A second update in one run of the program sends its file over the updater's YModem
        /// link too, which the first one closed.
        /// </summary>
        [Fact]
        public async Task ASecondModuleUpdateSendsItsFileToo()
        {
            await updateM4M(2);
        }

        /// <summary>
        /// RECOVER MODULE with no device: a socat link that the port check finds in the device
        /// map is offered by the Serial port dialog.
        /// </summary>
        [Fact]
        public void TheSerialPortDialogOffersThePortsOfTheDeviceMap()
        {
            string name = "EkipTest" + Guid.NewGuid().ToString("N"), link = Path.Combine(Path.GetTempPath(), name);
            using (var map = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
            {
                map.SetValue(name, link);
                try
                {
                    var control = DialogFactory.CreateControl(DialogType.SerialSelection);
                    ((SerialSelectionControl)control).ViewModel = new SerialSelectionViewModel { DeviceId = 132 };
                    var ports = control.GetAllControls().OfType<DevExpress.XtraEditors.ComboBoxEdit>().Single().Properties.Items;

                    Assert.Contains(link, SerialPortHelper.GetPortNames());
                    Assert.Contains(link, ports.Cast<object>());
                }
                finally
                {
                    map.DeleteValue(name);
                }
            }
        }

        /// <summary>
        /// An M4M 30 made by the device factory and bound to its descriptor, talking to a stand-in
        /// served on a free port of this machine (server), which the caller stops.
        /// </summary>
        private static M4MBase m4m(out TcpServer server)
        {
            var slave = new ModbusSlave { TypeCode = 287 };
            RegisterMap.Load(slave, Descriptor);
            slave.SetRegisters(0x8910, 7);
            server = new TcpServer(slave);
            var protocol = new ModbusTcpProtocol { HostName = "127.0.0.1:" + server.Start(IPAddress.Loopback, 0), SlaveAddress = 247, Timeout = 1000 };
            var device = Assert.IsAssignableFrom<M4MBase>(DeviceFactory.Create(287, protocol));
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(File.ReadAllText(Descriptor));
            device.BindModbusMap();
            return device;
        }

        /// <summary>
        /// Runs the module update of one M4M 30 stand-in the given number of times, each with a
        /// file of its own that the stand-in must keep whole.
        /// </summary>
        private static async Task updateM4M(int runs)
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
            try
            {
                for (int run = 0; run < runs; run++)
                {
                    string name = "M4M30FW" + Guid.NewGuid().ToString("N") + ".enc";
                    string file = Path.Combine(Path.GetTempPath(), name), received = Path.Combine(Path.GetTempPath(), "standin-firmware-" + name);
                    var content = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7 + run)).ToArray();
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
                        File.Delete(file);
                        File.Delete(received);
                    }
                }
            }
            finally
            {
                server.Stop();
            }
        }

        /// <summary>
        /// SYSTEM UPDATE of an M4M 30 ends by restoring the settings it saved first: the backup
        /// is read back into the model of the meter's type, which its product id picks.
        /// </summary>
        [Fact]
        public async Task SystemUpdateRestoresTheSettingsOfAnM4M()
        {
            var device = m4m(out var server);
            try
            {
                await new SaveSettingsAction(device, PathHelper.SettingsPath + "\\ecfub.enc").Execute(CancellationToken.None);
                await device.FirmwareUpdater.RestoreSettings(new Progress<Services.Serialization.ImportProgress>(), CancellationToken.None);
            }
            finally
            {
                server.Stop();
            }
        }

        /// <summary>
        /// FIRMWARE UPDATE of an Ekip Touch's mainboard over a serial line, as the wizard runs it.
        /// </summary>
        [Fact]
        public async Task ModuleUpdateSendsTheHexFileThroughTheBootLoader()
        {
            await updateOverSerial(132, "EkipTouch", "EkipTouchMainboard", Path.GetTempPath(), async (device, file) =>
            {
                var viewModel = new ModuleUpdateViewModel((IFirmwareUpdatable)device) { FileName = file };
                await viewModel.Update();
                return viewModel.CompletionInfo;
            });
        }

        /// <summary>
        /// SYSTEM UPDATE of an Ekip Touch over a serial line, as the wizard runs it, with the
        /// mainboard's file in the firmware folder.
        /// </summary>
        [Fact]
        public async Task SystemUpdateSendsTheFolderHexFileThroughTheBootLoader()
        {
            await updateOverSerial(132, "EkipTouch", "EkipTouchMainboard", Path.Combine(PathHelper.FirmwarePath, "Emax2"), async (device, file) =>
            {
                var viewModel = new SystemUpdateViewModel((IFirmwareUpdatable)device);
                await viewModel.RefreshInfo();
                await viewModel.Update();
                return viewModel.CompletionInfo;
            });
        }

        /// <summary>
        /// SYSTEM UPDATE of an Ekip Touch given a second mainboard module and a second trip unit,
        /// all four older than their files in the firmware folder: only the checked modules are
        /// updated, in each group. The run is cancelled before it flashes anything.
        /// </summary>
        [Fact]
        public async Task SystemUpdateLeavesTheUncheckedModulesOut()
        {
            string folder = Path.Combine(PathHelper.FirmwarePath, "Emax2");
            Directory.CreateDirectory(folder);
            string properties(string name, int address) =>
                $"<variablegroup><name>{name} properties</name><id>{name.Replace(" ", "")}Properties</id><variable><name>SW version</name><id>{name.Replace(" ", "")}SWVersion</id>" +
                $"<readAddressSTD>{address}</readAddressSTD><reg_type>HOLDING</reg_type><list>{string.Concat(Enumerable.Repeat("<label>CHAR</label>", 8))}</list></variable></variablegroup>";
            const string swupdate = "<swupdate><name>Firmware</name><id>Firmware</id>";
            string descriptor = Path.Combine(Path.GetTempPath(), "EkipTouch" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(descriptor, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipTouch.xml")).Replace(swupdate, swupdate +
                "<cores><core><name>Second board</name><fwidentifier>EkipTouchSecondBoard</fwidentifier></core></cores>" +
                "<hmis><hmi><name>Second unit</name><fwidentifier>EkipTouchSecondUnit</fwidentifier></hmi></hmis>" +
                properties("Second board", 8219) + properties("Second unit", 8243)));
            var files = new[] { "EkipTouchMainboard", "EkipTouchSecondBoard", "EkipTouchTripUnit", "EkipTouchSecondUnit" }
                .Select(x => Path.Combine(folder, x + "_v02_25_00_CRC_0000.hex")).ToArray();
            var slave = new ModbusSlave { TypeCode = 132 };
            RegisterMap.Load(slave, descriptor);
            var server = new TcpServer(slave);
            var protocol = new ModbusTcpProtocol { HostName = "127.0.0.1:" + server.Start(IPAddress.Loopback, 0), SlaveAddress = 247, Timeout = 1000 };
            try
            {
                foreach (var file in files)
                    File.WriteAllText(file, ":00000001FF\n");
                var device = DeviceFactory.Create(132, protocol);
                device.ModbusMap.Protocol = protocol;
                device.ModbusMap.Parse(File.ReadAllText(descriptor));
                device.BindModbusMap();
                var updater = ((IFirmwareUpdatable)device).FirmwareUpdater;
                await updater.RefreshUpdateInfos();
                Assert.All(updater.ModuleUpdaterCollection, x => Assert.Equal(ModuleUpdateStatus.NeedUpdate, x.ModuleUpdateStatus));
                updater.ModuleUpdaterCollection["Second board"].IsSelected = false;
                updater.ModuleUpdaterCollection["Trip unit"].IsSelected = false;

                using (var cancel = new CancellationTokenSource())
                {
                    cancel.Cancel();
                    await Assert.ThrowsAnyAsync<Exception>(() => updater.UpdateSystem(cancel.Token));
                }

                Assert.Equal(new[] { "Mainboard", "Second unit" }.Select(x => string.Format(FirmwareUpdateLocals.ModuleFwUpdate, x)),
                    updater.UpdateActions.OfType<ModuleUpdateAction>().Select(x => x.Name));
            }
            finally
            {
                server.Stop();
                File.Delete(descriptor);
                foreach (var file in files)
                    File.Delete(file);
            }
        }

        /// <summary>
        /// SYSTEM UPDATE of an M4M 30 whose module is unchecked does not update it. The run is
        /// cancelled before it flashes anything.
        /// </summary>
        [Fact]
        public async Task SystemUpdateLeavesAnUncheckedM4MModuleOut()
        {
            var device = m4m(out var server);
            try
            {
                var updater = device.FirmwareUpdater;
                updater.ModuleUpdaterCollection.Single().IsSelected = false;
                using (var cancel = new CancellationTokenSource())
                {
                    cancel.Cancel();
                    await Assert.ThrowsAnyAsync<Exception>(() => updater.UpdateSystem(cancel.Token));
                }

                Assert.Empty(updater.UpdateActions.OfType<ModuleUpdateAction>());
            }
            finally
            {
                server.Stop();
            }
        }

        /// <summary>
        /// An update step whose Modbus command fails ends in error, which stops the update.
        /// </summary>
        [Fact]
        public async Task AFailedModbusStepFailsTheUpdate()
        {
            var action = new ModbusAction("Pre actions", () => false);
            await Assert.ThrowsAsync<InvalidOperationException>(() => action.Execute(CancellationToken.None));
            Assert.Equal(UpdateActionStatus.Error, action.Status);
        }

        /// <summary>
        /// Writes a HEX file of 211 lines (blocks of two, a last block of one) for the module that
        /// fwidentifier names in folder, and runs the update on a device of that type whose stand-in
        /// (from the shipped descriptor) is at the other end of a socat pair: it completes without a
        /// warning (the CRC that the file's name gives is the one the device answers) and the
        /// stand-in's boot loader keeps every line of the file.
        /// </summary>
        private static async Task updateOverSerial(int type, string descriptorName, string fwidentifier, string folder, Func<Device, string, Task<CompletionInfo>> update)
        {
            string ports = Path.Combine(Path.GetTempPath(), "fw" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ports);
            Directory.CreateDirectory(folder);
            string master = Path.Combine(ports, "master"), deviceEnd = Path.Combine(ports, "device");
            string received = Path.Combine(Path.GetTempPath(), $"standin-firmware-{fwidentifier}.hex");
            var data = Enumerable.Range(0, 3360).Select(i => (byte)(i * 7)).ToArray();
            string file = Path.Combine(folder, $"{fwidentifier}_v02_25_00_CRC_{FirmwareReceiver.Crc16(data, 0, data.Length):X4}.hex");
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={master} pty,raw,echo=0,link={deviceEnd}") { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 50 && !File.Exists(deviceEnd); i++)
                    Thread.Sleep(100);
                var slave = new ModbusSlave { SlaveAddress = 3, TypeCode = type };
                string descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", descriptorName + ".xml");
                RegisterMap.Load(slave, descriptor);
                new Thread(() => new RtuServer(slave).Run(deviceEnd + ",19200,8,One,Even")) { IsBackground = true }.Start();
                var protocol = new ModbusRtuProtocol { PortName = master, SlaveAddress = 3, Timeout = 1000 };
                var device = DeviceFactory.Create(type, protocol);
                device.ModbusMap.Protocol = protocol;
                device.ModbusMap.Parse(File.ReadAllText(descriptor));
                device.BindModbusMap();
                var records = Enumerable.Range(0, 210).Select(n => new byte[] { 16, (byte)(n >> 4), (byte)(n << 4), 0 }.Concat(data.Skip(16 * n).Take(16)))
                    .Concat(new[] { new byte[] { 0, 0, 0, 1 } }).Select(x => x.Concat(new[] { (byte)-x.Sum(b => b) }));
                string hex = string.Concat(records.Select(x => ":" + BitConverter.ToString(x.ToArray()).Replace("-", "") + "\n"));
                File.WriteAllText(file, hex);
                var completion = await update(device, file);
                Assert.Equal(Modules.CompletionKind.Success, completion.CompletionKind);
                Assert.Equal(hex, File.ReadAllText(received));
            }
            finally
            {
                socat.Kill();
                Directory.Delete(ports, true);
                File.Delete(file);
                File.Delete(received);
            }
        }
    }
}
