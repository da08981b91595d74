using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Modules.Tools.ImportExport;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The file manager's tiles on an Ekip Touch that the device stand-in plays from the shipped
    /// descriptor.
    /// </summary>
    public class ImportExportTests
    {
        [Fact]
        public void SettingsTileOpensTheImportWhenTheUnitsTestBusIsEnabled()
        {
            // Fixes the thread culture so that number formatting and parsing while the descriptor
            // loads do not depend on the machine's locale.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipTouch.xml");
            var slave = new ModbusSlave { TypeCode = 132 };
            RegisterMap.Load(slave, descriptor);
            // The test bus register.
            slave.SetRegisters(8283, 1);
            // Starting on port 0 lets the system pick a free port; the port that Start returns is
            // appended to the host name.
            var protocol = new ModbusTcpProtocol { HostName = "127.0.0.1:" + new TcpServer(slave).Start(IPAddress.Loopback, 0), SlaveAddress = 247, Timeout = 1000 };
            var device = DeviceFactory.Create(132, protocol);
            device.ModbusMap.Protocol = protocol;
            // The descriptor is parsed into the map after the protocol is set and before
            // BindModbusMap, which binds the device to the parsed variables.
            device.ModbusMap.Parse(File.ReadAllText(descriptor));
            device.BindModbusMap();
            device.Present = true;
            Session.Devices.Add(device);
            // SettingsTileViewModel is built with no device, so the session's selected device is
            // the one it acts on.
            Session.Devices.SelectedDevice = device;
            Control shown = null;
            var closer = new System.Windows.Forms.Timer { Interval = 300 };
            closer.Tick += (s, e) =>
            {
                // Only the first open form is inspected and closed, because of the break; the
                // timer keeps ticking every 300 ms until it is disposed.
                foreach (Form form in Application.OpenForms)
                {
                    // Records the form's first top-level child that is neither a Label nor a
                    // FlowLayoutPanel, which is the page the form was opened to show.
                    shown = form.Controls.Cast<Control>().FirstOrDefault(x => !(x is Label) && !(x is FlowLayoutPanel));
                    form.Close();
                    break;
                }
            };
            closer.Start();
            try
            {
                new SettingsTileViewModel().ImportCommand();
            }
            finally
            {
                // Runs even if the command throws, so the session is left without this device for
                // the other tests.
                closer.Dispose();
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }

            // If no form opened, shown stays null and IsType fails.
            Assert.IsType<ImportSettingsWizard>(shown);
        }

        [Fact]
        public async System.Threading.Tasks.Task AnImportOfAnUnreadableFileEndsInAnErrorWithItsReason()
        {
            var device = DeviceFactory.Create(132, new ModbusTcpProtocol { HostName = "127.0.0.1:1", SlaveAddress = 247, Timeout = 100 });
            device.Present = true;
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "not a settings file");
            var vm = new ImportSettingsViewModel(device) { FileName = file };
            // The warning box is modal: it is closed once it shows.
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog>().FirstOrDefault();
                if (dialog == null) return;
                // Stopping first means only the first warning box found is closed.
                closer.Stop();
                dialog.Close();
            };
            closer.Start();
            try
            {
                await vm.ImportAll();
            }
            finally
            {
                closer.Dispose();
                File.Delete(file);
            }

            // The import must not throw; its outcome is reported only through CompletionInfo.
            Assert.Equal(CompletionKind.Error, vm.CompletionInfo.CompletionKind);
            Assert.Equal(EkipConnect.Resources.Localization.ImportExportLocals.FileNotValid, vm.CompletionInfo.Message);
        }
    }
}
