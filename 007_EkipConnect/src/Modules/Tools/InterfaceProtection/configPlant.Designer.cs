namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    partial class configPlant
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(configPlant));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainerVoltage = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControlPlantVoltages = new DevExpress.XtraLayout.LayoutControl();
            this.cmbOpenLoopVoltageMedium = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbSecondaryVoltageLow = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbPrimaryVoltageLow = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutPrimaryVoltage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSecondaryVoltage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOpenLoop = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionElementPlantVoltages = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainerVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPlantVoltages)).BeginInit();
            this.layoutControlPlantVoltages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenLoopVoltageMedium.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecondaryVoltageLow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrimaryVoltageLow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPrimaryVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondaryVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpenLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Controls.Add(this.labelTitle);
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl1.Controls.Add(this.accordionControl1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(731, 374, 593, 528);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelClose
            // 
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControl1;
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Appearance.Font")));
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(234)))));
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.StyleController = this.layoutControl1;
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            this.windowsUIButtonPanel1.ButtonInterval = 20;
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons14"))), windowsUIButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons15"))), resources.GetString("windowsUIButtonPanel1.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons22"))), resources.GetString("windowsUIButtonPanel1.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons25"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // accordionControl1
            // 
            this.accordionControl1.Controls.Add(this.accordionContentContainerVoltage);
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionElementPlantVoltages});
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordionControl1.StyleController = this.layoutControl1;
            // 
            // accordionContentContainerVoltage
            // 
            // 
            // accordionContentContainerVoltage.Appearance
            // 
            this.accordionContentContainerVoltage.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainerVoltage.Appearance.Options.UseBackColor = true;
            this.accordionContentContainerVoltage.Controls.Add(this.layoutControlPlantVoltages);
            resources.ApplyResources(this.accordionContentContainerVoltage, "accordionContentContainerVoltage");
            this.accordionContentContainerVoltage.Name = "accordionContentContainerVoltage";
            // 
            // layoutControlPlantVoltages
            // 
            this.layoutControlPlantVoltages.Controls.Add(this.cmbOpenLoopVoltageMedium);
            this.layoutControlPlantVoltages.Controls.Add(this.cmbSecondaryVoltageLow);
            this.layoutControlPlantVoltages.Controls.Add(this.cmbPrimaryVoltageLow);
            resources.ApplyResources(this.layoutControlPlantVoltages, "layoutControlPlantVoltages");
            this.layoutControlPlantVoltages.Name = "layoutControlPlantVoltages";
            this.layoutControlPlantVoltages.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(660, 137, 479, 612);
            this.layoutControlPlantVoltages.Root = this.layoutControlGroup4;
            // 
            // cmbOpenLoopVoltageMedium
            // 
            resources.ApplyResources(this.cmbOpenLoopVoltageMedium, "cmbOpenLoopVoltageMedium");
            this.cmbOpenLoopVoltageMedium.Name = "cmbOpenLoopVoltageMedium";
            this.cmbOpenLoopVoltageMedium.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbOpenLoopVoltageMedium.Properties.Appearance.Font")));
            this.cmbOpenLoopVoltageMedium.Properties.Appearance.Options.UseFont = true;
            this.cmbOpenLoopVoltageMedium.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbOpenLoopVoltageMedium.Properties.AppearanceDropDown.Font")));
            this.cmbOpenLoopVoltageMedium.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbOpenLoopVoltageMedium.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbOpenLoopVoltageMedium.Properties.Buttons"))))});
            this.cmbOpenLoopVoltageMedium.StyleController = this.layoutControlPlantVoltages;
            // 
            // cmbSecondaryVoltageLow
            // 
            resources.ApplyResources(this.cmbSecondaryVoltageLow, "cmbSecondaryVoltageLow");
            this.cmbSecondaryVoltageLow.Name = "cmbSecondaryVoltageLow";
            this.cmbSecondaryVoltageLow.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbSecondaryVoltageLow.Properties.Appearance.Font")));
            this.cmbSecondaryVoltageLow.Properties.Appearance.Options.UseFont = true;
            this.cmbSecondaryVoltageLow.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbSecondaryVoltageLow.Properties.AppearanceDropDown.Font")));
            this.cmbSecondaryVoltageLow.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSecondaryVoltageLow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSecondaryVoltageLow.Properties.Buttons"))))});
            this.cmbSecondaryVoltageLow.StyleController = this.layoutControlPlantVoltages;
            // 
            // cmbPrimaryVoltageLow
            // 
            resources.ApplyResources(this.cmbPrimaryVoltageLow, "cmbPrimaryVoltageLow");
            this.cmbPrimaryVoltageLow.Name = "cmbPrimaryVoltageLow";
            this.cmbPrimaryVoltageLow.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPrimaryVoltageLow.Properties.Appearance.Font")));
            this.cmbPrimaryVoltageLow.Properties.Appearance.Options.UseFont = true;
            this.cmbPrimaryVoltageLow.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPrimaryVoltageLow.Properties.AppearanceDropDown.Font")));
            this.cmbPrimaryVoltageLow.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPrimaryVoltageLow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPrimaryVoltageLow.Properties.Buttons"))))});
            this.cmbPrimaryVoltageLow.StyleController = this.layoutControlPlantVoltages;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceItemCaption.Font")));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutPrimaryVoltage,
            this.layoutSecondaryVoltage,
            this.layoutOpenLoop});
            this.layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup4.Name = "Root";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition12 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition12.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition12.Width = 100D;
            this.layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition12});
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition12.Height = 59D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition13.Height = 59D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition14.Height = 59D;
            rowDefinition14.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition rowDefinition15 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition15.Height = 100D;
            rowDefinition15.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition12,
            rowDefinition13,
            rowDefinition14,
            rowDefinition15});
            this.layoutControlGroup4.Size = new System.Drawing.Size(509, 277);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutPrimaryVoltage
            // 
            this.layoutPrimaryVoltage.Control = this.cmbPrimaryVoltageLow;
            this.layoutPrimaryVoltage.Location = new System.Drawing.Point(0, 0);
            this.layoutPrimaryVoltage.Name = "layoutPrimaryVoltage";
            this.layoutPrimaryVoltage.Size = new System.Drawing.Size(489, 59);
            resources.ApplyResources(this.layoutPrimaryVoltage, "layoutPrimaryVoltage");
            this.layoutPrimaryVoltage.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutPrimaryVoltage.TextSize = new System.Drawing.Size(182, 15);
            // 
            // layoutSecondaryVoltage
            // 
            this.layoutSecondaryVoltage.Control = this.cmbSecondaryVoltageLow;
            this.layoutSecondaryVoltage.Location = new System.Drawing.Point(0, 59);
            this.layoutSecondaryVoltage.Name = "layoutSecondaryVoltage";
            this.layoutSecondaryVoltage.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutSecondaryVoltage.Size = new System.Drawing.Size(489, 59);
            resources.ApplyResources(this.layoutSecondaryVoltage, "layoutSecondaryVoltage");
            this.layoutSecondaryVoltage.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutSecondaryVoltage.TextSize = new System.Drawing.Size(182, 15);
            // 
            // layoutOpenLoop
            // 
            this.layoutOpenLoop.Control = this.cmbOpenLoopVoltageMedium;
            this.layoutOpenLoop.Location = new System.Drawing.Point(0, 118);
            this.layoutOpenLoop.Name = "layoutOpenLoop";
            this.layoutOpenLoop.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutOpenLoop.Size = new System.Drawing.Size(489, 59);
            resources.ApplyResources(this.layoutOpenLoop, "layoutOpenLoop");
            this.layoutOpenLoop.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutOpenLoop.TextSize = new System.Drawing.Size(182, 15);
            // 
            // accordionElementPlantVoltages
            // 
            this.accordionElementPlantVoltages.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementPlantVoltages.Appearance.Hovered.Font")));
            this.accordionElementPlantVoltages.Appearance.Hovered.Options.UseFont = true;
            this.accordionElementPlantVoltages.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementPlantVoltages.Appearance.Normal.Font")));
            this.accordionElementPlantVoltages.Appearance.Normal.Options.UseFont = true;
            this.accordionElementPlantVoltages.Appearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementPlantVoltages.Appearance.Pressed.Font")));
            this.accordionElementPlantVoltages.Appearance.Pressed.Options.UseFont = true;
            this.accordionElementPlantVoltages.ContentContainer = this.accordionContentContainerVoltage;
            this.accordionElementPlantVoltages.Name = "accordionElementPlantVoltages";
            this.accordionElementPlantVoltages.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionElementPlantVoltages, "accordionElementPlantVoltages");
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(439, 343);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(439, 343);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlGroup3});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition13 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition13.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition13});
            DevExpress.XtraLayout.RowDefinition rowDefinition16 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition16.Height = 30D;
            rowDefinition16.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition rowDefinition17 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition17.Height = 100D;
            rowDefinition17.SizeType = System.Windows.Forms.SizeType.Percent;
            DevExpress.XtraLayout.RowDefinition rowDefinition18 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition18.Height = 44D;
            rowDefinition18.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition16,
            rowDefinition17,
            rowDefinition18});
            this.layoutControlGroup1.Size = new System.Drawing.Size(535, 870);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.accordionControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem5.Size = new System.Drawing.Size(515, 776);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 25, 0);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 806);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(5, 34);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem8.Size = new System.Drawing.Size(515, 44);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTitle,
            this.layoutControlItem10});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition14 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition14.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition14.Width = 100D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition15 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition15.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition15.Width = 28D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition14,
            columnDefinition15});
            DevExpress.XtraLayout.RowDefinition rowDefinition19 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition19.Height = 100D;
            rowDefinition19.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition19});
            this.layoutControlGroup3.Size = new System.Drawing.Size(515, 30);
            // 
            // layoutTitle
            // 
            this.layoutTitle.Control = this.labelTitle;
            this.layoutTitle.FillControlToClientArea = false;
            this.layoutTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutTitle.MinSize = new System.Drawing.Size(19, 23);
            this.layoutTitle.Name = "layoutTitle";
            this.layoutTitle.Size = new System.Drawing.Size(487, 30);
            this.layoutTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutTitle.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelClose;
            this.layoutControlItem10.Location = new System.Drawing.Point(487, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(23, 25);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem10.Size = new System.Drawing.Size(28, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // configPlant
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "configPlant";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainerVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPlantVoltages)).EndInit();
            this.layoutControlPlantVoltages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenLoopVoltageMedium.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecondaryVoltageLow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrimaryVoltageLow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPrimaryVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondaryVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpenLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainerVoltage;
        private DevExpress.XtraLayout.LayoutControl layoutControlPlantVoltages;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOpenLoopVoltageMedium;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSecondaryVoltageLow;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPrimaryVoltageLow;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutPrimaryVoltage;
        private DevExpress.XtraLayout.LayoutControlItem layoutSecondaryVoltage;
        private DevExpress.XtraLayout.LayoutControlItem layoutOpenLoop;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElementPlantVoltages;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
