/*
 * Probes every combination of protocol parameters and slave address with a ReportSlaveId request
 * and collects the devices that answer. Subclasses supply the protocol type, the parameter sets
 * and the address list. Scan builds a fresh protocol for each pair from the shared ScanOptions and
 * raises Scanning before each probe and Scanned after it. It reports percentage progress and keeps
 * IsRunning true while it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Modbus;
using EkipConnect.Services.Communication;

namespace EkipConnect.Services.Scanning
{
    public abstract class Scanner
    {
        /// <summary>
        /// As a BindingList it raises ListChanged when Scan clears it and for each device added.
        /// </summary>
        protected BindingList<ScanInfo> _scanInfoCollection = new BindingList<ScanInfo>();
        protected ScanOptions _scanOptions = new ScanOptions();
        protected bool _isRunning;

        public List<int> SlaveAddressCollection { get; protected set; }
        public ScanOptions ScanOptions => _scanOptions;

        public event EventHandler StatusChanged;
        public event EventHandler<ScanningArgs> Scanning;
        public event EventHandler<ScannedArgs> Scanned;

        public BindingList<ScanInfo> ScanInfoCollection => _scanInfoCollection;

        public bool IsRunning
        {
            get => _isRunning;
            // StatusChanged fires on every assignment, even when the value does not change; Scan
            // sets true at its start and false in its finally block.
            protected set
            {
                _isRunning = value;

                StatusChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public abstract IEnumerable<string> ProtocolParamsCollection { get; }

        public abstract IEnumerable<string> MasterIdCollection { get; }

        public abstract MbusProtocolType ProtocolType { get; }

        public virtual async Task Scan(IProgress<int> progress, CancellationToken ct)
        {
            IsRunning = true;
            ScanInfoCollection.Clear();
            var scanCount = 0;
            // This is the total number of probes, e.g. 2 parameter sets times 5 addresses gives
            // 10; when it is zero the loops never run, so the progress division is never reached.
            var scanTotal = ProtocolParamsCollection.Count() * SlaveAddressCollection.Count();

            try
            {
                // prima ci resetto tutte le istanze di protocollo presenti nel CommunicationManager

                CommunicationManager.ClearModbusMastersByProtocol(ProtocolType);

                foreach (var protocolParams in ProtocolParamsCollection)
                {
                    foreach (var id in SlaveAddressCollection)
                    {
                        // A new instance per probe keeps one probe's parameters and address from
                        // carrying into the next.
                        var protocol = ModbusProtocolFactory.Create(ProtocolType);

                        protocol.ProtocolParams = protocolParams;
                        protocol.Timeout = _scanOptions.Timeout;
                        protocol.WaitAfterOpen = _scanOptions.WaitAfterOpen;
                        protocol.DontClose = _scanOptions.DontClose;
                        protocol.SlaveAddress = id;

                        Scanning?.Invoke(this, new ScanningArgs {Protocol = protocol});
                        var slaveInfo = new ReportSlaveIdInfo();

                        var err = CommunicationManager.ReportSlaveId(protocol, slaveInfo);

                        if (err == commErr.Success)
                        {
                            // We found something.

                            var newInfo = new ScanInfo(protocol, slaveInfo);
                            ScanInfoCollection.Add(newInfo);

                            // With ScanTwice the scan ends once two devices have answered; that
                            // probe gets no Scanned event, progress jumps to 100, and the finally
                            // still clears IsRunning.
                            if (_scanOptions.ScanTwice && ScanInfoCollection.Count == 2)
                            {
                                progress?.Report(100);
                                return;
                            }
                        }

                        Scanned?.Invoke(this, new ScannedArgs {Protocol = protocol, Verified = err == commErr.Success});

                        scanCount++;

                        // Integer percentage, e.g. after the third of 10 probes this reports 30.
                        progress?.Report(scanCount * 100 / scanTotal);

                        // Cancellation is checked only between probes, after progress is reported;
                        // the exception leaves Scan, and the finally resets IsRunning.
                        ct.ThrowIfCancellationRequested();

                        await Task.Delay(100);
                    }
                }
            }
            finally
            {
                IsRunning = false;
            }
        }
    }
}
