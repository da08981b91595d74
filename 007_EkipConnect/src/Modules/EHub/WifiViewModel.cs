/*
 * Exposes the E-Hub 2.0 Wi-Fi interface to the view: network scanning, the connection settings,
 * and a guarded connect sequence. Setting properties pass through to _ehub2.WiFi, with change
 * notices forwarded by the base class. Connect first checks two preconditions built in the
 * constructor, then writes the network name, password and authentication type, disables the
 * interface, and starts TestSettings. It then polls Status every five seconds for up to three
 * minutes. On Connected it enables the interface and, once the user confirms, reboots the hub and
 * goes to the dashboard. Each device write is logged at debug level.
 */
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace EkipConnect.Modules.EHub
{
    public class WifiViewModel : CommunicationInterfaceViewModel
    {
        public WifiViewModel(EkipEHub2 ehub2) : base(ehub2)
        {
            initCmdPreconditions();
        }

        #region Private properties
        private bool _connecting;
        private string _connectStatus;
        
        /// <summary>
        /// Filled by initCmdPreconditions. Its closures read _wifi at each check, so they see
        /// current values, not those at construction.
        /// </summary>
        private readonly PreconditionCollection _connectPreconditions = new PreconditionCollection();
        #endregion

        #region Base overrides
        protected override CommunicationInterface CommunicationInterface => _wifi;
        #endregion

        #region Private getters
        private WifiInterface _wifi => _ehub2.WiFi;
        #endregion

        #region Public properties
        public string IpAddress
        {
            get { return _wifi.IpAddress; }
            set { _wifi.IpAddress = value; }
        }

        public string SubnetMask
        {
            get { return _wifi.SubnetMask; }
            set { _wifi.SubnetMask = value; }
        }

        public string Gateway
        {
            get { return _wifi.Gateway; }
            set { _wifi.Gateway = value; }
        }

        public bool ForceStatic
        {
            get { return _wifi.ForceStatic; }
            set { _wifi.ForceStatic = value; }
        }

        public string StaticIpAddress
        {
            get { return _wifi.StaticIpAddress; }
            set { _wifi.StaticIpAddress = value; }
        }

        public string StaticSubnetMask
        {
            get { return _wifi.StaticSubnetMask; }
            set { _wifi.StaticSubnetMask = value; }
        }

        public string StaticGateway
        {
            get { return _wifi.StaticGateway; }
            set { _wifi.StaticGateway = value; }
        }

        public string OptionalDnsServer1Address
        {
            get { return _wifi.OptionalDnsServer1Address; }
            set { _wifi.OptionalDnsServer1Address = value; }
        }

        public string OptionalDnsServer2Address
        {
            get { return _wifi.OptionalDnsServer2Address; }
            set { _wifi.OptionalDnsServer2Address = value; }
        }

        public string NetworkName
        {
            get { return _wifi.NetworkName; }
            set { _wifi.NetworkName = value; }
        }

        public string Password
        {
            get { return _wifi.Password; }
            set { _wifi.Password = value; }
        }
        
        public ehub2WifiAuthenticationType AuthenticationType
        {
            get { return _wifi.AuthenticationType; }
            set { _wifi.AuthenticationType = value; }
        }

        /// <summary>
        /// Read-only. These change as the model scans, and the view learns of it only through the
        /// forwarded PropertyChanged.
        /// </summary>
        public WifiNetworkCollection NetworksInRange => _wifi.NetworksInRange;

        public ehub2WifiScanStatus ScanStatus => _wifi.ScanStatus;

        public bool Connecting { get => _connecting; set => SetProperty(ref _connecting, value); }

        public string ConnectStatus { get => _connectStatus; set => SetProperty(ref _connectStatus, value); }
        #endregion
        
        #region Commands
        /// <summary>
        /// Order matters: Connect shows the message of the first unverified entry, so a missing
        /// network name is reported before a missing password. Clear makes a repeat call rebuild
        /// the list instead of adding duplicates.
        /// </summary>
        private void initCmdPreconditions()
        {
            _connectPreconditions.Clear();
            _connectPreconditions.Add(new Precondition(true)
                .VerifiedIf(() => { return !string.IsNullOrEmpty(_wifi.NetworkName) && !string.IsNullOrWhiteSpace(_wifi.NetworkName); })
                .IfNotVerifiedDisplay(EHubLocals.InsertNetworkName));
            // A password is required only when AuthenticationType is not None. A name or password
            // made only of spaces counts as missing.
            _connectPreconditions.Add(new Precondition(true)
                .VerifiedIf(() => { return _wifi.AuthenticationType == ehub2WifiAuthenticationType.None || (!string.IsNullOrEmpty(_wifi.Password) && !string.IsNullOrWhiteSpace(_wifi.Password)); })
                .IfNotVerifiedDisplay(EHubLocals.InsertPassword));
        }

        public void StartScan()
        {
            _wifi.StartScan();
        }

        public void StopScan()
        {
            _wifi.StopScan();
        }

        /// <summary>
        /// Each ConfigureAwait(true) resumes on the calling context, so message boxes and
        /// Connecting updates happen there, while the device writes run on the thread pool.
        /// </summary>
        public async Task Connect()
        {
            Telemetry.TrackEvent("Connect E-Hub 2.0 interface connection", "Connection", _wifi.Description);
            Log.Information("Connecting E-Hub 2.0 WiFi...", LogSender.EHub);

            if (Connecting)
            {
                MessageService.ShowWarning(EHubLocals.ConnectionAlreadyRunning);
                return;
            }

            // Preconditions are checked before the try, so failing them leaves Connecting
            // untouched.
            if (_connectPreconditions.Any(x => !x.Verified))
            {
                MessageService.ShowWarning(_connectPreconditions.First(x => !x.Verified).Message);
                return;
            }

            try
            {
                bool singleres;
                // singleres holds each write's own result for its log line, and cumulativeres ANDs
                // them together. Unlike a short-circuit chain, &= still runs every write after one
                // has failed.
                bool cumulativeres = true;

                Connecting = true;

                ConnectStatus = SharedLocals.Connecting;

                await Task.Run(() =>
                {
                    // Writes go property by property rather than through WriteProperties, so this
                    // block sends only these three settings plus Enabled and TestSettings.
                    singleres = _wifi.WriteProperty(nameof(WifiInterface.NetworkName));
                    cumulativeres &= singleres;
                    Log.Debug("Write " + _wifi.NetworkName + " to " + nameof(WifiInterface.NetworkName) + " " + (singleres ? "success" : "fail") + ".", LogSender.EHub);

                    singleres = _wifi.WriteProperty(nameof(WifiInterface.Password));
                    cumulativeres &= singleres;
                    // The password value itself is masked in the log.
                    Log.Debug("Write *** to " + nameof(WifiInterface.Password) + " " + (singleres ? "success" : "fail") + ".", LogSender.EHub);

                    singleres = _wifi.WriteProperty(nameof(WifiInterface.AuthenticationType));
                    cumulativeres &= singleres;
                    Log.Debug($"Write {_wifi.AuthenticationType} to {nameof(WifiInterface.AuthenticationType)} {(singleres ? "success" : "fail")}.", LogSender.EHub);

                    // The interface is disabled and then put into test mode with the new settings.
                    // Both writes run even when an earlier write failed, since nothing in this
                    // block stops on failure.
                    _wifi.Enabled = false;
                    singleres = _wifi.WriteProperty(nameof(WifiInterface.Enabled));
                    cumulativeres &= singleres;
                    Log.Debug($"Write {_wifi.Enabled} to {nameof(WifiInterface.Enabled)} {(singleres ? "success" : "fail")}.", LogSender.EHub);

                    _wifi.TestSettings = true;
                    singleres = _wifi.WriteProperty(nameof(WifiInterface.TestSettings));
                    cumulativeres &= singleres;
                    Log.Debug($"Write {_wifi.TestSettings} to {nameof(WifiInterface.TestSettings)} {(singleres ? "success" : "fail")}.", LogSender.EHub);
                }).ConfigureAwait(true);

                if (!cumulativeres)
                {
                    MessageService.ShowWarning(EHubLocals.WiFiWriteFailed);
                    return;
                }

                // Three minutes at one read per five seconds: one read before the loop, plus at
                // most 36 inside it, at 0, 5, and so on up to 175 seconds.
                int timeout = 180000;

                Stopwatch timer = new Stopwatch();
                timer.Start();

                Log.Debug("Reading status...", LogSender.EHub);
                _wifi.ReadProperty(nameof(WifiInterface.Status));

                // Polling stops on any status other than ApplySettings, and only Connected counts as
                // success.
                while (_wifi.Status == ehub2WifiStatus.ApplySettings && timer.ElapsedMilliseconds < timeout)
                {
                    // The read precedes the delay, so each check sees a value fetched five seconds
                    // earlier.
                    _wifi.ReadProperty(nameof(WifiInterface.Status));

                    await Task.Delay(5000).ConfigureAwait(true);
                }

                // Reached on timeout or on any status other than Connected. The branch shows a
                // warning and returns, leaving TestSettings and Enabled as written above.
                if (_wifi.Status != ehub2WifiStatus.Connected)
                {
                    MessageService.ShowWarning(EHubLocals.WiFiConnError);
                    return;
                }

                // cumulativeres is true on entry because the false case returned earlier, so after
                // this block it reflects just these two writes.
                await Task.Run(() =>
                {
                    _wifi.TestSettings = false;
                    singleres = _wifi.WriteProperty(nameof(WifiInterface.TestSettings));
                    cumulativeres &= singleres;
                    Log.Debug($"Write {_wifi.TestSettings} to {nameof(WifiInterface.TestSettings)} {(singleres ? "success" : "fail")}.", LogSender.EHub);

                    _wifi.Enabled = true;
                    singleres = _wifi.WriteProperty(nameof(WifiInterface.Enabled));
                    cumulativeres &= singleres;
                    Log.Debug($"Write {_wifi.Enabled} to {nameof(WifiInterface.Enabled)} {(singleres ? "success" : "fail")}.", LogSender.EHub);
                }).ConfigureAwait(true);

                // ShowInfo runs only when every write succeeded. Any answer other than OK falls to
                // the warning, which leaves the interface enabled but without a reboot.
                if (cumulativeres && MessageService.ShowInfo(EHubLocals.WiFiEnabledMessage) == System.Windows.Forms.DialogResult.OK)
                {
                    Telemetry.TrackTrace("Connect E-Hub 2.0 interface connection completed", "Connection", _wifi.Description, Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Information);

                    _ehub2.Configuration.Reboot();

                    WaitingService.ShowWait(EHubLocals.Rebooting);
                    // Away until the heartbeat finds the hub again, which closes the box
                    // (InternetSelectionViewModel).
                    _ehub2.Present = false;

                    navigateToDashboard();
                }
                else
                    MessageService.ShowWarning(EHubLocals.WiFNotEnabled);
            }
            finally
            {
                // Cleared on every path out of the try, including the early returns.
                Connecting = false;
            }
        }
        #endregion
    }
}
