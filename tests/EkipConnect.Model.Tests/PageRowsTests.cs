/*
 * Tests pages of the configuration and protection views against a TestModbusSlave. Each test seeds
 * the slave's registers, then builds a device from a type number and a descriptor file. It then
 * creates the view model or view and checks which rows are valid, what editors list and what Apply
 * or a device check writes back to the slave. Polling tests call ConfigurePoll on the view model
 * before the device's StartPoll, wait with DevicePagesTests.waitFor for the polled values, and
 * stop polling in a finally block so polling ends even when an assertion fails. Program.MainForm
 * gets a Form only when it has none, so all tests share the first one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Modules.SmartVision;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// Each test opens its own slave in a using block, so registers and recorded writes do not
    /// carry over between tests; static state such as Program.MainForm and Session.Devices does
    /// carry over.
    /// </summary>
    public class PageRowsTests
    {
        [Fact]
        public void Protections_2IPageOpensWithItsThresholdBound()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = DevicePagesTests.device(slave, 132, "EkipTouch.xml");
                Program.MainForm = Program.MainForm ?? new Form();
                // Assert.IsType fails unless the factory returns exactly a ProtectionsViewModel,
                // and it returns the cast value for the next steps.
                var protections = Assert.IsType<ProtectionsViewModel>(ProtectionsViewModelFactory.Create(device));
                var set = protections.Children.OfType<ProtectionSetViewModel>().First();
                var pages = set.ProtectionParamsCollectionViewModel.ProtectionParamsViewModelCollection;
                // The page is picked by the 2I initials on either of its two protections, because
                // a page can carry 2I as its second; SecondProtection can be null, hence the
                // null-conditional access.
                var page = ProtectionParamsViewFactory.CreateView(pages.First(x => x.FirstProtection.Initials == "2I" || x.SecondProtection?.Initials == "2I"));
                // Single fails if the page has no control named trkThreshold2I or has more than
                // one, and a DataBindings count of 1 checks that the threshold is bound exactly
                // once.
                var threshold = ControlHelper.GetAllControls(page).Single(x => x.Name == "trkThreshold2I");
                Assert.Equal(1, threshold.DataBindings.Count);
            }
        }

        [Fact]
        public void Protections_XTLPageShowsOneThresholdForItsCurve()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = DevicePagesTests.device(slave, 139, "XT24.xml");
                Program.MainForm = Program.MainForm ?? new Form();
                var protections = Assert.IsType<ProtectionsViewModel>(ProtectionsViewModelFactory.Create(device));
                var set = protections.Children.OfType<ProtectionSetViewModel>().First();
                // The set is chosen by its Id and L is selected on it before ConfigurePoll is
                // called.
                protections.ProtectionSetName = set.Id;
                set.OnProtectionSelected("L");
                var l = set.ProtectionParamsCollectionViewModel.ProtectionParamsViewModelCollection["L"];
                protections.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // waitFor returns whether the condition became true. The other curves'
                    // threshold and time rows are checked as hidden only once polling has made the
                    // constant I2t threshold row valid.
                    Assert.True(DevicePagesTests.waitFor(() => l.FirstProtection.IsMemberValid("Threshold", "ThresholdI2tConst")));
                    Assert.False(l.FirstProtection.IsMemberValid("Threshold", "ThresholdOtherCurves"));
                    Assert.False(l.FirstProtection.IsMemberValid("Time", "TimeOtherCurves"));
                }
                finally
                {
                    // The finally stops the poll even when an assertion above throws, before the
                    // using block disposes the slave.
                    device.StopPoll();
                }
            }
        }

        [Theory]
        [InlineData(132, "EkipTouch.xml")]
        [InlineData(139, "XT24.xml")]
        public void Configuration_PlantParametersShowOneNominalAndOneSecondaryVoltage(int type, string descriptor)
        {
            using (var slave = new TestModbusSlave())
            {
                // Both device kinds must be an Emax2Display, whose Configuration holds the plant
                // parameters checked below.
                var device = Assert.IsAssignableFrom<Emax2Display>(DevicePagesTests.device(slave, type, descriptor));
                Program.MainForm = Program.MainForm ?? new Form();
                var configuration = Assert.IsAssignableFrom<ConfigurationViewModelBase>(ConfigurationViewModelFactory.CreateViewModel(device));
                // No voltage transformer (8324), discrete nominal voltages (8327).
                configuration.ConfigurePoll();
                device.StartPoll();
                try
                {
                    var plant = device.Configuration;
                    // Holding starts all zero, which is what gives the plant no transformer and
                    // discrete voltages. After polling, TransformerNotPresent must be valid, while
                    // the transformer row and both continuous rows must not be.
                    Assert.True(DevicePagesTests.waitFor(() => plant.IsMemberValid("NominalVoltage", "TransformerNotPresent")));
                    Assert.False(plant.IsMemberValid("NominalVoltage", "TransformerPresent"));
                    Assert.False(plant.IsMemberValid("NominalVoltage", "PrimaryVoltageMinV311"));
                    Assert.False(plant.IsMemberValid("SecondaryVoltage", "SecondaryVoltageMinV311"));
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Theory]
        [InlineData(0x0309, "ExtToroidTypeMaxv39", 8300)]
        [InlineData(0x030A, "ExtToroidTypeMinv310", 8301)]
        public void Configuration_UnitParametersShowAndApplyTheExternalToroidTypeOfTheFirmware(short version, string row, int register)
        {
            using (var slave = new TestModbusSlave())
            {
                // Firmware version (512, major and minor) and subversion (513).
                slave.Holding[512] = version;
                // Subversion 5 is the same in both cases, so only the major and minor word differs
                // between them.
                slave.Holding[513] = 5;
                var device = Assert.IsAssignableFrom<Emax2Display>(DevicePagesTests.device(slave, 132, "EkipTouch.xml"));
                // ReadInfo is called before the view model is created and before the row checks,
                // which depend on the version seeded above.
                device.ReadInfo();
                Program.MainForm = Program.MainForm ?? new Form();
                var configuration = Assert.IsAssignableFrom<ConfigurationViewModelBase>(ConfigurationViewModelFactory.CreateViewModel(device));

                // Of the two version-bound rows, exactly the one named by the InlineData must be
                // valid: 0x0309 keeps ExtToroidTypeMaxv39 and 0x030A keeps ExtToroidTypeMinv310.
                Assert.Equal(new[] { row }, new[] { "ExtToroidTypeMaxv39", "ExtToroidTypeMinv310" }.Where(x => device.Configuration.IsMemberValid("ExternalToroidType", x)));
                device.Configuration.ExternalToroidType = ExternalToroidType.SGR;
                configuration.Apply();
                // Among all writes to 8300 or 8301 there must be exactly one, to the row's own
                // register, so Apply leaves the other firmware's register alone.
                Assert.Equal(new[] { register }, slave.Writes.Select(x => x.Item1).Where(x => x == 8300 || x == 8301));
            }
        }

        [Theory]
        [InlineData(132, "EkipTouch.xml", 0x030A, false)]
        [InlineData(139, "XT24.xml", 0x030A, false)]
        [InlineData(132, "EkipTouch.xml", 0x030B, true)]
        public void Configuration_NominalVoltageTypeOffersContinuousOnlyWhereItsVoltagesExist(int type, string descriptor, short version, bool shown)
        {
            using (var slave = new TestModbusSlave())
            {
                // Firmware version (512, major and minor): the continuous voltages exist from 3.11.
                slave.Holding[512] = version;
                var device = Assert.IsAssignableFrom<Emax2Display>(DevicePagesTests.device(slave, type, descriptor));
                // The version must be read before the check below, which depends on it.
                device.ReadInfo();
                // The one-argument IsMemberValid checks NominalVoltageType as a whole: with 0x030A
                // it is hidden on both devices, and with 0x030B it is offered on device 132.
                Assert.Equal(shown, device.Configuration.IsMemberValid("NominalVoltageType"));
            }
        }

        [Theory]
        [InlineData(132, "EkipTouch.xml")]
        [InlineData(139, "XT24.xml")]
        public void Configuration_ContinuousNominalVoltageShowsAndAppliesItsOwnRegisterAndBothVoltagesListTheirChoices(int type, string descriptor)
        {
            using (var slave = new TestModbusSlave())
            {
                // Voltage transformer (8324) and continuous nominal voltage (8327): the nominal
                // voltage is 8318's; 8319 holds another value.
                slave.Holding[8324] = 1;
                slave.Holding[8327] = 1;
                slave.Holding[8318] = 240;
                slave.Holding[8319] = 333;
                var device = Assert.IsAssignableFrom<Emax2Display>(DevicePagesTests.device(slave, type, descriptor));
                Program.MainForm = Program.MainForm ?? new Form();
                var configuration = Assert.IsAssignableFrom<ConfigurationViewModelBase>(ConfigurationViewModelFactory.CreateViewModel(device));
                configuration.ConfigurePoll();
                device.StartPoll();
                var plant = device.Configuration;
                try
                {
                    // The wait lasts until the continuous row is valid and the polled value has
                    // reached 240 from 8318; on failure, the message shows the value last read.
                    Assert.True(DevicePagesTests.waitFor(() => plant.IsMemberValid("NominalVoltage", "PrimaryVoltageMinV311") && plant.NominalVoltage == 240), "NominalVoltage = " + plant.NominalVoltage);
                }
                finally
                {
                    device.StopPoll();
                }
                // Apply runs after polling stops; 8318 must still hold 240 and 8319 must keep 333,
                // so the nominal voltage is not written into 8319.
                configuration.Apply();
                Assert.Equal(240, slave.Holding[8318]);
                Assert.Equal(333, slave.Holding[8319]);

                // The rows' drop-downs, initialised as the page initialises them.
                var nominal = new DevExpress.XtraEditors.ImageComboBoxEdit();
                ControlInitializer.Init(nominal, plant, "NominalVoltage", "PrimaryVoltageMinV311");
                // 240.0.Equals(x.Value) matches only a boxed double, so the items must carry
                // double values; a boxed int 240 would not match.
                Assert.Contains(nominal.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>(), x => 240.0.Equals(x.Value) && x.Description == "240 V");
                var secondary = new DevExpress.XtraEditors.ImageComboBoxEdit();
                ControlInitializer.Init(secondary, plant, "SecondaryVoltage", "SecondaryVoltageMinV311");
                // The secondary continuous row must offer a 110 V item, with the same double value
                // and the same text format.
                Assert.Contains(secondary.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>(), x => 110.0.Equals(x.Value) && x.Description == "110 V");
                var table = new DevExpress.XtraEditors.ImageComboBoxEdit();
                ControlInitializer.Init(table, plant, "NominalVoltage", "TransformerPresent");
                // The transformer row of the same NominalVoltage property lists its own choices,
                // checked here by a 400 item.
                Assert.Contains(table.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>(), x => 400.0.Equals(x.Value));
            }
        }

        [Theory]
        [InlineData(132, "EkipTouch.xml")]
        [InlineData(139, "XT24.xml")]
        public void Configuration_NeutralProtectionValueListsItsPercentagesShowsTheDevicesAndAppliesTheChoice(int type, string descriptor)
        {
            using (var slave = new TestModbusSlave())
            {
                // Neutral protection value (8313), in percent.
                slave.Holding[8313] = 150;
                var device = Assert.IsAssignableFrom<Emax2Display>(DevicePagesTests.device(slave, type, descriptor));
                Program.MainForm = Program.MainForm ?? new Form();
                var configuration = Assert.IsAssignableFrom<ConfigurationViewModelBase>(ConfigurationViewModelFactory.CreateViewModel(device));
                var plant = device.Configuration;
                // ReadProperty reads this one value straight from the slave; no polling is started
                // in this test.
                plant.ReadProperty("NeutralProtectionValue");
                Assert.Equal(150, plant.NeutralProtectionValue);

                var combo = new DevExpress.XtraEditors.ImageComboBoxEdit();
                ControlInitializer.Init(combo, plant, "NeutralProtectionValue", null);
                var items = combo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>();
                // Here the expected values are boxed ints, and each item is compared with them, so
                // these items must hold ints, unlike the double voltages above.
                Assert.Equal(new object[] { 50, 100, 150, 200 }, items.Select(x => x.Value));
                Assert.Equal(new[] { "50 %", "100 %", "150 %", "200 %" }, items.Select(x => x.Description));

                plant.NeutralProtectionValue = 200;
                configuration.Apply();
                // Choosing 200 and applying must write 200 into 8313, the same register the value
                // was read from.
                Assert.Equal(200, slave.Holding[8313]);
            }
        }

        [Theory]
        [InlineData(132, "EkipTouch.xml", 9514, 11378)]
        [InlineData(139, "XT24.xml", 9515, 11379)]
        public void Configuration_TagNameAndUserDataAreTextsAndTheDeviceCheckKeepsTheTagNameAndTimeZone(int type, string descriptor, int hubPresent, int timeZone)
        {
            using (var slave = new TestModbusSlave())
            {
                // Each device kind has its own hubPresent and timeZone registers, given by the
                // InlineData; hubPresent is set to 1 before the device is created.
                slave.Holding[hubPresent] = 1;
                var device = Assert.IsAssignableFrom<Emax2Display>(DevicePagesTests.device(slave, type, descriptor));
                Program.MainForm = Program.MainForm ?? new Form();
                var configuration = Assert.IsAssignableFrom<ConfigurationViewModelBase>(ConfigurationViewModelFactory.CreateViewModel(device));
                device.Configuration.TagName = "Pump A";
                device.Configuration.UserData = "0123456789";
                configuration.Apply();

                // The device check reads the tag name and writes it with the time zone of its list.
                var check = new Emax2DisplayConfigurationViewModel(device);
                // Refresh reads through the device, so Pump A here shows that Apply stored the tag
                // name in the slave.
                check.Refresh();
                Assert.Equal("Pump A", check.TagName);
                check.TagName = "Feeder 2";
                check.TimeZone = "(UTC+05:30) Chennai; Kolkata; Mumbai; New Delhi";
                check.Configure();
                // On failure, the message is the error description the check reports.
                Assert.True(check.ConfigurationSuccess, check.ConfigurationErrorDescription);
                // The 67th of the dialog's time zones.
                Assert.Equal(66, slave.Holding[timeZone]);

                // A fresh view model over the same device, refreshed from the slave, must show the
                // tag name and time zone written by Configure.
                var reopened = new Emax2DisplayConfigurationViewModel(device);
                reopened.Refresh();
                Assert.Equal("Feeder 2", reopened.TagName);
                Assert.Equal("(UTC+05:30) Chennai; Kolkata; Mumbai; New Delhi", reopened.TimeZone);
                // UserData is read again to show that the device check left it as Apply stored it.
                device.Configuration.ReadProperty("UserData");
                Assert.Equal("0123456789", device.Configuration.UserData);
            }
        }

        [Theory]
        [InlineData(132, "EkipTouch.xml")]
        [InlineData(139, "XT24.xml")]
        public void Configuration_DateShowsTheDeviceClockAndApplyWritesTheDateSetOnceOrTheComputers(int type, string descriptor)
        {
            using (var slave = new TestModbusSlave())
            {
                // Seconds since 1970, high word first: the clock (8456) 05/03/2026 10:20:30, installed (8328) 07/06/2024.
                slave.Holding[8456] = 0x69A9;
                slave.Holding[8457] = 0x58EE;
                slave.Holding[8328] = 0x6662;
                slave.Holding[8329] = 0x4D80;
                var device = Assert.IsAssignableFrom<Emax2Display>(DevicePagesTests.device(slave, type, descriptor));
                Program.MainForm = Program.MainForm ?? new Form();
                var configuration = Assert.IsAssignableFrom<ConfigurationViewModelBase>(ConfigurationViewModelFactory.CreateViewModel(device));
                device.Configuration.ReadProperty("DateTime");
                device.Configuration.ReadProperty("InstallationDateTime");
                Assert.Equal(new DateTime(2026, 3, 5, 10, 20, 30), device.Configuration.DateTime);
                // Reading the two properties converts the seconds back; the installation date has
                // no time of day.
                Assert.Equal(new DateTime(2024, 6, 7), device.Configuration.InstallationDateTime);

                // The sync button pressed on, then off: the box keeps the device clock and Apply writes no other date.
                Session.Devices.Add(device);
                Session.Devices.SelectedDevice = device;
                try
                {
                    // The view is built over the same view model, and Single fails unless exactly
                    // one DateEditSync is among all its controls.
                    var date = new ConfigurationView { ViewModel = configuration }.GetAllControls().OfType<DateEditSync>().Single();
                    date.SyncToComputer = true;
                    date.SyncToComputer = false;
                    Assert.Equal(new DateTime(2026, 3, 5, 10, 20, 30), date.DateTime);
                    Assert.Equal(new DateTime(2026, 3, 5, 10, 20, 30), device.Configuration.DateTime);
                    configuration.Apply();
                    Assert.Equal(0x69A9, slave.Holding[8456]);
                    Assert.Equal(0x58EE, slave.Holding[8457]);
                }
                finally
                {
                    // The finally clears the selection and removes the device, because
                    // Session.Devices outlives this test.
                    Session.Devices.SelectedDevice = null;
                    Session.Devices.Remove(device);
                }

                // A date set by hand makes Apply write its seconds as high and low words into 8456
                // and 8457.
                device.Configuration.DateTime = new DateTime(2027, 1, 2, 3, 4, 5);
                configuration.Apply();
                Assert.Equal(0x6B38, slave.Holding[8456]);
                Assert.Equal(0x6925, slave.Holding[8457]);
                // A second Apply with nothing touched writes nothing.
                slave.Writes.Clear();
                configuration.Apply();
                Assert.Empty(slave.Writes);

                // The clock holds whole seconds, so the window starts one second early to allow
                // for the truncated read-back.
                var before = DateTime.Now.AddSeconds(-1);
                // SyncToComputer on the configuration makes Apply write the computer's time, which
                // is checked by reading the clock back.
                device.Configuration.SyncToComputer = true;
                configuration.Apply();
                device.Configuration.ReadProperty("DateTime");
                Assert.InRange(device.Configuration.DateTime, before, DateTime.Now);
            }
        }

        [Fact]
        public void ClassicView_ValueTypedKeyByKeyIsNotForcedIntoRangeWhileTyped()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = DevicePagesTests.device(slave, 139, "XT24.xml");
                Program.MainForm = Program.MainForm ?? new Form();
                // Primary voltage, 100 to 1150 V: "4" and "40" lie below the minimum on the way to 400.
                var variable = device.ModbusMap.GetVariableById("UnitConfiguration.PlantConfiguration.PrimaryVoltageMinV311");
                // The editor for this variable must be a SpinEdit or a type derived from it.
                var editor = Assert.IsAssignableFrom<DevExpress.XtraEditors.SpinEdit>(PageEditorFactory.CreateControlForVariable(variable));
                // The editor is shown on a form and focused, so input goes through its mask box as
                // typing would.
                using (var form = new Form { Controls = { editor } })
                {
                    form.Show();
                    editor.Focus();
                    editor.MaskBox.SelectAll();
                    // Each key replaces the selection, and DoEvents lets the editor handle it
                    // before the next key, so the text passes through 4 and 40, both below 100.
                    foreach (var key in new[] { "4", "0", "0" })
                    {
                        editor.MaskBox.SelectedText = key;
                        Application.DoEvents();
                    }
                    // Right after typing, the value is 400; it was not raised to the 100 minimum
                    // at 4 or at 40.
                    Assert.Equal(400m, editor.Value);
                    // Once the typing pauses, the range check keeps 400 and the variable takes it.
                    for (int i = 0; i < 50 && variable.Display.FirstWord() != "400"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                    // The wait above gives up after 50 rounds of 100 ms, about five seconds; these
                    // checks then fail unless the editor and the variable have both settled on
                    // 400.
                    Assert.Equal(400m, editor.Value);
                    Assert.Equal("400", variable.Display.FirstWord());
                }
            }
        }

        [Fact]
        public void ClassicView_BitfieldHexChecksTheBitsOfItsValue()
        {
            // A bitfield hex variable of one register; its descriptions name bit 0 upwards.
            var map = new ModbusMap();
            EkipConnect.Services.Parsing.DeviceDescriptorParser.Parse(map, System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "TestDevice.xml")).Replace("<variable><name>Hardware</name>",
                "<variable><name>Flags</name><id>Flags</id><readAddressSTD>214</readAddressSTD><writeAddressSTD>214</writeAddressSTD><reg_type>HOLDING</reg_type>" +
                "<hexadecimal_number><length>1</length><bitfield/><bit_descriptions>B0,B1,B2,B3,B4,B5,B6,B7,B8,B9</bit_descriptions></hexadecimal_number></variable><variable><name>Hardware</name>"));
            var variable = map.GetVariableById("Settings.Protection.Flags");
            // Register value 0x0002 has only bit 1 set, so B1 alone should be checked.
            variable.MapItem.SetRegisters(new short[] { 0x0002 });
            // A bitfield hex variable must get exactly a CheckedComboBoxEdit.
            var editor = Assert.IsType<DevExpress.XtraEditors.CheckedComboBoxEdit>(PageEditorFactory.CreateControlForVariable(variable));
            using (var form = new Form { Controls = { editor } })
            {
                form.Show();
                // DoEvents after showing the form lets the editor load its items and check states
                // before they are read.
                Application.DoEvents();
                // shown lists the values of the checked items in item order.
                Func<string[]> shown = () => editor.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                    .Where(x => x.CheckState == CheckState.Checked).Select(x => x.Value.ToString()).ToArray();
                Assert.Equal(new[] { "B1" }, shown());
                // Checking B3 as well writes bits 1 and 3, and the editor shows them back.
                editor.Properties.Items[3].CheckState = CheckState.Checked;
                // RefreshEditValue pushes the checked items into the edit value, and DoEvents lets
                // it reach the variable: bits 1 and 3 give 2 + 8 = 0x000A.
                editor.RefreshEditValue();
                Application.DoEvents();
                Assert.Equal(0x000A, variable.Registers[0]);
                Assert.Equal(new[] { "B1", "B3" }, shown());
            }
        }
    }
}
