using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Modules.Controls;
using EkipConnect.Modules.Tools.EmbeddedAts;
using EkipConnect.Modules.Tools.LoadShedding;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The load shedding pages' configurators and solar curve, and the embedded ATS template
    /// diagram, on the pages the tools page opens.
    /// </summary>
    public class LoadSheddingTests
    {
        private static void clickClose(Control configurator)
        {
            // Single fails unless the configurator holds exactly one control named labelClose.
            var close = configurator.Controls.Find("labelClose", true).Single();
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(close, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Yields each child before its own descendants, recursing to every depth.
        /// </summary>
        private static IEnumerable<Control> descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(descendants(x)));

        /// <summary>
        /// A new basic project's page shown on a form, handed to the test.
        /// </summary>
        private static void withBasicView(Action<LoadSheddingViewModel, BasicView> test)
        {
            var viewModel = new LoadSheddingViewModel();
            // The basic project is created before the page is built, so the view binds to an
            // existing project.
            viewModel.SelectionViewModel.NewBasic();
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new BasicView { Dock = DockStyle.Fill, ViewModel = viewModel.BasicViewModel };
                form.Controls.Add(view);
                form.Show();
                test(viewModel, view);
                // The page outlives its form: its load panel follows the session's device selection.
                form.Controls.Clear();
            }
        }

        [Fact]
        public void BasicConfiguratorClosesWithItsCloseLabel()
        {
            withBasicView((viewModel, view) =>
            {
                viewModel.BasicViewModel.ShowBasicConfigurator();

                // Single also checks that the page holds exactly one basic configurator.
                clickClose(descendants(view).OfType<BasicConfigurator>().Single());

                Assert.False(viewModel.BasicViewModel.ConfiguratorVisible);
            });
        }

        [Fact]
        public void BasicPanelShowsTheNewProjectsTimeoutAndEnabled()
        {
            withBasicView((viewModel, view) =>
            {
                viewModel.BasicViewModel.ShowBasicConfigurator();
                // The track bar is looked up inside the configurator only.
                var timeout = (UxTrackBar)descendants(view).OfType<BasicConfigurator>().Single().Controls.Find("trackBarReconnectionTimeout", true).Single();
                // Takes the single CheckBox anywhere on the page; a second check box would fail
                // this lookup.
                var enabled = descendants(view).OfType<CheckBox>().Single();
                // Both controls are moved away from the new project's values before a fresh
                // project is made.
                timeout.Value = 304;
                enabled.Checked = false;

                // A new basic project must reset the panel's controls even though the same view
                // stays open.
                viewModel.SelectionViewModel.NewBasic();

                // Ticks from 1 s: 299 is the new project's 300 s.
                Assert.Equal(299, timeout.Value);
                // The enabled check box returns to checked for the new project.
                Assert.True(enabled.Checked);
            });
        }

        [Fact]
        public void BasicLoadsGridListsTheLoadsAdded()
        {
            withBasicView((viewModel, view) =>
            {
                viewModel.BasicViewModel.AddLoad();
                viewModel.BasicViewModel.AddLoad();
                // Two loads are added and the first is removed; the remaining load keeps its name
                // "Load 2".
                viewModel.BasicViewModel.RemoveLoad(viewModel.BasicViewModel.Loads[0]);

                var grid = descendants(view).OfType<DataGridView>().First();
                // Column 0 holds the load name; the grid must show exactly one row.
                Assert.Equal(new object[] { "Load 2" }, grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[0].Value));
            });
        }

        [Fact]
        public void BasicLoadsGridHighlightsTheSelectedLoad()
        {
            withBasicView((viewModel, view) =>
            {
                var grid = descendants(view).OfType<DataGridView>().First();
                // Looks up the button by its text again on each call.
                Button command(string text) => descendants(view).OfType<Button>().First(x => x.Text == text);
                for (int i = 0; i < 3; i++)
                    command("+").PerformClick();
                Assert.Equal("Load 3", grid.CurrentRow.Cells[0].Value);
                // The grid's current row must follow the newest load and be bound to the same
                // object as SelectedLoad.
                Assert.Same(viewModel.BasicViewModel.SelectedLoad, grid.CurrentRow.DataBoundItem);

                // Moving the current cell to row 0 must update SelectedLoad in the view model.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Assert.Equal("Load 1", viewModel.BasicViewModel.SelectedLoad.Name);
                // "-" removes the selected load, Load 1, and leaves Load 2 and Load 3 in order.
                command("-").PerformClick();

                Assert.Equal(new object[] { "Load 2", "Load 3" }, grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[0].Value));
            });
        }

        [Fact]
        public void LoadsGridKeepsTheClickedCellOfAnotherRowCurrent()
        {
            withBasicView((viewModel, view) =>
            {
                viewModel.BasicViewModel.AddLoad();
                viewModel.BasicViewModel.AddLoad();
                var grid = descendants(view).OfType<DataGridView>().First();
                // Finds row 0's cell in the column bound to NominalPower, whatever that column's
                // position.
                var power = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(x => x.OwningColumn.DataPropertyName == "NominalPower");
                var bounds = grid.GetCellDisplayRectangle(power.ColumnIndex, 0, false);
                // Simulates a single left-button press 5 px inside the cell's displayed rectangle,
                // through the protected OnMouseDown.
                typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 5, bounds.Y + 5, 0) });

                // The clicked cell, in a row other than the current one, must stay current after
                // the selection moves to its load.
                Assert.Same(power, grid.CurrentCell);
                Assert.Equal("Load 1", viewModel.BasicViewModel.SelectedLoad.Name);
            });
        }

        [Fact]
        public void LoadsGridGivesBackThePowerForTextThatIsNoNumber()
        {
            withBasicView((viewModel, view) =>
            {
                viewModel.BasicViewModel.AddLoad();
                viewModel.BasicViewModel.Loads[0].NominalPower = 12;
                var grid = descendants(view).OfType<DataGridView>().First();
                var power = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(x => x.OwningColumn.DataPropertyName == "NominalPower");
                grid.CurrentCell = power;
                // Starts editing the power cell and types text that is not a number into the
                // editing control.
                grid.BeginEdit(true);
                grid.EditingControl.Text = "a";
                // Sends Enter through the protected ProcessDialogKey, as the keyboard would, to
                // commit the edit.
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Enter });

                Assert.False(grid.IsCurrentCellInEditMode);
                // The edit must end, and the cell must show the previous power of 12 rather than
                // the rejected text.
                Assert.Equal("12", power.FormattedValue);
            });
        }

        [Fact]
        public void SolarPlantConfiguratorClosesWithItsCloseLabel()
        {
            onAdaptiveView((viewModel, view) =>
            {
                viewModel.ShowSolarConfigurator();

                clickClose(descendants(view).OfType<SolarPlantConfigurator>().Single());

                Assert.False(viewModel.ConfiguratorVisible);
            });
        }

        [Fact]
        public void PvShowsTheSolarPlantConfiguratorAfterTheAdaptiveOneClosed()
        {
            onAdaptiveView((viewModel, view) =>
            {
                viewModel.ShowAdaptiveConfigurator();
                // The adaptive configurator is opened and closed first, so the solar one is then
                // shown after another configurator has been hidden.
                viewModel.HideConfigurator();

                viewModel.ShowSolarConfigurator();

                // Both configurators exist on the page; only the solar one may be visible.
                Assert.True(descendants(view).OfType<SolarPlantConfigurator>().Single().Visible);
                Assert.False(descendants(view).OfType<AdaptiveConfigurator>().Single().Visible);
            });
        }

        /// <summary>
        /// Runs body on an Ekip Touch's adaptive load shedding page, shown in a form.
        /// </summary>
        private static void onAdaptiveView(Action<AdaptiveViewModel, AdaptiveView> body)
        {
            // The adaptive view model is taken from a new load shedding view model and given an
            // Ekip Touch's adaptive project.
            var viewModel = new LoadSheddingViewModel().AdaptiveViewModel;
            viewModel.AdaptiveLoadShedding = new EkipTouch().LoadSheddingManager.Adaptive;
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new AdaptiveView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                body(viewModel, view);
                // The page outlives its form: its load panel follows the session's device selection.
                form.Controls.Clear();
            }
        }

        [Fact]
        public void SupervisingListsTheSolarPowerAsDaysAndPowers()
        {
            var adaptive = new EkipTouch().LoadSheddingManager.Adaptive;
            // A 10 kW plant gives the list a non-zero power on each line.
            adaptive.SolarPlant.NominalPower = 10;
            var viewModel = new LoadSheddingViewModel().SupervisingViewModel;
            viewModel.LoadShedding = adaptive;
            // The supervising view is built without a form; its list is filled from the project it
            // is given.
            using (var view = new SupervisingView { ViewModel = viewModel })
            {
                var lines = view.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToList();

                // One line per day of the year: 365 in all.
                Assert.Equal(365, lines.Count);
                // Each line must be a two-digit day, one space, a word, two spaces, then a power
                // with two decimals followed by " kW".
                Assert.Matches(@"^01 \S+  \d+\.\d\d kW$", lines[0]);
            }
        }

        [Fact]
        public void SupervisingStatusAndAlarmFollowTheLoadsOfTheSelectedDevice()
        {
            // The poll loop hands its results to the program's UI context.
            Program.UiContext = Program.UiContext ?? new System.Threading.SynchronizationContext();
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 132 };
            var device = DataLoggerTests.selectEkipTouch(slave);
            var viewModel = new LoadSheddingViewModel().SupervisingViewModel;
            // Checks the condition up to 100 times, 100 ms apart, and returns a final check, so a
            // condition that turns true on the last wait still passes.
            bool waitFor(Func<bool> condition)
            {
                for (int i = 0; i < 100 && !condition(); i++)
                    System.Threading.Thread.Sleep(100);
                return condition();
            }
            try
            {
                // The page's variables are added to the poll before polling starts.
                viewModel.ConfigurePoll();
                device.StartPoll();
                // Load 1 closed, then tripped.
                slave.SetRegisters(15072, 1);
                // The failure message carries the status actually read.
                Assert.True(waitFor(() => viewModel.Loads[0].InputStatus == Models.LoadControl.LoadInputStatus.Closed), "load 1 " + viewModel.Loads[0].InputStatus);
                slave.SetRegisters(15072, 2);
                // Setting the same register to 2 must move load 1 from closed to tripped.
                Assert.True(waitFor(() => viewModel.Loads[0].InputStatus == Models.LoadControl.LoadInputStatus.Tripped), "load 1 " + viewModel.Loads[0].InputStatus);
                // Load 2 in alarm.
                slave.SetRegisters(15088, 1);
                // Loads[1] is load 2; the register change must set its alarm flag.
                Assert.True(waitFor(() => viewModel.Loads[1].InAlarm), "load 2 not in alarm");
            }
            finally
            {
                device.StopPoll();
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        [Fact]
        public void SupervisingSolarListFollowsTheOpenedProject()
        {
            // A folder with a unique name keeps the saved projects apart from other runs.
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lds" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            try
            {
                // Saves a new adaptive Ekip Touch project with the given plant power, named after
                // that power, and returns its path.
                string save(double nominalPower)
                {
                    var adaptive = new EkipTouch().LoadSheddingManager.Adaptive;
                    adaptive.SolarPlant.NominalPower = nominalPower;
                    var file = System.IO.Path.Combine(folder, nominalPower + ".lds");
                    Models.LoadShedding.LoadSheddingSerializer.Serialize(adaptive, file);
                    return file;
                }
                var loadShedding = new LoadSheddingViewModel();
                // The first project, 10 kW, is opened before the view is made.
                loadShedding.SelectionViewModel.OpenFile(save(10));
                using (var view = new SupervisingView { ViewModel = loadShedding.SupervisingViewModel })
                {
                    var list = view.Controls.OfType<ListBox>().Single();
                    var first = list.Items.Cast<string>().ToList();

                    // Opening the 20 kW project must update the list already shown.
                    loadShedding.SelectionViewModel.OpenFile(save(20));

                    using (var opened = new SupervisingView { ViewModel = loadShedding.SupervisingViewModel })
                        Assert.Equal(opened.Controls.OfType<ListBox>().Single().Items.Cast<string>(), list.Items.Cast<string>());
                    // The list must also differ from the 10 kW lines, so it really changed.
                    Assert.NotEqual(first, list.Items.Cast<string>());
                }
            }
            finally
            {
                System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void OpeningAnAdaptiveProjectWithoutSolarPlantRestoresItsLoads()
        {
            // SolarPlant is optional, but Location and SolarPanel were looked up on it when it
            // was absent: the read failed and no load came back.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lds" + Guid.NewGuid().ToString("N") + ".lds");
            try
            {
                var adaptive = new EkipTouch().LoadSheddingManager.Adaptive;
                adaptive.Loads[0].Name = "Pump";
                Models.LoadShedding.LoadSheddingSerializer.Serialize(adaptive, file);
                // The project file is encrypted, so it is decrypted as UTF-8 text and parsed as
                // XML.
                var xml = System.Xml.Linq.XDocument.Parse(Services.Encrypting.Encryption.ReadEncryptedFile(file, System.Text.Encoding.UTF8));
                // Removes the SolarPlant element from the root, giving a project without a solar
                // plant.
                xml.Root.Element("SolarPlant").Remove();
                // Writes the edited XML back encrypted, as the serializer would.
                Services.Encrypting.Encryption.WriteEncryptedFile(file, xml.ToString(), System.Text.Encoding.UTF8);

                var loadShedding = new LoadSheddingViewModel();
                loadShedding.SelectionViewModel.OpenFile(file);

                // Opening must yield an adaptive project whose first load kept the name Pump.
                var opened = Assert.IsType<Models.LoadShedding.AdaptiveLoadShedding>(loadShedding.SelectionViewModel.SelectedLoadShedding);
                Assert.Equal("Pump", opened.Loads[0].Name);
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void SelectionNamesTheTypeOnADeviceWhoseAdaptiveFlagsDisagree()
        {
            // Adaptive load shedding enabled (8412) but its reserved enable (8417) off.
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 132 };
            var device = DataLoggerTests.selectEkipTouch(slave);
            slave.SetRegisters(8412, 1);
            // The two flags disagree: adaptive enabled, reserved enable off.
            slave.SetRegisters(8417, 0);
            try
            {
                // The selection view is built with no poll running; its device button must name
                // the basic type.
                using (var view = new Modules.Tools.LoadShedding.SelectionView { ViewModel = new LoadSheddingViewModel().SelectionViewModel })
                    Assert.Contains(descendants(view).OfType<Button>(), x => x.Text == "Load shedding running on the device: Basic");
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        [Fact]
        public void SelectionFollowsTheAdaptiveFlagsWhilePolled()
        {
            Program.UiContext = Program.UiContext ?? new System.Threading.SynchronizationContext();
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 132 };
            var device = DataLoggerTests.selectEkipTouch(slave);
            slave.SetRegisters(8412, 1);
            slave.SetRegisters(8417, 1);
            var viewModel = new LoadSheddingViewModel().SelectionViewModel;
            try
            {
                using (var view = new Modules.Tools.LoadShedding.SelectionView { ViewModel = viewModel })
                {
                    // Poll variables are configured before the poll starts.
                    viewModel.ConfigurePoll();
                    device.StartPoll();
                    // A fixed 1.5 s wait for the first poll round to finish.
                    System.Threading.Thread.Sleep(1500);
                    // After the poll's first round, both flags off name Basic on a later round, both on again Adaptive.
                    foreach (short flag in new short[] { 0, 1 })
                    {
                        var text = "Load shedding running on the device: " + (flag == 0 ? "Basic" : "Adaptive");
                        // Both flags are set to the same value each time: first 0, expecting
                        // Basic, then 1, expecting Adaptive.
                        slave.SetRegisters(8417, flag);
                        slave.SetRegisters(8412, flag);
                        // Waits up to 30 × 100 ms, 3 s, for any control to show the text; the
                        // assert below then requires a Button to carry it.
                        for (int i = 0; i < 30 && !descendants(view).Any(x => x.Text == text); i++)
                            System.Threading.Thread.Sleep(100);
                        Assert.Contains(descendants(view).OfType<Button>(), x => x.Text == text);
                    }
                }
            }
            finally
            {
                device.StopPoll();
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        [Fact]
        public void TripUnitTypeWarningNamesTheTypeReadAfterTheManagerWasMade()
        {
            var device = new EkipTouch();
            var ekipUp = new EkipUp();
            // The managers are taken before the trip unit types are set, so their messages must
            // read the type when asked for.
            var manager = device.LoadSheddingManager;
            var ekipUpManager = ekipUp.LoadSheddingManager;
            device.Information.TripUnitType = "Ekip Dip";
            ekipUp.Information.TripUnitType = "Ekip Monitor";

            // The first unverified precondition must name the type set after the manager was made,
            // on both the Ekip Touch and the Ekip Up.
            Assert.EndsWith("this unit is Ekip Dip", manager.Preconditions.First(x => !x.Verified).Message);
            Assert.EndsWith("this unit is Ekip Monitor", ekipUpManager.Preconditions.First(x => !x.Verified).Message);
        }

        [Fact]
        public void MainGeneratorTemplateShowsItsBreakersInItsDiagram()
        {
            var viewModel = new MainViewModel();
            // Starts a project from the template named MainGeneratorOpen.
            viewModel.TemplateSelectionViewModel.NewProject("MainGeneratorOpen");
            using (var form = new Form { Width = 1600, Height = 1000 })
            {
                var view = new EditView { Dock = DockStyle.Fill, ViewModel = viewModel.TemplateEditingViewModel };
                form.Controls.Add(view);
                form.Show();
                Application.DoEvents();

                var diagram = (DiagramControlExtended)view.Controls.Find("diagramControl1", true).Single();
                foreach (var shape in new[] { diagram.Shapes["Main"], diagram.Shapes["Generator"] })
                {
                    // Converts the shape's bottom-right corner from diagram coordinates to control
                    // coordinates.
                    var corner = diagram.PointToControl(new PointFloat(shape.Position.X + shape.Width, shape.Position.Y + shape.Height));
                    // Both coordinates must lie within the client area, so each breaker shape is
                    // fully visible without scrolling.
                    Assert.InRange(corner.X, 0, diagram.ClientSize.Width);
                    Assert.InRange(corner.Y, 0, diagram.ClientSize.Height);
                }
            }
        }

        [Fact]
        public void MainGeneratorTemplatePageFollowsABackgroundChange()
        {
            var viewModel = new MainViewModel();
            viewModel.TemplateSelectionViewModel.NewProject("MainGeneratorOpen");
            using (var options = new Modules.Options.GeneralOptions())
            using (var form = new Form { ClientSize = new System.Drawing.Size(1024, 700) })
            {
                // Fills the options controls from the saved options.
                options.LoadOptions();
                var background = (DevExpress.XtraEditors.ComboBoxEdit)options.Controls.Find("cmbBackground", true).Single();
                // SaveOptions persists the choice, so the earlier background is kept for the
                // finally block to restore.
                var before = background.SelectedItem;
                try
                {
                    // Options > Background > Save: the page is made on Dark and kept open while Light is saved.
                    background.SelectedItem = ThemeBackground.Dark;
                    options.SaveOptions();
                    var view = new EditView { Dock = DockStyle.Fill, ViewModel = viewModel.TemplateEditingViewModel };
                    form.Controls.Add(view);
                    form.Show();
                    // The page was built on Dark; Light is then saved while the page stays open.
                    background.SelectedItem = ThemeBackground.Light;
                    options.SaveOptions();
                    // The track bar's top label colour and the diagram's back colour must match
                    // the theme now current.
                    Assert.Equal(ThemeManager.Theme.SkinForeColor, ((UxTrackBar)view.Controls.Find("TsDelay", true).Single()).Properties.MaxTopInfo.Color);
                    Assert.Equal(ThemeManager.Theme.SkinBackColor2, view.Controls.Find("diagramControl1", true).Single().BackColor);
                }
                finally
                {
                    // Restores and saves the earlier background, so the other tests run with it.
                    background.SelectedItem = before;
                    options.SaveOptions();
                }
            }
        }

        [Fact]
        public void AdaptivePagesTakeAClearedProject()
        {
            var viewModel = new LoadSheddingViewModel();
            viewModel.SelectionViewModel.NewAdaptive();

            // The chained assignment clears the adaptive view model first, then the supervising
            // one.
            viewModel.SupervisingViewModel.LoadShedding = viewModel.AdaptiveViewModel.AdaptiveLoadShedding = null;

            // Both load lists keep their rows, but every row loses its load.
            Assert.Null(viewModel.SupervisingViewModel.Loads[0].Load);
            Assert.Null(viewModel.AdaptiveViewModel.Loads[0].Load);
        }

        [Fact]
        public void AtsConfiguratorShowsTheAtsOfTheProjectTaken()
        {
            var viewModel = new LoadSheddingViewModel();
            viewModel.SelectionViewModel.NewAdaptive();
            using (var form = new Form())
            {
                var configurator = new AtsConfigurator { ViewModel = viewModel.AdaptiveViewModel.AtsViewModel };
                form.Controls.Add(configurator);
                form.Show();
                // A separate project whose ATS is marked absent.
                var project = new Models.LoadShedding.AdaptiveLoadShedding(new EkipTouch());
                project.AtsInfo.Present = false;

                // The project is handed to the adaptive view model, which must pass its ATS on to
                // the configurator that is already bound.
                viewModel.AdaptiveViewModel.AdaptiveLoadShedding = project;

                // The Present check box must show the absent ATS as unchecked.
                Assert.False(((DevExpress.XtraEditors.CheckEdit)configurator.Controls.Find("chkPresent", true).Single()).Checked);
            }
        }

        [Fact]
        public void AdaptiveUnderFrequencyReadsInPercentOfFn()
        {
            var viewModel = new LoadSheddingViewModel();
            viewModel.SelectionViewModel.NewAdaptive();
            using (var configurator = new AdaptiveConfigurator { ViewModel = viewModel.AdaptiveViewModel })
            {
                var range = (UxRangeTrackBar)configurator.Controls.Find("rangeTrackBarUnderFrequency", true).Single();
                // The range's lower label must start with 90, read as a percentage of Fn.
                Assert.StartsWith("90", range.Properties.MinBottomInfo.Text);
            }
        }

        [Fact]
        public void MainGeneratorTemplateSettingsKeepTheTsDelayToItsProvidersRange()
        {
            var viewModel = new MainViewModel();
            viewModel.TemplateSelectionViewModel.NewProject("MainGeneratorOpen");
            using (var form = new Form { ClientSize = new System.Drawing.Size(1024, 700) })
            {
                var view = new EditView { Dock = DockStyle.Fill, ViewModel = viewModel.TemplateEditingViewModel };
                form.Controls.Add(view);
                form.Show();
                Application.DoEvents();

                // The TS delay editor carries the title "TS Delay".
                Assert.Equal("TS Delay", view.Controls.Find("titleControlTsDelay", true).Single().Text);
                var tsDelay = (UxTrackBar)view.Controls.Find("TsDelay", true).Single();
                // Moving the track bar to its maximum must give a TS delay of 30 in the template
                // view model.
                tsDelay.Value = tsDelay.Properties.Maximum;
                // The editing view model is cast to the MainGeneratorOpen template's view model to
                // read the value the track bar wrote.
                Assert.Equal(30, ((Modules.Tools.EmbeddedAts.MainGeneratorOpen.TemplateViewModel)viewModel.TemplateEditingViewModel.TemplateViewModel).TsDelay);
            }
        }
    }
}
