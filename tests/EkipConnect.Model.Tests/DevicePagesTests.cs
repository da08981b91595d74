/*
 * Builds real device models from the descriptor files shipped beside the test output and checks
 * that their pages, view models and WinForms views match holding registers on a local
 * TestModbusSlave. Most tests follow the same path: `device` parses a descriptor into the model's
 * Modbus map over TCP, registers are preset, a view model's ConfigurePoll picks what to read, and
 * StartPoll runs the poll in the background. `waitFor` then polls a condition until the model
 * shows the value or change. Tests that touch Session.Devices, Program.MainForm or
 * Program.UiContext share that static state, so each removes its devices and stops its polls in
 * finally.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Mvvm;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// The pages of an Ekip Touch (type 132) built by the device factory from its shipped
    /// descriptor, talking Modbus TCP to a listener on this machine, as the main area builds them.
    /// </summary>
    public class DevicePagesTests
    {
        /// <summary>
        /// Type code 132 with its descriptor; the cast in `breaker` fails the test at once if the
        /// factory builds something other than an Emax2 for it.
        /// </summary>
        private static Emax2 ekipTouch(TestModbusSlave slave) => breaker(slave, 132, "EkipTouch.xml");

        /// <summary>
        /// Shared by the breaker tests that run once per device type, such as the trip theory for
        /// types 132 and 139.
        /// </summary>
        private static Emax2 breaker(TestModbusSlave slave, int typeCode, string descriptor)
        {
            // IsAssignableFrom returns the object already cast, so a wrong model type fails here
            // instead of as a null or an invalid-cast error later in the test.
            return Assert.IsAssignableFrom<Emax2>(device(slave, typeCode, descriptor));
        }

        /// <summary>
        /// Builds a device the way the program does for a connection: create by type code, parse
        /// the map, bind it, mark it present. Tests call this before touching any register-backed
        /// property, because nothing is bound until BindModbusMap has run.
        /// </summary>
        internal static Device device(TestModbusSlave slave, int type, string descriptor)
        {
            // Pins the culture so that floats and dates turned into text, such as "95.5 A" or "14
            // December 2026", come out the same on any machine running the tests.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The poll loop hands its results to the program's UI context.
            Program.UiContext = Program.UiContext ?? new SynchronizationContext();
            // The host name carries the slave's port after a colon, so each TestModbusSlave gets
            // its own address and tests can run two devices side by side; unit 247 is the unit
            // address every test device uses.
            var protocol = new ModbusTcpProtocol { HostName = "127.0.0.1:" + slave.Port, SlaveAddress = 247, Timeout = 1000 };
            var device = DeviceFactory.Create(type, protocol);
            // The map gets the same protocol object the factory got, so reads and writes through
            // ModbusMap go to this test's slave.
            device.ModbusMap.Protocol = protocol;
            // The descriptor is read from a DeviceDescriptors folder under the test output
            // directory, so a descriptor that is not copied there fails with a file-not-found
            // error before any assertion runs.
            device.ModbusMap.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", descriptor)));
            // Binding must follow Parse: it links the model's properties to the map items that
            // Parse has just created.
            device.BindModbusMap();
            // The poll and the page rules only work on a device marked present.
            device.Present = true;
            return device;
        }

        /// <summary>ASCII text two characters a register, the first in the high byte.</summary>
        internal static void setText(TestModbusSlave slave, int address, string text)
        {
            // For an odd length, the final register keeps the last character in its high byte and
            // 0 in its low byte; past the text, both bytes are 0, which clears what an earlier,
            // longer text left behind.
            for (int i = 0; i < 8; i++)
                slave.Holding[address + i] = (short)((2 * i < text.Length ? text[2 * i] << 8 : 0) | (2 * i + 1 < text.Length ? text[2 * i + 1] : 0));
        }

        /// <summary>
        /// Stores a float as two registers, high word first. 125.5f has the IEEE bits 0x42FB0000,
        /// so `address` gets 0x42FB and `address + 1` gets 0.
        /// </summary>
        internal static void setFloat(TestModbusSlave slave, int address, float value)
        {
            // The round trip through bytes reinterprets the float's bits as an int without
            // changing them; a cast would convert the value instead.
            var bits = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            slave.Holding[address] = (short)(bits >> 16);
            // The cast to short keeps only the low 16 bits, the word that goes second.
            slave.Holding[address + 1] = (short)bits;
        }

        /// <summary>
        /// Returns true as soon as the condition holds. Otherwise it waits about ten seconds: 100
        /// checks, 100 ms apart.
        /// </summary>
        internal static bool waitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(100);
            // One final check after the loop, so a condition that comes true during the last sleep
            // still passes.
            return condition();
        }

        [Fact]
        public void Dashboard_PolledCurrentsAndTripFollowTheDeviceRegisters()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // 8438 and 8439 hold the float that IL1 follows; the value is set before the poll
                // starts, so the first round already reads it.
                setFloat(slave, 8438, 125.5f);
                // The factory picks the dashboard class from the device; IsType fails if it is
                // anything but the type-132 dashboard.
                var dashboard = Assert.IsType<DashboardViewModelEmax2>(DashboardViewModelFactory.CreateViewModel(device));
                // ConfigurePoll has to come before StartPoll: it chooses which items the poll
                // reads, and the IL1 and status-bit waits below rely on that choice.
                dashboard.ConfigurePoll();
                device.StartPoll();
                try
                {
                    var il1 = device.MeasureCollection[nameof(device.MeasureCollection.IL1)];
                    // The second change, to 310, shows that the poll keeps reading after the first
                    // value, not just once.
                    Assert.True(waitFor(() => il1.Value == 125.5), "IL1 = " + il1.Value);
                    setFloat(slave, 8438, 310f);
                    Assert.True(waitFor(() => il1.Value == 310), "IL1 = " + il1.Value);
                    // The status widget's trip bit, a status register the device changes on its own.
                    slave.Holding[9491] = 1;
                    // The status bit is found by name through the parsed map and comes from
                    // register 9491.
                    Assert.True(waitFor(() => device.Status.Bits["CBTripped"].IsOn), "CB tripped not shown");
                }
                finally
                {
                    // StopPoll in finally keeps a failed assertion from leaving a poll running
                    // against a disposed slave.
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void Dashboard_DeviceSelectedAgainAfterAnotherFollowsItsRegisters()
        {
            using (var slave = new TestModbusSlave())
            using (var otherSlave = new TestModbusSlave())
            using (var form = new Form())
            {
                var device = ekipTouch(slave);
                var other = ekipTouch(otherSlave);
                var il1 = device.MeasureCollection[nameof(device.MeasureCollection.IL1)];
                // The devices go into the shared session list, so the finally block has to clear
                // the selection and remove them, or later tests would see them.
                Session.Devices.Add(device);
                Session.Devices.Add(other);
                // The dashboard as the main area shows it for the selected device.
                DashboardView show()
                {
                    var view = (DashboardView)DashboardViewFactory.CreateView(Session.Devices.SelectedDevice);
                    view.ViewModel = DashboardViewModelFactory.CreateViewModel(Session.Devices.SelectedDevice);
                    form.Controls.Add(view);
                    form.Show();
                    // DoEvents lets the form handle its creation messages before the poll is
                    // configured, as happens when the main area shows a page.
                    Application.DoEvents();
                    view.ViewModel.ConfigurePoll();
                    Session.Devices.SelectedDevice.StartPoll();
                    return view;
                }
                try
                {
                    Session.Devices.SelectedDevice = device;
                    var first = show();
                    setFloat(slave, 8438, 33f);
                    Assert.True(waitFor(() => il1.Value == 33), "IL1 = " + il1.Value);
                    // Another device is selected: the first one's page goes with its view model.
                    Session.Devices.SelectedDevice = other;
                    // The view model is disposed before the view, as when another device replaces
                    // the page.
                    first.ViewModel.Dispose();
                    first.Dispose();
                    setFloat(slave, 8438, 50f);
                    // 2.5 seconds gives the poll time for several rounds; IL1 staying at 33 shows
                    // that the first device's disposed page no longer brings in its registers.
                    Thread.Sleep(2500);
                    Assert.Equal(33, il1.Value);
                    Session.Devices.SelectedDevice = device;
                    // Showing the device again must restart its reads: IL1 first catches up with
                    // the 50 written while away, then follows the later 66.
                    show();
                    Assert.True(waitFor(() => il1.Value == 50), "IL1 = " + il1.Value);
                    setFloat(slave, 8438, 66f);
                    Assert.True(waitFor(() => il1.Value == 66), "IL1 = " + il1.Value);
                }
                finally
                {
                    device.StopPoll();
                    other.StopPoll();
                    // Clearing the selection before removing the devices means Remove never takes
                    // out the selected device.
                    Session.Devices.SelectedDevice = null;
                    Session.Devices.Remove(device);
                    Session.Devices.Remove(other);
                }
            }
        }

        [Fact]
        public void EHubConnectivity_DeviceTabKeepsItsGroupsSpacingItsSwitchAndItsEmptyAddresses()
        {
            using (var slave = new TestModbusSlave())
            using (var form = new Form { ClientSize = new System.Drawing.Size(150, 100) })
            {
                // Type 73 with its own descriptor; IsType fails if the factory builds any other
                // model for it.
                var hub = Assert.IsType<EkipEHub2>(device(slave, 73, "EkipEHub2.xml"));
                Session.Devices.Add(hub);
                Session.Devices.SelectedDevice = hub;
                try
                {
                    var view = Assert.IsType<Modules.EHub.ConnectivityView>(Modules.EHub.CommunicationViewFactory.CreateView(hub));
                    view.ViewModel = (Modules.EHub.ConnectivityViewModel)Modules.EHub.CommunicationViewModelFactory.CreateViewModel(hub);
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    Application.DoEvents();
                    // The view is first laid out at 150×100 and then resized to 1070×660, so the
                    // checks below cover layout after a resize, not only the first layout.
                    form.ClientSize = new System.Drawing.Size(1070, 660);
                    Application.DoEvents();
                    // Find searches nested controls by name; Single fails if a name is missing or
                    // appears twice.
                    Control find(string name) => view.Controls.Find(name, true).Single();
                    // Port 1's group and Port 2's each keep 25 px of spacing round their frames.
                    Assert.True(find("lblPort2Caption").Top - find("cmbPort1Protocol").Bottom >= 50);
                    // The switch must keep the width a newly constructed UxToggleSwitch has, that
                    // is, it must not be stretched by the layout.
                    Assert.Equal(new UxToggleSwitch().Width, find("toggleEth2ForceStatic").Width);
                    // Ethernet 2's address, empty on this hub, still takes a text line.
                    Assert.True(find("txtEth2IpAddress").Height >= find("txtEth2IpAddress").Font.Height);
                }
                finally
                {
                    Session.Devices.SelectedDevice = null;
                    Session.Devices.Remove(hub);
                }
            }
        }

        [Fact]
        public void EHubCellular_AConnectionThatFailsGivesTheHubBackItsCellularLink()
        {
            using (var slave = new TestModbusSlave())
            {
                var hub = Assert.IsType<EkipEHub2>(device(slave, 73, "EkipEHub2.xml"));
                // The cellular link is on, and the modem cannot connect with the settings tested.
                slave.Holding[8475] = 1;
                // The modem status is set so that Connect's outcome is the failure branch.
                slave.Holding[8530] = (short)ehub2CellularModemStatus.NotConnected;
                // Read loads the view model from the registers just set, so Connect starts with
                // the cellular link shown as on.
                var cellular = new Modules.EHub.CellularViewModel(hub);
                cellular.Read();
                // The warning is modal: its message is read and the box closed once it shows.
                var previous = SynchronizationContext.Current;
                // A WindowsFormsSynchronizationContext makes awaited continuations in Connect come
                // back through this thread's message queue, which the DoEvents loop below pumps.
                // The previous context is restored in finally.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                string shown = null;
                // The warning blocks inside Connect, so a WinForms timer on the same thread finds
                // the flyout, reads its message and closes it; each tick that finds no dialog
                // returns and waits for the next.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    // The message is read from the single IConfirmationBox among the dialog's
                    // controls, before Close disposes them.
                    shown = EkipConnect.Helpers.ControlHelper.GetAllControls(dialog).OfType<IConfirmationBox>().Single().Message;
                    dialog.Close();
                };
                timer.Start();
                try
                {
                    var connect = cellular.Connect();
                    // DoEvents inside the condition keeps the message queue moving, so the timer
                    // can tick and Connect's continuations can run while the test waits.
                    Assert.True(waitFor(() => { Application.DoEvents(); return connect.IsCompleted; }), "connect still running");
                }
                finally
                {
                    timer.Dispose();
                    SynchronizationContext.SetSynchronizationContext(previous);
                }

                // `shown` stays null if no flyout ever opened, so this also fails when no warning
                // appears.
                Assert.Equal(Resources.Localization.EHubLocals.CellularConnectionError, shown);
                // After the failure, 8475 still holds 1 and the register after it holds 0, as read
                // from the slave.
                Assert.Equal(1, slave.Holding[8475]);
                Assert.Equal(0, slave.Holding[8476]);
            }
        }

        [Fact]
        public void EHubReplacement_PreservedSettingsFindTheirGroupsByName()
        {
            // A replaced E-Hub 2.0 keeps the settings its publish page exports by 'Page.Group' name paths.
            using (var slave = new TestModbusSlave())
            {
                var hub = device(slave, 73, "EkipEHub2.xml");
                var publish = typeof(Modules.SmartVision.PublishViewModel);
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
                // The private constant is a string of quoted names; the regex keeps the text
                // between each pair of single quotes, for example 'A.B' gives A.B.
                var settings = System.Text.RegularExpressions.Regex.Matches((string)publish.GetField("DEVICEREPLACEPRESERVEDSETTINGSSLAVEID_73_DEFAULT", flags).GetValue(null), "'([^']*)'")
                    .Cast<System.Text.RegularExpressions.Match>().Select(x => x.Groups[1].Value).ToList();
                // The same private filter is used for pages and for groups, so the test checks the
                // exact selection the publish page exports.
                var filter = publish.GetMethod("IsReplaceHubConfigurationSetting", flags);
                // Pages that pass the filter are expanded into their groups, which are filtered
                // again. Each group's NamePath loses its leading dots so it can be compared with
                // the names in the constant.
                var exported = hub.ModbusMap.Pages.Where(x => (bool)filter.Invoke(null, new object[] { x, settings }))
                    .SelectMany(x => x.VariableGroups).Where(x => (bool)filter.Invoke(null, new object[] { x, settings })).Select(x => x.NamePath.TrimStart('.')).ToList();
                // Both lists are sorted before comparing, so order is ignored but a missing, extra
                // or duplicated name fails.
                Assert.Equal(settings.OrderBy(x => x), exported.OrderBy(x => x));
            }
        }

        [Fact]
        public void EHubDashboard_PolledAddressFollowsTheDeviceRegisters()
        {
            using (var slave = new TestModbusSlave())
            {
                var hub = Assert.IsType<EkipEHub2>(device(slave, 73, "EkipEHub2.xml"));
                // The address text goes into eight registers from 8284, padded with zero bytes.
                setText(slave, 8284, "192.168.1.10");
                var dashboard = Assert.IsType<Modules.EHub.DashboardViewModel>(DashboardViewModelFactory.CreateViewModel(hub));
                dashboard.ConfigurePoll();
                hub.StartPoll();
                try
                {
                    Assert.True(waitFor(() => hub.Ethernet1.IpAddress == "192.168.1.10"), "Ethernet 1 = " + hub.Ethernet1.IpAddress);
                    setText(slave, 8284, "10.0.0.7");
                    Assert.True(waitFor(() => hub.Ethernet1.IpAddress == "10.0.0.7"), "Ethernet 1 = " + hub.Ethernet1.IpAddress);
                }
                finally
                {
                    hub.StopPoll();
                }
            }
        }

        [Fact]
        public void Configuration_AppliedSettingReachesTheDeviceAndReadsBackAfterRefresh()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // The success banner hangs from the main form.
                Program.MainForm = Program.MainForm ?? new Form();
                // Program.MainForm is set just before, because the success banner shown by Apply
                // needs it.
                var configuration = Assert.IsType<ConfigurationViewModelEkipTouch>(ConfigurationViewModelFactory.CreateViewModel(device));

                // Two characters fill exactly one register; see setText for how "42" becomes
                // 0x3432.
                configuration.UserData = "42";
                // Apply writes straight to the slave, so the register can be checked right after
                // it returns, without starting a poll.
                configuration.Apply();
                // User data is a text, two characters a register.
                Assert.Equal(0x3432, slave.Holding[8448]);

                // Refresh restarts the poll with the page's settings, as the program does on its PollMessage.
                slave.Holding[8448] = 0x3737;
                // Stop, configure, start: ConfigurePoll is called while no poll is running, as in
                // the program's refresh.
                device.StopPoll();
                configuration.ConfigurePoll();
                device.StartPoll();
                try
                {
                    Assert.True(waitFor(() => configuration.UserData == "77"), "UserData = " + configuration.UserData);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void ClassicView_ModulesSetPresentAfterLeavingItLeavePollingAndPageChangesWorking()
        {
            using (var slave = new TestModbusSlave())
            using (var form = new Form())
            {
                var device = ekipTouch(slave);
                var il1 = device.MeasureCollection[nameof(device.MeasureCollection.IL1)];
                // The program's root view model: it restarts the poll on each PollMessage.
                var app = new ApplicationViewModel();
                Session.Devices.Add(device);
                try
                {
                    // Connected: the dashboard opens; the classic view is visited once, then the measures.
                    Session.Devices.SelectedDevice = device;
                    app.MainArea.ModuleName = "ClassicView";
                    // The classic view's PagesView is created and added to the form while that
                    // module is the selected child, then the area moves to Monitoring.
                    form.Controls.Add(new PagesView { ViewModel = Assert.IsType<PagesViewModel>(app.MainArea.SelectedChild) });
                    form.Show();
                    app.MainArea.ModuleName = "Monitoring";
                    // Synchrocheck, 3T-2, then Synchrocheck again change presence on the device.
                    foreach (var presence in new[] { 9482, 9488, 9482 })
                    {
                        slave.Holding[presence] = (short)(1 - slave.Holding[presence]);
                        // IL1 is set to the register's own address as a marker, so each round
                        // waits for a value the earlier rounds never set, for example 9482 and
                        // then 9483.
                        setFloat(slave, 8438, presence);
                        Assert.True(waitFor(() => il1.Value == presence), "IL1 = " + il1.Value);
                        // A later round: the poll goes on after the one that read the change.
                        setFloat(slave, 8438, presence + 1);
                        Assert.True(waitFor(() => il1.Value == presence + 1), "IL1 = " + il1.Value);
                        // Leaving Monitoring for Dashboard and coming back is the page change that
                        // must still work after the presence change.
                        app.MainArea.ModuleName = "Dashboard";
                        app.MainArea.ModuleName = "Monitoring";
                    }
                }
                finally
                {
                    Messenger.Default.Unregister(app);
                    // Removing the device stops its poll; bounded, as a poll stuck waiting for itself never ends.
                    Task.Run(() => Session.Devices.Remove(device)).Wait(5000);
                }
            }
        }

        [Fact]
        public void ClassicView_ListsThePagesRefusesAnOutOfRangeValueAndAppliesTheEdit()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                Program.MainForm = Program.MainForm ?? new Form();
                var classic = new PagesViewModel(device);
                // The page list comes from the parsed descriptor; UnitConfiguration must be in it
                // for the lookup below to find the page.
                Assert.Contains(classic.Pages, x => x.Id == "UnitConfiguration");
                classic.PageArea.SelectedPage = classic.Pages.First(x => x.Id == "UnitConfiguration");
                // Choosing the page makes PageArea create its ParamsPageViewModel; Single fails if
                // none or more than one exists for that page.
                var page = classic.PageArea.Children.OfType<ParamsPageViewModel>().Single(x => x.Page.Id == "UnitConfiguration");

                // The page as shown: expanding a group shows its rows, each editor laid out at a usable size.
                var view = new ParamsPageControl { Dock = DockStyle.Fill, ViewModel = page };
                using (var form = new Form { Size = new System.Drawing.Size(1200, 800), Controls = { view } })
                {
                    form.Show();
                    // The first visible accordion element is expanded, and DoEvents lets it lay
                    // out its content before the sizes are checked.
                    var group = view.LeftAccordion.Elements.First(x => x.Visible);
                    group.Expanded = true;
                    Application.DoEvents();
                    // Only visible controls of the group's single LayoutControl are checked;
                    // hidden rows are left out.
                    var rows = group.ContentContainer.Controls.OfType<DevExpress.XtraLayout.LayoutControl>().Single().Controls.Cast<Control>().Where(x => x.Visible).ToList();
                    Assert.NotEmpty(rows);
                    // Each row must be more than 20 px wide and 10 px high, and the failure
                    // message gives the name and bounds of the row that is too small.
                    Assert.All(rows, x => Assert.True(x.Width > 20 && x.Height > 10, x.Name + " " + x.Bounds));
                    Assert.True(group.ContentContainer.Height > 20, "group content " + group.ContentContainer.Bounds);
                }

                // The page's editor for the variable, as the classic view builds it: 70000 is forced back to its maximum.
                var editor = Assert.IsAssignableFrom<DevExpress.XtraEditors.SpinEdit>(PageEditorFactory.CreateControlForVariable(device.ModbusMap.GetVariableById("UnitConfiguration.PlantConfiguration.NetFrequency")));
                // Its binding to the variable works once it is on a shown form, as on the page.
                using (var form = new Form { Controls = { editor } })
                {
                    form.Show();
                    // 70000 is beyond what the variable allows, so the binding replaces it with
                    // 65535 while the form's messages are processed.
                    editor.EditValue = 70000m;
                    // Pumps messages for up to about five seconds, 50 times 100 ms, until the
                    // value is corrected.
                    for (int i = 0; i < 50 && Convert.ToDecimal(editor.EditValue) != 65535; i++) { Application.DoEvents(); Thread.Sleep(100); }
                    Assert.Equal(65535m, Convert.ToDecimal(editor.EditValue));
                }

                // Apply writes the page, the corrected value included, to the slave.
                page.Apply();
                // Register 8315 is a signed short on the slave, so 65535 is stored as -1;
                // `unchecked` gives the same bit pattern for the comparison.
                Assert.Equal(unchecked((short)65535), slave.Holding[8315]);
            }
        }

        [Fact]
        public void Protections_AppliedThresholdReachesTheDeviceAndReadsBackAfterRefresh()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                Program.MainForm = Program.MainForm ?? new Form();
                var protections = Assert.IsType<ProtectionsViewModel>(ProtectionsViewModelFactory.Create(device));
                // The first protection set is the one checked; making it current by its Id and
                // selecting "L" creates the L entry in the parameter collection.
                var set = protections.Children.OfType<ProtectionSetViewModel>().First();
                protections.ProtectionSetName = set.Id;
                set.OnProtectionSelected("L");
                var l = set.ProtectionParamsCollectionViewModel.ProtectionParamsViewModelCollection["L"];
                var threshold = Assert.IsType<emax2ProtectionLViewModel>(l.FirstProtectionViewModel);

                // Opening the page polls it: the curve register says which threshold register is live.
                protections.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // Member validity comes from the curve register the poll reads, so nothing is
                    // set until that read has answered.
                    Assert.True(waitFor(() => l.FirstProtection.IsMemberValid("Threshold", "ThresholdI2tConst")));
                    // The page's slider, initialised as the protection page initialises it: 0.4 to 1 In in steps of 0.01.
                    var slider = new UxTrackBar();
                    ControlInitializer.Init(slider, l.FirstProtection, "Threshold", "ThresholdI2tConst");
                    // 60 steps from 0.40 to 1.00 In at 0.01 each: (1.00 - 0.40) / 0.01 = 60.
                    Assert.Equal(60, slider.Properties.Maximum);
                    Assert.Equal("0.40 In", slider.Properties.MinTopInfo.Text);
                    Assert.Equal("1.00 In", slider.Properties.MaxTopInfo.Text);
                    // Step 10 is 0.40 + 10 × 0.01 = 0.50 In; TopEditValue gives that threshold to
                    // the view model.
                    slider.Value = 10;
                    threshold.Threshold = (double)slider.TopEditValue;
                    // CommitChanges writes the L protection at once; register 12922 then holds the
                    // threshold in hundredths of In, 0.50 as 50.
                    l.CommitChanges(0);
                    Assert.Equal(50, slave.Holding[12922]);

                    // Refresh restarts the poll with the page's settings, as the program does on its PollMessage.
                    slave.Holding[12922] = 70;
                    device.StopPoll();
                    protections.ConfigurePoll();
                    device.StartPoll();
                    Assert.True(waitFor(() => threshold.Threshold == 0.7), "Threshold = " + threshold.Threshold);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void ProtectionTiles_EnabledTileTextFollowsABackgroundChange()
        {
            using (var slave = new TestModbusSlave())
            using (var its2Slave = new TestModbusSlave())
            // An ITS2 connected before: its currents (no load profiles) follow a background change ahead of the tiles.
            using (new EkipConnect.Modules.ITS2.CurrentsViewModel((EkipConnect.Models.ITS2.ITS2Base)device(its2Slave, 30, "ITS2.xml")))
            using (var options = new EkipConnect.Modules.Options.GeneralOptions())
            {
                Program.MainForm = Program.MainForm ?? new Form();
                // The protections view model is created first, before the options are loaded and
                // saved.
                var protections = Assert.IsType<ProtectionsViewModel>(ProtectionsViewModelFactory.Create(ekipTouch(slave)));
                // LoadOptions fills the dialog from the saved settings, so `before` is the
                // background in use, which finally restores.
                options.LoadOptions();
                var background = (DevExpress.XtraEditors.ComboBoxEdit)options.Controls.Find("cmbBackground", true).Single();
                var before = background.SelectedItem;
                try
                {
                    // Options > Background > Save: the page is made on Dark and kept while Light is saved.
                    background.SelectedItem = ThemeBackground.Dark;
                    // Saving Dark before the tiles view exists means the view is built under the
                    // dark background.
                    options.SaveOptions();
                    var view = new ProtectionTilesView { ViewModel = protections.Children.OfType<ProtectionSetViewModel>().First().ProtectionTilesViewModel };
                    // Each tile's check box carries its ProtectionTileViewModel in Tag; the first
                    // enabled tile is the one whose text colour is checked.
                    var enabled = view.Controls[0].Controls.OfType<CheckBox>().First(x => ((ProtectionTileViewModel)x.Tag).FirstEnabled);
                    background.SelectedItem = ThemeBackground.Light;
                    options.SaveOptions();
                    // After Light is saved, the tile built under Dark must have changed to the
                    // normal control text colour.
                    Assert.Equal(System.Drawing.SystemColors.ControlText, enabled.ForeColor);
                }
                finally
                {
                    // Restoring and saving the earlier choice keeps this test's background out of
                    // later tests.
                    background.SelectedItem = before;
                    options.SaveOptions();
                }
            }
        }

        [Fact]
        public void Events_ListTheLoggedEventWithItsDateAndNoEmptyRows()
        {
            using (var slave = new TestModbusSlave())
            {
                // Type 139 uses its own descriptor, and its event rows start at 13235, not at the
                // type-132 addresses.
                var device = breaker(slave, 139, "XT24.xml");
                // The newest of the ten rows: event 5 on 14 December 2026 (days from 2000) at 14:11.
                slave.Holding[13235] = 5;
                slave.Holding[13236] = 9844;
                slave.Holding[13237] = 0x0E0B;
                // Only one of the ten rows has data, so a count of 1 also shows that rows left
                // empty are not listed.
                var events = new EventsViewModel(device);
                events.ConfigurePoll();
                device.StartPoll();
                try
                {
                    Assert.True(waitFor(() => events.Events.Count == 1), "Events = " + events.Events.Count);
                    Assert.Equal("14 December 2026", events.Events[0].Date);
                    // The time comes from the same register as the date; seconds and milliseconds
                    // are shown as zero.
                    Assert.Equal("14:11:00 000", events.Events[0].Time);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void EkipTouchEventsAndTrips_ListWithTheirDates()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // Event 5 and trip 1, both on 14 December 2026 (days from 2000) at 14:11.
                slave.Holding[13188] = 5;
                slave.Holding[13189] = 9844;
                slave.Holding[13190] = 0x0E0B;
                slave.Holding[13218] = 1;
                slave.Holding[13220] = 9844;
                slave.Holding[13221] = 0x0E0B;
                var events = new EventsViewModel(device);
                var trips = new TripsViewModel(device);
                events.ConfigurePoll();
                trips.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // Both pages are configured on the same poll, and one wait checks both counts.
                    Assert.True(waitFor(() => events.Events.Count == 1 && trips.Trips.Count == 1), "Events = " + events.Events.Count + ", trips = " + trips.Trips.Count);
                    Assert.Equal("14 December 2026", events.Events[0].Date);
                    // The trip shows date and time in one string; its width is what the TripsView
                    // test measures.
                    Assert.Equal("14 December 2026 14:11:00", trips.Trips[0].TripTime);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }
        [Theory]
        [InlineData(132, "EkipTouch.xml", 13218)]
        [InlineData(139, "XT24.xml", 13265)]
        public void Trips_ShowTheirCurrents(int type, string descriptor, int first)
        {
            using (var slave = new TestModbusSlave())
            {
                // The first trip's address depends on the type: 13218 for 132 and 13265 for 139,
                // as given by the InlineData.
                var device = breaker(slave, type, descriptor);
                // Two trips, 34 registers each: the number, then IL1-IL3 as floats from +4, 8 apart.
                slave.Holding[first] = 1;
                // The second trip starts 34 registers after the first, so its IL1 float is at
                // first + 34 + 4 = first + 38.
                slave.Holding[first + 34] = 2;
                // 95.5 checks that a fraction is shown; the whole numbers below are shown with no
                // decimals, as "90 A".
                setFloat(slave, first + 4, 95.5f);
                setFloat(slave, first + 12, 90);
                setFloat(slave, first + 20, 85);
                setFloat(slave, first + 38, 250);
                var trips = new TripsViewModel(device);
                trips.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // The wait also requires the second trip's IL1, so it passes only after both
                    // rows have been read.
                    Assert.True(waitFor(() => trips.Trips.Count == 2 && trips.Trips[1].IL1 == "250 A"), string.Join("; ", trips.Trips.Select(x => x.IL1)));
                    Assert.Equal(new[] { "95.5 A", "90 A", "85 A" }, new[] { trips.Trips[0].IL1, trips.Trips[0].IL2, trips.Trips[0].IL3 });
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void TripsView_TimeColumnShowsTheWholeTime()
        {
            // As wide as the page in a 1600x1000 window.
            var view = new TripsView { Dock = DockStyle.Fill };
            // 1080 px is the client width the summary gives for the page in a 1600x1000 window;
            // the form is shown so that the grid lays out its columns.
            new Form { ClientSize = new System.Drawing.Size(1080, 500), Controls = { view } }.Show();
            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)view.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
            int width = 0;
            // Every x across the view is hit-tested at y = 5, and the hits on the TripTime column
            // are counted, which gives the column's width in pixels; DoEvents runs until the
            // column has a width.
            waitFor(() => { Application.DoEvents(); return (width = Enumerable.Range(0, view.Width).Count(x => grid.CalcHitInfo(x, 5).Column?.FieldName == "TripTime")) > 0; });
            using (var graphics = view.CreateGraphics())
            {
                // The text is measured in the grid's row font, using the longest trip time the
                // trip tests show.
                float text = graphics.MeasureString("14 December 2026 14:11:00", grid.Appearance.Row.Font).Width;
                // 8 px of margin is left for the cell's padding, so text that only just fits still
                // fails.
                Assert.True(text + 8 < width, text + " px in " + width);
            }
        }

        [Fact]
        public void Dashboard_CountersFollowTheDeviceRegisters()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // 8533 is the operation counter the Statistics model reads; setting it to 10 and
                // then 11 shows that it keeps being read.
                slave.Holding[8533] = 10;
                var dashboard = Assert.IsType<DashboardViewModelEmax2>(DashboardViewModelFactory.CreateViewModel(device));
                dashboard.ConfigurePoll();
                device.StartPoll();
                try
                {
                    Assert.True(waitFor(() => device.Statistics.NumberOfOperations == 10), "Operations = " + device.Statistics.NumberOfOperations);
                    slave.Holding[8533] = 11;
                    Assert.True(waitFor(() => device.Statistics.NumberOfOperations == 11), "Operations = " + device.Statistics.NumberOfOperations);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void Modules_OnlyPresentModulesShow()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // The 2K-1 signalling module is present, the Modbus RS-485 module is not.
                slave.Holding[9502] = 1;
                var modules = new ModulesViewModel(device);
                modules.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // ChildrenVisibleByName follows the presence register 9502 once the poll has
                    // read it.
                    Assert.True(waitFor(() => modules.ChildrenVisibleByName("2K1")), "2K-1 not shown");
                    // The Modbus RS-485 module's presence register was never set, so it must stay
                    // hidden.
                    Assert.False(modules.ChildrenVisibleByName("ModbusRtu"));
                    slave.Holding[9502] = 0;
                    // Turning presence off must hide the module again, so visibility follows the
                    // register both ways.
                    Assert.True(waitFor(() => !modules.ChildrenVisibleByName("2K1")), "2K-1 still shown");
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void Modules_AVisibilityChangeCanStopThePoll()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                var modules = new ModulesViewModel(device);
                // The module view's page change asks for a new poll, which first stops the running one.
                var stopped = false;
                // The handler stops the poll from inside the poll's own notification. If StopPoll
                // waited for the running poll, `stopped` would never become true and the wait
                // would fail.
                modules.ModuleVisibilityChanged += (s, e) => { device.StopPoll(); stopped = true; };
                modules.ConfigurePoll();
                device.StartPoll();
                slave.Holding[9502] = 1;
                // Setting 9502 after StartPoll turns the module's presence on while the poll is
                // running, which raises ModuleVisibilityChanged.
                Assert.True(waitFor(() => stopped), "the poll did not stop");
            }
        }

        [Fact]
        public void Modules_AVisibilityChangeReadOnTheUiThreadStopsThePollAfterTheRead()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                var modules = new ModulesViewModel(device);
                // The module view's page change, by when the poll waits for the master the read holds.
                var stopped = false;
                // The 1.5 s sleep keeps the handler busy while the UI thread's read below is in
                // progress, so StopPoll runs while that read holds the master.
                modules.ModuleVisibilityChanged += (s, e) => { Thread.Sleep(1500); device.StopPoll(); stopped = true; };
                // The poll reads the dashboard's items, and 9482 is set after it starts, so the
                // change arrives during polling.
                DashboardViewModelFactory.CreateViewModel(device).ConfigurePoll();
                device.StartPoll();
                slave.Holding[9482] = 1;
                // The classic view, built on the UI thread, reads the page rules, synchrocheck's presence among them.
                var ui = new Thread(() => { SynchronizationContext.SetSynchronizationContext(Program.UiContext); new PageNavigatorViewModel(device); }) { IsBackground = true };
                // The UI thread runs with Program.UiContext and builds a PageNavigatorViewModel,
                // which reads the page rules from the same device the poll is using.
                ui.Start();
                // The 10 s join fails if the navigator's read never returns, for example while it
                // waits on the poll.
                Assert.True(ui.Join(10000), "the UI thread is stuck in the read");
                Assert.True(waitFor(() => stopped), "the poll did not stop");
            }
        }

        [Fact]
        public void Currents_LoadProfileTimersFollowTheDeviceRegisters()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // 0-49% In for 120 hours, two registers high word first.
                slave.Holding[14201] = 120;
                var currents = new CurrentsViewModelEmax2(device);
                currents.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // LoadProfileTime0 is the 0-49% In timer; setting 14201 to 120 and then 121
                    // shows that it is polled and not read just once.
                    var lowLoad = device.MeasureCollection[nameof(device.MeasureCollection.LoadProfileTime0)];
                    Assert.True(waitFor(() => lowLoad.Value == 120), "0-49% In = " + lowLoad.Value);
                    slave.Holding[14201] = 121;
                    Assert.True(waitFor(() => lowLoad.Value == 121), "0-49% In = " + lowLoad.Value);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void ModbusRtu_AddressComboListsTheAddressesAndAppliesTheChoice()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                Program.MainForm = Program.MainForm ?? new Form();
                // The module is present, so its page shows and its settings can be written.
                slave.Holding[9516] = 1;
                var modules = new ModulesViewModel(device);
                modules.ConfigurePoll();
                device.StartPoll();
                try
                {
                    Assert.True(waitFor(() => modules.ChildrenVisibleByName("ModbusRtu")), "Modbus RS-485 not shown");
                    // The page's combo, initialised as the module page initialises it.
                    var combo = new DevExpress.XtraEditors.ImageComboBoxEdit();
                    // The combo is filled from the SlaveAddress member's range, as on the module
                    // page.
                    ControlInitializer.Init(combo, device.Modules.ModbusRtu, nameof(ModbusRtuModule.SlaveAddress));
                    // 247 items with item 11 holding 12 fits addresses numbered from 1 to 247.
                    Assert.Equal(247, combo.Properties.Items.Count);
                    Assert.Equal(12, combo.Properties.Items[11].Value);

                    // A separate view model writes the chosen address; CommitChanges must put 12
                    // into register 9469.
                    var rtu = new ModbusRtuViewModel(device.Modules.ModbusRtu) { SlaveAddress = 12 };
                    rtu.CommitChanges();
                    Assert.Equal(12, slave.Holding[9469]);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// Single fails if the warnings view model has no status frame with that Id, or more than
        /// one.
        /// </summary>
        private static StatusFrameViewModel frame(WarningViewModelEmax2 warnings, string id) => warnings.Children.OfType<StatusFrameViewModel>().Single(x => x.Id == id);

        /// <summary>
        /// Returns the frame's row texts in order, so an extra or missing row changes the array.
        /// </summary>
        private static string[] texts(WarningViewModelEmax2 warnings, string id) => frame(warnings, id).FrameCollection.Select(x => x.Text).ToArray();

        [Fact]
        public void Warnings_RowsReadTheBitsTexts()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // L prealarm, contact wear alarm, CB tripped.
                slave.Holding[9773] = 1;
                slave.Holding[9790] = 1;
                slave.Holding[9491] = 1;
                // The warnings child is taken from the monitoring view model by its key
                // "Warnings", as the monitoring tab shows it.
                var warnings = Assert.IsType<WarningViewModelEmax2>(new MonitoringViewModelEmax2(device).Children["Warnings"]);
                warnings.ConfigurePoll();
                device.StartPoll();
                try
                {
                    // Each of the three frames must hold exactly one row: one for each bit set
                    // above.
                    Assert.True(waitFor(() => texts(warnings, "Trips").Length == 1 && texts(warnings, "Alarms").Length == 1 && texts(warnings, "Warnings").Length == 1));
                    Assert.Equal(new[] { EkipConnect.Resources.Localization.SharedLocals.LPrealarm }, texts(warnings, "Warnings"));
                    Assert.Equal(new[] { EkipConnect.Resources.Localization.SharedLocals.ContactWearAlarm }, texts(warnings, "Alarms"));
                    // The trip row's text is a fixed string, while the other two rows come from
                    // SharedLocals.
                    Assert.Equal(new[] { "CB tripped" }, texts(warnings, "Trips"));
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }

        [Fact]
        public void Warnings_BitsOnBeforeTheTabShowsAreListed()
        {
            using (var slave = new TestModbusSlave())
            using (var form = new Form { ClientSize = new System.Drawing.Size(1000, 700) })
            {
                var device = ekipTouch(slave);
                slave.Holding[9773] = 1;
                var warnings = Assert.IsType<WarningViewModelEmax2>(new MonitoringViewModelEmax2(device).Children["Warnings"]);
                // The tab's view is made when it opens; the first poll answers before it is on screen.
                var view = new WarningsView { ViewModel = warnings, Dock = DockStyle.Fill };
                // ConfigurePoll and StartPoll run before the view is on a form, so the first rows
                // arrive while the view has no handle.
                warnings.ConfigurePoll();
                device.StartPoll();
                try
                {
                    Assert.True(waitFor(() => texts(warnings, "Warnings").Length == 1));
                }
                finally
                {
                    device.StopPoll();
                }
                // The poll is stopped and the view only then shown, so the grid must list rows
                // that came in before it was displayed.
                form.Controls.Add(view);
                form.Show();
                Application.DoEvents();
                // The grid is found by its DataSource, the Warnings frame's collection; Single
                // fails if none or more than one grid is bound to it.
                var grid = EkipConnect.Helpers.ControlHelper.GetAllControls(view).OfType<DevExpress.XtraGrid.GridControl>().Single(x => x.DataSource == frame(warnings, "Warnings").FrameCollection);
                Assert.True(grid.Visible, "the warning is not listed");
            }
        }

        /// <summary>
        /// An item read in chunks whose length is no multiple of the chunk size is read to its end:
        /// 10 registers in chunks of 4 are read as 4, 4 and 2.
        /// </summary>
        [Fact]
        public void ChunkedItemIsReadToItsLastRegister()
        {
            using (var slave = new TestModbusSlave())
            {
                var touch = ekipTouch(slave);
                // The item has no parent, 10 registers from 40000 in chunks of 4, and is read on
                // its own, not through a page.
                var item = new MapItem(null, 10) { Address = 40000, RegisterType = RegisterType.HoldingRegister, ChunkSize = 4 };
                // Each register holds its position + 1, so a chunk read at the wrong offset or a
                // register not read (which would stay 0) shows in the array.
                for (int i = 0; i < 10; i++)
                    slave.Holding[40000 + i] = (short)(i + 1);

                // Read returns true only when the whole item has been read.
                Assert.True(touch.ModbusMap.Read(new[] { item }));

                Assert.Equal(new short[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, item.Registers);
            }
        }

        /// <summary>
        /// A page exported to Excel with a shown group whose variables are all hidden (kept for
        /// the developer role): the group's title row keeps its title colour, and so does the next
        /// group's.
        /// </summary>
        [Fact]
        public void ExcelExportKeepsTheTitleColourOfAGroupWithNoShownVariables()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = ekipTouch(slave);
                // The page chosen is the first ParamsPage with at least two visible groups that
                // have visible variables, so hiding the first one still leaves a next group.
                var page = device.ModbusMap.Pages.OfType<ParamsPage>().First(x => x.VariableGroups.Count(g => g.Visible && g.Variables.Any(v => v.Visible)) > 1);
                var shown = page.VariableGroups.Where(g => g.Visible).ToList();
                // Giving every variable of the first visible group the Develop role hides all of
                // them from the export, while the group keeps its Visible flag.
                foreach (var variable in shown[0].Variables)
                    variable.Protection = EkipConnect.Services.Profiling.RoleType.Develop;
                Assert.True(shown[0].Visible);

                // getWorkbook is private and is called by reflection with the page and two null
                // arguments.
                var export = typeof(ParamsPageViewModel).GetMethod("getWorkbook", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                var book = (DevExpress.Spreadsheet.Workbook)export.Invoke(new ParamsPageViewModel(device, page), new object[] { page, null, null });

                // The file as saved. Row 1 holds the headers, row 2 the page name, row 3 the emptied
                // group's title and row 4 the next group's.
                var file = new MemoryStream();
                // The workbook is saved to a stream in the Open XML format and opened again with
                // ClosedXML, so the checks see the file as written, not the in-memory workbook.
                book.SaveDocument(file, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
                var sheet = new ClosedXML.Excel.XLWorkbook(file).Worksheet(1);
                // Column 2 of row 4 has the second group's name, which shows that the emptied
                // group still takes row 3.
                Assert.Equal(shown[1].Name, sheet.Cell(4, 2).GetString());
                // Both title rows must keep the same fill as the other group titles; ToArgb
                // compares the colour values rather than Color objects.
                Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 153).ToArgb(), sheet.Cell(3, 1).Style.Fill.BackgroundColor.Color.ToArgb());
                Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 153).ToArgb(), sheet.Cell(4, 1).Style.Fill.BackgroundColor.Color.ToArgb());
                // The emptied group's title row keeps outline level 1.
                Assert.Equal(1, sheet.Row(3).OutlineLevel);
            }
        }
    }
}
