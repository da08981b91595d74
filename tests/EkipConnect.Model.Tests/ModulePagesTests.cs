/*
 * Exercises the module pages of an Ekip Touch, an E-Hub 2.0 and an Ekit against a TestModbusSlave
 * whose Holding registers the tests set and read back directly. Each test builds the device from
 * its descriptor, gets a page's view model from ModulesViewModelFactory or a page constructor, and
 * often hosts the view on a shown Form so that bindings and layout run. Polled tests call
 * ConfigurePoll before StartPoll. They then change registers and wait for the page to follow,
 * pumping Application.DoEvents where controls must update, and call StopPoll in a finally block.
 * Apply is exercised through CommitChanges, and the written registers are then checked.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Modules.EHub;
using EkipConnect.Services.Communication;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// Pages of an Ekip Touch, an E-Hub 2.0 and an Ekit built by the device factory from their
    /// shipped descriptors, talking Modbus TCP to a listener on this machine (the Ekit's own web
    /// page to an HTTP listener).
    /// </summary>
    public class ModulePagesTests
    {
        /// <summary>
        /// Builds the device through DevicePagesTests.device from the EkipTouch.xml descriptor. It
        /// fails the test at once unless the result is an Emax2, so the Emax2-specific view models
        /// below can take it.
        /// </summary>
        private static Emax2 ekipTouch(TestModbusSlave slave) => Assert.IsAssignableFrom<Emax2>(DevicePagesTests.device(slave, 132, "EkipTouch.xml"));

        /// <summary>
        /// A 3T-1 measure read from a float register must update on every poll, not only on the
        /// first one. Two different values are written in turn, and each must reach I41Measure.
        /// </summary>
        [Fact]
        public void Measures_3TMeasuresFollowTheDeviceWhilePolled()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // The 3T-1 module's presence register.
                slave.Holding[9487] = 1;
                // The measures page and its 3T-1 child are looked up by key in the Children
                // dictionaries. IsType fails if the factory built a different view model type for
                // that key.
                var monitoring = new MonitoringViewModelEmax2(device);
                var measures = Assert.IsType<MeasuresViewModelEmax2>(monitoring.Children["Measures"]);
                var t3 = Assert.IsType<Modules._3T._3T1MeasuresViewModel>(measures.Children["3T1"]);
                // ConfigurePoll comes before StartPoll here, as in every polled test in this
                // class, so the poll started next includes this page.
                monitoring.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // setFloat writes 12 at register 12362. The wait below succeeds once a poll
                    // has carried that value into I41Measure.
                    DevicePagesTests.setFloat(slave, 12362, 12f);
                    // waitFor returns false if the condition never holds. The message then shows
                    // the last value the measure had.
                    Assert.True(DevicePagesTests.waitFor(() => t3.I41Measure.Value == 12), "I41 = " + t3.I41Measure.Value);
                    // A second, different value shows that the measure follows the device instead
                    // of keeping the first value it read.
                    DevicePagesTests.setFloat(slave, 12362, 14f);
                    Assert.True(DevicePagesTests.waitFor(() => t3.I41Measure.Value == 14), "I41 = " + t3.I41Measure.Value);
                }
                finally
                {
                    // In finally, so the polling loop ends even when an assertion above throws.
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// The measures view must swap its 3T panel when the module presence registers change
        /// during polling, not only when the page is first built.
        /// </summary>
        [Fact]
        public void Measures_PanelsFollowA3TModuleSetPresentOrAbsentWhileConnected()
        {
            // The form is given a fixed client size so the docked view gets real bounds to lay out
            // its panels.
            using (var slave = new TestModbusSlave())
            using (var form = new Form { ClientSize = new System.Drawing.Size(1000, 700) })
            {
                var device = ekipTouch(slave);
                // 3T-2 present, 3T-1 absent when the page opens.
                slave.Holding[9488] = 1;
                var monitoring = new MonitoringViewModelEmax2(device);
                var view = new MeasureView { ViewModel = Assert.IsType<MeasuresViewModelEmax2>(monitoring.Children["Measures"]), Dock = DockStyle.Fill };
                form.Controls.Add(view);
                // Showing the form creates the handles, so the panels for the modules present at
                // this moment are built before the first assertion.
                form.Show();
                // Only 9488 is set at this point, so the 3T-2 panel is the one expected.
                Assert.Contains(view.GetAllControls(), x => x is Modules._3T._3T2View);
                monitoring.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // Both registers change together: 3T-1 becomes present while 3T-2 becomes
                    // absent.
                    slave.Holding[9487] = 1;
                    slave.Holding[9488] = 0;
                    Assert.True(DevicePagesTests.waitFor(() =>
                    {
                        // DoEvents lets the view handle updates raised while polling before its
                        // control tree is searched again.
                        Application.DoEvents();
                        var controls = view.GetAllControls().ToList();
                        // Both conditions must hold: the new panel is there and the old one is
                        // gone. A view that adds the 3T-1 panel but keeps the 3T-2 panel does not
                        // pass.
                        return controls.Any(x => x is Modules._3T._3T1View) && !controls.Any(x => x is Modules._3T._3T2View);
                    }), "the 3T-2 panel is not replaced by the 3T-1 panel");
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// Lays out the measures view with the 3T-1 panel beside the voltage, power and energy
        /// panels. The 3T-1 panel must still be at least 256 px high, which is four values at 64 px
        /// each.
        /// </summary>
        [Fact]
        public void Measures_3TPanelKeepsRoomForItsFourValuesBesideEveryOtherPanel()
        {
            using (var slave = new TestModbusSlave())
            using (var form = new Form { ClientSize = new System.Drawing.Size(1000, 700) })
            {
                var device = ekipTouch(slave);
                // 3T-1 and the measuring module, which adds the voltage, power and energy panels.
                slave.Holding[9487] = 1;
                slave.Holding[9481] = 1;
                var monitoring = new MonitoringViewModelEmax2(device);
                // The Status page is read once, directly and without polling, so the presence
                // values set above are in the model before the view builds its panels.
                device.ModbusMap.Pages["Status"].Read();
                var view = new MeasureView { ViewModel = Assert.IsType<MeasuresViewModelEmax2>(monitoring.Children["Measures"]), Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                // Single fails when there is no 3T-1 panel and also when there is more than one.
                var t3 = view.GetAllControls().Single(x => x is Modules._3T._3T1View);
                // Its four values take 64 px each.
                Assert.True(t3.Height >= 4 * 64, "the 3T-1 panel is " + t3.Height + " px high");
            }
        }

        /// <summary>
        /// Only checks that the Modbus TCP view builds from the factory's view model and contains
        /// the MAC address editor. No register is set for this test.
        /// </summary>
        [Fact]
        public void Communication_ModbusTcpPageBuildsWithItsTransparentValues()
        {
            using (var slave = new TestModbusSlave())
            {
                var modules = ModulesViewModelFactory.Create(ekipTouch(slave));
                var view = new ModbusTcpView { ViewModel = Assert.IsType<ModbusTcpViewModel>(modules.Children["ModbusTcp"]) };
                Assert.Contains(view.GetAllControls(), x => x.Name == "txtMacAddress");
            }
        }

        [Fact]
        public void Communication_ModbusTcpPasswordProtectAccessIsReadAndWritten()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // Program.MainForm is static and shared across tests. It is created only when no
                // earlier test has set it already.
                Program.MainForm = Program.MainForm ?? new Form();
                // The Modbus TCP module's and the redundant one's presence registers, and each access set to password required.
                slave.Holding[9518] = 1;
                slave.Holding[10833] = 1;
                slave.Holding[9541] = 1;
                slave.Holding[10968] = 1;
                var modules = ModulesViewModelFactory.Create(device);
                // Both pages share the ModbusTcpViewModel type and are told apart only by their
                // Children key.
                var viewModels = new[] { "ModbusTcp", "ModbusTcpRedundant" }.Select(x => Assert.IsType<ModbusTcpViewModel>(modules.Children[x])).ToList();
                viewModels.ForEach(x => x.ConfigurePoll());
                device.StartPoll();
                try
                {
                    // Waits until both pages have read PasswordRequired from their registers,
                    // 10833 and 10968.
                    Assert.True(DevicePagesTests.waitFor(() => viewModels.All(x => x.PasswordProtectAccess == PasswordProtectAccessType.PasswordRequired)), "password required not read");
                    // Each view model is switched to StandardMode and committed in turn. Standard
                    // mode is expected to be written as 0 into the registers that held 1.
                    viewModels.ForEach(x => { x.PasswordProtectAccess = PasswordProtectAccessType.StandardMode; x.CommitChanges(); });
                    Assert.Equal(0, slave.Holding[10833]);
                    Assert.Equal(0, slave.Holding[10968]);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// Types a static IP address into the masked editor one key at a time. The text must stop
        /// at the last valid address, and Apply must write that text into the registers.
        /// </summary>
        [Fact]
        public void Communication_ModbusTcpStaticAddressTypedKeyByKeyIsWrittenAndAnOctetAbove255Refused()
        {
            using (var slave = new TestModbusSlave())
            {
                Program.MainForm = Program.MainForm ?? new Form();
                var device = ekipTouch(slave);
                // The module's presence register.
                slave.Holding[9518] = 1;
                // Reads the module's validity from the slave, where 9518 was just set, before the
                // view model is created.
                device.Modules.ModbusTcp.ReadValidity();
                var viewModel = Assert.IsType<ModbusTcpViewModel>(ModulesViewModelFactory.Create(device).Children["ModbusTcp"]);
                var view = new ModbusTcpView { ViewModel = viewModel };
                // The view is hosted on a shown form so the masked editor has a handle and handles
                // keystrokes.
                new Form { Controls = { view } }.Show();
                var address = Assert.IsType<IPAddressTextbox>(view.GetAllControls().Single(x => x.Name == "txtStaticAddress"));
                // The user opens Static IP and types 192.168.1.1009: each key keeps a beginning of an address, the last one makes the fourth octet 1009.
                view.GetAllControls().OfType<AccordionControl>().SelectMany(x => x.Elements).Single(x => x.ContentContainer != null && x.ContentContainer.Contains(address)).Expanded = true;
                // Each character replaces the current selection of the mask box, which is how a
                // key press enters text. There is no selection, so each character is inserted at
                // the caret.
                foreach (var key in "192.168.1.1009")
                    address.MaskBox.SelectedText = key.ToString();
                // The refused key leaves the earlier text in place instead of clearing the field.
                Assert.Equal("192.168.1.100", address.Text);
                // CommitChanges is called directly, as Apply would call it, with no poll running.
                viewModel.CommitChanges();
                // The static IP address registers hold the text, two characters a register.
                var written = Enumerable.Range(10861, 8).SelectMany(x => new[] { (char)((ushort)slave.Holding[x] >> 8), (char)(slave.Holding[x] & 0xff) });
                // Eight registers hold sixteen characters, high byte first. For example, register
                // 10861 holds '1' in its high byte and '9' in its low byte. The zero bytes after
                // the address are trimmed before the comparison.
                Assert.Equal("192.168.1.100", new string(written.ToArray()).TrimEnd('\0'));
            }
        }

        /// <summary>
        /// Runs the same checks for both 3T modules, 3T1 and 3T2.
        /// </summary>
        [Fact]
        public void Signalling3T_ThresholdEditorsTakeTheirRangesAndVariantFromTheDescriptor()
        {
            using (var slave = new TestModbusSlave())
            {
                var modules = ModulesViewModelFactory.Create(ekipTouch(slave));
                foreach (var id in new[] { "3T1", "3T2" })
                {
                    var viewModel = Assert.IsAssignableFrom<_3TViewModel>(modules.Children[id]);
                    // MetadataBuilder collects the attributes that _3TMetadataProvider declares.
                    // An attribute is looked up by the property name followed by a _3TThreshold
                    // variant name.
                    var metadata = new DataAnnotation.MetadataBuilder<_3TViewModel>(viewModel);
                    new _3TMetadataProvider().BuildMetadata(metadata);
                    var range = metadata.GetAttribute<DataAnnotation.Attributes.RangeAttribute>(nameof(_3TViewModel.T1SensorThresholdAValue) + Models.Breakers.Signalling._3TThreshold.ValueMinV310C);
                    // The ValueMinV310C variant of threshold A's value is expected to allow at
                    // most 200.
                    Assert.Equal(200, range.Max);
                    // The module's temperature variant register reads 0 (V3.09): its value editor shows.
                    viewModel.Module.Inputs[1].ActiveThresholds[0].ReadProperties();
                    // ValidPredicate is evaluated after the read above, so it reflects the variant
                    // the register now reports.
                    Assert.True(metadata.GetAttribute<DataAnnotation.Attributes.ValidityAttribute>(nameof(_3TViewModel.T1SensorThresholdAValue) + Models.Breakers.Signalling._3TThreshold.ValueMaxV309).ValidPredicate());
                }
            }
        }

        /// <summary>
        /// The °F hysteresis range is the °C range scaled by 9/5 without adding 32, because a
        /// hysteresis is a difference. For example, 20 °C gives 20 × 9/5 = 36 °F, and 0 stays 0
        /// rather than becoming 32.
        /// </summary>
        [Fact]
        public void Signalling3T_FahrenheitHysteresisIsTheCelsiusHysteresisScaledWithoutTheOffset()
        {
            using (var slave = new TestModbusSlave())
            {
                var viewModel = Assert.IsAssignableFrom<_3TViewModel>(ModulesViewModelFactory.Create(ekipTouch(slave)).Children["3T1"]);
                var metadata = new DataAnnotation.MetadataBuilder<_3TViewModel>(viewModel);
                new _3TMetadataProvider().BuildMetadata(metadata);
                // The °C hysteresis is 0..20 °C: a difference of 0..36 °F.
                var range = metadata.GetAttribute<DataAnnotation.Attributes.RangeAttribute>(nameof(_3TViewModel.T1SensorThresholdAHysteresis) + Models.Breakers.Signalling._3TThreshold.HysteresisMinV310F);
                // The third argument is the number of decimal places compared, so small rounding
                // from the 9/5 scaling is accepted.
                Assert.Equal(0, range.Min, 6);
                Assert.Equal(36, range.Max, 6);
            }
        }

        /// <summary>
        /// Switches the unit to °F on the device, then refreshes the page. The page must show the
        /// device's °F threshold and hysteresis, and Apply must write those same values back.
        /// </summary>
        [Fact]
        public void Signalling3T_ThresholdsAfterAUnitChangeWhileConnectedAreTheDevicesAndApplyWritesThem()
        {
            using (var slave = new TestModbusSlave())
            {
                // Firmware 3.10 (512), 3T-1 present (9487), its temperatures in °C (14166 = 1):
                // PT100 1 threshold A 150 °C (12442).
                slave.Holding[512] = 0x030A;
                slave.Holding[9487] = 1;
                slave.Holding[14166] = 1;
                slave.Holding[12442] = 150;
                var device = ekipTouch(slave);
                // ReadInfo reads firmware register 512 before the page is built, so the page
                // starts from the 3.10 variant.
                device.ReadInfo();
                Program.MainForm = Program.MainForm ?? new Form();
                var viewModel = Assert.IsAssignableFrom<_3TViewModel>(ModulesViewModelFactory.Create(device).Children["3T1"]);
                var view = new _3TView { ViewModel = viewModel, Dock = DockStyle.Fill };
                new Form { Controls = { view } }.Show();
                // The model's threshold is kept so the test can check its value and validity
                // directly rather than only through the view.
                var threshold = viewModel.Module.Inputs[1].ActiveThresholds[0];
                // The user opens PT1's threshold A, where its value and hysteresis sliders (V3.09, °C, °F) are.
                var slider = view.GetAllControls().Single(x => x.Name == nameof(_3TViewModel.T1SensorThresholdAValue) + Models.Breakers.Signalling._3TThreshold.ValueMinV310F);
                var group = view.GetAllControls().OfType<AccordionControl>().SelectMany(x => x.Elements).Single(x => x.Elements.Any(y => y.ContentContainer != null && y.ContentContainer.Contains(slider)));
                // The chained assignment expands both the threshold's element and its parent
                // group, so the slider is laid out and bound.
                group.Expanded = group.Elements.Single(x => x.ContentContainer != null && x.ContentContainer.Contains(slider)).Expanded = true;
                viewModel.ConfigurePoll();
                device.StartPoll();
                try
                {
                    Assert.True(DevicePagesTests.waitFor(() => { Application.DoEvents(); return viewModel.T1SensorThresholdAValue == 150; }), "150 °C not shown");
                    // The unit set to °F on the device: the threshold 302 °F (12444) and its hysteresis 45 °F (12437);
                    // then the page's Refresh, which polls the page again.
                    DevicePagesTests.setFloat(slave, 12444, 302f);
                    // The hysteresis register pair is set before the unit flips, so the first °F
                    // poll already sees both values.
                    DevicePagesTests.setFloat(slave, 12437, 45f);
                    slave.Holding[14166] = 2;
                    // Stop, ConfigurePoll and Start are called in the same order as the first
                    // start. This is the Refresh named above.
                    device.StopPoll();
                    viewModel.ConfigurePoll();
                    device.StartPoll();
                    // Waits until the model has moved off 150 and its Value is valid for the
                    // ValueMinV310F variant, which shows the °F unit has been read.
                    Assert.True(DevicePagesTests.waitFor(() => { Application.DoEvents(); return threshold.Value != 150 && threshold.IsMemberValid(nameof(threshold.Value), Models.Breakers.Signalling._3TThreshold.ValueMinV310F); }), "°F not read");
                    // About half a second of DoEvents (ten passes of 50 ms) lets the view model
                    // settle before the exact values are compared.
                    for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(50); }
                    // Compared to two decimal places, since the value comes from a float register.
                    Assert.Equal(302, viewModel.T1SensorThresholdAValue, 2);
                    Assert.Equal(45, viewModel.T1SensorThresholdAHysteresis, 2);
                }
                finally
                {
                    device.StopPoll();
                }
                // CommitChanges runs after polling has stopped, so the registers checked next hold
                // what Apply wrote.
                viewModel.CommitChanges();
                // The float is rebuilt from two registers, high word first: 12444 gives the upper
                // 16 bits and 12445 the lower. The ushort cast keeps the low word to 16 bits
                // before it is ORed in.
                Assert.Equal(302f, BitConverter.ToSingle(BitConverter.GetBytes(slave.Holding[12444] << 16 | (ushort)slave.Holding[12445]), 0));
                Assert.Equal(45f, BitConverter.ToSingle(BitConverter.GetBytes(slave.Holding[12437] << 16 | (ushort)slave.Holding[12438]), 0));
            }
        }

        /// <summary>
        /// The same unit change, but with no Refresh. Polling alone must bring in the device's °F
        /// threshold, and a later Apply must send nothing.
        /// </summary>
        [Fact]
        public void Signalling3T_AUnitChangeWhilePolledShowsTheDevicesThresholdAndApplyWritesNothing()
        {
            using (var slave = new TestModbusSlave())
            {
                // Firmware 3.10, 3T-1 present, °C: PT100 1 threshold A 150 °C (12442), 302 °F (12444) in the °F variant.
                slave.Holding[512] = 0x030A;
                slave.Holding[9487] = 1;
                slave.Holding[14166] = 1;
                slave.Holding[12442] = 150;
                // The °F value is already in place before polling starts, so flipping the unit
                // register is the only change made later.
                DevicePagesTests.setFloat(slave, 12444, 302f);
                var device = ekipTouch(slave);
                device.ReadInfo();
                Program.MainForm = Program.MainForm ?? new Form();
                var viewModel = Assert.IsAssignableFrom<_3TViewModel>(ModulesViewModelFactory.Create(device).Children["3T1"]);
                new Form { Controls = { new _3TView { ViewModel = viewModel, Dock = DockStyle.Fill } } }.Show();
                viewModel.ConfigurePoll();
                device.StartPoll();
                try
                {
                    Assert.True(DevicePagesTests.waitFor(() => { Application.DoEvents(); return viewModel.T1SensorThresholdAValue == 150; }), "150 °C not shown");
                    // The unit set to °F on the device while the page is polled, with no Refresh.
                    slave.Holding[14166] = 2;
                    Assert.True(DevicePagesTests.waitFor(() => { Application.DoEvents(); return viewModel.T1SensorThresholdAValue == 302; }), "302 °F not shown: " + viewModel.T1SensorThresholdAValue);
                }
                finally
                {
                    device.StopPoll();
                }
                // Writes is cleared so that only the writes sent by CommitChanges are left to
                // check.
                slave.Writes.Clear();
                viewModel.CommitChanges();
                // Nothing was edited, so the values read from the device count as unchanged, and
                // Apply writes none of them.
                Assert.Empty(slave.Writes);
            }
        }

        /// <summary>
        /// With no enable register set, threshold A's status is expected to be Disabled. Every LED
        /// in the status controls must then show the indeterminate state.
        /// </summary>
        [Fact]
        public void Signalling3T_ADisabledSensorsThresholdsShowTheGreyLed()
        {
            using (var slave = new TestModbusSlave())
            {
                // Firmware 3.10, 3T-1 present; its sensors are not enabled.
                slave.Holding[512] = 0x030A;
                slave.Holding[9487] = 1;
                var device = ekipTouch(slave);
                device.ReadInfo();
                Program.MainForm = Program.MainForm ?? new Form();
                var viewModel = Assert.IsAssignableFrom<_3TViewModel>(ModulesViewModelFactory.Create(device).Children["3T1"]);
                var view = new _3TView { ViewModel = viewModel, Dock = DockStyle.Fill };
                new Form { Controls = { view } }.Show();
                // Checked right after the view is shown, with no poll started.
                Assert.Equal(Models.Breakers.Signalling._3TThresholdStatus.Disabled, viewModel.T1SensorThresholdAStatus);
                // Grey (grayed), not the green OK LED (unchecked).
                var leds = view.GetAllControls().OfType<_3TThresholdsStatus>().SelectMany(x => x.GetAllControls().OfType<DevExpress.XtraEditors.CheckEdit>()).ToList();
                // Makes sure the list is not empty, since Assert.All would pass on an empty list.
                Assert.NotEmpty(leds);
                // Indeterminate is the state the existing comment calls grey. Unchecked would be
                // the green OK state.
                Assert.All(leds, x => Assert.Equal(CheckState.Indeterminate, x.CheckState));
            }
        }

        /// <summary>
        /// Builds the IEC 61850 view and checks that every row title's layout item keeps at least
        /// 60 px of minimum width.
        /// </summary>
        [Fact]
        public void Communication_IEC61850PageBuildsItsRows()
        {
            using (var slave = new TestModbusSlave())
            {
                var modules = ModulesViewModelFactory.Create(ekipTouch(slave));
                // The rows' spacers are layout items, sized with the titles and editors.
                var view = new IEC61850View { ViewModel = Assert.IsType<IEC61850ViewModel>(modules.Children["IEC61850"]) };
                // Row titles are found by their name prefix titleControl.
                var titles = view.GetAllControls().Where(x => x.Name.StartsWith("titleControl")).ToList();
                // Makes sure the list is not empty, so Assert.All cannot pass without checking any
                // title.
                Assert.NotEmpty(titles);
                // Each row's title keeps room for a short caption such as "IP address" (the titles were squeezed to a letter or two).
                Assert.All(titles, x => Assert.True(((DevExpress.XtraLayout.LayoutControl)x.Parent).GetItemByControl(x).MinSize.Width >= 60, x.Text));
            }
        }

        /// <summary>
        /// Refreshes the 4K page and flips I2's polarity in the editor. Apply must write the
        /// polarity and leave the neighbouring status register as it was.
        /// </summary>
        [Fact]
        public void Signalling4K_RefreshShowsThePolarityAndApplyWritesItButNotTheStatuses()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                Program.MainForm = Program.MainForm ?? new Form();
                var modules = ModulesViewModelFactory.Create(device);
                var viewModel = Assert.IsAssignableFrom<xKViewModel>(modules.Children["4K"]);
                var view = new xKView { ViewModel = viewModel };
                new Form { Controls = { view } }.Show();
                // boolPolarity1 is the editor for I2, the second input, since the names count from
                // 0.
                var polarity = Assert.IsType<BooleanControl>(view.GetAllControls().Single(x => x.Name == "boolPolarity1"));
                // The 4K module's presence register.
                slave.Holding[9508] = 1;
                // 10465 holds the polarity value that the commit below is expected to clear to 0.
                slave.Holding[10465] = 1;
                // 10407 lies eight registers after I1's status text at 10399, which the status
                // test below uses. Its value must come through Apply unchanged.
                slave.Holding[10407] = 0x4f6e;
                // The user opens I2, reads its polarity and clicks the other one.
                view.GetAllControls().OfType<AccordionControl>().SelectMany(x => x.Elements).Single(x => x.ContentContainer != null && x.ContentContainer.Contains(polarity)).Expanded = true;
                viewModel.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // Active closed: the editor starts on active open, the model's default.
                    Assert.True(DevicePagesTests.waitFor(() => { Application.DoEvents(); return !polarity.Value; }), "I2 polarity not shown");
                    // The value is set on the control, so the change reaches the view model
                    // through the binding.
                    polarity.Value = true;
                    viewModel.CommitChanges();
                    Assert.Equal(0, slave.Holding[10465]);
                    // The status register keeps the value set before polling, which shows that
                    // Apply wrote no status.
                    Assert.Equal(0x4f6e, slave.Holding[10407]);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// Uses the CI page of a unit built from XT24.xml. The polarity editor must change the
        /// model at once, Apply must write it, and a Refresh must show the device's value again.
        /// </summary>
        [Fact]
        public void SignallingCI_PolaritySwitchSetsThePolarityAndRefreshShowsTheDevicesValue()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = Assert.IsAssignableFrom<Emax2>(DevicePagesTests.device(slave, 139, "XT24.xml"));
                // The model's input is kept so the test can check Polarity directly, without going
                // through the view.
                var input = device.Modules.CI.DigitalInput;
                Program.MainForm = Program.MainForm ?? new Form();
                var viewModel = Assert.IsType<CIViewModel>(ModulesViewModelFactory.Create(device).Children["CI"]);
                var view = new CIView { ViewModel = viewModel };
                new Form { Controls = { view } }.Show();
                var polarity = Assert.IsType<BooleanControl>(view.GetAllControls().Single(x => x.Name == "boolDigitalInputPolarity"));
                // The input's polarity register (11533) reads active closed.
                slave.Holding[11533] = 1;
                viewModel.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // Register 11533 set to 1 must be read as ActiveClosed.
                    Assert.True(DevicePagesTests.waitFor(() => { Application.DoEvents(); return input.Polarity == Models.Signalling.SignallingInputPolarity.ActiveClosed; }), "active closed not read");
                    // The user clicks Active open, then Apply.
                    polarity.Value = true;
                    // The model changes as soon as the editor does, before any Apply.
                    Assert.Equal(Models.Signalling.SignallingInputPolarity.ActiveOpen, input.Polarity);
                    // ActiveOpen is written as 0, the opposite of the 1 that was read as
                    // ActiveClosed.
                    viewModel.CommitChanges();
                    Assert.Equal(0, slave.Holding[11533]);
                    // Active closed on the device, then the page's Refresh, which polls the page again.
                    slave.Holding[11533] = 1;
                    // Stop, ConfigurePoll and Start together act as the page's Refresh.
                    device.StopPoll();
                    viewModel.ConfigurePoll();
                    device.StartPoll();
                    // The editor's false value stands for ActiveClosed, the opposite of the true
                    // value set above for ActiveOpen.
                    Assert.True(DevicePagesTests.waitFor(() => { Application.DoEvents(); return !polarity.Value; }), "active closed not shown");
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// Changes I1's and O4's status text on the device while polling. The 4K page's booleans
        /// must follow both changes.
        /// </summary>
        [Fact]
        public void Signalling4K_StatusRowsFollowTheDeviceWhilePolled()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // The 4K module's presence register.
                slave.Holding[9508] = 1;
                var modules = ModulesViewModelFactory.Create(device);
                var viewModel = Assert.IsType<_4KViewModel>(modules.Children["4K"]);
                // 4K is selected before ConfigurePoll is called on the parent modules view model,
                // which this test uses instead of the page's own.
                modules.SelectedId = "4K";
                modules.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // I1 and O4 as the device gives them: text of eight registers.
                    DevicePagesTests.setText(slave, 10399, "On");
                    // O4's status text starts at 10455.
                    DevicePagesTests.setText(slave, 10455, "Closed");
                    // "On" for an input and "Closed" for an output are both expected to map to
                    // true.
                    Assert.True(DevicePagesTests.waitFor(() => viewModel.InputStatus0 && viewModel.OutputStatus3), "I1 On, O4 Closed not shown");
                    DevicePagesTests.setText(slave, 10399, "Off");
                    DevicePagesTests.setText(slave, 10455, "Open");
                    // The reverse texts must bring both booleans back to false, so the page
                    // follows the device in both directions.
                    Assert.True(DevicePagesTests.waitFor(() => !viewModel.InputStatus0 && !viewModel.OutputStatus3), "I1 Off, O4 Open not shown");
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// The 4K signal source editor must list the triggers None, Trip and Alarm, show the one
        /// read from the device, and have Apply write the one chosen.
        /// </summary>
        [Fact]
        public void Signalling4K_SignalSourceEditorListsTheTriggersShowsTheDevicesAndApplyWritesTheChosenOne()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                Program.MainForm = Program.MainForm ?? new Form();
                var viewModel = Assert.IsAssignableFrom<xKViewModel>(ModulesViewModelFactory.Create(device).Children["4K"]);
                var view = new xKView { ViewModel = viewModel };
                new Form { Controls = { view } }.Show();
                var source = Assert.IsType<CustomEventControl>(view.GetAllControls().Single(x => x.Name == "custSignalSource0"));
                // The trigger list is fixed when the view is built, before any register is set.
                Assert.Equal(new[] { "None", "Trip", "Alarm" }, source.TriggerNames);
                // The 4K module's presence register; O1's signal source is Trip.
                slave.Holding[9508] = 1;
                slave.Holding[10475] = 1;
                // The user opens O1.
                view.GetAllControls().OfType<AccordionControl>().SelectMany(x => x.Elements).Single(x => x.ContentContainer != null && x.ContentContainer.Contains(source)).Expanded = true;
                // The module's registers were set before polling starts, so the first poll already
                // reads them.
                viewModel.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // The failure message is the editor's text at the moment the wait gave up.
                    Assert.True(DevicePagesTests.waitFor(() => { Application.DoEvents(); return source.Text == "Trip"; }), source.Text);
                    // The trigger dialog's OK hands the chosen trigger to the editor.
                    source.Text = "Alarm";
                    // Alarm is written as 2 and Trip was read as 1. The register holds the
                    // trigger's index in TriggerNames (None 0, Trip 1, Alarm 2).
                    viewModel.CommitChanges();
                    Assert.Equal(2, slave.Holding[10475]);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// Shows the 4K view at 1080 px. The eight input and output state labels must be equally
        /// wide, must not overlap, and must each fit their text.
        /// </summary>
        [Fact]
        public void Signalling4K_StatusRowsGiveTheFourInputsAndOutputsEqualWidths()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                Program.MainForm = Program.MainForm ?? new Form();
                var view = new xKView { ViewModel = Assert.IsAssignableFrom<xKViewModel>(ModulesViewModelFactory.Create(device).Children["4K"]), Dock = DockStyle.Fill };
                new Form { ClientSize = new System.Drawing.Size(1080, 700), Controls = { view } }.Show();
                // One DoEvents pass lets the layout finish before the labels are measured.
                Application.DoEvents();
                // Two states each: I1 Off, I1 On ... O4 Open, O4 Closed (I3 and I4 as the device's registers say).
                var states = view.GetAllControls().OfType<DevExpress.XtraEditors.LabelControl>().Where(x => System.Text.RegularExpressions.Regex.IsMatch(x.Text, "^[IO][1-4] ")).ToList();
                // I2 and O4 are checked by text, so the labels must read as their own state words
                // and not as a generic placeholder.
                Assert.Contains(states, x => x.Text == "I2 On");
                Assert.Contains(states, x => x.Text == "O4 Closed");
                // Screen rectangles are used so that labels in different containers are compared
                // in one coordinate space.
                var bounds = states.Select(x => x.RectangleToScreen(x.ClientRectangle)).ToList();
                // Widths may differ by at most 1 px, and no two labels' rectangles may intersect.
                // On failure the message lists every label with its bounds.
                Assert.True(states.Max(x => x.Width) - states.Min(x => x.Width) <= 1 && !bounds.Any(a => bounds.Any(b => a != b && a.IntersectsWith(b))), string.Join(", ", states.Select((x, i) => x.Text + " " + bounds[i])));
                // Each label must be at least as wide as its own text measured in its own font
                // with no padding, so no state word is clipped.
                Assert.All(states, x => Assert.True(TextRenderer.MeasureText(x.Text, x.Appearance.Font, System.Drawing.Size.Empty, TextFormatFlags.NoPadding).Width <= x.Width, x.Text + " " + x.Width));
            }
        }

        /// <summary>
        /// ModulesViewFactory must return a ModulesView for this unit, with the synchrocheck tile
        /// shown.
        /// </summary>
        [Fact]
        public void Modules_SynchrocheckTileShowsForAUnitWithTheModule()
        {
            using (var slave = new TestModbusSlave())
            {
                var view = Assert.IsType<ModulesView>(ModulesViewFactory.CreateView(ekipTouch(slave)));
                Assert.True(view.SynchrocheckVisible);
            }
        }

        /// <summary>
        /// Sets the two properties to different values and reads both back. If either setter wrote
        /// into the other property, one of the two asserts would fail.
        /// </summary>
        [Fact]
        public void Modules_SynchrocheckDeadVoltageThresholdIsNotTheDeltaVoltage()
        {
            using (var slave = new TestModbusSlave())
            {
                var synchrocheck = Assert.IsType<SynchrocheckViewModel>(ModulesViewModelFactory.Create(ekipTouch(slave)).Children["Synchrocheck"]);
                synchrocheck.DeltaVoltage = 5;
                synchrocheck.DeadVoltageThreshold = 20;
                Assert.Equal(5, synchrocheck.DeltaVoltage);
                Assert.Equal(20, synchrocheck.DeadVoltageThreshold);
            }
        }

        /// <summary>
        /// Builds the events log page directly from the map's EventsLog page. Polling must then
        /// list an event whose second column is "5".
        /// </summary>
        [Fact]
        public void EventsLog_HistoryTableHasTheEventColumnsAndValues()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // Register 13188 is the one the test expects to surface as event value 5.
                slave.Holding[13188] = 5;
                // Polled is set in the initializer, before ConfigurePoll is called.
                var history = new HistoryPageViewModel(device, Assert.IsType<HistoryPage>(device.ModbusMap.Pages["EventsLog"])) { Polled = true };
                // The columns must exist from the page's description, before anything has been
                // read.
                Assert.True(history.HistoryTable.Columns.Count > 1, "no columns");
                history.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // Column index 1 is compared with the string "5", so the table holds that
                    // value as text.
                    Assert.True(DevicePagesTests.waitFor(() => history.HistoryTable.Rows.Cast<DataRow>().Any(x => Equals(x[1], "5"))), "event 5 not listed");
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// Edits the second analog input's upper bound in the grid and ends the edit by moving to
        /// another row. OK must then save the edited value.
        /// </summary>
        [Fact]
        public void EHubIO_EditEndedByAClickOnAnotherRowIsSavedByOK()
        {
            using (var slave = new TestModbusSlave())
            {
                // The hub is built from the EkipEHub2.xml descriptor and must be an EkipEHub2.
                var hub = Assert.IsType<EkipEHub2>(DevicePagesTests.device(slave, 73, "EkipEHub2.xml"));
                slave.Holding[8248] = 1;
                // 8672 is the register behind the second input's upper bound: the wait below
                // expects its 7 to appear there.
                slave.Holding[8672] = 7;
                Program.MainForm = Program.MainForm ?? new Form();
                var viewModel = Assert.IsType<IOViewModel>(ModulesViewModelFactory.Create(hub).Children["EHub2IO"]);
                var view = new IOView { ViewModel = viewModel };
                new Form { ClientSize = new System.Drawing.Size(1080, 600), Controls = { view } }.Show();
                viewModel.ConfigurePoll();
                hub.StartPoll();
                try
                {
                    Assert.True(DevicePagesTests.waitFor(() => viewModel.AnalogInputCollection[1].UpperBound == 7), "input 2 not read");
                    // The first visible DataGridView is the one the user edits.
                    var grid = view.GetAllControls().OfType<DataGridView>().First(x => x.Visible);
                    // The user edits the second input's upper bound, then clicks the third row and OK.
                    grid.CurrentCell = grid.Rows[1].Cells["UpperBound"];
                    // As the click on the row does: the OK and Cancel buttons show.
                    viewModel.AnalogInputSelectedIndex = 1;
                    // BeginEdit(true) opens the cell's editor with its content selected, so the
                    // text set next replaces it.
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "50";
                    // Marks the cell dirty, as typing would, so the grid treats the new text as a
                    // pending value.
                    grid.NotifyCurrentCellDirty(true);
                    // Moving the current cell to the third row ends the edit and commits it, as a
                    // click on that row does.
                    grid.CurrentCell = grid.Rows[2].Cells["UpperBound"];
                    // The OK button is found by its localized text and clicked in code.
                    view.GetAllControls().OfType<Button>().Single(x => x.Text == Resources.Localization.SharedLocals.OK).PerformClick();
                    // 50 in 8672 shows the edit made it through OK to the device.
                    Assert.Equal(50, slave.Holding[8672]);
                }
                finally
                {
                    hub.StopPoll();
                }
            }
        }

        /// <summary>
        /// Gives the E-Hub information view a view model and then takes it away. Every Save and
        /// Cancel label must then handle a click without throwing.
        /// </summary>
        [Fact]
        public void EHubInformation_SaveAndCancelAfterTheViewModelIsTakenAwayDoNothing()
        {
            using (var slave = new TestModbusSlave())
            {
                var hub = Assert.IsType<EkipEHub2>(DevicePagesTests.device(slave, 73, "EkipEHub2.xml"));
                var view = Assert.IsType<Modules.EHub.InformationView>(InformationViewFactory.CreateView(hub));
                view.ViewModel = Assert.IsType<Modules.EHub.InformationViewModel>(InformationViewModelFactory.CreateViewModel(hub));
                // The view model is cleared after being set, so the click handlers run with no
                // view model behind them.
                view.ViewModel = null;
                // Save and Cancel of the tag name, the user data, the clock and the installation date.
                var labels = view.GetAllControls().Where(x => x.Name == "lblSave" || x.Name == "lblCancel").ToList();
                // Eight labels: one Save and one Cancel for each of four fields.
                Assert.Equal(8, labels.Count);
                // OnClick is a protected Control method. It is called by reflection to raise Click
                // without the view being shown.
                var click = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // There is no assertion after the loop: the test passes only if no handler throws.
                foreach (var label in labels)
                    click.Invoke(label, new object[] { EventArgs.Empty });
            }
        }

        /// <summary>
        /// The LoRa serial number text must follow the device across polls.
        /// </summary>
        [Fact]
        public void LoRa_SerialNumberFollowsTheDeviceWhilePolled()
        {
            using (var slave = new TestModbusSlave())
            {
                var hub = Assert.IsType<EkipEHub2>(DevicePagesTests.device(slave, 73, "EkipEHub2.xml"));
                slave.Holding[8249] = 1;
                // The two registers hold the serial number two characters a register, high byte
                // first, which the wait below expects to read as LR01.
                slave.Holding[9049] = 0x4c52;
                slave.Holding[9050] = 0x3031;
                var modules = ModulesViewModelFactory.Create(hub);
                var lora = Assert.IsType<LoRaViewModel>(modules.Children["LoRa"]);
                modules.SelectedId = "LoRa";
                modules.ConfigurePoll();
                hub.StartPoll();
                try
                {
                    Assert.True(DevicePagesTests.waitFor(() => lora.SerialNumber == "LR01"), "serial number = " + lora.SerialNumber);
                    // Only the low byte of the second register changes, from 0x31 to 0x32, so only
                    // the last character changes, from 1 to 2.
                    slave.Holding[9050] = 0x3032;
                    Assert.True(DevicePagesTests.waitFor(() => lora.SerialNumber == "LR02"), "serial number = " + lora.SerialNumber);
                }
                finally
                {
                    hub.StopPoll();
                }
            }
        }

        /// <summary>
        /// Loads the Ekit's web page before the widget has a window, then creates the window. The
        /// page served by the local HTTP listener must still appear.
        /// </summary>
        [Fact]
        public void EkitDashboard_WebWidgetShowsThePageLoadedBeforeItHadItsWindow()
        {
            var listener = new HttpListener();
            // The port is drawn from 20000 to 39999, since Random.Next excludes its upper bound.
            int port = new Random().Next(20000, 40000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // The background task answers one request only and then ends.
            Task.Run(() =>
            {
                // GetContext blocks until the browser's request arrives.
                var context = listener.GetContext();
                var body = System.Text.Encoding.UTF8.GetBytes("<html><body>Ekit dashboard page</body></html>");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            try
            {
                // The host name carries the port, so the Ekit's address points at the listener
                // above.
                var protocol = new ModbusTcpProtocol { HostName = "127.0.0.1:" + port };
                var ekit = Assert.IsAssignableFrom<Models.Ekit.EkitBase>(DeviceFactory.Create(355, protocol));
                // The same protocol object is also given to the Modbus map.
                ekit.ModbusMap.Protocol = protocol;
                // The widget is created without a handle, so the page address is set before any
                // window exists.
                var widget = new WidgetWeb { ViewModel = new Modules.Ekit.WidgetWebViewModel(ekit) };
                var browser = widget.GetAllControls().OfType<CefSharp.WinForms.ChromiumWebBrowser>().Single();
                // Waits until the browser has been given an address.
                Assert.True(DevicePagesTests.waitFor(() => browser.Address != null), "page not loaded");
                // CreateControl creates the widget's handle only after the page address was set,
                // which is the order this test covers.
                widget.CreateControl();
                // The page counts as shown when a Label inside the browser control carries the
                // served text.
                Func<bool> shown = () => { Application.DoEvents(); return browser.GetAllControls().Any(x => x is Label && x.Text.Contains("Ekit dashboard page")); };
                Assert.True(DevicePagesTests.waitFor(shown), "page not shown");
            }
            finally
            {
                // The listener is stopped even when an assertion above has failed.
                listener.Stop();
            }
        }
    }
}
