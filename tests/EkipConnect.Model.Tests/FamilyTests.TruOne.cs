/*
 * Builds TruONE LCD devices of type code 171 and checks reads, writes, the configuration page's
 * group text and the switch data dialog's layout. Two tests follow the device factory's sequence
 * over a simulation file: Create, set the map's protocol, Parse the descriptor text, then
 * BindModbusMap. They read the device's writes back by deserializing that file, and delete it in
 * finally. The other two build the device through DevicePagesTests.device against a local
 * TestModbusSlave and look at its holding registers directly.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// A TruONE LCD switch (type code 171) made by the device factory, its map parsed from the
    /// shipped descriptor and bound by the TruOne binders, read from and written to a simulation file.
    /// </summary>
    public class TruOneFamilyTests
    {
        /// <summary>
        /// Read from the build output on every access; nothing is cached.
        /// </summary>
        private static string descriptor => File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "TruOneLcd.xml"));

        [Fact]
        public void TruOneLcd_BuiltFromItsDescriptor_ReadsAndWritesThroughItsModel()
        {
            // Makes number parsing and formatting on this thread independent of the machine's
            // locale.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // A Guid in the name keeps each run's simulation file separate.
            var file = Path.Combine(Path.GetTempPath(), "ekip-truone-" + Guid.NewGuid() + ".xml");
            try
            {
                var simulated = new SimulatedDevice { SlaveId = 171 };
                // Seeds the two registers read back below as NominalCurrent 630 and PoleNumber 4.
                simulated.ModbusMap[8224] = 630;
                simulated.ModbusMap[8225] = 4;
                new SimulationSerializer().Serialize(simulated, file);
                var protocol = new ModbusTcpProtocol { HostName = "simulated", SimulationMode = true, SimulationFilename = file };

                // As DeviceFactory.Build does, with the descriptor text taken from the build output.
                var device = Assert.IsType<TruOneLcd>(DeviceFactory.Create(171, protocol));
                device.ModbusMap.Protocol = protocol;
                device.ModbusMap.Parse(descriptor);
                device.BindModbusMap();
                // The TruOneLcd's Information and the one reached through the Device base
                // reference must be one object.
                Assert.Same(device.Information, ((Device)device).Information);

                Assert.True(device.Information.ReadProperties());
                Assert.Equal(630, device.Information.NominalCurrent);
                Assert.Equal(4, device.Information.PoleNumber);

                device.ReservedConfiguration.NominalCurrent = 800;
                Assert.True(device.ReservedConfiguration.WriteProperty(nameof(TruOneReservedConfiguration.NominalCurrent)));
                // The write lands at 8459, not at 8224 where Information read the current;
                // deserializing the file afresh shows the protocol stored it.
                Assert.Equal(800, new SimulationSerializer().Deserialize(file).ModbusMap[8459]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// The configuration page's Source 2 setpoints group says what it holds, as Source 1's does,
        /// rather than repeating its caption.
        /// </summary>
        [Fact]
        public void Configuration_Source2SetpointsGroupIsDescribedLikeSource1()
        {
            var file = Path.Combine(Path.GetTempPath(), "ekip-truone-" + Guid.NewGuid() + ".xml");
            try
            {
                // An empty simulated device is enough, since only the parsed descriptor feeds the
                // group text.
                new SimulationSerializer().Serialize(new SimulatedDevice { SlaveId = 171 }, file);
                var protocol = new ModbusTcpProtocol { HostName = "simulated", SimulationMode = true, SimulationFilename = file };
                var device = Assert.IsType<TruOneLcd>(DeviceFactory.Create(171, protocol));
                device.ModbusMap.Protocol = protocol;
                device.ModbusMap.Parse(descriptor);
                device.BindModbusMap();

                var groups = Assert.IsType<Modules.ConfigurationViewModelTruOne>(Modules.ConfigurationViewModelFactory.CreateViewModel(device)).GroupCollection;

                Assert.Equal("Source 2 pickup and dropout voltages and frequencies", groups["Source2Setpoints"].Description);
                Assert.NotEqual(groups["Source2Setpoints"].Caption, groups["Source2Setpoints"].Description);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// The switch data dialog's Upload data writes the edited fields to the switch, then its
        /// save command; a new read gives the edit back.
        /// </summary>
        [Fact]
        public void SwitchData_UploadWritesTheEditedFieldsAndTheSaveCommand()
        {
            using (var slave = new TestModbusSlave())
            {
                slave.Holding[8459] = 400;
                var device = Assert.IsType<TruOneLcd>(DevicePagesTests.device(slave, 171, "TruOneLcd.xml"));
                // Read first: the view model's NominalCurrent of 400 is checked right after it is
                // built from the device.
                Assert.True(device.ReservedConfiguration.ReadProperties());
                var viewModel = new EkipConnect.Modules.TruOne.SwitchDataViewModel(device);
                Assert.Equal(400, viewModel.NominalCurrent);

                viewModel.NominalCurrent = 630;
                viewModel.WriteData();

                Assert.Equal(630, slave.Holding[8459]);
                // Besides the edited field at 8459, WriteData puts 1 at 8464, the save command.
                Assert.Equal(1, slave.Holding[8464]);
                // Zeroing the model first means the 630 seen next can only come from the new read.
                device.ReservedConfiguration.NominalCurrent = 0;
                Assert.True(device.ReservedConfiguration.ReadProperties());
                Assert.Equal(630, new EkipConnect.Modules.TruOne.SwitchDataViewModel(device).NominalCurrent);
            }
        }

        [Fact]
        public void SwitchData_KeyLabelsShowTheirWholeTextBesideTheirImage()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = Assert.IsType<TruOneLcd>(DevicePagesTests.device(slave, 171, "TruOneLcd.xml"));
                var view = new EkipConnect.Modules.TruOne.SwitchDataView { ViewModel = new EkipConnect.Modules.TruOne.SwitchDataViewModel(device) };
                // The form is sized to the view and shown, and DoEvents lets layout run before the
                // labels are measured.
                new System.Windows.Forms.Form { ClientSize = view.Size, Controls = { view } }.Show();
                System.Windows.Forms.Application.DoEvents();

                // Key labels are those with their image to the left of the text; the dialog has 11
                // of them.
                var keys = view.GetAllControls().OfType<DevExpress.XtraEditors.LabelControl>().Where(x => x.ImageAlignToText == DevExpress.XtraEditors.ImageAlignToText.LeftCenter).ToList();
                Assert.Equal(11, keys.Count);
                // GetPreferredSize with an empty proposed size gives the width the whole text
                // needs; each label must be at least that wide, and a failure names its text and
                // width.
                Assert.All(keys, x => Assert.True(x.GetPreferredSize(System.Drawing.Size.Empty).Width <= x.Width, x.Text + " " + x.Width));
            }
        }
    }
}
