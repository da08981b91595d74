/*
 * Hosts a three-page role request wizard (user info, role details, device families) driven by a
 * view model assigned through ViewModel. Assigning a view model copies edit permissions and length
 * limits onto the pages, binds page properties to the view model's RoleRequest and wires the page
 * buttons to wizard navigation. Each RoleRequest property change re-validates that field, updates
 * its icon and message, and recomputes which Next and Send buttons are enabled. Send awaits the
 * role request, tries the email on success, records Ok or Error in Result and closes the parent
 * form, while the wizard's close button records Cancel.
 */
using EkipConnect.Helpers;
using EkipConnect.Services.Profiling;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Profiling
{
    public class RoleRequestWizard : UserControl
    {
        /// <summary>
        /// Null until the ViewModel setter runs; initView and bindView read it without null checks,
        /// so they are reached only through onSetViewModel.
        /// </summary>
        private RoleRequestWizardViewModel _viewModel;

        private System.ComponentModel.IContainer components;
        private WizardControl wizardControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        
        /// <summary>
        /// Page instances live as long as the control, so initWizard, the bindings and
        /// updateValidity all address the same three pages.
        /// </summary>
        private UserInfoPage _userInfoPage = new UserInfoPage();
        private RoleDetailsPage _roleDetailsPage = new RoleDetailsPage();
        private DeviceFamilyPage _deviceFamilyPage = new DeviceFamilyPage();

        public RoleRequestWizard()
        {
            InitializeComponent();
            
            // Pages are added before any view model exists; validity, limits and bindings are
            // applied later, when ViewModel is set.
            initWizard();
            initHandlers();
        }

        public RoleRequestWizardViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Each non-null assignment re-runs initialization and binding against the new
                // value; assigning null stores it but leaves the pages untouched.
                _viewModel = value;

                onSetViewModel();
            }
        }

        private void initWizard()
        {
            wizardControl1.Pages.AddRange(new WizardPage[] {
                _userInfoPage,
                _roleDetailsPage,
                _deviceFamilyPage
            });

            // The designer leaves PageIndex at -1, so this opens the wizard on the user info page
            // once the pages exist.
            wizardControl1.PageIndex = 0;
        }

        private void initHandlers()
        {
            // Leaving without sending marks the request as cancelled before the parent form
            // closes.
            wizardControl1.CloseClick += (s, e) =>
            {
                _viewModel.Result = RoleRequestResult.Cancel;

                close();
            };
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            // Validity is computed before binding, so every page's button state reflects the
            // request's initial values; that first call passes no property name, so no field icons
            // are set yet.
            initView();
            bindView();
        }

        private void initView()
        {
            updateValidity();
            initAllowEdit();
            initTextLength();
        }

        private void initAllowEdit()
        {
            // Edit permissions are set only on the user info page and are read once per view model
            // assignment.
            _userInfoPage.AllowEditEmail = _viewModel.AllowEditEmail;
            _userInfoPage.AllowEditName = _viewModel.AllowEditName;
            _userInfoPage.AllowEditSurname = _viewModel.AllowEditSurname;

            _userInfoPage.AllowEditCompany = _viewModel.AllowEditCompany;
            _userInfoPage.AllowEditDepartment = _viewModel.AllowEditDepartment;
            _userInfoPage.AllowEditAddress = _viewModel.AllowEditAddress;
            _userInfoPage.AllowEditCountry = _viewModel.AllowEditCountry;
            _userInfoPage.AllowEditPhone = _viewModel.AllowEditPhone;
        }
        
        private void initTextLength()
        {
            // Limits are copied as plain values, not bound, so later changes to the view model's
            // limits do not reach the pages.
            _userInfoPage.MaxLengthCompany = _viewModel.MaxLengthCompany;
            _userInfoPage.MaxLengthDepartment = _viewModel.MaxLengthDepartment;
            _userInfoPage.MaxLengthAddress = _viewModel.MaxLengthAddress;
            _userInfoPage.MaxLengthCountry = _viewModel.MaxLengthCountry;
            _userInfoPage.MaxLengthPhone = _viewModel.MaxLengthPhone;
            _userInfoPage.MaxLengthReferentEmail = _viewModel.MaxLengthReferentEmail;

            _deviceFamilyPage.MaxLengthRequestReason = _viewModel.MaxLengthRequestReason;
        }

        private void bindView()
        {
            // Email, Name and Surname use OneWay bindings; the other user fields, RoleId, Period
            // and both device family fields use TwoWay, all updating on property change.
            DataBinder.SetBinding(_userInfoPage, nameof(UserInfoPage.Email), _viewModel.RoleRequest, nameof(RoleRequest.Email), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_userInfoPage, nameof(UserInfoPage.Name), _viewModel.RoleRequest, nameof(RoleRequest.Name), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_userInfoPage, nameof(UserInfoPage.Surname), _viewModel.RoleRequest, nameof(RoleRequest.Surname),BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_userInfoPage, nameof(UserInfoPage.Company), _viewModel.RoleRequest, nameof(RoleRequest.Company), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_userInfoPage, nameof(UserInfoPage.Department), _viewModel.RoleRequest, nameof(RoleRequest.Department), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_userInfoPage, nameof(UserInfoPage.Address), _viewModel.RoleRequest, nameof(RoleRequest.Address), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_userInfoPage, nameof(UserInfoPage.Country), _viewModel.RoleRequest, nameof(RoleRequest.Country), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_userInfoPage, nameof(UserInfoPage.Phone), _viewModel.RoleRequest, nameof(RoleRequest.Phone), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_userInfoPage, nameof(UserInfoPage.ReferentEmail), _viewModel.RoleRequest, nameof(RoleRequest.ReferentEmail), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(_roleDetailsPage, nameof(RoleDetailsPage.RoleId), _viewModel.RoleRequest, nameof(RoleRequest.RoleId), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_roleDetailsPage, nameof(RoleDetailsPage.RoleDescription), _viewModel.RoleRequest, nameof(RoleRequest.RoleDescription), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_roleDetailsPage, nameof(RoleDetailsPage.Period), _viewModel.RoleRequest, nameof(RoleRequest.Period), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // No family chosen yet reaches the list as none (the list's setter takes no null).
            DataBinder.SetBinding(_deviceFamilyPage, nameof(DeviceFamilyPage.DeviceFamilies), _viewModel.RoleRequest, nameof(RoleRequest.DeviceFamilies), BindingType.TwoWay, x => x ?? string.Empty, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(_deviceFamilyPage, nameof(DeviceFamilyPage.RequestReason), _viewModel.RoleRequest, nameof(RoleRequest.RequestReason), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The wizard moves one page per click, so the page order set in initWizard decides
            // where each Next and Previous leads.
            _userInfoPage.NextClick += (s, e) =>
            {
                wizardControl1.NextPage();
            };

            _roleDetailsPage.PreviousClick += (s, e) =>
            {
                wizardControl1.PreviousPage();
            };

            _roleDetailsPage.NextClick += (s, e) =>
            {
                wizardControl1.NextPage();
            };

            _deviceFamilyPage.PreviousClick += (s, e) =>
            {
                wizardControl1.PreviousPage();
            };

            // ConfigureAwait(true) resumes on the UI thread so Result and closing the form happen
            // there; the email is tried only after a successful request, and Result becomes Ok or
            // Error either way.
            _deviceFamilyPage.SendClick += async (s, e) =>
            {
                bool result = await _viewModel.TryRequestRole().ConfigureAwait(true);

                if (result)
                {
                    _viewModel.TrySendEmail();
                }

                _viewModel.Result = result ? RoleRequestResult.Ok : RoleRequestResult.Error;

                close();
            };

            // Any change to the request, from a TwoWay binding or elsewhere, re-validates that
            // property and recomputes all three pages' button states.
            _viewModel.RoleRequest.PropertyChanged += (s, e) =>
            {
                updateValidity(e.PropertyName);
            };
        }

        /// <summary>
        /// With a property name, the field's icon and message are pushed to all three pages
        /// regardless of which page holds the field; without one, only button states are
        /// recomputed.
        /// </summary>
        private void updateValidity(string propertyName = null)
        {
            if (propertyName != null)
            {
                bool isPropertyValid = _viewModel.IsPropertyValid(propertyName);
                // A valid field gets the "OK" image with null name and message; an invalid one
                // gets "Error", its display name and its errors joined one per line, so two errors
                // show as two lines.
                Image validImage = isPropertyValid ? imageCollection1.Images["OK"] : imageCollection1.Images["Error"];
                string validDisplayName = isPropertyValid ? null : ValidationHelper.PropertyDisplayName(_viewModel.RoleRequest, propertyName);
                string validMessage = isPropertyValid ? null : string.Join(Environment.NewLine, _viewModel.GetPropertyErrors(propertyName));

                _userInfoPage.SetLayoutItem(propertyName, validImage, validDisplayName, validMessage);
                _roleDetailsPage.SetLayoutItem(propertyName, validImage, validDisplayName, validMessage);
                _deviceFamilyPage.SetLayoutItem(propertyName, validImage, validDisplayName, validMessage);
            }

            // Every user field is checked, not just the changed one, so fixing one field cannot
            // enable Next while another is still invalid.
            bool allowNext1 = _viewModel.IsPropertyValid("Name") && 
                              _viewModel.IsPropertyValid("Surname") && 
                              _viewModel.IsPropertyValid("Company") &&
                              _viewModel.IsPropertyValid("Department") &&
                              _viewModel.IsPropertyValid("Phone") &&
                              _viewModel.IsPropertyValid("Email") &&
                              _viewModel.IsPropertyValid("Country") &&
                              _viewModel.IsPropertyValid("Address") &&
                              _viewModel.IsPropertyValid("ReferentEmail");

            _userInfoPage.AllowNext = allowNext1;

            // These literal names must match the RoleRequest property names used in the bindings,
            // or a field's validity would never gate its page.
            bool allowNext2 = _viewModel.IsPropertyValid("RoleId") &&
                              _viewModel.IsPropertyValid("Period");

            _roleDetailsPage.AllowNext = allowNext2;

            bool allowSend = _viewModel.IsPropertyValid("DeviceFamilies") &&
                             _viewModel.IsPropertyValid("RequestReason");

            _deviceFamilyPage.AllowSend = allowSend;
        }

        private void close()
        {
            // Does nothing when the control is not hosted in a form.
            ParentForm?.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image keys "OK" and "Error" set here are the ones updateValidity looks up, and the
        /// PageIndex of -1 is replaced in initWizard.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoleRequestWizard));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.wizardControl1 = new WizardControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "OK");
            this.imageCollection1.Images.SetKeyName(1, "Error");
            // 
            // wizardControl1
            // 
            this.wizardControl1.CloseEnabled = true;
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.PageIndex = -1;
            this.wizardControl1.Size = new System.Drawing.Size(850, 550);
            this.wizardControl1.TabIndex = 1;
            this.wizardControl1.Title = "Role Request";
            // 
            // RoleRequestWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.Name = "RoleRequestWizard";
            this.Size = new System.Drawing.Size(850, 550);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
