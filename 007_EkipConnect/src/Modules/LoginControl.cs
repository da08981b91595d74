/*
 * Shows a login panel with username and password boxes, each checked by its own validators. The
 * panel combines both results into IsValid and raises IsValidChanged whenever either box's
 * validity changes. The login button's Enabled state is bound one-way to IsValid, so it tracks
 * those changes. A close label shuts the hosting form, and ApplyTheme restyles the caption group,
 * the button and the close icon.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Modules.SmartVision;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class LoginControl : ThemedControl
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private LayoutControlItem layoutControlItem3;
        private UxTextEdit txtPassword;
        private UxTextEdit txtUsername;
        private LayoutControlItem layoutUsername;
        private LayoutControlItem layoutPassword;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;

        public LoginControl()
        {
            InitializeComponent();

            initValidation();
            bindControl();
        }

        public string Username
        {
            get => txtUsername.Text;
            set => txtUsername.Text = value;
        }

        public string Password
        {
            get => txtPassword.Text;
            set => txtPassword.Text = value;
        }

        public bool UsernameValid => txtUsername.IsValid;

        public bool PasswordValid => txtPassword.IsValid;

        /// <summary>
        /// Both boxes must pass every validator. For example, the username "a" fails the 2–50
        /// length rule, so IsValid is false and the login button stays disabled.
        /// </summary>
        public bool IsValid => UsernameValid && PasswordValid;

        public event EventHandler IsValidChanged;

        private void initValidation()
        {
            // Usernames allow 2 to 50 characters and passwords 4 to 50. Both must be non-empty and
            // pass the allowed-character check, and each rule shows its own message.
            txtUsername.Validators.AddRange(new Validator[]
            {
                new RequiredValidator("Username is required!"),
                new LengthValidator(2, 50, "Name length must be between 2 and 50 chars!"),
                new AllowedCharValidator("Invalid chars in username!"),
            });

            txtPassword.Validators.AddRange(new Validator[]
            {
                new RequiredValidator("Password is required!"),
                new LengthValidator(4, 50, "Password length must be between 4 and 50 chars!"),
                new AllowedCharValidator("Invalid chars in password!"),
            });

            // A validity change in either box raises IsValidChanged, even when the combined
            // IsValid result stays the same.
            txtUsername.IsValidChanged += (s, e) => riseIsValidChanged();
            txtPassword.IsValidChanged += (s, e) => riseIsValidChanged();
        }

        private void riseIsValidChanged() => IsValidChanged?.Invoke(this, EventArgs.Empty);

        private void bindControl()
        {
            // The binding relies on IsValidChanged, whose name follows the PropertyNameChanged
            // pattern that Windows Forms binding watches. Without that event, the button's Enabled
            // state would not refresh.
            DataBinder.SetBinding(btnLogin, "Enabled", this, "IsValid", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
        }

        private void labelClose_Click(object sender, EventArgs e)
        {
            // The null-conditional makes the click do nothing when the control is not placed on a
            // form.
            ParentForm?.Close();
        }

        protected override void ApplyTheme(Theme theme)
        {
            layoutControlGroup1.ApplyTheme(theme);
            btnLogin.ApplyTheme(theme, true);
            // The close icon is reloaded from resources on every theme change.
            labelClose.ApplyTheme(ImageHelper.GetImageFromResources("General.Close-20.png"), theme, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginControl));
            ColumnDefinition columnDefinition1 = new ColumnDefinition();
            ColumnDefinition columnDefinition2 = new ColumnDefinition();
            ColumnDefinition columnDefinition3 = new ColumnDefinition();
            ColumnDefinition columnDefinition4 = new ColumnDefinition();
            ColumnDefinition columnDefinition5 = new ColumnDefinition();
            RowDefinition rowDefinition1 = new RowDefinition();
            RowDefinition rowDefinition2 = new RowDefinition();
            RowDefinition rowDefinition3 = new RowDefinition();
            RowDefinition rowDefinition4 = new RowDefinition();
            RowDefinition rowDefinition5 = new RowDefinition();
            RowDefinition rowDefinition6 = new RowDefinition();
            RowDefinition rowDefinition7 = new RowDefinition();
            RowDefinition rowDefinition8 = new RowDefinition();
            layoutControl1 = new LayoutControl();
            labelClose = new DevExpress.XtraEditors.LabelControl();
            lblCaption = new DevExpress.XtraEditors.LabelControl();
            txtPassword = new UxTextEdit();
            txtUsername = new UxTextEdit();
            btnLogin = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutUsername = new LayoutControlItem();
            layoutPassword = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutUsername).BeginInit();
            ((ISupportInitialize)layoutPassword).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(labelClose);
            layoutControl1.Controls.Add(lblCaption);
            layoutControl1.Controls.Add(txtPassword);
            layoutControl1.Controls.Add(txtUsername);
            layoutControl1.Controls.Add(btnLogin);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(704, 461, 650, 400);
            layoutControl1.Root = layoutControlGroup1;
            // 
            // labelClose
            // 
            resources.ApplyResources(labelClose, "labelClose");
            labelClose.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            labelClose.Appearance.Image = (Image)resources.GetObject("labelClose.Appearance.Image");
            labelClose.Appearance.Options.UseImage = true;
            labelClose.Name = "labelClose";
            labelClose.StyleController = layoutControl1;
            labelClose.Click += new EventHandler(labelClose_Click);
            // 
            // lblCaption
            // 
            resources.ApplyResources(lblCaption, "lblCaption");
            lblCaption.Appearance.Font = (Font)resources.GetObject("lblCaption.Appearance.Font");
            lblCaption.Appearance.Options.UseFont = true;
            lblCaption.Name = "lblCaption";
            lblCaption.StyleController = layoutControl1;
            // 
            // txtPassword
            // 
            resources.ApplyResources(txtPassword, "txtPassword");
            txtPassword.Appearance.Font = (Font)resources.GetObject("txtPassword.Appearance.Font");
            txtPassword.Appearance.Options.UseFont = true;
            txtPassword.EditMask = "";
            txtPassword.ErrorDescription = "labelControl1";
            txtPassword.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            txtPassword.Name = "txtPassword";
            txtPassword.NullValuePrompt = "";
            txtPassword.NullValuePromptShowForEmptyValue = false;
            txtPassword.UseSystemPasswordChar = true;
            // 
            // txtUsername
            // 
            resources.ApplyResources(txtUsername, "txtUsername");
            txtUsername.Appearance.Font = (Font)resources.GetObject("txtUsername.Appearance.Font");
            txtUsername.Appearance.Options.UseFont = true;
            txtUsername.EditMask = "";
            txtUsername.ErrorDescription = "labelControl1";
            txtUsername.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            txtUsername.Name = "txtUsername";
            txtUsername.NullValuePrompt = "";
            txtUsername.NullValuePromptShowForEmptyValue = false;
            txtUsername.UseSystemPasswordChar = false;
            // 
            // btnLogin
            // 
            resources.ApplyResources(btnLogin, "btnLogin");
            btnLogin.Appearance.Font = (Font)resources.GetObject("btnLogin.Appearance.Font");
            btnLogin.Appearance.Options.UseFont = true;
            btnLogin.ImageOptions.Image = (Image)resources.GetObject("btnLogin.ImageOptions.Image");
            btnLogin.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnLogin.Name = "btnLogin";
            btnLogin.StyleController = layoutControl1;
            btnLogin.Click += new EventHandler(btnLogin_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font");
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutUsername, layoutPassword, layoutControlItem4, layoutControlItem5 });
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = SizeType.Absolute;
            columnDefinition1.Width = 28D;
            columnDefinition2.SizeType = SizeType.Percent;
            columnDefinition2.Width = 50D;
            columnDefinition3.SizeType = SizeType.Absolute;
            columnDefinition3.Width = 299D;
            columnDefinition4.SizeType = SizeType.Percent;
            columnDefinition4.Width = 50D;
            columnDefinition5.SizeType = SizeType.Absolute;
            columnDefinition5.Width = 28D;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition1, columnDefinition2, columnDefinition3, columnDefinition4, columnDefinition5 });
            rowDefinition1.Height = 59D;
            rowDefinition1.SizeType = SizeType.Absolute;
            rowDefinition2.Height = 50D;
            rowDefinition2.SizeType = SizeType.Percent;
            rowDefinition3.Height = 79D;
            rowDefinition3.SizeType = SizeType.Absolute;
            rowDefinition4.Height = 15D;
            rowDefinition4.SizeType = SizeType.Absolute;
            rowDefinition5.Height = 79D;
            rowDefinition5.SizeType = SizeType.Absolute;
            rowDefinition6.Height = 30D;
            rowDefinition6.SizeType = SizeType.Absolute;
            rowDefinition7.Height = 59D;
            rowDefinition7.SizeType = SizeType.Absolute;
            rowDefinition8.Height = 50D;
            rowDefinition8.SizeType = SizeType.Percent;
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition1, rowDefinition2, rowDefinition3, rowDefinition4, rowDefinition5, rowDefinition6, rowDefinition7, rowDefinition8 });
            layoutControlGroup1.Size = new Size(440, 562);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = btnLogin;
            layoutControlItem3.Location = new Point(60, 372);
            layoutControlItem3.MinSize = new Size(93, 32);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem3.OptionsTableLayoutItem.RowIndex = 6;
            layoutControlItem3.Size = new Size(299, 59);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutUsername
            // 
            resources.ApplyResources(layoutUsername, "layoutUsername");
            layoutUsername.Control = txtUsername;
            layoutUsername.Location = new Point(28, 169);
            layoutUsername.Name = "layoutUsername";
            layoutUsername.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutUsername.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutUsername.OptionsTableLayoutItem.RowIndex = 2;
            layoutUsername.Size = new Size(364, 79);
            layoutUsername.TextLocation = DevExpress.Utils.Locations.Top;
            layoutUsername.TextSize = new Size(60, 15);
            // 
            // layoutPassword
            // 
            resources.ApplyResources(layoutPassword, "layoutPassword");
            layoutPassword.Control = txtPassword;
            layoutPassword.Location = new Point(28, 263);
            layoutPassword.Name = "layoutPassword";
            layoutPassword.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutPassword.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutPassword.OptionsTableLayoutItem.RowIndex = 4;
            layoutPassword.Size = new Size(364, 79);
            layoutPassword.TextLocation = DevExpress.Utils.Locations.Top;
            layoutPassword.TextSize = new Size(60, 15);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = lblCaption;
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.MinSize = new Size(78, 21);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem4.Size = new Size(392, 59);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = labelClose;
            layoutControlItem5.FillControlToClientArea = false;
            layoutControlItem5.Location = new Point(392, 0);
            layoutControlItem5.MinSize = new Size(78, 21);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem5.Size = new Size(28, 59);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // LoginControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "LoginControl";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutUsername).EndInit();
            ((ISupportInitialize)layoutPassword).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
        }
    }
}
