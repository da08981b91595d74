/*
 * Shows and edits one device's settings through a DeviceEditViewModel. The constructor fills the
 * energy-role list from the enum and turns clicks on the close label into CloseClick. Assigning a
 * non-null view model fills the serial-number and parent-device lists, sets the mask and row
 * visibility, then binds the editors to view-model properties. Each DeviceChanged from the view
 * model refills those lists and rereads all bindings, while the parent-device row's visibility
 * follows ShowParentDevice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using System;

namespace EkipConnect.Modules.SmartVision {
    public partial class DeviceInfoControl : ThemedControl {
        private DeviceEditViewModel _viewModel;
        private bool _showParentDevice;

        public event EventHandler CloseClick;

        public DeviceInfoControl() {
            InitializeComponent();
            populateControls();
            initEventHandlers();
        }

        public DeviceEditViewModel ViewModel {
            get => _viewModel;
            set {
                // Acts only when the reference changes, so assigning the same instance again does
                // not rebind; assigning null stores it but skips setup and binding.
                if (_viewModel != value) {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        public bool ShowParentDevice {
            get => _showParentDevice;
            set {
                if (_showParentDevice != value) {
                    _showParentDevice = value;
                    updateControl();
                }
            }
        }

        private void populateControls() {
            cmbEnergyRole.Properties.Items.Clear();
            // Items are added in the order Enum.GetValues returns, and the SelectedIndex binding
            // relies on each value equalling its item's index.
            foreach (var role in Enum.GetValues(typeof(EnergyRoleType))) {
                cmbEnergyRole.Properties.Items.Add(new ImageComboBoxItem(EnumHelper.ToDescription((Enum)role), role));
            }
        }

        private void initEventHandlers() {
            labelClose.Click += (s, e) => CloseClick?.Invoke(this, EventArgs.Empty);
        }

        private void onSetViewModel() {
            if (_viewModel == null) return;
            initControl();
            bindControl();
        }

        private void bindControl() {
            // binding
            layoutControl1.UseLocalBindingContext = true;
            DataBinder.SetBinding(labelDeviceName, "Text", _viewModel, "Name", BindingType.OneWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtTagName, "Text", _viewModel, "TagName", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(toggleAllowSendData, "EditValue", _viewModel, "AllowSendData", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // Casts convert between index and enum, so an EnergyRole value of 2 selects the third
            // item and selecting the third item writes value 2 back.
            DataBinder.SetBinding(cmbEnergyRole, "SelectedIndex", _viewModel, "EnergyRole", BindingType.TwoWay, x => (int)x, x => (EnergyRoleType)x, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The energy-role box is enabled only while AllowSendData is true.
            DataBinder.SetBinding(cmbEnergyRole, "Enabled", _viewModel, "AllowSendData", BindingType.OneWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbSerialNumber, "Text", _viewModel, "SerialNumber", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbParentDevice, "EditValue", _viewModel, "ParentDevice", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // Handlers run in subscription order, so the lists are refilled before the bindings
            // reread their values.
            _viewModel.DeviceChanged += (s, e) => initControl();
            _viewModel.DeviceChanged += (s, e) => DataBinder.UpdateBindings(this);
        }

        private void initControl() {
            // Serial Number
            cmbSerialNumber.Properties.Items.Clear();
            // Candidates are listed only when the serial number may be written; otherwise the list
            // stays empty and the box is made read-only below.
            if (_viewModel.AllowWriteSerialNumber) {
                foreach (var sn in _viewModel.CandidateSerialNumbers)
                    cmbSerialNumber.Properties.Items.Add(sn);
            }
            // A null mask leaves the current mask settings untouched.
            if (_viewModel.SerialNumberMask != null) {
                cmbSerialNumber.Properties.Mask.MaskType = MaskType.RegEx;
                cmbSerialNumber.Properties.Mask.EditMask = _viewModel.SerialNumberMask;
            }

            // Energy Management
            layoutEnergyManagement.Visibility = LayoutVisibilityConvertor.FromBoolean(_viewModel.AllowEnergyManagement);

            // Connect devices
            cmbSerialNumber.Properties.ReadOnly = !_viewModel.AllowWriteSerialNumber;
            // The property setter calls updateControl only when the value changes, so the call at
            // the end covers the unchanged case.
            ShowParentDevice = _viewModel.ShowParentDevice;
            cmbParentDevice.Properties.Items.Clear();
            if (_viewModel.ParentDevices != null) {
                foreach (var dev in _viewModel.ParentDevices)
                    cmbParentDevice.Properties.Items.Add(new ImageComboBoxItem(dev.Name, dev.Device));
            }

            updateControl();
        }

        private void updateControl() {
            // connect devices
            layoutParentDevice.Visibility = LayoutVisibilityConvertor.FromBoolean(_showParentDevice);
        }

        protected override void ApplyTheme(Theme theme) {
            ThemeHelper.ApplyTheme(lblDeviceInfoTitle, theme, false);
            ThemeHelper.ApplyTheme(lblDeviceInfoHelp, theme, true);
        }
    }
}
