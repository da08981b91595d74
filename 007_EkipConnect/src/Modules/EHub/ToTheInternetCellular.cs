/*
 * A settings panel for a cellular internet connection. The constructor fills the technology,
 * packet-switching-mode, country and security drop-downs. Assigning ViewModel binds the editors
 * two-way to a CellularViewModel, and binds the IP, subnet, gateway, modem-status and connecting
 * displays one-way. The Connect button and the Discard and Save labels call the view model's
 * Connect, Read and Write. Their handlers are attached inside bindView, so clicks made before
 * ViewModel is first set do nothing. The back button raises BackClick, and ApplyTheme pushes theme
 * colours to the groups, labels, button and progress bar.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Models;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraLayout.Utils;


namespace EkipConnect.Modules.EHub
{
    public partial class ToTheInternetCellular : ThemedControl
    {
        #region Private Fields

        /// <summary>
        /// The click lambdas read this field when they fire, not when they are attached, so after a
        /// reassignment they act on the newest model.
        /// </summary>
        private CellularViewModel _viewModel;

        /// <summary>
        /// Set by the first bindView call; without it each reassignment would attach another set of
        /// handlers, and one click would call Connect, Read or Write several times.
        /// </summary>
        private bool _clickHandlersBound;

        #endregion

        #region Public Constructors

        public ToTheInternetCellular()
        {
            // Must run before initView, which fills item lists on the controls that
            // InitializeComponent creates.
            InitializeComponent();
            initView();
            // Any button in the panel raises BackClick with this control as sender, whichever
            // button was pressed.
            windowsUIButtonPanel1.ButtonClick += (s, e) => { BackClick?.Invoke(this, EventArgs.Empty); };
        }

        #endregion

        #region Public Properties

        public CellularViewModel ViewModel
        {
            get => _viewModel;
            // Every assignment runs bindView again; the Connect, Discard and Save click handlers
            // are subscribed only on the first one.
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        #endregion

        #region Public Events

        public event EventHandler BackClick;

        #endregion

        #region Protected Methods

        protected override void ApplyTheme(Theme theme)
        {
            windowsUIButtonPanel1.AppearanceButton.Hovered.ForeColor = theme.Color;
            ThemeHelper.ApplyTheme(Eth1Group, theme);
            ThemeHelper.ApplyTheme(TcpIpParamsGroup, theme);
            ThemeHelper.ApplyTheme(lblSaveCellular, theme, true);
            ThemeHelper.ApplyTheme(lblCaption, theme, false);
            // The connecting label takes its back colour straight from the theme's second skin
            // colour rather than through ThemeHelper.
            labelConnecting.BackColor = theme.SkinBackColor2;
            ThemeHelper.ApplyTheme(btnConnect, theme, false);
            ThemeHelper.ApplyTheme(marqueeProgressBarControl1, theme);
        }

        #endregion

        #region Private Methods

        private void bindView()
        {
            // Editors use DataSourceUpdateMode.OnPropertyChanged, so the view model is updated on
            // each keystroke or selection, not only when focus leaves the editor.
            layoutControl1.UseLocalBindingContext = true;
            // Combo boxes bind EditValue, which is the enum value stored as each item's value in
            // initView, so the view model property receives the enum value itself rather than the
            // display text.
            DataBinder.SetBinding(cmbTechnology, "EditValue", _viewModel, "Technology", BindingType.TwoWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbPacketSwitchingMode, "EditValue", _viewModel, "PacketSwitchingMode",
                BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbCountry, "EditValue", _viewModel, "Country", BindingType.TwoWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(spinEditCountryCode, "EditValue", _viewModel, "MobileCountryCode", BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(spinEditNewtorkCode, "EditValue", _viewModel, "MobileNetworkCode", BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtSimPin, "Text", _viewModel, "SIMPIN", BindingType.TwoWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbSecurity, "EditValue", _viewModel, "Security", BindingType.TwoWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(txtDialString, "Text", _viewModel, "DialString", BindingType.TwoWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtAPN, "Text", _viewModel, "APN", BindingType.TwoWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtUsername, "Text", _viewModel, "Username", BindingType.TwoWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtPassword, "Text", _viewModel, "Password", BindingType.TwoWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // One-way bindings: these labels only display values from the view model and never
            // write back to it.
            DataBinder.SetBinding(lblIpAddress, "Text", _viewModel, "IpAddress", BindingType.OneWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblSubnetMask, "Text", _viewModel, "SubnetMask", BindingType.OneWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblGateway, "Text", _viewModel, "Gateway", BindingType.OneWay, null, null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // The converter casts ModemStatus to ehub2CellularModemStatus and shows its
            // description text; its layout item is set to never be visible.
            DataBinder.SetBinding(lblModemStatus, "Text", _viewModel, "ModemStatus", BindingType.OneWay,
                x => EnumHelper.ToDescription((ehub2CellularModemStatus)x), null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);


            DataBinder.SetBinding(labelConnecting, "Text", _viewModel, "ConnectStatus", BindingType.OneWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // Connecting drives both the label and the progress bar through
            // LayoutVisibilityConvertor, so they appear and hide together while ConnectStatus
            // supplies the label text.
            DataBinder.SetBinding(layoutItemLabelConnecting, "Visibility", _viewModel, "Connecting", BindingType.OneWay,
                x => LayoutVisibilityConvertor.FromBoolean((bool)x), null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(layoutItemProgressConnecting, "Visibility", _viewModel, "Connecting",
                BindingType.OneWay,
                x => LayoutVisibilityConvertor.FromBoolean((bool)x), null,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);


            // Bindings above are set again on every assignment; only the event subscriptions below
            // are one-time.
            if (_clickHandlersBound)
                return;
            _clickHandlersBound = true;
            // ConfigureAwait(true) resumes the handler on the UI thread after Connect completes.
            btnConnect.Click += async (s, e) => await _viewModel.Connect().ConfigureAwait(true);

            // Discard calls the view model's Read and Save calls its Write, both synchronously on
            // the UI thread.
            lblDiscardEth1.Click += (s, e) => _viewModel.Read();
            lblSaveCellular.Click += (s, e) => _viewModel.Write();
        }

        /// <summary>
        /// Lists technologies in a fixed hand-chosen order rather than enum order; each item shows
        /// the enum's description and carries the enum value for the Technology binding.
        /// </summary>
        private void initCmbTechnology()
        {
            cmbTechnology.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                EnumHelper.ToDescription(ehub2CellularTechnology._2G_3G_4G), ehub2CellularTechnology._2G_3G_4G));
            cmbTechnology.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                EnumHelper.ToDescription(ehub2CellularTechnology._3G_4G), ehub2CellularTechnology._3G_4G));
            cmbTechnology.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                EnumHelper.ToDescription(ehub2CellularTechnology._2G), ehub2CellularTechnology._2G));
            cmbTechnology.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                EnumHelper.ToDescription(ehub2CellularTechnology._3G), ehub2CellularTechnology._3G));
            cmbTechnology.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                EnumHelper.ToDescription(ehub2CellularTechnology._4G), ehub2CellularTechnology._4G));
            cmbTechnology.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                EnumHelper.ToDescription(ehub2CellularTechnology._2G_4G), ehub2CellularTechnology._2G_4G));
        }

        private void initView()
        {
            // Each list is cleared before it is filled, so calling initView again replaces the
            // items instead of duplicating them.
            cmbTechnology.Properties.Items.Clear();
            initCmbTechnology();
            cmbPacketSwitchingMode.Properties.Items.Clear();
            // Enum.GetValues returns members sorted by underlying value, so the drop-down order
            // follows the numeric values, not the declaration order.
            foreach (ehub2CellularPacketSwitchingMode mode in Enum.GetValues(
                typeof(ehub2CellularPacketSwitchingMode)))
                cmbPacketSwitchingMode.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    EnumHelper.ToDescription(mode), mode));
            cmbCountry.Properties.Items.Clear();
            foreach (ehub2CellularCountry country in Enum.GetValues(typeof(ehub2CellularCountry)))
                cmbCountry.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    EnumHelper.ToDescription(country), country));
            cmbSecurity.Properties.Items.Clear();
            foreach (ehub2CellularSecurity cellularSecurity in Enum.GetValues(typeof(ehub2CellularSecurity)))
                cmbSecurity.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    EnumHelper.ToDescription(cellularSecurity), cellularSecurity));
        }

        private void onSetViewModel()
        {
            // Only rebinds the view; the drop-down items from initView are left unchanged, so the
            // new model's enum values must be among them to be shown.
            bindView();
        }

        #endregion
    }
}
