namespace EkipConnect.Modules.Tools.PowerController
{
    partial class PowerControllerConfigurator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerControllerConfigurator));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelSchedule = new DevExpress.XtraEditors.LabelControl();
            this.spinControlledLoads = new DevExpress.XtraEditors.SpinEdit();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.cmbPowerLimit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbMeasurementTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbSyncSignal = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAveragePowerLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMeasTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNbrLoads = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutExtSignal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinControlledLoads.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowerLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMeasurementTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSyncSignal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAveragePowerLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMeasTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNbrLoads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutExtSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.labelSchedule);
            this.layoutControl1.Controls.Add(this.spinControlledLoads);
            this.layoutControl1.Controls.Add(this.labelTitle);
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Controls.Add(this.cmbPowerLimit);
            this.layoutControl1.Controls.Add(this.cmbMeasurementTime);
            this.layoutControl1.Controls.Add(this.cmbSyncSignal);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(479, 334, 650, 400);
            this.layoutControl1.Root = this.Root;
            // 
            // labelSchedule
            // 
            resources.ApplyResources(this.labelSchedule, "labelSchedule");
            this.labelSchedule.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSchedule.Appearance.Font")));
            this.labelSchedule.Appearance.Options.UseFont = true;
            this.labelSchedule.Appearance.Options.UseTextOptions = true;
            this.labelSchedule.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelSchedule.Name = "labelSchedule";
            this.labelSchedule.StyleController = this.layoutControl1;
            // 
            // spinControlledLoads
            // 
            resources.ApplyResources(this.spinControlledLoads, "spinControlledLoads");
            this.spinControlledLoads.Name = "spinControlledLoads";
            this.spinControlledLoads.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinControlledLoads.Properties.Appearance.Font")));
            this.spinControlledLoads.Properties.Appearance.Options.UseFont = true;
            this.spinControlledLoads.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinControlledLoads.Properties.Buttons"))))});
            this.spinControlledLoads.Properties.IsFloatValue = false;
            this.spinControlledLoads.Properties.Mask.EditMask = resources.GetString("spinControlledLoads.Properties.Mask.EditMask");
            this.spinControlledLoads.StyleController = this.layoutControl1;
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Appearance.Font")));
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.StyleController = this.layoutControl1;
            // 
            // labelClose
            // 
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControl1;
            // 
            // cmbPowerLimit
            // 
            resources.ApplyResources(this.cmbPowerLimit, "cmbPowerLimit");
            this.cmbPowerLimit.Name = "cmbPowerLimit";
            this.cmbPowerLimit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPowerLimit.Properties.Appearance.Font")));
            this.cmbPowerLimit.Properties.Appearance.Options.UseFont = true;
            this.cmbPowerLimit.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPowerLimit.Properties.AppearanceDropDown.Font")));
            this.cmbPowerLimit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPowerLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPowerLimit.Properties.Buttons"))))});
            this.cmbPowerLimit.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbPowerLimit.Properties.GlyphAlignment")));
            this.cmbPowerLimit.StyleController = this.layoutControl1;
            // 
            // cmbMeasurementTime
            // 
            resources.ApplyResources(this.cmbMeasurementTime, "cmbMeasurementTime");
            this.cmbMeasurementTime.Name = "cmbMeasurementTime";
            this.cmbMeasurementTime.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbMeasurementTime.Properties.Appearance.Font")));
            this.cmbMeasurementTime.Properties.Appearance.Options.UseFont = true;
            this.cmbMeasurementTime.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbMeasurementTime.Properties.AppearanceDropDown.Font")));
            this.cmbMeasurementTime.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbMeasurementTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbMeasurementTime.Properties.Buttons"))))});
            this.cmbMeasurementTime.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbMeasurementTime.Properties.GlyphAlignment")));
            this.cmbMeasurementTime.StyleController = this.layoutControl1;
            // 
            // cmbSyncSignal
            // 
            resources.ApplyResources(this.cmbSyncSignal, "cmbSyncSignal");
            this.cmbSyncSignal.Name = "cmbSyncSignal";
            this.cmbSyncSignal.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbSyncSignal.Properties.Appearance.Font")));
            this.cmbSyncSignal.Properties.Appearance.Options.UseFont = true;
            this.cmbSyncSignal.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbSyncSignal.Properties.AppearanceDropDown.Font")));
            this.cmbSyncSignal.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSyncSignal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSyncSignal.Properties.Buttons"))))});
            this.cmbSyncSignal.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbSyncSignal.Properties.GlyphAlignment")));
            this.cmbSyncSignal.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("Root.AppearanceItemCaption.Font")));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutAveragePowerLimit,
            this.layoutMeasTime,
            this.layoutNbrLoads,
            this.layoutExtSignal,
            this.emptySpaceItem1,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(432, 626);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.labelTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(392, 38);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(392, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(20, 38);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutAveragePowerLimit
            // 
            resources.ApplyResources(this.layoutAveragePowerLimit, "layoutAveragePowerLimit");
            this.layoutAveragePowerLimit.Control = this.cmbPowerLimit;
            this.layoutAveragePowerLimit.Location = new System.Drawing.Point(0, 38);
            this.layoutAveragePowerLimit.Name = "layoutAveragePowerLimit";
            this.layoutAveragePowerLimit.Size = new System.Drawing.Size(412, 62);
            this.layoutAveragePowerLimit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutAveragePowerLimit.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutAveragePowerLimit.TextSize = new System.Drawing.Size(239, 15);
            // 
            // layoutMeasTime
            // 
            resources.ApplyResources(this.layoutMeasTime, "layoutMeasTime");
            this.layoutMeasTime.Control = this.cmbMeasurementTime;
            this.layoutMeasTime.Location = new System.Drawing.Point(0, 100);
            this.layoutMeasTime.Name = "layoutMeasTime";
            this.layoutMeasTime.Size = new System.Drawing.Size(412, 62);
            this.layoutMeasTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutMeasTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMeasTime.TextSize = new System.Drawing.Size(239, 15);
            // 
            // layoutNbrLoads
            // 
            resources.ApplyResources(this.layoutNbrLoads, "layoutNbrLoads");
            this.layoutNbrLoads.Control = this.spinControlledLoads;
            this.layoutNbrLoads.Location = new System.Drawing.Point(0, 162);
            this.layoutNbrLoads.Name = "layoutNbrLoads";
            this.layoutNbrLoads.Size = new System.Drawing.Size(412, 44);
            this.layoutNbrLoads.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutNbrLoads.TextSize = new System.Drawing.Size(239, 15);
            // 
            // layoutExtSignal
            // 
            resources.ApplyResources(this.layoutExtSignal, "layoutExtSignal");
            this.layoutExtSignal.Control = this.cmbSyncSignal;
            this.layoutExtSignal.Location = new System.Drawing.Point(0, 224);
            this.layoutExtSignal.Name = "layoutExtSignal";
            this.layoutExtSignal.Size = new System.Drawing.Size(412, 62);
            this.layoutExtSignal.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutExtSignal.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutExtSignal.TextSize = new System.Drawing.Size(239, 15);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 206);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(121, 18);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(82, 18);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(412, 18);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.labelSchedule;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(412, 320);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // PowerControllerConfigurator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PowerControllerConfigurator";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinControlledLoads.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowerLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMeasurementTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSyncSignal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAveragePowerLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMeasTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNbrLoads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutExtSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPowerLimit;
        private DevExpress.XtraLayout.LayoutControlItem layoutAveragePowerLimit;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMeasurementTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutMeasTime;
        private DevExpress.XtraEditors.SpinEdit spinControlledLoads;
        private DevExpress.XtraLayout.LayoutControlItem layoutNbrLoads;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSyncSignal;
        private DevExpress.XtraLayout.LayoutControlItem layoutExtSignal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelSchedule;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
