/*
 * Base for channel-specific device scans. Derived classes supply the Scanner, a precondition check
 * and the scanner configuration, and may add pre-actions. Scan runs in a fixed order: telemetry,
 * checkPreconditions, StartScanning, configureScanner, removal of session devices the new scan
 * replaces, the scan itself on a thread-pool task with progress and cancellation, then building
 * devices from the results and raising ScanCompleted. Progress visibility follows the scanner's
 * StatusChanged event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Models;
using EkipConnect.Services.Message;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Scanning;
using EkipConnect.Helpers;
using EkipConnect.Services.Parsing;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules
{
    public abstract class ScanChannelViewModel : ViewModelBase
    {
        // Describes Scanner to pass and create in derived classes
        protected abstract Scanner Scanner { get; }

        protected CancellationTokenSource _cts;

        private bool _progressVisible;
        private int _progress;

        protected abstract bool checkPreconditions();

        protected abstract void configureScanner();

        protected ScanChannelViewModel()
        {
            // Reads the abstract Scanner from the base constructor; this works because
            // derived-class field initializers such as _scanner run before the base constructor
            // body.
            Scanner.StatusChanged += Scanner_StatusChanged;
        }   

        // By default selects devices with the same masterId (only one device supported by one resource)
        public Func<Device, bool> ToRemoveBeforeScan => toRemovBeforeScanFunc;

        protected virtual bool toRemovBeforeScanFunc(Device device)
        {
            // Example: a device whose protocol master id appears in Scanner.MasterIdCollection is
            // removed before the new scan.
            return Scanner.MasterIdCollection.Contains(device.ModbusMap.Protocol.MasterId);
        }

        public IEnumerable<ScanInfo> ScanInfoCollection
        {
            get { return Scanner.ScanInfoCollection; }
        }

        protected virtual async Task doPreActions() { }

        public event EventHandler StartScanning;
        public event EventHandler ScanCompleted;


        public bool ProgressVisible
        {
            get { return _progressVisible; }
            set { SetProperty(ref _progressVisible, value); }
        }

        public int Progress
        {
            get { return _progress; }
            set { SetProperty(ref _progress, value); }
        }

        public void CancelScan()
        {
            // Before the first scan there is no source and nothing happens. A cancelled scan is
            // swallowed in scan(), and afterScan still processes whatever results exist.
            if (_cts != null)
            {
                _cts.Cancel();
            }
        }

        private void Scanner_StatusChanged(object sender, EventArgs e)
        {
            ProgressVisible = Scanner.IsRunning;
        }

        public async Task Scan()
        {
            // Uses the fourth dot-separated part of the scanner's ToString text as the channel
            // label; for A.B.C.SerialScanner that is SerialScanner, and fewer than four parts
            // would throw IndexOutOfRangeException.
            Telemetry.TrackEvent("Try Scan", "Channel", this.Scanner.ToString().Split('.')[3]);
            // A false result stops Scan before any event is raised or device is touched.
            if (!checkPreconditions()) return;

            // Worth raising an event here to ask for quick screen switching
            // i.e. scanning is a "waiting" action, so it's good to start it sooner
            StartScanning?.Invoke(this, EventArgs.Empty);

            // Must precede beforeScan, because the TCP override of the removal predicate reads
            // GratuitousArpSniff, which is set during configuration.
            configureScanner();

            await beforeScan().ConfigureAwait(true);
            await scan().ConfigureAwait(true);
            await afterScan().ConfigureAwait(true);

            ScanCompleted?.Invoke(this, EventArgs.Empty);
        }

        private async Task beforeScan()
        {
            // ToArray snapshots the matches so that removing them in the loop does not change the
            // sequence being enumerated.
            var scanToRemove = Session.Devices.Where(ToRemoveBeforeScan).ToArray();
            for (int i = 0; i < scanToRemove.Length; i++)
            {
                Session.Devices.Remove(scanToRemove[i]);
            }
        }

        public async Task scan()
        {
            await doPreActions().ConfigureAwait(true);
            // A new source is created for each run, so CancelScan from this point on cancels this
            // run.
            _cts = new CancellationTokenSource();
            try
            {
                // Progress<int> is constructed here, on the caller's context, so reports made from
                // the worker thread update Progress through that context.
                var progress = new Progress<int>(x => Progress = x);
                await Task.Run(() => Scanner.Scan(progress, _cts.Token)).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
        }

        private async Task afterScan()
        {
            foreach (var scanInfo in ScanInfoCollection)
            {
                var slaveId = scanInfo.ReportSlaveId.SlaveId;
                Device device = null;
                // A slave id without a known descriptor produces no device, only a warning that
                // names the id.
                if (DeviceDescriptorManager.ExistDescriptor(slaveId))
                {
                    device = await DeviceFactory.BuildAsync(scanInfo).ConfigureAwait(true);

                    if (device != null)
                    {
                        // Endpoint choice: the link-module flag wins, then a Modbus TCP protocol,
                        // otherwise the front panel.
                        device.CommunicationEndPoint = (scanInfo.ReportSlaveId.IsLinkModule) ? CommunicationEndPoint.LinkModule : scanInfo.Protocol is ModbusTcpProtocol ? CommunicationEndPoint.ModbusTcpModule : CommunicationEndPoint.FrontPanel;
                        Session.Devices.Add(device);
                    }
                }
                else
                {
                    NotificationService.ShowNotification(String.Format(SharedLocals.ScanNoDeviceDescriptor, slaveId), NotificationType.Warning);
                }

                // The heartbeat argument scales with the number of scan results; three results
                // give 3000.
                if (device != null) device.StartHeartbeat(ScanInfoCollection.Count() * 1000);
            }

            // Auto-selection happens only when the session holds exactly one device, counting
            // devices kept from earlier scans.
            if (Session.Devices.Count == 1)
            {
                Session.Devices.SelectedDevice = Session.Devices.First();
            }
        }
    }
}
