/*
 * Tests the data logger tool and its download, viewer and descriptor action against an Ekip Touch
 * served over Modbus TCP by a DeviceStandIn ModbusSlave. selectEkipTouch puts each device into the
 * static Session and selects it, and every test that calls it clears the selection and removes its
 * devices in finally, so no device stays in Session for later tests. Download tests pass a Reports
 * object that records each progress value and, when the first value above zero arrives, can stop
 * the slave answering or cancel the token. descendants walks a control tree to find nested
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DeviceStandIn;
using EkipConnect.Models;
using EkipConnect.Models.DataLogging;
using EkipConnect.Modules;
using EkipConnect.Modules.Tools.DataLogging;
using EkipConnect.Modules.Tools.DataViewing;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The data logger tool on an Ekip Touch that the device stand-in plays from the shipped
    /// descriptor: a channel started and stopped through its view model, its recording downloaded
    /// by the download wizard's view model and opened in the data viewer; a descriptor page's
    /// DownloadChannel action opening the wizard of its channel.
    /// </summary>
    public class DataLoggerTests
    {
        /// <summary>
        /// Both the slave's registers and the device's Modbus map are loaded from this one shipped
        /// descriptor.
        /// </summary>
        private static readonly string Descriptor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipTouch.xml");

        /// <summary>
        /// An Ekip Touch played by the device stand-in, added to the session and selected.
        /// </summary>
        internal static Device selectEkipTouch(ModbusSlave slave = null)
        {
            // Callers that need to change registers during a test pass their own slave; others get
            // a new one.
            slave = slave ?? new ModbusSlave { TypeCode = 132 };
            RegisterMap.Load(slave, Descriptor);
            // Each call starts its own TCP server on the loopback address, and the device connects
            // to the port Start returns.
            int port = new TcpServer(slave).Start(IPAddress.Loopback, 0);
            var protocol = new ModbusTcpProtocol { HostName = "127.0.0.1:" + port, SlaveAddress = 247, Timeout = 1000 };
            var device = DeviceFactory.Create(132, protocol);
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(File.ReadAllText(Descriptor));
            device.BindModbusMap();
            device.Present = true;
            // Session is static and shared by all tests. A DataLoggerViewModel created after this
            // point finds its pages from the selected device.
            Session.Devices.Add(device);
            Session.Devices.SelectedDevice = device;
            return device;
        }

        [Fact]
        public void StopDelayMovedOnTheChartIsWrittenToTheDevice()
        {
            // The invariant culture makes numbers like 1.25 and the recording's text use "." as
            // the decimal separator.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var device = selectEkipTouch();
            try
            {
                var download = Assert.IsType<DownloadViewModel>(new DataLoggerViewModel().Children.Single(x => x.Id == "DataLogger"));
                // Reading the logger's properties from the device first gives the download view
                // model its channel children.
                download.DataLogger.ReadProperties();
                var channel = download.Children.OfType<ChannelViewModel>().First();
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = new ChannelView { ViewModel = channel };
                    form.Controls.Add(view);
                    form.Show();
                    ((StopDelayChart)view.Controls.Find("stopDelayChart1", true).Single()).EditValue = 1.25;
                    Assert.Equal(1.25, channel.StopDelay, 6);
                    ((DevExpress.XtraEditors.SimpleButton)view.Controls.Find("btnWriteStopDelay", true).Single()).PerformClick();
                }

                // The local value is zeroed and then read back from the device, so 1.25 can only
                // come from the write.
                channel.Channel.StopDelay = 0;
                channel.Channel.ReadProperties();
                Assert.Equal(1.25, channel.Channel.StopDelay, 6);
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        /// <summary>
        /// The page rebuilt for another device shows that device's caption and description.
        /// </summary>
        [Fact]
        public void PageShowsTheCaptionAndDescriptionOfADeviceSelectedLater()
        {
            var first = selectEkipTouch();
            Device second = null;
            try
            {
                using (var form = new System.Windows.Forms.Form())
                {
                    var viewModel = new DataLoggerViewModel();
                    var view = new DataLoggerView { Dock = DockStyle.Fill, ViewModel = viewModel };
                    form.Controls.Add(view);
                    form.Show();
                    // The second device is selected while the page is showing; pumping messages
                    // lets the page rebuild for it.
                    second = selectEkipTouch();
                    Application.DoEvents();
                    var download = (DownloadViewModel)viewModel.Children.Single(x => x.Id == "DataLogger");
                    // The caption and description are the labels placed directly in a top-docked
                    // FlowLayoutPanel.
                    var labels = descendants(view).OfType<DevExpress.XtraEditors.LabelControl>().Where(x => x.Parent is FlowLayoutPanel && x.Parent.Dock == DockStyle.Top);
                    Assert.Equal(new[] { download.Caption, download.Description }, labels.Select(x => x.Text));
                }
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(first);
                if (second != null)
                    Session.Devices.Remove(second);
            }
        }

        [Fact]
        public void ExtendedTriggerOperationsAreTallEnoughForTheirChoices()
        {
            using (var form = new System.Windows.Forms.Form { ClientSize = new System.Drawing.Size(1100, 600) })
            {
                var editor = new ExtendedTriggerEdit();
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();
                foreach (var name in new[] { "radioOperation1", "radioOperation2", "radioOperation3" })
                    Assert.True(editor.Controls.Find(name, true).Single().Height >= 20, name);
            }
        }

        [Fact]
        public async Task RecordingIsDownloadedToAFileThatOpensInTheViewer()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var device = selectEkipTouch();
            // A new GUID name in the temp folder, deleted in finally.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dravevio");
            try
            {
                var download = Assert.IsType<DownloadViewModel>(new DataLoggerViewModel().Children.Single(x => x.Id == "DataLogger"));
                download.DataLogger.ReadProperties();
                var channel = download.Children.OfType<ChannelViewModel>().First();

                channel.StartDataLogger();
                // 300 ms of logging before the stop gives the channel cycles to report.
                Thread.Sleep(300);
                channel.Channel.Stop();
                // Properties are read again after Stop so that the status and the acquired counts
                // reflect the device.
                channel.Channel.ReadProperties();

                Assert.Equal(Models.DataLogging.ChannelStatus.Stopped, channel.Status);
                Assert.True(channel.Channel.NumberOfCyclesAcquired > 0);
                var wizard = new DownloadWizardViewModel(channel.Channel) { FileName = path };
                await wizard.Download();
                Assert.Equal(CompletionKind.Success, wizard.CompletionInfo.CompletionKind);

                var viewer = new DataViewerViewModel();
                viewer.ParseFile(path);
                Assert.Equal(32, viewer.Acquisition.Signals.Count);
                Assert.Equal(4800, viewer.Acquisition.HeaderInfo.SamplingFrequency);
                // Data rows are the lines after the header line that starts with "Channel#".
                var rows = File.ReadAllLines(path).SkipWhile(x => !x.StartsWith("Channel#")).Skip(1).ToList();
                // The file has one row for each sample the channel acquired.
                Assert.Equal(channel.Channel.NumberOfSamplesAcquired, rows.Count);
                Assert.StartsWith("0,-866,866,0,", rows[0]);
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
                File.Delete(path);
            }
        }

        /// <summary>
        /// A download reads every sample of its range up to the last, also when the range is a
        /// whole number of queries, and its progress ends at 100.
        /// </summary>
        [Theory]
        [InlineData(32, 1)]
        [InlineData(1, 121)]
        public async Task DownloadReadsTheLastSampleAndEndsAt100Percent(short registersInSample, int samples)
        {
            var slave = new ModbusSlave { TypeCode = 132 };
            var device = selectEkipTouch(slave);
            try
            {
                // The slave's register count for each sample is set before the channel reads its
                // properties, so the download uses it.
                slave.SetRegisters(slave.DataLogger.RegistersInSample, registersInSample);
                var channel = ((IDataLoggerProvider)device).DataLogger.Channels[0];
                channel.DataLogger.ReadProperties();
                channel.ReadProperties();
                var reports = new Reports();
                await channel.Download(new DownloadOptions { MinSampleIndex = 0, MaxSampleIndex = samples }, reports, CancellationToken.None);

                Assert.Equal(samples, channel.Samples.Count);
                // The progress values must reach exactly 100 and never go above it.
                Assert.Equal(100, reports.Values.Max());
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        /// <summary>
        /// A query the device does not answer fails the download, keeping only the samples read
        /// before it.
        /// </summary>
        [Fact]
        public async Task DownloadFailsWhenTheDeviceFailsAQuery()
        {
            var slave = new ModbusSlave { TypeCode = 132 };
            var device = selectEkipTouch(slave);
            try
            {
                var channel = ((IDataLoggerProvider)device).DataLogger.Channels[0];
                channel.DataLogger.ReadProperties();
                channel.ReadProperties();
                // The device stops answering after the first query (3 samples of 32 registers).
                var reports = new Reports { OnReport = x => { if (x > 0) slave.SlaveAddress = 1; } };
                await Assert.ThrowsAsync<InvalidOperationException>(() =>
                    channel.Download(new DownloadOptions { MinSampleIndex = 0, MaxSampleIndex = 9 }, reports, CancellationToken.None));

                // Only the three samples from the first query are kept of the ten asked for
                // (indices 0 to 9).
                Assert.Equal(3, channel.Samples.Count);
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        /// <summary>
        /// A download stopped after its first query ends as stopped, not as a complete download.
        /// </summary>
        [Fact]
        public async Task DownloadStoppedPartWayIsNotComplete()
        {
            var device = selectEkipTouch();
            try
            {
                var channel = ((IDataLoggerProvider)device).DataLogger.Channels[0];
                channel.DataLogger.ReadProperties();
                channel.ReadProperties();
                using (var stop = new CancellationTokenSource())
                {
                    // The token is cancelled on the first progress above zero, after the first
                    // query.
                    var reports = new Reports { OnReport = x => { if (x > 0) stop.Cancel(); } };
                    // ThrowsAny also accepts TaskCanceledException, which derives from
                    // OperationCanceledException.
                    await Assert.ThrowsAnyAsync<OperationCanceledException>(() =>
                        channel.Download(new DownloadOptions { MinSampleIndex = 0, MaxSampleIndex = 9 }, reports, stop.Token));
                }
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        /// <summary>
        /// Report records values in call order and runs OnReport on the caller's thread, so its
        /// action takes effect before the download's next query.
        /// </summary>
        private class Reports : IProgress<int>
        {
            public List<int> Values { get; } = new List<int>();
            public Action<int> OnReport { get; set; }

            public void Report(int value)
            {
                Values.Add(value);
                OnReport?.Invoke(value);
            }
        }

        [Fact]
        public void DescriptorDownloadChannelActionOpensTheWizardOfItsChannel()
        {
            var device = selectEkipTouch();
            try
            {
                // The action is found on the descriptor's "Datalogger" page by its id.
                var action = Assert.IsType<DownloadChannelAction>(device.ModbusMap.Pages.Single(x => x.Id == "Datalogger").FindActionById("DownloadChannel1"));
                DownloadWizard wizard = null;
                // Close the wizard as a user would, once it shows.
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        wizard = descendants(form).OfType<DownloadWizard>().FirstOrDefault();
                        // The form holding the wizard is closed, which lets Execute return.
                        if (wizard != null) { form.Close(); break; }
                    }
                };
                closer.Start();
                action.Execute();
                closer.Stop();

                Assert.NotNull(wizard);
                // The wizard's view model belongs to the device's first channel.
                Assert.Same(((IDataLoggerProvider)device).DataLogger.Channels[0], action.WizardViewModel.Channel);
            }
            finally
            {
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(device);
            }
        }

        /// <summary>
        /// Returns each control before its children, depth first, at every level of nesting.
        /// </summary>
        private static IEnumerable<Control> descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(descendants(x)));
    }
}
