/*
 * Builds a settings panel for two serial ports and a second Ethernet interface, and connects it to
 * a ToTheDeviceViewModel. The constructor sizes the layout and fills the four combo boxes from
 * enums before any model exists. Assigning a new non-null ViewModel binds every editor to a model
 * property. The Discard and Save labels call the model's Read and Write methods for their section.
 * ApplyTheme recolours the three section groups and the Save labels.
 */
using DevExpress.Utils;
using EkipConnect.Helpers;
using EkipConnect.Models;
using System;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// User control for configuration of the data for the Port 1 and Port 2.
    /// </summary>
    public partial class ToTheDevice : ThemedControl
    {
        /// <summary>
        /// Backing field for ViewModel; the click handlers read it when they fire, so they act on
        /// whichever model is current then.
        /// </summary>
        private ToTheDeviceViewModel _viewModel;
        /// <summary>
        /// Set on the first bindView call so the label Click handlers are attached only once for
        /// the control's lifetime.
        /// </summary>
        private bool _clickHandlersAdded;

        public ToTheDevice()
        {
            InitializeComponent();
            // BestFit on the root table group recomputes item sizes from their content instead of
            // keeping the designer's fixed sizes.
            initLayout();
            // The items must exist before binding, so that a bound EditValue matches an item's
            // value when the model is set.
            populateControls();
        }
        
        public ToTheDeviceViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Reference comparison, so assigning the same instance again does not bind a
                // second time.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void initLayout()
        {
            this.layoutControlGroup1.BestFit();
        }
        
        private void populateControls()
        {
            // Clearing first means any items from resources or an earlier call are not duplicated.
            cmbPort1Baudrate.Properties.Items.Clear();
            cmbPort2Baudrate.Properties.Items.Clear();
            // Each item holds the enum value as its value and its ToDescription text as its
            // caption, so the two-way EditValue bindings exchange enum values with the model. Both
            // ports get the same list, in Enum.GetValues order (ascending underlying value).
            foreach (ehubBaudrateType item in Enum.GetValues(typeof(ehubBaudrateType)))
            {
                cmbPort1Baudrate.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.ToDescription(), item));
                cmbPort2Baudrate.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.ToDescription(), item));
            }

            cmbPort1Protocol.Properties.Items.Clear();
            cmbPort2Protocol.Properties.Items.Clear();
            foreach (ehubProtocolType item in Enum.GetValues(typeof(ehubProtocolType)))
            {
                cmbPort1Protocol.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.ToDescription(), item));
                cmbPort2Protocol.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.ToDescription(), item));
            }

        }


        private void onSetViewModel()
        {
            // A null assignment only stores the field and returns, so nothing is bound.
            if (_viewModel == null)
                return;

            bindView();
        }

        /// <summary>
        /// Bindings are added on every call and Click handlers only on the first; the ViewModel
        /// setter only calls this when a new non-null model is assigned.
        /// </summary>
        private void bindView()
        {
            // Gives the editors inside layoutControl1 their own binding context rather than one
            // inherited from a parent.
            this.layoutControl1.UseLocalBindingContext = true;

            DataBinder.SetBinding(cmbPort1Baudrate, "EditValue", _viewModel,
                nameof(_viewModel.Port1Baudrate), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            
            DataBinder.SetBinding(cmbPort1Protocol, "EditValue", _viewModel,
                nameof(_viewModel.Port1Protocol), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // One-way with a converter: the model's bool becomes the caption colour, true giving
            // the theme accent colour and false the skin fore colour. The theme is read each time
            // the value converts.
            DataBinder.SetBinding(lblPort1Caption, "ForeColor", _viewModel,
                    nameof(_viewModel.Port1Highlight), BindingType.OneWay,
                   delegate (object x) { return ((bool)x) ? ThemeManager.Theme.Color : ThemeManager.Theme.SkinForeColor; }, null,
                   System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(cmbPort2Baudrate, "EditValue", _viewModel,
                nameof(_viewModel.Port2Baudrate), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(cmbPort2Protocol, "EditValue", _viewModel,
                nameof(_viewModel.Port2Protocol), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // One-way bindings; these labels only display the current address and mask and never
            // write back.
            DataBinder.SetBinding(txtEth2IpAddress, "Text", _viewModel,
                nameof(_viewModel.Eth2IpAddress), BindingType.OneWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(txtEth2SubnetMask, "Text", _viewModel,
                nameof(_viewModel.Eth2SubnetMask), BindingType.OneWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(toggleEth2ForceStatic, "EditValue", _viewModel,
                nameof(_viewModel.Eth2ForceStatic), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(txtEth2StaticIpAddress, "Text", _viewModel,
                nameof(_viewModel.Eth2StaticIpAddress), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(txtEth2StaticSubnetMask, "Text", _viewModel,
                nameof(_viewModel.Eth2StaticSubnetMask), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(txtEth2DhcpBegin, "Text", _viewModel,
                nameof(_viewModel.Eth2DhcpRangeBegin), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(txtEth2DhcpEnd, "Text", _viewModel,
                nameof(_viewModel.Eth2DhcpRangeEnd), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(toggleEth2DhcpEnable, "EditValue", _viewModel,
                nameof(_viewModel.Eth2EnableDhcpServer), BindingType.TwoWay,
                null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);


            // Attaching the handlers again on a later model would make each click call Read or
            // Write once per attachment. Because they use _viewModel?., the single set still
            // reaches a later model.
            if (_clickHandlersAdded)
                return;
            _clickHandlersAdded = true;

            this.lblDiscardPort1.Click += (s, e) =>
            {
                _viewModel?.ReadPort1();
            };

            this.lblSavePort1.Click += (s, e) =>
            {
                _viewModel?.WritePort1();
            };

            this.lblDiscardPort2.Click += (s, e) =>
            {
                _viewModel?.ReadPort2();
            };

            this.lblSavePort2.Click += (s, e) =>
            {
                _viewModel?.WritePort2();
            };

            this.lblDiscardEth2.Click += (s, e) =>
            {
                _viewModel?.ReadEth2();
            };

            this.lblSaveEth2.Click += (s, e) =>
            {
                _viewModel?.WriteEth2();
            };
        }
        /// <summary>
        /// Runs with the theme to apply and sets only colours; the bindings are untouched.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            // layoutControlGroup2 is the group in the layout that holds the Port 2 controls, so
            // all three visible sections share the secondary skin background.
            this.Port1Group.AppearanceGroup.BackColor = this.layoutControlGroup2.AppearanceGroup.BackColor 
                = this.Eth2Group.AppearanceGroup.BackColor 
                = theme.SkinBackColor2;
            
            // Only the Save labels are styled here; the Discard labels keep the grey fore colour
            // set in the designer.
            ThemeHelper.ApplyTheme(lblSavePort1, theme, true);
            ThemeHelper.ApplyTheme(lblSavePort2, theme, true);
            ThemeHelper.ApplyTheme(lblSaveEth2, theme, true);
        }

    }
}
