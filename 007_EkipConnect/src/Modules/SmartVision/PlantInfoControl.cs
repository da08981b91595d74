/*
 * A WinForms panel where the user either picks an existing plant from a drop-down or fills in a
 * new-plant form, then publishes it or closes the panel. The constructor fills the plant-type and
 * country lists and attaches field validators. Assigning ViewModel binds every editor to the view
 * model and its NewPlant object. Each field edit, group switch or UserCanProvisioning change goes
 * through RiseIsValidChanged, which raises IsValidChanged and ErrorOccurredChanged; the publish
 * label's Enabled state and the error line are bound to those two properties. IsValid and
 * ErrorOccurred read _viewModel, so ViewModel must be set before they are evaluated.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.SmartVision;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.SmartVision
{
    public partial class PlantInfoControl : ThemedControl
    {
        /// <summary>
        /// Stays null until ViewModel is assigned; nothing is bound while it is null.
        /// </summary>
        private PlantInfoViewModel _viewModel;

        /// <summary>
        /// Controls must exist before the lists are filled and the validators attached, so
        /// InitializeComponent runs first.
        /// </summary>
        public PlantInfoControl()
        {
            InitializeComponent();
            PopulateControls();
            InitValidation();
        }

        /// <summary>
        /// Raised when lblPublish or labelClose is clicked, with this control as sender.
        /// </summary>
        public event EventHandler PublishClick;
        public event EventHandler CancelClick;
        /// <summary>
        /// These two are always raised together, by RiseIsValidChanged.
        /// </summary>
        public event EventHandler IsValidChanged;
        public event EventHandler ErrorOccurredChanged;

        public PlantInfoViewModel ViewModel
        {
            get { return _viewModel; }
            // Assigning null stores the null but skips binding, so existing bindings stay as they
            // were.
            set
            {
                _viewModel = value;
                OnSetViewModel();
            }
        }

        public bool ExistingPlantVisible
        {
            get { return layoutGroupExistingPlant.Visible; }
            set
            {
                // The event is raised only on a real change, so repeated identical pushes from the
                // binding stay silent.
                if (ExistingPlantVisible != value)
                {
                    // Reads Visible but writes Visibility, converting the bool into a
                    // LayoutVisibility value.
                    layoutGroupExistingPlant.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
                    RiseIsValidChanged();
                }
            }
        }

        public bool NewPlantVisible
        {
            get { return layoutGroupNewPlant.Visible; }
            set
            {
                if (NewPlantVisible != value)
                {
                    layoutGroupNewPlant.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
                    RiseIsValidChanged();
                }
            }
        }

        public bool IsValid
        {
            get
            {
                // For the new-plant path, all six text fields must pass their validators and the
                // country, time zone and plant type must each show text.
                bool newPlantValid = txtName.IsValid
                    && txtCompany.IsValid
                    && txtAddress.IsValid
                    && txtLocation.IsValid
                    && txtPostalCode.IsValid
                    && txtZone.IsValid
                    && !string.IsNullOrEmpty(cmbCountry.Text)
                    && !string.IsNullOrEmpty(timeZoneEdit1.Text)
                    && !string.IsNullOrEmpty(cmbPlantType.Text);

                // Valid means either the new-plant group is shown with valid fields, or the
                // existing-plant group is shown with a plant chosen, and in both cases
                // UserCanProvisioning holds. Example: existing group visible, plant chosen,
                // UserCanProvisioning false gives false here and true for ErrorOccurred.
                return ((NewPlantVisible && newPlantValid)
                        || (ExistingPlantVisible && !string.IsNullOrEmpty(cmbExistingPlants.Text)))
                    && _viewModel.UserCanProvisioning;
            }
        }

        public bool ErrorOccurred
        {
            get
            {
                // True only on the existing-plant path once a plant is chosen and the user lacks
                // the right. The new-plant path never turns this on.
                return ExistingPlantVisible
                    && !_viewModel.UserCanProvisioning
                    && !string.IsNullOrEmpty(cmbExistingPlants.Text);
            }
        }

        private void OnSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            InitControl();
            BindControl();
        }

        private void InitControl()
        {
            // Presets the editor to this machine's local zone. It runs before BindControl attaches
            // the TimeZoneCode binding.
            TimeZoneInfo localZone = TimeZoneInfo.Local;
            timeZoneEdit1.TimeZoneId = localZone.Id;
        }

        private void BindControl()
        {
            layoutControl1.UseLocalBindingContext = true;

            // The two groups are bound to NewPlantSelected, one negated and one direct, so the
            // view model shows exactly one of them.
            DataBinder.SetBinding(this, "ExistingPlantVisible", _viewModel, "NewPlantSelected", BindingType.OneWay,
                x => !(bool)x, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "NewPlantVisible", _viewModel, "NewPlantSelected", BindingType.OneWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(btnNewPlant, "Enabled", _viewModel, "NewPlantEnabled", BindingType.OneWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbExistingPlants, "Enabled", _viewModel, "SelectPlantEnabled", BindingType.OneWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            // The second converter turns null, DBNull or any non-PlantInfo value into a new empty
            // PlantInfo. As a result, clearing the combo hands the view model an empty plant
            // instead of null.
            DataBinder.SetBinding(cmbExistingPlants, "EditValue", _viewModel, "SelectedPlant", BindingType.TwoWay,
                x => (PlantInfo)x,
                x => x != null && !x.Equals(DBNull.Value) && x is PlantInfo ? (PlantInfo)x : new PlantInfo(),
                DataSourceUpdateMode.OnPropertyChanged);

            // These bindings target the object held in NewPlant at the moment ViewModel is set.
            DataBinder.SetBinding(txtName, "Text", _viewModel.NewPlant, "Name", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtCompany, "Text", _viewModel.NewPlant, "Company", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtAddress, "Text", _viewModel.NewPlant, "Address", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtPostalCode, "Text", _viewModel.NewPlant, "PostCode", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtLocation, "Text", _viewModel.NewPlant, "Location", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtZone, "Text", _viewModel.NewPlant, "Zone", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbCountry, "EditValue", _viewModel.NewPlant, "Country", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(timeZoneEdit1, "TimeZoneId", _viewModel.NewPlant, "TimeZoneCode", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbPlantType, "EditValue", _viewModel.NewPlant, "Type", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Binds to this control's own computed properties; they refresh when the matching
            // Changed events fire.
            DataBinder.SetBinding(lblPublish, "Enabled", this, "IsValid", BindingType.OneWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(errorNoPublicationRight, "Visibility", this, "ErrorOccurred", BindingType.OneWay,
                x => LayoutVisibilityConvertor.FromBoolean((bool)x), null, DataSourceUpdateMode.OnPropertyChanged);
            // The message depends on NewPlantEnabled: false selects RightToPublishDevice, true
            // selects RightToPublish.
            DataBinder.SetBinding(errorNoPublicationRight, "Text", _viewModel, "NewPlantEnabled", BindingType.OneWay,
                x => !(bool)x ? SmartVisionLocals.RightToPublishDevice : SmartVisionLocals.RightToPublish,
                null, DataSourceUpdateMode.OnPropertyChanged);

            btnNewPlant.Click += (s, e) =>
            {
                _viewModel.ShowNew();
            };

            lblCancelNewPlant.Click += (s, e) =>
            {
                // Validity is raised by hand here after hiding the new-plant group.
                _viewModel.HideNew();
                RiseIsValidChanged();
            };

            // The role check sets UserCanProvisioning after the plant is picked, so IsValid and
            // ErrorOccurred are raised again when it changes.
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(PlantInfoViewModel.UserCanProvisioning))
                {
                    RiseIsValidChanged();
                }
            };

            _viewModel.PlantCollectionChanged += (s, e) =>
            {
                // Clears the selection before the items are replaced, so no selection points at a
                // removed plant.
                cmbExistingPlants.EditValue = null;
                cmbExistingPlants.Properties.Items.Clear();
                foreach (PlantInfo plant in _viewModel.PlantCollection)
                {
                    cmbExistingPlants.Properties.Items.Add(plant);
                }
                // Clears it again after refilling, so the user must pick again, and SelectedPlant
                // receives an empty PlantInfo through the binding.
                cmbExistingPlants.EditValue = null;
            };
        }

        private void PopulateControls()
        {
            cmbPlantType.Properties.Items.Clear();
            // Each PlantType value is shown by its description and stored as its enum name string,
            // which is what the Type binding exchanges.
            foreach (PlantType plantType in Enum.GetValues(typeof(PlantType)))
            {
                cmbPlantType.Properties.Items.Add(new ImageComboBoxItem(EnumHelper.ToDescription(plantType), plantType.ToString()));
            }

            cmbCountry.Properties.Items.Clear();
            // Countries are shown sorted by English name, and each item's value is the code key.
            cmbCountry.Properties.Items.AddRange(GetCountryDictionary()
                .OrderBy(x => x.Value)
                .Select(x => new ImageComboBoxItem(x.Value, x.Key))
                .ToArray());
        }

        private void InitValidation()
        {
            // Every text field needs a value within a length range and allowed characters only.
            // The ranges are: name 2–50, company 2–50, address 2–100, postal code 2–10, location
            // 2–100, zone 2–50.
            txtName.Validators.AddRange(new Validator[]
            {
                new RequiredValidator(SmartVisionLocals.NameRequired),
                new LengthValidator(2, 50, SmartVisionLocals.NameLengthBetween2And50),
                new AllowedCharValidator(SmartVisionLocals.InvalidNameChar)
            });
            txtCompany.Validators.AddRange(new Validator[]
            {
                new RequiredValidator(SmartVisionLocals.CompanyNameRequired),
                new LengthValidator(2, 50, SmartVisionLocals.CompanyLengthBetween2And50),
                new AllowedCharValidator(SmartVisionLocals.InvalidCompanyChar)
            });
            txtAddress.Validators.AddRange(new Validator[]
            {
                new RequiredValidator(SmartVisionLocals.AddressRequired),
                new LengthValidator(2, 100, SmartVisionLocals.AddressLengthBetween),
                new AllowedCharValidator(SmartVisionLocals.AddressInvalidChar)
            });
            txtPostalCode.Validators.AddRange(new Validator[]
            {
                new RequiredValidator(SmartVisionLocals.PostalCodeRequired),
                new LengthValidator(2, 10, SmartVisionLocals.PostalCodeBetween),
                new AllowedCharValidator(SmartVisionLocals.InvalidPostalCodeChar)
            });
            txtLocation.Validators.AddRange(new Validator[]
            {
                new RequiredValidator(SmartVisionLocals.LocationRequired),
                new LengthValidator(2, 100, SmartVisionLocals.LocationLenghtBetween),
                new AllowedCharValidator(SmartVisionLocals.InvalidLocationChar)
            });
            txtZone.Validators.AddRange(new Validator[]
            {
                new RequiredValidator(SmartVisionLocals.ZoneRequired),
                new LengthValidator(2, 50, SmartVisionLocals.ZoneLenghtBetween),
                new AllowedCharValidator(SmartVisionLocals.InvalidZoneChar)
            });

            // Text fields report through their own IsValidChanged and the combos through
            // TextChanged. Both routes lead to the same re-evaluation.
            txtName.IsValidChanged += (s, e) => RiseIsValidChanged();
            txtCompany.IsValidChanged += (s, e) => RiseIsValidChanged();
            txtAddress.IsValidChanged += (s, e) => RiseIsValidChanged();
            txtPostalCode.IsValidChanged += (s, e) => RiseIsValidChanged();
            txtLocation.IsValidChanged += (s, e) => RiseIsValidChanged();
            txtZone.IsValidChanged += (s, e) => RiseIsValidChanged();
            cmbCountry.TextChanged += (s, e) => RiseIsValidChanged();
            timeZoneEdit1.TextChanged += (s, e) => RiseIsValidChanged();
            cmbPlantType.TextChanged += (s, e) => RiseIsValidChanged();
            cmbExistingPlants.TextChanged += (s, e) => RiseIsValidChanged();
        }

        private Dictionary<string, string> GetCountryDictionary()
        {
            Dictionary<string, string> countries = new Dictionary<string, string>();

            // Scans specific cultures; many share one region, such as several languages of one
            // country.
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures | CultureTypes.InstalledWin32Cultures))
            {
                // LCID 127 is the invariant culture, which has no region, so it is skipped.
                if (culture.LCID != 127 && !culture.IsNeutralCulture)
                {
                    RegionInfo region = new RegionInfo(culture.Name);
                    string code = region.TwoLetterISORegionName;
                    // Example: en-GB gives region code GB, which is stored under the key UK.
                    if (code == "GB")
                    {
                        code = "UK";
                    }
                    // When several cultures share a region, the first culture seen supplies the
                    // name and later duplicates are ignored.
                    if (!countries.ContainsKey(code))
                    {
                        countries.Add(code, region.EnglishName);
                    }
                }
            }

            if (countries.ContainsKey("CN"))
            {
                // Replaces whatever English name the region data returned for CN.
                countries["CN"] = "China";
            }

            return countries;
        }

        private void LblPublishPlant_Click(object sender, EventArgs e)
        {
            PublishClick?.Invoke(this, EventArgs.Empty);
        }

        private void LabelClose_Click(object sender, EventArgs e)
        {
            CancelClick?.Invoke(this, EventArgs.Empty);
        }

        private void RiseIsValidChanged()
        {
            // Both events fire because ErrorOccurred depends on the same inputs as IsValid.
            IsValidChanged?.Invoke(this, EventArgs.Empty);
            ErrorOccurredChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(lblPlantTitle, theme, false);
            ThemeHelper.ApplyTheme(lblCancelNewPlant, theme, true);
            ThemeHelper.ApplyTheme(labelClose, theme, true);
            // Only lblPublish is themed as a button; the other labels differ only in the flag
            // passed.
            ThemeHelper.ApplyThemeAsButton(lblPublish, theme);
        }
    }
}
