using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using EkipConnect.Models;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Modules;
using EkipConnect.Modules.Controls;
using EkipConnect.Modules.Tools.InterfaceProtection;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The interface protection tool's Diagram page and its contacts editor, on a new Ekip Up
    /// protection as the selection page makes one (every signalling module present).
    /// </summary>
    public class InterfaceProtectionTests
    {
        /// <summary>
        /// Marks the modules present before RestoreDefaults, so the defaults are restored on a unit
        /// that reports every signalling module.
        /// </summary>
        private static InterfaceProtectionBase newEkipUpProtection()
        {
            var device = new EkipUp();
            device.SignalingModules.ToList().ForEach(x => x.Present = true);
            device.InterfaceProtection.RestoreDefaults();
            return device.InterfaceProtection;
        }

        [Fact]
        public void TripUnitTypeWarningNamesTheTypeReadAfterTheToolWasMade()
        {
            var device = new EkipTouch();
            // The protection is taken before the trip unit type is set, so InvalidReason must read
            // the type when it is asked for, not when the tool was made.
            var protection = device.InterfaceProtection;
            device.Information.TripUnitType = "Ekip Touch";

            // StartsWith allows more text to follow the formatted precondition message.
            Assert.StartsWith(string.Format(SharedLocals.PreconditionTripUnitType, "Ekip Touch", SharedLocals.InterfaceProtection, "Ekip G Hi-Touch"), protection.InvalidReason);
        }

        [Fact]
        public void DiagramShowsTheOutputChosenInItsContactsEditor()
        {
            var viewModel = new ipsDiagramViewModel { InterfaceProtection = newEkipUpProtection() };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ipsDiagramView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();

                // Opens the contacts editor on the undervoltage release role, then picks an output
                // for it; DoEvents lets the view handle the resulting updates before the asserts.
                viewModel.ShowContactConfigurator("UndervoltageRelease");
                viewModel.Contacts.UndervoltageReleaseOutputName = "2K1 O12";
                Application.DoEvents();

                Assert.Equal(configType.InputsOutputs, view.ConfiguratorType);
                // Find with true searches every descendant; Single fails if the name matches no
                // control or more than one.
                var diagram = (DiagramControlExtended)view.Controls.Find("diagramControl1", true).Single();
                // The shape's content must end with the chosen output's name.
                Assert.EndsWith("2K1 O12", diagram.Shapes["UndervoltageRelease"].Content);
            }
        }

        [Fact]
        public void VoltageRestrainedPageClosesWithItsCloseLabel()
        {
            var viewModel = new ipsTileViewModel { InterfaceProtection = newEkipUpProtection() };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ipsTileView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();

                viewModel.SelectedTile = viewModel.Tiles.Cast<tileViewModel>().First(x => x.ConfiguratorType == configType.VoltageRestrained);
                var close = view.Controls.Find("labelClose", true).Single();
                // OnClick is protected on Control, so reflection raises the label's Click as a
                // mouse click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(close, new object[] { EventArgs.Empty });

                Assert.False(viewModel.ConfiguratorVisible);
            }
        }

        [Fact]
        public void ReclosingPageShowsItsProvidersEditorsAndWritesTheProtection()
        {
            var protection = newEkipUpProtection();
            // The scenario is set before the view model is built, so the tiles are made for
            // generator protection.
            protection.Scenario = InterfaceProtectionScenario.GeneratorProtection;
            var viewModel = new ipsTileViewModel { InterfaceProtection = protection };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ipsTileView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();

                viewModel.SelectedTile = viewModel.Tiles.Cast<tileViewModel>().First(x => x.ConfiguratorType == configType.ReclosingConfiguration);
                Application.DoEvents();

                Assert.Equal("MCCB Reset Output Contact", view.Controls.Find("titleControlReclosingResetOutputName", true).Single().Text);
                var time = (UxTrackBar)view.Controls.Find("VoltageStabilityTime", true).Single();
                // Moving the track bar to its maximum must write through to the protection model.
                time.Value = time.Properties.Maximum;
                // The precision argument rounds both values to one decimal place before comparing,
                // so the maximum must be 900.
                Assert.Equal(900, protection.VoltageStability.Time, 1);
            }
        }

        [Fact]
        public void ReclosingPageFollowsTheTemplateInUse()
        {
            // The page was built once, from the first template's contacts, and kept after Start over.
            var selection = new ipsSelectionViewModel { SelectedDeviceType = DeviceFamily.EKIP_TOUCH };
            // Builds the first template on an Ekip Touch and opens its reclosing page, so the page
            // is built from that template's contacts.
            selection.NewGeneratorProtectionSystem();
            var viewModel = new ipsTileViewModel { InterfaceProtection = selection.SelectedInterfaceProtection };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ipsTileView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                viewModel.SelectedTile = viewModel.Tiles.Cast<tileViewModel>().First(x => x.ConfiguratorType == configType.ReclosingConfiguration);
                Application.DoEvents();

                // The second template is made for Ekip UP+ and handed to the same view model that
                // keeps the already built page.
                selection.SelectedDeviceType = DeviceFamily.EKIP_UP_PLUS;
                selection.NewGeneratorProtectionSystem();
                viewModel.InterfaceProtection = selection.SelectedInterfaceProtection;
                Application.DoEvents();

                var inputs = (DevExpress.XtraEditors.ImageComboBoxEdit)view.Controls.Find("ReclosingEnableInputName", true).Single();
                // The enable input combo must list "None" followed by the full name of each input
                // of the protection now in use, in the same order.
                Assert.Equal(new[] { "None" }.Concat(viewModel.InterfaceProtection.Inputs.Select(x => x.FullName)),
                             inputs.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(x => x.Value));

                // A microgrid template replacing the generator one must close the open reclosing
                // configurator.
                selection.SelectedDeviceType = DeviceFamily.EKIP_TOUCH;
                selection.NewMicrogridProtectionSystem();
                viewModel.InterfaceProtection = selection.SelectedInterfaceProtection;
                Assert.False(viewModel.ConfiguratorVisible);
            }
        }

        [Fact]
        public void TestTileIsEnabledOnceADeviceCanTakeTheProtection()
        {
            var viewModel = new ipsTileViewModel { InterfaceProtection = newEkipUpProtection() };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ipsTileView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();

                // The candidate device is set only after the view is shown, so the tile state must
                // change on a view that already exists.
                viewModel.CandidateInterfaceProtector = new EkipUp();
                Application.DoEvents();

                // Looks only at the view's direct children and their children; a button nested
                // deeper would not be found.
                var tiles = view.Controls.Cast<Control>().SelectMany(x => x.Controls.Cast<Control>()).OfType<Button>();
                // First throws if no button carries the Test text, which fails the test.
                Assert.True(tiles.First(x => x.Text == SharedLocals.Test).Enabled);
            }
        }

        [Fact]
        public void ReclosingPageTakesTheCandidateDevice()
        {
            var viewModel = new ipsTileViewModel { InterfaceProtection = newEkipUpProtection() };
            var device = new EkipUp();

            viewModel.CandidateInterfaceProtector = device;

            // Setting the candidate on the tile view model must pass the same instance on to the
            // reclosing view model.
            Assert.Same(device, viewModel.Reclosing.CandidateInterfaceProtector);
        }

        [Fact]
        public void AutomaticReclosingOutputTakesItsOutputFromAnotherRole()
        {
            var protection = newEkipUpProtection();
            var contacts = new ipsDiagramViewModel { InterfaceProtection = protection }.Contacts;
            // The default contacts give the backup function an output; that output is then
            // reassigned to the reclosing role.
            var backupOutput = contacts.BackupFunctionOutputName;

            contacts.AutomaticReclosingEnabledOutputName = backupOutput;

            Assert.Equal(backupOutput, protection.AutomaticReclosingEnabledOutputName);
            // An output used by another role is moved, not shared: the backup role falls back to
            // "None".
            Assert.Equal("None", contacts.BackupFunctionOutputName);
        }

        [Fact]
        public void DiagramKeepsReportWithItsCommandsAndLeadsBackToTheTiles()
        {
            var viewModel = new ipsDiagramViewModel { InterfaceProtection = newEkipUpProtection() };
            string child = null;
            // Records the name of the child page that the diagram asks to navigate to.
            viewModel.NavigateToChild += x => child = x;
            using (var view = new ipsDiagramView { ViewModel = viewModel })
            {
                // The button panels are private designer fields of the view, read through
                // reflection.
                Func<string, WindowsUIButtonPanel> panel = name => (WindowsUIButtonPanel)typeof(ipsDiagramView).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                Assert.Contains(panel("windowsUIButtonPanel1").Buttons.OfType<IBaseButton>(), x => (string)x.Properties.Tag == "btnTagReport");
                // Single requires exactly one button in the second panel with the tile view tag.
                var tileView = panel("windowsUIButtonPanel2").Buttons.OfType<IBaseButton>().Single(x => (string)x.Properties.Tag == "btnTagTileView");

                // The ButtonClick event's backing delegate is read from the panel and invoked with
                // the panel and the button, as a real click would raise it.
                var click = (Delegate)typeof(WindowsUIButtonPanel).GetField("ButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel("windowsUIButtonPanel2"));
                click.DynamicInvoke(panel("windowsUIButtonPanel2"), new ButtonEventArgs(tileView));

                // Clicking the tile view button must navigate to the child named "Tiles".
                Assert.Equal("Tiles", child);
            }
        }

        [Fact]
        public void DiagramCommandButtonsAndTileViewShowTheirImages()
        {
            using (var view = new ipsDiagramView { ViewModel = new ipsDiagramViewModel { InterfaceProtection = newEkipUpProtection() } })
            {
                // Gathers the WindowsUIButton entries of both panels; panel items of other types
                // are left out.
                var buttons = new[] { "windowsUIButtonPanel1", "windowsUIButtonPanel2" }.SelectMany(name => ((WindowsUIButtonPanel)typeof(ipsDiagramView).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view)).Buttons.OfType<WindowsUIButton>()).ToList();

                // The count is exact, so a button added to or removed from either panel fails this
                // test.
                Assert.Equal(7, buttons.Count);
                // A button without an image gives a null size through ?. and fails the comparison.
                Assert.All(buttons, x => Assert.Equal(new System.Drawing.Size(32, 32), x.Image?.Size));
            }
        }

        [Fact]
        public void DiagramScrollsToItsLowerShapes()
        {
            var viewModel = new ipsDiagramViewModel { InterfaceProtection = newEkipUpProtection() };
            // The form is 800 high, lower than in the other tests, so the diagram does not fit and
            // must scroll.
            using (var form = new Form { Width = 1400, Height = 800 })
            {
                form.Controls.Add(new ipsDiagramView { Dock = DockStyle.Fill, ViewModel = viewModel });
                form.Show();
                var diagram = (DiagramControlExtended)form.Controls.Find("diagramControl1", true).Single();
                // Refresh forces a repaint, so the scroll bar reflects the laid-out shapes before
                // it is read.
                diagram.Refresh();

                var scrollBar = diagram.Controls.OfType<VScrollBar>().Single();
                Assert.True(scrollBar.Visible);
                // The scroll range must reach at least the bottom edge of the RemoteDisconnection
                // shape, so that shape can be scrolled into view.
                Assert.True(scrollBar.Maximum >= diagram.Shapes["RemoteDisconnection"].Bounds.Bottom);
            }
        }

        [Fact]
        public void VoltageEditorShowsThe59S1TripTime()
        {
            using (var editor = new configVoltage())
            {
                // The label must show the constant with two decimals followed by " s".
                Assert.Equal($"{ipsConst.Time59S1:F2} s", editor.Controls.Find("labelControl2", true).Single().Text);
            }
        }

        [Fact]
        public void ToolsTileOpensTheInterfaceProtectionToolAlone()
        {
            // Passing through the page group's first page (load shedding) selected that tool, whose
            // availability check then showed its banner over this one's page.
            var viewModel = new ToolCollectionViewModel();
            var selected = new List<string>();
            // Records every change of SelectedId in order, so a pass through another tool's id on
            // the way shows up in the list.
            viewModel.PropertyChanged += (s, e) => { if (e.PropertyName == "SelectedId") selected.Add(viewModel.SelectedId); };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ToolCollectionView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                Application.DoEvents();

                var tile = all(view).First(x => x.Text == SharedLocals.InterfaceProtectionSystem);
                // Raises Click on the tile found among all descendants of the tools view.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tile, new object[] { EventArgs.Empty });

                // Exactly one selection, the interface protection tool, may occur.
                Assert.Equal(new[] { "InterfaceProtection" }, selected);
            }
        }

        [Fact]
        public void SelectionPageOfAnEkipUpPlusPollsWhatItsWarningWaitsFor()
        {
            // The warning is shown on the first completed poll; the Ekip UP+ descriptor gave the
            // page nothing to poll, so no poll ran and the warning never came.
            var device = new EkipUpPlus();
            device.ModbusMap.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipUpPlus.xml")));
            // Binding after the parse connects the device to the descriptor's variables, which the
            // poll setup then reads.
            device.BindModbusMap();
            Session.Devices.Add(device);
            Session.Devices.SelectedDevice = device;
            try
            {
                // The selection view model is built with no device, so ConfigurePoll works on the
                // session's selected device.
                new ipsSelectionViewModel().ConfigurePoll();

                // A non-empty list means the page registered variables that the poll will read.
                Assert.NotEmpty(device.ModbusMap.PollManager.PollVariables);
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        [Fact]
        public void EkipUpPlusThatCanTakeTheProtectionShowsThe4KModuleTypeItReports()
        {
            // The Ekip UP+ descriptor had none of what the tool checks and polls: the unit never
            // took the protection, and its 4K module type was not read.
            Program.UiContext = Program.UiContext ?? new System.Threading.SynchronizationContext();
            var descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipUpPlus.xml");
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 168 };
            DeviceStandIn.RegisterMap.Load(slave, descriptor);
            // SetRegisters takes a start address followed by values for consecutive registers, so
            // this fills six registers from 8275.
            slave.SetRegisters(8275, 0x456B, 0x6970, 0x2050, 0x726F, 0x7465, 0x6374);
            // Each listed register is set to 1 before the poll starts.
            foreach (var address in new[] { 8375, 8397, 8398, 8401, 8415, 9481, 9482, 9499, 9502, 9503, 9508, 10499 })
                slave.SetRegisters(address, 1);
            int port = new DeviceStandIn.TcpServer(slave).Start(System.Net.IPAddress.Loopback, 0);
            var protocol = new EkipConnect.Services.Communication.ModbusTcpProtocol { HostName = "127.0.0.1:" + port, SlaveAddress = 247, Timeout = 1000 };
            var device = DeviceFactory.Create(168, protocol);
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(File.ReadAllText(descriptor));
            device.BindModbusMap();
            device.Present = true;
            Session.Devices.Add(device);
            Session.Devices.SelectedDevice = device;
            // The page's protection comes from a separate, unconnected EkipUpPlus; the candidate
            // device must be found through the session, not through it.
            var viewModel = new ipsTileViewModel { InterfaceProtection = new EkipUpPlus().InterfaceProtection };
            try
            {
                // The page's poll variables are configured before polling starts, so the first
                // round already reads them.
                viewModel.ConfigurePoll();
                device.StartPoll();
                // Waits at most 100 × 100 ms, 10 s in all, and leaves early once the module type
                // reads 4KB.
                for (int i = 0; i < 100 && viewModel._4KModule._4KModuleType != Models.Breakers.Signalling._4KModuleType._4KB; i++)
                    System.Threading.Thread.Sleep(100);

                // Assert.Same requires the candidate to be the very device in the session.
                Assert.Same(device, viewModel.CandidateInterfaceProtector);
                Assert.Equal(Models.Breakers.Signalling._4KModuleType._4KB, viewModel._4KModule._4KModuleType);
            }
            finally
            {
                // Stops the poll before the device leaves the session, so no round runs on a
                // removed device.
                device.StopPoll();
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        [Fact]
        public void EkipUpPlusTransferPutsThePagesValuesInTheUnitsRegisters()
        {
            // EkipUpPlus.xml had none of the variables the write sets: each property wrote nothing
            // and passed, so the transfer ended well and no register changed.
            var descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipUpPlus.xml");
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 168 };
            DeviceStandIn.RegisterMap.Load(slave, descriptor);
            int port = new DeviceStandIn.TcpServer(slave).Start(System.Net.IPAddress.Loopback, 0);
            var protocol = new EkipConnect.Services.Communication.ModbusTcpProtocol { HostName = "127.0.0.1:" + port, SlaveAddress = 247, Timeout = 1000 };
            var device = DeviceFactory.Create(168, protocol);
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(File.ReadAllText(descriptor));
            device.BindModbusMap();
            var selection = new ipsSelectionViewModel { SelectedDeviceType = DeviceFamily.EKIP_UP_PLUS };
            // Builds a microgrid template for Ekip UP+ and takes its protection for the page.
            selection.NewMicrogridProtectionSystem();
            var viewModel = new ipsTileViewModel { InterfaceProtection = selection.SelectedInterfaceProtection };
            // The page sets the undervoltage 27S1 time to 1.5 s.
            viewModel.Voltage.Time27S1 = 1.5;

            // Copies the page's protection into the device's protection, then writes it to the
            // unit; the progress reporter is not read.
            InterfaceProtectionBase.Copy(viewModel.InterfaceProtection, ((EkipUpPlus)device).InterfaceProtection);
            ((EkipUpPlus)device).InterfaceProtection.Write(new Progress<Helpers.ProgressInfo>());

            // Undervoltage (27S1) time of set A, in hundredths of a second.
            var answer = slave.Process(247, new byte[] { 3, 12588 >> 8, 12588 & 0xFF, 0, 1 });
            // In a Modbus read-holding-registers answer, byte 0 is the function code and byte 1
            // the byte count, so bytes 2 and 3 hold the register big-endian: 1.5 s at 100 per
            // second gives 150.
            Assert.Equal(150, answer[2] << 8 | answer[3]);
        }

        [Fact]
        public void EkipTouchWhoseInterfaceProtectionIsActiveReadsItActive()
        {
            // The reserved enable (8415) was a plain number in EkipTouch.xml, so the bool flag got no
            // converter and never read true: Transfer asked an active Hi-Touch for the licence key.
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 132 };
            var device = (EkipTouch)DataLoggerTests.selectEkipTouch(slave);
            try
            {
                // The register is set after the device is obtained, so Active must reflect the
                // unit's current value.
                slave.SetRegisters(8415, 1);

                Assert.True(device.InterfaceProtection.Active);
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        [Fact]
        public void SelectionPageOfAnEkipUpPlusOffersOnlyItsOwnTiles()
        {
            var viewModel = new ipsSelectionViewModel { CandidateInterfaceProtector = new EkipUpPlus() };

            // The count is exact: an Ekip UP+ candidate must offer exactly three templates.
            Assert.Equal(3, viewModel.Tiles.Count);
            // Rejects any title that starts with the Ekip Up name followed by a space, so the
            // plain Ekip Up templates are excluded.
            Assert.DoesNotContain(viewModel.Tiles, x => x.Title.StartsWith(SharedLocals.EkipUp + ' '));
        }

        [Fact]
        public void SelectionPageOffersTheTemplatesOfTheDeviceTypeChosen()
        {
            using (var view = new ipsSelectionView { ViewModel = new ipsSelectionViewModel() })
            {
                var button = all(view).First(x => x.Text == SharedLocals.EkipUpPlus);
                // Clicking the Ekip UP+ device type button must rebuild the offered templates; the
                // view here has no form.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });

                // At least one control must show an Ekip UP+ main feeder relay template.
                Assert.Contains(all(view), x => x.Text.StartsWith(SharedLocals.EkipUpPlus + ' ' + SharedLocals.IPSMainFeederRelay));
            }
        }

        /// <summary>
        /// Flattens the control tree depth-first: each control comes before its own descendants, at
        /// every level.
        /// </summary>
        private static IEnumerable<Control> all(Control parent) => parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
    }
}
