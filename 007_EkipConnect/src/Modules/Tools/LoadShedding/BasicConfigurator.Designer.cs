namespace EkipConnect.Modules.Tools.LoadShedding
{
    partial class BasicConfigurator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicConfigurator));
            UxThumbInfo uxThumbInfo1 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo1 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo2 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo3 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo4 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo2 = new UxThumbInfo();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbLoadSheddingAlertOutput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbEnableReconnectionInput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbEnableLoadSheddingInput = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.labelBasicLSTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.trackBarReconnectionTimeout = new UxTrackBar();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutLSInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReconnInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAlertOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReconnTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoadSheddingAlertOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEnableReconnectionInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEnableLoadSheddingInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReconnectionTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReconnectionTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLSInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReconnInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAlertOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReconnTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.cmbLoadSheddingAlertOutput);
            this.layoutControl1.Controls.Add(this.cmbEnableReconnectionInput);
            this.layoutControl1.Controls.Add(this.cmbEnableLoadSheddingInput);
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Controls.Add(this.labelBasicLSTitle);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.trackBarReconnectionTimeout);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(827, 307, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // cmbLoadSheddingAlertOutput
            // 
            resources.ApplyResources(this.cmbLoadSheddingAlertOutput, "cmbLoadSheddingAlertOutput");
            this.cmbLoadSheddingAlertOutput.Name = "cmbLoadSheddingAlertOutput";
            this.cmbLoadSheddingAlertOutput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbLoadSheddingAlertOutput.Properties.Appearance.Font")));
            this.cmbLoadSheddingAlertOutput.Properties.Appearance.Options.UseFont = true;
            this.cmbLoadSheddingAlertOutput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbLoadSheddingAlertOutput.Properties.AppearanceDropDown.Font")));
            this.cmbLoadSheddingAlertOutput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbLoadSheddingAlertOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbLoadSheddingAlertOutput.Properties.Buttons"))))});
            this.cmbLoadSheddingAlertOutput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbLoadSheddingAlertOutput.Properties.GlyphAlignment")));
            this.cmbLoadSheddingAlertOutput.StyleController = this.layoutControl1;
            // 
            // cmbEnableReconnectionInput
            // 
            resources.ApplyResources(this.cmbEnableReconnectionInput, "cmbEnableReconnectionInput");
            this.cmbEnableReconnectionInput.Name = "cmbEnableReconnectionInput";
            this.cmbEnableReconnectionInput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnableReconnectionInput.Properties.Appearance.Font")));
            this.cmbEnableReconnectionInput.Properties.Appearance.Options.UseFont = true;
            this.cmbEnableReconnectionInput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnableReconnectionInput.Properties.AppearanceDropDown.Font")));
            this.cmbEnableReconnectionInput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbEnableReconnectionInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbEnableReconnectionInput.Properties.Buttons"))))});
            this.cmbEnableReconnectionInput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbEnableReconnectionInput.Properties.GlyphAlignment")));
            this.cmbEnableReconnectionInput.StyleController = this.layoutControl1;
            // 
            // cmbEnableLoadSheddingInput
            // 
            resources.ApplyResources(this.cmbEnableLoadSheddingInput, "cmbEnableLoadSheddingInput");
            this.cmbEnableLoadSheddingInput.Name = "cmbEnableLoadSheddingInput";
            this.cmbEnableLoadSheddingInput.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnableLoadSheddingInput.Properties.Appearance.Font")));
            this.cmbEnableLoadSheddingInput.Properties.Appearance.Options.UseFont = true;
            this.cmbEnableLoadSheddingInput.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnableLoadSheddingInput.Properties.AppearanceDropDown.Font")));
            this.cmbEnableLoadSheddingInput.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbEnableLoadSheddingInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbEnableLoadSheddingInput.Properties.Buttons"))))});
            this.cmbEnableLoadSheddingInput.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbEnableLoadSheddingInput.Properties.GlyphAlignment")));
            this.cmbEnableLoadSheddingInput.StyleController = this.layoutControl1;
            // 
            // labelClose
            // 
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControl1;
            this.labelClose.Click += new System.EventHandler(this.labelClose_Click);
            // 
            // labelBasicLSTitle
            // 
            resources.ApplyResources(this.labelBasicLSTitle, "labelBasicLSTitle");
            this.labelBasicLSTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelBasicLSTitle.Appearance.Font")));
            this.labelBasicLSTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.labelBasicLSTitle.Appearance.Options.UseFont = true;
            this.labelBasicLSTitle.Appearance.Options.UseForeColor = true;
            this.labelBasicLSTitle.Appearance.Options.UseTextOptions = true;
            this.labelBasicLSTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelBasicLSTitle.Name = "labelBasicLSTitle";
            this.labelBasicLSTitle.StyleController = this.layoutControl1;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSave.Appearance.Font")));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.StyleController = this.layoutControl1;
            // 
            // trackBarReconnectionTimeout
            // 
            resources.ApplyResources(this.trackBarReconnectionTimeout, "trackBarReconnectionTimeout");
            this.trackBarReconnectionTimeout.BottomEditValue = 1D;
            this.trackBarReconnectionTimeout.Name = "trackBarReconnectionTimeout";
            uxThumbInfo1.EngineeringFormat = false;
            uxThumbInfo1.EngineeringFormatUnit = null;
            uxThumbInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo1.FormatString = "{0}";
            uxThumbInfo1.Image = null;
            uxThumbInfo1.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo1.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo1.ImageVisible = false;
            uxThumbInfo1.Multiplier = 1D;
            uxThumbInfo1.Offset = 0D;
            uxThumbInfo1.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo1.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo1.TextBorderVisible = false;
            uxThumbInfo1.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo1.TextVisible = true;
            uxThumbInfo1.Visible = false;
            this.trackBarReconnectionTimeout.Properties.BottomThumbInfo = uxThumbInfo1;
            this.trackBarReconnectionTimeout.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarReconnectionTimeout.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo1.Text = "30 min";
            uxBoundInfo1.Visible = true;
            this.trackBarReconnectionTimeout.Properties.MaxBottomInfo = uxBoundInfo1;
            this.trackBarReconnectionTimeout.Properties.Maximum = 30;
            uxBoundInfo2.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo2.Text = null;
            uxBoundInfo2.Visible = false;
            this.trackBarReconnectionTimeout.Properties.MaxTopInfo = uxBoundInfo2;
            uxBoundInfo3.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo3.Text = "1 min";
            uxBoundInfo3.Visible = true;
            this.trackBarReconnectionTimeout.Properties.MinBottomInfo = uxBoundInfo3;
            this.trackBarReconnectionTimeout.Properties.Minimum = 1;
            uxBoundInfo4.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo4.Text = null;
            uxBoundInfo4.Visible = false;
            this.trackBarReconnectionTimeout.Properties.MinTopInfo = uxBoundInfo4;
            this.trackBarReconnectionTimeout.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarReconnectionTimeout.Properties.Orientation")));
            this.trackBarReconnectionTimeout.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.trackBarReconnectionTimeout.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo2.EngineeringFormat = false;
            uxThumbInfo2.EngineeringFormatUnit = null;
            uxThumbInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo2.FormatString = "{0} min";
            uxThumbInfo2.Image = null;
            uxThumbInfo2.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo2.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo2.ImageVisible = false;
            uxThumbInfo2.Multiplier = 1D;
            uxThumbInfo2.Offset = 0D;
            uxThumbInfo2.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo2.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo2.TextBorderVisible = false;
            uxThumbInfo2.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo2.TextVisible = true;
            uxThumbInfo2.Visible = true;
            this.trackBarReconnectionTimeout.Properties.TopThumbInfo = uxThumbInfo2;
            this.trackBarReconnectionTimeout.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.trackBarReconnectionTimeout.StyleController = this.layoutControl1;
            this.trackBarReconnectionTimeout.TopEditValue = 1D;
            this.trackBarReconnectionTimeout.Value = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutLSInput,
            this.layoutReconnInput,
            this.layoutAlertOutput,
            this.layoutControlItem6,
            this.layoutReconnTimeout,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(403, 536);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 317);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(383, 151);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutLSInput
            // 
            resources.ApplyResources(this.layoutLSInput, "layoutLSInput");
            this.layoutLSInput.Control = this.cmbEnableLoadSheddingInput;
            this.layoutLSInput.Location = new System.Drawing.Point(0, 125);
            this.layoutLSInput.Name = "layoutLSInput";
            this.layoutLSInput.Size = new System.Drawing.Size(383, 64);
            this.layoutLSInput.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutLSInput.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutLSInput.TextSize = new System.Drawing.Size(340, 15);
            this.layoutLSInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutReconnInput
            // 
            resources.ApplyResources(this.layoutReconnInput, "layoutReconnInput");
            this.layoutReconnInput.Control = this.cmbEnableReconnectionInput;
            this.layoutReconnInput.Location = new System.Drawing.Point(0, 189);
            this.layoutReconnInput.Name = "layoutReconnInput";
            this.layoutReconnInput.Size = new System.Drawing.Size(383, 64);
            this.layoutReconnInput.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutReconnInput.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutReconnInput.TextSize = new System.Drawing.Size(340, 15);
            this.layoutReconnInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutAlertOutput
            // 
            resources.ApplyResources(this.layoutAlertOutput, "layoutAlertOutput");
            this.layoutAlertOutput.Control = this.cmbLoadSheddingAlertOutput;
            this.layoutAlertOutput.Location = new System.Drawing.Point(0, 253);
            this.layoutAlertOutput.Name = "layoutAlertOutput";
            this.layoutAlertOutput.Size = new System.Drawing.Size(383, 64);
            this.layoutAlertOutput.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutAlertOutput.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutAlertOutput.TextSize = new System.Drawing.Size(340, 15);
            this.layoutAlertOutput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.btnSave;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 468);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(383, 48);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutReconnTimeout
            // 
            resources.ApplyResources(this.layoutReconnTimeout, "layoutReconnTimeout");
            this.layoutReconnTimeout.Control = this.trackBarReconnectionTimeout;
            this.layoutReconnTimeout.Location = new System.Drawing.Point(0, 38);
            this.layoutReconnTimeout.Name = "layoutReconnTimeout";
            this.layoutReconnTimeout.Size = new System.Drawing.Size(383, 87);
            this.layoutReconnTimeout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutReconnTimeout.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutReconnTimeout.TextSize = new System.Drawing.Size(340, 15);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(383, 38);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.labelBasicLSTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(363, 38);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(363, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(20, 38);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // BasicConfigurator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BasicConfigurator";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoadSheddingAlertOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEnableReconnectionInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEnableLoadSheddingInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReconnectionTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReconnectionTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLSInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReconnInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAlertOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReconnTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLoadSheddingAlertOutput;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbEnableReconnectionInput;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbEnableLoadSheddingInput;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl labelBasicLSTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutLSInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutReconnInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutAlertOutput;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private UxTrackBar trackBarReconnectionTimeout;
        private DevExpress.XtraLayout.LayoutControlItem layoutReconnTimeout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    }
}
