/*
 * Drives the load shedding, power controller, embedded ATS and data viewer tools through their
 * view models and, where a control matters, through views shown on real forms. Configurations are
 * written with the program's own serializers into a temporary folder owned by each test instance
 * and opened again through the tool pages. Tests that transfer to a device take one from
 * DataLoggerTests.selectEkipTouch and always clear the session selection and remove that device in
 * finally. The allControls helper walks the whole control tree, so nested controls are found by
 * type, with Single also proving there is exactly one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Models.EmbeddedAts;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.PowerController;
using EkipConnect.Modules.Tools.DataViewing;
using EkipConnect.Modules.Tools.EmbeddedAts;
using EkipConnect.Modules.Tools.LoadShedding;
using EkipConnect.Modules.Tools.PowerController;
using Xunit;

// The main form exists before any test runs, as the program makes it first: the notification service
// binds to it at its first use, whichever test that is.
[assembly: TestFramework("EkipConnect.MainThreadTestFramework", "EkipConnect.Tools.Tests")]

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The load shedding, power controller, embedded ATS and data viewer tools, each through its
    /// view model as the tools page builds it, on a file the program writes and reads back.
    /// </summary>
    public class ConfigurationToolTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder; the "N"
        /// format gives 32 hex digits without hyphens.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ConfigurationToolTests() => Directory.CreateDirectory(_folder);

        /// <summary>
        /// Recursive delete, so any file a test wrote goes with the folder.
        /// </summary>
        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void SavedBasicLoadSheddingReopensOnItsPage()
        {
            var basic = new EkipTouch().LoadSheddingManager.Basic;
            // Renamed so the reopened configuration can be told apart from a fresh one.
            basic.Loads.First().Name = "Chiller";
            var path = Path.Combine(_folder, "basic.lds");
            LoadSheddingSerializer.Serialize(basic, path);

            var viewModel = new LoadSheddingViewModel();
            viewModel.SelectionViewModel.OpenFile(path);

            // The selected child being the basic view model shows that opening the file switched
            // the page to it.
            Assert.Same(viewModel.BasicViewModel, viewModel.Children[viewModel.SelectedIndex]);
            Assert.Equal("Chiller", viewModel.BasicViewModel.BasicLoadShedding.Loads.First().Name);
        }

        [Fact]
        public void LoadSheddingPageShowsItsConfiguratorAndTheSelectedLoad()
        {
            var viewModel = new LoadSheddingViewModel();
            viewModel.SelectionViewModel.NewBasic();
            // The page outlives its form, as the program's cached pages do: its load panel follows
            // the session's device selection for as long as its view model lives.
            var form = new System.Windows.Forms.Form();
            try
            {
                var view = new BasicView { ViewModel = viewModel.BasicViewModel };
                form.Controls.Add(view);
                form.Show();
                // Single fails the test if the view holds none or more than one such control.
                var configurator = allControls(view).OfType<BasicConfigurator>().Single();
                var loadPanel = allControls(view).OfType<Modules.Tools.LoadControl.LoadConfigurator>().Single();

                // The configurator and the load panel take turns: showing one hides the other.
                viewModel.BasicViewModel.ShowBasicConfigurator();
                Assert.True(configurator.Visible);
                Assert.False(loadPanel.Visible);

                // Selecting a load, here the third, is what brings the load panel forward.
                viewModel.BasicViewModel.SelectedLoad = viewModel.BasicViewModel.Loads[2];
                Assert.True(loadPanel.Visible);
                Assert.False(configurator.Visible);
            }
            finally
            {
                // Cleared first so that Dispose, which disposes child controls, leaves the view
                // alive as the comment above needs.
                form.Controls.Clear();
                form.Dispose();
            }
        }

        [Fact]
        public void SelectionPageOpensAPredictiveConfiguration()
        {
            var viewModel = new LoadSheddingViewModel();
            viewModel.SelectionViewModel.NewPredictive();

            Assert.Same(viewModel.PredictiveViewModel, viewModel.Children[viewModel.SelectedIndex]);
            // A new predictive configuration is expected to come with 15 slots that hold a load.
            Assert.Equal(15, viewModel.PredictiveViewModel.Loads.Count(x => x.Load != null));
        }

        [Fact]
        public void PvCommandShowsTheSolarPlantConfiguratorOnTheAdaptivePage()
        {
            var adaptive = new EkipTouch().LoadSheddingManager.Adaptive;
            // A set location gives the geo-coordinates box a text to compare with.
            adaptive.SolarPlant.Location = new GeoLocation(41.9, 12.5);
            var viewModel = new LoadSheddingViewModel().AdaptiveViewModel;
            viewModel.AdaptiveLoadShedding = adaptive;
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new AdaptiveView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();

                viewModel.ShowSolarConfigurator();
                // Lets queued window messages run so visibility reflects the command before it is
                // checked.
                Application.DoEvents();

                Assert.True(allControls(view).OfType<SolarPlantConfigurator>().Single().Visible);
                Assert.False(allControls(view).OfType<AdaptiveConfigurator>().Single().Visible);
                // Find with true searches every descendant, not just direct children.
                Assert.Equal(adaptive.SolarPlant.Location.ToString(), view.Controls.Find("txtGeoCoordinates", true).Single().Text);
                // The page outlives its form: its load panel follows the session's device selection.
                form.Controls.Clear();
            }
        }

        [Fact]
        public void AtsCommandShowsTheAtsConfiguratorWhoseGeneratorPowerReachesTheModel()
        {
            var adaptive = new EkipTouch().LoadSheddingManager.Adaptive;
            var viewModel = new LoadSheddingViewModel().AdaptiveViewModel;
            viewModel.AdaptiveLoadShedding = adaptive;
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new AdaptiveView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();

                viewModel.ShowAtsConfigurator();
                Application.DoEvents();

                Assert.True(allControls(view).OfType<AtsConfigurator>().Single().Visible);
                Assert.False(allControls(view).OfType<AdaptiveConfigurator>().Single().Visible);
                ((DevExpress.XtraEditors.SpinEdit)view.Controls.Find("spnGeneratorPower", true).Single()).EditValue = 250m;
                Assert.Equal(250, adaptive.AtsInfo.GeneratorPower);
                // The page outlives its form: its load panel follows the session's device selection.
                form.Controls.Clear();
            }
        }

        [Fact]
        public void SavedPowerControllerReopensForCommissioning()
        {
            var provider = new EkipTouch();
            provider.PowerController.MeasurementTime = 15;
            var path = Path.Combine(_folder, "controller.pwc");
            PowerControllerSerializer.Serialize(provider.PowerController, path);

            var viewModel = new PowerControllerViewModel();
            viewModel.FileViewModel.OpenFile(path);

            // Opening a saved controller lands on commissioning, not on the file page.
            Assert.Same(viewModel.CommissioningViewModel, viewModel.SelectedChild);
            Assert.Equal(15, viewModel.CommissioningViewModel.PowerControllerProvider.PowerController.MeasurementTime);
        }

        [Fact]
        public void MonitoringChartScaleIsZeroBeforeAnyPowerPoint()
        {
            // With no power point yet, the chart scale must be zero and not derived from an empty
            // set.
            Assert.Equal(0d, new PowerControllerViewModel().MonitoringViewModel.MaxYValue);
        }

        [Fact]
        public void ScheduleResetRestoresTheAddAndRemoveButtons()
        {
            using (var schedule = new ScheduleViewModel(new EkipTouch()))
            {
                // Captured before AddTimeSlot changes them, so Reset is checked against the
                // starting state.
                bool add = schedule.AddButtonEnabled, remove = schedule.RemoveButtonEnabled;
                schedule.AddTimeSlot();

                schedule.Reset();

                Assert.Equal(add, schedule.AddButtonEnabled);
                Assert.Equal(remove, schedule.RemoveButtonEnabled);
            }
        }

        [Fact]
        public void EnterThatClosesTheOpenDialogLeavesTheOpenedProject()
        {
            var provider = new EkipTouch();
            provider.PowerController.PowerLimits[0].Value = 150;
            var path = Path.Combine(_folder, "limit.pwc");
            PowerControllerSerializer.Serialize(provider.PowerController, path);
            var viewModel = new PowerControllerViewModel();
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                form.Controls.Add(new PowerControllerView { Dock = DockStyle.Fill, ViewModel = viewModel });
                form.Show();
                Application.DoEvents();
                // The first control of the file view's first flow panel is taken as the
                // new-project tile.
                var newProject = allControls(form).OfType<FileView>().Single().Controls.OfType<FlowLayoutPanel>().First().Controls[0];
                newProject.Focus();

                // The dialog, opened from the tile, closes as Enter goes down; the key comes up
                // over the focused tile.
                viewModel.FileViewModel.OpenFile(path);
                // The key-up message for Enter, aimed at the tile's handle.
                var keyUp = Message.Create(newProject.Handle, 0x0101, (IntPtr)Keys.Enter, IntPtr.Zero);
                // WndProc is protected, so reflection calls it to hand the message straight to the
                // tile, outside the message queue.
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(newProject, new object[] { keyUp });
                form.Controls.Clear();
            }

            // 150 was stored in the first power limit before saving; still reading 150 shows the
            // key-up did not start a new project over the opened one.
            Assert.Equal(150, viewModel.CommissioningViewModel.GeneralParameters.ActualPowerLimit);
        }

        [Fact]
        public void ScheduleSlotPowerLimitIsSetInTheDialogAndTransferred()
        {
            var device = (EkipTouch)DataLoggerTests.selectEkipTouch();
            try
            {
                using (var schedule = new ScheduleViewModel(device))
                using (var form = new System.Windows.Forms.Form())
                {
                    // The factory returns a plain control, so it is cast to reach its ViewModel.
                    var view = (ScheduleView)Services.Dialogs.DialogFactory.CreateControl(Services.Dialogs.DialogType.PowerControllerScheduling);
                    view.ViewModel = schedule;
                    form.Controls.Add(view);
                    form.Show();
                    ((DevExpress.XtraEditors.SimpleButton)allControls(view).OfType<DevExpress.XtraEditors.SimpleButton>().Single(x => x.Text == "+")).PerformClick();
                    var slots = allControls(view).OfType<System.Windows.Forms.DataGridView>().Single(x => x.Columns.Count == 3);
                    slots.Rows[0].Cells[1].Value = 8;
                    slots.Rows[0].Cells[2].Value = "P2";
                }
                // Set before Write so the transfer carries P2's value with the schedule.
                device.PowerController.PowerLimits["P2"].Value = 40;
                device.PowerController.Write(new Progress<Helpers.ProgressInfo>());

                // The dialog opens on Monday: its first slot, read back from the device, ends at
                // 8 h under P2.
                var slot = device.PowerController.DaySchedules[DayOfWeek.Monday].TimeSlots[0];
                // Both fields are overwritten before ReadProperties, so 8 and P2 can only come
                // back from the device.
                slot.Max = 0;
                slot.PowerLimitName = "P1";
                slot.ReadProperties();
                Assert.Equal(8, slot.Max);
                Assert.Equal("P2", slot.PowerLimitName);
            }
            finally
            {
                // Runs even when an assertion fails, so the next device test starts from an empty
                // selection.
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        [Fact]
        public void PowerControllerGeneralSettingsAndLoadsAreTransferredAndReadBack()
        {
            var device = (EkipTouch)DataLoggerTests.selectEkipTouch();
            try
            {
                var pc = device.PowerController;
                pc.Enabled = true;
                pc.MeasurementTime = 30;
                pc.ExternalSync = Models.Breakers.Signalling.LoadInputId._2K1_I12;
                pc.ControlledLoads = 2;
                var load = device.Loads[1];
                load.Configured = true;
                load.Name = "Pump B";
                load.ShedPriority = 3;
                load.NominalPower = 75;
                // The window from 8 to 18, read back below as Minimum and Maximum.
                load.TimeWindow.Value = new Pair<int>(8, 18);
                pc.Write(new Progress<Helpers.ProgressInfo>());

                // Every written value is cleared and Load.Copy is called with Loads[5] and the
                // load before Read, so the assertions only pass if Read brings the written values
                // back.
                pc.Enabled = false;
                pc.MeasurementTime = 0;
                pc.ExternalSync = Models.Breakers.Signalling.LoadInputId.None;
                pc.ControlledLoads = 0;
                Models.LoadControl.Load.Copy(device.Loads[5], load);
                pc.Read(new Progress<Helpers.ProgressInfo>());

                // Object arrays compare element by element with Equals on boxed values, so each
                // literal must have the property's type, such as 75.0 for a double.
                Assert.Equal(new object[] { true, 30, Models.Breakers.Signalling.LoadInputId._2K1_I12, 2 }, new object[] { pc.Enabled, pc.MeasurementTime, pc.ExternalSync, pc.ControlledLoads });
                Assert.Equal(new object[] { true, "Pump B", 3, 75.0, 8, 18 }, new object[] { load.Configured, load.Name, load.ShedPriority, load.NominalPower, load.TimeWindow.Minimum, load.TimeWindow.Maximum });
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        [Fact]
        public void LoadConfiguratorNamesTheSelectedLoadAndItsPower()
        {
            var load = new EkipTouch().Loads[0];
            load.Name = "Load 1";
            var selected = new Modules.Tools.LoadControl.LoadViewModel();
            // The configurator outlives its form, as in the load shedding page's test.
            var form = new System.Windows.Forms.Form();
            try
            {
                var view = new Modules.Tools.LoadControl.LoadConfigurator { ViewModel = selected };
                form.Controls.Add(view);
                form.Show();
                selected.Load = load;
                var name = (DevExpress.XtraEditors.TextEdit)view.Controls.Find("txtName", true).Single();
                // Setting the Load after the view is shown must fill the name box from it.
                Assert.Equal("Load 1", name.EditValue);

                // Edits made in the controls are expected to reach the load, checked after the
                // form is gone.
                name.EditValue = "Heater";
                ((DevExpress.XtraEditors.SpinEdit)view.Controls.Find("spinNominalPower", true).Single()).EditValue = 120m;
            }
            finally
            {
                form.Controls.Clear();
                form.Dispose();
            }

            Assert.Equal("Heater", load.Name);
            Assert.Equal(120, load.NominalPower);
        }

        [Fact]
        public void FilledAtsTemplateIsSavedWithItsTimes()
        {
            var viewModel = new MainViewModel();
            // The template id picks the MainTieMainClosed editor, whose view model is cast below
            // to set its parallel time.
            viewModel.TemplateSelectionViewModel.NewProject("MainTieMainClosed");
            var edit = viewModel.TemplateEditingViewModel;
            ((Modules.Tools.EmbeddedAts.MainTieMainClosed.TemplateViewModel)edit.TemplateViewModel).ParallelTime = 0.5;
            var path = Path.Combine(_folder, "template.ats");

            Assert.Same(edit, viewModel.Children[viewModel.SelectedChildIndex]);
            // Save returns false on failure; the saved file is read back both by the deserializer
            // and as raw XML.
            Assert.True(edit.Save(path));

            var saved = EmbeddedAtsSerializer.Deserialize(path);
            Assert.Equal("MainTieMainClosed", saved.TemplateId);
            // Saving also records the path as the editor's file name.
            Assert.Equal(path, edit.FileName);
            Assert.Contains("<ParallelTime>0.5</ParallelTime>", File.ReadAllText(path));
        }

        [Fact]
        public void AtsBusTieTimesAreWrittenToItsBreaker()
        {
            // The BusTie template for type code 132 is copied from the output folder into the
            // program's EmbeddedAts folder, overwriting any older copy.
            var folder = Path.Combine(Helpers.PathHelper.EmbeddedAtsPath, "MainTieMainClosedTransition");
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EmbeddedAts", "MainTieMainClosedTransition", "132_BusTie.xml"), Path.Combine(folder, "132_BusTie.xml"), true);
            // Type code 132 matches the 132_BusTie.xml template copied above.
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 132 };
            var device = DataLoggerTests.selectEkipTouch(slave);
            float read(int address)
            {
                // A function 3 request for two registers, address split into high and low byte:
                // 10146 gives 39 and 162, as 39 × 256 + 162 = 10146.
                var answer = slave.Process(247, new byte[] { 3, (byte)(address >> 8), (byte)address, 0, 2 });
                // Answer bytes 2 to 5 hold the two registers high byte first; reversed, they suit
                // BitConverter on a little-endian machine.
                return BitConverter.ToSingle(new[] { answer[5], answer[4], answer[3], answer[2] }, 0);
            }
            try
            {
                var busTie = new Models.EmbeddedAts.MainTieMainClosed.Template().BusTie;
                busTie.ParallelTime = 1;
                busTie.TimeBeforeBusTieClose2 = 3;
                device.SerialNumber = "SN0101";
                busTie.BreakerSerialNumber = "SN0101";
                // The breaker serial matches the device's, which is how the write finds its
                // breaker.
                busTie.Write(new Progress<Helpers.ProgressInfo>());

                // Delay On of statuses R, Q and F.
                Assert.Equal(new[] { 2f, 3f, 1f }, new[] { read(10146), read(10134), read(10026) });
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        [Fact]
        public void DataLoggerFileOpensInTheViewerWithItsSignals()
        {
            var path = Path.Combine(_folder, "datalogger.dravevio");
            // A header block framed by asterisk lines, a row of channel names, then one row of
            // samples per line.
            File.WriteAllLines(path, new[]
            {
                "*********************************************************",
                "*\tUnit Name\tEkip Touch\t\t\t\t*",
                "*\tSampling Freq\t4800\t\t\t\t*",
                "*\tNet Freq\t50\t\t\t\t*",
                "*********************************************************",
                "Channel#0,Channel#1",
                "10,-10",
                "20,-20",
                "30,-30"
            });

            var viewModel = new DataViewerViewModel();
            viewModel.ParseFile(path);

            Assert.Equal(path, viewModel.FileName);
            Assert.Equal(50, viewModel.Acquisition.HeaderInfo.NetFrequency);
            Assert.Equal(new[] { "Channel#0", "Channel#1" }, viewModel.Acquisition.Signals.Select(x => x.Name));
            // Every signal of a freshly parsed file is shown in the time domain.
            Assert.All(viewModel.TimeDomain.Signals, x => Assert.True(x.Visible));
        }

        [Fact]
        public void SignalExpressionComputesANewSignalFromTheViewerSignals()
        {
            var path = Path.Combine(_folder, "datalogger.dravevio");
            File.WriteAllLines(path, new[] { "*\tNet Freq\t50\t*", "Channel#0,Channel#1", "10,-1", "20,-2", "30,-3" });
            var viewModel = new DataViewerViewModel();
            viewModel.ParseFile(path);
            // 0.001 between samples puts the three samples at 0, 0.001 and 0.002.
            var expression = new SignalExpressionViewModel(viewModel.TimeDomain.Signals.OfType<SignalViewModel>().ToList()) { DeltaXSample = 0.001 };

            // The dialog's form gives the view the binding context its expression is bound in.
            using (var form = new System.Windows.Forms.Form())
            {
                var view = Services.Dialogs.DialogFactory.CreateControl(Services.Dialogs.DialogType.DataViewerSignalExpression);
                // The created control is typed as a plain control, so ViewModel is set through
                // reflection.
                view.GetType().GetProperty("ViewModel").SetValue(view, expression);
                form.Controls.Add(view);
                form.Show();
                allControls(view).OfType<DevExpress.DataAccess.UI.Native.ExpressionEditor.ExpressionRichEdit>().Single().Text = "[Channel#0] + Abs([Channel#1]) * 2";
                ((DevExpress.XtraEditors.SimpleButton)view.Controls.Find("btnOK", true).Single()).PerformClick();
            }

            // The signal is named after the expression with its brackets dropped.
            Assert.Equal("Channel#0 + Abs(Channel#1) * 2", expression.SignalName);
            // Row by row: 10 + |−1| × 2 = 12, 20 + 4 = 24, 30 + 6 = 36.
            Assert.Equal(new[] { 12.0, 24.0, 36.0 }, expression.CompositeSignal.TimePoints.Select(x => x.Y));
            Assert.Equal(0.002, expression.CompositeSignal.TimePoints.Last().X, 6);
        }

        [Fact]
        public void FrequencyViewShowsTheSpectrumOfTheFile()
        {
            var path = Path.Combine(_folder, "datalogger.dravevio");
            // 50 Hz sampled at 800 Hz: sixteen samples a period, two periods.
            File.WriteAllLines(path, new[] { "*\tSampling Freq\t800\t*", "*\tNet Freq\t50\t*", "Channel#0" }
                .Concat(Enumerable.Range(0, 32).Select(i => ((int)Math.Round(1000 * Math.Sin(2 * Math.PI * i / 16))).ToString())));
            var viewModel = new DataViewerViewModel();
            using (var form = new System.Windows.Forms.Form())
            {
                form.Controls.Add(new DataViewerView { ViewModel = viewModel, Dock = System.Windows.Forms.DockStyle.Fill });
                form.Show();
                viewModel.ParseFile(path);
                // The frequency domain is chosen after parsing, so it is computed from the file's
                // signals.
                viewModel.SelectedDomain = DomainType.Frequency;
                var view = allControls(form).OfType<FrequencyDomainView>().Single();
                // The raw-chart button is recognised by its tag, not its caption.
                var raw = allControls(view).OfType<DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel>().SelectMany(p => p.Buttons.OfType<DevExpress.XtraBars.Docking2010.WindowsUIButton>()).Single(b => (string)b.Properties.Tag == "btnTagRaw");
                // The file's columns are raw signals: the raw chart is offered and shows them.
                Assert.True(raw.Visible);
                raw.Properties.Checked = true;

                var series = allControls(view).OfType<DevExpress.XtraCharts.ChartControl>().Single().Series.OfType<SignalSeries>().Single();
                var peak = series.Points.OfType<DevExpress.XtraCharts.SeriesPoint>().OrderByDescending(p => p.Values[0]).First();
                // The strongest point of the spectrum must sit at 50 Hz, compared to six decimal
                // places.
                Assert.Equal(50, peak.NumericalArgument, 6);
            }
        }

        [Fact]
        public void FrequencyDomainCanBeChosenBeforeAFileIsOpened()
        {
            var viewModel = new DataViewerViewModel();

            viewModel.SelectedDomain = DomainType.Frequency;

            // With no file parsed, the frequency domain is just empty.
            Assert.Empty(viewModel.FrequencyDomain.Signals);
        }

        [Fact]
        public void ExportSignalsDialogIsAnsweredWithItsOkButton()
        {
            var path = Path.Combine(_folder, "datalogger.dravevio");
            File.WriteAllLines(path, new[] { "*\tNet Freq\t50\t*", "Channel#0,Channel#1", "10,-1", "20,-2", "30,-3" });
            var viewModel = new DataViewerViewModel();
            viewModel.ParseFile(path);
            var csv = Path.Combine(_folder, "signals.csv");

            // The dialog is modal: its file name is typed, a signal ticked and its OK pressed once it shows.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog>().FirstOrDefault();
                // Until the dialog is open, each tick returns and the next one tries again 100 ms
                // later.
                if (dialog == null) return;
                // Stopped first, so a later tick cannot fill a second dialog.
                timer.Stop();
                ((DevExpress.XtraEditors.ButtonEdit)dialog.Controls.Find("editFileName", true).Single()).EditValue = csv;
                var signals = (DevExpress.XtraEditors.CheckedListBoxControl)dialog.Controls.Find("listSignals", true).Single();
                // Item 1 is Channel#1, whose values −1, −2 and −3 include the −2 the file is
                // searched for.
                signals.SetItemChecked(1, true);
                ((DevExpress.XtraEditors.SimpleButton)dialog.Controls.Find("btnOK", true).Single()).PerformClick();
            };
            timer.Start();
            viewModel.TimeDomain.ShowExport();

            // After OK no flyout dialog may remain open.
            Assert.Empty(System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog>());
            Assert.Contains("-2", File.ReadAllText(csv));
        }

        /// <summary>
        /// Depth-first: each child is yielded before its own descendants, recursively, down to the
        /// deepest control.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> allControls(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (var descendant in allControls(child))
                    yield return descendant;
            }
        }
    }
}
