using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.Service.Diana
{
    public partial class AddEquipmentControl : ThemedControl
    {
        #region Properties

        EquipmentNotConnected _viewModel;
        public EquipmentNotConnected ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        #endregion


        #region Constructor, InitializeEventHandlers

        public AddEquipmentControl()
        {
            InitializeComponent();
            initEventHandlers();
        }

        private void initEventHandlers()
        {
            labelClose.Click += (s, e) => { (Parent as Form).DialogResult = DialogResult.Cancel; };
            btnAddDevice.Click += (s, e) => { (Parent as Form).DialogResult = DialogResult.OK; ; };
        }

        #endregion


        #region onSetViewModel, bindView

        private void onSetViewModel()
        {
            if (_viewModel == null) return;
            bindView();
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;
            DataBinder.SetBinding(lblTagName, "Text", _viewModel, "CbTagName", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblBreakerSerialNumber, "Text", _viewModel, "SerialNumber", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblPoles, "Text", _viewModel, "NumberOfPoles", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblNominalCurrent, "Text", _viewModel, "NominalCurrent", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblTripUnitType, "Text", _viewModel, "TripUnitType", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblTripUnitSerialNumber, "Text", _viewModel, "TripUnitSerialNumber", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblTripUnitFirmwareVersion, "Text", _viewModel, "FirmwareVersion", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(btnAddDevice, theme, false);
        }
    }
}
