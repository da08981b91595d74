namespace EkipConnect.Modules
{
    partial class HubView
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HubView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblConfiguration = new DevExpress.XtraEditors.LabelControl();
            this.lblInformation = new DevExpress.XtraEditors.LabelControl();
            this.accordionControl2 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer3 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.moduleSettingsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer4 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.staticGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer5 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.sntpGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer6 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.timeZoneGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionModuleSet = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionStaticIp = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionSNTP = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionTimeZone = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.statusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.networkGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.connectionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.passwordGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionStatus = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.refreshApplyBar1 = new EkipConnect.Modules.Controls.UserControls.RefreshApplyBar();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMacAddress = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtSerialNumber = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtSoftwareVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtSoftwareVersionComp = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtBootVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtHardwareVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupInformations = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSoftwareVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCompatibility = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBootVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHardwareVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMacAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceInformations = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.informationGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.configurationGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl2)).BeginInit();
            this.accordionControl2.SuspendLayout();
            this.accordionContentContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleSettingsGroup)).BeginInit();
            this.accordionContentContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticGroup)).BeginInit();
            this.accordionContentContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sntpGroup)).BeginInit();
            this.accordionContentContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersionComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompatibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMacAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInformations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.informationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblConfiguration);
            this.layoutControl1.Controls.Add(this.lblInformation);
            this.layoutControl1.Controls.Add(this.accordionControl2);
            this.layoutControl1.Controls.Add(this.accordionControl1);
            this.layoutControl1.Controls.Add(this.refreshApplyBar1);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.txtMacAddress);
            this.layoutControl1.Controls.Add(this.txtSerialNumber);
            this.layoutControl1.Controls.Add(this.txtSoftwareVersion);
            this.layoutControl1.Controls.Add(this.txtSoftwareVersionComp);
            this.layoutControl1.Controls.Add(this.txtBootVersion);
            this.layoutControl1.Controls.Add(this.txtHardwareVersion);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(844, 376, 539, 567);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblConfiguration
            // 
            resources.ApplyResources(this.lblConfiguration, "lblConfiguration");
            this.lblConfiguration.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblConfiguration.Appearance.Font")));
            this.lblConfiguration.Appearance.Options.UseFont = true;
            this.lblConfiguration.Name = "lblConfiguration";
            this.lblConfiguration.StyleController = this.layoutControl1;
            // 
            // lblInformation
            // 
            resources.ApplyResources(this.lblInformation, "lblInformation");
            this.lblInformation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInformation.Appearance.Font")));
            this.lblInformation.Appearance.Options.UseFont = true;
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.StyleController = this.layoutControl1;
            // 
            // accordionControl2
            // 
            resources.ApplyResources(this.accordionControl2, "accordionControl2");
            this.accordionControl2.Controls.Add(this.accordionContentContainer3);
            this.accordionControl2.Controls.Add(this.accordionContentContainer4);
            this.accordionControl2.Controls.Add(this.accordionContentContainer5);
            this.accordionControl2.Controls.Add(this.accordionContentContainer6);
            this.accordionControl2.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionModuleSet,
            this.accordionStaticIp,
            this.accordionSNTP,
            this.accordionTimeZone});
            this.accordionControl2.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
            this.accordionControl2.Name = "accordionControl2";
            this.accordionControl2.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordionControl2.StyleController = this.layoutControl1;
            // 
            // accordionContentContainer3
            // 
            resources.ApplyResources(this.accordionContentContainer3, "accordionContentContainer3");
            this.accordionContentContainer3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer3.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer3.Controls.Add(this.layoutControl4);
            this.accordionContentContainer3.Name = "accordionContentContainer3";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.AllowCustomization = false;
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.moduleSettingsGroup;
            // 
            // moduleSettingsGroup
            // 
            this.moduleSettingsGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.moduleSettingsGroup.GroupBordersVisible = false;
            this.moduleSettingsGroup.Name = "moduleSettingsGroup";
            this.moduleSettingsGroup.Size = new System.Drawing.Size(395, 76);
            this.moduleSettingsGroup.TextVisible = false;
            // 
            // accordionContentContainer4
            // 
            resources.ApplyResources(this.accordionContentContainer4, "accordionContentContainer4");
            this.accordionContentContainer4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer4.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer4.Controls.Add(this.layoutControl5);
            this.accordionContentContainer4.Name = "accordionContentContainer4";
            // 
            // layoutControl5
            // 
            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.AllowCustomization = false;
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.staticGroup;
            // 
            // staticGroup
            // 
            this.staticGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.staticGroup.GroupBordersVisible = false;
            this.staticGroup.Name = "staticGroup";
            this.staticGroup.Size = new System.Drawing.Size(395, 76);
            this.staticGroup.TextVisible = false;
            // 
            // accordionContentContainer5
            // 
            resources.ApplyResources(this.accordionContentContainer5, "accordionContentContainer5");
            this.accordionContentContainer5.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer5.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer5.Controls.Add(this.layoutControl6);
            this.accordionContentContainer5.Name = "accordionContentContainer5";
            // 
            // layoutControl6
            // 
            resources.ApplyResources(this.layoutControl6, "layoutControl6");
            this.layoutControl6.AllowCustomization = false;
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1394, 110, 450, 400);
            this.layoutControl6.Root = this.sntpGroup;
            // 
            // sntpGroup
            // 
            this.sntpGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.sntpGroup.GroupBordersVisible = false;
            this.sntpGroup.Name = "sntpGroup";
            this.sntpGroup.Size = new System.Drawing.Size(395, 76);
            this.sntpGroup.TextVisible = false;
            // 
            // accordionContentContainer6
            // 
            resources.ApplyResources(this.accordionContentContainer6, "accordionContentContainer6");
            this.accordionContentContainer6.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer6.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer6.Controls.Add(this.layoutControl7);
            this.accordionContentContainer6.Name = "accordionContentContainer6";
            // 
            // layoutControl7
            // 
            resources.ApplyResources(this.layoutControl7, "layoutControl7");
            this.layoutControl7.AllowCustomization = false;
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.timeZoneGroup;
            // 
            // timeZoneGroup
            // 
            this.timeZoneGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.timeZoneGroup.GroupBordersVisible = false;
            this.timeZoneGroup.Name = "timeZoneGroup";
            this.timeZoneGroup.Size = new System.Drawing.Size(395, 76);
            this.timeZoneGroup.TextVisible = false;
            // 
            // accordionModuleSet
            // 
            this.accordionModuleSet.ContentContainer = this.accordionContentContainer3;
            this.accordionModuleSet.Expanded = true;
            resources.ApplyResources(this.accordionModuleSet, "accordionModuleSet");
            this.accordionModuleSet.Name = "accordionModuleSet";
            this.accordionModuleSet.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionStaticIp
            // 
            this.accordionStaticIp.ContentContainer = this.accordionContentContainer4;
            resources.ApplyResources(this.accordionStaticIp, "accordionStaticIp");
            this.accordionStaticIp.Name = "accordionStaticIp";
            this.accordionStaticIp.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionSNTP
            // 
            this.accordionSNTP.ContentContainer = this.accordionContentContainer5;
            resources.ApplyResources(this.accordionSNTP, "accordionSNTP");
            this.accordionSNTP.Name = "accordionSNTP";
            this.accordionSNTP.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionTimeZone
            // 
            this.accordionTimeZone.ContentContainer = this.accordionContentContainer6;
            resources.ApplyResources(this.accordionTimeZone, "accordionTimeZone");
            this.accordionTimeZone.Name = "accordionTimeZone";
            this.accordionTimeZone.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControl1
            // 
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Controls.Add(this.accordionContentContainer1);
            this.accordionControl1.Controls.Add(this.accordionContentContainer2);
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1,
            this.accordionStatus});
            this.accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordionControl1.StyleController = this.layoutControl1;
            // 
            // accordionContentContainer1
            // 
            resources.ApplyResources(this.accordionContentContainer1, "accordionContentContainer1");
            this.accordionContentContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer1.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer1.Controls.Add(this.layoutControl2);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(792, 30, 450, 400);
            this.layoutControl2.Root = this.statusGroup;
            // 
            // statusGroup
            // 
            this.statusGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.statusGroup.GroupBordersVisible = false;
            this.statusGroup.Name = "statusGroup";
            this.statusGroup.Size = new System.Drawing.Size(400, 76);
            this.statusGroup.TextVisible = false;
            // 
            // accordionContentContainer2
            // 
            resources.ApplyResources(this.accordionContentContainer2, "accordionContentContainer2");
            this.accordionContentContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer2.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer2.Controls.Add(this.layoutControl3);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.networkGroup,
            this.connectionsGroup,
            this.passwordGroup});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(400, 76);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // networkGroup
            // 
            this.networkGroup.GroupBordersVisible = false;
            this.networkGroup.Location = new System.Drawing.Point(0, 0);
            this.networkGroup.Name = "networkGroup";
            this.networkGroup.Size = new System.Drawing.Size(380, 22);
            // 
            // connectionsGroup
            // 
            this.connectionsGroup.GroupBordersVisible = false;
            this.connectionsGroup.Location = new System.Drawing.Point(0, 22);
            this.connectionsGroup.Name = "connectionsGroup";
            this.connectionsGroup.Size = new System.Drawing.Size(380, 22);
            // 
            // passwordGroup
            // 
            this.passwordGroup.GroupBordersVisible = false;
            this.passwordGroup.Location = new System.Drawing.Point(0, 44);
            this.passwordGroup.Name = "passwordGroup";
            this.passwordGroup.Size = new System.Drawing.Size(380, 12);
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.ContentContainer = this.accordionContentContainer2;
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            resources.ApplyResources(this.accordionControlElement1, "accordionControlElement1");
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionStatus
            // 
            this.accordionStatus.ContentContainer = this.accordionContentContainer1;
            resources.ApplyResources(this.accordionStatus, "accordionStatus");
            this.accordionStatus.Name = "accordionStatus";
            this.accordionStatus.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // refreshApplyBar1
            // 
            resources.ApplyResources(this.refreshApplyBar1, "refreshApplyBar1");
            this.refreshApplyBar1.ButtonSize = EkipConnect.Modules.Controls.UserControls.RefreshApplyButtonSize.Normal;
            this.refreshApplyBar1.Name = "refreshApplyBar1";
            this.refreshApplyBar1.OtherCommandText = "OtherCmd";
            this.refreshApplyBar1.ShowOtherCommand = false;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl1;
            // 
            // txtMacAddress
            // 
            resources.ApplyResources(this.txtMacAddress, "txtMacAddress");
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Properties.AllowFocused = false;
            this.txtMacAddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtMacAddress.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtMacAddress.Properties.Appearance.Font")));
            this.txtMacAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtMacAddress.Properties.Appearance.Options.UseFont = true;
            this.txtMacAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMacAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtMacAddress.StyleController = this.layoutControl1;
            this.txtMacAddress.TextBold = false;
            this.txtMacAddress.TextSize = 12F;
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(this.txtSerialNumber, "txtSerialNumber");
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.AllowFocused = false;
            this.txtSerialNumber.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSerialNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSerialNumber.Properties.Appearance.Font")));
            this.txtSerialNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtSerialNumber.Properties.Appearance.Options.UseFont = true;
            this.txtSerialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSerialNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtSerialNumber.StyleController = this.layoutControl1;
            this.txtSerialNumber.TextBold = false;
            this.txtSerialNumber.TextSize = 12F;
            // 
            // txtSoftwareVersion
            // 
            resources.ApplyResources(this.txtSoftwareVersion, "txtSoftwareVersion");
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.Properties.AllowFocused = false;
            this.txtSoftwareVersion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSoftwareVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSoftwareVersion.Properties.Appearance.Font")));
            this.txtSoftwareVersion.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoftwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtSoftwareVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSoftwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtSoftwareVersion.StyleController = this.layoutControl1;
            this.txtSoftwareVersion.TextBold = false;
            this.txtSoftwareVersion.TextSize = 12F;
            // 
            // txtSoftwareVersionComp
            // 
            resources.ApplyResources(this.txtSoftwareVersionComp, "txtSoftwareVersionComp");
            this.txtSoftwareVersionComp.Name = "txtSoftwareVersionComp";
            this.txtSoftwareVersionComp.Properties.AllowFocused = false;
            this.txtSoftwareVersionComp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSoftwareVersionComp.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSoftwareVersionComp.Properties.Appearance.Font")));
            this.txtSoftwareVersionComp.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoftwareVersionComp.Properties.Appearance.Options.UseFont = true;
            this.txtSoftwareVersionComp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSoftwareVersionComp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtSoftwareVersionComp.StyleController = this.layoutControl1;
            this.txtSoftwareVersionComp.TextBold = false;
            this.txtSoftwareVersionComp.TextSize = 12F;
            // 
            // txtBootVersion
            // 
            resources.ApplyResources(this.txtBootVersion, "txtBootVersion");
            this.txtBootVersion.Name = "txtBootVersion";
            this.txtBootVersion.Properties.AllowFocused = false;
            this.txtBootVersion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBootVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBootVersion.Properties.Appearance.Font")));
            this.txtBootVersion.Properties.Appearance.Options.UseBackColor = true;
            this.txtBootVersion.Properties.Appearance.Options.UseFont = true;
            this.txtBootVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBootVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtBootVersion.StyleController = this.layoutControl1;
            this.txtBootVersion.TextBold = false;
            this.txtBootVersion.TextSize = 12F;
            // 
            // txtHardwareVersion
            // 
            resources.ApplyResources(this.txtHardwareVersion, "txtHardwareVersion");
            this.txtHardwareVersion.Name = "txtHardwareVersion";
            this.txtHardwareVersion.Properties.AllowFocused = false;
            this.txtHardwareVersion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtHardwareVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtHardwareVersion.Properties.Appearance.Font")));
            this.txtHardwareVersion.Properties.Appearance.Options.UseBackColor = true;
            this.txtHardwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtHardwareVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtHardwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtHardwareVersion.StyleController = this.layoutControl1;
            this.txtHardwareVersion.TextBold = false;
            this.txtHardwareVersion.TextSize = 12F;
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.labelControl2;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 430);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(928, 29);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupInformations,
            this.informationGroup,
            this.configurationGroup,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(885, 622);
            // 
            // groupInformations
            // 
            this.groupInformations.GroupBordersVisible = false;
            this.groupInformations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSerialNumber,
            this.layoutSoftwareVersion,
            this.layoutCompatibility,
            this.layoutBootVersion,
            this.layoutHardwareVersion,
            this.layoutMacAddress,
            this.emptySpaceInformations,
            this.emptySpaceItem1});
            this.groupInformations.Location = new System.Drawing.Point(0, 0);
            this.groupInformations.Name = "groupInformations";
            this.groupInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupInformations.Size = new System.Drawing.Size(865, 76);
            // 
            // layoutSerialNumber
            // 
            this.layoutSerialNumber.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSerialNumber.AppearanceItemCaption.Font")));
            this.layoutSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutSerialNumber, "layoutSerialNumber");
            this.layoutSerialNumber.Control = this.txtSerialNumber;
            this.layoutSerialNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutSerialNumber.Name = "layoutSerialNumber";
            this.layoutSerialNumber.Size = new System.Drawing.Size(216, 24);
            this.layoutSerialNumber.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutSoftwareVersion
            // 
            this.layoutSoftwareVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSoftwareVersion.AppearanceItemCaption.Font")));
            this.layoutSoftwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutSoftwareVersion, "layoutSoftwareVersion");
            this.layoutSoftwareVersion.Control = this.txtSoftwareVersion;
            this.layoutSoftwareVersion.Location = new System.Drawing.Point(0, 24);
            this.layoutSoftwareVersion.Name = "layoutSoftwareVersion";
            this.layoutSoftwareVersion.Size = new System.Drawing.Size(216, 24);
            this.layoutSoftwareVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutCompatibility
            // 
            this.layoutCompatibility.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutCompatibility.AppearanceItemCaption.Font")));
            this.layoutCompatibility.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutCompatibility, "layoutCompatibility");
            this.layoutCompatibility.Control = this.txtSoftwareVersionComp;
            this.layoutCompatibility.Location = new System.Drawing.Point(0, 48);
            this.layoutCompatibility.Name = "layoutCompatibility";
            this.layoutCompatibility.Size = new System.Drawing.Size(861, 24);
            this.layoutCompatibility.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutBootVersion
            // 
            this.layoutBootVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutBootVersion.AppearanceItemCaption.Font")));
            this.layoutBootVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutBootVersion, "layoutBootVersion");
            this.layoutBootVersion.Control = this.txtBootVersion;
            this.layoutBootVersion.Location = new System.Drawing.Point(216, 0);
            this.layoutBootVersion.Name = "layoutBootVersion";
            this.layoutBootVersion.Size = new System.Drawing.Size(221, 24);
            this.layoutBootVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutHardwareVersion
            // 
            this.layoutHardwareVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutHardwareVersion.AppearanceItemCaption.Font")));
            this.layoutHardwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutHardwareVersion, "layoutHardwareVersion");
            this.layoutHardwareVersion.Control = this.txtHardwareVersion;
            this.layoutHardwareVersion.Location = new System.Drawing.Point(216, 24);
            this.layoutHardwareVersion.Name = "layoutHardwareVersion";
            this.layoutHardwareVersion.Size = new System.Drawing.Size(221, 24);
            this.layoutHardwareVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutMacAddress
            // 
            this.layoutMacAddress.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutMacAddress.AppearanceItemCaption.Font")));
            this.layoutMacAddress.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutMacAddress, "layoutMacAddress");
            this.layoutMacAddress.Control = this.txtMacAddress;
            this.layoutMacAddress.Location = new System.Drawing.Point(437, 0);
            this.layoutMacAddress.Name = "layoutMacAddress";
            this.layoutMacAddress.Size = new System.Drawing.Size(246, 24);
            this.layoutMacAddress.TextSize = new System.Drawing.Size(140, 15);
            // 
            // emptySpaceInformations
            // 
            this.emptySpaceInformations.AllowHotTrack = false;
            this.emptySpaceInformations.Location = new System.Drawing.Point(683, 0);
            this.emptySpaceInformations.Name = "emptySpaceInformations";
            this.emptySpaceInformations.Size = new System.Drawing.Size(178, 48);
            this.emptySpaceInformations.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(437, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(246, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // informationGroup
            // 
            this.informationGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.informationGroup.Location = new System.Drawing.Point(0, 76);
            this.informationGroup.Name = "informationGroup";
            this.informationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.informationGroup.Size = new System.Drawing.Size(435, 480);
            this.informationGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 10, 10, 10);
            this.informationGroup.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.simpleSeparator1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(423, 458);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.accordionControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(423, 427);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.lblInformation;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(16, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(423, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(423, 1);
            // 
            // configurationGroup
            // 
            this.configurationGroup.BackgroundImageOptions.Layout = System.Windows.Forms.ImageLayout.Tile;
            this.configurationGroup.BackgroundImageOptions.Visible = true;
            this.configurationGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.configurationGroup.Location = new System.Drawing.Point(435, 76);
            this.configurationGroup.Name = "configurationGroup";
            this.configurationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.configurationGroup.Size = new System.Drawing.Size(430, 480);
            this.configurationGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 10, 10);
            this.configurationGroup.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.simpleSeparator2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(418, 458);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.accordionControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(418, 427);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.lblConfiguration;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(16, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(418, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(418, 1);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.refreshApplyBar1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 556);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(865, 46);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // HubView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "HubView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl2)).EndInit();
            this.accordionControl2.ResumeLayout(false);
            this.accordionContentContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleSettingsGroup)).EndInit();
            this.accordionContentContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticGroup)).EndInit();
            this.accordionContentContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sntpGroup)).EndInit();
            this.accordionContentContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersionComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompatibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMacAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInformations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.informationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Controls.UserControls.RefreshApplyBar refreshApplyBar1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ReadOnlyTextEdit txtMacAddress;
        private ReadOnlyTextEdit txtSerialNumber;
        private ReadOnlyTextEdit txtSoftwareVersion;
        private ReadOnlyTextEdit txtSoftwareVersionComp;
        private ReadOnlyTextEdit txtBootVersion;
        private ReadOnlyTextEdit txtHardwareVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupInformations;
        private DevExpress.XtraLayout.LayoutControlItem layoutSerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutSoftwareVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutCompatibility;
        private DevExpress.XtraLayout.LayoutControlItem layoutBootVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutHardwareVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutMacAddress;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceInformations;
        private DevExpress.XtraLayout.LayoutControlGroup informationGroup;
        private DevExpress.XtraLayout.LayoutControlGroup configurationGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup statusGroup;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup networkGroup;
        private DevExpress.XtraLayout.LayoutControlGroup connectionsGroup;
        private DevExpress.XtraLayout.LayoutControlGroup passwordGroup;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl2;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup moduleSettingsGroup;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup staticGroup;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup sntpGroup;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionModuleSet;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionStaticIp;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionSNTP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.LabelControl lblInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblConfiguration;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer6;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup timeZoneGroup;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionTimeZone;
    }
}
