namespace EkipConnect.Modules
{
    partial class ProfinetView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfinetView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblInformation = new DevExpress.XtraEditors.LabelControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.statusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionStatus = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.refreshApplyBar1 = new EkipConnect.Modules.Controls.UserControls.RefreshApplyBar();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMacAddress = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtSerialNumber = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtSoftwareVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtBootVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtHardwareVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupInformations = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSoftwareVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBootVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHardwareVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMacAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceInformations = new DevExpress.XtraLayout.EmptySpaceItem();
            this.informationGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMacAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInformations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.informationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblInformation);
            this.layoutControl1.Controls.Add(this.accordionControl1);
            this.layoutControl1.Controls.Add(this.refreshApplyBar1);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.txtMacAddress);
            this.layoutControl1.Controls.Add(this.txtSerialNumber);
            this.layoutControl1.Controls.Add(this.txtSoftwareVersion);
            this.layoutControl1.Controls.Add(this.txtBootVersion);
            this.layoutControl1.Controls.Add(this.txtHardwareVersion);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(701, 274, 539, 567);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblInformation
            // 
            resources.ApplyResources(this.lblInformation, "lblInformation");
            this.lblInformation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInformation.Appearance.Font")));
            this.lblInformation.Appearance.Options.UseFont = true;
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.StyleController = this.layoutControl1;
            // 
            // accordionControl1
            // 
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Controls.Add(this.accordionContentContainer1);
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionStatus});
            this.accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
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
            this.layoutControl2.Root = this.statusGroup;
            // 
            // statusGroup
            // 
            this.statusGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.statusGroup.GroupBordersVisible = false;
            this.statusGroup.Name = "statusGroup";
            this.statusGroup.Size = new System.Drawing.Size(735, 76);
            this.statusGroup.TextVisible = false;
            // 
            // accordionStatus
            // 
            this.accordionStatus.ContentContainer = this.accordionContentContainer1;
            this.accordionStatus.Expanded = true;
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
            this.txtMacAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.txtSerialNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.txtSoftwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSoftwareVersion.StyleController = this.layoutControl1;
            this.txtSoftwareVersion.TextBold = false;
            this.txtSoftwareVersion.TextSize = 12F;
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
            this.txtBootVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.txtHardwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(763, 594);
            // 
            // groupInformations
            // 
            this.groupInformations.GroupBordersVisible = false;
            this.groupInformations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSerialNumber,
            this.layoutSoftwareVersion,
            this.layoutBootVersion,
            this.layoutHardwareVersion,
            this.layoutMacAddress,
            this.emptySpaceInformations});
            this.groupInformations.Location = new System.Drawing.Point(0, 0);
            this.groupInformations.Name = "groupInformations";
            this.groupInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupInformations.Size = new System.Drawing.Size(743, 60);
            // 
            // layoutSerialNumber
            // 
            this.layoutSerialNumber.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSerialNumber.AppearanceItemCaption.Font")));
            this.layoutSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutSerialNumber, "layoutSerialNumber");
            this.layoutSerialNumber.Control = this.txtSerialNumber;
            this.layoutSerialNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutSerialNumber.Name = "layoutSerialNumber";
            this.layoutSerialNumber.Size = new System.Drawing.Size(197, 28);
            this.layoutSerialNumber.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutSoftwareVersion
            // 
            this.layoutSoftwareVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSoftwareVersion.AppearanceItemCaption.Font")));
            this.layoutSoftwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutSoftwareVersion, "layoutSoftwareVersion");
            this.layoutSoftwareVersion.Control = this.txtSoftwareVersion;
            this.layoutSoftwareVersion.Location = new System.Drawing.Point(0, 28);
            this.layoutSoftwareVersion.Name = "layoutSoftwareVersion";
            this.layoutSoftwareVersion.Size = new System.Drawing.Size(197, 28);
            this.layoutSoftwareVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutBootVersion
            // 
            this.layoutBootVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutBootVersion.AppearanceItemCaption.Font")));
            this.layoutBootVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutBootVersion, "layoutBootVersion");
            this.layoutBootVersion.Control = this.txtBootVersion;
            this.layoutBootVersion.Location = new System.Drawing.Point(197, 0);
            this.layoutBootVersion.Name = "layoutBootVersion";
            this.layoutBootVersion.Size = new System.Drawing.Size(197, 28);
            this.layoutBootVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutHardwareVersion
            // 
            this.layoutHardwareVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutHardwareVersion.AppearanceItemCaption.Font")));
            this.layoutHardwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutHardwareVersion, "layoutHardwareVersion");
            this.layoutHardwareVersion.Control = this.txtHardwareVersion;
            this.layoutHardwareVersion.Location = new System.Drawing.Point(197, 28);
            this.layoutHardwareVersion.Name = "layoutHardwareVersion";
            this.layoutHardwareVersion.Size = new System.Drawing.Size(394, 28);
            this.layoutHardwareVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutMacAddress
            // 
            this.layoutMacAddress.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutMacAddress.AppearanceItemCaption.Font")));
            this.layoutMacAddress.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutMacAddress, "layoutMacAddress");
            this.layoutMacAddress.Control = this.txtMacAddress;
            this.layoutMacAddress.Location = new System.Drawing.Point(394, 0);
            this.layoutMacAddress.Name = "layoutMacAddress";
            this.layoutMacAddress.Size = new System.Drawing.Size(197, 28);
            this.layoutMacAddress.TextSize = new System.Drawing.Size(140, 15);
            // 
            // emptySpaceInformations
            // 
            this.emptySpaceInformations.AllowHotTrack = false;
            this.emptySpaceInformations.Location = new System.Drawing.Point(591, 0);
            this.emptySpaceInformations.Name = "emptySpaceInformations";
            this.emptySpaceInformations.Size = new System.Drawing.Size(148, 56);
            this.emptySpaceInformations.TextSize = new System.Drawing.Size(0, 0);
            // 
            // informationGroup
            // 
            this.informationGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.informationGroup.Location = new System.Drawing.Point(0, 60);
            this.informationGroup.Name = "informationGroup";
            this.informationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.informationGroup.Size = new System.Drawing.Size(743, 468);
            this.informationGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.informationGroup.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.simpleSeparator1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(741, 446);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.lblInformation;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(16, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(741, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(741, 1);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.accordionControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(741, 415);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.refreshApplyBar1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 528);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(743, 46);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ProfinetView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "ProfinetView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMacAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInformations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.informationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private EkipConnect.Modules.Controls.UserControls.RefreshApplyBar refreshApplyBar1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ReadOnlyTextEdit txtMacAddress;
        private ReadOnlyTextEdit txtSerialNumber;
        private ReadOnlyTextEdit txtSoftwareVersion;
        private ReadOnlyTextEdit txtBootVersion;
        private ReadOnlyTextEdit txtHardwareVersion;
        private DevExpress.XtraLayout.LayoutControlGroup groupInformations;
        private DevExpress.XtraLayout.LayoutControlItem layoutSerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutSoftwareVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutBootVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutHardwareVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutMacAddress;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceInformations;
        private DevExpress.XtraLayout.LayoutControlGroup informationGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup statusGroup;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lblInformation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    }
}
