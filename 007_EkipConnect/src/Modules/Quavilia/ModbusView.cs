/*
 * Lets the user choose a Modbus baud rate, parity and address for the view model's device
 * configuration. Setting ViewModel binds the three combo boxes two-way to that configuration. OK
 * writes everything through the view model and closes the hosting form with OK. Cancel restores
 * the values read at bind time and closes it with Cancel.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Models.Quavilia;

namespace EkipConnect.Modules.Quavilia
{
    public partial class ModbusView : ThemedControl
    {
        #region Attributes

        private ModbusViewModel _viewModel;
        #endregion

        #region Constructors

        public ModbusView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the combo boxes being filled here.
            initComboBoxes();
        }
        #endregion

        #region Properties
        public ModbusViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
                // A null value is stored but binds nothing; a non-null value is bound straight
                // away.
                onSetViewModel();
            }
        }
        #endregion

        #region Methods
        private void initComboBoxes()
        {
            // The stored values are codes 0 to 6, not rates; picking "9600" puts 3 into Baudrate
            // through the binding.
            cmbBaudrate.Properties.Items.AddRange(
                new ImageComboBoxItem[] {
                new ImageComboBoxItem {Description = "1200", Value = 0},
                new ImageComboBoxItem {Description = "2400", Value = 1},
                new ImageComboBoxItem {Description = "4800", Value = 2},
                new ImageComboBoxItem {Description = "9600", Value = 3},
                new ImageComboBoxItem {Description = "19200", Value = 4},
                new ImageComboBoxItem {Description = "38400", Value = 5},
                new ImageComboBoxItem {Description = "57600", Value = 6}

                });
            // Parity receives the ParityType member itself as its value.
            cmbParity.Properties.Items.AddRange(
                new ImageComboBoxItem[] {
                new ImageComboBoxItem {Description = "None", Value = ParityType.None},
                new ImageComboBoxItem {Description = "Odd", Value = ParityType.Odd},
                new ImageComboBoxItem {Description = "Even", Value = ParityType.Even}

                });
            // Range(1, 250) yields addresses 1 through 250 inclusive, and each item's value is the
            // address as an int.
            cmbAddress.Properties.Items.AddRange(Enumerable.Range(1, 250)
                    .Select(x => new ImageComboBoxItem
                    {
                        Description = x.ToString(),
                        Value = x
                    }).ToArray());
        }
        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }
            bindViewModel();
        }
        private void bindViewModel()
        {
            layoutControl1.UseLocalBindingContext = true;
            var configuration = _viewModel.Device.Configuration;
            // These are read before the bindings are made, so Cancel can put them back.
            var originalBaudrate = configuration.Baudrate;
            var originalParity = configuration.Parity;
            var originalModbusAddress = configuration.ModbusAddress;
            // OnPropertyChanged pushes each pick into the configuration at once, so Cancel puts
            // back the values held when the view was bound and skips the device write.
            DataBinder.SetBinding(cmbBaudrate, "EditValue", _viewModel.Device.Configuration, "Baudrate", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbParity, "EditValue", _viewModel.Device.Configuration, "Parity", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbAddress, "EditValue", _viewModel.Device.Configuration, "ModbusAddress", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            btnOK.Click += (s, e) =>
            {
                // ParentForm must be non-null in both handlers, so the view has to be hosted on a
                // form.
                _viewModel.WriteAll();
                ParentForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                ParentForm.Close();
            };
            btnCancel.Click += (s, e) =>
            {
                configuration.Baudrate = originalBaudrate;
                configuration.Parity = originalParity;
                configuration.ModbusAddress = originalModbusAddress;
                ParentForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                ParentForm.Close();
            };
        }
        protected override void ApplyTheme(Theme theme)
        {
            // Only the layout root and the two buttons receive the theme here.
            ThemeHelper.ApplyTheme(Root, theme);
            ThemeHelper.ApplyTheme(btnCancel, theme, false);
            ThemeHelper.ApplyTheme(btnOK, theme, false);
        }
        #endregion
    }
}
