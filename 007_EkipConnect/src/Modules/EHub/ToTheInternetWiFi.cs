/*
 * A WinForms control that lists Wi-Fi networks in range, takes the chosen network's name, password
 * and authentication type, and shows or edits its TCP/IP addresses, all through a WifiViewModel.
 * Assigning ViewModel binds every control to it through DataBinder, and the grid reads
 * NetworksInRange directly. Clicks on buttons and labels call the view model's scan, connect, read
 * and write methods, and the back panel raises BackClick to the host. The scan and connect
 * indicators show or hide as ScanStatus and Connecting change, and ApplyTheme recolours groups,
 * buttons, labels and progress bars from the given theme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Models;

namespace EkipConnect.Modules.EHub
{
    public partial class ToTheInternetWiFi : ThemedControl
    {
        private WifiViewModel _viewModel;
        /// <summary>
        /// Set the first time click handlers are attached, so assigning ViewModel again does not
        /// subscribe the buttons twice. The handlers read _viewModel when clicked, so they always
        /// act on the latest assigned view model.
        /// </summary>
        private bool _clickHandlersBound;

        public WifiViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                // Runs on every assignment, even when the same instance is assigned again, so all
                // bindings are set up anew each time.
                onSetViewModel();
            }
        }

        public event EventHandler BackClick;

        public ToTheInternetWiFi()
        {
            InitializeComponent();
            initView();
            initHandlers();
        }

        void initView()
        {
            // Cleared first so the combo holds exactly one item per enum value. Each item shows
            // the enum's description but stores the enum value itself, which is what the EditValue
            // binding to AuthenticationType exchanges.
            cmbAuthenticationType.Properties.Items.Clear();
            foreach (ehub2WifiAuthenticationType authenticationType in
                System.Enum.GetValues(typeof(ehub2WifiAuthenticationType)))
            {
                cmbAuthenticationType.Properties.Items.Add(
                    new ImageComboBoxItem(authenticationType.ToDescription(), authenticationType));
            }
        }

        void initHandlers()
        {
            // Any button on the panel raises BackClick, because the handler does not check which
            // button was clicked.
            windowsUIButtonPanel1.ButtonClick += (s, e) => { BackClick?.Invoke(this, EventArgs.Empty); };
        }

        void onSetViewModel()
        {
            bindView();
        }

        void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;

            DataBinder.SetBinding(toggleWiFiForceStatic, nameof(toggleWiFiForceStatic.EditValue), _viewModel,
                nameof(_viewModel.ForceStatic));

            // The current address, mask and gateway are display-only labels bound one way. The
            // static and DNS fields below use the default binding type so the user can edit them.
            DataBinder.SetBinding(txtWiFiIpAddress, nameof(txtWiFiIpAddress.Text), _viewModel,
                nameof(_viewModel.IpAddress), BindingType.OneWay);
            DataBinder.SetBinding(txtWiFiSubnetMask, nameof(txtWiFiSubnetMask.Text), _viewModel,
                nameof(_viewModel.SubnetMask), BindingType.OneWay);
            DataBinder.SetBinding(txtWiFiGateway, nameof(txtWiFiGateway.Text), _viewModel, nameof(_viewModel.Gateway),
                BindingType.OneWay);

            DataBinder.SetBinding(txtWiFiStaticIpAddress, nameof(txtWiFiStaticIpAddress.Text), _viewModel,
                nameof(_viewModel.StaticIpAddress));
            DataBinder.SetBinding(txtWiFiStaticSubnetMask, nameof(txtWiFiStaticSubnetMask.Text), _viewModel,
                nameof(_viewModel.StaticSubnetMask));
            DataBinder.SetBinding(txtWiFiStaticGateway, nameof(txtWiFiStaticGateway.Text), _viewModel,
                nameof(_viewModel.StaticGateway));

            DataBinder.SetBinding(txtWiFiDns1, nameof(txtWiFiDns1.Text), _viewModel,
                nameof(_viewModel.OptionalDnsServer1Address));
            DataBinder.SetBinding(txtWiFiDns2, nameof(txtWiFiDns2.Text), _viewModel,
                nameof(_viewModel.OptionalDnsServer2Address));


            // CustomRowFilter indexes this same list by ListSourceRow, so the grid's data source
            // and NetworksInRange must stay the same object.
            gridControl1.DataSource = _viewModel.NetworksInRange;

            DataBinder.SetBinding(txtNetworkName, nameof(txtNetworkName.Text), _viewModel, nameof(_viewModel.NetworkName));
            DataBinder.SetBinding(txtPassword, nameof(txtPassword.Text), _viewModel, nameof(_viewModel.Password));
            DataBinder.SetBinding(cmbAuthenticationType, nameof(cmbAuthenticationType.EditValue), _viewModel,
                nameof(_viewModel.AuthenticationType));

            // Start is shown only for NotRunning, while stop, progress and status are shown only
            // for Running. Any other ScanStatus value hides all four.
            DataBinder.SetBinding(layoutItemStartScan, nameof(layoutItemStartScan.Visibility), _viewModel,
                nameof(_viewModel.ScanStatus), BindingType.OneWay,
                x => LayoutVisibilityConvertor.FromBoolean(
                    (ehub2WifiScanStatus)x == ehub2WifiScanStatus.NotRunning));
            DataBinder.SetBinding(layoutItemStopScan, nameof(layoutItemStopScan.Visibility), _viewModel,
                nameof(_viewModel.ScanStatus), BindingType.OneWay,
                x => LayoutVisibilityConvertor.FromBoolean((ehub2WifiScanStatus)x == ehub2WifiScanStatus.Running));
            DataBinder.SetBinding(layoutItemProgressScan, nameof(layoutItemProgressScan.Visibility), _viewModel,
                nameof(_viewModel.ScanStatus), BindingType.OneWay,
                x => LayoutVisibilityConvertor.FromBoolean((ehub2WifiScanStatus)x == ehub2WifiScanStatus.Running));
            DataBinder.SetBinding(layoutItemLabelScan, nameof(layoutItemLabelScan.Visibility), _viewModel,
                nameof(_viewModel.ScanStatus), BindingType.OneWay,
                x => LayoutVisibilityConvertor.FromBoolean((ehub2WifiScanStatus)x == ehub2WifiScanStatus.Running));
            DataBinder.SetBinding(labelStatus, nameof(labelStatus.Text), _viewModel, nameof(_viewModel.ScanStatus),
                BindingType.OneWay, x => ((ehub2WifiScanStatus)x).ToDescription());

            DataBinder.SetBinding(labelConnecting, nameof(labelConnecting.Text), _viewModel,
                nameof(_viewModel.ConnectStatus), BindingType.OneWay);
            // The label and progress bar both follow the single Connecting flag, so they always
            // appear and disappear together.
            DataBinder.SetBinding(layoutItemLabelConnecting, nameof(layoutItemLabelConnecting.Visibility), _viewModel,
                nameof(_viewModel.Connecting), BindingType.OneWay, x => LayoutVisibilityConvertor.FromBoolean((bool)x));
            DataBinder.SetBinding(layoutItemProgressConnecting, nameof(layoutItemProgressConnecting.Visibility),
                _viewModel, nameof(_viewModel.Connecting), BindingType.OneWay,
                x => LayoutVisibilityConvertor.FromBoolean((bool)x));

            // The check comes after the bindings, so rebinding runs on every assignment while the
            // handlers are attached only once.
            if (_clickHandlersBound)
                return;
            _clickHandlersBound = true;
            btnStartScan.Click += (s, e) => { _viewModel.StartScan(); };
            btnStopScan.Click += (s, e) => { _viewModel.StopScan(); };
            // ConfigureAwait(true) resumes on the UI thread once Connect finishes, so bound
            // controls are updated there.
            btnConnect.Click += async (s, e) => { await _viewModel.Connect().ConfigureAwait(true); };
            lblDiscardWiFi.Click += (s, e) => { _viewModel.Read(); };
            lblSaveTcpIp.Click += (s, e) => { _viewModel.Write(); };
        }

        void gridView1_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // Rows outside the list bounds are left to the grid's normal filtering. A network with
            // a null or empty Name is hidden, and Handled is set only when hiding, so visible rows
            // still go through normal filtering. For example, with ["Home", ""], row 1 is hidden.
            if (e.ListSourceRow >= 0 && e.ListSourceRow < _viewModel.NetworksInRange.Count)
            {
                WifiNetwork network = _viewModel.NetworksInRange[e.ListSourceRow];
                e.Visible = !string.IsNullOrEmpty(network.Name);
                e.Handled = !e.Visible;
            }
        }

        void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Takes the focused row rather than the clicked row handle. Only the name is copied,
            // and the password and authentication type keep their current values.
            var selectedrow = gridView1.GetFocusedRow() as WifiNetwork;
            if (selectedrow != null)
            {
                txtNetworkName.Text = selectedrow.Name;
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            windowsUIButtonPanel1.AppearanceButton.Hovered.ForeColor = theme.Color;

            ThemeHelper.ApplyTheme(WiFiGroup, theme);
            ThemeHelper.ApplyTheme(AvailableNetworksGroup, theme);
            ThemeHelper.ApplyTheme(SelectedNetworkGroup, theme);

            ThemeHelper.ApplyTheme(btnStopScan, theme);
            ThemeHelper.ApplyTheme(btnStartScan, theme);
            ThemeHelper.ApplyTheme(btnConnect, theme);

            // These four labels all share the theme's secondary skin colour as their background.
            labelStatus.BackColor = labelConnecting.BackColor = lblAvailableNetworks.BackColor =
                lblSelectedNetwork.BackColor = theme.SkinBackColor2;

            ThemeHelper.ApplyTheme(lblSaveTcpIp, theme);
            ThemeHelper.ApplyTheme(labelCaption, theme);

            ThemeHelper.ApplyTheme(marqueeProgressBarControl1, theme);
            ThemeHelper.ApplyTheme(marqueeProgressBarControl2, theme);
        }
    }
}
