using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Models.Quavilia;
using EkipConnect.Modules.Quavilia;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// A Quavilia data collector (type code 348) made by the device factory from the shipped
    /// descriptor: the frequency band dialog its classic view opens reads the band settings as two indices
    /// and writes an edited index back into its byte of the same registers.
    /// </summary>
    public class QuaviliaFamilyTests
    {
        private static string descriptor => File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "QuaviliaDataCollector.xml"));

        /// <summary>
        /// The data collector the device factory makes from the shipped descriptor, on a simulation file holding the
        /// registers <paramref name="registers"/> sets.
        /// </summary>
        private static DataCollector dataCollector(string file, Action<SimulatedDevice> registers)
        {
            var simulated = new SimulatedDevice { SlaveId = 348 };
            registers(simulated);
            new SimulationSerializer().Serialize(simulated, file);
            var protocol = new ModbusTcpProtocol { HostName = "simulated", SimulationMode = true, SimulationFilename = file };

            var device = Assert.IsType<DataCollector>(DeviceFactory.Create(348, protocol));
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(descriptor);
            device.BindModbusMap();
            return device;
        }

        [Fact]
        public void DataCollector_FrequencyBand_ReadsIndicesAndWritesOneBackInPlace()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var file = Path.Combine(Path.GetTempPath(), "ekip-quavilia-" + Guid.NewGuid() + ".xml");
            try
            {
                var device = dataCollector(file, simulated =>
                {
                    simulated.ModbusMap[8196] = 0x0005;
                    simulated.ModbusMap[8197] = 0x0301;
                });

                // The classic view's button runs the descriptor's ShowDialog action, whose view model the dialog factory builds.
                var action = Assert.IsType<ShowDialogAction>(device.ModbusMap.GetActionById("Configuration.Dialogs.FrequencyBand"));
                var viewModel = Assert.IsType<FrequencyBandViewModel>(new ShowDialogViewModelFactory().CreateViewModel(action.DialogType, device));
                Assert.Equal(3, device.Configuration.MinFrequencyIndex);
                Assert.Equal(5, device.Configuration.MaxFrequencyIndex);

                device.Configuration.MaxFrequencyIndex = 7;
                Assert.True(viewModel.WriteAll());
                var written = new SimulationSerializer().Deserialize(file).ModbusMap;
                Assert.Equal(0x0007, written[8196]);
                Assert.Equal(0x0301, written[8197]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DataCollector_ModbusDialog_CancelLeavesTheConfigurationAsRead()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var file = Path.Combine(Path.GetTempPath(), "ekip-quavilia-" + Guid.NewGuid() + ".xml");
            try
            {
                var device = dataCollector(file, simulated => simulated.ModbusMap[8192] = 0x0003);

                var action = Assert.IsType<ShowDialogAction>(device.ModbusMap.GetActionById("Configuration.Dialogs.Modbus"));
                var viewModel = Assert.IsType<ModbusViewModel>(new ShowDialogViewModelFactory().CreateViewModel(action.DialogType, device));
                Assert.Equal(3, device.Configuration.Baudrate);
                using (var form = new Form())
                {
                    var view = new ModbusView { ViewModel = viewModel };
                    form.Controls.Add(view);
                    form.Show();
                    // The user picks 38400, then cancels the dialog.
                    ((DevExpress.XtraEditors.BaseEdit)view.Controls.Find("cmbBaudrate", true)[0]).EditValue = 5;
                    Assert.Equal(5, device.Configuration.Baudrate);
                    ((DevExpress.XtraEditors.SimpleButton)view.Controls.Find("btnCancel", true)[0]).PerformClick();
                }
                Assert.Equal(3, device.Configuration.Baudrate);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
