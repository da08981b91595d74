/*
 * Builds a details page with nine text editors and a Next button, all placed by the designer in
 * one table layout. Properties pass each editor's text, read-only state and maximum length
 * straight through, so a host can fill, lock and limit fields without touching the controls. Text
 * changes in six of the editors, and clicks on Next, are re-raised as the page's own events with
 * the page as sender. The constructor also files the field layout items under string keys in the
 * inherited layoutDictionary, and ApplyTheme colours the root group and the button.
 */
#region Using Directives

using DevExpress.XtraEditors;
using System;

#endregion

namespace EkipConnect.Modules.Profiling
{
    public partial class UserInfoPage : RoleRequestPage
    {
        /// <summary>
        /// Raised after the company editor's text changes. The sender is this page and the args are
        /// always EventArgs.Empty, so handlers read the new value through Company. The Email, Name
        /// and Surname editors have no matching event.
        /// </summary>
        public event EventHandler CompanyChanged;
        public event EventHandler DepartmentChanged;
        public event EventHandler PhoneChanged;
        public event EventHandler CountryChanged;
        public event EventHandler AddressChanged;
        public event EventHandler ReferentEmailChanged;
        /// <summary>
        /// Raised only through a btnNext click, so it cannot fire while AllowNext is false, because
        /// a disabled button raises no Click.
        /// </summary>
        public event EventHandler NextClick;

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because both helpers use controls it creates and
        /// would otherwise meet null fields.
        /// </summary>
        public UserInfoPage() : base()
        {
            InitializeComponent();
            initHandlers();
            initLayoutDictionary();
        }

        #endregion

        #region Properties

        public String Email { get => txtEmail.Text; set => txtEmail.Text = value; }
        /// <summary>
        /// Hides the inherited control Name. Through a UserInfoPage reference this reads and writes
        /// txtName's text, while through a base-type reference the control's own name is used.
        /// </summary>
        public String Name { get => txtName.Text; set => txtName.Text = value; }
        public String Surname { get => txtSurname.Text; set => txtSurname.Text = value; }
        public String Company { get => txtCompany.Text; set => txtCompany.Text = value; }
        public String Department { get => txtDepartment.Text; set => txtDepartment.Text = value; }
        public String Address { get => txtAddress.Text; set => txtAddress.Text = value; }
        public String Country { get => txtCountry.Text; set => txtCountry.Text = value; }
        public String Phone { get => txtPhone.Text; set => txtPhone.Text = value; }
        public String ReferentEmail { get => txtReferentEmail.Text; set => txtReferentEmail.Text = value; }

        /// <summary>
        /// Each AllowEdit property inverts the editor's read-only flag. For example, setting
        /// AllowEditPhone to false makes txtPhone read-only, and reading the property then returns
        /// false.
        /// </summary>
        public Boolean AllowEditEmail
        {
            get => !txtEmail.Properties.ReadOnly;
            set => txtEmail.ReadOnly = !value;
        }

        public Boolean AllowEditName 
        {
            get => !txtName.Properties.ReadOnly;
            set
            {
                txtName.Properties.ReadOnly = !value;
            }
        }

        public Boolean AllowEditSurname
        {
            get => !txtSurname.Properties.ReadOnly;
            set
            {
                txtSurname.Properties.ReadOnly = !value;
            }
        }

        public Boolean AllowEditCompany
        {
            get => !txtCompany.Properties.ReadOnly;
            set
            {
                txtCompany.Properties.ReadOnly = !value;
            }
        }

        public Boolean AllowEditDepartment
        {
            get => !txtDepartment.Properties.ReadOnly;
            set
            {
                txtDepartment.Properties.ReadOnly = !value;
            }
        }

        public Boolean AllowEditAddress
        {
            get => !txtAddress.Properties.ReadOnly;
            set
            {
                txtAddress.Properties.ReadOnly = !value;
            }
        }

        public Boolean AllowEditCountry
        {
            get => !txtCountry.Properties.ReadOnly;
            set
            {
                txtCountry.Properties.ReadOnly = !value;
            }
        }

        public Boolean AllowEditPhone
        {
            get => !txtPhone.Properties.ReadOnly;
            set
            {
                txtPhone.Properties.ReadOnly = !value;
            }
        }

        public Boolean AllowNext
        {
            get => btnNext.Enabled;
            set
            {
                btnNext.Enabled = value;
            }
        }

        /// <summary>
        /// Passes straight through to the editor with no range check here, so the editor's own
        /// handling applies to zero or negative values.
        /// </summary>
        public Int32 MaxLengthCompany
        {
            get => txtCompany.Properties.MaxLength;
            set => txtCompany.Properties.MaxLength = value;
        }

        public Int32 MaxLengthDepartment
        {
            get => txtDepartment.Properties.MaxLength;
            set => txtDepartment.Properties.MaxLength = value;
        }

        public Int32 MaxLengthAddress
        {
            get => txtAddress.Properties.MaxLength;
            set => txtAddress.Properties.MaxLength = value;
        }

        public Int32 MaxLengthCountry
        {
            get => txtCountry.Properties.MaxLength;
            set => txtCountry.Properties.MaxLength = value;
        }

        public Int32 MaxLengthPhone
        {
            get => txtPhone.Properties.MaxLength;
            set => txtPhone.Properties.MaxLength = value;
        }

        public Int32 MaxLengthReferentEmail
        {
            get => txtReferentEmail.Properties.MaxLength;
            set => txtReferentEmail.Properties.MaxLength = value;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The handlers are anonymous lambdas that are never stored, so they cannot be unsubscribed
        /// and stay attached for the editors' lifetime.
        /// </summary>
        private void initHandlers()
        {
            txtCompany.TextChanged += (s, e) => { CompanyChanged?.Invoke(this, EventArgs.Empty); };
            txtDepartment.TextChanged += (s, e) => { DepartmentChanged?.Invoke(this, EventArgs.Empty); };
            txtPhone.TextChanged += (s, e) => { PhoneChanged?.Invoke(this, EventArgs.Empty); };
            txtCountry.TextChanged += (s, e) => { CountryChanged?.Invoke(this, EventArgs.Empty); };
            txtAddress.TextChanged += (s, e) => { AddressChanged?.Invoke(this, EventArgs.Empty); };
            txtReferentEmail.TextChanged += (s, e) => { ReferentEmailChanged?.Invoke(this, EventArgs.Empty); };
            btnNext.Click += (s, e) => { NextClick?.Invoke(this, EventArgs.Empty); };
        }

        /// <summary>
        /// Each key equals the matching public property name, for example "Phone" maps to
        /// layoutPhone, so one string names both a field's value and its layout item.
        /// </summary>
        private void initLayoutDictionary()
        {
            layoutDictionary.Add("Name", layoutName);
            layoutDictionary.Add("Surname", layoutSurname);
            layoutDictionary.Add("Company", layoutCompany);
            layoutDictionary.Add("Department", layoutDepartment);
            layoutDictionary.Add("Phone", layoutPhone);
            layoutDictionary.Add("Email", layoutEmail);
            layoutDictionary.Add("Country", layoutCountry);
            layoutDictionary.Add("Address", layoutAddress);
            layoutDictionary.Add("ReferentEmail", layoutReferentEmail);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Only the root group and the Next button are themed here. The group receives just
        /// SkinBackColor2, while the button receives the whole theme.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(Root, theme.SkinBackColor2);
            ThemeHelper.ApplyTheme(btnNext, theme, false);
        }

        #endregion
    }
}
