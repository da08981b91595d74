namespace EkipConnect.Modules.Tools.LoadControl
{
    partial class LoadConfiguratorSignals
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadConfiguratorSignals));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbLoadController = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.infoOptionalStatusSignal = new DevExpress.XtraEditors.LabelControl();
            this.segmentedSecondSignalMeaning = new SegmentedControl();
            this.spinSecondSignalDelay = new DevExpress.XtraEditors.SpinEdit();
            this.spinFirstSignalDelay = new DevExpress.XtraEditors.SpinEdit();
            this.segmentSecondSignalPolarity = new SegmentedControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.segmentFirstSignalPolarity = new SegmentedControl();
            this.lblOpenCloseStatusSignal = new DevExpress.XtraEditors.LabelControl();
            this.toggleSecondSignalPresent = new UxToggleSwitch();
            this.toggleFirstSignalPresent = new UxToggleSwitch();
            this.cmbFirstStatusSignalName = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblMessageStatusSignal = new DevExpress.XtraEditors.LabelControl();
            this.cmbSecondStatusSignalName = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupStatusEnableDisable = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutSecondStatusSignalPresent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSecondStatusSignalContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutOptionalSignal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSecondStatusSignalPolarity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSecondStatusSignalDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSecondStatusSignalMeaning = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupStatusOpenClose = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutFirstStatusSignalPresent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFirstStatusSignalContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutFirstStatusSignalPolarity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFirstStatusSignalDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lblMessageCommands = new DevExpress.XtraEditors.LabelControl();
            this.cmb1stCommandSignal = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmb2ndCommandSignal = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbSingleCommandSignal = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.toggleSingleContactType = new UxToggleSwitch();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroup2Commands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutOpenCommandContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCloseCommandContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroup1Command = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutOpenCloseCommandContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutContactType = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionStatusSignals = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionCommands = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutSignals = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMessage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoadController.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSecondSignalDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFirstSignalDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSecondSignalPresent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleFirstSignalPresent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstStatusSignalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecondStatusSignalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStatusEnableDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalPresent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOptionalSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalPolarity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalMeaning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStatusOpenClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFirstStatusSignalPresent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFirstStatusSignalContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFirstStatusSignalPolarity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFirstStatusSignalDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb1stCommandSignal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb2ndCommandSignal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSingleCommandSignal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSingleContactType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup2Commands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpenCommandContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCloseCommandContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup1Command)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpenCloseCommandContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutContactType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSignals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.cmbLoadController);
            this.layoutControl1.Controls.Add(this.accordionControl1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(840, 414, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // cmbLoadController
            // 
            resources.ApplyResources(this.cmbLoadController, "cmbLoadController");
            this.cmbLoadController.Name = "cmbLoadController";
            this.cmbLoadController.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbLoadController.Properties.Appearance.Font")));
            this.cmbLoadController.Properties.Appearance.Options.UseFont = true;
            this.cmbLoadController.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbLoadController.Properties.AppearanceDropDown.Font")));
            this.cmbLoadController.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbLoadController.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbLoadController.Properties.Buttons"))))});
            this.cmbLoadController.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbLoadController.Properties.GlyphAlignment")));
            this.cmbLoadController.StyleController = this.layoutControl1;
            // 
            // accordionControl1
            // 
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Appearance.ItemWithContainer.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.ItemWithContainer.Hovered.Font")));
            this.accordionControl1.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.ItemWithContainer.Normal.Font")));
            this.accordionControl1.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.ItemWithContainer.Pressed.Font")));
            this.accordionControl1.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            this.accordionControl1.Controls.Add(this.accordionContentContainer1);
            this.accordionControl1.Controls.Add(this.accordionContentContainer2);
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionStatusSignals,
            this.accordionCommands});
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
            this.layoutControl2.Controls.Add(this.infoOptionalStatusSignal);
            this.layoutControl2.Controls.Add(this.segmentedSecondSignalMeaning);
            this.layoutControl2.Controls.Add(this.spinSecondSignalDelay);
            this.layoutControl2.Controls.Add(this.spinFirstSignalDelay);
            this.layoutControl2.Controls.Add(this.segmentSecondSignalPolarity);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.segmentFirstSignalPolarity);
            this.layoutControl2.Controls.Add(this.lblOpenCloseStatusSignal);
            this.layoutControl2.Controls.Add(this.toggleSecondSignalPresent);
            this.layoutControl2.Controls.Add(this.toggleFirstSignalPresent);
            this.layoutControl2.Controls.Add(this.cmbFirstStatusSignalName);
            this.layoutControl2.Controls.Add(this.lblMessageStatusSignal);
            this.layoutControl2.Controls.Add(this.cmbSecondStatusSignalName);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(917, 281, 585, 566);
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // infoOptionalStatusSignal
            // 
            resources.ApplyResources(this.infoOptionalStatusSignal, "infoOptionalStatusSignal");
            this.infoOptionalStatusSignal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoOptionalStatusSignal.ImageOptions.Image")));
            this.infoOptionalStatusSignal.Name = "infoOptionalStatusSignal";
            this.infoOptionalStatusSignal.StyleController = this.layoutControl2;
            // 
            // segmentedSecondSignalMeaning
            // 
            resources.ApplyResources(this.segmentedSecondSignalMeaning, "segmentedSecondSignalMeaning");
            this.segmentedSecondSignalMeaning.Name = "segmentedSecondSignalMeaning";
            this.segmentedSecondSignalMeaning.NormalBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.segmentedSecondSignalMeaning.NormalForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.segmentedSecondSignalMeaning.SegmentHeigth = 26;
            this.segmentedSecondSignalMeaning.SelectedBackColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.segmentedSecondSignalMeaning.SelectedForeColor = System.Drawing.Color.White;
            this.segmentedSecondSignalMeaning.SelectedIndex = -1;
            // 
            // spinSecondSignalDelay
            // 
            resources.ApplyResources(this.spinSecondSignalDelay, "spinSecondSignalDelay");
            this.spinSecondSignalDelay.Name = "spinSecondSignalDelay";
            this.spinSecondSignalDelay.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinSecondSignalDelay.Properties.Appearance.Font")));
            this.spinSecondSignalDelay.Properties.Appearance.Options.UseFont = true;
            this.spinSecondSignalDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinSecondSignalDelay.Properties.Buttons"))))});
            this.spinSecondSignalDelay.StyleController = this.layoutControl2;
            // 
            // spinFirstSignalDelay
            // 
            resources.ApplyResources(this.spinFirstSignalDelay, "spinFirstSignalDelay");
            this.spinFirstSignalDelay.Name = "spinFirstSignalDelay";
            this.spinFirstSignalDelay.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinFirstSignalDelay.Properties.Appearance.Font")));
            this.spinFirstSignalDelay.Properties.Appearance.Options.UseFont = true;
            this.spinFirstSignalDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinFirstSignalDelay.Properties.Buttons"))))});
            this.spinFirstSignalDelay.StyleController = this.layoutControl2;
            // 
            // segmentSecondSignalPolarity
            // 
            resources.ApplyResources(this.segmentSecondSignalPolarity, "segmentSecondSignalPolarity");
            this.segmentSecondSignalPolarity.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("segmentSecondSignalPolarity.Appearance.Font")));
            this.segmentSecondSignalPolarity.Appearance.Options.UseFont = true;
            this.segmentSecondSignalPolarity.Name = "segmentSecondSignalPolarity";
            this.segmentSecondSignalPolarity.NormalBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.segmentSecondSignalPolarity.NormalForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.segmentSecondSignalPolarity.SegmentHeigth = 26;
            this.segmentSecondSignalPolarity.SelectedBackColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.segmentSecondSignalPolarity.SelectedForeColor = System.Drawing.Color.White;
            this.segmentSecondSignalPolarity.SelectedIndex = -1;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.layoutControl2;
            // 
            // segmentFirstSignalPolarity
            // 
            resources.ApplyResources(this.segmentFirstSignalPolarity, "segmentFirstSignalPolarity");
            this.segmentFirstSignalPolarity.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("segmentFirstSignalPolarity.Appearance.Font")));
            this.segmentFirstSignalPolarity.Appearance.Options.UseFont = true;
            this.segmentFirstSignalPolarity.Name = "segmentFirstSignalPolarity";
            this.segmentFirstSignalPolarity.NormalBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.segmentFirstSignalPolarity.NormalForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.segmentFirstSignalPolarity.SegmentHeigth = 26;
            this.segmentFirstSignalPolarity.SelectedBackColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.segmentFirstSignalPolarity.SelectedForeColor = System.Drawing.Color.White;
            this.segmentFirstSignalPolarity.SelectedIndex = -1;
            // 
            // lblOpenCloseStatusSignal
            // 
            resources.ApplyResources(this.lblOpenCloseStatusSignal, "lblOpenCloseStatusSignal");
            this.lblOpenCloseStatusSignal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOpenCloseStatusSignal.Appearance.Font")));
            this.lblOpenCloseStatusSignal.Appearance.Options.UseFont = true;
            this.lblOpenCloseStatusSignal.Name = "lblOpenCloseStatusSignal";
            this.lblOpenCloseStatusSignal.StyleController = this.layoutControl2;
            // 
            // toggleSecondSignalPresent
            // 
            resources.ApplyResources(this.toggleSecondSignalPresent, "toggleSecondSignalPresent");
            this.toggleSecondSignalPresent.AutoSizeInLayoutControl = true;
            this.toggleSecondSignalPresent.Name = "toggleSecondSignalPresent";
            this.toggleSecondSignalPresent.Properties.AllowFocused = false;
            this.toggleSecondSignalPresent.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleSecondSignalPresent.Properties.Appearance.Font")));
            this.toggleSecondSignalPresent.Properties.Appearance.Options.UseFont = true;
            this.toggleSecondSignalPresent.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleSecondSignalPresent.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleSecondSignalPresent.Properties.GlyphVerticalAlignment")));
            this.toggleSecondSignalPresent.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleSecondSignalPresent.Properties.OffText = resources.GetString("toggleSecondSignalPresent.Properties.OffText");
            this.toggleSecondSignalPresent.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleSecondSignalPresent.Properties.OnText = resources.GetString("toggleSecondSignalPresent.Properties.OnText");
            this.toggleSecondSignalPresent.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleSecondSignalPresent.StyleController = this.layoutControl2;
            // 
            // toggleFirstSignalPresent
            // 
            resources.ApplyResources(this.toggleFirstSignalPresent, "toggleFirstSignalPresent");
            this.toggleFirstSignalPresent.AutoSizeInLayoutControl = true;
            this.toggleFirstSignalPresent.Name = "toggleFirstSignalPresent";
            this.toggleFirstSignalPresent.Properties.AllowFocused = false;
            this.toggleFirstSignalPresent.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleFirstSignalPresent.Properties.Appearance.Font")));
            this.toggleFirstSignalPresent.Properties.Appearance.Options.UseFont = true;
            this.toggleFirstSignalPresent.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleFirstSignalPresent.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleFirstSignalPresent.Properties.GlyphVerticalAlignment")));
            this.toggleFirstSignalPresent.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleFirstSignalPresent.Properties.OffText = resources.GetString("toggleFirstSignalPresent.Properties.OffText");
            this.toggleFirstSignalPresent.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleFirstSignalPresent.Properties.OnText = resources.GetString("toggleFirstSignalPresent.Properties.OnText");
            this.toggleFirstSignalPresent.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleFirstSignalPresent.StyleController = this.layoutControl2;
            // 
            // cmbFirstStatusSignalName
            // 
            resources.ApplyResources(this.cmbFirstStatusSignalName, "cmbFirstStatusSignalName");
            this.cmbFirstStatusSignalName.Name = "cmbFirstStatusSignalName";
            this.cmbFirstStatusSignalName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbFirstStatusSignalName.Properties.Appearance.Font")));
            this.cmbFirstStatusSignalName.Properties.Appearance.Options.UseFont = true;
            this.cmbFirstStatusSignalName.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbFirstStatusSignalName.Properties.AppearanceDropDown.Font")));
            this.cmbFirstStatusSignalName.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFirstStatusSignalName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFirstStatusSignalName.Properties.Buttons"))))});
            this.cmbFirstStatusSignalName.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbFirstStatusSignalName.Properties.GlyphAlignment")));
            this.cmbFirstStatusSignalName.StyleController = this.layoutControl2;
            // 
            // lblMessageStatusSignal
            // 
            resources.ApplyResources(this.lblMessageStatusSignal, "lblMessageStatusSignal");
            this.lblMessageStatusSignal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMessageStatusSignal.Appearance.Font")));
            this.lblMessageStatusSignal.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblMessageStatusSignal.Appearance.Image")));
            this.lblMessageStatusSignal.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblMessageStatusSignal.Appearance.Options.UseFont = true;
            this.lblMessageStatusSignal.Appearance.Options.UseImage = true;
            this.lblMessageStatusSignal.Appearance.Options.UseImageAlign = true;
            this.lblMessageStatusSignal.Appearance.Options.UseTextOptions = true;
            this.lblMessageStatusSignal.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMessageStatusSignal.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lblMessageStatusSignal.IndentBetweenImageAndText = 4;
            this.lblMessageStatusSignal.Name = "lblMessageStatusSignal";
            this.lblMessageStatusSignal.StyleController = this.layoutControl2;
            // 
            // cmbSecondStatusSignalName
            // 
            resources.ApplyResources(this.cmbSecondStatusSignalName, "cmbSecondStatusSignalName");
            this.cmbSecondStatusSignalName.Name = "cmbSecondStatusSignalName";
            this.cmbSecondStatusSignalName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbSecondStatusSignalName.Properties.Appearance.Font")));
            this.cmbSecondStatusSignalName.Properties.Appearance.Options.UseFont = true;
            this.cmbSecondStatusSignalName.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbSecondStatusSignalName.Properties.AppearanceDropDown.Font")));
            this.cmbSecondStatusSignalName.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSecondStatusSignalName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSecondStatusSignalName.Properties.Buttons"))))});
            this.cmbSecondStatusSignalName.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbSecondStatusSignalName.Properties.GlyphAlignment")));
            this.cmbSecondStatusSignalName.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceItemCaption.Font")));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutGroupStatusEnableDisable,
            this.layoutGroupStatusOpenClose,
            this.layoutControlItem11});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(408, 571);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.lblMessageStatusSignal;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 106);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(52, 106);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(404, 106);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 12);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutGroupStatusEnableDisable
            // 
            this.layoutGroupStatusEnableDisable.GroupBordersVisible = false;
            this.layoutGroupStatusEnableDisable.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSecondStatusSignalPresent,
            this.layoutSecondStatusSignalContact,
            this.emptySpaceItem1,
            this.layoutOptionalSignal,
            this.layoutSecondStatusSignalPolarity,
            this.layoutSecondStatusSignalDelay,
            this.layoutSecondStatusSignalMeaning,
            this.layoutControlItem10,
            this.emptySpaceItem4});
            this.layoutGroupStatusEnableDisable.Location = new System.Drawing.Point(0, 281);
            this.layoutGroupStatusEnableDisable.Name = "layoutGroupStatusEnableDisable";
            this.layoutGroupStatusEnableDisable.Size = new System.Drawing.Size(404, 286);
            // 
            // layoutSecondStatusSignalPresent
            // 
            resources.ApplyResources(this.layoutSecondStatusSignalPresent, "layoutSecondStatusSignalPresent");
            this.layoutSecondStatusSignalPresent.Control = this.toggleSecondSignalPresent;
            this.layoutSecondStatusSignalPresent.Location = new System.Drawing.Point(0, 30);
            this.layoutSecondStatusSignalPresent.Name = "layoutSecondStatusSignalPresent";
            this.layoutSecondStatusSignalPresent.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutSecondStatusSignalPresent.Size = new System.Drawing.Size(404, 29);
            this.layoutSecondStatusSignalPresent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutSecondStatusSignalPresent.TextSize = new System.Drawing.Size(63, 15);
            // 
            // layoutSecondStatusSignalContact
            // 
            resources.ApplyResources(this.layoutSecondStatusSignalContact, "layoutSecondStatusSignalContact");
            this.layoutSecondStatusSignalContact.Control = this.cmbSecondStatusSignalName;
            this.layoutSecondStatusSignalContact.Location = new System.Drawing.Point(0, 95);
            this.layoutSecondStatusSignalContact.Name = "layoutSecondStatusSignalContact";
            this.layoutSecondStatusSignalContact.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutSecondStatusSignalContact.Size = new System.Drawing.Size(404, 32);
            this.layoutSecondStatusSignalContact.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutSecondStatusSignalContact.TextSize = new System.Drawing.Size(63, 15);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 195);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(121, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(404, 91);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutOptionalSignal
            // 
            resources.ApplyResources(this.layoutOptionalSignal, "layoutOptionalSignal");
            this.layoutOptionalSignal.Control = this.labelControl4;
            this.layoutOptionalSignal.Location = new System.Drawing.Point(0, 0);
            this.layoutOptionalSignal.Name = "layoutOptionalSignal";
            this.layoutOptionalSignal.Size = new System.Drawing.Size(169, 30);
            this.layoutOptionalSignal.TextSize = new System.Drawing.Size(0, 0);
            this.layoutOptionalSignal.TextVisible = false;
            // 
            // layoutSecondStatusSignalPolarity
            // 
            resources.ApplyResources(this.layoutSecondStatusSignalPolarity, "layoutSecondStatusSignalPolarity");
            this.layoutSecondStatusSignalPolarity.Control = this.segmentSecondSignalPolarity;
            this.layoutSecondStatusSignalPolarity.Location = new System.Drawing.Point(0, 127);
            this.layoutSecondStatusSignalPolarity.Name = "layoutSecondStatusSignalPolarity";
            this.layoutSecondStatusSignalPolarity.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutSecondStatusSignalPolarity.Size = new System.Drawing.Size(404, 36);
            this.layoutSecondStatusSignalPolarity.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutSecondStatusSignalPolarity.TextSize = new System.Drawing.Size(63, 15);
            // 
            // layoutSecondStatusSignalDelay
            // 
            resources.ApplyResources(this.layoutSecondStatusSignalDelay, "layoutSecondStatusSignalDelay");
            this.layoutSecondStatusSignalDelay.Control = this.spinSecondSignalDelay;
            this.layoutSecondStatusSignalDelay.Location = new System.Drawing.Point(0, 163);
            this.layoutSecondStatusSignalDelay.Name = "layoutSecondStatusSignalDelay";
            this.layoutSecondStatusSignalDelay.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutSecondStatusSignalDelay.Size = new System.Drawing.Size(404, 32);
            this.layoutSecondStatusSignalDelay.TextSize = new System.Drawing.Size(63, 15);
            // 
            // layoutSecondStatusSignalMeaning
            // 
            resources.ApplyResources(this.layoutSecondStatusSignalMeaning, "layoutSecondStatusSignalMeaning");
            this.layoutSecondStatusSignalMeaning.Control = this.segmentedSecondSignalMeaning;
            this.layoutSecondStatusSignalMeaning.Location = new System.Drawing.Point(0, 59);
            this.layoutSecondStatusSignalMeaning.Name = "layoutSecondStatusSignalMeaning";
            this.layoutSecondStatusSignalMeaning.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutSecondStatusSignalMeaning.Size = new System.Drawing.Size(404, 36);
            this.layoutSecondStatusSignalMeaning.TextSize = new System.Drawing.Size(63, 15);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.infoOptionalStatusSignal;
            this.layoutControlItem10.Location = new System.Drawing.Point(169, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(20, 30);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(189, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(121, 30);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(215, 30);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupStatusOpenClose
            // 
            this.layoutGroupStatusOpenClose.GroupBordersVisible = false;
            this.layoutGroupStatusOpenClose.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutFirstStatusSignalPresent,
            this.layoutFirstStatusSignalContact,
            this.emptySpaceItem3,
            this.layoutFirstStatusSignalPolarity,
            this.layoutFirstStatusSignalDelay});
            this.layoutGroupStatusOpenClose.Location = new System.Drawing.Point(0, 125);
            this.layoutGroupStatusOpenClose.Name = "layoutGroupStatusOpenClose";
            this.layoutGroupStatusOpenClose.Size = new System.Drawing.Size(404, 156);
            // 
            // layoutFirstStatusSignalPresent
            // 
            resources.ApplyResources(this.layoutFirstStatusSignalPresent, "layoutFirstStatusSignalPresent");
            this.layoutFirstStatusSignalPresent.Control = this.toggleFirstSignalPresent;
            this.layoutFirstStatusSignalPresent.Location = new System.Drawing.Point(0, 0);
            this.layoutFirstStatusSignalPresent.Name = "layoutFirstStatusSignalPresent";
            this.layoutFirstStatusSignalPresent.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutFirstStatusSignalPresent.Size = new System.Drawing.Size(404, 29);
            this.layoutFirstStatusSignalPresent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutFirstStatusSignalPresent.TextSize = new System.Drawing.Size(63, 15);
            // 
            // layoutFirstStatusSignalContact
            // 
            resources.ApplyResources(this.layoutFirstStatusSignalContact, "layoutFirstStatusSignalContact");
            this.layoutFirstStatusSignalContact.Control = this.cmbFirstStatusSignalName;
            this.layoutFirstStatusSignalContact.Location = new System.Drawing.Point(0, 29);
            this.layoutFirstStatusSignalContact.Name = "layoutFirstStatusSignalContact";
            this.layoutFirstStatusSignalContact.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutFirstStatusSignalContact.Size = new System.Drawing.Size(404, 32);
            this.layoutFirstStatusSignalContact.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutFirstStatusSignalContact.TextSize = new System.Drawing.Size(63, 15);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 129);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 27);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(12, 27);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(404, 27);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutFirstStatusSignalPolarity
            // 
            resources.ApplyResources(this.layoutFirstStatusSignalPolarity, "layoutFirstStatusSignalPolarity");
            this.layoutFirstStatusSignalPolarity.Control = this.segmentFirstSignalPolarity;
            this.layoutFirstStatusSignalPolarity.Location = new System.Drawing.Point(0, 61);
            this.layoutFirstStatusSignalPolarity.Name = "layoutFirstStatusSignalPolarity";
            this.layoutFirstStatusSignalPolarity.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutFirstStatusSignalPolarity.Size = new System.Drawing.Size(404, 36);
            this.layoutFirstStatusSignalPolarity.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutFirstStatusSignalPolarity.TextSize = new System.Drawing.Size(63, 15);
            // 
            // layoutFirstStatusSignalDelay
            // 
            resources.ApplyResources(this.layoutFirstStatusSignalDelay, "layoutFirstStatusSignalDelay");
            this.layoutFirstStatusSignalDelay.Control = this.spinFirstSignalDelay;
            this.layoutFirstStatusSignalDelay.Location = new System.Drawing.Point(0, 97);
            this.layoutFirstStatusSignalDelay.Name = "layoutFirstStatusSignalDelay";
            this.layoutFirstStatusSignalDelay.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutFirstStatusSignalDelay.Size = new System.Drawing.Size(404, 32);
            this.layoutFirstStatusSignalDelay.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutFirstStatusSignalDelay.TextSize = new System.Drawing.Size(63, 15);
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.lblOpenCloseStatusSignal;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(404, 19);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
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
            this.layoutControl3.Controls.Add(this.lblMessageCommands);
            this.layoutControl3.Controls.Add(this.cmb1stCommandSignal);
            this.layoutControl3.Controls.Add(this.cmb2ndCommandSignal);
            this.layoutControl3.Controls.Add(this.cmbSingleCommandSignal);
            this.layoutControl3.Controls.Add(this.toggleSingleContactType);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(932, 324, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // lblMessageCommands
            // 
            resources.ApplyResources(this.lblMessageCommands, "lblMessageCommands");
            this.lblMessageCommands.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMessageCommands.Appearance.Font")));
            this.lblMessageCommands.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblMessageCommands.Appearance.Image")));
            this.lblMessageCommands.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblMessageCommands.Appearance.Options.UseFont = true;
            this.lblMessageCommands.Appearance.Options.UseImage = true;
            this.lblMessageCommands.Appearance.Options.UseImageAlign = true;
            this.lblMessageCommands.Appearance.Options.UseTextOptions = true;
            this.lblMessageCommands.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMessageCommands.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lblMessageCommands.IndentBetweenImageAndText = 4;
            this.lblMessageCommands.Name = "lblMessageCommands";
            this.lblMessageCommands.StyleController = this.layoutControl3;
            // 
            // cmb1stCommandSignal
            // 
            resources.ApplyResources(this.cmb1stCommandSignal, "cmb1stCommandSignal");
            this.cmb1stCommandSignal.Name = "cmb1stCommandSignal";
            this.cmb1stCommandSignal.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmb1stCommandSignal.Properties.Appearance.Font")));
            this.cmb1stCommandSignal.Properties.Appearance.Options.UseFont = true;
            this.cmb1stCommandSignal.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmb1stCommandSignal.Properties.AppearanceDropDown.Font")));
            this.cmb1stCommandSignal.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb1stCommandSignal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmb1stCommandSignal.Properties.Buttons"))))});
            this.cmb1stCommandSignal.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmb1stCommandSignal.Properties.GlyphAlignment")));
            this.cmb1stCommandSignal.StyleController = this.layoutControl3;
            // 
            // cmb2ndCommandSignal
            // 
            resources.ApplyResources(this.cmb2ndCommandSignal, "cmb2ndCommandSignal");
            this.cmb2ndCommandSignal.Name = "cmb2ndCommandSignal";
            this.cmb2ndCommandSignal.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmb2ndCommandSignal.Properties.Appearance.Font")));
            this.cmb2ndCommandSignal.Properties.Appearance.Options.UseFont = true;
            this.cmb2ndCommandSignal.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmb2ndCommandSignal.Properties.AppearanceDropDown.Font")));
            this.cmb2ndCommandSignal.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb2ndCommandSignal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmb2ndCommandSignal.Properties.Buttons"))))});
            this.cmb2ndCommandSignal.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmb2ndCommandSignal.Properties.GlyphAlignment")));
            this.cmb2ndCommandSignal.StyleController = this.layoutControl3;
            // 
            // cmbSingleCommandSignal
            // 
            resources.ApplyResources(this.cmbSingleCommandSignal, "cmbSingleCommandSignal");
            this.cmbSingleCommandSignal.Name = "cmbSingleCommandSignal";
            this.cmbSingleCommandSignal.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbSingleCommandSignal.Properties.Appearance.Font")));
            this.cmbSingleCommandSignal.Properties.Appearance.Options.UseFont = true;
            this.cmbSingleCommandSignal.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbSingleCommandSignal.Properties.AppearanceDropDown.Font")));
            this.cmbSingleCommandSignal.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSingleCommandSignal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSingleCommandSignal.Properties.Buttons"))))});
            this.cmbSingleCommandSignal.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbSingleCommandSignal.Properties.GlyphAlignment")));
            this.cmbSingleCommandSignal.StyleController = this.layoutControl3;
            // 
            // toggleSingleContactType
            // 
            resources.ApplyResources(this.toggleSingleContactType, "toggleSingleContactType");
            this.toggleSingleContactType.AutoSizeInLayoutControl = true;
            this.toggleSingleContactType.Name = "toggleSingleContactType";
            this.toggleSingleContactType.Properties.AllowFocused = false;
            this.toggleSingleContactType.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleSingleContactType.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleSingleContactType.Properties.GlyphVerticalAlignment")));
            this.toggleSingleContactType.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleSingleContactType.Properties.OffText = resources.GetString("toggleSingleContactType.Properties.OffText");
            this.toggleSingleContactType.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleSingleContactType.Properties.OnText = resources.GetString("toggleSingleContactType.Properties.OnText");
            this.toggleSingleContactType.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleSingleContactType.StyleController = this.layoutControl3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceItemCaption.Font")));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup3.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutGroup2Commands,
            this.emptySpaceItem2,
            this.layoutGroup1Command});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(408, 530);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.lblMessageCommands;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 123);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(17, 123);
            this.layoutControlItem6.Name = "layoutControlItem1";
            this.layoutControlItem6.Size = new System.Drawing.Size(404, 123);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 25);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutGroup2Commands
            // 
            this.layoutGroup2Commands.GroupBordersVisible = false;
            this.layoutGroup2Commands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutOpenCommandContact,
            this.layoutCloseCommandContact});
            this.layoutGroup2Commands.Location = new System.Drawing.Point(0, 123);
            this.layoutGroup2Commands.Name = "layoutGroup2Commands";
            this.layoutGroup2Commands.Size = new System.Drawing.Size(404, 116);
            // 
            // layoutOpenCommandContact
            // 
            resources.ApplyResources(this.layoutOpenCommandContact, "layoutOpenCommandContact");
            this.layoutOpenCommandContact.Control = this.cmb1stCommandSignal;
            this.layoutOpenCommandContact.Location = new System.Drawing.Point(0, 0);
            this.layoutOpenCommandContact.Name = "layoutOpenCommandContact";
            this.layoutOpenCommandContact.Size = new System.Drawing.Size(404, 58);
            this.layoutOpenCommandContact.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 0);
            this.layoutOpenCommandContact.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOpenCommandContact.TextSize = new System.Drawing.Size(219, 15);
            // 
            // layoutCloseCommandContact
            // 
            resources.ApplyResources(this.layoutCloseCommandContact, "layoutCloseCommandContact");
            this.layoutCloseCommandContact.Control = this.cmb2ndCommandSignal;
            this.layoutCloseCommandContact.Location = new System.Drawing.Point(0, 58);
            this.layoutCloseCommandContact.Name = "layoutCloseCommandContact";
            this.layoutCloseCommandContact.Size = new System.Drawing.Size(404, 58);
            this.layoutCloseCommandContact.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 0);
            this.layoutCloseCommandContact.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCloseCommandContact.TextSize = new System.Drawing.Size(219, 15);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 319);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(404, 207);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroup1Command
            // 
            this.layoutGroup1Command.GroupBordersVisible = false;
            this.layoutGroup1Command.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutOpenCloseCommandContact,
            this.layoutContactType});
            this.layoutGroup1Command.Location = new System.Drawing.Point(0, 239);
            this.layoutGroup1Command.Name = "layoutGroup1Command";
            this.layoutGroup1Command.Size = new System.Drawing.Size(404, 80);
            this.layoutGroup1Command.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutOpenCloseCommandContact
            // 
            resources.ApplyResources(this.layoutOpenCloseCommandContact, "layoutOpenCloseCommandContact");
            this.layoutOpenCloseCommandContact.Control = this.cmbSingleCommandSignal;
            this.layoutOpenCloseCommandContact.Location = new System.Drawing.Point(0, 0);
            this.layoutOpenCloseCommandContact.Name = "layoutOpenCloseCommandContact";
            this.layoutOpenCloseCommandContact.Size = new System.Drawing.Size(404, 58);
            this.layoutOpenCloseCommandContact.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 0);
            this.layoutOpenCloseCommandContact.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOpenCloseCommandContact.TextSize = new System.Drawing.Size(219, 15);
            // 
            // layoutContactType
            // 
            resources.ApplyResources(this.layoutContactType, "layoutContactType");
            this.layoutContactType.Control = this.toggleSingleContactType;
            this.layoutContactType.Location = new System.Drawing.Point(0, 58);
            this.layoutContactType.Name = "layoutContactType";
            this.layoutContactType.Size = new System.Drawing.Size(404, 22);
            this.layoutContactType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutContactType.TextSize = new System.Drawing.Size(219, 15);
            // 
            // accordionStatusSignals
            // 
            this.accordionStatusSignals.ContentContainer = this.accordionContentContainer1;
            this.accordionStatusSignals.Expanded = true;
            resources.ApplyResources(this.accordionStatusSignals, "accordionStatusSignals");
            this.accordionStatusSignals.Name = "accordionStatusSignals";
            this.accordionStatusSignals.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionCommands
            // 
            this.accordionCommands.ContentContainer = this.accordionContentContainer2;
            resources.ApplyResources(this.accordionCommands, "accordionCommands");
            this.accordionCommands.Name = "accordionCommands";
            this.accordionCommands.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSignals,
            this.layoutMessage});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(414, 641);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutSignals
            // 
            resources.ApplyResources(this.layoutSignals, "layoutSignals");
            this.layoutSignals.Control = this.accordionControl1;
            this.layoutSignals.Location = new System.Drawing.Point(0, 69);
            this.layoutSignals.Name = "layoutSignals";
            this.layoutSignals.Size = new System.Drawing.Size(414, 572);
            this.layoutSignals.TextSize = new System.Drawing.Size(0, 0);
            this.layoutSignals.TextVisible = false;
            // 
            // layoutMessage
            // 
            resources.ApplyResources(this.layoutMessage, "layoutMessage");
            this.layoutMessage.Control = this.cmbLoadController;
            this.layoutMessage.Location = new System.Drawing.Point(0, 0);
            this.layoutMessage.Name = "layoutMessage";
            this.layoutMessage.Size = new System.Drawing.Size(414, 69);
            this.layoutMessage.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 25);
            this.layoutMessage.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMessage.TextSize = new System.Drawing.Size(321, 15);
            // 
            // LoadConfiguratorSignals
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "LoadConfiguratorSignals";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoadController.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinSecondSignalDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFirstSignalDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSecondSignalPresent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleFirstSignalPresent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirstStatusSignalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecondStatusSignalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStatusEnableDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalPresent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOptionalSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalPolarity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSecondStatusSignalMeaning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStatusOpenClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFirstStatusSignalPresent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFirstStatusSignalContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFirstStatusSignalPolarity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFirstStatusSignalDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb1stCommandSignal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb2ndCommandSignal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSingleCommandSignal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSingleContactType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup2Commands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpenCommandContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCloseCommandContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup1Command)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpenCloseCommandContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutContactType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSignals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMessage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbFirstStatusSignalName;
        private DevExpress.XtraEditors.LabelControl lblMessageStatusSignal;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSecondStatusSignalName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutFirstStatusSignalContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutSecondStatusSignalContact;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionStatusSignals;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionCommands;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutSignals;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl lblMessageCommands;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmb1stCommandSignal;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmb2ndCommandSignal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutOpenCommandContact;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutCloseCommandContact;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLoadController;
        private DevExpress.XtraLayout.LayoutControlItem layoutMessage;
        private UxToggleSwitch toggleSecondSignalPresent;
        private UxToggleSwitch toggleFirstSignalPresent;
        private DevExpress.XtraLayout.LayoutControlItem layoutFirstStatusSignalPresent;
        private DevExpress.XtraLayout.LayoutControlItem layoutSecondStatusSignalPresent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroup2Commands;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStatusEnableDisable;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStatusOpenClose;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSingleCommandSignal;
        private DevExpress.XtraLayout.LayoutControlItem layoutOpenCloseCommandContact;
        private UxToggleSwitch toggleSingleContactType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroup1Command;
        private DevExpress.XtraLayout.LayoutControlItem layoutContactType;
        private SegmentedControl segmentFirstSignalPolarity;
        private DevExpress.XtraEditors.LabelControl lblOpenCloseStatusSignal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutFirstStatusSignalPolarity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutOptionalSignal;
        private SegmentedControl segmentSecondSignalPolarity;
        private DevExpress.XtraLayout.LayoutControlItem layoutSecondStatusSignalPolarity;
        private DevExpress.XtraEditors.SpinEdit spinSecondSignalDelay;
        private DevExpress.XtraEditors.SpinEdit spinFirstSignalDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutSecondStatusSignalDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutFirstStatusSignalDelay;
        private SegmentedControl segmentedSecondSignalMeaning;
        private DevExpress.XtraLayout.LayoutControlItem layoutSecondStatusSignalMeaning;
        private DevExpress.XtraEditors.LabelControl infoOptionalStatusSignal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
