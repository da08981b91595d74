/*
 * Hosts two tabs: the device settings, and an internet tab that switches between a panel of
 * interface buttons and the settings page of one interface. Assigning a view model gives each
 * sub-page its part and subscribes to selection changes, which rebuild the button panel. Clicking
 * an interface button replaces the panel with the matching page in the same tab, and each page's
 * back event puts the panel back and rebuilds it. The three settings pages are created once with
 * the view and reused, so switching only moves them in and out of the tab.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// Communication page of the second-generation hub: the device-side settings on one tab, and
    /// on the other the internet interfaces, each opening its own settings page.
    /// </summary>
    public class ConnectivityView : ModuleBase
    {
        private ConnectivityViewModel _viewModel;

        private readonly TabControl tabConnectivity;
        private readonly ToTheDevice toTheDevice = new ToTheDevice() { Dock = DockStyle.Fill };
        private readonly ToTheInternetEthernet0 toTheInternetEthernet0 = new ToTheInternetEthernet0() { Dock = DockStyle.Fill };
        private readonly ToTheInternetWiFi toTheInternetWiFi = new ToTheInternetWiFi() { Dock = DockStyle.Fill };
        private readonly ToTheInternetCellular toTheInternetCellular = new ToTheInternetCellular() { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel interfacesPanel = new FlowLayoutPanel() { Dock = DockStyle.Fill };
        private readonly TabPage internetPage;

        public ConnectivityView()
        {
            var devicePage = new TabPage(SharedLocals.Device);
            devicePage.Controls.Add(toTheDevice);
            internetPage = new TabPage(SharedLocals.Internet);
            internetPage.Controls.Add(interfacesPanel);
            tabConnectivity = new TabControl() { Dock = DockStyle.Fill };
            tabConnectivity.TabPages.Add(devicePage);
            tabConnectivity.TabPages.Add(internetPage);
            Controls.Add(tabConnectivity);

            // The back handlers are wired once, independent of any view model.
            toTheInternetEthernet0.BackClick += (s, e) => showInterfaces();
            toTheInternetWiFi.BackClick += (s, e) => showInterfaces();
            toTheInternetCellular.BackClick += (s, e) => showInterfaces();
        }

        public ConnectivityViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }
            toTheDevice.ViewModel = _viewModel.ToTheDevice;
            var internet = _viewModel.ToTheInternet;
            toTheInternetEthernet0.ViewModel = internet.Ethernet0;
            toTheInternetWiFi.ViewModel = internet.Wifi;
            toTheInternetCellular.ViewModel = internet.Cellular;
            // Either change rebuilds the buttons; refreshInterfaces moves itself onto the UI
            // thread.
            internet.InternetSelection.InternetConnectionChanged += (s, e) => refreshInterfaces();
            internet.InternetSelection.InterfaceEnabledChanged += (s, e) => refreshInterfaces();
            // Starts on the button panel, even if a settings page was showing before.
            showInterfaces();
        }

        private void showInterfaces()
        {
            // Clearing removes whichever settings page was showing before the panel is put back.
            internetPage.Controls.Clear();
            internetPage.Controls.Add(interfacesPanel);
            refreshInterfaces();
        }

        /// <summary>
        /// One button per interface: clicking it opens the interface's settings page. The interface
        /// now carrying the internet connection is marked, and an enabled interface other than
        /// Ethernet offers to be disabled.
        /// </summary>
        private void refreshInterfaces()
        {
            // Selection events may be raised off the UI thread, so the rebuild is queued onto it
            // with BeginInvoke.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)refreshInterfaces);
                return;
            }
            var selection = _viewModel.ToTheInternet.InternetSelection;
            // The buttons are recreated on every call, so their captions and Disable buttons
            // always follow the current selection state.
            interfacesPanel.Controls.Clear();
            foreach (CommunicationInterface item in selection.InternetInterfaces)
            {
                // The click handlers below capture this local, so each button acts on its own
                // interface.
                var commInterface = item;
                var button = new SimpleButton()
                {
                    Width = 160,
                    Height = 96,
                    Text = selection.IsConnectedToInternet(commInterface) ? $"{commInterface.Name} ({SharedLocals.Connected})" : commInterface.Name,
                };
                button.ImageOptions.Image = selection.GetInterfaceImage(commInterface);
                button.Click += (s, e) => showInterface(commInterface);
                interfacesPanel.Controls.Add(button);
                // Ethernet never gets a Disable button, even when it is enabled.
                if (commInterface.Enabled && !(commInterface is EthernetInterface))
                {
                    var disable = new SimpleButton() { Width = 96, Height = 96, Text = SharedLocals.Disable };
                    disable.Click += (s, e) => selection.Disable(commInterface);
                    interfacesPanel.Controls.Add(disable);
                }
                // The break goes after the last control added for this interface (the Disable
                // button if there is one, otherwise the interface button), so each interface gets
                // its own row.
                interfacesPanel.SetFlowBreak(interfacesPanel.Controls[interfacesPanel.Controls.Count - 1], true);
            }
        }

        private void showInterface(CommunicationInterface commInterface)
        {
            // An interface of any other type matches no page, and clicking its button does
            // nothing.
            Control page = null;
            if (commInterface is EthernetInterface)
                page = toTheInternetEthernet0;
            else if (commInterface is WifiInterface)
                page = toTheInternetWiFi;
            else if (commInterface is CellularInterface)
                page = toTheInternetCellular;
            if (page == null)
                return;
            internetPage.Controls.Clear();
            internetPage.Controls.Add(page);
        }
    }
}
