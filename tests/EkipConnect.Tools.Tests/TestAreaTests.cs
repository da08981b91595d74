using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DeviceStandIn;
using EkipConnect.Models;
using EkipConnect.Models.Testing;
using EkipConnect.Modules.Tools.Testing;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using EkipConnect.Services.Testing;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The test area on an Ekip I (type 5) that the device stand-in plays from the shipped
    /// descriptor: a single test run, the signals grid, the trip test and the sequence buttons.
    /// </summary>
    public class TestAreaTests
    {
        private static readonly string Descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipI.xml");

        private static Device ekipI(ModbusSlave slave)
        {
            // Set on the current thread before the descriptor is parsed, so decimal values read
            // the same on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            RegisterMap.Load(slave, Descriptor);
            // Port 0 lets the system pick a free port, and Start returns that port so the protocol
            // can address it.
            int port = new TcpServer(slave).Start(IPAddress.Loopback, 0);
            var protocol = new ModbusTcpProtocol { HostName = "127.0.0.1:" + port, SlaveAddress = 247, Timeout = 1000 };
            var device = DeviceFactory.Create(5, protocol);
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(File.ReadAllText(Descriptor));
            device.BindModbusMap();
            device.Present = true;
            return device;
        }

        private static short holding(ModbusSlave slave, int address)
        {
            var reply = slave.Process(slave.SlaveAddress, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, 1 });
            // The cast to short makes the register signed, so a value above 32767 reads as
            // negative.
            return (short)(reply[2] << 8 | reply[3]);
        }

        private static bool waitFor(Func<bool> condition)
        {
            // Makes up to 100 rounds of 50 ms, about five seconds. Each round pumps the message
            // loop so that work on the UI thread and bindings can run.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Checks once more after the loop, so a condition met during the last sleep still
            // counts.
            return condition();
        }

        [Fact]
        public async Task SingleTestWritesTheAmplitudeInTheChannelsUnit()
        {
            var slave = new ModbusSlave { TypeCode = 5 };
            var device = ekipI(slave);
            // In = 2000 A; the stand-in has tripped already.
            slave.SetRegisters(546, 2000);
            slave.SetRegisters(13900, 1);
            device.ModbusMap.DeviceInfo.Read();
            var manager = ((ITestable)device).TestManager;
            // The signals come from the device's builder, so I1 carries the channel scaling the
            // descriptor gives it.
            var test = new Test(manager.Builder.BuildSignalCollection()) { Timeout = 1000 };
            test.Signals["I1"].Amplitude = 5000;

            await manager.Performer.PerformTest(test, null, CancellationToken.None);

            // The channel is scaled in In (1000 a In): 5000 A is 2.5 In, whose peak is sample 20 of 80.
            Assert.True(test.Tripped);
            // Traced: 5000 A over In 2000 A is 2.5 In, which is 2500 in thousandths of In, and the
            // peak is 2500 × √2 ≈ 3535, read from the register of sample 20.
            Assert.Equal(3535, holding(slave, 13558 + 20));
        }

        [Fact]
        public void SignalsGridTakesAnAmplitudeEndedWithEnterAndShowsAnOpenedTest()
        {
            // IL1 has a nominal of 630 A, so a relative amplitude of 1 shows as 630 A in the grid.
            var viewModel = new SignalsViewModel(new Test(new SignalCollection { new Signal { Name = "IL1", NominalValue = 630, RelativeAmplitude = 1 }, new Signal { Name = "IL2", RelativeAmplitude = 1 } }));
            using (var form = new Form())
            {
                var view = new AcSignalsView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                var grid = view.Controls.OfType<DataGridView>().Single();
                grid.CurrentCell = grid.Rows[0].Cells["Amplitude"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "650";
                // ProcessDialogKey is protected, so it is reached by reflection to commit the edit
                // the way an Enter press would.
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Enter });

                // 650 A over the 630 A nominal must be stored as a relative amplitude, and waitFor
                // gives the binding time to write it back.
                Assert.True(waitFor(() => viewModel.Test.Signals["IL1"].RelativeAmplitude == 650.0 / 630));
                Assert.Equal("650.0", grid.Rows[0].Cells["Amplitude"].FormattedValue);

                // Replacing the whole Test must rebind the grid to the new signals instead of
                // keeping the old rows.
                viewModel.Test = new Test(new SignalCollection { new Signal { Name = "IL1", RelativeAmplitude = 7 } });
                Assert.Equal(7.0, grid.Rows[0].Cells["Amplitude"].Value);
            }
        }

        [Fact]
        public void SignalsGridGivesBackTheAmplitudeForTextThatIsNoNumber()
        {
            var viewModel = new SignalsViewModel(new Test(new SignalCollection { new Signal { Name = "IL1", NominalValue = 630, RelativeAmplitude = 1 } }));
            using (var form = new Form())
            {
                var view = new AcSignalsView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                var grid = view.Controls.OfType<DataGridView>().Single();
                grid.CurrentCell = grid.Rows[0].Cells["Amplitude"];
                grid.BeginEdit(true);
                // The editor is focused first, so the last assert shows that focus stays inside
                // the grid after the edit is refused.
                grid.EditingControl.Focus();
                // 65a is not a number, so Enter must leave edit mode and the cell must fall back
                // to 1 × 630 A.
                grid.EditingControl.Text = "65a";
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Enter });

                Assert.False(grid.IsCurrentCellInEditMode);
                Assert.Equal("630.0", grid.Rows[0].Cells["Amplitude"].FormattedValue);
                // Keys (F12) reach the form only from a control still on it.
                Assert.True(grid.ContainsFocus);
            }
        }

        [Fact]
        public void TripTestAsksItsQuestionOnceTheTripCommandIsSent()
        {
            var viewModel = new TripTestViewModel((ITestable)ekipI(new ModbusSlave { TypeCode = 5 }));
            using (var form = new Form())
            {
                var view = new TripTestView { ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                // Each panel is found by a button it holds: the question panel holds Tripped and
                // the warnings panel holds Next.
                var question = view.Controls.Cast<Control>().Single(x => x.Controls.OfType<SimpleButton>().Any(b => b.Text == "Tripped"));
                Assert.False(question.Visible);
                var warnings = view.Controls.Cast<Control>().Single(x => x.Controls.OfType<SimpleButton>().Any(b => b.Text == "Next"));
                Assert.Equal(viewModel.SessionName + " > Trip test", warnings.Controls.OfType<LabelControl>().Single().Text);

                // What Next does once the trip command has gone.
                viewModel.TestWarningsVisible = false;
                viewModel.TestDoneVisible = true;

                Assert.True(question.Visible);
                // Once the flags flip, the question panel must be the only child of the view that
                // is still visible.
                Assert.DoesNotContain(view.Controls.Cast<Control>(), x => x != question && x.Visible);
            }
        }

        [Fact]
        public void ATripTestThatTrippedIsSavedAsASuccess()
        {
            var viewModel = new TripTestViewModel((ITestable)ekipI(new ModbusSlave { TypeCode = 5 }));
            viewModel.Next();
            Assert.True(waitFor(() => viewModel.TestDoneVisible));

            viewModel.Finish(true);

            // Finish(true) appends to the static selected session, so the newest entry is read
            // with Last.
            var test = TestHistoryManager.SelectedSession.TestCollection.Last();
            Assert.Equal(TestType.TripTest, test.TestType);
            Assert.Equal(TestResultType.Success, test.TestResultInfo.TestResultType);
        }

        [Fact]
        public void SequenceButtonsReachTheirCommands()
        {
            var viewModel = new TestSequenceViewModel((ITestable)ekipI(new ModbusSlave { TypeCode = 5 }));
            using (var form = new Form())
            {
                var view = new TestSequenceView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                // The count is taken before clicking, so the add can be checked as exactly one new
                // test.
                var count = viewModel.TestCollection.Count;

                click(view, "btnTagAddTest");
                // Check all runs after the add, so it must also check the test just added.
                click(view, "btnTagCheckAll");

                Assert.Equal(count + 1, viewModel.TestCollection.Count);
                Assert.All(viewModel.TestCollection, x => Assert.True(x.Checked));
            }
        }

        [Fact]
        public void EditedTripTimeWindowTakesAMaxOnceItIsEntered()
        {
            var test = new Test { MinTripTime = 150, MaxTripTime = 100000 };
            using (var form = new Form())
            {
                var view = new TestEditView { Dock = DockStyle.Fill, ViewModel = new TestEditViewModel(test) };
                form.Controls.Add(view);
                form.Show();
                // The spin boxes on the first tab hold the minimum and then the maximum trip time,
                // so the last one is the maximum.
                var boxes = view.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<SpinEdit>().ToList();
                var max = boxes.Last().MaskBox;
                max.Focus();
                // "200" typed key by key, then OK (a button that takes no focus leaves the box as it is).
                foreach (var typed in new[] { "2", "20", "200" })
                    max.Text = typed;
                // The typed text passes through 2 and 20, both below the 150 minimum, before
                // reaching 200. The asserts show that only the final entry counts and the minimum
                // is left as it was.
                view.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<SimpleButton>().Single(x => x.Text == "OK").PerformClick();

                Assert.Equal(150, test.MinTripTime);
                Assert.Equal(200, test.MaxTripTime);
            }
        }

        [Fact]
        public async Task CompletedTestTellsTheTrippedProtectionAndItsTime()
        {
            var slave = new ModbusSlave { TypeCode = 5 };
            var device = ekipI(slave);
            // Tripped on I after 120 ms.
            slave.SetRegisters(13900, 1);
            slave.SetRegisters(13901, 120);
            slave.SetRegisters(13902, 1);
            var viewModel = new TestProgressViewModel((ITestable)device, new Test(((ITestable)device).TestManager.Builder.BuildSignalCollection()) { Timeout = 1000 });

            await viewModel.StartTest();

            // The theme colour marks up the values (the label draws it), it is not text of its own.
            Assert.StartsWith("Test completed. Tripped protection: <color=#", viewModel.CompletionInfo);
            // Only the two ends are compared, because the colour value between them comes from the
            // theme.
            Assert.EndsWith(">120 ms</color>", viewModel.CompletionInfo);
        }

        [Fact]
        public void SequenceOpenedFromAFileShowsItsAmplitudesInAmperes()
        {
            var slave = new ModbusSlave { TypeCode = 5 };
            var device = ekipI(slave);
            // In = 630 A.
            slave.SetRegisters(546, 630);
            device.ModbusMap.DeviceInfo.Read();
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tsq");
            var sequence = new TestSequence { Name = "Acceptance" };
            // A relative amplitude of 2 with In = 630 A must show as 1260 A once the sequence is
            // opened.
            sequence.TestCollection.Add(new Test(new SignalCollection { new Signal { Name = "I1", RelativeAmplitude = 2 } }) { Name = "I" });
            new TestAreaSerializer().SerializeTestSequence(sequence, path);
            var viewModel = new TestSequenceViewModel((ITestable)device);
            // Mono's open dialog starts on the desktop and stops on a message box where that folder
            // does not exist (a new machine's root has none).
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
            // Types the file's name into the open dialog and opens it.
            var opener = new System.Windows.Forms.Timer { Interval = 300 };
            // A WinForms timer ticks on the UI thread while the modal dialog's message loop runs.
            // Every 300 ms it looks for an open form holding a ComboBox and treats that form as
            // the dialog.
            opener.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Controls.OfType<ComboBox>().Any());
                if (dialog == null) return;
                // The timer stops before acting, so a later tick cannot type into a second form.
                opener.Stop();
                // The full path is typed, so the folder the dialog starts in does not matter.
                dialog.Controls.OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(x => x.Text.Contains("Open")).PerformClick();
            };
            opener.Start();
            try
            {
                // Blocks until the dialog closes, and the timer is what closes it.
                viewModel.OpenTestSequence();
            }
            finally
            {
                // The timer is disposed and the file deleted even when opening throws.
                opener.Dispose();
                File.Delete(path);
            }

            Assert.Equal(1260, viewModel.TestCollection.Single().Signals["I1"].Amplitude);
        }

        /// <summary>
        /// The test history saved and loaded again, as on the next run, keeps each session's creation time.
        /// </summary>
        [Fact]
        public void SavedTestHistoryKeepsEachSessionsCreationTime()
        {
            var history = new TestHistory();
            var session = new TestSession { Id = "site-a", Name = "Site A" };
            history.SessionCollection.Add(session);
            var serializer = new TestAreaSerializer();
            // Saved to the default location, which is the test data path it is read back from.
            serializer.SerializeTestHistory(history);
            // The pause means that a creation time taken afresh at load would differ from the
            // saved one and fail the assert.
            Thread.Sleep(50);

            var loaded = serializer.DeserializeTestHistory(EkipConnect.Helpers.PathHelper.TestDataPath);

            Assert.Equal(session.CreationTime, loaded.SessionCollection["site-a"].CreationTime);
        }

        /// <summary>
        /// Raises the button panel's ButtonClick for the button with the tag, as a click on it does.
        /// </summary>
        private static void click(Control view, string tag)
        {
            // Only the view's private instance fields whose type is exactly WindowsUIButtonPanel
            // are searched, in the order reflection returns them.
            foreach (var field in view.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(WindowsUIButtonPanel)))
            {
                var panel = (WindowsUIButtonPanel)field.GetValue(view);
                // The tag is compared as a string, and the first button in a panel with that tag
                // is used.
                var button = panel.Buttons.OfType<IBaseButton>().FirstOrDefault(x => (string)x.Properties.Tag == tag);
                if (button == null)
                    continue;
                // ButtonClick is read as the panel's private field holding the delegate. With no
                // subscriber it is null, and nothing runs.
                var handler = (Delegate)typeof(WindowsUIButtonPanel).GetField("ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                handler?.DynamicInvoke(panel, new ButtonEventArgs(button));
                return;
            }
            // Reached only when no panel holds a button with the tag, and the tag is named in the
            // exception.
            throw new ArgumentException(tag);
        }
    }
}
