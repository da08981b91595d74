/*
 * Tests the custom logic tool on a test device whose descriptor the CustomLogicDescriptor fixture
 * copies into the custom descriptor folder and loads for this class, then removes. Most tests
 * start from the one-rule project that newProject builds and check that it compiles to a fixed
 * program text, saves and reopens unchanged, and round-trips through upload and download. Uploads
 * go either to FakeCustomLogicDevice, which just keeps the strings, or to an Ekip UP+ built from
 * its shipped descriptor and served over Modbus TCP by a DeviceStandIn ModbusSlave. Other tests
 * simulate the rule and reject bad programs or device ids. The UI tests show WinForms and
 * DevExpress views in a form, call protected mouse handlers through reflection and pump messages
 * with Application.DoEvents between steps.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Models.Signalling;
using EkipConnect.Modules.Tools.CustomLogic;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// Puts the test device's descriptor (with a custom_logic section) among the custom device
    /// descriptors for the tests of this class, and takes it away after.
    /// </summary>
    public class CustomLogicDescriptor : IDisposable
    {
        /// <summary>
        /// Every Project in these tests is created for this id; a project whose id names no loaded
        /// descriptor is refused on load, as ProjectOfADeviceWithoutCustomLogicIsRejected shows.
        /// </summary>
        public const string DeviceId = "CL-TEST";
        /// <summary>
        /// A fixed file name, copied with overwrite, so a file left by an earlier run does not make
        /// File.Copy fail.
        /// </summary>
        private readonly string _path = Path.Combine(PathHelper.DeviceDescriptorCustomPath, "tools-tests-custom-logic.xml");

        public CustomLogicDescriptor()
        {
            // File.Copy needs the folder to exist; CreateDirectory does nothing if it already
            // does.
            Directory.CreateDirectory(PathHelper.DeviceDescriptorCustomPath);
            // The descriptor is taken from the Data folder next to the test assembly.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "CustomLogicDevice.xml"), _path, true);
            // Another class's test may have read the descriptors and the custom logic devices
            // before this one was there.
            forgetDescriptors();
            // Reloading only after the cache is cleared makes the new file part of the device
            // infos that Project looks up.
            DeviceInfoRepository.LoadDeviceInfos();
        }

        public void Dispose()
        {
            // The file must be gone before the reload below, or the test device would stay loaded
            // for other classes.
            File.Delete(_path);
            // Tests of other classes read the descriptors and the custom logic devices again without it.
            forgetDescriptors();
            DeviceInfoRepository.LoadDeviceInfos();
        }

        /// <summary>
        /// The program reads the descriptor folder once; the next read sees the folder as it is now.
        /// </summary>
        private static void forgetDescriptors() =>
            typeof(DeviceDescriptorManager).GetField("_infos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
    }

    /// <summary>
    /// xUnit makes one CustomLogicDescriptor for all the tests of this class and disposes it after
    /// the last one. The constructor and Dispose below run once per test, because xUnit makes a new
    /// instance for each test.
    /// </summary>
    public class CustomLogicTests : IClassFixture<CustomLogicDescriptor>, IDisposable
    {
        /// <summary>
        /// A new GUID for each instance, so each test writes into its own folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "tools-tests-" + Guid.NewGuid());

        public CustomLogicTests()
        {
            Directory.CreateDirectory(_folder);
        }

        /// <summary>
        /// Deleting recursively also removes the Plant.cl file that the save test writes.
        /// </summary>
        public void Dispose() => Directory.Delete(_folder, true);

        /// <summary>
        /// DI1 AND NOT PSA, delayed 500 ms on, drives Q1; PSA's programmable status and Q1's
        /// physical output are set, DI1 has an alias.
        /// </summary>
        private static Project newProject()
        {
            var project = new Project(CustomLogicDescriptor.DeviceId) { Name = "Feeder" };
            var rule = new Rule { Name = "Trip lamp" };
            project.Rules.Add(rule);
            var repository = project.InfoRepository;

            // First throws if the test descriptor has no signal or operator of that name, so the
            // project depends on DI1, PSA, AND, Delay and Q1 being in it.
            var di1 = CustomLogicModelFactory.CreateNode(repository.InputSignals.First(x => x.Mnemonic == "DI1"));
            var psa = CustomLogicModelFactory.CreateNode(repository.InputSignals.First(x => x.Mnemonic == "PSA"));
            // The casts reach InputPins and Properties; the signal nodes are used only through
            // OutputPin and InputPins[0].
            var and = (Operator)CustomLogicModelFactory.CreateNode(repository.Operators.First(x => x.Name == "AND"));
            var delay = (Operator)CustomLogicModelFactory.CreateNode(repository.Operators.First(x => x.Name == "Delay"));
            var q1 = CustomLogicModelFactory.CreateNode(repository.OutputSignals.First(x => x.Mnemonic == "Q1"));
            foreach (var node in new[] { di1, psa, and, delay, q1 })
                rule.Nodes.Add(node);

            rule.Connections.Add(new Connection { BeginPin = di1.OutputPin, EndPin = and.InputPins[0] });
            rule.Connections.Add(new Connection { BeginPin = psa.OutputPin, EndPin = and.InputPins[1] });
            // The negated second input is what makes the program read "A2!" instead of "A2".
            and.InputPins[1].Negated = true;
            rule.Connections.Add(new Connection { BeginPin = and.OutputPin, EndPin = delay.InputPins[0] });
            rule.Connections.Add(new Connection { BeginPin = delay.OutputPin, EndPin = q1.InputPins[0] });
            // The delay goes into the program in hex: 500 = 0x1F4 gives the token "DON:1F4".
            delay.Properties["On"].Value = 500;

            ((EkipConnect.Models.CustomLogic.Signal)di1).Alias = "Door";
            // Single assumes the descriptor gives exactly one programmable status setting and one
            // physical output setting; it throws on none or several.
            var status = project.ProjectSettings.ProgrammableStatusSettings.Single();
            status.Trigger = "0x0001";
            status.DelayOn = 1.5;
            status.Set = true;
            var output = project.ProjectSettings.PhysicalOutputSettings.Single();
            // The output is named after the device's only digital output for custom logic; the
            // tests later read it back as "2K1 O11".
            output.DigitalOutputFullName = project.DeviceInfo.DigitalOutputsForCustomLogic.Single().FullName;
            output.ContactType = ContactType.NormallyClosed;
            output.Set = true;
            return project;
        }

        [Fact]
        public void ProjectSavesLoadsAndCompilesToTheSameProgram()
        {
            // The file is later opened from _folder as Plant.cl, which is the system's name plus
            // ".cl", not from inside FolderPath.
            var system = new SystemProject { Name = "Plant", FolderPath = Path.Combine(_folder, "Plant") };
            var project = newProject();
            system.Projects.Add(project);
            var program = project.GetProgram();

            // The wiring gives nine tokens in order: DI1 feeds A1, negated PSA feeds A2!, then
            // AND, D1, DON:1F4 (the 500 ms delay) and DLY, and finally SET_Q1.
            Assert.Equal("DI1 A1 PSA A2! AND D1 DON:1F4 DLY SET_Q1", program);
            Assert.Equal("Signalling module", project.Resources.Single().Label);
            // Save reports success as a bool; the test needs true before opening the file.
            Assert.True(CustomLogicFile.Save(system));

            var loaded = CustomLogicFile.Open(Path.Combine(_folder, "Plant.cl"));

            var reloaded = loaded.Projects.Single();
            Assert.Equal("Feeder", reloaded.Name);
            // The project keeps its Id across a save, not just its name.
            Assert.Equal(project.Id, reloaded.Id);
            Assert.Equal(program, reloaded.GetProgram());
            // The alias is read back through the reloaded repository's input signal, not through
            // the rule's node.
            Assert.Equal("Door", reloaded.InfoRepository.InputSignals.First(x => x.Mnemonic == "DI1").Alias);
            var status = reloaded.ProjectSettings.ProgrammableStatusSettings.Single();
            Assert.True(status.Set);
            Assert.Equal("0x0001", status.Trigger);
            Assert.Equal(1.5, status.DelayOn);
            var output = reloaded.ProjectSettings.PhysicalOutputSettings.Single();
            Assert.True(output.Set);
            Assert.Equal("2K1 O11", output.DigitalOutputFullName);
            Assert.Equal(ContactType.NormallyClosed, output.ContactType);
            // The Delay node's "On" property of 500 reappears as DelayOn on the reloaded
            // DelayOperator.
            Assert.Equal(500, reloaded.Rules.Single().Nodes.OfType<DelayOperator>().Single().DelayOn);
        }

        /// <summary>
        /// The status editor open on the project's status: the user selects Delay On's text and
        /// replaces it with each of the given key strokes in turn; gives the delay the view model then holds.
        /// </summary>
        private static double delayOnAfterTyping(params string[] keys)
        {
            // A fresh project each call, so the delay always starts at the 1.5 set in newProject.
            var status = newProject().ProjectSettings.ProgrammableStatusSettings.Single();
            using (var viewModel = new ProgrammableStatusViewModel(status))
            using (var form = new Form { Controls = { new ProgrammableStatusView { ViewModel = viewModel } } })
            {
                // Showing the form creates the control handles that Focus and the mask box need.
                form.Show();
                // Find searches nested controls by name because the second argument is true.
                var delayOn = (DevExpress.XtraEditors.SpinEdit)form.Controls.Find("spinDelayOn", true).Single();
                delayOn.Focus();
                // Pumping messages lets focus settle before SelectAll, so the selection is not
                // reset when focus arrives.
                Application.DoEvents();
                delayOn.SelectAll();
                foreach (var key in keys)
                    delayOn.MaskBox.SelectedText = key;
                // Nothing commits the editor, so the value must have reached the view model while
                // typing.
                return viewModel.DelayOnValue;
            }
        }

        [Fact]
        public void StatusDelayTypedWithADecimalIsTakenAsTyped()
        {
            // 12.3, key by key.
            Assert.Equal(12.3, delayOnAfterTyping("1", "2", ".", "3"));
        }

        /// <summary>
        /// With the text deleted, the view model keeps its earlier value of 1.5.
        /// </summary>
        [Fact]
        public void StatusDelayEmptiedIsRefused()
        {
            // The selected text deleted.
            Assert.Equal(1.5, delayOnAfterTyping(""));
        }

        [Fact]
        public void StatusTriggerIsChosenAmongTheDescriptorsTriggerTypes()
        {
            var status = newProject().ProjectSettings.ProgrammableStatusSettings.Single();
            using (var viewModel = new ProgrammableStatusViewModel(status))
            using (var form = new Form { Controls = { new ProgrammableStatusView { ViewModel = viewModel } } })
            {
                form.Show();
                // The trigger editor is found by its designer name and cast to CustomEventControl
                // for TriggerNames.
                var trigger = (EkipConnect.Modules.CustomEventControl)form.Controls.Find("customEventControl1", true).Single();

                // These names, in this order, come from the test descriptor's trigger types.
                Assert.Equal(new[] { "None", "Trip", "Alarm" }, trigger.TriggerNames);
            }
        }

        [Fact]
        public void UploadedProgramDownloadsBackIntoRules()
        {
            var device = new FakeCustomLogicDevice();
            var project = newProject();
            // UploadLogic sends the compiled text through UploadPlcProgram, and UploadSettings
            // sends XML through UploadSettings; the fake keeps each string in a field.
            ProjectCompiler.UploadLogic(project, device, null, CancellationToken.None);
            ProjectSerializer.UploadSettings(project, device, null, CancellationToken.None);

            // A new project for the same device id, with the device as the only source of its
            // rules and settings.
            var other = new Project(CustomLogicDescriptor.DeviceId);
            ProjectCompiler.DownloadLogic(other, device, null, CancellationToken.None);
            ProjectSerializer.DownloadSettings(other, device, null, CancellationToken.None);

            Assert.Equal("DI1 A1 PSA A2! AND D1 DON:1F4 DLY SET_Q1", device.Program);
            var rule = other.Rules.Single();
            // The download rebuilds the rule from the program: five nodes (DI1, PSA, AND, Delay,
            // Q1) and four connections.
            Assert.Equal(5, rule.Nodes.Count);
            Assert.Equal(4, rule.Connections.Count);
            Assert.True(rule.Nodes.OfType<AndOperator>().Single().InputPins[1].Negated);
            Assert.Equal(device.Program, other.GetProgram());
            // Nine instructions, one for each token of the program text.
            Assert.Equal(9, rule.InstructionCount);
            Assert.Equal("2K1 O11", other.ProjectSettings.PhysicalOutputSettings.Single().DigitalOutputFullName);
            Assert.Equal("0x0001", other.ProjectSettings.ProgrammableStatusSettings.Single().Trigger);
        }

        [Fact]
        public void CustomLogicOfAnEkipTouchIsNotAvailableWithoutALicence()
        {
            var descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipTouch.xml");
            // The slave's type code matches the 132 passed to DeviceFactory.Create below.
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 132 };
            DeviceStandIn.RegisterMap.Load(slave, descriptor);
            // Each call starts its own TCP server on the loopback address and connects to the port
            // that Start returns.
            int port = new DeviceStandIn.TcpServer(slave).Start(System.Net.IPAddress.Loopback, 0);
            var protocol = new EkipConnect.Services.Communication.ModbusTcpProtocol { HostName = "127.0.0.1:" + port, SlaveAddress = 247, Timeout = 1000 };
            var device = EkipConnect.Models.DeviceFactory.Create(132, protocol);
            // The map gets the protocol, then parses the same descriptor the slave's registers
            // were loaded from, then is bound to the device.
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(File.ReadAllText(descriptor));
            device.BindModbusMap();
            device.Present = true;
            // IsAssignableFrom fails the test if the device is not an ICustomLogicProvider, and
            // otherwise returns it cast.
            var provider = Assert.IsAssignableFrom<ICustomLogicProvider>(device);

            // With registers as loaded from the descriptor, custom logic is neither enabled nor
            // available.
            Assert.False(provider.CustomLogicEnabled);
            Assert.False(provider.CustomLogicAvailable);
        }

        /// <summary>
        /// An Ekip UP+ built from the shipped descriptor, connected to a stand-in of its own.
        /// </summary>
        private static ICustomLogicProvider ekipUpPlus(DeviceStandIn.ModbusSlave slave)
        {
            var descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipUpPlus.xml");
            // Registers are loaded into the slave that the caller passes in, so the caller can
            // change them and two calls on one slave share them.
            DeviceStandIn.RegisterMap.Load(slave, descriptor);
            int port = new DeviceStandIn.TcpServer(slave).Start(System.Net.IPAddress.Loopback, 0);
            var protocol = new EkipConnect.Services.Communication.ModbusTcpProtocol { HostName = "127.0.0.1:" + port, SlaveAddress = 247, Timeout = 1000 };
            // Type code 168 gives the Ekip UP+ device, matching the slave's TypeCode in the tests.
            var device = EkipConnect.Models.DeviceFactory.Create(168, protocol);
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(File.ReadAllText(descriptor));
            device.BindModbusMap();
            device.Present = true;
            return Assert.IsAssignableFrom<ICustomLogicProvider>(device);
        }

        [Fact]
        public void CustomLogicOfAnEkipUpPlusFollowsItsLicenceOrEnableFlag()
        {
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 168 };
            var provider = ekipUpPlus(slave);

            // The unit holds the package; no subscription activates it and its flag is off.
            Assert.False(provider.CustomLogicAvailable);
            // After 1 is written to register 8414, the same provider reports both flags true
            // without being rebuilt.
            slave.SetRegisters(8414, 1);
            Assert.True(provider.CustomLogicEnabled);
            Assert.True(provider.CustomLogicAvailable);
        }

        [Fact]
        public void ProgramUploadedToAnEkipUpPlusIsInItsRegistersAndDownloadsBack()
        {
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 168 };
            var project = newProject();
            ProjectCompiler.UploadLogic(project, ekipUpPlus(slave), null, CancellationToken.None);

            // FC 03: the first three registers of the program hold "DI1 A1".
            var answer = slave.Process(247, new byte[] { 3, 10226 >> 8, 10226 & 0xFF, 0, 3 });
            // The response starts with the function code and a byte count, so the three registers
            // are bytes 2 to 7. That is six ASCII characters, the first six of "DI1 A1 PSA ...".
            Assert.Equal("DI1 A1", System.Text.Encoding.ASCII.GetString(answer, 2, 6));
            var other = new Project(CustomLogicDescriptor.DeviceId);
            // A second Ekip UP+ connection on the same slave reads back the registers the upload
            // wrote.
            ProjectCompiler.DownloadLogic(other, ekipUpPlus(slave), null, CancellationToken.None);
            Assert.Equal(project.GetProgram(), other.GetProgram());
            Assert.Equal(5, other.Rules.Single().Nodes.Count);
        }

        [Fact]
        public void SimulatedRuleFollowsItsInputs()
        {
            var project = newProject();
            var rule = project.Rules.Single();
            var and = rule.Nodes.OfType<AndOperator>().Single();
            var di1 = rule.Nodes.OfType<InputSignal>().First(x => x.Mnemonic == "DI1");
            var psa = rule.Nodes.OfType<InputSignal>().First(x => x.Mnemonic == "PSA");

            // With DI1 true and PSA false, DI1 AND NOT PSA is true. Setting PSA to true then makes
            // it false, and the AND output follows each change at once.
            di1.Value = true;
            Assert.True(and.Value);
            psa.Value = true;
            Assert.False(and.Value);
        }

        [Fact]
        public void ProgramWithAnUnknownInstructionIsRejected()
        {
            var project = newProject();

            // XYZ is no known instruction. The second text uses only words that appear in a valid
            // program but lacks the DI1 that comes first there. Both throw InvalidDataException.
            Assert.Throws<InvalidDataException>(() => project.SetProgram("DI1 A1 XYZ"));
            Assert.Throws<InvalidDataException>(() => project.SetProgram("A1 AND SET_Q1"));
            // The failed SetProgram calls leave the project's rule as it was.
            Assert.Equal("Trip lamp", project.Rules.Single().Name);
        }

        [Fact]
        public void ProjectOfADeviceWithoutCustomLogicIsRejected()
        {
            var xproject = ProjectSerializer.ProjectToXml(newProject());
            // The device_id element is overwritten with an id that has no descriptor, so loading
            // the XML has no device to build the project for.
            xproject.Element("device_id").Value = "NO-SUCH-DEVICE";

            Assert.Throws<InvalidDataException>(() => ProjectSerializer.xmlToProject(xproject));
        }

        /// <summary>
        /// The project's edit page shown in a form; rule changes reach it through the UI context,
        /// which runs them in place on its own thread as the program's does.
        /// </summary>
        private static CustomLogicDiagramControl showEditPage(Form form, Project project)
        {
            // Setting the project on the view model before the view is shown gives the page its
            // rules when the form appears.
            var view = new EditView { Dock = DockStyle.Fill, ViewModel = new EditViewModel { Project = project } };
            form.Controls.Add(view);
            form.Show();
            // The base SynchronizationContext runs Send inline on the caller's thread, so changes
            // sent through Program.UiContext run during the test's own calls.
            Program.UiContext = new SynchronizationContext();
            SynchronizationContext.SetSynchronizationContext(Program.UiContext);
            // The diagram is found by its designer name anywhere under the view.
            return (CustomLogicDiagramControl)view.Controls.Find("diagramControl1", true).Single();
        }

        [Fact]
        public void NodeDeletedInARuleViewLeavesTheRuleShownWithoutItsConnectors()
        {
            var project = newProject();
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var diagram = showEditPage(form, project);
                // The edit view is the form's only control, and its one TabControl holds a tab for
                // each rule.
                var rules = form.Controls[0].Controls.OfType<TabControl>().Single();
                diagram.Focus();
                // One operator shape is selected so that the delete command has something to
                // delete.
                diagram.SelectItem(diagram.Items.OfType<OperatorShape>().First());

                // What the Delete key runs.
                diagram.Commands.Execute(DevExpress.Diagram.Core.DiagramCommandsBase.DeleteCommand);
                // Pumping messages lets the diagram and tabs redraw after the model changes.
                Application.DoEvents();

                // Five nodes minus the deleted operator leaves four.
                Assert.Equal(4, project.Rules.Single().Nodes.Count);
                // The selected tab still holds the diagram, so the rule stays shown after the
                // delete.
                Assert.True(rules.SelectedTab.Contains(diagram));
                Assert.Equal(4, diagram.Items.OfType<NodeShape>().Count());
                // The connector shapes match the connections left in the model, so connectors of
                // the deleted node are gone from the diagram too.
                Assert.Equal(project.Rules.Single().Connections.Count, diagram.Items.OfType<ConnectionShape>().Count());
            }
        }

        [Fact]
        public void ConnectorDroppedOnAnOperatorsOutputSideEndsOnAnInput()
        {
            var project = newProject();
            var rule = project.Rules.Single();
            // With no connections at the start, the single connection checked at the end can only
            // come from the drag.
            rule.Connections.Clear();
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var diagram = showEditPage(form, project);
                var di1 = diagram.Items.OfType<InputSignalShape>().First(x => x.InputSignal.Mnemonic == "DI1");
                var and = diagram.Items.OfType<OperatorShape>().First(x => x.Node.Name == "AND");

                // The mouse pressed on DI1's right edge, where the connector tool takes over, and let go
                // on AND's right edge, by its output.
                Action<string, MouseButtons, DevExpress.Utils.PointFloat> mouse = (method, button, at) =>
                    typeof(Control).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(diagram, new object[] { new MouseEventArgs(button, 1, (int)at.X, (int)at.Y, 0) });
                // Two units inside the right edge, at mid height, in diagram coordinates, then
                // converted to control coordinates.
                var from = diagram.PointToControl(new DevExpress.Utils.PointFloat(di1.Bounds.Right - 2, di1.Bounds.Top + di1.Height / 2));
                var to = diagram.PointToControl(new DevExpress.Utils.PointFloat(and.Bounds.Right - 2, and.Bounds.Top + and.Height / 2));
                // A move without a button first, so the diagram sees the pointer over DI1's edge
                // before the press.
                mouse("OnMouseMove", MouseButtons.None, from);
                mouse("OnMouseDown", MouseButtons.Left, from);
                mouse("OnMouseMove", MouseButtons.Left, to);
                mouse("OnMouseUp", MouseButtons.Left, to);

                // EndPin is null-checked; a drag that ended on no pin then fails Assert.Same
                // rather than throwing.
                Assert.Same(and.Node, rule.Connections.Single().EndPin?.ParentNode);
            }
        }

        [Fact]
        public void OverviewShowsTheProjectsRulesAndOpensOneInEdit()
        {
            var project = newProject();
            // A second, empty rule gives the overview two shapes to tell apart.
            project.Rules.Add(new Rule { Name = "Alarm" });
            new SystemProject { Name = "Plant" }.Projects.Add(project);
            var viewModel = new ProjectViewModel { Project = project };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ProjectView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                // The Overview button is one of the buttons in the view's only FlowLayoutPanel.
                view.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(x => x.Text == "Overview").PerformClick();
                Application.DoEvents();
                var diagram = view.Controls.Find("HighLevelView", true).Single().Controls.OfType<CustomLogicDiagramControl>().Single();
                var shapes = diagram.Items.OfType<DevExpress.XtraDiagram.DiagramShape>().ToList();
                // The overview shows one shape for each rule, in the project's rule order.
                Assert.Equal(new[] { "Trip lamp", "Alarm" }, shapes.Select(x => x.Content));

                // A double click on "Alarm", as the mouse gives it.
                var alarm = shapes[1];
                var at = diagram.PointToControl(new DevExpress.Utils.PointFloat(alarm.Bounds.X + alarm.Width / 2, alarm.Bounds.Y + alarm.Height / 2));
                // Down, click, then double click, in the order WinForms gives them for a real
                // double click, all at the centre of the shape.
                foreach (var method in new[] { "OnMouseDown", "OnMouseClick", "OnMouseDoubleClick" })
                    typeof(Control).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(diagram, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)at.X, (int)at.Y, 0) });
                Application.DoEvents();

                // The double click selects the edit page among the view model's children.
                Assert.Same(viewModel.Edit, viewModel.Children[viewModel.SelectedIndex]);
                Assert.Equal("Alarm", view.Controls.Find("EditView", true).Single().Controls.OfType<TabControl>().Single().SelectedTab.Text);
            }
        }

        [Fact]
        public void SettingsPageListsTheSettingsAndAnOutputSetThereIsUploaded()
        {
            var project = newProject();
            // Both settings are cleared first, so the only output choice comes from the dialog and
            // the status shows only its defaults.
            project.ProjectSettings.PhysicalOutputSettings.Single().Clear();
            project.ProjectSettings.ProgrammableStatusSettings.Single().Clear();
            new SystemProject { Name = "Plant" }.Projects.Add(project);
            var viewModel = new ProjectViewModel { Project = project };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ProjectView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                // Pressing Settings shows the settings page, which is then found by its name.
                view.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(x => x.Text == "Settings").PerformClick();
                Application.DoEvents();
                var page = view.Controls.Find("SettingsView", true).Single();
                var statuses = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)page.Controls.Find("StatusGrid", true).Single()).MainView;
                var grid = (DevExpress.XtraGrid.GridControl)page.Controls.Find("PhysicalOutputGrid", true).Single();
                var outputs = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                Assert.True(statuses.GridControl.Visible);
                Assert.Equal("Status A", statuses.GetRowCellValue(0, "Name"));
                Assert.Equal("Output 1", outputs.GetRowCellValue(0, "Name"));

                // The output's editor is modal: its output and contact type are picked and OK pressed once it shows.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Every 100 ms the timer looks for the dialog; until it shows, the tick does
                    // nothing.
                    var dialog = Application.OpenForms.OfType<DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog>().FirstOrDefault();
                    if (dialog == null) return;
                    // Stopping first keeps a later tick from acting on the dialog a second time.
                    timer.Stop();
                    var choices = dialog.GetAllControls().OfType<DevExpress.XtraEditors.ComboBoxEdit>().ToList();
                    // The first combo box is set to the output, taking its first entry.
                    choices[0].SelectedIndex = 0;
                    // The contact type combo's index is set to the enum value, which relies on its
                    // items following ContactType's order.
                    choices[1].SelectedIndex = (int)ContactType.NormallyClosed;
                    dialog.GetAllControls().OfType<DevExpress.XtraEditors.SimpleButton>().Single(x => x.Text == EkipConnect.Resources.Localization.SharedLocals.OK).PerformClick();
                };
                timer.Start();
                // A double click on the output's row, as the mouse gives it.
                int y = Enumerable.Range(0, grid.Height).First(i => outputs.CalcHitInfo(20, i).InRow);
                typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 20, y, 0) });
                timer.Dispose();
                // The row now shows the output chosen in the dialog.
                Assert.Equal("2K1 O11", outputs.GetRowCellValue(0, "PhysicalOutputName"));
            }

            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 168 };
            // Register 9502 is set to 1 on the slave before the settings are uploaded.
            slave.SetRegisters(9502, 1);
            ProjectSerializer.UploadSettings(project, ekipUpPlus(slave), null, CancellationToken.None);

            // FC 03: 2K1 O11's signal source and contact type.
            var answer = slave.Process(247, new byte[] { 3, 8545 >> 8, 8545 & 0xFF, 0, 3 });
            // Each register is two bytes after the two-byte header, so answer[3] is the low byte
            // of the first register and answer[7] the low byte of the third.
            Assert.Equal(project.ProjectSettings.PhysicalOutputSettings.Single().SignalSource, answer[3]);
            Assert.Equal((int)ContactType.NormallyClosed, answer[7]);
        }

        [Fact]
        public void AnOutputUploadedComesBackThroughDownload()
        {
            var slave = new DeviceStandIn.ModbusSlave { TypeCode = 168 };
            slave.SetRegisters(9502, 1);
            var device = ekipUpPlus(slave);
            ProjectSerializer.UploadSettings(newProject(), device, null, CancellationToken.None);

            // A new project takes the unit's settings.
            var project = new Project(CustomLogicDescriptor.DeviceId);
            ProjectSerializer.DownloadSettings(project, device, null, CancellationToken.None);
            var output = project.ProjectSettings.PhysicalOutputSettings.Single();
            Assert.Equal("2K1 O11", output.DigitalOutputFullName);
            Assert.Equal(ContactType.NormallyClosed, output.ContactType);
        }

        [Fact]
        public void ProjectWithoutRulesOpensWithNoRuleSelected()
        {
            var project = new Project(CustomLogicDescriptor.DeviceId) { Name = "Empty" };
            new SystemProject { Name = "Plant" }.Projects.Add(project);
            var viewModel = new ProjectViewModel { Project = project };
            // With no rules there is nothing to select, so SelectedRuleId stays null.
            Assert.Null(viewModel.Edit.SelectedRuleId);
        }

        [Fact]
        public void RuleWhoseLayoutNamesAGoneShapeOpensWithItsShapes()
        {
            var project = newProject();
            // The saved layout still names a connector the rule no longer has.
            project.Rules.Single().GraphicDetails = "[{\"Id\":\"" + Guid.NewGuid() + "\"}]";
            using (var form = new Form { Width = 1400, Height = 900 })
                Assert.Equal(5, showEditPage(form, project).Items.OfType<NodeShape>().Count());
        }

        /// <summary>
        /// Keeps whatever is uploaded in public fields and hands it back on download. It always
        /// reports custom logic as available and has no digital inputs or outputs.
        /// </summary>
        private class FakeCustomLogicDevice : ICustomLogicProvider
        {
            public string Program;
            public string Settings;
            public DigitalInputCollection DigitalInputs => null;
            public DigitalOutputCollection DigitalOutputs => null;
            public bool CustomLogicAvailable => true;
            public bool CustomLogicEnabled { get; set; }
            public string DownloadSettings(IProgress<LoadProgress> progress, CancellationToken token) => Settings;
            public void UploadSettings(string xml, IProgress<LoadProgress> progress, CancellationToken token) => Settings = xml;
            public string DownloadPlcProgram(IProgress<LoadProgress> progress, CancellationToken token) => Program;
            public void UploadPlcProgram(string xml, IProgress<LoadProgress> progress, CancellationToken token) => Program = xml;
        }
    }
}
