/*
 * Exposes the E-Hub 2.0 cellular interface to the view and runs its connect sequence. Every
 * setting property reads and writes straight through to _ehub2.Cellular. Change notices reach the
 * view through the base class, which re-raises the model's PropertyChanged under the same name.
 * Connect writes pending settings, disables the interface and turns on TestSettings, then polls
 * ModemStatus until it leaves ApplySettings or three minutes pass. On failure it restores the
 * previous state; on success it enables the interface and, after the user confirms, reboots the
 * hub and navigates to the dashboard.
 */
using DevExpress.Mvvm;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace EkipConnect.Modules.EHub
{
    public class CellularViewModel : CommunicationInterfaceViewModel
    {
        public CellularViewModel(EkipEHub2 ehub2) : base(ehub2)
        {
        }

        #region Private properties
        /// <summary>
        /// Guards Connect against re-entry. It lives here rather than in the model because it is
        /// view state only, and it is raised through SetProperty.
        /// </summary>
        private bool _connecting;
        private string _connectStatus;
        #endregion

        #region Base overrides
        /// <summary>
        /// Feeds the base class, which subscribes to this object's PropertyChanged in its
        /// constructor. That works because _ehub2 is assigned in the base constructor before the
        /// subscription runs.
        /// </summary>
        protected override CommunicationInterface CommunicationInterface => _cellular;
        #endregion

        #region Private getters
        private CellularInterface _cellular => _ehub2.Cellular;
        #endregion

        #region Public properties
        /// <summary>
        /// These pass-through properties hold no state and raise no change notices themselves; the
        /// view refreshes only because the model raises PropertyChanged with these same names.
        /// </summary>
        public ehub2CellularTechnology Technology
        {
            get { return _ehub2.Cellular.Technology; }
            set { _ehub2.Cellular.Technology = value; }
        }

        public ehub2CellularPacketSwitchingMode PacketSwitchingMode
        {
            get { return _ehub2.Cellular.PacketSwitchingMode; }
            set { _ehub2.Cellular.PacketSwitchingMode = value; }
        }

        public ehub2CellularCountry Country
        {
            get { return _ehub2.Cellular.Country; }
            set { _ehub2.Cellular.Country = value; }
        }

        public int MobileCountryCode
        {
            get { return _ehub2.Cellular.MobileCountryCode; }
            set { _ehub2.Cellular.MobileCountryCode = value; }
        }

        public int MobileNetworkCode
        {
            get { return _ehub2.Cellular.MobileNetworkCode; }
            set { _ehub2.Cellular.MobileNetworkCode = value; }
        }

        public string SIMPIN
        {
            get { return _ehub2.Cellular.SIMPIN; }
            set { _ehub2.Cellular.SIMPIN = value; }
        }

        public ehub2CellularSecurity Security
        {
            get { return _ehub2.Cellular.Security; }
            set { _ehub2.Cellular.Security = value; }
        }

        public string DialString
        {
            get { return _ehub2.Cellular.DialString; }
            set { _ehub2.Cellular.DialString = value; }
        }

        public string APN
        {
            get { return _ehub2.Cellular.APN; }
            set { _ehub2.Cellular.APN = value; }
        }

        public string Username
        {
            get { return _ehub2.Cellular.Username; }
            set { _ehub2.Cellular.Username = value; }
        }

        public string Password
        {
            get { return _ehub2.Cellular.Password; }
            set { _ehub2.Cellular.Password = value; }
        }

        public ehub2CellularModemStatus ModemStatus
        {
            get { return _ehub2.Cellular.ModemStatus; }
            set { _ehub2.Cellular.ModemStatus = value; }
        }

        public bool Connecting { get => _connecting; set => SetProperty(ref _connecting, value); }

        public string ConnectStatus { get => _connectStatus; set => SetProperty(ref _connectStatus, value); }

        public string IpAddress
        {
            get { return _ehub2.Cellular.IpAddress; }
            set { _ehub2.Cellular.IpAddress = value; }
        }

        public string SubnetMask
        {
            get { return _ehub2.Cellular.SubnetMask; }
            set { _ehub2.Cellular.SubnetMask = value; }
        }

        public string Gateway
        {
            get { return _ehub2.Cellular.Gateway; }
            set { _ehub2.Cellular.Gateway = value; }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Each ConfigureAwait(true) resumes on the calling context, so message boxes and
        /// Connecting updates happen there, while the device writes run on the thread pool.
        /// </summary>
        public async Task Connect()
        {
            Telemetry.TrackEvent("Connect E-Hub 2.0 interface connection", "Connection", _cellular.Description);

            // A second call made while the first is still awaiting returns here with a warning.
            // The finally below clears the flag on every exit path, including early returns.
            if (Connecting)
            {
                MessageService.ShowWarning(EHubLocals.ConnectionAlreadyRunning);
                return;
            }

            try
            {
                bool res = true;

                Connecting = true;

                ConnectStatus = SharedLocals.Connecting;

                // Captured before the interface is disabled so the failure branch can put Enabled
                // back as it was.
                bool wasEnabled = _cellular.Enabled;

                await Task.Run(() =>
                {
                    // The && chain short-circuits: once a write fails, later writes in this block
                    // are skipped, so a failed settings write never disables the interface or
                    // starts the test.
                    res = res && _ehub2.Cellular.WriteProperties(new WriteOptions() { WriteOutOfSyncOnly = true });

                    _cellular.Enabled = false;
                    res = res && _cellular.WriteProperty(nameof(CellularInterface.Enabled));

                    _cellular.TestSettings = true;
                    res = res && _cellular.WriteProperty(nameof(CellularInterface.TestSettings));
                }).ConfigureAwait(true);

                if (!res)
                {
                    MessageService.ShowWarning(EHubLocals.CellularWriteFailed);
                    return;
                }

                // 180000 ms is three minutes. With a 10-second delay per pass, the status is read
                // once before the loop and at most 18 more times inside it, at 0, 10, and so on up
                // to 170 seconds.
                int timeout = 180000;

                Stopwatch timer = new Stopwatch();
                timer.Start();

                _cellular.ReadProperty(nameof(CellularInterface.ModemStatus));

                // The loop exits as soon as the status is anything other than ApplySettings, including a
                // failure state; only Connected counts as success below.
                while (_cellular.ModemStatus == ehub2CellularModemStatus.ApplySettings && timer.ElapsedMilliseconds < timeout)
                {
                    // The read comes before the delay, so the value tested on the next pass was
                    // fetched ten seconds earlier.
                    _cellular.ReadProperty(nameof(CellularInterface.ModemStatus));

                    await Task.Delay(10000).ConfigureAwait(true);
                }

                // Reached both on timeout and on any non-Connected status the hub reported. These
                // writes reset TestSettings and restore the saved Enabled value, and their results
                // are not checked.
                if (_cellular.ModemStatus != ehub2CellularModemStatus.Connected)
                {
                    await Task.Run(() =>
                    {
                        _cellular.TestSettings = false;
                        _cellular.WriteProperty(nameof(CellularInterface.TestSettings));

                        _cellular.Enabled = wasEnabled;
                        _cellular.WriteProperty(nameof(CellularInterface.Enabled));
                    }).ConfigureAwait(true);

                    MessageService.ShowWarning(EHubLocals.CellularConnectionError);
                    return;
                }

                // res is still true on entry because the false case returned earlier. These two
                // writes switch off the test and enable the interface, stopping at the first
                // failure.
                await Task.Run(() =>
                {
                    _cellular.TestSettings = false;
                    res = res && _cellular.WriteProperty(nameof(CellularInterface.TestSettings));

                    _cellular.Enabled = true;
                    res = res && _cellular.WriteProperty(nameof(CellularInterface.Enabled));
                }).ConfigureAwait(true);

                // ShowInfo runs only when both writes succeeded. Any answer other than OK falls to
                // the warning, which leaves the interface enabled but without a reboot.
                if (res && MessageService.ShowInfo(EHubLocals.CellularEnabledMessage) == System.Windows.Forms.DialogResult.OK)
                {
                    Telemetry.TrackTrace("Connect E-Hub 2.0 interface connection completed", "Connection", _cellular.Description, Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Information);

                    // Order: reboot request, then the wait box, then marking the hub absent, then
                    // navigating away.
                    _ehub2.Configuration.Reboot();

                    WaitingService.ShowWait(EHubLocals.Rebooting);
                    // Away until the heartbeat finds the hub again, which closes the box
                    // (InternetSelectionViewModel).
                    _ehub2.Present = false;

                    navigateToDashboard();
                }
                else
                    MessageService.ShowWarning(EHubLocals.CellularNotEnabled);
            }
            finally
            {
                Connecting = false;
            }
        }
        #endregion
    }
}
