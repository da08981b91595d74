/*
 * Each test seeds holding registers of a local Modbus TCP listener and builds an M4M 30 from its
 * shipped descriptor through the shared DevicePagesTests helpers. It then drives a view model or a
 * collection and checks the listener's registers or the values read back. Polled tests call
 * ConfigurePoll before StartPoll, wait with waitFor for the polled value, and stop the poll in a
 * finally block. Two write tests snapshot the registers first and check that variables outside the
 * written group kept theirs. Tests that need the descriptor installed copy it and reset the
 * descriptor manager's static cache. View tests add the device to Session and remove it
 * afterwards.
 */
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Modules.M4M;
using EkipConnect.Modules.M4M.ViewModels;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Serialization;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// The I/O page of an M4M 30 (type 287, product id 7) built by the device factory from its
    /// shipped descriptor, talking Modbus TCP to a listener on this machine.
    /// </summary>
    public class M4MPagesTests
    {
        /// <summary>
        /// Registers are seeded before the build because the build talks to this listener; the
        /// caller owns the listener and disposes of it.
        /// </summary>
        private static M4MBase m4m30(TestModbusSlave slave)
        {
            slave.Holding[0x8910] = 7;
            slave.Holding[0x2002] = 0x0105;
            // No alarm and no pulse output quantity: the OBIS code of no measure.
            foreach (var obis in new[] { 11026, 11036 })
            {
                slave.Holding[obis] = 0x0180;
                // The unchecked cast is needed because 0x8080 is above short.MaxValue. The chained
                // assignment gives both following registers that value.
                slave.Holding[obis + 1] = slave.Holding[obis + 2] = unchecked((short)0x8080);
            }
            // The shared helper builds type 287 from M4M30.xml against this listener, and the
            // result must be assignable to M4MBase.
            return Assert.IsAssignableFrom<M4MBase>(DevicePagesTests.device(slave, 287, "M4M30.xml"));
        }

        [Fact]
        public void Dashboard_PolledCurrentsFollowTheDeviceRegisters()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = m4m30(slave);
                // IL1 comes from a float at register 8291, so the value is set there before
                // polling starts.
                DevicePagesTests.setFloat(slave, 8291, 125.5f);
                var dashboard = Assert.IsType<DashboardViewModel>(EkipConnect.Modules.DashboardViewModelFactory.CreateViewModel(device));
                // The view model is configured for polling before the device starts polling, the
                // same order every polled test here uses.
                dashboard.ConfigurePoll();
                device.StartPoll();
                try
                {
                    var il1 = device.MeasureCollection["IL1"];
                    Assert.True(DevicePagesTests.waitFor(() => il1.Value == 125.5), "IL1 = " + il1.Value);
                    // Changing the register during polling shows the value is read again on each
                    // poll, not loaded once.
                    DevicePagesTests.setFloat(slave, 8291, 310f);
                    Assert.True(DevicePagesTests.waitFor(() => il1.Value == 310), "IL1 = " + il1.Value);
                }
                finally
                {
                    // Stopping in finally keeps the poll from running on against a disposed
                    // listener when an assertion fails.
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void Simulation_ExportedFileRunsAsTheMeterAndItsDashboardShowsTheFileCurrents()
        {
            // The meter used for the export sits on a listener that closes at the end of the using
            // block, so the later dashboard can get its currents only from the exported file.
            var file = System.IO.Path.GetTempFileName();
            using (var slave = new TestModbusSlave())
            {
                DevicePagesTests.setFloat(slave, 8291, 128f);
                // Wait blocks until the export task has written the file.
                new SimulationSerializer().ExportFile(m4m30(slave), file, null).Wait();
            }

            // The factory reads the descriptor where the README's install step puts it.
            System.IO.Directory.CreateDirectory(EkipConnect.Helpers.PathHelper.DeviceDescriptorPath);
            System.IO.File.Copy(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "M4M30.xml"), System.IO.Path.Combine(EkipConnect.Helpers.PathHelper.DeviceDescriptorPath, "M4M30.xml"), true);
            // Sets the private static _infos of DeviceDescriptorManager to null, so BuildAsync
            // does not reuse what an earlier test left there and reads the copied descriptor.
            typeof(EkipConnect.Services.Parsing.DeviceDescriptorManager).GetField("_infos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            // No host is set, so the simulation-mode protocol serves the exported file.
            var simulated = Assert.IsType<M4M30Modbus>(DeviceFactory.BuildAsync(287, new ModbusTcpProtocol { SimulationMode = true, SimulationFilename = file }).Result);
            // As the heartbeat does: the file answers Report Slave ID with its type code.
            simulated.CheckIfPresent();
            var dashboard = Assert.IsType<DashboardViewModel>(EkipConnect.Modules.DashboardViewModelFactory.CreateViewModel(simulated));
            dashboard.ConfigurePoll();
            simulated.StartPoll();
            try
            {
                var il1 = simulated.MeasureCollection["IL1"];
                // 128 is the float set on the listener before the export, now served from the
                // file.
                Assert.True(DevicePagesTests.waitFor(() => il1.Value == 128), "IL1 = " + il1.Value);
            }
            finally
            {
                simulated.StopPoll();
            }
        }

        [Fact]
        public void Configuration_WrittenSettingReachesTheDeviceAndReadsBackAfterRefresh()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = m4m30(slave);
                var configuration = new ConfigurationViewModel(device) { SelectedId = ConfigurationViewModel.INSTALLATION_ID };
                configuration.Configuration.CurrentTransformerRatioNumerator = 400;
                // Wait blocks on the write task, so the register is already set when the assertion
                // runs.
                configuration.Write().Wait();
                Assert.Equal(400, slave.Holding[8200]);

                // The change to 250 is made on the meter side, so it can reach the view model only
                // by polling.
                slave.Holding[8200] = 250;
                configuration.ConfigurePoll();
                device.StartPoll();
                try
                {
                    Assert.True(DevicePagesTests.waitFor(() => configuration.Configuration.CurrentTransformerRatioNumerator == 250), "CT = " + configuration.Configuration.CurrentTransformerRatioNumerator);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void Configuration_WrittenAlarmThresholdLandsOnItsOwnRegisterAndNoOtherVariable()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = m4m30(slave);
                var before = (short[])slave.Holding.Clone();
                var configuration = new ConfigurationViewModel(device) { SelectedId = ConfigurationViewModel.ALARMS_ID };
                // THD of voltage L1, whose threshold travels in steps of 0.1 %.
                configuration.AlarmObisCode = "1.0.32.7.124.255";
                // 44.4 % at 0.1 a step is 444 steps.
                configuration.AlarmThreshold = 44.4;
                configuration.Write().Wait();

                // Only the alarm group's map items may change. The loop below compares every other
                // variable's registers with the snapshot taken before the write.
                var alarm = device.ModbusMap.Pages.Single(x => x.Id == "Configuration").FindVariableGroupById("Alarms").Variables.Select(x => x.MapItem).ToArray();
                // Two registers, the most significant first: 444 is the second.
                Assert.Equal(444, slave.Holding[device.ModbusMap.GetVariableById("Configuration.Alarms.Threshold").MapItem.Address + 1]);
                // Each map item covers Address through Address + Registers.Length - 1. The message
                // names the variable that changed.
                foreach (var other in device.ModbusMap.Pages.SelectMany(x => x.Variables).Select(x => x.MapItem).Except(alarm))
                    for (int i = other.Address; i < other.Address + other.Registers.Length; i++)
                        Assert.True(before[i] == slave.Holding[i], other.Parent.NamePath + " changed at " + i);
            }
        }

        [Fact]
        public void Configuration_AlarmThresholdPastSixteenBitsReadsBackAsWritten()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = m4m30(slave);
                var configuration = new ConfigurationViewModel(device) { SelectedId = ConfigurationViewModel.ALARMS_ID };
                // Voltage L2-L3, in steps of 0.1 V: 70000 steps.
                configuration.AlarmObisCode = "1.0.125.7.0.255";
                // 7000 V is 70000 steps, which is above 65535, so both registers must carry it.
                configuration.AlarmThreshold = 7000;
                configuration.Write().Wait();

                // The value is cleared first so the assertion sees what ReadCollection fetched,
                // compared to six decimal places.
                configuration.AlarmThreshold = 0;
                Assert.True(device.Alarms.ReadCollection());
                Assert.Equal(7000, configuration.AlarmThreshold, 6);
            }
        }

        [Fact]
        public void Settings_ExportedFileImportedBackBringsTheAlarmThresholdBackAndTheCompareListsIt()
        {
            // Two empty temporary files receive the two exports.
            string saved = System.IO.Path.GetTempFileName(), changed = System.IO.Path.GetTempFileName();
            // The settings file is read into the model of the meter's type, from its descriptor.
            System.IO.Directory.CreateDirectory(EkipConnect.Helpers.PathHelper.DeviceDescriptorPath);
            System.IO.File.Copy(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "M4M30.xml"), System.IO.Path.Combine(EkipConnect.Helpers.PathHelper.DeviceDescriptorPath, "M4M30.xml"), true);
            typeof(EkipConnect.Services.Parsing.DeviceDescriptorManager).GetField("_infos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            using (var slave = new TestModbusSlave())
            {
                var device = m4m30(slave);
                var configuration = new ConfigurationViewModel(device) { SelectedId = ConfigurationViewModel.ALARMS_ID };
                // Voltage L2-L3, in steps of 0.1 V.
                configuration.AlarmObisCode = "1.0.125.7.0.255";
                // 7000.5 V is 70005 steps.
                configuration.AlarmThreshold = 7000.5;
                configuration.Write().Wait();
                Assert.True(device.Export(saved, new ExportOptions { SaveLog = false }, new System.Progress<ExportProgress>(), System.Threading.CancellationToken.None).Result);
                // The threshold changed on the meter: 6000 V.
                var threshold = device.ModbusMap.GetVariableById("Configuration.Alarms.Threshold").MapItem.Address;
                // 0 in the high register and 60000 in the low one make 60000 steps, or 6000 V.
                // 60000 needs the unchecked cast to fit a short.
                slave.Holding[threshold] = 0;
                slave.Holding[threshold + 1] = unchecked((short)60000);
                // Saved again from the same model, as in one session of the program: nothing blocked.
                Assert.True(device.Export(changed, new ExportOptions { SaveLog = false }, new System.Progress<ExportProgress>(), System.Threading.CancellationToken.None).Result);

                // Importing the first file writes its threshold back to the meter.
                Assert.True(device.Import(saved, new ImportOptions { SaveLog = false }, new System.Progress<ImportProgress>(), System.Threading.CancellationToken.None).Result);
                // The high register is shifted left 16 bits and the low one is taken as unsigned:
                // 1 << 16 | 4469 = 70005.
                Assert.Equal(70005, slave.Holding[threshold] << 16 | (ushort)slave.Holding[threshold + 1]);
                // Compare reports the threshold that differs between the two exports under page
                // AlarmsCollection and group Alarm0, with both values as text.
                Assert.Contains(SettingsManager.Compare(device, saved, changed), x => x.PageId == "AlarmsCollection" && x.GroupId == "Alarm0" && x.VariableId == "Threshold" && x.FirstValue == "7000.5" && x.SecondValue == "6000");
            }
        }

        [Fact]
        public void Configuration_EnergyWriteWithFewerQuantitiesThanChannelsWritesTheInterval()
        {
            using (var slave = new TestModbusSlave())
            {
                // The meter holds 3 energy quantities of its 20 channels.
                slave.Holding[8280] = 3;
                // The device is built after the count is seeded, so its reads see 3 quantities.
                var device = m4m30(slave);
                Assert.True(device.EnergyConfiguration.ReadCollection());
                device.EnergyConfiguration.Period = EnergyPeriod.Monthly;
                // The period must still be written to register 8290 although fewer quantities than
                // channels are set.
                Assert.True(device.EnergyConfiguration.WriteCollection());
                Assert.Equal((short)EnergyPeriod.Monthly, slave.Holding[8290]);
            }
        }

        [Fact]
        public void Configuration_DemandQuantitiesOfOneMeasureAndOneTypeReadAsTwoMaximumChannels()
        {
            using (var slave = new TestModbusSlave())
            {
                // Two quantities, both the maximum demand of I1 (1.0.31.6.0.255), on 2 levels.
                slave.Holding[8251] = 2;
                // The OBIS code is spread over 8260 to 8262, two bytes a register, high byte
                // first: 01 00, 1F 06 and 00 FF.
                slave.Holding[8260] = 0x0100;
                slave.Holding[8261] = 0x1F06;
                slave.Holding[8262] = 0x00FF;
                slave.Holding[8268] = 2;
                var device = m4m30(slave);
                Assert.True(device.DemandConfiguration.ReadCollection());
                // Only the first two channels are checked, one for each seeded quantity.
                foreach (var channel in device.DemandConfiguration.Channels.Take(2))
                {
                    Assert.Equal(ObisMeasure.I1, channel.Measure);
                    Assert.Equal(DemandTraceType.Max, channel.TraceType);
                    Assert.Equal(DemandLevel._2Level, channel.Level);
                }
            }
        }

        [Fact]
        public void Configuration_ComplexAlarmComponentPickedOnScreenReachesTheViewModel()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = m4m30(slave);
                // Reuses a main form already set by an earlier test and creates one only when none
                // exists.
                Program.MainForm = Program.MainForm ?? new System.Windows.Forms.Form();
                var configuration = new ConfigurationViewModel(device) { SelectedId = ConfigurationViewModel.ALARMS_ID };
                // Alarm 1 on THD of voltage L1, so it is offered as a component; no component chosen yet.
                configuration.AlarmObisCode = "1.0.32.7.124.255";
                configuration.Component1 = configuration.Component2 = configuration.Component3 = configuration.Component4 = 0xFF;
                // The device is added to Session and selected while the view exists; the finally
                // block clears the selection before removing the device.
                Session.Devices.Add(device);
                Session.Devices.SelectedDevice = device;
                try
                {
                    var view = new ConfigurationView { ViewModel = configuration };
                    using (var form = new System.Windows.Forms.Form { Controls = { view } })
                    {
                        form.Show();
                        // cmbComponent1 is a private field of the view, reached by reflection so
                        // the popup can be driven as on screen.
                        var component = (DevExpress.XtraEditors.ImageComboBoxEdit)typeof(ConfigurationView).GetField("cmbComponent1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
                        component.ShowPopup();
                        // "None", then the one alarm with a quantity.
                        component.PopupForm.Controls.OfType<System.Windows.Forms.ListBox>().Single().SelectedIndex = 1;
                        // Closing the popup commits the choice, and list index 1 becomes component
                        // value 0, the first alarm counted from 0.
                        component.ClosePopup();
                        Assert.Equal(0, configuration.Component1);
                    }
                }
                finally
                {
                    Session.Devices.SelectedDevice = null;
                    Session.Devices.Remove(device);
                }
            }
        }

        [Fact]
        public void Configuration_UnsetLoadProfileAndEnergyRowsReadAsNoMeasure()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = m4m30(slave);
                Program.MainForm = Program.MainForm ?? new System.Windows.Forms.Form();
                Session.Devices.Add(device);
                Session.Devices.SelectedDevice = device;
                try
                {
                    // The view is built but never shown; its repository items are private fields
                    // read by reflection.
                    var view = new ConfigurationView { ViewModel = new ConfigurationViewModel(device) };
                    foreach (var name in new[] { "repositoryItemLoadProfileQuantity", "repositoryItemEnergyQuantity" })
                    {
                        var quantity = (DevExpress.XtraEditors.Repository.RepositoryItem)typeof(ConfigurationView).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
                        // A row that holds the no-measure OBIS code displays as "Unknown" in both
                        // columns.
                        Assert.Equal("Unknown", quantity.GetDisplayText(ObisConst.OBIS_CODE_NONE));
                    }
                }
                finally
                {
                    Session.Devices.SelectedDevice = null;
                    Session.Devices.Remove(device);
                }
            }
        }

        [Fact]
        public void Configuration_GeneralShowsTheTagNameTextAndTheMeterClock()
        {
            using (var slave = new TestModbusSlave())
            {
                // "Feeder 1" two characters a register, then 2026-03-15 10:20:30 (year from 2000).
                var text = new short[] { 0x4665, 0x6564, 0x6572, 0x2031 };
                text.CopyTo(slave.Holding, 11015);
                // Each register holds two fields, high byte first: 0x1A03 is 26 and 3, 0x0F0A is
                // 15 and 10, and 0x141E is 20 and 30.
                new short[] { 0x1A03, 0x0F0A, 0x141E }.CopyTo(slave.Holding, 11023);
                var device = m4m30(slave);
                var configuration = new ConfigurationViewModel(device) { SelectedId = ConfigurationViewModel.GENERAL_ID };
                configuration.ConfigurePoll();
                device.StartPoll();
                try
                {
                    Assert.True(DevicePagesTests.waitFor(() => configuration.Configuration.DateTime == new System.DateTime(2026, 3, 15, 10, 20, 30)), "clock " + configuration.Configuration.DateTime);
                    // The null-conditional call and TrimEnd allow for a missing name and for zero
                    // padding after the text.
                    Assert.Equal("Feeder 1", configuration.Configuration.TagName?.TrimEnd('\0'));
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void Notifications_ActiveWarningFollowsTheMeterStatus()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = m4m30(slave);
                var notifications = new ActiveNotificationsViewModel(device);
                notifications.ConfigurePoll();
                device.StartPoll();
                try
                {
                    var u1Missing = device.Status.Bits["U1Missing"];
                    // The register is changed after polling has started, so the bit must follow it
                    // on a later poll.
                    slave.Holding[8864] = 1;
                    Assert.True(DevicePagesTests.waitFor(() => u1Missing.IsOn));
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void IO_ReadsThePortsAndWritesAChangedFunctionToTheDevice()
        {
            using (var slave = new TestModbusSlave())
            {
                // Configuration tile 1 shows the function at 10994, and tile 2 is written to
                // 10995; 11005 holds the counter shown by data tile 0.
                slave.Holding[10994] = (short)IOFunction.AlwaysOff;
                slave.Holding[10996] = (short)IOFunction.PulseOutput;
                slave.Holding[11005] = 1234;
                var device = m4m30(slave);
                var io = new IOViewModel(device);
                io.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // Waiting until Reading is false makes sure a poll has finished before the
                    // tiles are checked.
                    Assert.True(DevicePagesTests.waitFor(() => !io.Reading), "still reading");
                    Assert.Equal(IOFunction.AlwaysOff, io.ConfigurationTiles[1].Port.Function);
                    Assert.True(DevicePagesTests.waitFor(() => io.DataTiles[0].Counter.Count == 1234), "counter " + io.DataTiles[0].Counter.Count);
                    Assert.True(io.DataTiles[0].ShowInputCounter);
                }
                finally
                {
                    device.StopPoll();
                }

                // The change is sent after polling has stopped, through io.Write alone.
                io.ConfigurationTiles[2].Port.Function = IOFunction.AlwaysOn;
                io.Write().Wait();
                Assert.Equal((short)IOFunction.AlwaysOn, slave.Holding[10995]);
            }
        }

        [Fact]
        public void IO_WrittenPulseOutputLandsOnItsOwnRegistersAndReadsBack()
        {
            using (var slave = new TestModbusSlave())
            {
                // I/O 1 a pulse output, the tag name "Feeder 1".
                slave.Holding[10993] = (short)IOFunction.PulseOutput;
                new short[] { 0x4665, 0x6564, 0x6572, 0x2031 }.CopyTo(slave.Holding, 11015);
                var device = m4m30(slave);
                var io = new IOViewModel(device);
                Assert.True(io.Configuration.ReadCollection());
                // The snapshot is taken after the read, so any difference afterwards can come only
                // from the write.
                var before = (short[])slave.Holding.Clone();
                // Active energy import total, 100 pulses/MWh, 50 ms.
                var pulse = io.Configuration.Ports.Single(x => x.Index == 1).PulseOutputConfiguration;
                pulse.ObisCode = "1.0.1.8.0.255";
                pulse.Frequency = 100;
                pulse.Length = 50;
                io.Write().Wait();

                // The pulse output group's own map items are left out; every other variable's
                // registers must match the snapshot.
                var own = device.ModbusMap.Pages.Single(x => x.Id == "InputsOutputs").FindVariableGroupById("PulseOutputConfiguration").Variables.Select(x => x.MapItem).ToArray();
                foreach (var other in device.ModbusMap.Pages.SelectMany(x => x.Variables).Select(x => x.MapItem).Except(own))
                    for (int i = other.Address; i < other.Address + other.Registers.Length; i++)
                        Assert.True(before[i] == slave.Holding[i], other.Parent.NamePath + " changed at " + i);
                // The values are zeroed first, so the assertions below depend on what the read
                // brings back.
                pulse.Frequency = pulse.Length = 0;
                Assert.True(io.Configuration.ReadCollection());
                Assert.Equal(100, pulse.Frequency);
                Assert.Equal(50, pulse.Length);
            }
        }

        [Fact]
        public void IO_WrittenPulseFrequenciesPastOneRegisterReadBackWhole()
        {
            using (var slave = new TestModbusSlave())
            {
                slave.Holding[10993] = (short)IOFunction.PulseOutput;
                var io = new IOViewModel(m4m30(slave));
                Assert.True(io.Configuration.ReadCollection());
                var pulse = io.Configuration.Ports.Single(x => x.Index == 1).PulseOutputConfiguration;
                // Both values are above 65535, so each needs two registers and reads back whole
                // only when both registers are written and combined.
                pulse.ActiveFrequency = 70000;
                pulse.ReactiveFrequency = 999999;
                io.Write().Wait();
                pulse.ActiveFrequency = pulse.ReactiveFrequency = 0;
                Assert.True(io.Configuration.ReadCollection());
                Assert.Equal(new[] { 70000, 999999 }, new[] { pulse.ActiveFrequency, pulse.ReactiveFrequency });
            }
        }
    }
}
