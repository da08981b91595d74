namespace EkipConnect.Modules.SmartVision
{
    partial class PlantInfoControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlantInfoControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.txtZone = new EkipConnect.Modules.SmartVision.UxTextEdit();
            this.txtLocation = new EkipConnect.Modules.SmartVision.UxTextEdit();
            this.txtPostalCode = new EkipConnect.Modules.SmartVision.UxTextEdit();
            this.txtAddress = new EkipConnect.Modules.SmartVision.UxTextEdit();
            this.txtCompany = new EkipConnect.Modules.SmartVision.UxTextEdit();
            this.txtName = new EkipConnect.Modules.SmartVision.UxTextEdit();
            this.lblPublish = new DevExpress.XtraEditors.LabelControl();
            this.timeZoneEdit1 = new DevExpress.XtraScheduler.UI.TimeZoneEdit();
            this.lblPlantTitle = new DevExpress.XtraEditors.LabelControl();
            this.cmbCountry = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbPlantType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblCreateNewPlant = new DevExpress.XtraEditors.LabelControl();
            this.lblCancelNewPlant = new DevExpress.XtraEditors.LabelControl();
            this.cmbExistingPlants = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnNewPlant = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupNewPlant = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPlantType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTimeZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPostalCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupExistingPlant = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutSelectPlantCommand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNewPlantCommand = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.errorNoPublicationRight = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlantType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExistingPlants.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNewPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPlantType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupExistingPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSelectPlantCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNewPlantCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorNoPublicationRight)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Controls.Add(this.txtZone);
            this.layoutControl1.Controls.Add(this.txtLocation);
            this.layoutControl1.Controls.Add(this.txtPostalCode);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Controls.Add(this.txtCompany);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.lblPublish);
            this.layoutControl1.Controls.Add(this.timeZoneEdit1);
            this.layoutControl1.Controls.Add(this.lblPlantTitle);
            this.layoutControl1.Controls.Add(this.cmbCountry);
            this.layoutControl1.Controls.Add(this.cmbPlantType);
            this.layoutControl1.Controls.Add(this.lblCreateNewPlant);
            this.layoutControl1.Controls.Add(this.lblCancelNewPlant);
            this.layoutControl1.Controls.Add(this.cmbExistingPlants);
            this.layoutControl1.Controls.Add(this.btnNewPlant);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(907, 142, 752, 796);
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelClose
            // 
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.ImageOptions.Image")));
            this.labelClose.Name = "labelClose";
            this.labelClose.Click += new System.EventHandler(this.LabelClose_Click);
            // 
            // txtZone
            // 
            resources.ApplyResources(this.txtZone, "txtZone");
            this.txtZone.EditMask = "";
            this.txtZone.ErrorDescription = "labelControl1";
            this.txtZone.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtZone.Name = "txtZone";
            this.txtZone.NullValuePrompt = "";
            this.txtZone.NullValuePromptShowForEmptyValue = false;
            this.txtZone.UseSystemPasswordChar = false;
            // 
            // txtLocation
            // 
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.EditMask = "";
            this.txtLocation.ErrorDescription = "labelControl1";
            this.txtLocation.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.NullValuePrompt = "";
            this.txtLocation.NullValuePromptShowForEmptyValue = false;
            this.txtLocation.UseSystemPasswordChar = false;
            // 
            // txtPostalCode
            // 
            resources.ApplyResources(this.txtPostalCode, "txtPostalCode");
            this.txtPostalCode.EditMask = "";
            this.txtPostalCode.ErrorDescription = "labelControl1";
            this.txtPostalCode.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.NullValuePrompt = "";
            this.txtPostalCode.NullValuePromptShowForEmptyValue = false;
            this.txtPostalCode.UseSystemPasswordChar = false;
            // 
            // txtAddress
            // 
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.EditMask = "";
            this.txtAddress.ErrorDescription = "labelControl1";
            this.txtAddress.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.NullValuePrompt = "";
            this.txtAddress.NullValuePromptShowForEmptyValue = false;
            this.txtAddress.UseSystemPasswordChar = false;
            // 
            // txtCompany
            // 
            resources.ApplyResources(this.txtCompany, "txtCompany");
            this.txtCompany.EditMask = "";
            this.txtCompany.ErrorDescription = "labelControl1";
            this.txtCompany.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.NullValuePrompt = "";
            this.txtCompany.NullValuePromptShowForEmptyValue = false;
            this.txtCompany.UseSystemPasswordChar = false;
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.EditMask = "";
            this.txtName.ErrorDescription = "labelControl1";
            this.txtName.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtName.Name = "txtName";
            this.txtName.NullValuePrompt = "";
            this.txtName.NullValuePromptShowForEmptyValue = false;
            this.txtName.UseSystemPasswordChar = false;
            // 
            // lblPublish
            // 
            resources.ApplyResources(this.lblPublish, "lblPublish");
            this.lblPublish.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPublish.Appearance.Font")));
            this.lblPublish.Appearance.Options.UseFont = true;
            this.lblPublish.Appearance.Options.UseTextOptions = true;
            this.lblPublish.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPublish.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPublish.Name = "lblPublish";
            this.lblPublish.Click += new System.EventHandler(this.LblPublishPlant_Click);
            // 
            // timeZoneEdit1
            // 
            resources.ApplyResources(this.timeZoneEdit1, "timeZoneEdit1");
            this.timeZoneEdit1.Name = "timeZoneEdit1";
            this.timeZoneEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeZoneEdit1.Properties.Appearance.Font")));
            this.timeZoneEdit1.Properties.Appearance.Options.UseFont = true;
            this.timeZoneEdit1.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("timeZoneEdit1.Properties.AppearanceDropDown.Font")));
            this.timeZoneEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.timeZoneEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeZoneEdit1.Properties.Buttons"))))});
            // 
            // lblPlantTitle
            // 
            resources.ApplyResources(this.lblPlantTitle, "lblPlantTitle");
            this.lblPlantTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPlantTitle.Appearance.Font")));
            this.lblPlantTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(234)))));
            this.lblPlantTitle.Appearance.Options.UseFont = true;
            this.lblPlantTitle.Appearance.Options.UseForeColor = true;
            this.lblPlantTitle.Appearance.Options.UseTextOptions = true;
            this.lblPlantTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblPlantTitle.Name = "lblPlantTitle";
            // 
            // cmbCountry
            // 
            resources.ApplyResources(this.cmbCountry, "cmbCountry");
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbCountry.Properties.Appearance.Font")));
            this.cmbCountry.Properties.Appearance.Options.UseFont = true;
            this.cmbCountry.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbCountry.Properties.AppearanceDropDown.Font")));
            this.cmbCountry.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCountry.Properties.Buttons"))))});
            this.cmbCountry.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbCountry.Properties.GlyphAlignment")));
            // 
            // cmbPlantType
            // 
            resources.ApplyResources(this.cmbPlantType, "cmbPlantType");
            this.cmbPlantType.Name = "cmbPlantType";
            this.cmbPlantType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPlantType.Properties.Appearance.Font")));
            this.cmbPlantType.Properties.Appearance.Options.UseFont = true;
            this.cmbPlantType.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPlantType.Properties.AppearanceDropDown.Font")));
            this.cmbPlantType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPlantType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPlantType.Properties.Buttons"))))});
            this.cmbPlantType.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbPlantType.Properties.GlyphAlignment")));
            // 
            // lblCreateNewPlant
            // 
            resources.ApplyResources(this.lblCreateNewPlant, "lblCreateNewPlant");
            this.lblCreateNewPlant.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCreateNewPlant.Appearance.Font")));
            this.lblCreateNewPlant.Appearance.Options.UseFont = true;
            this.lblCreateNewPlant.Name = "lblCreateNewPlant";
            // 
            // lblCancelNewPlant
            // 
            resources.ApplyResources(this.lblCancelNewPlant, "lblCancelNewPlant");
            this.lblCancelNewPlant.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCancelNewPlant.Appearance.Font")));
            this.lblCancelNewPlant.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(234)))));
            this.lblCancelNewPlant.Appearance.Options.UseFont = true;
            this.lblCancelNewPlant.Appearance.Options.UseForeColor = true;
            this.lblCancelNewPlant.Name = "lblCancelNewPlant";
            // 
            // cmbExistingPlants
            // 
            resources.ApplyResources(this.cmbExistingPlants, "cmbExistingPlants");
            this.cmbExistingPlants.Name = "cmbExistingPlants";
            this.cmbExistingPlants.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbExistingPlants.Properties.Appearance.Font")));
            this.cmbExistingPlants.Properties.Appearance.Options.UseFont = true;
            this.cmbExistingPlants.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbExistingPlants.Properties.AppearanceDropDown.Font")));
            this.cmbExistingPlants.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbExistingPlants.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbExistingPlants.Properties.Buttons"))))});
            // 
            // btnNewPlant
            // 
            resources.ApplyResources(this.btnNewPlant, "btnNewPlant");
            this.btnNewPlant.AllowFocus = false;
            this.btnNewPlant.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnNewPlant.Appearance.Font")));
            this.btnNewPlant.Appearance.Options.UseFont = true;
            this.btnNewPlant.Name = "btnNewPlant";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutGroupNewPlant,
            this.layoutGroupExistingPlant,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.errorNoPublicationRight});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(809, 950);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.lblPlantTitle;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(769, 31);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutGroupNewPlant
            // 
            resources.ApplyResources(this.layoutGroupNewPlant, "layoutGroupNewPlant");
            this.layoutGroupNewPlant.GroupBordersVisible = false;
            this.layoutGroupNewPlant.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCountry,
            this.layoutPlantType,
            this.layoutControlItem24,
            this.layoutControlItem30,
            this.layoutTimeZone,
            this.layoutName,
            this.layoutCompany,
            this.layoutAddress,
            this.layoutPostalCode,
            this.layoutLocation,
            this.layoutZone,
            this.emptySpaceItem3});
            this.layoutGroupNewPlant.Location = new System.Drawing.Point(0, 147);
            this.layoutGroupNewPlant.Name = "layoutGroupNewPlant";
            this.layoutGroupNewPlant.Size = new System.Drawing.Size(789, 705);
            this.layoutGroupNewPlant.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutCountry
            // 
            resources.ApplyResources(this.layoutCountry, "layoutCountry");
            this.layoutCountry.Control = this.cmbCountry;
            this.layoutCountry.Location = new System.Drawing.Point(0, 475);
            this.layoutCountry.Name = "layoutCountry";
            this.layoutCountry.Size = new System.Drawing.Size(789, 69);
            this.layoutCountry.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 25);
            this.layoutCountry.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCountry.TextSize = new System.Drawing.Size(633, 15);
            // 
            // layoutPlantType
            // 
            resources.ApplyResources(this.layoutPlantType, "layoutPlantType");
            this.layoutPlantType.Control = this.cmbPlantType;
            this.layoutPlantType.Location = new System.Drawing.Point(0, 613);
            this.layoutPlantType.Name = "layoutPlantType";
            this.layoutPlantType.Size = new System.Drawing.Size(789, 69);
            this.layoutPlantType.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 25);
            this.layoutPlantType.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPlantType.TextSize = new System.Drawing.Size(633, 15);
            // 
            // layoutControlItem24
            // 
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.Control = this.lblCreateNewPlant;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(789, 31);
            this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.Control = this.lblCancelNewPlant;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 682);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(51, 23);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(51, 23);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(51, 23);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutTimeZone
            // 
            resources.ApplyResources(this.layoutTimeZone, "layoutTimeZone");
            this.layoutTimeZone.Control = this.timeZoneEdit1;
            this.layoutTimeZone.Location = new System.Drawing.Point(0, 544);
            this.layoutTimeZone.Name = "layoutTimeZone";
            this.layoutTimeZone.Size = new System.Drawing.Size(789, 69);
            this.layoutTimeZone.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 25);
            this.layoutTimeZone.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTimeZone.TextSize = new System.Drawing.Size(633, 15);
            // 
            // layoutName
            // 
            resources.ApplyResources(this.layoutName, "layoutName");
            this.layoutName.Control = this.txtName;
            this.layoutName.Location = new System.Drawing.Point(0, 31);
            this.layoutName.Name = "layoutName";
            this.layoutName.Size = new System.Drawing.Size(789, 74);
            this.layoutName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutName.TextSize = new System.Drawing.Size(633, 15);
            // 
            // layoutCompany
            // 
            resources.ApplyResources(this.layoutCompany, "layoutCompany");
            this.layoutCompany.Control = this.txtCompany;
            this.layoutCompany.Location = new System.Drawing.Point(0, 105);
            this.layoutCompany.Name = "layoutCompany";
            this.layoutCompany.Size = new System.Drawing.Size(789, 74);
            this.layoutCompany.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCompany.TextSize = new System.Drawing.Size(633, 15);
            // 
            // layoutAddress
            // 
            resources.ApplyResources(this.layoutAddress, "layoutAddress");
            this.layoutAddress.Control = this.txtAddress;
            this.layoutAddress.Location = new System.Drawing.Point(0, 179);
            this.layoutAddress.Name = "layoutAddress";
            this.layoutAddress.Size = new System.Drawing.Size(789, 74);
            this.layoutAddress.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutAddress.TextSize = new System.Drawing.Size(633, 15);
            // 
            // layoutPostalCode
            // 
            resources.ApplyResources(this.layoutPostalCode, "layoutPostalCode");
            this.layoutPostalCode.Control = this.txtPostalCode;
            this.layoutPostalCode.Location = new System.Drawing.Point(0, 253);
            this.layoutPostalCode.Name = "layoutPostalCode";
            this.layoutPostalCode.Size = new System.Drawing.Size(789, 74);
            this.layoutPostalCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPostalCode.TextSize = new System.Drawing.Size(633, 15);
            // 
            // layoutLocation
            // 
            resources.ApplyResources(this.layoutLocation, "layoutLocation");
            this.layoutLocation.Control = this.txtLocation;
            this.layoutLocation.Location = new System.Drawing.Point(0, 327);
            this.layoutLocation.Name = "layoutLocation";
            this.layoutLocation.Size = new System.Drawing.Size(789, 74);
            this.layoutLocation.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutLocation.TextSize = new System.Drawing.Size(633, 15);
            // 
            // layoutZone
            // 
            resources.ApplyResources(this.layoutZone, "layoutZone");
            this.layoutZone.Control = this.txtZone;
            this.layoutZone.Location = new System.Drawing.Point(0, 401);
            this.layoutZone.Name = "layoutZone";
            this.layoutZone.Size = new System.Drawing.Size(789, 74);
            this.layoutZone.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutZone.TextSize = new System.Drawing.Size(633, 15);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(51, 682);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(738, 23);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupExistingPlant
            // 
            resources.ApplyResources(this.layoutGroupExistingPlant, "layoutGroupExistingPlant");
            this.layoutGroupExistingPlant.GroupBordersVisible = false;
            this.layoutGroupExistingPlant.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSelectPlantCommand,
            this.layoutNewPlantCommand});
            this.layoutGroupExistingPlant.Location = new System.Drawing.Point(0, 31);
            this.layoutGroupExistingPlant.Name = "layoutGroupExistingPlant";
            this.layoutGroupExistingPlant.Size = new System.Drawing.Size(789, 116);
            // 
            // layoutSelectPlantCommand
            // 
            resources.ApplyResources(this.layoutSelectPlantCommand, "layoutSelectPlantCommand");
            this.layoutSelectPlantCommand.Control = this.cmbExistingPlants;
            this.layoutSelectPlantCommand.Location = new System.Drawing.Point(0, 0);
            this.layoutSelectPlantCommand.Name = "layoutSelectPlantCommand";
            this.layoutSelectPlantCommand.Size = new System.Drawing.Size(789, 56);
            this.layoutSelectPlantCommand.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutSelectPlantCommand.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutSelectPlantCommand.TextSize = new System.Drawing.Size(633, 15);
            // 
            // layoutNewPlantCommand
            // 
            resources.ApplyResources(this.layoutNewPlantCommand, "layoutNewPlantCommand");
            this.layoutNewPlantCommand.Control = this.btnNewPlant;
            this.layoutNewPlantCommand.Location = new System.Drawing.Point(0, 56);
            this.layoutNewPlantCommand.Name = "layoutItemNewPlantCommand";
            this.layoutNewPlantCommand.Size = new System.Drawing.Size(789, 60);
            this.layoutNewPlantCommand.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutNewPlantCommand.TextSize = new System.Drawing.Size(633, 15);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 852);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(789, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.lblPublish;
            this.layoutControlItem6.Location = new System.Drawing.Point(635, 881);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(154, 49);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.labelClose;
            this.layoutControlItem4.Location = new System.Drawing.Point(769, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(20, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Size = new System.Drawing.Size(20, 31);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 881);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(635, 49);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // errorNoPublicationRight
            // 
            this.errorNoPublicationRight.AllowHotTrack = false;
            this.errorNoPublicationRight.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.errorNoPublicationRight.AppearanceItemCaption.Options.UseForeColor = true;
            this.errorNoPublicationRight.AppearanceItemCaption.Options.UseTextOptions = true;
            this.errorNoPublicationRight.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.errorNoPublicationRight.Location = new System.Drawing.Point(0, 862);
            this.errorNoPublicationRight.Name = "errorNoPublicationRight";
            this.errorNoPublicationRight.Size = new System.Drawing.Size(789, 19);
            resources.ApplyResources(this.errorNoPublicationRight, "errorNoPublicationRight");
            this.errorNoPublicationRight.TextSize = new System.Drawing.Size(633, 15);
            this.errorNoPublicationRight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
            // 
            // PlantInfoControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PlantInfoControl";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlantType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExistingPlants.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNewPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPlantType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupExistingPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSelectPlantCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNewPlantCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorNoPublicationRight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblPlantTitle;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCountry;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPlantType;
        private DevExpress.XtraEditors.LabelControl lblCreateNewPlant;
        private DevExpress.XtraEditors.LabelControl lblCancelNewPlant;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExistingPlants;
        private DevExpress.XtraEditors.SimpleButton btnNewPlant;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupNewPlant;
        private DevExpress.XtraLayout.LayoutControlItem layoutCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutPlantType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupExistingPlant;
        private DevExpress.XtraLayout.LayoutControlItem layoutSelectPlantCommand;
        private DevExpress.XtraLayout.LayoutControlItem layoutNewPlantCommand;
        private DevExpress.XtraScheduler.UI.TimeZoneEdit timeZoneEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutTimeZone;
        private DevExpress.XtraEditors.LabelControl lblPublish;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private UxTextEdit txtZone;
        private UxTextEdit txtLocation;
        private UxTextEdit txtPostalCode;
        private UxTextEdit txtAddress;
        private UxTextEdit txtCompany;
        private UxTextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutName;
        private DevExpress.XtraLayout.LayoutControlItem layoutCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutPostalCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutZone;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleLabelItem errorNoPublicationRight;
    }
}
