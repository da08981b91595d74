/*
 * Shows and edits a device maintenance record's general info by binding a GeneralInfoViewModel to
 * labels, text and date editors, a scenario combo, radio groups and three photo slots. Setting
 * ViewModel runs initView, which fills the scenario list and date limit, then bindView, which
 * rebuilds every binding. Each DeviceMaintenanceChanged on that model repeats both steps. bindView
 * adds the button and photo click handlers once per control and the model refresh handlers once
 * per model instance, and _controlEventsHooked and _hookedViewModel track this.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Models.Service.Diana;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules.Service.Diana
{
    public partial class GeneralInfoView : DeviceMaintenanceChildView
    {
        /// <summary>
        /// Current model; null means nothing is bound, and the click handlers read it at click
        /// time.
        /// </summary>
        private GeneralInfoViewModel _viewModel;
        private bool _controlEventsHooked;
        /// <summary>
        /// Model that already carries the refresh handlers from bindView, so that rebinding the
        /// same instance does not add them again.
        /// </summary>
        private GeneralInfoViewModel _hookedViewModel;

        public GeneralInfoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning the same reference does nothing; assigning null stores it and leaves the
        /// controls and their bindings as they were.
        /// </summary>
        public GeneralInfoViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    this._viewModel = value;
                    onSetViewModel();
                }
            }
        }

        void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            // initView runs first so the combo already holds its items when bindView binds its
            // EditValue to EnvironmentalSetId.
            initView();
            bindView();

            // One such handler is added to each model assigned here.
            _viewModel.DeviceMaintenanceChanged += (s, e) =>
            {
                initView();
                bindView();
            };
        }

        void initView()
        {
            // Without a Plant, the combo items and the maximum date are left untouched.
            if (_viewModel.Plant == null)
                return;

            // Dates later than today cannot be picked.
            this.dateEditMaintenanceDate.Properties.MaxValue = DateTime.Now.Date;

            // Clearing first keeps repeated calls from adding duplicate items; each item shows
            // Description and carries Id, the value the EnvironmentalSetId binding reads and
            // writes.
            cmbCustomScenario.Properties.Items.Clear();
            if (_viewModel.EnvironmentalSetCollection != null)
            {
                foreach (var o in _viewModel.EnvironmentalSetCollection)
                {
                    cmbCustomScenario.Properties.Items.Add(new ImageComboBoxItem(o.Description, o.Id));
                }
            }
        }

        void bindView()
        {
            this.layoutControl1.UseLocalBindingContext = true;
            // Removing old bindings keeps each rebuild from stacking a second binding on the same
            // property.
            DataBinder.ClearBindings(this);
            this.layoutControl1.UseLocalBindingContext = true;

            DataBinder.SetBinding(this.labelCompanyName, "Text", _viewModel, "CompanyName", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.labelRmo, "Text", _viewModel, "RMO", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.cmbCustomScenario, "EditValue", _viewModel, "EnvironmentalSetId", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.textEditServIS, "Text", _viewModel, "ServIS", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.dateEditMaintenanceDate, "DateTime", _viewModel, "Timestamp", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.textEditLoadToBeProtected, "Text", _viewModel, "LoadToBeProtected", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // Binding the root group's Enabled to InSync disables the whole form while InSync is
            // false.
            DataBinder.SetBinding(this.layoutControlGroup1, "Enabled", _viewModel, "InSync", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // With no DeviceMaintenance, MinValue keeps whatever an earlier call set.
            if (this._viewModel.DeviceMaintenance != null)
            {
                if (this._viewModel.DeviceMaintenance.CBProductionDate.HasValue)
                {
                    this.dateEditMaintenanceDate.Properties.MinValue = this._viewModel.DeviceMaintenance.CBProductionDate.Value;
                }
                else
                {
                    // Without it, no earlier record's production date limits the date.
                    this.dateEditMaintenanceDate.Properties.MinValue = DateTime.MinValue;
                }
            }

            this.updateUploadButton();
            this.updatePhotoCollection();

            DataBinder.SetBinding(this.lblScenario, "Text", _viewModel, "EnvironmentalSetDescription", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The designer gives each radio item an int Value of 0, 1, 2 and so on, so these
            // lambdas cast between that int and the enum; for example, item Value 2 of radioSalt
            // maps to (SaltLevel)2.
            DataBinder.SetBinding(radioCorrosion, "Value", _viewModel, "SO2Corrosion", BindingType.TwoWay,
                x => (int)x, x => (CorrosiveEnviroment)x, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(radioTemperature, "Value", _viewModel, "AverageYearlyTemperature", BindingType.TwoWay,
                x => (int)x, x => (EnvironmentalTemperature)x, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(radioSalt, "Value", _viewModel, "Salt", BindingType.TwoWay,
                x => (int)x, x => (SaltLevel)x, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(radioHumidity, "Value", _viewModel, "Humidity", BindingType.TwoWay,
                x => (int)x, x => (HumidityLevel)x, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(radioDust, "Value", _viewModel, "Dust", BindingType.TwoWay,
                x => (int)x, x => (DustLevel)x, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(radioVibration, "Value", _viewModel, "Vibration", BindingType.TwoWay,
                x => (int)x, x => (Vibration)x, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(radioVoltage, "Value", _viewModel, "Voltage", BindingType.TwoWay,
                x => (int)x, x => (Voltage)x, DataSourceUpdateMode.OnPropertyChanged);

            // true maps to item 0 and false to item 1; going back, 0 gives true and any other
            // value gives false.
            DataBinder.SetBinding(radioPanelProperty, "Value", _viewModel, "IsDravevioPanel", BindingType.TwoWay,
                x => ((bool)x)? 0: 1, x => ((int)x == 0), DataSourceUpdateMode.OnPropertyChanged);

            // Button and photo handlers are attached once for the control's lifetime and read
            // _viewModel when clicked, so they follow a replaced view model and do nothing once it
            // was set to null.
            if (!_controlEventsHooked)
            {
                _controlEventsHooked = true;

                this.btnUploadPhoto.Click += (s, e) =>
                {
                    _viewModel?.UploadPhoto();
                };

                this.photoControl1.RemoveClick += (s, e) =>
                {
                    _viewModel?.RemovePhoto(this.photoControl1.Photo);
                };

                this.photoControl2.RemoveClick += (s, e) =>
                {
                    _viewModel?.RemovePhoto(this.photoControl2.Photo);
                };

                this.photoControl3.RemoveClick += (s, e) =>
                {
                    _viewModel?.RemovePhoto(this.photoControl3.Photo);
                };
            }

            // The handlers below are added once per model instance; without this return, every
            // DeviceMaintenanceChanged would add another copy of each.
            if (_hookedViewModel == _viewModel)
                return;
            _hookedViewModel = _viewModel;

            _viewModel.DeviceMaintenanceChanged += (s, e) =>
            {
                // Refreshes the existing bindings from the model without rebuilding them.
                DataBinder.UpdateBindings(this);
            };

            _viewModel.DeviceMaintenanceChanged += (s, e) =>
            {
                this.updateUploadButton();
            };

            _viewModel.DeviceMaintenanceChanged += (s, e) =>
            {
                this.updatePhotoCollection();
            };

            // A photo change refreshes only the button and the slots, not the bindings.
            _viewModel.PhotoCollectionChanged += (s, e) =>
            {
                this.updateUploadButton();
            };

            _viewModel.PhotoCollectionChanged += (s, e) =>
            {
                this.updatePhotoCollection();
            };
        }

        /// <summary>
        /// Reads UploadPhotoEnabled on each call, because nothing binds the button to it.
        /// </summary>
        void updateUploadButton()
        {
            this.btnUploadPhoto.Enabled = _viewModel.UploadPhotoEnabled;
        }

        /// <summary>
        /// Fills the three slots in list order: with 2 photos, slots 1 and 2 show Photos[0] and
        /// Photos[1], and slot 3 is disabled with a null Photo. A fourth photo or any later one is
        /// not shown. A null list leaves the slots unchanged, and RemoveClick removes whatever
        /// photo its slot holds.
        /// </summary>
        void updatePhotoCollection()
        {
            if (_viewModel.Photos != null)
            {
                this.photoControl1.Enabled = _viewModel.Photos.Count > 0;
                this.photoControl2.Enabled = _viewModel.Photos.Count > 1;
                this.photoControl3.Enabled = _viewModel.Photos.Count > 2;
                this.photoControl1.Photo = (_viewModel.Photos.Count > 0) ? _viewModel.Photos[0] : null;
                this.photoControl2.Photo = (_viewModel.Photos.Count > 1) ? _viewModel.Photos[1] : null;
                this.photoControl3.Photo = (_viewModel.Photos.Count > 2) ? _viewModel.Photos[2] : null;
            }
        }
    }
}
