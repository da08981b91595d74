/*
 * A themed user control that edits two serial ports (baud rate and protocol) and two Ethernet
 * interfaces against a CommunicationViewModel. The constructor builds the designer layout, fits
 * the root group, and fills the four combo boxes with every value of the baud-rate and protocol
 * enums. Assigning a new non-null ViewModel binds each editor to it through DataBinder: read-only
 * labels one way, editable fields two way. The Discard and Save labels act as buttons that call
 * the view model's Read and Write methods for their section. ApplyTheme colors the four group
 * panels and the save labels.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Models;


namespace EkipConnect.Modules.EHub
{
    public partial class CommunicationParams : ThemedControl
    {
        /// <summary>
        /// Null until first assigned. The Click handlers read this field when clicked, so they
        /// always follow the latest assignment.
        /// </summary>
        private CommunicationViewModel _viewModel;
        /// <summary>
        /// Set on the first bindView so the eight Click handlers are attached only once. Without
        /// it, every new view model would add another set, and one click would call Read or Write
        /// several times.
        /// </summary>
        private bool _commandsBound;

        public CommunicationParams()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because the layout groups it sizes exist only from
            // then on.
            initLayout();
            populateControls();
        }

        public CommunicationViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again is a no-op. Assigning a different one runs
                // bindView again; the Click handlers are added only once and always act on the
                // current view model.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void initLayout()
        {
            // Sizes the root table group's items to their content once at construction.
            layoutControlGroup1.BestFit();
        }

        private void populateControls()
        {
            // Clearing first means a repeat call replaces the lists instead of appending
            // duplicates.
            cmbPort1Baudrate.Properties.Items.Clear();
            cmbPort2Baudrate.Properties.Items.Clear();

            // Each enum member becomes one item: its ToDescription text is displayed and the enum
            // value itself is stored. The EditValue bound later therefore carries an enum value,
            // not text. Both ports get identical lists.
            foreach (ehubBaudrateType type in Enum.GetValues(typeof(ehubBaudrateType)))
            {
                cmbPort1Baudrate.Properties.Items.Add(new ImageComboBoxItem(type.ToDescription(), type));
                cmbPort2Baudrate.Properties.Items.Add(new ImageComboBoxItem(type.ToDescription(), type));
            }

            cmbPort1Protocol.Properties.Items.Clear();
            cmbPort2Protocol.Properties.Items.Clear();

            foreach (ehubProtocolType type in Enum.GetValues(typeof(ehubProtocolType)))
            {
                cmbPort1Protocol.Properties.Items.Add(new ImageComboBoxItem(type.ToDescription(), type));
                cmbPort2Protocol.Properties.Items.Add(new ImageComboBoxItem(type.ToDescription(), type));
            }
        }

        private void onSetViewModel()
        {
            // A null assignment stores null but binds nothing and detaches nothing.
            if (_viewModel == null) return;
            bindView();
        }

        private void bindView()
        {
            // Gives the layout control its own binding context for the editors it hosts.
            layoutControl1.UseLocalBindingContext = true;

            // port 1 config
            DataBinder.SetBinding(cmbPort1Baudrate, nameof(ImageComboBoxEdit.EditValue), _viewModel,
                nameof(_viewModel.Port1Baudrate), BindingType.TwoWay);
            DataBinder.SetBinding(cmbPort1Protocol, nameof(ImageComboBoxEdit.EditValue), _viewModel,
                nameof(_viewModel.Port1Protocol), BindingType.TwoWay);
            // Binds the caption color to Port1Highlight: true gives the theme accent color and
            // false the skin's normal fore color. The binding is one way, so the label never
            // writes back. Port 2's caption has no such binding.
            DataBinder.SetBinding(lblPort1Caption, nameof(LabelControl.ForeColor), _viewModel,
                nameof(_viewModel.Port1Highlight),
                BindingType.OneWay,
                x => (bool)x ? ThemeManager.Theme.Color : ThemeManager.Theme.SkinForeColor);

            // port 2 config
            DataBinder.SetBinding(cmbPort2Baudrate, nameof(ImageComboBoxEdit.EditValue), _viewModel,
                nameof(_viewModel.Port2Baudrate), BindingType.TwoWay);
            DataBinder.SetBinding(cmbPort2Protocol, nameof(ImageComboBoxEdit.EditValue), _viewModel,
                nameof(_viewModel.Port2Protocol), BindingType.TwoWay);

            // eth1 config
            DataBinder.SetBinding(txtEth1IpAddress, nameof(LabelControl.Text), _viewModel,
                nameof(_viewModel.Eth1IpAddress), BindingType.OneWay);
            DataBinder.SetBinding(txtEth1SubnetMask, nameof(LabelControl.Text), _viewModel,
                nameof(_viewModel.Eth1SubnetMask), BindingType.OneWay);
            DataBinder.SetBinding(txtEth1Gateway, nameof(LabelControl.Text), _viewModel,
                nameof(_viewModel.Eth1Gateway), BindingType.OneWay);
            DataBinder.SetBinding(toggleEth1ForceStatic, nameof(UxToggleSwitch.EditValue), _viewModel,
                nameof(_viewModel.Eth1ForceStatic), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth1StaticIpAddress, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth1StaticIpAddress), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth1StaticSubnetMask, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth1StaticSubnetMask), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth1StaticGateway, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth1StaticGateway), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth1Dns1, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth1OptionalDnsServer1Address), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth1Dns2, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth1OptionalDnsServer2Address), BindingType.TwoWay);

            // eth2 config
            DataBinder.SetBinding(txtEth2IpAddress, nameof(LabelControl.Text), _viewModel,
                nameof(_viewModel.Eth2IpAddress), BindingType.OneWay);
            DataBinder.SetBinding(txtEth2SubnetMask, nameof(LabelControl.Text), _viewModel,
                nameof(_viewModel.Eth2SubnetMask), BindingType.OneWay);
            DataBinder.SetBinding(txtEth2Gateway, nameof(LabelControl.Text), _viewModel,
                nameof(_viewModel.Eth2Gateway), BindingType.OneWay);
            DataBinder.SetBinding(toggleEth2ForceStatic, nameof(UxToggleSwitch.EditValue), _viewModel,
                nameof(_viewModel.Eth2ForceStatic), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth2StaticIpAddress, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth2StaticIpAddress), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth2StaticSubnetMask, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth2StaticSubnetMask), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth2StaticGateway, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth2StaticGateway), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth2Dns1, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth2OptionalDnsServer1Address), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth2Dns2, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth2OptionalDnsServer2Address), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth2DhcpBegin, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth2DhcpRangeBegin), BindingType.TwoWay);
            DataBinder.SetBinding(txtEth2DhcpEnd, nameof(TextEdit.Text), _viewModel,
                nameof(_viewModel.Eth2DhcpRangeEnd), BindingType.TwoWay);
            DataBinder.SetBinding(toggleEth2DhcpEnable, nameof(UxToggleSwitch.EditValue), _viewModel,
                nameof(_viewModel.Eth2EnableDhcpServer), BindingType.TwoWay);

            // commands port1/port2
            if (_commandsBound) return;
            _commandsBound = true;
            // Discard calls the view model's Read method for its port and Save calls its Write
            // method. The lambdas dereference _viewModel at click time, not at bind time.
            lblDiscardPort1.Click += (s, e) => { _viewModel.ReadPort1(); };
            lblSavePort1.Click += (s, e) => { _viewModel.WritePort1(); };
            lblDiscardPort2.Click += (s, e) => { _viewModel.ReadPort2(); };
            lblSavePort2.Click += (s, e) => { _viewModel.WritePort2(); };

            // commands eth1/eth2
            lblDiscardEth1.Click += (s, e) => { _viewModel.ReadEth1(); };
            lblSaveEth1.Click += (s, e) => { _viewModel.WriteEth1(); };
            lblDiscardEth2.Click += (s, e) => { _viewModel.ReadEth2(); };
            lblSaveEth2.Click += (s, e) => { _viewModel.WriteEth2(); };
        }

        /// <summary>
        /// One back color is shared by all four group panels. Only the save labels are themed here.
        /// The discard labels keep the fixed gray fore color (185,185,185) set in the designer.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            // group color
            Port1Group.AppearanceGroup.BackColor = Port2Group.AppearanceGroup.BackColor =
                Eth1Group.AppearanceGroup.BackColor = Eth2Group.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // save/discard button colors
            ThemeHelper.ApplyTheme(lblSavePort1, theme, true);
            ThemeHelper.ApplyTheme(lblSavePort2, theme, true);
            ThemeHelper.ApplyTheme(lblSaveEth1, theme, true);
            ThemeHelper.ApplyTheme(lblSaveEth2, theme, true);
        }
    }
}
