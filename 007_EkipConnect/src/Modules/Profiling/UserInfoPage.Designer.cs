namespace EkipConnect.Modules.Profiling
{
    partial class UserInfoPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtSurname = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.txtReferentEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCountry = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtDepartment = new DevExpress.XtraEditors.TextEdit();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReferentEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSurname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEmail = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferentEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferentEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEmail)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtEmail);
            this.layoutControl1.Controls.Add(this.txtSurname);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.btnNext);
            this.layoutControl1.Controls.Add(this.txtReferentEmail);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Controls.Add(this.txtCountry);
            this.layoutControl1.Controls.Add(this.txtPhone);
            this.layoutControl1.Controls.Add(this.txtDepartment);
            this.layoutControl1.Controls.Add(this.txtCompany);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(382, 580, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(757, 413);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(103, 11);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Size = new System.Drawing.Size(648, 22);
            this.txtEmail.StyleController = this.layoutControl1;
            this.txtEmail.TabIndex = 17;
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(103, 79);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSurname.Properties.Appearance.Options.UseFont = true;
            this.txtSurname.Size = new System.Drawing.Size(648, 22);
            this.txtSurname.StyleController = this.layoutControl1;
            this.txtSurname.TabIndex = 16;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(103, 45);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Size = new System.Drawing.Size(648, 22);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 15;
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Location = new System.Drawing.Point(625, 373);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(126, 34);
            this.btnNext.StyleController = this.layoutControl1;
            this.btnNext.TabIndex = 14;
            this.btnNext.Text = "Next >";
            // 
            // txtReferentEmail
            // 
            this.txtReferentEmail.Location = new System.Drawing.Point(103, 283);
            this.txtReferentEmail.Name = "txtReferentEmail";
            this.txtReferentEmail.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtReferentEmail.Properties.Appearance.Options.UseFont = true;
            this.txtReferentEmail.Properties.NullValuePrompt = "Your DRAVEVIO reference contact email";
            this.txtReferentEmail.Size = new System.Drawing.Size(648, 22);
            this.txtReferentEmail.StyleController = this.layoutControl1;
            this.txtReferentEmail.TabIndex = 13;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(103, 181);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Properties.NullValuePrompt = "Your business address";
            this.txtAddress.Size = new System.Drawing.Size(648, 22);
            this.txtAddress.StyleController = this.layoutControl1;
            this.txtAddress.TabIndex = 12;
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(103, 215);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCountry.Properties.Appearance.Options.UseFont = true;
            this.txtCountry.Properties.NullValuePrompt = "Your company country";
            this.txtCountry.Size = new System.Drawing.Size(648, 22);
            this.txtCountry.StyleController = this.layoutControl1;
            this.txtCountry.TabIndex = 11;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(103, 249);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPhone.Properties.Appearance.Options.UseFont = true;
            this.txtPhone.Properties.NullValuePrompt = "Your business phone number";
            this.txtPhone.Size = new System.Drawing.Size(648, 22);
            this.txtPhone.StyleController = this.layoutControl1;
            this.txtPhone.TabIndex = 8;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(103, 147);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtDepartment.Properties.Appearance.Options.UseFont = true;
            this.txtDepartment.Properties.NullValuePrompt = "Name of your department";
            this.txtDepartment.Size = new System.Drawing.Size(648, 22);
            this.txtDepartment.StyleController = this.layoutControl1;
            this.txtDepartment.TabIndex = 7;
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(103, 113);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCompany.Properties.Appearance.Options.UseFont = true;
            this.txtCompany.Properties.NullValuePrompt = "Your company name";
            this.txtCompany.Size = new System.Drawing.Size(648, 22);
            this.txtCompany.StyleController = this.layoutControl1;
            this.txtCompany.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "labelControl1";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(737, 34);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCompany,
            this.layoutDepartment,
            this.layoutPhone,
            this.layoutCountry,
            this.layoutAddress,
            this.layoutReferentEmail,
            this.layoutControlGroup1,
            this.layoutName,
            this.layoutSurname,
            this.layoutEmail});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition(System.Windows.Forms.SizeType.Percent, 100D)});
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 34D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 34D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 34D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 34D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 34D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 34D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 34D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 34D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 34D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Percent, 100D),
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Absolute, 36D)});
            this.Root.Size = new System.Drawing.Size(757, 413);
            this.Root.TextVisible = false;
            // 
            // layoutCompany
            // 
            this.layoutCompany.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutCompany.Control = this.txtCompany;
            this.layoutCompany.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutCompany.Location = new System.Drawing.Point(0, 102);
            this.layoutCompany.MinSize = new System.Drawing.Size(193, 24);
            this.layoutCompany.Name = "layoutCompany";
            this.layoutCompany.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutCompany.Size = new System.Drawing.Size(747, 34);
            this.layoutCompany.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutCompany.Text = "Company";
            this.layoutCompany.TextSize = new System.Drawing.Size(95, 15);
            // 
            // layoutDepartment
            // 
            this.layoutDepartment.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutDepartment.Control = this.txtDepartment;
            this.layoutDepartment.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutDepartment.Location = new System.Drawing.Point(0, 136);
            this.layoutDepartment.MinSize = new System.Drawing.Size(193, 24);
            this.layoutDepartment.Name = "layoutDepartment";
            this.layoutDepartment.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutDepartment.Size = new System.Drawing.Size(747, 34);
            this.layoutDepartment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutDepartment.Text = "Department";
            this.layoutDepartment.TextSize = new System.Drawing.Size(95, 15);
            // 
            // layoutPhone
            // 
            this.layoutPhone.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutPhone.Control = this.txtPhone;
            this.layoutPhone.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutPhone.Location = new System.Drawing.Point(0, 238);
            this.layoutPhone.MinSize = new System.Drawing.Size(193, 24);
            this.layoutPhone.Name = "layoutPhone";
            this.layoutPhone.OptionsTableLayoutItem.RowIndex = 7;
            this.layoutPhone.Size = new System.Drawing.Size(747, 34);
            this.layoutPhone.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutPhone.Text = "Phone";
            this.layoutPhone.TextSize = new System.Drawing.Size(95, 15);
            // 
            // layoutCountry
            // 
            this.layoutCountry.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutCountry.Control = this.txtCountry;
            this.layoutCountry.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutCountry.Location = new System.Drawing.Point(0, 204);
            this.layoutCountry.MinSize = new System.Drawing.Size(193, 24);
            this.layoutCountry.Name = "layoutCountry";
            this.layoutCountry.OptionsTableLayoutItem.RowIndex = 6;
            this.layoutCountry.Size = new System.Drawing.Size(747, 34);
            this.layoutCountry.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutCountry.Text = "Country";
            this.layoutCountry.TextSize = new System.Drawing.Size(95, 15);
            // 
            // layoutAddress
            // 
            this.layoutAddress.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutAddress.Control = this.txtAddress;
            this.layoutAddress.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutAddress.Location = new System.Drawing.Point(0, 170);
            this.layoutAddress.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutAddress.MinSize = new System.Drawing.Size(193, 24);
            this.layoutAddress.Name = "layoutAddress";
            this.layoutAddress.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutAddress.Size = new System.Drawing.Size(747, 34);
            this.layoutAddress.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutAddress.Text = "Address";
            this.layoutAddress.TextSize = new System.Drawing.Size(95, 15);
            // 
            // layoutReferentEmail
            // 
            this.layoutReferentEmail.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutReferentEmail.Control = this.txtReferentEmail;
            this.layoutReferentEmail.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutReferentEmail.Location = new System.Drawing.Point(0, 272);
            this.layoutReferentEmail.MinSize = new System.Drawing.Size(193, 24);
            this.layoutReferentEmail.Name = "layoutReferentEmail";
            this.layoutReferentEmail.OptionsTableLayoutItem.RowIndex = 8;
            this.layoutReferentEmail.Size = new System.Drawing.Size(747, 34);
            this.layoutReferentEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutReferentEmail.Text = "Referent Email ";
            this.layoutReferentEmail.TextSize = new System.Drawing.Size(95, 15);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 367);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition(System.Windows.Forms.SizeType.Percent, 100D),
            new DevExpress.XtraLayout.ColumnDefinition(System.Windows.Forms.SizeType.Absolute, 128D)});
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition(System.Windows.Forms.SizeType.Percent, 100D)});
            this.layoutControlGroup1.OptionsTableLayoutItem.RowIndex = 10;
            this.layoutControlGroup1.Size = new System.Drawing.Size(747, 36);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnNext;
            this.layoutControlItem11.Location = new System.Drawing.Point(619, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem11.Size = new System.Drawing.Size(128, 36);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutName
            // 
            this.layoutName.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutName.Control = this.txtName;
            this.layoutName.Location = new System.Drawing.Point(0, 34);
            this.layoutName.MinSize = new System.Drawing.Size(177, 24);
            this.layoutName.Name = "layoutName";
            this.layoutName.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutName.Size = new System.Drawing.Size(747, 34);
            this.layoutName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutName.Text = "Name";
            this.layoutName.TextSize = new System.Drawing.Size(95, 15);
            // 
            // layoutSurname
            // 
            this.layoutSurname.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutSurname.Control = this.txtSurname;
            this.layoutSurname.Location = new System.Drawing.Point(0, 68);
            this.layoutSurname.MinSize = new System.Drawing.Size(177, 24);
            this.layoutSurname.Name = "layoutSurname";
            this.layoutSurname.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutSurname.Size = new System.Drawing.Size(747, 34);
            this.layoutSurname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutSurname.Text = "Surname";
            this.layoutSurname.TextSize = new System.Drawing.Size(95, 15);
            // 
            // layoutEmail
            // 
            this.layoutEmail.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutEmail.Control = this.txtEmail;
            this.layoutEmail.Location = new System.Drawing.Point(0, 0);
            this.layoutEmail.MinSize = new System.Drawing.Size(177, 24);
            this.layoutEmail.Name = "layoutEmail";
            this.layoutEmail.Size = new System.Drawing.Size(747, 34);
            this.layoutEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
            this.layoutEmail.Text = "Email";
            this.layoutEmail.TextSize = new System.Drawing.Size(95, 15);
            // 
            // UserInfoPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "UserInfoPage";
            this.Size = new System.Drawing.Size(757, 413);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferentEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferentEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEmail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtReferentEmail;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCountry;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtDepartment;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutReferentEmail;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtSurname;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutName;
        private DevExpress.XtraLayout.LayoutControlItem layoutSurname;
        private DevExpress.XtraLayout.LayoutControlItem layoutEmail;
    }
}
