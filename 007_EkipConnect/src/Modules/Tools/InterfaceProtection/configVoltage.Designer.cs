namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    partial class configVoltage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(configVoltage));
            UxThumbInfo uxThumbInfo1 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo1 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo2 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo3 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo4 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo2 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo5 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo3 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo6 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo4 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo7 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo5 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo8 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo6 = new UxThumbInfo();
            UxThumbInfo uxThumbInfo7 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo9 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo10 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo11 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo12 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo8 = new UxThumbInfo();
            UxThumbInfo uxThumbInfo9 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo13 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo14 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo15 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo16 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo10 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo17 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo11 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo18 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo12 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo19 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo13 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo20 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo14 = new UxThumbInfo();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControlOvervoltage = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.status59S2Time = new DevExpress.XtraEditors.LabelControl();
            this.status59S1Time = new DevExpress.XtraEditors.LabelControl();
            this.status59SxThresholds = new DevExpress.XtraEditors.LabelControl();
            this.trackTime59S2 = new UxTrackBar();
            this.info59S2Time = new DevExpress.XtraEditors.LabelControl();
            this.info59S1Time = new DevExpress.XtraEditors.LabelControl();
            this.lbl59S1TripTime = new DevExpress.XtraEditors.LabelControl();
            this.info59SxThresholds = new DevExpress.XtraEditors.LabelControl();
            this.lblThreshold59 = new DevExpress.XtraEditors.LabelControl();
            this.rangeThreshold59Sx = new UxRangeTrackBar();
            this.lbl59S2TripTime = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupThresholds59Sx = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutError59SxThresholds = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTime59S1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus59S1Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupTime59S2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus59S2Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControlUndervoltage = new DevExpress.XtraLayout.LayoutControl();
            this.status27S2Time = new DevExpress.XtraEditors.LabelControl();
            this.status27S1Time = new DevExpress.XtraEditors.LabelControl();
            this.status27SxThresholds = new DevExpress.XtraEditors.LabelControl();
            this.trackTime27S2 = new UxTrackBar();
            this.info27S2Time = new DevExpress.XtraEditors.LabelControl();
            this.info27S1Time = new DevExpress.XtraEditors.LabelControl();
            this.lbl27S1TripTime = new DevExpress.XtraEditors.LabelControl();
            this.trackTime27S1 = new UxTrackBar();
            this.info27SxThresholds = new DevExpress.XtraEditors.LabelControl();
            this.lblThreshold27 = new DevExpress.XtraEditors.LabelControl();
            this.rangeThreshold27Sx = new UxRangeTrackBar();
            this.lbl27S2TripTime = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupThresholds27Sx = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus27SxThresholds = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTime27S1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus27S1Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupTime27S2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus27S2Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionElementOverVoltage = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionElementUnderVoltage = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOvervoltage)).BeginInit();
            this.layoutControlOvervoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime59S2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime59S2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold59Sx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold59Sx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThresholds59Sx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutError59SxThresholds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime59S1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59S1Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime59S2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59S2Time)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUndervoltage)).BeginInit();
            this.layoutControlUndervoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime27S2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime27S2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime27S1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime27S1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold27Sx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold27Sx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThresholds27Sx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus27SxThresholds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime27S1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus27S1Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime27S2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus27S2Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.accordionControl1);
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Controls.Add(this.labelTitle);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(757, 390, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // accordionControl1
            // 
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Controls.Add(this.accordionContentContainer1);
            this.accordionControl1.Controls.Add(this.accordionContentContainer2);
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionElementOverVoltage,
            this.accordionElementUnderVoltage});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordionControl1.StyleController = this.layoutControl1;
            // 
            // accordionContentContainer1
            // 
            resources.ApplyResources(this.accordionContentContainer1, "accordionContentContainer1");
            this.accordionContentContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer1.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer1.Controls.Add(this.layoutControlOvervoltage);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            // 
            // layoutControlOvervoltage
            // 
            resources.ApplyResources(this.layoutControlOvervoltage, "layoutControlOvervoltage");
            this.layoutControlOvervoltage.Controls.Add(this.labelControl2);
            this.layoutControlOvervoltage.Controls.Add(this.status59S2Time);
            this.layoutControlOvervoltage.Controls.Add(this.status59S1Time);
            this.layoutControlOvervoltage.Controls.Add(this.status59SxThresholds);
            this.layoutControlOvervoltage.Controls.Add(this.trackTime59S2);
            this.layoutControlOvervoltage.Controls.Add(this.info59S2Time);
            this.layoutControlOvervoltage.Controls.Add(this.info59S1Time);
            this.layoutControlOvervoltage.Controls.Add(this.lbl59S1TripTime);
            this.layoutControlOvervoltage.Controls.Add(this.info59SxThresholds);
            this.layoutControlOvervoltage.Controls.Add(this.lblThreshold59);
            this.layoutControlOvervoltage.Controls.Add(this.rangeThreshold59Sx);
            this.layoutControlOvervoltage.Controls.Add(this.lbl59S2TripTime);
            this.layoutControlOvervoltage.Name = "layoutControlOvervoltage";
            this.layoutControlOvervoltage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(912, 53, 250, 350);
            this.layoutControlOvervoltage.Root = this.layoutControlGroup4;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControlOvervoltage;
            // 
            // status59S2Time
            // 
            resources.ApplyResources(this.status59S2Time, "status59S2Time");
            this.status59S2Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status59S2Time.Appearance.Image")));
            this.status59S2Time.Appearance.Options.UseImage = true;
            this.status59S2Time.Name = "status59S2Time";
            this.status59S2Time.StyleController = this.layoutControlOvervoltage;
            // 
            // status59S1Time
            // 
            resources.ApplyResources(this.status59S1Time, "status59S1Time");
            this.status59S1Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status59S1Time.Appearance.Image")));
            this.status59S1Time.Appearance.Options.UseImage = true;
            this.status59S1Time.Name = "status59S1Time";
            this.status59S1Time.StyleController = this.layoutControlOvervoltage;
            // 
            // status59SxThresholds
            // 
            resources.ApplyResources(this.status59SxThresholds, "status59SxThresholds");
            this.status59SxThresholds.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status59SxThresholds.Appearance.Image")));
            this.status59SxThresholds.Appearance.Options.UseImage = true;
            this.status59SxThresholds.Name = "status59SxThresholds";
            this.status59SxThresholds.StyleController = this.layoutControlOvervoltage;
            // 
            // trackTime59S2
            // 
            resources.ApplyResources(this.trackTime59S2, "trackTime59S2");
            this.trackTime59S2.BottomEditValue = 0.05D;
            this.trackTime59S2.Name = "trackTime59S2";
            uxThumbInfo1.EngineeringFormat = false;
            uxThumbInfo1.EngineeringFormatUnit = null;
            uxThumbInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo1.FormatString = "{0} s";
            uxThumbInfo1.Image = null;
            uxThumbInfo1.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo1.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo1.ImageVisible = false;
            uxThumbInfo1.Multiplier = 0.01D;
            uxThumbInfo1.Offset = 0D;
            uxThumbInfo1.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo1.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo1.TextBorderVisible = false;
            uxThumbInfo1.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo1.TextVisible = true;
            uxThumbInfo1.Visible = true;
            this.trackTime59S2.Properties.BottomThumbInfo = uxThumbInfo1;
            this.trackTime59S2.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackTime59S2.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo1.Text = "1 s";
            uxBoundInfo1.Visible = true;
            this.trackTime59S2.Properties.MaxBottomInfo = uxBoundInfo1;
            this.trackTime59S2.Properties.Maximum = 100;
            uxBoundInfo2.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo2.Text = null;
            uxBoundInfo2.Visible = false;
            this.trackTime59S2.Properties.MaxTopInfo = uxBoundInfo2;
            uxBoundInfo3.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo3.Text = "0.05 s";
            uxBoundInfo3.Visible = true;
            this.trackTime59S2.Properties.MinBottomInfo = uxBoundInfo3;
            this.trackTime59S2.Properties.Minimum = 5;
            uxBoundInfo4.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo4.Text = null;
            uxBoundInfo4.Visible = false;
            this.trackTime59S2.Properties.MinTopInfo = uxBoundInfo4;
            this.trackTime59S2.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackTime59S2.Properties.Orientation")));
            this.trackTime59S2.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.trackTime59S2.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.ArrowKeysAndMouse;
            this.trackTime59S2.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo2.EngineeringFormat = false;
            uxThumbInfo2.EngineeringFormatUnit = null;
            uxThumbInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo2.FormatString = "59.S2";
            uxThumbInfo2.Image = null;
            uxThumbInfo2.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo2.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo2.ImageVisible = false;
            uxThumbInfo2.Multiplier = 1D;
            uxThumbInfo2.Offset = 0D;
            uxThumbInfo2.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo2.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo2.TextBorderVisible = false;
            uxThumbInfo2.TextColor = System.Drawing.Color.FromArgb(0, 150, 224);
            uxThumbInfo2.TextVisible = true;
            uxThumbInfo2.Visible = true;
            this.trackTime59S2.Properties.TopThumbInfo = uxThumbInfo2;
            this.trackTime59S2.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.trackTime59S2.StyleController = this.layoutControlOvervoltage;
            this.trackTime59S2.TopEditValue = 5D;
            this.trackTime59S2.Value = 5;
            // 
            // info59S2Time
            // 
            resources.ApplyResources(this.info59S2Time, "info59S2Time");
            this.info59S2Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info59S2Time.Appearance.Image")));
            this.info59S2Time.Appearance.Options.UseImage = true;
            this.info59S2Time.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info59S2Time.AppearanceHovered.Image")));
            this.info59S2Time.AppearanceHovered.Options.UseImage = true;
            this.info59S2Time.Name = "info59S2Time";
            this.info59S2Time.StyleController = this.layoutControlOvervoltage;
            // 
            // info59S1Time
            // 
            resources.ApplyResources(this.info59S1Time, "info59S1Time");
            this.info59S1Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info59S1Time.Appearance.Image")));
            this.info59S1Time.Appearance.Options.UseImage = true;
            this.info59S1Time.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info59S1Time.AppearanceHovered.Image")));
            this.info59S1Time.AppearanceHovered.Options.UseImage = true;
            this.info59S1Time.Name = "info59S1Time";
            this.info59S1Time.StyleController = this.layoutControlOvervoltage;
            // 
            // lbl59S1TripTime
            // 
            resources.ApplyResources(this.lbl59S1TripTime, "lbl59S1TripTime");
            this.lbl59S1TripTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl59S1TripTime.Appearance.Font")));
            this.lbl59S1TripTime.Appearance.Options.UseFont = true;
            this.lbl59S1TripTime.Name = "lbl59S1TripTime";
            this.lbl59S1TripTime.StyleController = this.layoutControlOvervoltage;
            // 
            // info59SxThresholds
            // 
            resources.ApplyResources(this.info59SxThresholds, "info59SxThresholds");
            this.info59SxThresholds.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info59SxThresholds.Appearance.Image")));
            this.info59SxThresholds.Appearance.Options.UseImage = true;
            this.info59SxThresholds.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info59SxThresholds.AppearanceHovered.Image")));
            this.info59SxThresholds.AppearanceHovered.Options.UseImage = true;
            this.info59SxThresholds.Name = "info59SxThresholds";
            this.info59SxThresholds.StyleController = this.layoutControlOvervoltage;
            // 
            // lblThreshold59
            // 
            resources.ApplyResources(this.lblThreshold59, "lblThreshold59");
            this.lblThreshold59.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblThreshold59.Appearance.Font")));
            this.lblThreshold59.Appearance.Options.UseFont = true;
            this.lblThreshold59.Name = "lblThreshold59";
            this.lblThreshold59.StyleController = this.layoutControlOvervoltage;
            // 
            // rangeThreshold59Sx
            // 
            resources.ApplyResources(this.rangeThreshold59Sx, "rangeThreshold59Sx");
            this.rangeThreshold59Sx.Name = "rangeThreshold59Sx";
            this.rangeThreshold59Sx.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.rangeThreshold59Sx.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo5.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo5.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo5.Text = "1.30 Un";
            uxBoundInfo5.Visible = true;
            this.rangeThreshold59Sx.Properties.MaxBottomInfo = uxBoundInfo5;
            uxThumbInfo3.EngineeringFormat = false;
            uxThumbInfo3.EngineeringFormatUnit = null;
            uxThumbInfo3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo3.FormatString = "{0} Un";
            uxThumbInfo3.Image = null;
            uxThumbInfo3.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo3.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo3.ImageVisible = false;
            uxThumbInfo3.Multiplier = 0.01D;
            uxThumbInfo3.Offset = 0D;
            uxThumbInfo3.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo3.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo3.TextBorderVisible = false;
            uxThumbInfo3.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo3.TextVisible = true;
            uxThumbInfo3.Visible = true;
            this.rangeThreshold59Sx.Properties.MaxBottomThumbInfo = uxThumbInfo3;
            this.rangeThreshold59Sx.Properties.Maximum = 130;
            uxBoundInfo6.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo6.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo6.Text = null;
            uxBoundInfo6.Visible = false;
            this.rangeThreshold59Sx.Properties.MaxTopInfo = uxBoundInfo6;
            uxThumbInfo4.EngineeringFormat = false;
            uxThumbInfo4.EngineeringFormatUnit = null;
            uxThumbInfo4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo4.FormatString = "59.S2";
            uxThumbInfo4.Image = null;
            uxThumbInfo4.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo4.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo4.ImageVisible = false;
            uxThumbInfo4.Multiplier = 1D;
            uxThumbInfo4.Offset = 0D;
            uxThumbInfo4.TextBackgroundColor = System.Drawing.Color.Empty;
            uxThumbInfo4.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo4.TextBorderVisible = false;
            uxThumbInfo4.TextColor = System.Drawing.Color.FromArgb(0, 150, 224);
            uxThumbInfo4.TextVisible = true;
            uxThumbInfo4.Visible = true;
            this.rangeThreshold59Sx.Properties.MaxTopThumbInfo = uxThumbInfo4;
            uxBoundInfo7.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo7.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo7.Text = "1.0 Un";
            uxBoundInfo7.Visible = true;
            this.rangeThreshold59Sx.Properties.MinBottomInfo = uxBoundInfo7;
            uxThumbInfo5.EngineeringFormat = false;
            uxThumbInfo5.EngineeringFormatUnit = null;
            uxThumbInfo5.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo5.FormatString = "{0} Un";
            uxThumbInfo5.Image = null;
            uxThumbInfo5.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo5.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo5.ImageVisible = false;
            uxThumbInfo5.Multiplier = 0.01D;
            uxThumbInfo5.Offset = 0D;
            uxThumbInfo5.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo5.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo5.TextBorderVisible = false;
            uxThumbInfo5.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo5.TextVisible = true;
            uxThumbInfo5.Visible = true;
            this.rangeThreshold59Sx.Properties.MinBottomThumbInfo = uxThumbInfo5;
            this.rangeThreshold59Sx.Properties.Minimum = 100;
            uxBoundInfo8.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo8.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo8.Text = null;
            uxBoundInfo8.Visible = false;
            this.rangeThreshold59Sx.Properties.MinTopInfo = uxBoundInfo8;
            uxThumbInfo6.EngineeringFormat = false;
            uxThumbInfo6.EngineeringFormatUnit = null;
            uxThumbInfo6.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo6.FormatString = "59.S1";
            uxThumbInfo6.Image = null;
            uxThumbInfo6.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo6.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo6.ImageVisible = false;
            uxThumbInfo6.Multiplier = 1D;
            uxThumbInfo6.Offset = 0D;
            uxThumbInfo6.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo6.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo6.TextBorderVisible = false;
            uxThumbInfo6.TextColor = System.Drawing.Color.FromArgb(0, 150, 224);
            uxThumbInfo6.TextVisible = true;
            uxThumbInfo6.Visible = true;
            this.rangeThreshold59Sx.Properties.MinTopThumbInfo = uxThumbInfo6;
            this.rangeThreshold59Sx.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("rangeThreshold59Sx.Properties.Orientation")));
            this.rangeThreshold59Sx.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.rangeThreshold59Sx.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.rangeThreshold59Sx.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.rangeThreshold59Sx.StyleController = this.layoutControlOvervoltage;
            this.rangeThreshold59Sx.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(100, 100);
            // 
            // lbl59S2TripTime
            // 
            resources.ApplyResources(this.lbl59S2TripTime, "lbl59S2TripTime");
            this.lbl59S2TripTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl59S2TripTime.Appearance.Font")));
            this.lbl59S2TripTime.Appearance.Options.UseFont = true;
            this.lbl59S2TripTime.Name = "lbl59S2TripTime";
            this.lbl59S2TripTime.StyleController = this.layoutControlOvervoltage;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupThresholds59Sx,
            this.layoutControlGroupTime59S1,
            this.emptySpaceItem1,
            this.layoutControlGroupTime59S2});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(476, 414);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroupThresholds59Sx
            // 
            this.layoutControlGroupThresholds59Sx.GroupBordersVisible = false;
            this.layoutControlGroupThresholds59Sx.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutError59SxThresholds});
            this.layoutControlGroupThresholds59Sx.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupThresholds59Sx.Name = "layoutControlGroupThresholds59Sx";
            this.layoutControlGroupThresholds59Sx.Size = new System.Drawing.Size(456, 98);
            this.layoutControlGroupThresholds59Sx.Tag = "Threshold59S1, Threshold59S2 ";
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.lblThreshold59;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(126, 20);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.info59SxThresholds;
            this.layoutControlItem4.Location = new System.Drawing.Point(126, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.rangeThreshold59Sx;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(456, 78);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutError59SxThresholds
            // 
            resources.ApplyResources(this.layoutError59SxThresholds, "layoutError59SxThresholds");
            this.layoutError59SxThresholds.Control = this.status59SxThresholds;
            this.layoutError59SxThresholds.Location = new System.Drawing.Point(146, 0);
            this.layoutError59SxThresholds.Name = "layoutError59SxThresholds";
            this.layoutError59SxThresholds.Size = new System.Drawing.Size(310, 20);
            this.layoutError59SxThresholds.TextSize = new System.Drawing.Size(0, 0);
            this.layoutError59SxThresholds.TextVisible = false;
            // 
            // layoutControlGroupTime59S1
            // 
            this.layoutControlGroupTime59S1.GroupBordersVisible = false;
            this.layoutControlGroupTime59S1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutStatus59S1Time,
            this.layoutControlItem6});
            this.layoutControlGroupTime59S1.Location = new System.Drawing.Point(0, 98);
            this.layoutControlGroupTime59S1.Name = "layoutControlGroupTime59S1";
            this.layoutControlGroupTime59S1.Size = new System.Drawing.Size(456, 82);
            this.layoutControlGroupTime59S1.Tag = "Time59S1";
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.lbl59S1TripTime;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(146, 20);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.info59S1Time;
            this.layoutControlItem11.Location = new System.Drawing.Point(146, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutStatus59S1Time
            // 
            resources.ApplyResources(this.layoutStatus59S1Time, "layoutStatus59S1Time");
            this.layoutStatus59S1Time.Control = this.status59S1Time;
            this.layoutStatus59S1Time.Location = new System.Drawing.Point(166, 0);
            this.layoutStatus59S1Time.Name = "layoutStatus59S1Time";
            this.layoutStatus59S1Time.Size = new System.Drawing.Size(290, 20);
            this.layoutStatus59S1Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus59S1Time.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(456, 62);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 260);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(456, 134);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupTime59S2
            // 
            this.layoutControlGroupTime59S2.GroupBordersVisible = false;
            this.layoutControlGroupTime59S2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutStatus59S2Time});
            this.layoutControlGroupTime59S2.Location = new System.Drawing.Point(0, 180);
            this.layoutControlGroupTime59S2.Name = "layoutControlGroupTime59S2";
            this.layoutControlGroupTime59S2.Size = new System.Drawing.Size(456, 80);
            this.layoutControlGroupTime59S2.Tag = "Time59S2";
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.lbl59S2TripTime;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(146, 20);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.info59S2Time;
            this.layoutControlItem13.Location = new System.Drawing.Point(146, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.trackTime59S2;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(456, 60);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutStatus59S2Time
            // 
            resources.ApplyResources(this.layoutStatus59S2Time, "layoutStatus59S2Time");
            this.layoutStatus59S2Time.Control = this.status59S2Time;
            this.layoutStatus59S2Time.Location = new System.Drawing.Point(166, 0);
            this.layoutStatus59S2Time.Name = "layoutStatus59S2Time";
            this.layoutStatus59S2Time.Size = new System.Drawing.Size(290, 20);
            this.layoutStatus59S2Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus59S2Time.TextVisible = false;
            // 
            // accordionContentContainer2
            // 
            resources.ApplyResources(this.accordionContentContainer2, "accordionContentContainer2");
            this.accordionContentContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer2.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer2.Controls.Add(this.layoutControlUndervoltage);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            // 
            // layoutControlUndervoltage
            // 
            resources.ApplyResources(this.layoutControlUndervoltage, "layoutControlUndervoltage");
            this.layoutControlUndervoltage.Controls.Add(this.status27S2Time);
            this.layoutControlUndervoltage.Controls.Add(this.status27S1Time);
            this.layoutControlUndervoltage.Controls.Add(this.status27SxThresholds);
            this.layoutControlUndervoltage.Controls.Add(this.trackTime27S2);
            this.layoutControlUndervoltage.Controls.Add(this.info27S2Time);
            this.layoutControlUndervoltage.Controls.Add(this.info27S1Time);
            this.layoutControlUndervoltage.Controls.Add(this.lbl27S1TripTime);
            this.layoutControlUndervoltage.Controls.Add(this.trackTime27S1);
            this.layoutControlUndervoltage.Controls.Add(this.info27SxThresholds);
            this.layoutControlUndervoltage.Controls.Add(this.lblThreshold27);
            this.layoutControlUndervoltage.Controls.Add(this.rangeThreshold27Sx);
            this.layoutControlUndervoltage.Controls.Add(this.lbl27S2TripTime);
            this.layoutControlUndervoltage.Name = "layoutControlUndervoltage";
            this.layoutControlUndervoltage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(912, 53, 250, 350);
            this.layoutControlUndervoltage.Root = this.layoutControlGroup5;
            // 
            // status27S2Time
            // 
            resources.ApplyResources(this.status27S2Time, "status27S2Time");
            this.status27S2Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status27S2Time.Appearance.Image")));
            this.status27S2Time.Appearance.Options.UseImage = true;
            this.status27S2Time.Name = "status27S2Time";
            this.status27S2Time.StyleController = this.layoutControlUndervoltage;
            // 
            // status27S1Time
            // 
            resources.ApplyResources(this.status27S1Time, "status27S1Time");
            this.status27S1Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status27S1Time.Appearance.Image")));
            this.status27S1Time.Appearance.Options.UseImage = true;
            this.status27S1Time.Name = "status27S1Time";
            this.status27S1Time.StyleController = this.layoutControlUndervoltage;
            // 
            // status27SxThresholds
            // 
            resources.ApplyResources(this.status27SxThresholds, "status27SxThresholds");
            this.status27SxThresholds.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status27SxThresholds.Appearance.Image")));
            this.status27SxThresholds.Appearance.Options.UseImage = true;
            this.status27SxThresholds.Name = "status27SxThresholds";
            this.status27SxThresholds.StyleController = this.layoutControlUndervoltage;
            // 
            // trackTime27S2
            // 
            resources.ApplyResources(this.trackTime27S2, "trackTime27S2");
            this.trackTime27S2.BottomEditValue = 0.05D;
            this.trackTime27S2.Name = "trackTime27S2";
            uxThumbInfo7.EngineeringFormat = false;
            uxThumbInfo7.EngineeringFormatUnit = null;
            uxThumbInfo7.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo7.FormatString = "{0} s";
            uxThumbInfo7.Image = null;
            uxThumbInfo7.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo7.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo7.ImageVisible = false;
            uxThumbInfo7.Multiplier = 0.01D;
            uxThumbInfo7.Offset = 0D;
            uxThumbInfo7.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo7.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo7.TextBorderVisible = false;
            uxThumbInfo7.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo7.TextVisible = true;
            uxThumbInfo7.Visible = true;
            this.trackTime27S2.Properties.BottomThumbInfo = uxThumbInfo7;
            this.trackTime27S2.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackTime27S2.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo9.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo9.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo9.Text = "1 s";
            uxBoundInfo9.Visible = true;
            this.trackTime27S2.Properties.MaxBottomInfo = uxBoundInfo9;
            this.trackTime27S2.Properties.Maximum = 100;
            uxBoundInfo10.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo10.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo10.Text = null;
            uxBoundInfo10.Visible = false;
            this.trackTime27S2.Properties.MaxTopInfo = uxBoundInfo10;
            uxBoundInfo11.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo11.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo11.Text = "0.05 s";
            uxBoundInfo11.Visible = true;
            this.trackTime27S2.Properties.MinBottomInfo = uxBoundInfo11;
            this.trackTime27S2.Properties.Minimum = 5;
            uxBoundInfo12.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo12.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo12.Text = null;
            uxBoundInfo12.Visible = false;
            this.trackTime27S2.Properties.MinTopInfo = uxBoundInfo12;
            this.trackTime27S2.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackTime27S2.Properties.Orientation")));
            this.trackTime27S2.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.trackTime27S2.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo8.EngineeringFormat = false;
            uxThumbInfo8.EngineeringFormatUnit = null;
            uxThumbInfo8.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo8.FormatString = "27.S2";
            uxThumbInfo8.Image = null;
            uxThumbInfo8.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo8.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo8.ImageVisible = false;
            uxThumbInfo8.Multiplier = 1D;
            uxThumbInfo8.Offset = 0D;
            uxThumbInfo8.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo8.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo8.TextBorderVisible = false;
            uxThumbInfo8.TextColor = System.Drawing.Color.FromArgb(0, 150, 224);
            uxThumbInfo8.TextVisible = true;
            uxThumbInfo8.Visible = true;
            this.trackTime27S2.Properties.TopThumbInfo = uxThumbInfo8;
            this.trackTime27S2.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.trackTime27S2.StyleController = this.layoutControlUndervoltage;
            this.trackTime27S2.TopEditValue = 5D;
            this.trackTime27S2.Value = 5;
            // 
            // info27S2Time
            // 
            resources.ApplyResources(this.info27S2Time, "info27S2Time");
            this.info27S2Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info27S2Time.Appearance.Image")));
            this.info27S2Time.Appearance.Options.UseImage = true;
            this.info27S2Time.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info27S2Time.AppearanceHovered.Image")));
            this.info27S2Time.AppearanceHovered.Options.UseImage = true;
            this.info27S2Time.Name = "info27S2Time";
            this.info27S2Time.StyleController = this.layoutControlUndervoltage;
            // 
            // info27S1Time
            // 
            resources.ApplyResources(this.info27S1Time, "info27S1Time");
            this.info27S1Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info27S1Time.Appearance.Image")));
            this.info27S1Time.Appearance.Options.UseImage = true;
            this.info27S1Time.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info27S1Time.AppearanceHovered.Image")));
            this.info27S1Time.AppearanceHovered.Options.UseImage = true;
            this.info27S1Time.Name = "info27S1Time";
            this.info27S1Time.StyleController = this.layoutControlUndervoltage;
            // 
            // lbl27S1TripTime
            // 
            resources.ApplyResources(this.lbl27S1TripTime, "lbl27S1TripTime");
            this.lbl27S1TripTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl27S1TripTime.Appearance.Font")));
            this.lbl27S1TripTime.Appearance.Options.UseFont = true;
            this.lbl27S1TripTime.Name = "lbl27S1TripTime";
            this.lbl27S1TripTime.StyleController = this.layoutControlUndervoltage;
            // 
            // trackTime27S1
            // 
            resources.ApplyResources(this.trackTime27S1, "trackTime27S1");
            this.trackTime27S1.BottomEditValue = 0.05D;
            this.trackTime27S1.Name = "trackTime27S1";
            uxThumbInfo9.EngineeringFormat = false;
            uxThumbInfo9.EngineeringFormatUnit = null;
            uxThumbInfo9.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo9.FormatString = "{0} s";
            uxThumbInfo9.Image = null;
            uxThumbInfo9.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo9.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo9.ImageVisible = false;
            uxThumbInfo9.Multiplier = 0.01D;
            uxThumbInfo9.Offset = 0D;
            uxThumbInfo9.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo9.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo9.TextBorderVisible = false;
            uxThumbInfo9.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo9.TextVisible = true;
            uxThumbInfo9.Visible = true;
            this.trackTime27S1.Properties.BottomThumbInfo = uxThumbInfo9;
            this.trackTime27S1.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackTime27S1.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo13.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo13.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo13.Text = "3 s";
            uxBoundInfo13.Visible = true;
            this.trackTime27S1.Properties.MaxBottomInfo = uxBoundInfo13;
            this.trackTime27S1.Properties.Maximum = 300;
            uxBoundInfo14.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo14.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo14.Text = null;
            uxBoundInfo14.Visible = false;
            this.trackTime27S1.Properties.MaxTopInfo = uxBoundInfo14;
            uxBoundInfo15.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo15.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo15.Text = "0.05 s";
            uxBoundInfo15.Visible = true;
            this.trackTime27S1.Properties.MinBottomInfo = uxBoundInfo15;
            this.trackTime27S1.Properties.Minimum = 5;
            uxBoundInfo16.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo16.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo16.Text = null;
            uxBoundInfo16.Visible = false;
            this.trackTime27S1.Properties.MinTopInfo = uxBoundInfo16;
            this.trackTime27S1.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackTime27S1.Properties.Orientation")));
            this.trackTime27S1.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.trackTime27S1.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo10.EngineeringFormat = false;
            uxThumbInfo10.EngineeringFormatUnit = null;
            uxThumbInfo10.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo10.FormatString = "27.S1";
            uxThumbInfo10.Image = null;
            uxThumbInfo10.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo10.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo10.ImageVisible = false;
            uxThumbInfo10.Multiplier = 1D;
            uxThumbInfo10.Offset = 0D;
            uxThumbInfo10.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo10.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo10.TextBorderVisible = false;
            uxThumbInfo10.TextColor = System.Drawing.Color.FromArgb(0, 150, 224);
            uxThumbInfo10.TextVisible = true;
            uxThumbInfo10.Visible = true;
            this.trackTime27S1.Properties.TopThumbInfo = uxThumbInfo10;
            this.trackTime27S1.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.trackTime27S1.StyleController = this.layoutControlUndervoltage;
            this.trackTime27S1.TopEditValue = 5D;
            this.trackTime27S1.Value = 5;
            // 
            // info27SxThresholds
            // 
            resources.ApplyResources(this.info27SxThresholds, "info27SxThresholds");
            this.info27SxThresholds.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info27SxThresholds.Appearance.Image")));
            this.info27SxThresholds.Appearance.Options.UseImage = true;
            this.info27SxThresholds.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info27SxThresholds.AppearanceHovered.Image")));
            this.info27SxThresholds.AppearanceHovered.Options.UseImage = true;
            this.info27SxThresholds.Name = "info27SxThresholds";
            this.info27SxThresholds.StyleController = this.layoutControlUndervoltage;
            // 
            // lblThreshold27
            // 
            resources.ApplyResources(this.lblThreshold27, "lblThreshold27");
            this.lblThreshold27.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblThreshold27.Appearance.Font")));
            this.lblThreshold27.Appearance.Options.UseFont = true;
            this.lblThreshold27.Name = "lblThreshold27";
            this.lblThreshold27.StyleController = this.layoutControlUndervoltage;
            // 
            // rangeThreshold27Sx
            // 
            resources.ApplyResources(this.rangeThreshold27Sx, "rangeThreshold27Sx");
            this.rangeThreshold27Sx.Name = "rangeThreshold27Sx";
            this.rangeThreshold27Sx.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.rangeThreshold27Sx.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo17.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo17.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo17.Text = "1.30 Un";
            uxBoundInfo17.Visible = true;
            this.rangeThreshold27Sx.Properties.MaxBottomInfo = uxBoundInfo17;
            uxThumbInfo11.EngineeringFormat = false;
            uxThumbInfo11.EngineeringFormatUnit = null;
            uxThumbInfo11.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo11.FormatString = "{0} Un";
            uxThumbInfo11.Image = null;
            uxThumbInfo11.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo11.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo11.ImageVisible = false;
            uxThumbInfo11.Multiplier = 0.01D;
            uxThumbInfo11.Offset = 0D;
            uxThumbInfo11.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo11.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo11.TextBorderVisible = false;
            uxThumbInfo11.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo11.TextVisible = true;
            uxThumbInfo11.Visible = true;
            this.rangeThreshold27Sx.Properties.MaxBottomThumbInfo = uxThumbInfo11;
            this.rangeThreshold27Sx.Properties.Maximum = 130;
            uxBoundInfo18.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo18.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo18.Text = null;
            uxBoundInfo18.Visible = false;
            this.rangeThreshold27Sx.Properties.MaxTopInfo = uxBoundInfo18;
            uxThumbInfo12.EngineeringFormat = false;
            uxThumbInfo12.EngineeringFormatUnit = null;
            uxThumbInfo12.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo12.FormatString = "27.S2";
            uxThumbInfo12.Image = null;
            uxThumbInfo12.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo12.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo12.ImageVisible = false;
            uxThumbInfo12.Multiplier = 1D;
            uxThumbInfo12.Offset = 0D;
            uxThumbInfo12.TextBackgroundColor = System.Drawing.Color.Empty;
            uxThumbInfo12.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo12.TextBorderVisible = false;
            uxThumbInfo12.TextColor = System.Drawing.Color.FromArgb(0, 150, 224);
            uxThumbInfo12.TextVisible = true;
            uxThumbInfo12.Visible = true;
            this.rangeThreshold27Sx.Properties.MaxTopThumbInfo = uxThumbInfo12;
            uxBoundInfo19.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo19.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo19.Text = "1.0 Un";
            uxBoundInfo19.Visible = true;
            this.rangeThreshold27Sx.Properties.MinBottomInfo = uxBoundInfo19;
            uxThumbInfo13.EngineeringFormat = false;
            uxThumbInfo13.EngineeringFormatUnit = null;
            uxThumbInfo13.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo13.FormatString = "{0} Un";
            uxThumbInfo13.Image = null;
            uxThumbInfo13.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo13.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo13.ImageVisible = false;
            uxThumbInfo13.Multiplier = 0.01D;
            uxThumbInfo13.Offset = 0D;
            uxThumbInfo13.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo13.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo13.TextBorderVisible = false;
            uxThumbInfo13.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            uxThumbInfo13.TextVisible = true;
            uxThumbInfo13.Visible = true;
            this.rangeThreshold27Sx.Properties.MinBottomThumbInfo = uxThumbInfo13;
            this.rangeThreshold27Sx.Properties.Minimum = 100;
            uxBoundInfo20.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            uxBoundInfo20.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo20.Text = null;
            uxBoundInfo20.Visible = false;
            this.rangeThreshold27Sx.Properties.MinTopInfo = uxBoundInfo20;
            uxThumbInfo14.EngineeringFormat = false;
            uxThumbInfo14.EngineeringFormatUnit = null;
            uxThumbInfo14.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo14.FormatString = "27.S1";
            uxThumbInfo14.Image = null;
            uxThumbInfo14.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo14.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo14.ImageVisible = false;
            uxThumbInfo14.Multiplier = 1D;
            uxThumbInfo14.Offset = 0D;
            uxThumbInfo14.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            uxThumbInfo14.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo14.TextBorderVisible = false;
            uxThumbInfo14.TextColor = System.Drawing.Color.FromArgb(0, 150, 224);
            uxThumbInfo14.TextVisible = true;
            uxThumbInfo14.Visible = true;
            this.rangeThreshold27Sx.Properties.MinTopThumbInfo = uxThumbInfo14;
            this.rangeThreshold27Sx.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("rangeThreshold27Sx.Properties.Orientation")));
            this.rangeThreshold27Sx.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.rangeThreshold27Sx.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.rangeThreshold27Sx.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.rangeThreshold27Sx.StyleController = this.layoutControlUndervoltage;
            this.rangeThreshold27Sx.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(100, 100);
            // 
            // lbl27S2TripTime
            // 
            resources.ApplyResources(this.lbl27S2TripTime, "lbl27S2TripTime");
            this.lbl27S2TripTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl27S2TripTime.Appearance.Font")));
            this.lbl27S2TripTime.Appearance.Options.UseFont = true;
            this.lbl27S2TripTime.Name = "lbl27S2TripTime";
            this.lbl27S2TripTime.StyleController = this.layoutControlUndervoltage;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupThresholds27Sx,
            this.layoutControlGroupTime27S1,
            this.emptySpaceItem2,
            this.layoutControlGroupTime27S2});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(476, 404);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlGroupThresholds27Sx
            // 
            this.layoutControlGroupThresholds27Sx.GroupBordersVisible = false;
            this.layoutControlGroupThresholds27Sx.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutStatus27SxThresholds});
            this.layoutControlGroupThresholds27Sx.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupThresholds27Sx.Name = "layoutControlGroupThresholds27Sx";
            this.layoutControlGroupThresholds27Sx.Size = new System.Drawing.Size(456, 98);
            this.layoutControlGroupThresholds27Sx.Tag = "Threshold27S1, Threshold27S2";
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.lblThreshold27;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem3";
            this.layoutControlItem8.Size = new System.Drawing.Size(126, 20);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.info27SxThresholds;
            this.layoutControlItem15.Location = new System.Drawing.Point(126, 0);
            this.layoutControlItem15.Name = "layoutControlItem4";
            this.layoutControlItem15.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.rangeThreshold27Sx;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem16.Name = "layoutControlItem7";
            this.layoutControlItem16.Size = new System.Drawing.Size(456, 78);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutStatus27SxThresholds
            // 
            resources.ApplyResources(this.layoutStatus27SxThresholds, "layoutStatus27SxThresholds");
            this.layoutStatus27SxThresholds.Control = this.status27SxThresholds;
            this.layoutStatus27SxThresholds.Location = new System.Drawing.Point(146, 0);
            this.layoutStatus27SxThresholds.Name = "layoutStatus27SxThresholds";
            this.layoutStatus27SxThresholds.Size = new System.Drawing.Size(310, 20);
            this.layoutStatus27SxThresholds.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus27SxThresholds.TextVisible = false;
            // 
            // layoutControlGroupTime27S1
            // 
            this.layoutControlGroupTime27S1.GroupBordersVisible = false;
            this.layoutControlGroupTime27S1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutStatus27S1Time});
            this.layoutControlGroupTime27S1.Location = new System.Drawing.Point(0, 98);
            this.layoutControlGroupTime27S1.Name = "layoutControlGroupTime27S1";
            this.layoutControlGroupTime27S1.Size = new System.Drawing.Size(456, 98);
            this.layoutControlGroupTime27S1.Tag = "Time27S1";
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Control = this.trackTime27S1;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem17.Name = "layoutControlItem9";
            this.layoutControlItem17.Size = new System.Drawing.Size(456, 78);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.lbl27S1TripTime;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem10";
            this.layoutControlItem18.Size = new System.Drawing.Size(146, 20);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Control = this.info27S1Time;
            this.layoutControlItem19.Location = new System.Drawing.Point(146, 0);
            this.layoutControlItem19.Name = "layoutControlItem11";
            this.layoutControlItem19.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutStatus27S1Time
            // 
            resources.ApplyResources(this.layoutStatus27S1Time, "layoutStatus27S1Time");
            this.layoutStatus27S1Time.Control = this.status27S1Time;
            this.layoutStatus27S1Time.Location = new System.Drawing.Point(166, 0);
            this.layoutStatus27S1Time.Name = "layoutStatus27S1Time";
            this.layoutStatus27S1Time.Size = new System.Drawing.Size(290, 20);
            this.layoutStatus27S1Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus27S1Time.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 276);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(456, 108);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupTime27S2
            // 
            this.layoutControlGroupTime27S2.GroupBordersVisible = false;
            this.layoutControlGroupTime27S2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutStatus27S2Time});
            this.layoutControlGroupTime27S2.Location = new System.Drawing.Point(0, 196);
            this.layoutControlGroupTime27S2.Name = "layoutControlGroupTime27S2";
            this.layoutControlGroupTime27S2.Size = new System.Drawing.Size(456, 80);
            this.layoutControlGroupTime27S2.Tag = "Time27S2";
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.lbl27S2TripTime;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem12";
            this.layoutControlItem20.Size = new System.Drawing.Size(146, 20);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.info27S2Time;
            this.layoutControlItem21.Location = new System.Drawing.Point(146, 0);
            this.layoutControlItem21.Name = "layoutControlItem13";
            this.layoutControlItem21.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Control = this.trackTime27S2;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem22.Name = "layoutControlItem14";
            this.layoutControlItem22.Size = new System.Drawing.Size(456, 60);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutStatus27S2Time
            // 
            resources.ApplyResources(this.layoutStatus27S2Time, "layoutStatus27S2Time");
            this.layoutStatus27S2Time.Control = this.status27S2Time;
            this.layoutStatus27S2Time.Location = new System.Drawing.Point(166, 0);
            this.layoutStatus27S2Time.Name = "layoutStatus27S2Time";
            this.layoutStatus27S2Time.Size = new System.Drawing.Size(290, 20);
            this.layoutStatus27S2Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus27S2Time.TextVisible = false;
            // 
            // accordionElementOverVoltage
            // 
            this.accordionElementOverVoltage.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementOverVoltage.Appearance.Hovered.Font")));
            this.accordionElementOverVoltage.Appearance.Hovered.Options.UseFont = true;
            this.accordionElementOverVoltage.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementOverVoltage.Appearance.Normal.Font")));
            this.accordionElementOverVoltage.Appearance.Normal.Options.UseFont = true;
            this.accordionElementOverVoltage.Appearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementOverVoltage.Appearance.Pressed.Font")));
            this.accordionElementOverVoltage.Appearance.Pressed.Options.UseFont = true;
            this.accordionElementOverVoltage.ContentContainer = this.accordionContentContainer1;
            resources.ApplyResources(this.accordionElementOverVoltage, "accordionElementOverVoltage");
            this.accordionElementOverVoltage.Name = "accordionElementOverVoltage";
            this.accordionElementOverVoltage.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionElementUnderVoltage
            // 
            this.accordionElementUnderVoltage.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementUnderVoltage.Appearance.Hovered.Font")));
            this.accordionElementUnderVoltage.Appearance.Hovered.Options.UseFont = true;
            this.accordionElementUnderVoltage.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementUnderVoltage.Appearance.Normal.Font")));
            this.accordionElementUnderVoltage.Appearance.Normal.Options.UseFont = true;
            this.accordionElementUnderVoltage.Appearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementUnderVoltage.Appearance.Pressed.Font")));
            this.accordionElementUnderVoltage.Appearance.Pressed.Options.UseFont = true;
            this.accordionElementUnderVoltage.ContentContainer = this.accordionContentContainer2;
            resources.ApplyResources(this.accordionElementUnderVoltage, "accordionElementUnderVoltage");
            this.accordionElementUnderVoltage.Name = "accordionElementUnderVoltage";
            this.accordionElementUnderVoltage.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // labelClose
            // 
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControl1;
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
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSave.Appearance.Font")));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutSave,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(502, 1003);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.labelTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(462, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutSave
            // 
            resources.ApplyResources(this.layoutSave, "layoutSave");
            this.layoutSave.Control = this.btnSave;
            this.layoutSave.Location = new System.Drawing.Point(0, 935);
            this.layoutSave.Name = "layoutSave";
            this.layoutSave.Size = new System.Drawing.Size(482, 48);
            this.layoutSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutSave.TextVisible = false;
            this.layoutSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.accordionControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(482, 915);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 25, 0);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // configVoltage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "configVoltage";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOvervoltage)).EndInit();
            this.layoutControlOvervoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackTime59S2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime59S2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold59Sx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold59Sx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThresholds59Sx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutError59SxThresholds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime59S1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59S1Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime59S2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus59S2Time)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUndervoltage)).EndInit();
            this.layoutControlUndervoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackTime27S2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime27S2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime27S1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime27S1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold27Sx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold27Sx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThresholds27Sx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus27SxThresholds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime27S1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus27S1Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime27S2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus27S2Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutSave;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControlOvervoltage;
        private UxRangeTrackBar rangeThreshold59Sx;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElementOverVoltage;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElementUnderVoltage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl info59SxThresholds;
        private DevExpress.XtraEditors.LabelControl lblThreshold59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl info59S2Time;
        private DevExpress.XtraEditors.LabelControl info59S1Time;
        private DevExpress.XtraEditors.LabelControl lbl59S1TripTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupThresholds59Sx;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTime59S1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private UxTrackBar trackTime59S2;
        private DevExpress.XtraEditors.LabelControl lbl59S2TripTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTime59S2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControl layoutControlUndervoltage;
        private UxTrackBar trackTime27S2;
        private DevExpress.XtraEditors.LabelControl info27S2Time;
        private DevExpress.XtraEditors.LabelControl info27S1Time;
        private DevExpress.XtraEditors.LabelControl lbl27S1TripTime;
        private UxTrackBar trackTime27S1;
        private DevExpress.XtraEditors.LabelControl info27SxThresholds;
        private DevExpress.XtraEditors.LabelControl lblThreshold27;
        private UxRangeTrackBar rangeThreshold27Sx;
        private DevExpress.XtraEditors.LabelControl lbl27S2TripTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupThresholds27Sx;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTime27S1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTime27S2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.LabelControl status59SxThresholds;
        private DevExpress.XtraLayout.LayoutControlItem layoutError59SxThresholds;
        private DevExpress.XtraEditors.LabelControl status59S2Time;
        private DevExpress.XtraEditors.LabelControl status59S1Time;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus59S1Time;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus59S2Time;
        private DevExpress.XtraEditors.LabelControl status27S2Time;
        private DevExpress.XtraEditors.LabelControl status27S1Time;
        private DevExpress.XtraEditors.LabelControl status27SxThresholds;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus27SxThresholds;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus27S1Time;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus27S2Time;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
