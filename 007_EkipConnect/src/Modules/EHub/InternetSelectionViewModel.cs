/*
 * Presents the hub's three internet-capable interfaces (Ethernet, Wi-Fi, cellular), tells which
 * one currently carries the internet connection, and lets the user disable Wi-Fi or cellular.
 * Model PropertyChanged events are turned into two coarser events, InternetConnectionChanged and
 * InterfaceEnabledChanged, that a view can listen to. Disabling an interface writes its flag,
 * reboots the hub, shows a wait dialog, marks the hub absent and sends navigation to the
 * dashboard.
 */
using DevExpress.Utils.MVVM.Services;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Mvvm;

namespace EkipConnect.Modules.EHub
{
    public class InternetSelectionViewModel : DeviceViewModel, IPollable
    {
        private readonly Models.EkipEHub2 _ehub2;

        /// <summary>
        /// Raised after the reported internet connection changes, once telemetry has recorded the
        /// new value.
        /// </summary>
        public event EventHandler InternetConnectionChanged;
        /// <summary>
        /// Raised when the Enabled property of Wi-Fi or cellular changes; Ethernet's Enabled is not
        /// watched.
        /// </summary>
        public event EventHandler InterfaceEnabledChanged;

        /// <summary>
        /// Filled once in the constructor, in this order: Ethernet, Wi-Fi, cellular.
        /// </summary>
        public Models.CommunicationInterfaceCollection InternetInterfaces { get; } =
            new Models.CommunicationInterfaceCollection();

        public InternetSelectionViewModel(Models.EkipEHub2 ehub2) : base(ehub2)
        {
            _ehub2 = ehub2;
            initViewModel();
            subscribeToModelChanges();
        }

        #region Init
        private void initViewModel()
        {
            InternetInterfaces.Add(_ehub2.Ethernet1);
            InternetInterfaces.Add(_ehub2.WiFi);
            InternetInterfaces.Add(_ehub2.Cellular);
        }

        private void subscribeToModelChanges()
        {
            // The wait dialog opened by a reboot (Disable, and the Wi-Fi and cellular set-ups) is
            // closed here once the device reports itself present again after rebooting.
            Session.Devices.SelectedDevice.PropertyChanged += (s, e) =>
            {
                // The subscription is made on the device selected at construction, but the handler
                // reads SelectedDevice again when it fires, so it tests the device selected at
                // that moment.
                if (e.PropertyName == "Present" && Session.Devices.SelectedDevice.Present)
                    WaitingService.CloseWait();
            };
            _ehub2.Information.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "InternetConnection")
                {
                    Telemetry.TrackTrace("E-Hub 2.0 actual connection changed", "Actual connection", EnumHelper.ToDescription(_ehub2.Information.InternetConnection), Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Information);
                    InternetConnectionChanged?.Invoke(this, EventArgs.Empty);
                }

            };
            _ehub2.WiFi.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Enabled")
                    InterfaceEnabledChanged?.Invoke(this, EventArgs.Empty);
            };
            _ehub2.Cellular.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Enabled")
                    InterfaceEnabledChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        #endregion

        #region Methods

        private void navigateToDashboard()
        {
            NavigateToInfo navInfo = new NavigateToInfo
            {
                Target = "Dashboard",
                Next = new NavigateToInfo { Target = "Dashboard" }
            };
            DevExpress.Mvvm.Messenger.Default.Send(navInfo);
        }

        /// <summary>
        /// Matches the interface's runtime type against the hub's reported connection; an Ethernet
        /// interface counts as connected when the report is Ethernet0. Any other interface type, or
        /// any other report, gives false.
        /// </summary>
        public bool IsConnectedToInternet(CommunicationInterface _interface)
        {
            if (_interface is EthernetInterface && _ehub2.Information.InternetConnection == Models.ehub2InternetConnection.Ethernet0)
                return true;
            if (_interface is WifiInterface && _ehub2.Information.InternetConnection == Models.ehub2InternetConnection.Wifi)
                return true;
            if (_interface is CellularInterface && _ehub2.Information.InternetConnection == Models.ehub2InternetConnection.Cellular)
                return true;
            return false;
        }

        /// <summary>
        /// Picks an embedded image by interface type. An unrecognised type gets null, so callers
        /// must allow for having no image.
        /// </summary>
        public Image GetInterfaceImage(CommunicationInterface _interface)
        {
            if (_interface is EthernetInterface)
                return ImageHelper.GetImageFromResources("EkipEHub.ethernet-64.png");
            if (_interface is WifiInterface)
                return ImageHelper.GetImageFromResources("EkipEHub.wi-fi-64.png");
            if (_interface is CellularInterface)
                return ImageHelper.GetImageFromResources("EkipEHub.cellular-64.png");
            return null;
        }
        #endregion 

        #region IPollable
        /// <summary>
        /// Polls all three interfaces in full but only the InternetConnection property of the
        /// information section, which drives IsConnectedToInternet and InternetConnectionChanged.
        /// </summary>
        public void ConfigurePoll()
        {
            _ehub2.Ethernet1.PollProperties();
            _ehub2.WiFi.PollProperties();
            _ehub2.Cellular.PollProperties();
            _ehub2.Information.PollProperty("InternetConnection");
        }
        #endregion

        #region Commands
        /// <summary>
        /// Order matters here: Enabled is set locally, then only that property is written, and only
        /// then is the reboot requested, so the hub restarts with the interface off. Declining the
        /// prompt changes nothing.
        /// </summary>
        public void Disable(CommunicationInterface _interface)
        {
            if (_interface is EthernetInterface)   //Cannot disable the ethernet interface
                return;
            DialogResult result = MessageService.ShowYesNo(String.Format(EHubLocals.DisableInterfaceMsg, _interface.Name), ConfirmationBoxImageType.Question);
            if (result == DialogResult.Yes)
            {
                Telemetry.TrackEvent("Disable E-Hub 2.0 interface connection", "Connection", _interface.Description);
                _interface.Enabled = false;
                _interface.WriteProperty("Enabled");
                _ehub2.Configuration.Reboot();
                WaitingService.ShowWait(EHubLocals.Rebooting);
                // Away until the heartbeat finds the hub again, which closes the box.
                _ehub2.Present = false;
                navigateToDashboard();
            }
        }
        #endregion
    }
}
